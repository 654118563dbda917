using System.Windows;

namespace Zalvodor.Views
{
    public static class MessageDialog
    {
        /// <summary>
        /// Shows a modal message box with the title, message, icon and buttons, centred on owner
        /// when one is given.
        /// </summary>
        public static MessageBoxResult ShowDialog(string title, string message, Window owner, MessageDialogImage image, MessageDialogButtons buttons)
        {
            if (owner == null)
            {
                return MessageBox.Show(message, title, (MessageBoxButton)buttons, (MessageBoxImage)image);
            }
            return MessageBox.Show(owner, message, title, (MessageBoxButton)buttons, (MessageBoxImage)image);
        }
    }
}
