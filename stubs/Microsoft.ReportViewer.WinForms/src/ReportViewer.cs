// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (Microsoft ReportViewer, not served by
// NuGet). Instead of laying out the report it shows, as text, the report's parameters and the rows
// of each data source, in the order of the data sets of the report definition.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TextBox txtReport = new TextBox();
        private readonly LocalReport localReport = new LocalReport();

        public ReportViewer()
        {
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.WordWrap = false;
            txtReport.ScrollBars = ScrollBars.Both;
            txtReport.Font = new Font(FontFamily.GenericMonospace, 9F);
            txtReport.Dock = DockStyle.Fill;
            Controls.Add(txtReport);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        /// <summary>
        /// Unlike the real ReportViewer, which processes and renders the report in the background
        /// and raises RenderingComplete when done, this stub fills its text box synchronously
        /// inside RefreshReport and raises no events.
        /// </summary>
        public void RefreshReport()
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.Append(localReport.Title).Append("\r\n\r\n");
                foreach (ReportParameter p in localReport.Parameters)
                {
                    sb.Append(p.Name).Append(": ").Append(string.Join(",", p.Values.Cast<string>())).Append("\r\n");
                }
                foreach (string name in localReport.DataSetNames())
                {
                    ReportDataSource rds = localReport.DataSources[name];
                    if (rds == null)
                    {
                        throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
                    }
                    DataTable dt = rds.ToTable();
                    sb.Append("\r\n[").Append(name).Append("]\r\n");
                    // each column padded to its longest value
                    string[][] cells = new string[dt.Rows.Count + 1][];
                    cells[0] = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cells[i + 1] = Array.ConvertAll(dt.Rows[i].ItemArray, o => Convert.ToString(o));
                    }
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        int width = cells.Max(r => r[c].Length) + 2;
                        Array.ForEach(cells, r => r[c] = r[c].PadRight(width));
                    }
                    foreach (string[] r in cells)
                    {
                        sb.Append(string.Concat(r).TrimEnd()).Append("\r\n");
                    }
                }
            }
            catch (Exception ex)
            {
                sb.Append("\r\n").Append(ex.Message);
            }
            txtReport.Text = sb.ToString();
            txtReport.Select(0, 0);
        }
    }
}
