/*
 * Shows process statistics in a three-column grid view whose headers are supplied by the caller.
 * BindData replaces the whole item source, and the third column can be removed.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Zalvodor.ViewModels;

namespace Zalvodor.UserControls
{
    /// <summary>
    /// Interaction logic for TelemetryListControl.xaml
    /// </summary>
    public partial class TelemetryListControl
    {
        public TelemetryListControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The headers array needs at least three entries; any entries beyond the third are
        /// ignored.
        /// </summary>
        public void SetHeaders(string[] headers)
        {
            Header1.Header = headers[0];
            Header2.Header = headers[1];
            Header3.Header = headers[2];
            ResizeGridViewColumn(Header1);
            ResizeGridViewColumn(Header2);
            ResizeGridViewColumn(Header3);
        }

        public void BindData(List<TelemetryReportViewModel.ProcessStat> data)
        {
            // Clearing the source first makes the list rebind even when the same list instance is
            // passed in again.
            TelemetryList.ItemsSource = null;
            TelemetryList.ItemsSource = data;
        }

        /// <summary>
        /// A Width of NaN makes the column size itself to its content; setting the actual width
        /// first makes the switch back to NaN take effect, so the column refits.
        /// </summary>
        private void ResizeGridViewColumn(GridViewColumn column)
        {
            if (double.IsNaN(column.Width))
                column.Width = column.ActualWidth;
            column.Width = double.NaN;
        }

        public void RemoveDescriptionColumn()
        {
            TelemetryGridView.Columns.Remove(Header3);
        }
    }
}
