using System.Windows.Media;

namespace Zalvodor.Charts
{
    /// <summary>
    /// The look of one area series: its outline and its fill.
    /// </summary>
    public class AreaChartSeries2D
    {
        public double StrokeThickness { get; set; }

        /// <summary>
        /// The brush of the outline.
        /// </summary>
        public Brush Color { get; set; }

        public Brush FillColor { get; set; }
    }
}
