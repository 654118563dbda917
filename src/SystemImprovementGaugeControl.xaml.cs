/*
 * Implements IChartControl with both ProvideChartData overloads left empty, so any data pushed
 * through that interface is discarded and what the control shows depends only on its XAML.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Zalvodor.Charts;
using Zalvodor.Contracts;
using Zalvodor.Core;
using Zalvodor.Themes;

namespace Zalvodor.UserControls
{
    public partial class SystemImprovementGaugeControl : IChartControl
    {
        public SystemImprovementGaugeControl()
        {
            InitializeComponent();
        }

        public void ProvideChartData(DataSeries data)
        {
            //Don't need to do anything here.
        }

        public void ProvideChartData(List<DataSeries> data)
        {
            //Don't need to do anything here.
        }
    }
}
