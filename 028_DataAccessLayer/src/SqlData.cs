using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DataAccessLayer
{
    /// <summary>
    /// SQL Server 数据访问: one connection per object, opened on the first command and kept open
    /// (with its readers) until Close(). A command built by CreateCommand/CreateCommandText takes
    /// the parameters added after it; the ExecuteTSql* calls run their own text command.
    /// </summary>
    public class SqlData
    {
        private string m_ConnectionString;
        private SqlConnection m_Connection;
        private SqlTransaction m_Transaction;
        private SqlCommand m_Command;
        private ProcessUI m_ProcessUI;

        /// <summary>
        /// The connection string is given later through CustomConnecionString.
        /// </summary>
        public SqlData()
        {
        }

        public SqlData(string connectionString)
        {
            m_ConnectionString = connectionString;
        }

        /// <summary>
        /// 连接字符串. A new value closes a connection opened with the old one.
        /// </summary>
        public string CustomConnecionString
        {
            get { return m_ConnectionString; }
            set
            {
                if (m_Connection != null && value != m_ConnectionString)
                {
                    Close();
                }
                m_ConnectionString = value;
            }
        }

        private SqlConnection OpenConnection()
        {
            if (m_Connection == null)
            {
                m_Connection = new SqlConnection(m_ConnectionString);
            }
            if (m_Connection.State != ConnectionState.Open)
            {
                m_Connection.Open();
            }
            return m_Connection;
        }

        private SqlCommand PrepareCommand()
        {
            m_Command.Connection = OpenConnection();
            m_Command.Transaction = m_Transaction;
            return m_Command;
        }

        private SqlCommand TextCommand(string sqlText)
        {
            return new SqlCommand(sqlText, OpenConnection(), m_Transaction);
        }

        #region 命令与参数
        /// <summary>
        /// 创建存储过程命令
        /// </summary>
        public void CreateCommand(string procName)
        {
            m_Command = new SqlCommand(procName);
            m_Command.CommandType = CommandType.StoredProcedure;
        }

        /// <summary>
        /// 创建存储过程命令; timeout in seconds, 0 waits without limit.
        /// </summary>
        public void CreateCommand(string procName, int timeout)
        {
            CreateCommand(procName);
            m_Command.CommandTimeout = timeout;
        }

        /// <summary>
        /// 创建 T-SQL 文本命令
        /// </summary>
        public void CreateCommandText(string sqlText)
        {
            m_Command = new SqlCommand(sqlText);
            m_Command.CommandType = CommandType.Text;
        }

        public void AddParameter(SqlParameter parameter)
        {
            m_Command.Parameters.Add(parameter);
        }

        public void AddParameter(string name, SqlDbType type, ParameterDirection direction, object value)
        {
            SqlParameter parameter = new SqlParameter(name, type);
            parameter.Direction = direction;
            parameter.Value = value ?? DBNull.Value;
            m_Command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Changes a parameter added before (or adds it), so one command can run for several rows.
        /// </summary>
        public void EditParameter(string name, SqlDbType type, ParameterDirection direction, object value)
        {
            if (!m_Command.Parameters.Contains(name))
            {
                AddParameter(name, type, direction, value);
                return;
            }
            SqlParameter parameter = m_Command.Parameters[name];
            parameter.SqlDbType = type;
            parameter.Direction = direction;
            parameter.Value = value ?? DBNull.Value;
        }

        public void EditParameterValue(string name, object value)
        {
            m_Command.Parameters[name].Value = value ?? DBNull.Value;
        }

        /// <summary>
        /// 输出参数的值 (read after the command ran)
        /// </summary>
        public object GetParameterValue(string name)
        {
            return m_Command.Parameters[name].Value;
        }
        #endregion

        #region 执行当前命令
        public void ExecuteCommand()
        {
            PrepareCommand().ExecuteNonQuery();
        }

        /// <summary>
        /// 返回受影响的行数
        /// </summary>
        public int ExecuteCommandNonQuery()
        {
            return PrepareCommand().ExecuteNonQuery();
        }

        public DataTable ExecuteCommandDataTable()
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(PrepareCommand()))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// The reader stays usable until Close().
        /// </summary>
        public SqlDataReader ExecuteCommandSqlDataReader()
        {
            return PrepareCommand().ExecuteReader();
        }
        #endregion

        #region 执行 T-SQL 文本
        public void ExecuteTSql(string sqlText)
        {
            TextCommand(sqlText).ExecuteNonQuery();
        }

        /// <summary>
        /// 返回受影响的行数
        /// </summary>
        public int ExecuteTSqlNonQuery(string sqlText)
        {
            return TextCommand(sqlText).ExecuteNonQuery();
        }

        public DataTable ExecuteTSqlDataTable(string sqlText)
        {
            DataTable dt = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(TextCommand(sqlText)))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        public DataTableReader ExecuteTSqlDataTableReader(string sqlText)
        {
            return ExecuteTSqlDataTable(sqlText).CreateDataReader();
        }

        /// <summary>
        /// 第一行第一列的文本; "" when there is no row or the cell is NULL.
        /// </summary>
        public string ExecuteSqlGetString(string sqlText)
        {
            object value = TextCommand(sqlText).ExecuteScalar();
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>
        /// 所有行第一列的文本, joined with ','.
        /// </summary>
        public string ExecuteSqlGetRowsString(string sqlText)
        {
            StringBuilder rows = new StringBuilder();
            foreach (DataRow dr in ExecuteTSqlDataTable(sqlText).Rows)
            {
                if (rows.Length > 0)
                {
                    rows.Append(',');
                }
                rows.Append(dr[0].ToString());
            }
            return rows.ToString();
        }
        #endregion

        #region 事务
        public void BeginTran()
        {
            m_Transaction = OpenConnection().BeginTransaction();
        }

        public void CommitTran()
        {
            m_Transaction.Commit();
            m_Transaction = null;
        }

        /// <summary>
        /// Called from catch blocks, so it does nothing when no transaction is open.
        /// </summary>
        public void RollBackTran()
        {
            if (m_Transaction != null && m_Transaction.Connection != null)
            {
                m_Transaction.Rollback();
            }
            m_Transaction = null;
        }
        #endregion

        /// <summary>
        /// 关闭连接; may be called again or on an object that never opened one.
        /// </summary>
        public void Close()
        {
            m_Transaction = null;
            if (m_Connection != null)
            {
                m_Connection.Close();
                m_Connection = null;
            }
        }

        #region 进度窗口
        /// <summary>
        /// 显示“请稍候”窗口
        /// </summary>
        public void ShowProcessUI()
        {
            ShowProcessUI(ProcessUI.DefaultCaption);
        }

        public void ShowProcessUI(string caption)
        {
            ProcessUI.Show(ref m_ProcessUI, caption);
        }

        /// <summary>
        /// 关闭进度窗口; does nothing when none is shown.
        /// </summary>
        public void CloseProcessUI()
        {
            ProcessUI.Close(ref m_ProcessUI);
        }
        #endregion
    }
}
