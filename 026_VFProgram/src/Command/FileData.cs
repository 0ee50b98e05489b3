/*
 * Runs one query against Visual FoxPro data through the vfpoledb OLE DB provider and hands the
 * rows back as a new DataTable. VFDatabase fetches all of its rows this way. Each call opens and
 * closes its own connection, so no state is shared between calls.
 */
using System;

using System.Data;

namespace VFProgram.Command
{
    /// <summary>
    /// 对文件数据操作类
    /// </summary>
    public class FileData
    {
        /// <summary>
        /// 打开DBC或DBF表文件,并且得到DataSet
        /// </summary>
        /// <param name="fileName">文件名（.DBF或.DBC）文件结构路径</param>
        /// <param name="tSQL">SELECT等命令</param>
        /// <param name="dt">返回数据集</param>
        public static void OpenFileRecordset(string filePath, string tSQL, ref DataTable dt)
        {
            string connectionString = "Provider=vfpoledb;"+
                "Data Source="+filePath+";";
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(connectionString);
            System.Data.OleDb.OleDbCommand cmd=new System.Data.OleDb.OleDbCommand();
            conn.Open();
            cmd.Connection = conn;
            //非VFP引擎打开CDX文件
            cmd.CommandText = "SET ENGINEBEHAVIOR 70";
            cmd.ExecuteNonQuery();
            //解决DBF中有删除的记录
            cmd.CommandText = "SET DELETED OFF";
            cmd.ExecuteNonQuery();


            // A folder path becomes the default folder for the query. A file path, such as the
            // container file VFDatabase passes when reading views, sets no default.
            if (System.IO.Directory.Exists(filePath))
            {
                cmd.CommandText = "SET DEFAULT TO \"" + filePath + "\"";
                cmd.ExecuteNonQuery();
            }


            
            cmd.CommandText = tSQL.Trim();
            System.Data.OleDb.OleDbDataAdapter oda = new System.Data.OleDb.OleDbDataAdapter(cmd);
            
            // Any table passed in through dt is replaced rather than filled.
            dt = new DataTable();
            oda.Fill(dt);
            oda.Dispose();
            cmd.Dispose();
            conn.Close();
            conn.Dispose();
        }
    }
}
