/*
 * Code-behind that only builds the control's XAML-defined content through InitializeComponent; any
 * layout or bindings come from the markup.
 */
using System.Windows;
using System.Windows.Controls;
using Zalvodor.Core;
using Zalvodor.Themes;
using Zalvodor.ViewModels;

namespace Zalvodor.UserControls
{
    /// <summary>
    /// Interaction logic for InstallExpiredDateControl.xaml
    /// </summary>
    public partial class InstallExpiredDateControl
    {
        public InstallExpiredDateControl()
        {
            InitializeComponent();
        }
    }
}
