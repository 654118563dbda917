using System.Linq;
using Xunit;
using Zalvodor.Contracts;
using Zalvodor.ViewModels;

namespace Zalvodor.UserControls.Tests
{
    public class ViewModelTests
    {
        /// <summary>
        /// ProxySettingsControl reloads the password when the settings raise Activated.
        /// </summary>
        [Fact]
        public void ActivateRaisesActivatedOnce()
        {
            var settings = new VlocitySettingsViewModel();
            var raised = 0;
            settings.Activated += () => raised++;

            settings.Activate();

            Assert.Equal(1, raised);
        }

        /// <summary>
        /// SaveAndPrintControl saves and prints the report data sources of its IPrintInfo.
        /// </summary>
        [Fact]
        public void TelemetryReportCarriesItsRowsAmongItsDataSources()
        {
            var report = new TelemetryReportViewModel();
            var row = new TelemetryReportViewModel.ProcessStat { ProcessName = "explorer.exe", Value = "12", Description = "Windows shell" };
            report.ProcessStats.Add(row);

            IPrintInfo printInfo = report;

            Assert.Contains(printInfo.ReportDataSources.Values, rows => rows.Cast<object>().SequenceEqual(new[] { row }));
        }
    }
}
