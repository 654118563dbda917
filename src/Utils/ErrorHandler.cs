using Zalvodor.Properties;
using Zalvodor.Views;

namespace Zalvodor.Utils
{
    public static class ErrorHandler
    {
        /// <summary>
        /// Shows the message in a modal error dialog with an OK button.
        /// </summary>
        public static void ShowError(string message)
        {
            MessageDialog.ShowDialog(Resources.Common_ErrorTitle, message, null, MessageDialogImage.Error, MessageDialogButtons.Ok);
        }
    }
}
