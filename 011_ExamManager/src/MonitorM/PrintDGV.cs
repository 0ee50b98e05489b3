/*
 * Prints a DataGridView's visible columns, in display order, as a bordered table through a
 * maximized print preview. Print_DataGridView fills the static grid, column list and row cursor
 * that the print handlers share, then shows the preview. PrintPage draws a header row and then as
 * many data rows as fit, moving m_Row forward. DrawRow places the cells left to right, with widths
 * scaled so the columns fill the margin width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ExamManager.Printer
{
    /// <summary>
    /// 打印表格: the grid's visible columns and rows as a table, its column widths scaled to
    /// the page width, as many pages as the rows take, shown in the print preview (which
    /// prints).
    /// </summary>
    public class PrintDGV
    {
        private static DataGridView m_Grid;
        private static List<DataGridViewColumn> m_Columns;
        /// <summary>
        /// Index of the next grid row to draw; it carries over between PrintPage calls so each page
        /// continues where the last one stopped.
        /// </summary>
        private static int m_Row;

        public static void Print_DataGridView(DataGridView dgv)
        {
            m_Grid = dgv;
            m_Columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Visible)
                {
                    m_Columns.Add(column);
                }
            }
            // Sorting by DisplayIndex prints columns in the order the user sees after reordering,
            // not in collection order.
            m_Columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                // More than eight visible columns switch the page to landscape.
                document.DefaultPageSettings.Landscape = m_Columns.Count > 8;
                // The preview renders the document and printing from it renders again, so the
                // cursor is reset at the start of every pass; without this a second pass would
                // start past the last row.
                document.BeginPrint += (s, e) => m_Row = 0;
                document.PrintPage += PrintPage;
                preview.Document = document;
                preview.WindowState = FormWindowState.Maximized;
                preview.ShowDialog();
            }
        }

        private static void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle bounds = e.MarginBounds;
            int totalWidth = 0;
            foreach (DataGridViewColumn column in m_Columns)
            {
                totalWidth += column.Width;
            }
            using (Font font = new Font("宋体", 9F))
            using (Font headerFont = new Font("宋体", 9F, FontStyle.Bold))
            using (StringFormat format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center })
            {
                // Row height is the font's line height rounded up plus 8; e.g. a height of 12.3
                // gives 13 + 8 = 21.
                int height = (int)Math.Ceiling(font.GetHeight(e.Graphics)) + 8;
                float top = bounds.Top;
                DrawRow(e.Graphics, headerFont, format, bounds, totalWidth, top, height, c => c.HeaderText);
                top += height;
                // The header is drawn on every page; rows stop at the end of the grid or when the
                // next row would cross the bottom margin.
                while (m_Row < m_Grid.Rows.Count && top + height <= bounds.Bottom)
                {
                    DataGridViewRow row = m_Grid.Rows[m_Row++];
                    // The new-row placeholder moves the cursor on but draws nothing and uses no
                    // space.
                    if (row.IsNewRow)
                    {
                        continue;
                    }
                    DrawRow(e.Graphics, font, format, bounds, totalWidth, top, height, c => Convert.ToString(row.Cells[c.Index].FormattedValue));
                    top += height;
                }
            }
            e.HasMorePages = m_Row < m_Grid.Rows.Count;
        }

        private static void DrawRow(Graphics g, Font font, StringFormat format, Rectangle bounds, int totalWidth, float top, int height, Func<DataGridViewColumn, string> text)
        {
            float left = bounds.Left;
            foreach (DataGridViewColumn column in m_Columns)
            {
                // Width is scaled by the page width over the summed column widths; e.g. columns
                // 100 and 300 on an 800-wide margin become 200 and 600. Math.Max keeps the divisor
                // at least 1 when the widths sum to zero.
                RectangleF cell = new RectangleF(left, top, (float)column.Width * bounds.Width / Math.Max(totalWidth, 1), height);
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                // The 2-unit inset keeps text off the borders; the format trims with an ellipsis,
                // never wraps, and centres vertically.
                g.DrawString(text(column), font, Brushes.Black, RectangleF.Inflate(cell, -2, 0), format);
                left += cell.Width;
            }
        }
    }
}
