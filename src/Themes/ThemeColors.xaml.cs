using System.Windows;

namespace Zalvodor.Themes
{
    /// <summary>
    /// The theme's brushes. The host merges this dictionary into Application.Resources.
    /// </summary>
    public partial class ThemeColors : ResourceDictionary
    {
        public ThemeColors()
        {
            InitializeComponent();
        }
    }
}
