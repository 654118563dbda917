using System.Windows;

namespace Zalvodor.Views
{
    /// <summary>
    /// The icon of a MessageDialog; each member has the value of its MessageBoxImage.
    /// </summary>
    public enum MessageDialogImage
    {
        Error = MessageBoxImage.Error
    }
}
