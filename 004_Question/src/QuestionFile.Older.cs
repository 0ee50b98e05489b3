/*
 * Stores and loads the media files (documents and audio) attached to a question through the
 * CreateMedia, UpdateMedia, GetMedia and DeleteMedia procedures. No method here opens or closes a
 * connection: each takes a caller's SqlData by ref and only builds and runs commands on it, so the
 * caller controls connection lifetime and how these calls are grouped. SaveFileList ties the two
 * write paths together. Entries that already have a MediaID are updated, and entries with
 * Guid.Empty are inserted and given a fresh ID that is written back into the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using DataAccessLayer;

namespace Question
{
    /// <summary>
    /// 对试题多媒体文件的操作(文档/音频)
    /// </summary>
    class QuestionFile
    {
        /// <summary>
        /// 在多媒体数据库中加入
        /// </summary>
        private static void AddFileList(Guid qID, ref List<QuestionFileInfo> fil,ref SqlData sd)
        {
            try
            {
                // The command and its seven parameters are created once with placeholder values,
                // then only edited and re-executed per file, so one command object serves the
                // whole list.
                sd.CreateCommand("CreateMedia");
                sd.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.Empty);
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.Empty);
                sd.AddParameter("@FileContent", SqlDbType.Image, ParameterDirection.Input, null);
                sd.AddParameter("@FileName", SqlDbType.VarChar, ParameterDirection.Input, "");
                sd.AddParameter("@FileType", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                sd.AddParameter("@MediaType", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                sd.AddParameter("@FileMD5", SqlDbType.VarChar, ParameterDirection.Input, "");

                QuestionFileInfo qf = new QuestionFileInfo();
                for (int i = 0; i < fil.Count; i++)
                {
                    // Only entries with an empty MediaID count as new; entries that already hold
                    // an ID are skipped here and handled by UpdateFile.
                    if (fil[i].MediaID == System.Guid.Empty)
                    {
                        qf = fil[i];
                        qf.MediaID = Guid.NewGuid();
                        sd.EditParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qf.MediaID);
                        sd.EditParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                        sd.EditParameter("@FileContent", SqlDbType.Image, ParameterDirection.Input, qf.FileContent);
                        sd.EditParameter("@FileName", SqlDbType.VarChar, ParameterDirection.Input, qf.FileName);
                        sd.EditParameter("@FileType", SqlDbType.SmallInt, ParameterDirection.Input, qf.FileType);
                        sd.EditParameter("@MediaType", SqlDbType.SmallInt, ParameterDirection.Input, qf.MediaType);
                        sd.EditParameter("@FileMD5", SqlDbType.VarChar, ParameterDirection.Input, qf.FileMD5);
                        sd.ExecuteCommand();
                        // Reassigning the list slot with the entry carrying its new MediaID is
                        // what lets later code, and the caller through the ref list, see the ID
                        // just used for the insert.
                        fil[i] = qf; //更换此节点
                    }
                }
                
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新文件
        /// </summary>
        private static void UpdateFile(ref List<QuestionFileInfo> fil, ref SqlData sd)
        {
            try
            {
                // UpdateMedia receives only the ID, content, name and MD5; FileType and MediaType
                // are not sent from here, so this path does not pass an entry's categories.
                sd.CreateCommand("UpdateMedia");
                sd.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.Empty);
                sd.AddParameter("@FileContent", SqlDbType.Image, ParameterDirection.Input, null);
                sd.AddParameter("@FileName", SqlDbType.VarChar, ParameterDirection.Input, "");
                sd.AddParameter("@FileMD5", SqlDbType.VarChar, ParameterDirection.Input, "");
                foreach (QuestionFileInfo qf in fil)
                {
                    // Entries still at Guid.Empty have no stored row yet and are skipped.
                    if (qf.MediaID != System.Guid.Empty)
                    {
                        sd.EditParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qf.MediaID);
                        sd.EditParameter("@FileContent", SqlDbType.Image, ParameterDirection.Input, qf.FileContent);
                        sd.EditParameter("@FileName", SqlDbType.VarChar, ParameterDirection.Input, qf.FileName);
                        sd.EditParameter("@FileMD5", SqlDbType.VarChar, ParameterDirection.Input, qf.FileMD5);
                        sd.ExecuteCommand();
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存题目的文件列表
        /// </summary>
        public static void SaveFileList(Guid qID, ref List<QuestionFileInfo> fil, ref SqlData sd)
        {
            try
            {
                // Update must run before insert: AddFileList gives new entries real IDs, and if it
                // ran first, UpdateFile would send those just-inserted files again as updates.
                UpdateFile(ref fil, ref sd);
                AddFileList(qID, ref fil, ref sd);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取题目的文件队列
        /// </summary>
        public static void GetFileList(Guid qID, ref List<QuestionFileInfo> fil, ref SqlData sd)
        {
            try
            {
                // The ref list is replaced, so it ends up holding only this question's files; when
                // no rows come back it is empty, not null.
                fil = new List<QuestionFileInfo>();
                sd.CreateCommand("GetMedia");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                using (SqlDataReader sr = sd.ExecuteCommandSqlDataReader())
                {
                    QuestionFileInfo qs = new QuestionFileInfo();
                    while (sr.Read())
                    {
                        qs = new QuestionFileInfo();
                        // These direct casts need FileContent to be binary data and FileType and
                        // MediaType to arrive as the enums' underlying type; a DBNull FileContent
                        // throws InvalidCastException and aborts the read.
                        qs.FileContent = (byte[])sr["FileContent"];
                        qs.FileMD5 = sr["FileMD5"].ToString();
                        qs.FileName = sr["FileName"].ToString();
                        qs.FileType = (FileCategory)sr["FileType"];
                        qs.MediaID = (Guid)sr["mID"];
                        qs.MediaType = (MediaCategory)sr["MediaType"];
                        // QuestionID is filled from the argument rather than read from a column.
                        qs.QuestionID = qID;
                        fil.Add(qs);
                    }
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除指定题目的文件列表
        /// </summary>
        public static void DeleteFileList(ref List<Guid> dfile, ref SqlData sd)
        {
            try
            {
                StringBuilder fileText = new StringBuilder();
                foreach (Guid id in dfile)
                {
                    // Builds one OR-joined condition; two IDs a and b give "mID='a' OR mID='b' OR
                    // " before trimming.
                    fileText.Append("mID='" + id.ToString() + "' OR ");
                }
                // An empty ID list leaves the builder empty, so no command is created or run.
                if (fileText.Length>0)
                {
                    // Dropping the last three characters removes the trailing "OR ", so the
                    // example becomes "mID='a' OR mID='b' " with one space left after the final
                    // quote.
                    fileText = new StringBuilder(fileText.ToString().Substring(0, fileText.Length - 3));
                    sd.CreateCommand("DeleteMedia");
                    // The whole condition goes to DeleteMedia as the single @sql text parameter,
                    // so any number of IDs is removed in one command.
                    sd.AddParameter("@sql", SqlDbType.VarChar, ParameterDirection.Input, fileText.ToString());
                    sd.ExecuteCommand();
                }
                
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
