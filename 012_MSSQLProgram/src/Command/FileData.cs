/*
 * Runs one query against a Visual FoxPro data source through the vfpoledb OLE DB provider and
 * returns the rows as a new DataTable. Before the query it sets session options on the same
 * connection, so the query runs under them. A connection is opened and closed within each call.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;

namespace MSSQLProgram.Command
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    public class FileData
    {
        #region OpenFileRecordset
        /// <summary>
        /// 依据表名称获取表结构信息
        /// </summary>
        /// <param name="filePath">路径信息</param>
        /// <param name="tSQL">TSQL语句</param>
        /// <param name="dt">返回值</param>
        public static void OpenFileRecordset(string filePath, string tSQL, ref DataTable dt)
        {
            string connStr = "Provider=vfpoledb;Data Source=" + filePath + ";";
            OleDbConnection conn = new OleDbConnection(connStr);
            OleDbCommand com = new OleDbCommand();
            conn.Open();
            com.Connection = conn;
            com.CommandText = "SET ENGINEBEHAVIOR 70";
            com.ExecuteNonQuery();
            // SET DELETED OFF leaves rows marked deleted in query results, which is why callers
            // add !DELETED() to their own WHERE clauses.
            com.CommandText = "SET DELETED OFF";
            com.ExecuteNonQuery();
            // Only when filePath is a folder do bare table names in tSQL resolve against it; a
            // path to a file skips this step.
            if (Directory.Exists(filePath))
            {
                com.CommandText = "SET DEFAULT TO \"" + filePath + "\"";
                com.ExecuteNonQuery();
            }
            com.CommandText = tSQL.Trim();
            OleDbDataAdapter ada = new OleDbDataAdapter(com);
            // Any table the caller passed in through dt is replaced, not filled.
            dt = new DataTable();
            ada.Fill(dt);
            ada.Dispose();
            com.Dispose();
            conn.Close();
            conn.Dispose();
        }
        #endregion
    }
}
