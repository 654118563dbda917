using System.Collections.Generic;
using Zalvodor.Charts;

namespace Zalvodor.Contracts
{
    /// <summary>
    /// A control that is given chart data, one series or several.
    /// </summary>
    public interface IChartControl
    {
        void ProvideChartData(DataSeries data);

        void ProvideChartData(List<DataSeries> data);
    }
}
