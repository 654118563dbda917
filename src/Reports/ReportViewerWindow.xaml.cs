/*
 * Turns a report's name, parameters and data sources into one ordered list of blocks, then renders
 * that list either as a FlowDocument in the window's reader or as PDF pages drawn with PdfSharp.
 * BuildContent fixes the order: the title, a line per parameter, then for each data source a
 * heading and, if it has rows, a table. SaveReport lays blocks out top to bottom through a local
 * NextLine that owns the current page, its graphics and the running y position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Documents;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Zalvodor.Reports
{
    /// <summary>
    /// Shows a report to print, or writes it to a PDF file. A report is its name, a line for each
    /// parameter, and a table for each data source with a column for each public property of its rows.
    /// </summary>
    public partial class ReportViewerWindow
    {
        private const double TitleFontSize = 20;
        private const double HeadingFontSize = 14;
        private const double TextFontSize = 10;
        /// <summary>
        /// In PDF points, kept on all four sides: the left edge, the top y, the bottom limit, and
        /// twice in the usable width.
        /// </summary>
        private const double PageMargin = 40;

        /// <summary>
        /// One part of a report: a line of text, or a table whose first row is its header.
        /// </summary>
        private class ReportBlock
        {
            public string Text;
            public double FontSize = TextFontSize;
            /// <summary>
            /// Null for a text block and set for a table. Both renderers branch on this field.
            /// </summary>
            public List<string[]> Rows;
        }

        public ReportViewerWindow()
        {
            // Must run before LoadReport, which assigns ReportReader.
            InitializeComponent();
        }

        /// <summary>
        /// Shows the report in the window's reader, titled saveName.
        /// </summary>
        public void LoadReport(string name, IDictionary<string, IEnumerable> dataSources, IDictionary<string, object> parameters, string saveName)
        {
            // The window is titled with the save name, while the report name appears as the first
            // paragraph.
            Title = saveName;
            var document = new FlowDocument();
            foreach (var block in BuildContent(name, dataSources, parameters))
            {
                if (block.Rows == null)
                {
                    document.Blocks.Add(new Paragraph(new Run(block.Text)) { FontSize = block.FontSize });
                    continue;
                }
                var rowGroup = new TableRowGroup();
                foreach (var cells in block.Rows)
                {
                    var row = new TableRow();
                    foreach (var cell in cells)
                    {
                        row.Cells.Add(new TableCell(new Paragraph(new Run(cell))));
                    }
                    rowGroup.Rows.Add(row);
                }
                // The first row is the header. BuildContent adds a table only when it has rows, so
                // Rows[0] exists.
                rowGroup.Rows[0].FontWeight = FontWeights.Bold;
                var table = new Table { FontSize = block.FontSize };
                foreach (var header in block.Rows[0])
                {
                    table.Columns.Add(new TableColumn());
                }
                table.RowGroups.Add(rowGroup);
                document.Blocks.Add(table);
            }
            ReportReader.Document = document;
        }

        /// <summary>
        /// Writes the report to fileName as a PDF, starting a new page when one is full.
        /// </summary>
        public void SaveReport(string name, IDictionary<string, IEnumerable> dataSources, IDictionary<string, object> parameters, string fileName)
        {
            // This is a process-wide PdfSharp setting. It lets the "Arial" font below be resolved
            // from the installed Windows fonts.
            GlobalFontSettings.UseWindowsFontsUnderWindows = true;
            var document = new PdfDocument();
            document.Info.Title = name;
            // Stays null until the first NextLine call creates the first page.
            XGraphics graphics = null;
            double width = 0, bottom = 0, y = 0;

            // Moves y down by height, first starting a new page when the line would not fit.
            void NextLine(double height)
            {
                // The null check makes the first call open a page. After that, a new page starts
                // only when the line's bottom would pass the bottom margin.
                if (graphics == null || y + height > bottom)
                {
                    graphics?.Dispose();
                    var page = document.AddPage();
                    graphics = XGraphics.FromPdfPage(page);
                    width = page.Width.Point - 2 * PageMargin;
                    bottom = page.Height.Point - PageMargin;
                    // y then grows by height, so it marks the bottom of the line just reserved.
                    y = PageMargin;
                }
                y += height;
            }

            foreach (var block in BuildContent(name, dataSources, parameters))
            {
                var font = new XFont("Arial", block.FontSize);
                var lineHeight = font.GetHeight() * 1.2;
                // A text block becomes a one-cell row, so its text starts at the left margin and
                // its cell spans the full width.
                foreach (var cells in block.Rows ?? new List<string[]> { new[] { block.Text } })
                {
                    NextLine(lineHeight);
                    // The columns are equal. For example, with 515 points of width and three
                    // cells, each cell starts 171.67 points after the previous one.
                    var cellWidth = width / cells.Length;
                    for (var i = 0; i < cells.Length; i++)
                    {
                        // BottomLeft puts the text's bottom at y, inside the line NextLine
                        // reserved.
                        graphics.DrawString(cells[i], font, XBrushes.Black, PageMargin + i * cellWidth, y, XStringFormats.BottomLeft);
                    }
                }
                // This adds a half-line gap after every block.
                NextLine(lineHeight / 2);
            }
            // The graphics of the last page are disposed before the document is saved.
            graphics?.Dispose();
            document.Save(fileName);
        }

        private static List<ReportBlock> BuildContent(string name, IDictionary<string, IEnumerable> dataSources, IDictionary<string, object> parameters)
        {
            var blocks = new List<ReportBlock> { new ReportBlock { Text = name, FontSize = TitleFontSize } };
            foreach (var parameter in parameters)
            {
                blocks.Add(new ReportBlock { Text = parameter.Key + ": " + parameter.Value });
            }
            foreach (var dataSource in dataSources)
            {
                blocks.Add(new ReportBlock { Text = dataSource.Key, FontSize = HeadingFontSize });
                var rows = new List<string[]>();
                PropertyInfo[] properties = null;
                foreach (var item in dataSource.Value)
                {
                    if (properties == null)
                    {
                        // The columns come from the first item's runtime type, and every later
                        // item in the source is read through these same properties.
                        properties = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
                        rows.Add(properties.Select(property => property.Name).ToArray());
                    }
                    // Convert.ToString turns a null property value into an empty cell.
                    rows.Add(properties.Select(property => Convert.ToString(property.GetValue(item))).ToArray());
                }
                // An empty source keeps its heading but gets no table. This guarantees that table
                // blocks always have a header row.
                if (rows.Count > 0)
                {
                    blocks.Add(new ReportBlock { Rows = rows });
                }
            }
            return blocks;
        }
    }
}
