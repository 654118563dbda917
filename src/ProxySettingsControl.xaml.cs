using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Zalvodor.ViewModels;

namespace Zalvodor.UserControls
{
    public partial class ProxySettingsControl
    {
        private VlocitySettingsViewModel _viewModel;

        public ProxySettingsControl()
        {
            InitializeComponent();
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Loaded also fires inside the designer, where DataContext is not the settings view
            // model and the cast below would fail.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                /* Don't throw an exception. It messes up the designer. */
                return;
            }

            // DataContext must be a VlocitySettingsViewModel once the control is loaded, or the
            // cast throws.
            _viewModel = (VlocitySettingsViewModel) DataContext;
            _viewModel.Activated += ViewModelOnActivated;
            // PasswordBox.Password is not a dependency property, so it cannot be bound; these two
            // handlers keep it and the view model in step by hand.
            ProxyPasswordBox.PasswordChanged += ProxyPasswordBoxPasswordChanged;

            // Fills the box after hooking PasswordChanged, so this assignment writes the same
            // value back to the view model.
            ProxyPasswordBox.Password = _viewModel.ProxyPassword;
        }

        /// <summary>
        /// Removes the handlers that OnLoaded adds, so a later Loaded does not add them twice and the
        /// view model does not keep a discarded control alive.
        /// </summary>
        private void OnUnloaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // OnLoaded returns before subscribing in the designer, leaving no view model.
            if (_viewModel == null)
                return;

            _viewModel.Activated -= ViewModelOnActivated;
            ProxyPasswordBox.PasswordChanged -= ProxyPasswordBoxPasswordChanged;
        }

        /// <summary>
        /// Reloads the password whenever the view model is activated again, since no binding would
        /// refresh the box.
        /// </summary>
        private void ViewModelOnActivated()
        {
            ProxyPasswordBox.Password = _viewModel.ProxyPassword;
        }

        private void ProxyPasswordBoxPasswordChanged(object sender, RoutedEventArgs e)
        {
            _viewModel.ProxyPassword = ProxyPasswordBox.Password;
        }
    }
}
