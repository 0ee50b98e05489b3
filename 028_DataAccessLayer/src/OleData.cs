using System;
using System.Data;
using System.Data.OleDb;

namespace DataAccessLayer
{
    /// <summary>
    /// OLE DB 数据访问 (Excel workbooks through the Jet/ACE providers). Reads open and close the
    /// connection themselves; ExecuteTSql keeps it open until Close().
    /// </summary>
    public class OleData
    {
        private OleDbConnection m_Connection;

        public OleData(string connectionString)
        {
            m_Connection = new OleDbConnection(connectionString);
        }

        public void ExecuteTSql(string sqlText)
        {
            if (m_Connection.State != ConnectionState.Open)
            {
                m_Connection.Open();
            }
            using (OleDbCommand command = new OleDbCommand(sqlText, m_Connection))
            {
                command.ExecuteNonQuery();
            }
        }

        public DataSet ExecuteTSqlDataSet(string sqlText)
        {
            DataSet ds = new DataSet();
            using (OleDbDataAdapter adapter = new OleDbDataAdapter(sqlText, m_Connection))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        public DataTable ExecuteTSqlDataTable(string sqlText)
        {
            DataTable dt = new DataTable();
            using (OleDbDataAdapter adapter = new OleDbDataAdapter(sqlText, m_Connection))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 关闭连接; may be called again.
        /// </summary>
        public void Close()
        {
            m_Connection.Close();
        }
    }
}
