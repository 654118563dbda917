using System.Diagnostics;
using System.Windows;
using System.Windows.Media.TextFormatting;
using Zalvodor.CustomControls;
using Zalvodor.ViewModels;

namespace Zalvodor.UserControls
{
    /// <summary>
    /// Interaction logic for SystemMonitoringSettingsControl.xaml
    /// </summary>
    public partial class SystemMonitoringSettingsControl
    {
        private VlocitySettingsViewModel _viewModel;
        public SystemMonitoringSettingsControl()
        {
            InitializeComponent();
            // The handler is attached on every Loaded event, so a control that is loaded again
            // gains another subscription.
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            _viewModel = (VlocitySettingsViewModel) DataContext;
            // Hyperlink does not open its NavigateUri on its own outside a navigation host.
            // Handling RequestNavigate opens the URL from the view model and marks the event
            // handled.
            hyperLinkControl.RequestNavigate += (o, args) =>
            {
                Navigate(_viewModel.TelemetryPrivacyUrl);
                args.Handled = true;
            };
        }

        private static void Navigate(string uri)
        {
            // Process.Start with a URL hands it to the shell to open in the default program; an
            // empty or invalid URI throws here.
            Process.Start(new ProcessStartInfo(uri));
        }
    }
}
