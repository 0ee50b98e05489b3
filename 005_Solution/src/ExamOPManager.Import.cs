using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using DataAccessLayer;
using Encryption.Compress;
using Session;

namespace Solution
{
    /// <summary>
    /// 考生回收数据导入: after an offline exam, each exam machine's copy of the before-exam
    /// package holds what its students did (the client writes SESSION, the plan's table,
    /// StudentTLog and CaptureImage in it). Every package in a folder is read back and its
    /// students' data written to the server.
    /// </summary>
    public partial class ExamOPManager
    {
        /// <summary>
        /// 导入考生考试数据: for every student of the plan who started the exam offline, the state,
        /// score, paper, times, machine, answers, grid report and submitted files, and the
        /// operation logs. BeforeExport gets the number of packages, Exporting each one done,
        /// ExportOver the folder.
        /// </summary>
        /// <param name="sqliteConnString">SQLite 连接串格式，{0} 为数据包文件</param>
        public void ImportExamReferData(string infoConnString, string sqliteConnString, Guid solutionID, string folder)
        {
            ImportPackages(sqliteConnString, folder, sqlite =>
            {
                DataTable sessions = Select(sqlite, string.Format("SELECT a.StudentNumber,a.State,a.Score,b.* FROM SESSION a INNER JOIN [{0}] b ON a.ID=b.ID WHERE a.ExamSolution=@ID AND a.State>0",
                    solutionID.ToString().ToUpper()), solutionID);
                foreach (DataRow dr in sessions.Rows)
                {
                    SessionInfo si = new SessionInfo();
                    si.ID = (Guid)dr["ID"];
                    si.ExamSolution = solutionID;
                    si.StudentNumber = dr["StudentNumber"].ToString();
                    si.State = Convert.ToInt16(dr["State"]);
                    si.Score = dr["Score"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Score"]);
                    si.PaperNum = Number(dr["PaperNum"]);
                    si.LeftTime = Number(dr["LeftTime"]);
                    si.ExamTime = Number(dr["ExamTime"]);
                    si.ClientIP = dr["ClientIP"].ToString();
                    si.ClientName = dr["ClientName"].ToString();
                    si.ClientVersion = dr["ClientVersion"].ToString();
                    si.Addition = dr["Addition"].ToString();
                    // Stored compressed, in the package as on the server: read back plain, UpdateSession compresses them.
                    si.StudentAnswer = Text(dr["StudentAnswer"]);
                    si.GridReport = Text(dr["GridReport"]);
                    si.StudentContent = dr["StudentContent"] as byte[];
                    SaveSession(infoConnString, solutionID, si);
                }
                foreach (DataRow dr in Select(sqlite, "SELECT * FROM StudentTLog WHERE STL_ExamSolution=@ID", solutionID).Rows)
                {
                    StuTLog stl = new StuTLog();
                    stl.SessionID = (Guid)dr["STL_SessionID"];
                    stl.StudentNumber = dr["STL_StudentNumber"].ToString();
                    stl.ExamSolution = solutionID;
                    stl.LogContent = dr["STL_LogContent"].ToString();
                    SaveLog(infoConnString, stl);
                }
            });
        }

        /// <summary>
        /// 导入考生照片: the photos the clients captured during the offline exam replace each
        /// student's photos on the server
        /// </summary>
        public void ImportExamReferDataPhoto(string infoConnString, string sqliteConnString, Guid solutionID, string folder)
        {
            ImportPackages(sqliteConnString, folder, sqlite =>
            {
                Dictionary<Guid, List<StudentImageEntity>> photos = new Dictionary<Guid, List<StudentImageEntity>>();
                foreach (DataRow dr in Select(sqlite, "SELECT * FROM CaptureImage WHERE soID=@ID", solutionID).Rows)
                {
                    StudentImageEntity sie = new StudentImageEntity();
                    sie.sID = (Guid)dr["sID"];
                    sie.soID = solutionID;
                    sie.stuNumber = dr["stuNumber"].ToString();
                    sie.imgData = dr["imgData"] as byte[];
                    if (!photos.ContainsKey(sie.sID))
                    {
                        photos.Add(sie.sID, new List<StudentImageEntity>());
                    }
                    photos[sie.sID].Add(sie);
                }
                foreach (KeyValuePair<Guid, List<StudentImageEntity>> kv in photos)
                {
                    SavePhotos(infoConnString, kv.Key, kv.Value);
                }
            });
        }

        /// <summary>
        /// Opens each file of the folder as a package in turn; the first failure stops the import
        /// and is reported through ExportError.
        /// </summary>
        private void ImportPackages(string sqliteConnString, string folder, Action<SQLiteData> import)
        {
            try
            {
                string[] files = Directory.GetFiles(folder);
                if (BeforeExport != null) BeforeExport(files.Length);
                for (int i = 0; i < files.Length; i++)
                {
                    SQLiteData sqlite = new SQLiteData(string.Format(sqliteConnString, files[i]), "");
                    try
                    {
                        import(sqlite);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(Path.GetFileName(files[i]) + "：" + ex.Message, ex);
                    }
                    finally
                    {
                        sqlite.Close();
                    }
                    if (Exporting != null) Exporting(i + 1, files.Length, "导入" + Path.GetFileName(files[i]));
                }
                if (ExportOver != null) ExportOver(folder);
            }
            catch (Exception ex)
            {
                if (ExportError != null) ExportError(ex.Message);
            }
        }

        private static DataTable Select(SQLiteData sqlite, string sqlText, Guid solutionID)
        {
            sqlite.CreateCommandText(sqlText);
            sqlite.AddParameter("@ID", DbType.Guid, solutionID);
            return sqlite.ExecuteCommandDataTable();
        }

        private static long Number(object value)
        {
            return value == DBNull.Value || value.ToString() == "" ? 0 : Convert.ToInt64(value);
        }

        private static string Text(object value)
        {
            string text = value == DBNull.Value ? "" : value.ToString();
            return text == "" ? "" : ZipComress.DeCompressString(text);
        }

        /// <summary>
        /// 写回服务器: the session and the plan's row (the start time stays the server's), then
        /// the submitted files
        /// </summary>
        protected virtual void SaveSession(string infoConnString, Guid solutionID, SessionInfo si)
        {
            new ExamSession(infoConnString).UpdateSession(solutionID, si, false);
            ExamSession.UpdateStudentContent(infoConnString, solutionID, si.ID, si.StudentContent);
        }

        protected virtual void SaveLog(string infoConnString, StuTLog stl)
        {
            ExamSession.STLogUpdate(infoConnString, stl);
        }

        protected virtual void SavePhotos(string infoConnString, Guid sessionID, List<StudentImageEntity> photos)
        {
            ExamSession es = new ExamSession(infoConnString);
            es.CaptureImageClear(sessionID);
            foreach (StudentImageEntity sie in photos)
            {
                es.CaptureImageImport(sie);
            }
        }
    }
}
