/*
 * Stores and loads the media files attached to a question through a SqlData or SQLiteData object
 * that the caller creates and passes in. None of these methods close that object, so the caller
 * owns its connection and lifetime. SaveFileList is the write path: it first updates entries that
 * already have a MediaID, then inserts entries whose MediaID is Guid.Empty and gives each a new ID
 * in the list. GetFileList and GetLocalFileList rebuild the list from the server or the local
 * database. DeleteFileList removes media by ID through one filter string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataAccessLayer;

namespace Question
{
    /// <summary>
    /// No access modifier, so the class is internal to its assembly.
    /// </summary>
    class QuestionFile
    {
        //在创建试题之前，先执行文件介质操作。
        private static void AddFileList(Guid qID, ref List<QuestionFileInfo> fil,ref SqlData sd)
        {
            try
            {
                // The command and its parameters are created once with placeholder values; each
                // new file then only edits the values and executes again, so one command serves
                // the whole loop.
                sd.CreateCommand("CreateMedia");
                sd.AddParameter("@mID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@qID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@FileContent", System.Data.SqlDbType.Image,System.Data.ParameterDirection.Input, null);
                sd.AddParameter("@FileName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@FileType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, 0);
                sd.AddParameter("@MediaType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input,0);
                sd.AddParameter("@FileMD5", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, "");

                QuestionFileInfo qfi = new QuestionFileInfo();

                for (int i = 0; i < fil.Count;i++)
                {
                    // Only entries without a MediaID are new; entries that already have one were
                    // handled by UpdateFile.
                    if (fil[i].MediaID == Guid.Empty)
                    {
                        qfi = fil[i];
                        // The new ID is generated here and stored back into fil[i] after the
                        // insert, so the caller's list holds the IDs that were written.
                        qfi.MediaID = Guid.NewGuid();

                        sd.EditParameter("@mID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qfi.MediaID);
                        sd.EditParameter("@qID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qID);
                        sd.EditParameter("@FileContent", System.Data.SqlDbType.Image, System.Data.ParameterDirection.Input, qfi.FileContent);
                        sd.EditParameter("@FileName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, qfi.FileName);
                        sd.EditParameter("@FileType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qfi.FileType);
                        sd.EditParameter("@MediaType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qfi.MediaType);
                        sd.EditParameter("@FileMD5", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, qfi.FileMD5);

                        sd.ExecuteCommand();
                        fil[i] = qfi;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // 更新试题之前，先编辑Media
        private static void UpdateFile(ref List<QuestionFileInfo> fil, ref SqlData sd)
        {
            try
            {
                // Only content, name and MD5 are updated; FileType, MediaType and the owning
                // question stay as stored.
                sd.CreateCommand("UpdateMedia");
                sd.AddParameter("@mID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@FileContent", System.Data.SqlDbType.Image, System.Data.ParameterDirection.Input, null);
                sd.AddParameter("@FileName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@FileMD5", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, "");

                foreach (QuestionFileInfo q in fil)
                {
                    // Entries with Guid.Empty are skipped; they have no row yet and are inserted
                    // by AddFileList.
                    if (q.MediaID != Guid.Empty)
                    {
                        sd.EditParameter("@mID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, q.MediaID);
                        sd.EditParameter("@FileContent", System.Data.SqlDbType.Image, System.Data.ParameterDirection.Input, q.FileContent);
                        sd.EditParameter("@FileName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, q.FileName);
                        sd.EditParameter("@FileMD5", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, q.FileMD5);
                        sd.ExecuteCommand();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存图片
        /// </summary>
        public static void SaveFileList(Guid qID, ref List<QuestionFileInfo> fil, ref SqlData sd)
        {
            // Order matters: updating first touches only entries that already had a MediaID. If
            // AddFileList ran first, the files it just inserted would carry new IDs and be sent
            // again by UpdateFile with the same data.
            try
            { 
                //首先编辑已有的。
                UpdateFile(ref fil,ref sd);
                //然后新增添加的。
                AddFileList(qID,ref fil, ref sd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reports whether the reader's result set has a column named columnName by filtering the
        /// schema table's default view on ColumnName and counting the matches; columnName is placed
        /// inside quotes in the filter text.
        /// </summary>
        private static bool readerExists(System.Data.SqlClient.SqlDataReader dr, string columnName)
        {
            dr.GetSchemaTable().DefaultView.RowFilter = "ColumnName= '" + columnName + "'";
            return (dr.GetSchemaTable().DefaultView.Count > 0);
        }

        public static void GetLocalFileList(Guid qID, ref List<QuestionFileInfo> fil, ref SQLiteData sd)
        {
            try
            {
                fil = new List<QuestionFileInfo>();
                // Local lookup ordered by FileName, so the list comes back sorted by name; aTime
                // is not read here and keeps its default.
                String sqlCommand = @"SELECT * FROM QMEDIA WHERE QID=@qID ORDER BY FileName ASC";
                sd.CreateCommandText(sqlCommand);
                sd.AddParameter("@qID",System.Data.DbType.Guid, qID);
                using (System.Data.SQLite.SQLiteDataReader dr = sd.ExecuteCommandSQLiteDataReader())
                {
                    QuestionFileInfo qfi = new QuestionFileInfo();
                    while (dr.Read())
                    {
                        qfi = new QuestionFileInfo();
                        // FileContent is cast straight to byte[]; a NULL column comes back as
                        // DBNull and the cast throws.
                        qfi.FileContent = (byte[])dr["FileContent"];
                        qfi.FileMD5 = dr["FileMD5"].ToString();
                        qfi.FileName = dr["FileName"].ToString();
                        qfi.FileType = (FileCategory)dr["FileType"];
                        qfi.MediaID = (Guid)dr["mID"];
                        qfi.MediaType = (MediaCategory)dr["MediaType"];
                        qfi.QuestionID = qID;
                        fil.Add(qfi);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
 
        //获取图片
        public static void GetFileList(Guid qID, ref List<QuestionFileInfo> fil, ref SqlData sd)
        {
            try
            {
                fil = new List<QuestionFileInfo>();
                // Rows come from the GetMedia procedure, so their order is whatever the procedure
                // returns.
                sd.CreateCommand("GetMedia");
                sd.AddParameter("@qID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qID);
                using (System.Data.SqlClient.SqlDataReader dr = sd.ExecuteCommandSqlDataReader())
                {
                    QuestionFileInfo qfi = new QuestionFileInfo();
                    while (dr.Read())
                    {
                        qfi = new QuestionFileInfo();
                        qfi.FileContent = (byte[])dr["FileContent"];
                        qfi.FileMD5 = dr["FileMD5"].ToString();
                        qfi.FileName = dr["FileName"].ToString();
                        qfi.FileType = (FileCategory)dr["FileType"];
                        qfi.MediaID = (Guid)dr["mID"];
                        qfi.MediaType = (MediaCategory)dr["MediaType"];
                        
                        // aTime is read only when the result set has that column; otherwise the
                        // current time is used, so each file gets a value either way.
                        if (readerExists(dr, "aTime"))
                        {
                            qfi.aTime = (DateTime)dr["aTime"];
                        }
                        else
                        {
                            qfi.aTime = DateTime.Now;
                        }

                        qfi.QuestionID = qID;
                        fil.Add(qfi);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //根据mediaID删除Media文件
        public static void DeleteFileList(ref List<Guid> dfile, ref SqlData sd)
        {
            try
            {
                System.Text.StringBuilder _sb = new StringBuilder();

                // Builds an OR filter: IDs a and b give mID='a' OR mID='b' OR with a trailing OR.
                foreach (Guid mID in dfile)
                {
                    _sb.Append("mID='" + mID.ToString() + "' OR ");
                }

                if (_sb.Length > 0)
                {
                    // Cutting the last three characters removes the final OR and its space, so
                    // mID='a' OR becomes mID='a' followed by one space; an empty list skips the
                    // command entirely.
                    _sb = new StringBuilder(_sb.ToString().Substring(0, _sb.Length - 3));
                    sd.CreateCommand("DeleteMedia");
                    // The whole filter text goes to DeleteMedia as a single @sql string parameter.
                    sd.AddParameter("@sql", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, _sb.ToString());

                    sd.ExecuteCommand();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
