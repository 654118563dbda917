/*
 * Offers save and print actions for a report described by the IPrintInfo data context. The Enabled
 * dependency property drives the IsEnabled of both buttons, whether it is set directly, through a
 * binding or style, or reapplied on Loaded. OnLoaded must run before either click, because both
 * handlers read the report name, data sources and parameters from the view model it caches. Saving
 * renders the report to a PDF file the user picks, through a ReportViewerWindow that is closed in
 * every case. Printing loads the report into a new viewer window and shows it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Zalvodor.Contracts;
using Zalvodor.Core;
using Zalvodor.Properties;
using Zalvodor.Reports;
using Zalvodor.Themes;
using Zalvodor.Utils;
using Microsoft.Win32;
using Zalvodor.Framework;

namespace Zalvodor.UserControls
{
    public partial class SaveAndPrintControl
    {
        /// <summary>
        /// Defaults to true, so both buttons count as enabled until a binding, style or setter
        /// turns them off.
        /// </summary>
        public static readonly DependencyProperty EnabledProperty =
            DependencyProperty.Register("Enabled", typeof(bool), typeof(SaveAndPrintControl),
            new PropertyMetadata(true, PropertyChangedCallback)
            );

        /// <summary>
        /// Applies changes that come through the dependency property, such as bindings and styles,
        /// to both buttons too, without setting a local value that would replace the binding or style.
        /// </summary>
        private static void PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            ((SaveAndPrintControl)sender).SetEnabled((bool)args.NewValue);
        }

        public bool Enabled
        {
            get
            {
                return (bool)GetValue(EnabledProperty);
            }
            set
            {
                // SetValue reaches the buttons through the callback only when the value actually
                // changes, so SetEnabled is called first to cover setting an unchanged value as
                // well.
                SetEnabled(value);
                SetValue(EnabledProperty, value);
            }
        }

        private void SetEnabled(bool enabled)
        {
            SaveButton.IsEnabled = enabled;
            PrintButton.IsEnabled = enabled;
        }

        private IPrintInfo _viewModel;

        public SaveAndPrintControl()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // The cast throws InvalidCastException if the DataContext is anything other than an
            // IPrintInfo.
            _viewModel = (IPrintInfo)DataContext;
            // The default value never raises the callback, so without this call the buttons would
            // keep whatever IsEnabled the markup gave them.
            SetEnabled(Enabled);
        }

        private void SaveClick(object sender, RoutedEventArgs e)
        {
            LogHelper.Log(LogLevel.Info, ">>> Executing command: Save Report: " + _viewModel.ReportName);

            var saveFileDialog = new SaveFileDialog
            {
                FileName = _viewModel.ReportSaveName,
                DefaultExt = "pdf",
                Filter = Properties.Resources.Common_FileFilter_TextDocuments + @" (.pdf)|*.pdf"
            };
            // ShowDialog returns a nullable bool, and cancelling or closing the dialog gives
            // false, which abandons the save.
            if (!saveFileDialog.ShowDialog().Value)
                return;

            var fileName = saveFileDialog.FileName;

            var reportViewer = new ReportViewerWindow();

            // An IOException, for example when the target file is in use, only gets an error
            // message; every other exception falls to the general handler below.
            try
            {
                reportViewer.SaveReport(_viewModel.ReportName, _viewModel.ReportDataSources, _viewModel.ReportParameters, fileName);
            }
            catch (System.IO.IOException ex)
            {
                ErrorHandler.ShowError(string.Format(Properties.Resources.Common_UnableToSaveReport, ex.Message));
            }
            catch (Exception ex)
            {
                // Any other failure is logged as well as shown, so the user knows no report was saved.
                LogHelper.Log(ex, $"Failed to save the report \"{_viewModel.ReportName}\" to file \"{fileName}\"");
                ErrorHandler.ShowError(string.Format(Properties.Resources.Common_UnableToSaveReport, ex.Message));
            }
            finally
            {
                // The viewer window is closed in finally, so it is released whether the save
                // succeeds or fails.
                reportViewer.Close();
            }
        }

        private void PrintClick(object sender, RoutedEventArgs e)
        {
            LogHelper.Log(LogLevel.Info, ">>> Executing command: Print Report: " + _viewModel.ReportName);

            // Each click creates a separate viewer window, which stays open for the user and is
            // not closed here.
            var reportViewer = new ReportViewerWindow();
            reportViewer.LoadReport(_viewModel.ReportName, _viewModel.ReportDataSources, _viewModel.ReportParameters, _viewModel.ReportSaveName);
            reportViewer.Show();
        }
    }
}
