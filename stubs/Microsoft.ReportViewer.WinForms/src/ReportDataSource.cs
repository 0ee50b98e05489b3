// Stand-ins for Microsoft.Reporting.WinForms.ReportDataSource and ReportParameter (Microsoft
// ReportViewer, not served by NuGet).
using System;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Value is cast to DataTable unless it is a DataView or a BindingSource, so other enumerables
    /// throw InvalidCastException in ToTable; the real ReportDataSource also accepts them.
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        /// <summary>A DataTable, DataView, or BindingSource over a table.</summary>
        public object Value { get; set; }

        /// <summary>The rows of Value as a table.</summary>
        internal DataTable ToTable()
        {
            object v = Value is BindingSource ? ((BindingSource)Value).List : Value;
            return v is DataView ? ((DataView)v).ToTable() : (DataTable)v;
        }
    }

    public class ReportParameter
    {
        private readonly StringCollection values = new StringCollection();

        public ReportParameter(string name, string value, bool visible)
        {
            Name = name;
            values.Add(value);
            Visible = visible;
        }

        public string Name { get; set; }

        public StringCollection Values
        {
            get { return values; }
        }

        public bool Visible { get; set; }
    }
}
