using System.Windows;

namespace Zalvodor.Views
{
    /// <summary>
    /// The buttons of a MessageDialog; each member has the value of its MessageBoxButton.
    /// </summary>
    public enum MessageDialogButtons
    {
        Ok = MessageBoxButton.OK
    }
}
