/*
 * Wraps an inner area chart that draws two filled series: reads served from disk and reads served
 * from cache, each in a colour taken from application resources. The constructor configures the
 * two series and seeds the inner chart with one DataSeries for each. Data passed to either
 * ProvideChartData overload is then forwarded unchanged to the inner chart.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Zalvodor.Charts;
using Zalvodor.Contracts;
using Zalvodor.Core;
using Zalvodor.Themes;

namespace Zalvodor.UserControls
{
    /// <summary>
    /// Interaction logic for SystemReadActivityChartControl.xaml
    /// </summary>
    public partial class SystemReadActivityChartControl : IChartControl
    {
        /// <summary>
        /// These brushes are looked up once, when the type is first used, so Application.Current
        /// must already hold both resources; FindResource throws for a missing key, and the cast
        /// fails if a resource is not a SolidColorBrush.
        /// </summary>
        private static readonly SolidColorBrush _ioFromCacheColor =
            (SolidColorBrush) Application.Current.FindResource("IOFromCacheColor");
        private static readonly SolidColorBrush _ioFromDiskColor =
            (SolidColorBrush)Application.Current.FindResource("IOFromDiskColor");

        public SystemReadActivityChartControl()
        {
            InitializeComponent();
            InitSeries();
        }

        public void ProvideChartData(DataSeries data)
        {
            // A single series is wrapped in a one-item list, so the inner chart always receives a
            // list.
            chartControl.ProvideChartData(new List<DataSeries>() {data});
        }

        public void ProvideChartData(List<DataSeries> data)
        {
            chartControl.ProvideChartData(data);
        }

        private void InitSeries()
        {
            AreaChartSeries2D noncachedReadSeries = new AreaChartSeries2D()
            {
                StrokeThickness = 1,
                Color = _ioFromDiskColor,
                FillColor = _ioFromDiskColor
            };
            
            AreaChartSeries2D cachedReadSeries = new AreaChartSeries2D()
            {
                StrokeThickness = 1,
                Color = _ioFromCacheColor,
                FillColor = _ioFromCacheColor
            };
            
            // Clear drops any configuration already present, so only these two series remain.
            chartControl.ChartSeriesConfig.Clear();
            //Note that the order matters here. Cached reads (IoFromCache) are drawn on
            //top of non-cached reads (IoFromDisk).
            chartControl.ChartSeriesConfig.Add(noncachedReadSeries);
            chartControl.ChartSeriesConfig.Add(cachedReadSeries);

            // One data series is added for each configuration, in the same order as the
            // configurations were added.
            chartControl.ChartSeriesData.Add(new DataSeries(24));
            chartControl.ChartSeriesData.Add(new DataSeries(24));
        }
    }
}
