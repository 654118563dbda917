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
            // Loaded fires each time the control is loaded again; it only takes the view model.
            Loaded += OnLoaded;
            // Hyperlink does not open its NavigateUri on its own outside a navigation host.
            // Handling RequestNavigate opens the URL from the view model and marks the event
            // handled. It is subscribed once here, so each click opens the page once.
            hyperLinkControl.RequestNavigate += (o, args) =>
            {
                Navigate(_viewModel.TelemetryPrivacyUrl);
                args.Handled = true;
            };
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            _viewModel = (VlocitySettingsViewModel) DataContext;
        }

        private static void Navigate(string uri)
        {
            // Process.Start with a URL hands it to the shell to open in the default program; an
            // empty or invalid URI throws here.
            Process.Start(new ProcessStartInfo(uri));
        }
    }
}
