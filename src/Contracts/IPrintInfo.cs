using System.Collections;
using System.Collections.Generic;

namespace Zalvodor.Contracts
{
    /// <summary>
    /// A report that can be saved and printed.
    /// </summary>
    public interface IPrintInfo
    {
        string ReportName { get; }

        /// <summary>
        /// The default file name offered when the report is saved.
        /// </summary>
        string ReportSaveName { get; }

        /// <summary>
        /// The report's tables, by name; each row's public properties are its columns.
        /// </summary>
        IDictionary<string, IEnumerable> ReportDataSources { get; }

        /// <summary>
        /// Values shown above the tables, by name.
        /// </summary>
        IDictionary<string, object> ReportParameters { get; }
    }
}
