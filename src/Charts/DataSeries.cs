using System.Collections.Generic;

namespace Zalvodor.Charts
{
    /// <summary>
    /// The values of one chart series, in order.
    /// </summary>
    public class DataSeries : List<double>
    {
        /// <summary>
        /// An empty series with room for capacity values.
        /// </summary>
        public DataSeries(int capacity) : base(capacity)
        {
        }
    }
}
