/*
 * Code-behind whose constructor only loads the XAML-defined content; it holds no state or event
 * handlers.
 */
using System.Windows;
using System.Windows.Controls;
using Zalvodor.Contracts;
using Zalvodor.Core;
using Zalvodor.Themes;
using Zalvodor.ViewModels;

namespace Zalvodor.UserControls
{
    public partial class PerformanceTimelineControl
    {
        public PerformanceTimelineControl()
        {
            InitializeComponent();
        }
    }
}
