using System.Collections;
using System.Collections.Generic;
using Zalvodor.Contracts;

namespace Zalvodor.ViewModels
{
    /// <summary>
    /// The telemetry report: one row of statistics per process, to list, save and print.
    /// </summary>
    public class TelemetryReportViewModel : IPrintInfo
    {
        /// <summary>
        /// One row of the telemetry list.
        /// </summary>
        public class ProcessStat
        {
            public string ProcessName { get; set; }

            public string Value { get; set; }

            public string Description { get; set; }
        }

        public List<ProcessStat> ProcessStats { get; } = new List<ProcessStat>();

        public string ReportName => "Telemetry Report";

        public string ReportSaveName => "TelemetryReport";

        public IDictionary<string, IEnumerable> ReportDataSources =>
            new Dictionary<string, IEnumerable> { { "ProcessStats", ProcessStats } };

        public IDictionary<string, object> ReportParameters => new Dictionary<string, object>();
    }
}
