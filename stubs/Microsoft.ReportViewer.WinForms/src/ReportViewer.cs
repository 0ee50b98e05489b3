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
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        sb.Append(dt.Columns[i].ColumnName).Append('\t');
                    }
                    sb.Append("\r\n");
                    foreach (DataRow dr in dt.Rows)
                    {
                        sb.Append(string.Join("\t", Array.ConvertAll(dr.ItemArray, o => Convert.ToString(o)))).Append("\r\n");
                    }
                }
            }
            catch (Exception ex)
            {
                sb.Append("\r\n").Append(ex.Message);
            }
            txtReport.Text = sb.ToString();
        }
    }
}
