/*
 * Builds a WPF application that shows each library control in one scrolling window, filled with
 * sample data. The theme brushes and the product data are set up before any control is
 * constructed. One settings view model backs both settings controls, and one report view model
 * feeds both the list and the save-and-print control.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Zalvodor.Charts;
using Zalvodor.Contracts;
using Zalvodor.Framework;
using Zalvodor.Themes;
using Zalvodor.UserControls;
using Zalvodor.ViewModels;

namespace ControlsExample
{
    /// <summary>
    /// Shows every control of the library in one window, set up with the real classes as a host
    /// program would.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF requires a single-threaded apartment on the thread that creates its windows.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // SystemReadActivityChartControl reads its brushes from the application's resources.
            var application = new Application();
            application.Resources.MergedDictionaries.Add(new ThemeColors());

            // Container.Get throws KeyNotFoundException for a type that was never registered, so
            // this must run before any code calls Container.Get<IProductData>.
            Container.Register<IProductData>(new ProductData { OnlineStoreUrl = "https://store.example.com/" });

            var settings = new VlocitySettingsViewModel
            {
                ProxyPassword = "proxy-password",
                TelemetryPrivacyUrl = "https://www.example.com/privacy"
            };

            var report = new TelemetryReportViewModel();
            report.ProcessStats.Add(new TelemetryReportViewModel.ProcessStat { ProcessName = "explorer.exe", Value = "1,204", Description = "Windows shell" });
            report.ProcessStats.Add(new TelemetryReportViewModel.ProcessStat { ProcessName = "svchost.exe", Value = "873", Description = "Service host" });
            report.ProcessStats.Add(new TelemetryReportViewModel.ProcessStat { ProcessName = "chrome.exe", Value = "2,517", Description = "Web browser" });

            var telemetryList = new TelemetryListControl();
            // The three headers are in the same order as the three properties of ProcessStat.
            telemetryList.SetHeaders(new[] { "Process", "Reads", "Description" });
            // The list receives the report's own ProcessStats list, not a copy of its rows.
            telemetryList.BindData(report.ProcessStats);

            // Reads for each hour of a day: disk reads first, then cache reads.
            var diskReads = new DataSeries(24);
            var cacheReads = new DataSeries(24);
            for (var hour = 0; hour < 24; hour++)
            {
                // Hour 0 gives 50 disk reads and 35 cache reads. Disk values stay between 10 and
                // 90 and cache values between 5 and 35, so none is negative.
                diskReads.Add(50 + 40 * Math.Sin(hour / 4.0));
                cacheReads.Add(20 + 15 * Math.Cos(hour / 3.0));
            }
            var readActivityChart = new SystemReadActivityChartControl { Height = 150 };
            readActivityChart.ProvideChartData(new List<DataSeries> { diskReads, cacheReads });

            var panel = new StackPanel();
            // Both settings controls hold the same object, so a change made through one is in the
            // model the other shows.
            panel.Children.Add(new ProxySettingsControl { DataContext = settings });
            panel.Children.Add(new SystemMonitoringSettingsControl { DataContext = settings });
            panel.Children.Add(telemetryList);
            panel.Children.Add(new SaveAndPrintControl { DataContext = report });
            panel.Children.Add(readActivityChart);
            panel.Children.Add(new SystemImprovementGaugeControl());
            panel.Children.Add(new TrialwareBuyNowButton());
            panel.Children.Add(new InstallExpiredDateControl());
            panel.Children.Add(new PerformanceTimelineControl());
            panel.Children.Add(new PrintChartControl());
            panel.Children.Add(new TimeframeSelectionControl());

            // The ScrollViewer lets the stack grow taller than the 720-unit window.
            var window = new Window { Title = "Zalvodor controls", Width = 640, Height = 720, Content = new ScrollViewer { Content = panel } };
            // ProxySettingsControl reloads the proxy password each time the settings are activated.
            window.Activated += (sender, args) => settings.Activate();
            // Run shows the window and returns only when the application shuts down.
            application.Run(window);
        }
    }
}
