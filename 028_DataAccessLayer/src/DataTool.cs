using System;
using System.Data;

namespace DataAccessLayer
{
    /// <summary>
    /// DataTable 工具
    /// </summary>
    public class DataTool
    {
        /// <summary>
        /// The distinct rows of the given columns of a table, as a new table with those columns.
        /// </summary>
        public DataTable SelectDistinct(DataTable sourceTable, string[] columnNames)
        {
            return new DataView(sourceTable).ToTable(true, columnNames);
        }
    }
}
