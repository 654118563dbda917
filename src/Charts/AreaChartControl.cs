using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Zalvodor.Charts
{
    /// <summary>
    /// Draws each series as a filled area, later series on top of earlier ones. The values spread
    /// across the control's width, and the largest value of all series reaches the top.
    /// </summary>
    public class AreaChartControl : Canvas
    {
        /// <summary>
        /// The look of each series; config i draws data i.
        /// </summary>
        public List<AreaChartSeries2D> ChartSeriesConfig { get; } = new List<AreaChartSeries2D>();

        public List<DataSeries> ChartSeriesData { get; } = new List<DataSeries>();

        public AreaChartControl()
        {
            SizeChanged += (sender, args) => Draw();
        }

        /// <summary>
        /// Replaces the data and draws the chart again.
        /// </summary>
        public void ProvideChartData(List<DataSeries> data)
        {
            ChartSeriesData.Clear();
            ChartSeriesData.AddRange(data);
            Draw();
        }

        private void Draw()
        {
            Children.Clear();
            var count = Math.Min(ChartSeriesConfig.Count, ChartSeriesData.Count);
            var max = ChartSeriesData.Take(count).SelectMany(series => series).DefaultIfEmpty(0).Max();
            var yScale = max > 0 ? ActualHeight / max : 0;

            for (var i = 0; i < count; i++)
            {
                var series = ChartSeriesData[i];
                var xStep = series.Count > 1 ? ActualWidth / (series.Count - 1) : 0;
                var polygon = new Polygon
                {
                    Stroke = ChartSeriesConfig[i].Color,
                    StrokeThickness = ChartSeriesConfig[i].StrokeThickness,
                    Fill = ChartSeriesConfig[i].FillColor
                };
                polygon.Points.Add(new Point(0, ActualHeight));
                for (var j = 0; j < series.Count; j++)
                {
                    polygon.Points.Add(new Point(j * xStep, ActualHeight - series[j] * yScale));
                }
                polygon.Points.Add(new Point((series.Count - 1) * xStep, ActualHeight));
                Children.Add(polygon);
            }
        }
    }
}
