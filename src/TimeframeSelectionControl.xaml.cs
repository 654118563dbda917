/*
 * Code-behind that only loads the XAML-defined content in its constructor; it holds no state or
 * handlers.
 */
using System.Windows;
using System.Windows.Controls;

namespace Zalvodor.UserControls
{
    /// <summary>
    /// Interaction logic for TimeframeSelectionControl.xaml
    /// </summary>
    public partial class TimeframeSelectionControl
    {
        public TimeframeSelectionControl()
        {
            InitializeComponent();
        }
    }
}
