/*
 * Wraps one lazily created SQLite connection and runs SQL on it in two ways. The first is a
 * prepared command: CreateCommandText builds it, AddParameter fills it and an ExecuteCommand call
 * runs it. The second is a one-off statement through the ExecuteTSql calls, which build their own
 * command and leave the prepared one untouched. Close drops the connection, and the next call
 * opens a fresh one. The object also shows and hides the shared wait window.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace DataAccessLayer
{
    /// <summary>
    /// 客户端本地 SQLite 数据访问, in the same manner as SqlData: one connection per object, opened
    /// on the first command and kept open until Close().
    /// </summary>
    public class SQLiteData
    {
        private string m_ConnectionString;
        private string m_Password;
        private SQLiteConnection m_Connection;
        /// <summary>
        /// Set only by CreateCommandText; AddParameter and PrepareCommand use it without a check,
        /// so calling them first throws NullReferenceException.
        /// </summary>
        private SQLiteCommand m_Command;
        private ProcessUI m_ProcessUI;

        /// <param name="connectionString">SQLite 连接字符串</param>
        /// <param name="password">数据库密码; null or "" for a database without one</param>
        public SQLiteData(string connectionString, string password)
        {
            m_ConnectionString = connectionString;
            m_Password = password;
        }

        private SQLiteConnection OpenConnection()
        {
            if (m_Connection == null)
            {
                m_Connection = new SQLiteConnection(m_ConnectionString);
                // SetPassword is applied while the connection is still closed, so the key is in
                // place when Open reads the file; an empty or null password skips it.
                if (!string.IsNullOrEmpty(m_Password))
                {
                    m_Connection.SetPassword(m_Password);
                }
            }
            // Also reopens a connection that exists but is not open, so every command runs on an
            // open connection.
            if (m_Connection.State != ConnectionState.Open)
            {
                m_Connection.Open();
            }
            return m_Connection;
        }

        private SQLiteCommand PrepareCommand()
        {
            m_Command.Connection = OpenConnection();
            return m_Command;
        }

        /// <summary>
        /// 创建 SQL 文本命令
        /// </summary>
        public void CreateCommandText(string sqlText)
        {
            // Each call replaces the previous command, so parameters added to it are dropped and
            // must be added again.
            m_Command = new SQLiteCommand(sqlText);
        }

        public void AddParameter(string name, DbType type, object value)
        {
            SQLiteParameter parameter = new SQLiteParameter(name, type);
            // A null value is sent as DBNull, so the column receives SQL NULL rather than the
            // parameter being left unset.
            parameter.Value = value ?? DBNull.Value;
            m_Command.Parameters.Add(parameter);
        }

        public void ExecuteCommand()
        {
            PrepareCommand().ExecuteNonQuery();
        }

        public DataTable ExecuteCommandDataTable()
        {
            DataTable dt = new DataTable();
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(PrepareCommand()))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// The reader stays usable until Close().
        /// </summary>
        public SQLiteDataReader ExecuteCommandSQLiteDataReader()
        {
            return PrepareCommand().ExecuteReader();
        }

        public DataTable ExecuteTSqlDataTable(string sqlText)
        {
            DataTable dt = new DataTable();
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(new SQLiteCommand(sqlText, OpenConnection())))
            {
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 返回受影响的行数
        /// </summary>
        public int ExecuteTSqlNonQuery(string sqlText)
        {
            using (SQLiteCommand command = new SQLiteCommand(sqlText, OpenConnection()))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 关闭连接; may be called again or on an object that never opened one.
        /// </summary>
        public void Close()
        {
            if (m_Connection != null)
            {
                m_Connection.Close();
                // Clearing the field makes the next OpenConnection create a new connection and
                // apply the password again.
                m_Connection = null;
            }
        }

        public void ShowProcessUI(string caption)
        {
            // Passed by ref so ProcessUI.Show can create the window and store it in this field,
            // and Close can clear it afterwards.
            ProcessUI.Show(ref m_ProcessUI, caption);
        }

        public void CloseProcessUI()
        {
            ProcessUI.Close(ref m_ProcessUI);
        }
    }
}
