/*
 * Code-behind that only loads its XAML-defined content in the constructor; it keeps no state and
 * handles no events.
 */
using System.Windows;
using System.Windows.Controls;
using Zalvodor.ViewModels;
using Zalvodor.Charts;

namespace Zalvodor.UserControls
{
    /// <summary>
    /// Interaction logic for PrintChartControl.xaml
    /// </summary>
    public partial class PrintChartControl
    {
        public PrintChartControl()
        {
            InitializeComponent();
        }
    }
}
