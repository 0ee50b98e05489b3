/*
 * Reads and writes exam session data in the info database. Each session has a row in the shared
 * [Session] table holding state, score, marking teacher and marking state. It also has a row in a
 * per-solution table, named by the solution GUID in upper case, holding times, client, answers,
 * reports, content and password. Most readers join the two tables on ID. Answers and grid reports
 * are compressed with ZipComress before storage and decompressed on reading. Bulk methods prepare
 * one command, edit its parameters per item and raise BeforeInport, Inporting and InportError so a
 * caller can show progress.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DataAccessLayer;
using System.IO;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Session
{
    /// <summary>
    /// Data access for exam sessions. Each exam solution has its own table, named by the solution
    /// ID in upper-case GUID text, alongside the shared [Session] table. Most methods open a fresh
    /// SqlData, run one procedure or batch and close it in finally.
    /// </summary>
    public class ExamSession
    {
        /// <summary>
        /// BeforeInport is raised once with the item count before a bulk run, Inporting after each
        /// item with the running count, and InportError on failure. The Access export and import
        /// also raise InportError with no message when they finish normally.
        /// </summary>
        public event BeforeInportEventHadler BeforeInport;
        public event InportingEventHadler Inporting;
        public event InportErrorEventHadler InportError;

        /// <summary>
        /// The connection string used by every instance method. Static methods ignore it and use
        /// the string passed to them.
        /// </summary>
        private string m_InfoDataBaseConnectionString;

        public ExamSession(string InfoDBConString)
        {
            m_InfoDataBaseConnectionString = InfoDBConString; 
        }

        /// <summary>
        /// The finalizer only clears the stored connection string.
        /// </summary>
        ~ExamSession()
        {
            m_InfoDataBaseConnectionString = ""; 
        }
        #region Session列表操作
        /// <summary>
        /// Creates the session, then gives it its own eight-character password.
        /// </summary>
        public void InsertNewSession(SessionInfo si)
        {
            // SqlData is created without a connection string and receives one through
            // CustomConnecionString before the command is built. Most methods below follow this
            // same pattern.
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("CreateNewSession");
                // Every field comes from si as given. si.ID becomes the new session's ID, so the
                // caller generates it beforehand.
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                Myconn.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);
                Myconn.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, si.LeftTime);
                Myconn.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, si.ClientIP);
                Myconn.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, si.ClientName);
                // The session must exist before the password step, because BuildSessionPassword
                // only updates the matching row of the solution table.
                Myconn.ExecuteCommand();
                // This is a separate command. If it throws, the session created above stays in the
                // database without the eight-character password, and the exception reaches the
                // caller.
                BuildSessionPassword(si.ExamSolution, si.ID);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                // The connection is closed in finally on every path, including a failed insert.
                Myconn.Close();
            }
        }
        /// <summary>
        /// Writes a new sequence and comment for one session through the ModifySequence procedure.
        /// The table name is the solution GUID in upper case, the same form used when sessions are
        /// created, and the session is identified by sID.
        /// </summary>
        public void ModifySequence(Guid SolutionID,Guid sID,string sequence,string comment)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("ModifySequence");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, SolutionID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                Myconn.AddParameter("@sequence", SqlDbType.NVarChar, ParameterDirection.Input, sequence);
                Myconn.AddParameter("@comment", SqlDbType.NVarChar, ParameterDirection.Input, comment);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }        
        }

        /// <summary>
        /// Bulk-creates sessions and their log rows with two reusable commands, raising progress
        /// events per student. The parameters are added once with placeholder values and only
        /// edited inside the loop. With sameState, the procedure receives the same flag for every
        /// row.
        /// </summary>
        public void InsertNewSessions(ref List<SessionInfo> sil,bool sameState)
        {
            // Two SqlData objects let the session insert and the log insert each keep their own
            // prepared command for the whole loop.
            SqlData Myconn = new SqlData();
            SqlData Myconn2 = new SqlData();
            try
            {
                // The progress display opened on Myconn is closed in finally, so it disappears
                // even when the import fails part way.
                Myconn.ShowProcessUI();

                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn2.CustomConnecionString = m_InfoDataBaseConnectionString;

                Myconn.CreateCommand("CreateNewSession");
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                Myconn.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, "");
                // @LeftTime, @ClientIP and @ClientName keep these placeholder values for every
                // row, because the loop never edits them. Each session is therefore created with
                // LeftTime 0 and an empty client IP and name.
                Myconn.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, 0);
                Myconn.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, "");
                Myconn.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, "");
                Myconn.AddParameter("@Sequence", SqlDbType.NVarChar, ParameterDirection.Input, "");
                Myconn.AddParameter("@Remark", SqlDbType.NVarChar, ParameterDirection.Input, "");
                Myconn.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, sameState);


                Myconn2.CreateCommand("STLogCreateNull");
                Myconn2.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                Myconn2.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                Myconn2.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);

                // Listeners learn the total before any row is written. For example, a list of 30
                // students gives InportStudentCount 30.
                if (BeforeInport != null)
                {
                    BeforeInportEvent e = new BeforeInportEvent();
                    e.InportStudentCount = sil.Count;
                    BeforeInport(this, e);
                }
                int i = 0;
                // es starts as Guid.Empty and is overwritten on each pass of the loop.
                Guid es = Guid.Empty;
                foreach (SessionInfo si in sil)
                {
                    Myconn.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                    // Apostrophes are stripped from the student number stored with the session.
                    // The log row below gets the unstripped number, so the two can differ for such
                    // input.
                    Myconn.EditParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber.Replace("'",""));
                    Myconn.EditParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);
                    // The table name is taken from each row, so the insert itself follows each
                    // student's own solution, even though the password pass after the loop covers
                    // only one.
                    Myconn.EditParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, si.ExamSolution.ToString().ToUpper());
                    Myconn.EditParameter("@Sequence", SqlDbType.NVarChar, ParameterDirection.Input, si.Sequence);
                    Myconn.EditParameter("@Remark", SqlDbType.NVarChar, ParameterDirection.Input, si.Remark);
                    // A failing session insert jumps to the catch block below. The sessions
                    // already written stay in the database, because nothing wraps the loop in a
                    // transaction.
                    Myconn.ExecuteCommand();

                    // The log row reuses the session's ID, so the log and the session can later be
                    // found by the same key.
                    Myconn2.EditParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                    Myconn2.EditParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    Myconn2.EditParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);
                    // A failed log-row insert is ignored, so one existing log row does not stop
                    // the whole import.
                    try
                    {
                        Myconn2.ExecuteCommand();
                    }
                    catch
                    {
                    }

                    // Only the last student's solution is remembered. The password pass after the
                    // loop therefore covers one solution table and assumes every item in the list
                    // shares it. An empty list leaves it as Guid.Empty.
                    es = si.ExamSolution;

                    // i counts completed students, so the last Inporting event carries InportCount
                    // equal to ListCount when every row succeeds. With 30 students it goes 1, 2
                    // and so on up to 30.
                    i++;
                    if (Inporting != null)
                    {
                        InportingEvent e = new InportingEvent();
                        e.InportCount = i;
                        e.ListCount = sil.Count;
                        Inporting(this, e);
                    }

                }
                // Passwords are filled in only where still empty, so sessions created earlier keep
                // theirs.
                BuildeSessionPassword(es, true);
            }
            catch (Exception er)
            {
                // Listeners hear the error message before it is rethrown to the caller.
                if (InportError != null)
                {
                    InportErrorEvent e = new InportErrorEvent();
                    e.ErrorInfo = er.Message;
                    InportError(this, e);
                }
                throw er;
            }
            finally
            {
                // The progress display is closed before the connections, whichever way the try
                // block ended.
                Myconn.CloseProcessUI();
                Myconn.Close();
                Myconn2.Close();
            }
        }

        /// <summary>
        /// Assigns exercises per student with progress events. A failure stops at that student, and
        /// earlier ones stay assigned.
        /// </summary>
        public void ExerciseAssign(ref List<SessionInfo> sil)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI();

                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;

                // The command is prepared once with placeholder parameters. Each student then
                // edits all three values before it runs.
                Myconn.CreateCommand("ExerciseAssign");
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                Myconn.AddParameter("@EID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                Myconn.AddParameter("@Comment", SqlDbType.VarChar, ParameterDirection.Input, "");

                if (BeforeInport != null)
                {
                    BeforeInportEvent e = new BeforeInportEvent();
                    e.InportStudentCount = sil.Count;
                    BeforeInport(this, e);
                }
                int i = 0;
                
                foreach (SessionInfo si in sil)
                {
                    Myconn.EditParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    Myconn.EditParameter("@EID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);
                    // The student's Remark is what is sent as @Comment.
                    Myconn.EditParameter("@Comment", SqlDbType.VarChar, ParameterDirection.Input, si.Remark);
                    Myconn.ExecuteCommand();
                    // i is advanced only after the procedure succeeds, so InportCount never counts
                    // a failed student.
                    i++;
                    if (Inporting != null)
                    {
                        InportingEvent e = new InportingEvent();
                        e.InportCount = i;
                        e.ListCount = sil.Count;
                        Inporting(this, e);
                    }

                }
            }
            catch (Exception er)
            {
                // Listeners receive the error message before the exception is rethrown to the
                // caller.
                if (InportError != null)
                {
                    InportErrorEvent e = new InportErrorEvent();
                    e.ErrorInfo = er.Message;
                    InportError(this, e);
                }
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }
        #endregion

        /// <summary>
        /// Saves one file of a student's work under its session, student, solution, question and
        /// file number through SessionFileEdit. The bytes go as an Image parameter. This method is
        /// static and uses the connection string it is given, not the instance one.
        /// </summary>
        public static void SessionFileEdit(string conString,SessionFile sf, byte[] fileContent)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("SessionFileEdit");
                Myconn.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.sessionID);
                Myconn.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, sf.studentNumber);
                Myconn.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.solutionID);
                Myconn.AddParameter("@questionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.questionID);
                Myconn.AddParameter("@questionType", SqlDbType.VarChar, ParameterDirection.Input, sf.questionType);
                Myconn.AddParameter("@fileNumber", SqlDbType.VarChar, ParameterDirection.Input, sf.fileNumber);
                // The remark is sent as Text and the edit time as DateTime. Both come from sf
                // unchanged.
                Myconn.AddParameter("@fileRemark", SqlDbType.Text, ParameterDirection.Input, sf.fileRemark);
                Myconn.AddParameter("@leTime", SqlDbType.DateTime, ParameterDirection.Input, sf.lastEditTime);
                Myconn.AddParameter("@fileContent", SqlDbType.Image, ParameterDirection.Input, fileContent);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }

        }
        /// <summary>
        /// fileContent is null both when no row exists and when the stored content is NULL.
        /// </summary>
        public static void SessionFileGet(string conString, SessionFile sf, ref byte[] fileContent)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("SessionFileGet");
                Myconn.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.sessionID);
                Myconn.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, sf.studentNumber);
                Myconn.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.solutionID);
                Myconn.AddParameter("@questionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.questionID);
                Myconn.AddParameter("@fileNumber", SqlDbType.VarChar, ParameterDirection.Input, sf.fileNumber);
                // Only the first row is read. Any further rows that the procedure returns are
                // ignored.
                DataTable dt = Myconn.ExecuteCommandDataTable();
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["fileContent"] == DBNull.Value)
                    {
                        fileContent = null;
                    }
                    else
                    {
                        fileContent = (byte[])dt.Rows[0]["fileContent"];
                    }

                }
                else
                {
                    fileContent = null;
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Removes the files stored for one student in one session through SessionFileDel. It uses
        /// the instance connection string, unlike the static file methods above.
        /// </summary>
        public void SessionFileDel(Guid sessionID,string studentNumber)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("SessionFileDel");
                Myconn.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sessionID);
                Myconn.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Always returns a new list, which is empty when the session has no grades.
        /// </summary>
        public static void TeacherGradeGet(string conString, Guid sID, ref List<string> resultList)
        {
            // The list is replaced before the query, so the caller's old list is never added to.
            // On an exception, the caller's variable already holds the new, partly filled list.
            resultList = new List<string>();
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("TeacherGradeGet");
                Myconn.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                DataTable dt = Myconn.ExecuteCommandDataTable();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each grade result is read as text, in the order the procedure returns
                        // the rows.
                        resultList.Add(dr["tgGradeResult"].ToString());
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }

        }
        #region Session列表操作
        /// <summary>
        /// Deletes each listed student's session in its own solution table. AllState is passed
        /// through unchanged.
        /// </summary>
        public void DeleteSession(ref List<SessionInfo> sil, bool AllState)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI();

                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("DeleteSession");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, "");
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                Myconn.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                Myconn.AddParameter("@allState", SqlDbType.Bit, ParameterDirection.Input, AllState);
                // One execution per student. A failure stops the loop, and students processed
                // earlier stay deleted. An empty list runs nothing.
                foreach (SessionInfo si in sil)
                {
                    // Each row names its own solution table, so one call can delete sessions
                    // across several solutions.
                    Myconn.EditParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, si.ExamSolution.ToString().ToUpper());
                    Myconn.EditParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    Myconn.EditParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);
                    Myconn.ExecuteCommand();
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Cancels exercise assignments one student at a time through ExerciseCancel. Each
        /// assignment is identified by student number and by the exercise ID held in ExamSolution.
        /// A failure stops the loop, and cancellations made earlier stay in place.
        /// </summary>
        public void CancelExercise(ref List<SessionInfo> sil)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI();

                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("ExerciseCancel");
                Myconn.AddParameter("@sNum", SqlDbType.VarChar, ParameterDirection.Input, "");
                Myconn.AddParameter("@eID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                foreach (SessionInfo si in sil)
                {
                    Myconn.EditParameter("@sNum", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    Myconn.EditParameter("@eID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);
                    Myconn.ExecuteCommand();
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Count is -1 until the query returns.
        /// </summary>
        public void GetSessionCount(Guid SolutionID,ref int Count)
        {
            SqlData Myconn = new SqlData();
            // Count is set before the connection is used, so a failed query leaves the caller with
            // -1.
            Count = -1;
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlText = "SELECT COUNT(0) FROM [Session] WHERE EXAMSOLUTION='" + SolutionID.ToString() + "'";
                DataTable dt = Myconn.ExecuteTSqlDataTable(sqlText);
                // COUNT always returns exactly one row, so Rows[0] exists. A solution with no
                // sessions gives 0, not -1.
                Count = int.Parse(dt.Rows[0][0].ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Deletes every ExerciseList row whose ExerciseID equals the solution ID. Sessions and the
        /// solution table are not touched.
        /// </summary>
        public void ClearExerciseData(Guid SolutionID)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlText = string.Format("DELETE FROM[ExerciseList] WHERE ExerciseID = '{0}'", SolutionID);
                Myconn.ExecuteTSql(sqlText);

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Counts sessions by STATE: 1 is counted as examining, 2 as over and 0 as waiting. Other
        /// states are not counted in any output.
        /// </summary>
        public void GetSessionStateCount(Guid SolutionID, ref int examingCount, ref int overCount, ref int waitCount)
        {
            SqlData Myconn = new SqlData();
            DataTable dt = new DataTable();

            // The outputs are zeroed first. On an exception, each one holds 0 or the count read
            // before the failure.
            examingCount = overCount = waitCount = 0;
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlText = "SELECT COUNT(0) FROM [Session] WHERE EXAMSOLUTION='" + SolutionID.ToString() + "' AND STATE=";

                // The three counts come from three separate queries. A session that changes state
                // between them can be counted twice or missed.
                dt = Myconn.ExecuteTSqlDataTable(sqlText + "1");
                examingCount = int.Parse(dt.Rows[0][0].ToString());

                dt = Myconn.ExecuteTSqlDataTable(sqlText + "2");
                overCount = int.Parse(dt.Rows[0][0].ToString());

                dt = Myconn.ExecuteTSqlDataTable(sqlText +"0");
                waitCount = int.Parse(dt.Rows[0][0].ToString());

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
                // Only the table from the last query is disposed here. The earlier ones were
                // replaced by reassignment.
                dt.Dispose();
            }
        }

        /// <summary>
        /// Reports score figures over finished (STATE=2) sessions joined with the solution table.
        /// All outputs stay 0 when no session has finished.
        /// </summary>
        public void GetSessionScoreCount(Guid SolutionID, ref float maxScore,ref float minScore, ref float avgScore,ref float avgPsScore)
        {
            SqlData Myconn = new SqlData();
            DataTable dt = new DataTable();

            // The outputs are zeroed first, so they stay 0 on the no-finished-sessions path and on
            // an exception.
            maxScore = minScore = avgScore = avgPsScore = 0;
            try
            {
                string stName = SolutionID.ToString().ToUpper();
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                // COUNT(a.Score) counts only non-NULL scores, so finished sessions whose scores
                // are all NULL give 0 and leave every output at 0. MAX, MIN and AVG skip NULLs in
                // the same way.
                string sqlText = "SELECT Count(a.Score), MAX(a.Score),MIN(a.Score),AVG(a.Score),AVG(b.psScore)  FROM [Session] as a INNER JOIN ["+stName+"] as b on a.ID = b.ID WHERE STATE=2;";

                dt = Myconn.ExecuteTSqlDataTable(sqlText);
                // With no finished rows, MAX and AVG return NULL, which would not parse. Checking
                // the count first avoids that.
                if(int.Parse(dt.Rows[0][0].ToString()) > 0)
                {
                    // float.Parse reads the server value's text using the current culture. The
                    // psScore average is parsed the same way, so at least one of these rows needs
                    // a non-NULL psScore.
                    maxScore = float.Parse(dt.Rows[0][1].ToString());

                    minScore = float.Parse(dt.Rows[0][2].ToString());

                    avgScore = float.Parse(dt.Rows[0][3].ToString());

                    avgPsScore = float.Parse(dt.Rows[0][4].ToString());
                }

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
                dt.Dispose();
            }
        }
        /// <summary>
        /// Reads the database server's date and time through the GetServerDateTime procedure. When
        /// no row comes back, the result stays at new DateTime(), which is DateTime.MinValue.
        /// </summary>
        public void GetServerDateTime(ref DateTime sDateTime)
        {
            SqlData Myconn = new SqlData();
            sDateTime = new DateTime();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetServerDateTime");
                DataTable dt = Myconn.ExecuteCommandDataTable();
                if (dt.Rows.Count > 0)
                {
                    // The value is turned into text and parsed back, using the current culture
                    // both ways.
                    sDateTime = DateTime.Parse(dt.Rows[0]["serverDateTime"].ToString());
                }
                dt.Dispose();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Returns the student's exam sessions as a DataTable. The finally block runs after the
        /// table has been produced, so the progress display and the connection are closed before
        /// the caller receives it.
        /// </summary>
        public DataTable GetStudentExamSessionList(string studentNumber)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI("正在获取考试信息...");
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetStudentExamSessionList");
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                return Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }
        /// <summary>
        /// sID is Guid.Empty and sName empty when the exam is not valid for the student.
        /// </summary>
        public void ProtocolExamSession(string studentNumber, Guid solutonID, ref string sName, ref Guid sID)
        {
            // Both outputs are set before the query, so an empty result or an exception leaves
            // them empty.
            sID = Guid.Empty;
            sName = "";
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI("正在获取考试...");
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("CheckExamValid");
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                Myconn.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutonID);
                // The reader is closed explicitly before the finally block closes the connection.
                SqlDataReader dr = Myconn.ExecuteCommandSqlDataReader();
                if (dr.Read())
                {
                    // Only the first row is read. sID is rebuilt from the column's text, so the
                    // column must hold a GUID or GUID text.
                    sID = new Guid(dr["sID"].ToString());
                    sName = dr["sName"].ToString();
                }
                dr.Close();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Only the first returned row is added, so the list holds at most one name.
        /// </summary>
        public void UnFinishedExamList(string studentNumber, Guid solutonID, ref List<string> unfinishedList)
        {
            // Every call gets a new list, so entries from an earlier call never carry over.
            unfinishedList = new List<string>();

            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI("正在获取考试...");
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("UnFinishedExamList");
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                Myconn.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutonID);
                SqlDataReader dr = Myconn.ExecuteCommandSqlDataReader();
                if (dr.Read())
                {
                    // The @sID parameter carries the solution ID given as solutonID, and the row's
                    // sName is recorded.
                    unfinishedList.Add(dr["sName"].ToString());
                }
                dr.Close();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Returns the student's task sessions as a DataTable, following the same pattern as
        /// GetStudentExamSessionList, including its progress text.
        /// </summary>
        public DataTable GetStudentTaskSessionList(string studentNumber)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI("正在获取考试信息...");
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetStudentTaskSessionList");
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                return Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Returns the student's task list through the GetStudentTaskList procedure, with the same
        /// progress message as the session lists.
        /// </summary>
        public DataTable GetStudentTaskList(string studentNumber)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI("正在获取考试信息...");
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetStudentTaskList");
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                return Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Returns the demo sessions. It takes no student or other parameter and shows no progress
        /// display.
        /// </summary>
        public DataTable GetStudentDemoSessionList()
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetStudentDemoSessionList");
                return Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Returns the public sessions. Like the demo list, it takes no parameters and shows no
        /// progress display.
        /// </summary>
        public DataTable GetStudentPublicSessionList()
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetStudentPublicSessionList");
                return Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        public DataTable GetStudentDemoList(string snum)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("ExerciseSessionList");
                Myconn.AddParameter("@sNum", SqlDbType.VarChar, ParameterDirection.Input, snum);
                return Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Returns the student's test sessions through GetStudentTestSessionList, without a
        /// progress display.
        /// </summary>
        public DataTable GetStudentTestList(string studentNumber)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetStudentTestSessionList");
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                return Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Loads a student's session for si.ExamSolution into si. si.ID is reset to Guid.Empty
        /// first, so callers can tell "not found" by an empty ID.
        /// </summary>
        public void GetSession(ref SessionInfo si)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetSession");
                // The session is looked up in the solution's own table, so si.ExamSolution and
                // si.StudentNumber must be set before the call.
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, si.ExamSolution.ToString().ToUpper());
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                SqlDataReader dr = Myconn.ExecuteCommandSqlDataReader();
                // Only ID is reset. When no row is found, every other field of si keeps the value
                // it had before the call.
                si.ID = Guid.Empty;
                if (dr.Read())
                {
                    si.ID = new Guid(dr["ID"].ToString());
                    si.ClientIP = dr["ClientIP"].ToString();
                    si.ClientName = dr["ClientName"].ToString();
                    // ExamTime, LeftTime and PaperNum are parsed from their text, so a NULL in any
                    // of them makes the call throw.
                    si.ExamTime = long.Parse(dr["ExamTime"].ToString());
                    si.LeftTime = long.Parse(dr["LeftTime"].ToString());
                    si.PaperNum = long.Parse(dr["PaperNum"].ToString());
                    // A NULL score reads as 0.
                    if (dr["Score"] == DBNull.Value)
                    {
                        si.Score = 0;
                    }
                    else
                    {
                        si.Score = decimal.Parse(dr["Score"].ToString());
                    }
                    if (dr["StartTime"] == DBNull.Value)
                    {

                        // A session that has not started gets the client's current time as its
                        // start time.
                        si.StartTime = DateTime.Now;
                    }
                    else
                    {
                        si.StartTime = (DateTime)dr["StartTime"];
                    }
                    // State is parsed as a short from its text form.
                    si.State = short.Parse(dr["State"].ToString());
                    // An empty answer is not decompressed and stays empty.
                    if (dr["StudentAnswer"].ToString().Equals(""))
                    {
                        si.StudentAnswer = "";
                    }
                    else
                    {
                        // The stored answer is compressed text, the counterpart of CompressString
                        // in UpdateSession.
                        si.StudentAnswer = Encryption.Compress.ZipComress.DeCompressString(dr["StudentAnswer"].ToString());
                    }
                }
                dr.Close();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        #endregion
        #region Handle列表操作
        public void GetSessionList(ref DataTable dt, Guid TeacherID, Guid SolutionID)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetHandleGrid_Session");
                Myconn.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, TeacherID);
                Myconn.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                // dt is replaced by the result, so a table passed in by the caller is not filled.
                dt = Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// The grid report may be stored compressed or as plain text. When decompression fails, the
        /// raw text is used instead.
        /// </summary>
        public void GetSessionList(ref List<SessionInfo> sil, Guid TeacherID, Guid SolutionID)
        {
            SqlData Myconn = new SqlData();
            DataTable dt = new DataTable();
            // sil is replaced at the start. On an exception, the caller is left holding the rows
            // converted so far.
            sil = new List<SessionInfo>();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetHandleGrid_Session");
                // The solution table name is upper-case GUID text, the same form used when
                // sessions are inserted.
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, SolutionID.ToString().ToUpper());
                Myconn.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, TeacherID);

                dt = Myconn.ExecuteCommandDataTable();
                foreach (DataRow dr in dt.Rows)
                {
                    SessionInfo si = new SessionInfo();
                    si.StudentNumber = dr["studentnumber"].ToString();
                    // HandleState is the thandleState column parsed as a short. Any field that
                    // fails to parse stops the whole call.
                    si.HandleState = short.Parse(dr["thandleState"].ToString());
                    try
                    {
                        // Unlike the grid report, the answer has no fallback, so an answer that
                        // cannot be decompressed fails the whole call.
                        si.GridReport = Encryption.Compress.ZipComress.DeCompressString(dr["gridReport"].ToString());
                    }
                    catch
                    {
                        si.GridReport = dr["gridReport"].ToString();
                    }
                    si.StudentAnswer = Encryption.Compress.ZipComress.DeCompressString(dr["studentAnswer"].ToString());
                    // The solution is read from each row, not copied from the SolutionID argument.
                    si.ExamSolution = new Guid(dr["examsolution"].ToString());
                    si.PaperNum = long.Parse(dr["papernum"].ToString());
                    si.ID = new Guid(dr["ID"].ToString());
                    si.ClientIP = dr["clientip"].ToString();
                    si.ClientName = dr["clientname"].ToString();
                    si.LeftTime = long.Parse(dr["lefttime"].ToString());
                    si.ExamTime = long.Parse(dr["examtime"].ToString());
                    si.State = short.Parse(dr["state"].ToString());
                    si.ClientVersion = dr["ClientVersion"].ToString();
                    sil.Add(si);
                }

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }

        }

        /// <summary>
        /// Lists finished (STATE=2) sessions assigned to the teacher, ordered by student number.
        /// Both report and answer must decompress, or the call throws.
        /// </summary>
        public void GetHandleSessionList(ref List<SessionInfo> sil, Guid TeacherID, Guid SolutionID)
        {
            SqlData Myconn = new SqlData();
            DataTable dt = new DataTable();
            sil = new List<SessionInfo>();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Both GUIDs are formatted into the text in lower-case form. One is used as the
                // bracketed table name and the other in the THANDLEID filter.
                string sqlText = string.Format("SELECT a.ID,a.studentNumber,a.examsolution,a.state,b.papernum,b.lefttime,b.examtime,b.studentAnswer,b.gridReport,"
                                + "b.clientip,b.clientname,a.thandleState,b.ClientVersion FROM SESSION AS a INNER JOIN [{0}] AS b ON a.ID = b.ID "
                                +"WHERE a.THANDLEID = '{1}' AND a.STATE = 2 ORDER BY a.StudentNumber ASC;", SolutionID,TeacherID);
                dt = Myconn.ExecuteTSqlDataTable(sqlText);
                // Rows arrive sorted by student number in ascending order, and sil keeps that
                // order.
                foreach (DataRow dr in dt.Rows)
                {
                    SessionInfo si = new SessionInfo();
                    si.StudentNumber = dr["studentnumber"].ToString();
                    si.HandleState = short.Parse(dr["thandleState"].ToString());
                    si.GridReport = Encryption.Compress.ZipComress.DeCompressString(dr["gridReport"].ToString());
                    si.StudentAnswer = Encryption.Compress.ZipComress.DeCompressString(dr["studentAnswer"].ToString());
                    si.ExamSolution = new Guid(dr["examsolution"].ToString());
                    si.PaperNum = long.Parse(dr["papernum"].ToString());
                    si.ID = new Guid(dr["ID"].ToString());
                    si.ClientIP = dr["clientip"].ToString();
                    si.ClientName = dr["clientname"].ToString();
                    si.LeftTime = long.Parse(dr["lefttime"].ToString());
                    si.ExamTime = long.Parse(dr["examtime"].ToString());
                    si.State = short.Parse(dr["state"].ToString());
                    si.ClientVersion = dr["ClientVersion"].ToString();
                    sil.Add(si);
                }

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }

        }

        /// <summary>
        /// Reads the answer, grid report and handle report of one session from the solution table.
        /// Answer and grid report are decompressed with no fallback, so uncompressed text makes the
        /// call throw. The handle report is returned as stored. All three stay "" when no row
        /// matches.
        /// </summary>
        public void GetSessionSAGridReport(Guid sID, Guid SessionID, ref string studentAnswer, ref string gridReport, ref string handleReport)
        {
            SqlData Myconn = new SqlData(m_InfoDataBaseConnectionString);
            gridReport = handleReport = studentAnswer = "";
            try
            {
                string stName = sID.ToString().ToUpper();
                // The table name goes into the text, while the session ID is passed as a
                // parameter.
                string sqlText = string.Format("SELECT GRIDREPORT,STUDENTANSWER,HANDLEREPORT FROM [{0}] WHERE ID=@ID", stName);
                Myconn.CreateCommandText(sqlText);
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                DataTable dt = Myconn.ExecuteCommandDataTable();
                if (dt.Rows.Count > 0)
                {
                    gridReport = Encryption.Compress.ZipComress.DeCompressString(dt.Rows[0]["GridReport"].ToString());
                    handleReport = dt.Rows[0]["HANDLEREPORT"].ToString();
                    studentAnswer = Encryption.Compress.ZipComress.DeCompressString(dt.Rows[0]["StudentAnswer"].ToString());
                }
                dt.Dispose();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        
        /// <summary>
        /// Lists a teacher's sessions for grading through TeacherGradeGridSession, passing the
        /// solution both as a table name and as an ID. Unlike the handle lists, HandleState is not
        /// read. Report and answer must both decompress, or the call throws.
        /// </summary>
        public void GetGridSessionList(ref List<SessionInfo> sil, Guid TeacherID, Guid SolutionID)
        {
            SqlData Myconn = new SqlData();
            DataTable dt = new DataTable();
            sil = new List<SessionInfo>();
            try
            {
                string stName = SolutionID.ToString().ToUpper();
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("TeacherGradeGridSession");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, stName);
                Myconn.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, TeacherID);
                Myconn.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                dt = Myconn.ExecuteCommandDataTable();
                foreach (DataRow dr in dt.Rows)
                {
                    SessionInfo si = new SessionInfo();
                    si.StudentNumber = dr["studentnumber"].ToString();
                    si.GridReport = Encryption.Compress.ZipComress.DeCompressString(dr["gridReport"].ToString());
                    si.StudentAnswer = Encryption.Compress.ZipComress.DeCompressString(dr["studentAnswer"].ToString());
                    si.ExamSolution = new Guid(dr["examsolution"].ToString());
                    si.PaperNum = long.Parse(dr["papernum"].ToString());
                    si.ID = new Guid(dr["ID"].ToString());
                    si.ClientIP = dr["clientip"].ToString();
                    si.ClientName = dr["clientname"].ToString();
                    si.LeftTime = long.Parse(dr["lefttime"].ToString());
                    si.ExamTime = long.Parse(dr["examtime"].ToString());
                    si.State = short.Parse(dr["state"].ToString());
                    si.ClientVersion = dr["ClientVersion"].ToString();
                    sil.Add(si);
                }

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }

        }

        /// <summary>
        /// Returns session figures for one class through the GetSessionMath procedure, passing the
        /// solution table name and the class value. dt is replaced by the result.
        /// </summary>
        public void GetSessionMath(Guid SolutionID, string classValue, ref DataTable dt)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetSessionMath");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, SolutionID.ToString().ToUpper());
                Myconn.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, classValue);
                dt = Myconn.ExecuteCommandDataTable();
                Myconn.Close();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Reads one session's reports. The grid report falls back to raw text when it is not
        /// compressed, and the handle report is returned as stored.
        /// </summary>
        public void GetSessionGridReport(Guid sID, Guid SessionID, ref string gridReport, ref string handleReport)
        {
            // This SqlData receives the connection string in its constructor instead of through
            // CustomConnecionString.
            SqlData Myconn = new SqlData(m_InfoDataBaseConnectionString);
            gridReport = handleReport = "";
            try
            {
                string stName = sID.ToString().ToUpper();
                // The same solution-table read as GetSessionSAGridReport, except that the answer
                // is not selected.
                string sqlText = string.Format("SELECT GRIDREPORT,HANDLEREPORT FROM [{0}] WHERE ID=@ID", stName);
                Myconn.CreateCommandText(sqlText);
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                DataTable dt = Myconn.ExecuteCommandDataTable();
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        gridReport = Encryption.Compress.ZipComress.DeCompressString(dt.Rows[0]["GridReport"].ToString());
                    }
                    catch
                    {
                        gridReport = dt.Rows[0]["GridReport"].ToString();
                    }
                    handleReport = dt.Rows[0]["HANDLEREPORT"].ToString();
                }
                dt.Dispose();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Fills dt with the marking grid of one solution, filtered by session state and marking
        /// state, with the progress display shown while the query runs.
        /// </summary>
        public void GetHandleGrid(Guid sID, int State, int thState, ref DataTable dt)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI();
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetHandleGrid");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                Myconn.AddParameter("@thState", SqlDbType.SmallInt, ParameterDirection.Input, thState);
                dt = Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                // The rethrown exception is a plain Exception carrying only the message. Callers
                // therefore cannot catch the original type, such as SqlException.
                throw new Exception(er.Message);
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Returns the grading grid for one solution and session state through TeacherGradeSession.
        /// As in GetHandleGrid, errors reach the caller as a plain Exception holding only the
        /// original message.
        /// </summary>
        public void GetSessionGrade(Guid sID, int State, ref DataTable dt)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI();
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("TeacherGradeSession");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                dt = Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// The same as GetHandleGrid but limited to one teacher's rows, through the
        /// GetHandleGrid_Teacher procedure.
        /// </summary>
        public void GetHandleGridTeacher(Guid sID, int State, int thState, Guid teacherID, ref DataTable dt)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI();
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetHandleGrid_Teacher");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                Myconn.AddParameter("@thState", SqlDbType.SmallInt, ParameterDirection.Input, thState);
                Myconn.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, teacherID);
                dt = Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Adds one column filter to the teacher's grid. The GetHandleGrid_Where procedure receives
        /// the column name, the value and the comparison symbol as text. Unlike the overload above,
        /// this one rethrows the original exception.
        /// </summary>
        public void GetHandleGridTeacher(Guid sID, int State, int thState, Guid teacherID, string columnName, string columnValue, string symbol, ref DataTable dt)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI();
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("GetHandleGrid_Where");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                Myconn.AddParameter("@thState", SqlDbType.SmallInt, ParameterDirection.Input, thState);
                Myconn.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, teacherID);
                Myconn.AddParameter("@columnName", SqlDbType.VarChar, ParameterDirection.Input, columnName);
                Myconn.AddParameter("@columnValue", SqlDbType.VarChar, ParameterDirection.Input, columnValue);
                Myconn.AddParameter("@symbol", SqlDbType.VarChar, ParameterDirection.Input, symbol);
                dt = Myconn.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Assigns selected grid rows to a teacher (allot) or releases them (not allot). Rows are
        /// picked by the marking-state text shown in the THANDLESTATE cell. Assigning takes only
        /// unmarked rows ("未批阅"), and releasing takes only marked rows ("已批阅").
        /// </summary>
        public void Sql_UpdateHandleTeacherID(DataGridViewSelectedRowCollection dgvc, string IDName, Guid teacherID,string ProcessInfo,bool allot)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI(ProcessInfo);
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                // IDs are collected into comma-separated lists so that the change is made by a
                // single UPDATE.
                string allidString = "";
                string deidString = "";


                foreach (DataGridViewRow dgvr in dgvc)
                {
                    // A row whose state text matches neither caption is skipped. A null
                    // THANDLESTATE or ID cell makes ToString throw and stops the call before any
                    // update runs.
                    if (allot)
                    {
                        // The match is on displayed text, so a change to the grid's state captions
                        // changes which rows qualify.
                        if (dgvr.Cells["THANDLESTATE"].Value.ToString().Trim().IndexOf("未批阅") > -1)
                        {
                            Guid id = new Guid(dgvr.Cells[IDName].Value.ToString());
                            // For example, three selected rows of which two show "未批阅" give
                            // ",'id1','id2'" here, and the third row adds nothing.
                            allidString += ",'" + id.ToString() + "'";
                        }
                    }
                    if (!allot)
                    {
                        if (dgvr.Cells["THANDLESTATE"].Value.ToString().Trim().IndexOf("已批阅") > -1)
                        {
                            Guid id = new Guid(dgvr.Cells[IDName].Value.ToString());
                            deidString += ",'" + id.ToString() + "'";
                        }
                    }
                }

                // The single & evaluates both operands. Here it gives the same result as &&
                // because both are plain bools.
                if (allidString.Trim() != "" & allot)
                {
                    // Drops the leading comma left by the loop. For example, ",'a','b'" becomes
                    // "'a','b'".
                    allidString = allidString.Substring(1, allidString.Length - 1);
                    // Every collected row gets THANDLEID set to teacherID in one statement. When
                    // nothing was collected, no SQL runs.
                    string sqlText = string.Format("UPDATE SESSION SET THANDLEID={0} WHERE ID IN({1})", "'" + teacherID.ToString()+ "'", allidString);
                    Myconn.ExecuteTSql(sqlText);
                }
                else if (deidString.Trim() != "" && !allot)
                {
                    // In the release branch THANDLEID is also set to the given teacherID, so the
                    // caller's argument decides the value left on the released rows.
                    deidString = deidString.Substring(1, deidString.Length - 1);
                    // Releasing also resets tHandleState to 0, so the session counts as unmarked
                    // again.
                    string sqlText = string.Format("UPDATE SESSION SET THANDLEID={0},tHandleState=0 WHERE ID IN({1})", "'" + teacherID.ToString() + "'", deidString);
                    Myconn.ExecuteTSql(sqlText);
                }

            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Assigns every given session ID to the teacher in one UPDATE. An empty list runs no SQL.
        /// </summary>
        public void Sql_AssignTeacher(List<Guid> dgvc, Guid teacherID, string ProcessInfo)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI(ProcessInfo);
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                string allidString = "";

                foreach (Guid gid in dgvc)
                {
                    // Each ID is quoted as GUID text and preceded by a comma. For example, two IDs
                    // give ",'a','b'".
                    allidString += ",'" + gid.ToString() + "'";
                }
                if (allidString.Trim() != "")
                {
                    // Removes the leading comma, as in the loop above.
                    allidString = allidString.Substring(1, allidString.Length - 1);
                    string sqlText = string.Format("UPDATE SESSION SET THANDLEID='{0}' WHERE ID IN({1})", teacherID,allidString);
                    Myconn.ExecuteTSql(sqlText);
                }


            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Assigns each selected grid row's session to the teacher through UpdateHandleTeacherID,
        /// one execution per row. IDName names the grid column that holds the session ID. Unlike
        /// Sql_UpdateHandleTeacherID, rows are not filtered by marking state.
        /// </summary>
        public void UpdateHandleTeacherID(DataGridViewSelectedRowCollection dgvc, String IDName, Guid teacherID, string ProcessInfo)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI(ProcessInfo);
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("UpdateHandleTeacherID");
                Myconn.AddParameter("@sessionID", SqlDbType.VarChar, ParameterDirection.Input, Guid.Empty.ToString());
                Myconn.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, teacherID);
                foreach (DataGridViewRow dgvr in dgvc)
                {
                    // Each cell value must be GUID text. A row with an empty or non-GUID cell
                    // stops the loop, and rows processed earlier stay assigned.
                    Guid id = new Guid(dgvr.Cells[IDName].Value.ToString());
                    Myconn.EditParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, id);
                    Myconn.ExecuteCommand();
                }
            }
            catch (Exception er)
            {
                throw new Exception(er.Message);
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }
        #endregion
        /// <summary>
        /// Writes a session to both [Session] and the solution table in one batch. Answer and
        /// report text are compressed before storage. When updateStartTime is set, STARTTIME
        /// becomes the server's getdate(), not a client value.
        /// </summary>
        public void UpdateSession(Guid solutionID, SessionInfo si, bool updateStartTime)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                // solID names the solution table that receives the per-session fields, while
                // [Session] receives state, score and handle state.
                string solID = solutionID.ToString().ToUpper();
                // Both statements share the @ID parameter and run together as one command.
                string sqlText = ("UPDATE SESSION SET STATE=@State,SCORE=@Score,tHandleState=@handleState WHERE ID=@ID;");
                if (updateStartTime)
                {
                    sqlText += string.Format("UPDATE [{0}] SET PAPERNUM=@PaperNum,STARTTIME=getdate(),LEFTTIME=@LeftTime,ClientIP=@ClientIP,ClientName = @ClientName,EXAMTIME = @ExamTime,STUDENTANSWER = @StudentAnswer,GRIDREPORT = @GridReport,ClientVersion = @ClientVersion,Addition = @Addition WHERE ID =@ID",solID);
                }
                else
                {
                    // Without the flag, STARTTIME keeps its stored value. si.StartTime is never
                    // sent in either branch.
                    sqlText += string.Format("UPDATE [{0}] SET PAPERNUM=@PaperNum,LEFTTIME=@LeftTime,ClientIP=@ClientIP,ClientName = @ClientName,EXAMTIME = @ExamTime,STUDENTANSWER = @StudentAnswer,GRIDREPORT = @GridReport,ClientVersion = @ClientVersion,Addition = @Addition WHERE ID =@ID", solID);
                }
                Myconn.CreateCommandText(sqlText);
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                Myconn.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, si.PaperNum);
                Myconn.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, si.LeftTime);
                Myconn.AddParameter("@State", SqlDbType.SmallInt, ParameterDirection.Input, si.State);
                Myconn.AddParameter("@Score", SqlDbType.Decimal, ParameterDirection.Input, si.Score);
                Myconn.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, si.ClientIP);
                Myconn.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, si.ClientName);
                Myconn.AddParameter("@ExamTime", SqlDbType.BigInt, ParameterDirection.Input, si.ExamTime);
                // The compressed text is what GetSession and the grid readers later decompress.
                Myconn.AddParameter("@StudentAnswer", SqlDbType.Text, ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(si.StudentAnswer));
                Myconn.AddParameter("@GridReport", SqlDbType.Text, ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(si.GridReport));
                Myconn.AddParameter("@handleState", SqlDbType.SmallInt, ParameterDirection.Input, si.HandleState);
                Myconn.AddParameter("@ClientVersion", SqlDbType.VarChar, ParameterDirection.Input, si.ClientVersion);

                // A null Addition is stored as an empty string, not as NULL.
                if (string.IsNullOrEmpty(si.Addition))
                    Myconn.AddParameter("@Addition", SqlDbType.Text, ParameterDirection.Input, "");
                else
                    Myconn.AddParameter("@Addition", SqlDbType.Text, ParameterDirection.Input, si.Addition);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Same fields as UpdateSession, but through a procedure. Here GridReport is passed as
        /// given, without compression, while the answer is compressed.
        /// </summary>
        public void UpdateJHSession(Guid solutionID, SessionInfo si, bool updateStartTime)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("UpdateSession");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                Myconn.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, si.PaperNum);
                Myconn.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, si.LeftTime);
                Myconn.AddParameter("@State", SqlDbType.SmallInt, ParameterDirection.Input, si.State);
                Myconn.AddParameter("@Score", SqlDbType.Decimal, ParameterDirection.Input, si.Score);
                Myconn.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, si.ClientIP);
                Myconn.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, si.ClientName);
                Myconn.AddParameter("@ExamTime", SqlDbType.BigInt, ParameterDirection.Input, si.ExamTime);
                Myconn.AddParameter("@StudentAnswer", SqlDbType.Text, ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(si.StudentAnswer));
                Myconn.AddParameter("@GridReport", SqlDbType.Text, ParameterDirection.Input, si.GridReport);
                Myconn.AddParameter("@handleState", SqlDbType.SmallInt, ParameterDirection.Input, si.HandleState);
                // The start-time choice is left to the procedure through this flag, whereas
                // UpdateSession writes it into the SQL text.
                Myconn.AddParameter("@updateStartTime", SqlDbType.Bit, ParameterDirection.Input, updateStartTime);
                Myconn.AddParameter("@ClientVersion", SqlDbType.VarChar, ParameterDirection.Input, si.ClientVersion);

                if (string.IsNullOrEmpty(si.Addition))
                    Myconn.AddParameter("@Addition", SqlDbType.Text, ParameterDirection.Input, "");
                else
                    Myconn.AddParameter("@Addition", SqlDbType.Text, ParameterDirection.Input, si.Addition);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Sends one learning record to the RefreshLearn procedure. kv must contain the keys
        /// username, examscore, begintime, endtime and ip. A missing key throws
        /// KeyNotFoundException before anything is executed. Only username is turned into text; the
        /// other values are sent as the objects stored.
        /// </summary>
        public void RefreshJHLearnRecord(Dictionary<string, object> kv, string result)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("RefreshLearn");
                Myconn.AddParameter("@username", SqlDbType.VarChar, ParameterDirection.Input, kv["username"].ToString());
                Myconn.AddParameter("@score", SqlDbType.Float, ParameterDirection.Input, kv["examscore"]);
                Myconn.AddParameter("@begintime", SqlDbType.DateTime, ParameterDirection.Input, kv["begintime"]);
                Myconn.AddParameter("@endtime", SqlDbType.DateTime, ParameterDirection.Input, kv["endtime"]);
                Myconn.AddParameter("@ip", SqlDbType.VarChar, ParameterDirection.Input, kv["ip"]);
                Myconn.AddParameter("@result", SqlDbType.Text, ParameterDirection.Input, result);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Asks WorkDataCreate to store a work-data copy of a session from the solution table.
        /// WorkDataGet later reads that copy back, and WorkDataThrow deletes it.
        /// </summary>
        public void WorkDataBackup(Guid solutionID, Guid sID)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("WorkDataCreate");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                Myconn.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Loads a saved work-data copy into si. si.ID is Guid.Empty when no copy exists.
        /// </summary>
        public void WorkDataGet(Guid sID, ref SessionInfo si)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("WorkDataSelect");
                Myconn.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                SqlDataReader dr = Myconn.ExecuteCommandSqlDataReader();
                // As in GetSession, only ID is reset, so the other fields of si keep their values
                // when no copy is found.
                si.ID = Guid.Empty;
                if (dr.Read())
                {
                    // The ID comes from the copy's SessionID column, so a found copy gives si the
                    // original session's ID.
                    si.ID = new Guid(dr["SessionID"].ToString());
                    si.StudentNumber = dr["StudentNumber"].ToString();
                    si.ClientIP = dr["ClientIP"].ToString();
                    si.ClientName = dr["ClientName"].ToString();
                    DateTime sTime = DateTime.Now;
                    // Rounds the start time to whole seconds, falling back to now when it cannot
                    // be parsed. The check at 1435 then replaces this value with the stored time
                    // whenever it is not NULL.
                    try { sTime = DateTime.Parse(Convert.ToDateTime(dr["StartTime"].ToString()).ToString("yyyy/MM/dd HH:mm:ss")); }
                    catch { sTime = DateTime.Now; }
                    si.StartTime = sTime;
                    si.LeftTime = long.Parse(dr["LeftTime"].ToString());
                    si.PaperNum = long.Parse(dr["PaperNum"].ToString());
                    // The grid report is taken as stored, without decompression, while the answer
                    // below is decompressed.
                    si.GridReport = dr["GridReport"].ToString();
                    si.ClientVersion = dr["ClientVersion"].ToString();
                    if (dr["Score"] == DBNull.Value)
                    {
                        si.Score = 0;
                    }
                    else
                    {
                        si.Score = decimal.Parse(dr["Score"].ToString());
                    }
                    // A NULL handle score reads as 0, the same as the score.
                    if (dr["HandleScore"] == DBNull.Value)
                    {
                        si.HandleScore = 0;
                    }
                    else
                    {
                        si.HandleScore = decimal.Parse(dr["HandleScore"].ToString());
                    }
                    if (dr["StartTime"] == DBNull.Value)
                    {
                        si.StartTime = DateTime.Now;
                    }
                    else
                    {
                        si.StartTime = (DateTime)dr["StartTime"];
                    }
                    if (dr["StudentAnswer"].ToString().Equals(""))
                    {
                        si.StudentAnswer = "";
                    }
                    else
                    {
                        si.StudentAnswer = Encryption.Compress.ZipComress.DeCompressString(dr["StudentAnswer"].ToString());
                    }

                    // A NULL content column gives a null array, not an empty one.
                    if (dr["StudentContent"] == DBNull.Value)
                    {
                        si.StudentContent = null;
                    }
                    else
                    {
                        // The byte array comes straight from the reader without copying.
                        si.StudentContent = (byte[])dr["StudentContent"];
                    }
                }
                dr.Close();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Deletes the work-data copy for a session through WorkDataDel. It is static and uses the
        /// connection string passed in.
        /// </summary>
        public static void WorkDataThrow(string conString,Guid ssID)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("WorkDataDel");
                Myconn.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ssID);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// State is -1 and SessionID is empty when no session exists.
        /// </summary>
        public bool CheckStudentSession(Guid SoluID, string StudentNum, out Guid SessionID, out short State)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("FindSession");
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, StudentNum);
                Myconn.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SoluID);
                SqlDataReader dr = Myconn.ExecuteCommandSqlDataReader();
                // The outputs are set before reading, so an empty result still returns them in
                // their "not found" form.
                bool hasSession = false;
                State = -1;
                SessionID = Guid.Empty;
                if (dr.Read())
                {
                    hasSession = true;
                    // The direct cast requires the ID column to come back as a uniqueidentifier.
                    SessionID = (Guid)dr["ID"];
                    State = short.Parse(dr["state"].ToString());
                }
                dr.Close();
                return hasSession;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Reports only whether a session row exists for the student and solution. It runs the same
        /// FindSession procedure but reads nothing from the row.
        /// </summary>
        public bool CheckStudentSession(Guid SoluID, string StudentNum)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("FindSession");
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, StudentNum);
                Myconn.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SoluID);
                SqlDataReader dr = Myconn.ExecuteCommandSqlDataReader();
                bool hasSession = dr.Read();
                dr.Close();
                return hasSession;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Returns true when the clone procedure affected at least one row.
        /// </summary>
        public bool SessionClone(Guid solutionID,Guid dID,Guid sID)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("CloneSession");
                // CloneSession receives the solution table name with both session IDs, and the
                // direction of the copy is decided inside that procedure.
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                Myconn.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                Myconn.AddParameter("@dID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, dID);
                return (Myconn.ExecuteCommandNonQuery() > 0);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Runs SessionDataSplit for one table. Unlike most methods here, guid is passed exactly as
        /// given, not upper-cased, so the caller supplies the table name in its final form.
        /// </summary>
        public void SessionDataSplit(string guid)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("SessionDataSplit", 0);
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, guid);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        public void SolutionAddczScore(string guid)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Adds czScore, defaulting to -1, only when the column is missing, so repeated
                // calls are harmless.
                string sqlText = string.Format("IF NOT EXISTS(select * from syscolumns where id=object_id( '[{0}]') and name= 'czScore')  ALTER TABLE[{0}] ADD czScore float DEFAULT((-1)) NOT NULL", guid);
                // Adding a NOT NULL column with a default fills every existing row with -1.
                Myconn.ExecuteTSql(sqlText);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Runs FormatSessionColumn once, then drops that procedure, so later calls fail at the
        /// first step.
        /// </summary>
        public void FormatSessionColumn()
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommand("FormatSessionColumn");
                Myconn.ExecuteCommand();
                string sqlText = "if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[FormatSessionColumn]') and OBJECTPROPERTY(id, N'IsProcedure') = 1) drop procedure[dbo].[FormatSessionColumn]";
                Myconn.ExecuteTSql(sqlText);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Replaces one session's stored answer with newAnswer in compressed form. [Session] is not
        /// touched.
        /// </summary>
        public static void UpdateAnswer(string conString,Guid solutionID, Guid SessionID,string newAnswer)
        {
            SqlData Myconn = new SqlData();
            try
            {
                string soID = solutionID.ToString().ToUpper();
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommandText(string.Format("UPDATE [{0}] SET STUDENTANSWER=@StudentAnswer WHERE ID=@ID", soID));
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                Myconn.AddParameter("@StudentAnswer", SqlDbType.Text, ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(newAnswer));
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Sets one session's remaining time in the solution table through UpdateSessionLeftTime.
        /// </summary>
        public static void UpdateLeftTime(string conString, Guid solutionID, Guid SessionID, long leftTime)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionLeftTime");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input,solutionID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                Myconn.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, leftTime);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Gives every listed session the same remaining time, one execution per ID. An empty list
        /// runs nothing, and a failure leaves the sessions processed earlier updated.
        /// </summary>
        public static void UpdateLeftTime(string conString,Guid solutionID, List<Guid> SessionID, long leftTime)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionLeftTime");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                Myconn.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input,leftTime);
                foreach (Guid gstr in SessionID)
                {
                    Myconn.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, gstr);
                    Myconn.ExecuteCommand();
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Counts one unit off a session's remaining time on the server and returns the new value.
        /// The read, decrement and write run in one batch, so the caller never works out the new
        /// value itself.
        /// </summary>
        public static void UpdateGetLeftTime(string conString, Guid sID,Guid SessionID, ref long leftTime)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                string stName = sID.ToString().ToUpper();
                // The remaining time never goes below zero. For example, 5 becomes 4, 1 becomes 0,
                // and 0 stays 0. The result comes back through the output parameter @LeftTime.
                string sqlText = string.Format("Declare @newLeftTime bigint;SELECT @newLeftTime = (SELECT LEFTTIME FROM [{0}] WHERE[ID] = @ID);SET @newLeftTime = @newLeftTime - 1;IF @newLeftTime< 0 SET @newLeftTime = 0;UPDATE [{0}] SET LEFTTIME = @newLeftTime WHERE ID = @ID;SELECT @LeftTime = @newLeftTime;", stName);
                Myconn.CreateCommandText(sqlText);
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                // The output parameter starts with the caller's value, but the batch always
                // overwrites it. When no row has this ID the batch sets it to NULL, whose empty
                // text then fails to parse below.
                Myconn.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Output, leftTime);
                Myconn.ExecuteCommand();
                // This reads the output value set by the batch's last SELECT, not the value passed
                // in.
                leftTime = long.Parse(Myconn.GetParameterValue("@LeftTime").ToString());
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Sets the same remaining time on every listed session through UpdateSessionLeftTimeList,
        /// with a progress display. The value applied on each pass of the loop never changes.
        /// </summary>
        public static void UpdateSessionLeftTimeList(string conString,Guid sID,List<Guid> SessionID,long leftTime)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI("正在更新考生时间...");
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionLeftTimeList");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                Myconn.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input,0);
                foreach (Guid gstr in SessionID)
                {
                    Myconn.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, gstr);
                    Myconn.EditParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, leftTime);
                    Myconn.ExecuteCommand();
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        
        }
        /// <summary>
        /// Sets the state of one session. No table name is passed, so the state lives in [Session]
        /// rather than in a solution table.
        /// </summary>
        public static void UpdateState(string conString,Guid SessionID, short state)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionState");
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                Myconn.AddParameter("@State", SqlDbType.BigInt, ParameterDirection.Input, state);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// State 0 runs ClearSessionInfo on each session instead of only setting the state, so it
        /// resets the session rather than relabelling it. Any other state is written as given.
        /// </summary>
        public static void UpdateStateList(string conString, Guid sID, ref List<Guid> SessionID, short state)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI("正在修改状态...");
                Myconn.CustomConnecionString = conString;
                if (state == 0)
                {
                    Myconn.CreateCommand("ClearSessionInfo");
                    Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                    Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                }
                else
                {
                    Myconn.CreateCommand("UpdateSessionState");
                    Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                    Myconn.AddParameter("@State", SqlDbType.BigInt, ParameterDirection.Input, state);
                }
                // The prepared command is the same for every ID, so all listed sessions get the
                // same treatment. An empty list runs nothing.
                foreach (Guid gstr in SessionID)
                {
                    Myconn.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, gstr);
                    Myconn.ExecuteCommand();
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }
        /// <summary>
        /// Marks each listed session with the state and remark. The score is applied only as the
        /// procedure uses SetScore.
        /// </summary>
        public static void UpdateDiscipline(string conString, Guid sID, ref List<Guid> SessionID, short state,bool setScore,float Score,string comment)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.ShowProcessUI("正在标记违纪...");
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionDiscipline");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                Myconn.AddParameter("@State", SqlDbType.BigInt, ParameterDirection.Input, state);
                Myconn.AddParameter("@SetScore", SqlDbType.Bit, ParameterDirection.Input, setScore);
                Myconn.AddParameter("@Score", SqlDbType.Float, ParameterDirection.Input, Score);
                Myconn.AddParameter("@Remark", SqlDbType.VarChar, ParameterDirection.Input, comment);
                // Every listed session gets the same state, score flag, score and remark. A
                // failure stops the loop with earlier sessions already marked.
                foreach (Guid gstr in SessionID)
                {
                    Myconn.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, gstr);
                    Myconn.ExecuteCommand();
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.CloseProcessUI();
                Myconn.Close();
            }
        }
        /// <summary>
        /// Sets the paper number of one session in the solution table through
        /// UpdateSessionPaperNum.
        /// </summary>
        public static void UpdatePaperNum(string conString, Guid sID, Guid SessionID, long PaperNum)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionPaperNum");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                Myconn.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, PaperNum);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Records the client IP and client name of one session in the solution table through
        /// UpdateSessionClientIPAndName.
        /// </summary>
        public static void UpdateClientIPAndName(string conString,Guid sID, Guid SessionID,string IP,string Name)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionClientIPAndName");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                Myconn.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, IP);
                Myconn.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, Name);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Updates the handle score and state, then the compressed grid report. The two writes use
        /// separate connections and are not one transaction.
        /// </summary>
        public static void UpdateHandlerSession(string conString, Guid sID,SessionInfo si)
        {
            SqlData Myconn = new SqlData();
            SqlData Myconn2 = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionHandle");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                Myconn.AddParameter("@HandleScore", SqlDbType.Decimal, ParameterDirection.Input,si.HandleScore);
                Myconn.AddParameter("@HandleState", SqlDbType.SmallInt, ParameterDirection.Input,si.HandleState);
                Myconn.ExecuteCommand();

                // The second write runs only after the first succeeds. If it fails, the handle
                // score and state stay written without the new report.
                Myconn2.CustomConnecionString = conString;
                // The session ID goes into the WHERE text, while the report is sent as a
                // parameter.
                Myconn2.CreateCommandText(string.Format("UPDATE [{0}] SET GridReport=@GridReport WHERE ID='{1}'",
                    sID.ToString().ToUpper(),si.ID));
                Myconn2.AddParameter("@GridReport", SqlDbType.Text, ParameterDirection.Input,Encryption.Compress.ZipComress.CompressString(si.GridReport));
                Myconn2.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn2.Close();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Writes one grade result and its state for a session and grade ID through
        /// TeacherGradeUpdate. TeacherGradeGet reads these results back as text.
        /// </summary>
        public static void TeacherGradeUpdate(string conString, Guid sessionID, Guid GradeID, int GradeState, string gradeResult)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("TeacherGradeUpdate");
                Myconn.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sessionID);
                Myconn.AddParameter("@GradeID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, GradeID);
                Myconn.AddParameter("@GradeState", SqlDbType.SmallInt, ParameterDirection.Input, GradeState);
                Myconn.AddParameter("@GradeResult", SqlDbType.Text, ParameterDirection.Input, gradeResult);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Gives every listed session the same client IP and name, one execution per ID.
        /// </summary>
        public static void UpdateClientIPAndNameList(string conString, List<Guid> SessionID, Guid sID, string IP, string Name)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionClientIPAndName");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                Myconn.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input,"");
                Myconn.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input,"");
                foreach (Guid gstr in SessionID)
                { 
                    Myconn.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input,gstr);
                    Myconn.EditParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, IP);
                    Myconn.EditParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, Name);
                    Myconn.ExecuteCommand();
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// The score is sent rounded to one decimal as text. For example, 87.26 is sent as "87.3".
        /// </summary>
        public static void UpdateScore(string conString, Guid SessionID,float Score)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionScore");
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                // Formatting uses the current culture, so the decimal separator follows the
                // machine's settings.
                Myconn.AddParameter("@Score", SqlDbType.Float, ParameterDirection.Input, Score.ToString("0.0"));
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Rounded to two decimals. For example, 9.876 is sent as "9.88".
        /// </summary>
        public static void UpdateSesCusGrade(string conString, Guid sID, Guid SessionID, float Score)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("UpdateSessionSesCusGrade");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                Myconn.AddParameter("@SesCusGrade", SqlDbType.Float, ParameterDirection.Input, Score.ToString("0.00"));
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// A null package clears the column by storing DBNull.
        /// </summary>
        public static void UpdateStudentContent(string conString,Guid sID, Guid SessionID,byte[] Package)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                string stName = sID.ToString().ToUpper();
                Myconn.CreateCommandText(string.Format("UPDATE [{0}] SET STUDENTCONTENT=@StudentContent WHERE ID=@ID",stName));
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                if (Package != null)
                { 
                    Myconn.AddParameter("@StudentContent", SqlDbType.Image, ParameterDirection.Input, Package);
                }
                else
                {
                    Myconn.AddParameter("@StudentContent", SqlDbType.Image, ParameterDirection.Input, DBNull.Value);
                }
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Writes the log text for a session, student and solution through STLogUpdate.
        /// InsertNewSessions creates empty log rows for new sessions through STLogCreateNull.
        /// </summary>
        public static void STLogUpdate(string conString, StuTLog stl)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("STLogUpdate");
                Myconn.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.SessionID);
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, stl.StudentNumber);
                Myconn.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.ExamSolution);
                Myconn.AddParameter("@LogContent", SqlDbType.Text, ParameterDirection.Input, stl.LogContent);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        public static void STLogGet(string conString,StuTLog stl,ref string logContent)
        {
            // Starts empty, so a missing log row returns "".
            logContent = "";
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("STLogSelect");
                Myconn.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.SessionID);
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, stl.StudentNumber);
                Myconn.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.ExamSolution);
                DataTable dt = Myconn.ExecuteCommandDataTable();
                if(dt.Rows.Count > 0)
                {
                    // Only the first row's log text is used.
                    logContent = dt.Rows[0]["STL_LogContent"].ToString();
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        public static void STLogGetFile(string conString, StuTLog stl, ref string logContent,ref byte[] logFile)
        {
            // Both outputs start empty, so a missing row returns "" for the text and null for the
            // file.
            logFile = null;
            logContent = "";
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("STLogSelect");
                Myconn.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.SessionID);
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, stl.StudentNumber);
                Myconn.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.ExamSolution);
                DataTable dt = Myconn.ExecuteCommandDataTable();
                if (dt.Rows.Count > 0)
                {
                    logContent = dt.Rows[0]["STL_LogContent"].ToString();
                    if (dt.Rows[0]["STL_LogFile"] == DBNull.Value)
                    {
                        logFile = null;
                    }
                    else
                    { 
                        logFile = (byte[])dt.Rows[0]["STL_LogFile"];                    
                    }
                    
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Stores a file for the log row of a session, student and solution. STLogGetFile reads it
        /// back from STL_LogFile.
        /// </summary>
        public static void STLogUpdateFile(string conString, StuTLog stl, byte[] fileContent)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("STLogFileUpdate");
                Myconn.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.SessionID);
                Myconn.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, stl.StudentNumber);
                Myconn.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.ExamSolution);
                Myconn.AddParameter("@LogFile", SqlDbType.Image, ParameterDirection.Input, fileContent);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Assumes the session row exists; an empty result makes Rows[0] throw.
        /// </summary>
        public static void GetStudentContent(string conString, Guid sID,Guid SessionID, ref byte[] Package)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("GetSessionStudentContent");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                DataTable dt = Myconn.ExecuteCommandDataTable();
                if (dt.Rows[0]["STUDENTCONTENT"] == DBNull.Value)
                {
                    Package = null;
                }
                else
                {
                    Package = (byte[])dt.Rows[0]["STUDENTCONTENT"];
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Maps the session's STATE to two flags. State 2 sets unSubmited to true, and state 4 sets
        /// isDiscipline to true. isDiscipline is never set to false here, so callers must
        /// initialise it. A missing row makes Rows[0] throw.
        /// </summary>
        public static void GetStudentCondition(string conString, Guid SessionID,ref bool unSubmited,ref bool isDiscipline)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("GetSessionCondition");
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                DataTable dt = Myconn.ExecuteCommandDataTable();
                // For example, STATE 2 gives unSubmited true. STATE 4 gives isDiscipline true and
                // unSubmited false. STATE 3 or NULL gives unSubmited false and leaves isDiscipline
                // as passed in.
                if (dt.Rows[0]["STATE"] == DBNull.Value)
                {
                    unSubmited = false;
                }
                else
                {
                    // STATE is compared as text, so a value such as "2.0" would not match.
                    if (dt.Rows[0]["STATE"].ToString().Equals("2"))
                    {
                        unSubmited = true;
                    }
                    else
                        if (dt.Rows[0]["STATE"].ToString().Equals("1"))
                        {
                            unSubmited = false;
                        }
                        else if (dt.Rows[0]["STATE"].ToString().Equals("4"))
                        {
                            isDiscipline = true;
                            unSubmited = false;
                        }
                        else
                        {
                            unSubmited = false;
                        }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Returns the student's content, reports and paper data for one session. Every output
        /// stays empty or unset when no row is found, and Package is only assigned when a row
        /// exists.
        /// </summary>
        public static void GetSessionExamInfo(string conString, Guid solutionID,Guid SessionID, ref byte[] Package, ref string GridReport, ref string StudentAnswer,ref string PaperData)
        {
            SqlData Myconn = new SqlData();
            // The three strings start empty, but Package is not reset here.
            GridReport = StudentAnswer = PaperData = "";
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommand("GetSessionExamInfo");
                Myconn.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                DataTable dt = Myconn.ExecuteCommandDataTable();
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["STUDENTCONTENT"] == DBNull.Value)
                    {
                        Package = null;
                    }
                    else
                    {
                        Package = (byte[])dt.Rows[0]["STUDENTCONTENT"];
                    }

                    if (dt.Rows[0]["GridReport"] == DBNull.Value)
                    {
                        GridReport = "";
                    }
                    else
                    {
                        try
                        {
                            GridReport = Encryption.Compress.ZipComress.DeCompressString(dt.Rows[0]["GridReport"].ToString());
                        }
                        catch
                        {
                            GridReport = dt.Rows[0]["GridReport"].ToString();
                        }
                    }
                    if (dt.Rows[0]["StudentAnswer"] == DBNull.Value)
                    {
                        StudentAnswer = "";
                    }
                    else
                    {
                        // The answer has no fallback, so a stored answer that is not compressed
                        // makes the call throw, unlike the grid report above.
                        StudentAnswer = Encryption.Compress.ZipComress.DeCompressString(dt.Rows[0]["StudentAnswer"].ToString());
                    }
                    // PaperData is returned as stored, without decompression.
                    PaperData = dt.Rows[0]["PaperData"].ToString();   
                }

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// exportPaper selects the grid report and exportExamDir selects the content. Only the
        /// columns requested are read.
        /// </summary>
        public static void GetSessionExamExportInfo(string conString, Guid solutionID, Guid SessionID, ref byte[] Package, ref string GridReport, bool exportPaper, bool exportExamDir)
        {
            SqlData Myconn = new SqlData();
            GridReport = "";
            try
            {
                Myconn.CustomConnecionString = conString;
                string sqlText = "";

                // The query asks only for the requested columns. For example, exportPaper true
                // with exportExamDir false selects GridReport alone and leaves Package unchanged.
                if (exportPaper & exportExamDir)
                {
                    sqlText = string.Format("SELECT StudentContent,GridReport FROM [{0}] b WHERE [ID]='{1}'", solutionID.ToString().ToUpper(), SessionID);
                }
                else if(exportPaper)
                { 
                    sqlText = string.Format("SELECT GridReport FROM [{0}] b WHERE [ID]='{1}'", solutionID.ToString().ToUpper(), SessionID);
                }
                else if(exportExamDir)
                {
                    sqlText = string.Format("SELECT StudentContent FROM [{0}] b WHERE [ID]='{1}'", solutionID.ToString().ToUpper(), SessionID);
                }

                DataTable dt = Myconn.ExecuteTSqlDataTable(sqlText);
                if (dt.Rows.Count > 0)
                {
                    if (exportExamDir)
                    {
                        // DataTable column lookup ignores case, so "STUDENTCONTENT" finds the
                        // StudentContent column selected above.
                        if (dt.Rows[0]["STUDENTCONTENT"] == DBNull.Value)
                        {
                            Package = null;
                        }
                        else
                        {
                            Package = (byte[])dt.Rows[0]["STUDENTCONTENT"];
                        }
                    }
                    if (exportPaper)
                    { 
                    
                        if (dt.Rows[0]["GridReport"] == DBNull.Value)
                        {
                            GridReport = "";
                        }
                        else
                        {
                            try
                            {
                                GridReport = Encryption.Compress.ZipComress.DeCompressString(dt.Rows[0]["GridReport"].ToString());
                            }
                            catch
                            {
                                GridReport = dt.Rows[0]["GridReport"].ToString();
                            }
                        }
                    }

                }

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Returns the grid report of the first finished row. Which row that is is not ordered.
        /// </summary>
        public static void GetSessionReportInfo(string conString, Guid SolutionID, ref string gridReport)
        {
            SqlData Myconn = new SqlData();
            DataTable dt = new DataTable();
            gridReport = "";
            try
            {
                Myconn.CustomConnecionString = conString;
                string stName = SolutionID.ToString().ToUpper();
                string sqlText = string.Format("SELECT TOP 1 b.GRIDREPORT FROM [Session] a INNER JOIN [{0}] b ON a.ID=b.ID WHERE a.STATE=2", stName);
                dt = Myconn.ExecuteTSqlDataTable(sqlText);
                if (dt.Rows.Count > 0)
                {
                    // The report is decompressed with no fallback, so a report stored as plain
                    // text makes the call throw.
                    gridReport = Encryption.Compress.ZipComress.DeCompressString(dt.Rows[0]["GRIDREPORT"].ToString());
                }

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                dt.Dispose();
                Myconn.Close();
            }
        }

        /// <summary>
        /// Builds a string of decimal digits, one per position, each taken from four random bytes
        /// modulo 10. For example, length 4 gives something like "0372". Leading zeros are kept
        /// because the digits are appended as text.
        /// </summary>
        private string buildSessionPwd(int length)
        {
            StringBuilder sb = new StringBuilder();
            byte[] buffer = new byte[4];
            // RandomNumberGenerator supplies cryptographic random bytes, and four of them are
            // drawn for each digit.
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < length; i++)
                { 
                    rng.GetBytes(buffer);
                    // The modulo of a 32-bit value by 10 gives a digit from 0 to 9.
                    sb.Append(BitConverter.ToUInt32(buffer, 0) % 10);
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// Sets SESSIONPASSWORD on the solution table and returns the number of rows changed.
        /// NEWID() is evaluated per row, so each session gets its own value. With IsOnlyNull set,
        /// only rows whose password is an empty string are touched, so passwords already issued are
        /// kept.
        /// </summary>
        public int BuildeSessionPassword(Guid SolutionID,bool IsOnlyNull)
        {
            SqlData Myconn = new SqlData();
            try
            {
                
                string stName = SolutionID.ToString().ToUpper();
                string sessionPwd = buildSessionPwd(4);
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                if (IsOnlyNull)
                {
                    // Only the last four characters of a new GUID are used, with any 'O' replaced
                    // by 'M'.
                    Myconn.CreateCommandText(string.Format("UPDATE dbo.[{0}] SET SESSIONPASSWORD=REPLACE(right(NEWID(),4),'O','M') WHERE SESSIONPASSWORD=''", stName
                      , sessionPwd));
                }
                else
                {
                    Myconn.CreateCommandText(string.Format("UPDATE dbo.[{0}] SET SESSIONPASSWORD=REPLACE(right(NEWID(),4),'O','M') ", stName, sessionPwd));
                }
                // Returns the number of rows changed. For example, 30 when all 30 sessions of a
                // newly imported solution had empty passwords.
                return Myconn.ExecuteCommandNonQuery();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Gives one session the last eight characters of a new GUID as its password.
        /// </summary>
        public void BuildSessionPassword(Guid SolutionID,Guid sessionID)
        {
            SqlData Myconn = new SqlData();
            try
            {
                string stName = SolutionID.ToString().ToUpper();
                
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Overwrites any password this session already had. InsertNewSession calls this
                // right after creating the session.
                Myconn.CreateCommandText(string.Format("UPDATE dbo.[{0}] SET SESSIONPASSWORD=RIGHT(NEWID(),8) WHERE ID='{1}'", stName, sessionID));
                Myconn.ExecuteCommandNonQuery();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Returns the password stored for one session in the solution table, or "" when the row is
        /// missing.
        /// </summary>
        public string GetSessionPassword(Guid SolutionID,Guid sessionID)
        {
            SqlData Myconn = new SqlData();
            try
            {
                string stName = SolutionID.ToString().ToUpper();
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sql = string.Format("SELECT SESSIONPASSWORD FROM [{0}] WHERE ID='{1}'", stName, sessionID);
                Myconn.CreateCommandText(sql);
                string s = "";
                // The using block closes the reader even when reading throws.
                using (SqlDataReader sdr = Myconn.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        s = sdr["SESSIONPASSWORD"].ToString();
                    }
                    sdr.Close();
                    sdr.Dispose();
                }
                return s;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Finished (STATE=2) sessions only. Because the filter is on b.STATE, the left join
        /// behaves like an inner join.
        /// </summary>
        public static void GetSessionAllReportAnswerPaperNum(string conString,Guid solutionID, ref DataTable sessionDT)
        {
            SqlData Myconn = new SqlData();
            // sessionDT starts as a new empty table, and the query result then replaces it.
            sessionDT = new DataTable();
            try
            {
                Myconn.CustomConnecionString = conString;
                string stName = solutionID.ToString().ToUpper();
                // GRIDREPORT and STUDENTANSWER come back as stored, still compressed, so the
                // caller must decompress them.
                string sqlText = string.Format("SELECT a.ID,a.StudentNumber,a.GRIDREPORT,a.STUDENTANSWER,a.PAPERNUM FROM [{0}] a left join Session b ON a.ID=b.ID WHERE b.STATE=2", stName);
                sessionDT =  Myconn.ExecuteTSqlDataTable(sqlText);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Replaces one session's grid report with the report text in compressed form.
        /// </summary>
        public static void UpdateGridReport(string conString, Guid solutionID, Guid SessionID,string report)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                string stName = solutionID.ToString().ToUpper();
                string sqlText = string.Format("UPDATE [{0}] SET GridReport=@GridReport WHERE ID=@ID", stName);
                Myconn.CreateCommandText(sqlText);
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                Myconn.AddParameter("@GridReport", SqlDbType.Text, ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(report));
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        public static void UpdateSesRemark(string conString, Guid sID,string snum,string remark)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                string stName = sID.ToString().ToUpper();
                // Rows are matched by student number, not session ID, so every row with that
                // number in the solution table gets the remark.
                string sqlText = string.Format("UPDATE [{0}] SET REMARK=@remark WHERE StudentNumber=@snum", stName);
                Myconn.CreateCommandText(sqlText);
                Myconn.AddParameter("@remark", SqlDbType.VarChar, ParameterDirection.Input, remark);
                Myconn.AddParameter("@snum", SqlDbType.VarChar, ParameterDirection.Input, snum);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Overwrites the score, grid report and answer of one session in one batch. Returns true
        /// when any row changed.
        /// </summary>
        public bool SessionCopyByQtype(Guid SolutionID,Guid sID,float cuSum,string cuReport,string cuSA)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                string stName = SolutionID.ToString().ToUpper();
                string sqlText = "UPDATE [Session] SET [Score] = @Score WHERE ID=@ID;";
                // Both statements share @ID. The score goes to [Session], and the report and
                // answer go to the solution table.
                sqlText += string.Format("UPDATE [{0}] SET [GridReport] = @GridReport,[StudentAnswer] = @StudentAnswer WHERE ID=@ID", stName);
                Myconn.CreateCommandText(sqlText);
                Myconn.AddParameter("@Score", SqlDbType.Float, ParameterDirection.Input, cuSum);
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                // Report and answer are compressed, so GetSession and the grid readers can
                // decompress them.
                Myconn.AddParameter("@GridReport", SqlDbType.Text, ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(cuReport));
                Myconn.AddParameter("@StudentAnswer", SqlDbType.Text, ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(cuSA));

                return Myconn.ExecuteCommandNonQuery() > 0;
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Sets the marking state of one session in [Session], leaving the solution table
        /// untouched.
        /// </summary>
        public static void UpdateHandleState(string conString, Guid SessionID, short state)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                Myconn.CreateCommandText("UPDATE SESSION SET tHandleState=@state WHERE ID=@ID");
                Myconn.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, state);
                Myconn.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Copies every finished (STATE=2) session of a solution into the [SESSION] table of an
        /// Access file. Errors are reported only through InportError and are not rethrown to the
        /// caller.
        /// </summary>
        public void ExportToAccess(Guid solutionID,string accFilePath)
        {
            SqlData Myconn = new SqlData();
            try
            {
                int sessionCount = 0;
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                // The count feeds only BeforeInport and ListCount. The copy loop below does not
                // depend on it.
                Myconn.CreateCommandText(string.Format("SELECT COUNT(*) AS CC FROM [SESSION] WHERE EXAMSOLUTION='{0}' AND STATE=2", solutionID.ToString()));
                using (SqlDataReader sdr = Myconn.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        // COUNT(*) comes back from SQL Server as int, so the direct cast holds.
                        sessionCount = (int)sdr["CC"];
                    }
                    sdr.Close();
                    sdr.Dispose();
                }
                if (BeforeInport != null)
                {
                    BeforeInportEvent e = new BeforeInportEvent();
                    e.InportStudentCount = sessionCount;
                    BeforeInport(this, e);
                }
                Myconn.CreateCommandText(string.Format("SELECT a.ID,a.STUDENTNUMBER,a.EXAMSOLUTION,b.PAPERNUM,b.STARTTIME,b.LEFTTIME,a.STATE,a.SCORE,b.HANDLESCORE,b.GRIDREPORT,b.CLIENTIP," +
                    "b.CLIENTNAME,b.EXAMTIME,b.STUDENTANSWER,b.STUDENTCONTENT,a.THANDLEID,a.THANDLESTATE,b.CLIENTVERSION,b.PSSCORE,b.REMARK,a.SEQUENCE,b.SESSIONPASSWORD,b.SESCUSGRADE " +
                    "FROM [SESSION] a inner join [{0}] b ON a.ID=b.ID WHERE a.STATE=2", solutionID.ToString().ToUpper()));
                using (SqlDataReader srdr = Myconn.ExecuteCommandSqlDataReader())
                {
                    // The Access file must already contain a [SESSION] table with these columns.
                    OleDbConnection accConnecion = new OleDbConnection("PROVIDER=MICROSOFT.JET.OLEDB.4.0;DATA SOURCE=" + accFilePath);
                    accConnecion.Open();
                    OleDbCommand accCommand = accConnecion.CreateCommand();
                    // OleDb binds parameters by position, not by name. The parameters below must
                    // be added in the same order as the VALUES list.
                    accCommand.CommandText = "INSERT INTO [SESSION](ID,STUDENTNUMBER,EXAMSOLUTION,PAPERNUM,STARTTIME,LEFTTIME,STATE,SCORE,HANDLESCORE,GRIDREPORT,CLIENTIP," +
                                "CLIENTNAME,EXAMTIME,STUDENTANSWER,STUDENTCONTENT,THANDLEID,THANDLESTATE,CLIENTVERSION,PSSCORE,REMARK,SEQUENCE,SESSIONPASSWORD,SESCUSGRADE)" +
                                " VALUES(@ID,@STUDENTNUMBER,@EXAMSOLUTION,@PAPERNUM,@STARTTIME,@LEFTTIME,@STATE,@SCORE,@HANDLESCORE,@GRIDREPORT,@CLIENTIP,@CLIENTNAME," +
                                "@EXAMTIME,@STUDENTANSWER,@STUDENTCONTENT,@THANDLEID,@THANDLESTATE,@CLIENTVERSION,@PSSCORE,@REMARK,@SEQUENCE,@SESSIONPASSWORD,@SESCUSGRADE)";
                    accCommand.CommandType = CommandType.Text;
                    // The parameters are added once with placeholder values, and only their values
                    // change for each row.
                    OleDbParameter accParam = new OleDbParameter("@ID",OleDbType.Guid);
                    accParam.Value = Guid.Empty;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@STUDENTNUMBER", OleDbType.WChar);
                    accParam.Value = "";
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@EXAMSOLUTION", OleDbType.Guid);
                    accParam.Value = Guid.Empty;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@PAPERNUM", OleDbType.Double);
                    accParam.Value = 0;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@STARTTIME", OleDbType.Date);
                    accParam.Value = DateTime.Now;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@LEFTTIME", OleDbType.Double);
                    accParam.Value = 0;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@STATE", OleDbType.Integer);
                    accParam.Value = 0;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@SCORE", OleDbType.Double);
                    accParam.Value = 0;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@HANDLESCORE", OleDbType.Double);
                    accParam.Value = 0;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@GRIDREPORT", OleDbType.WChar);
                    accParam.Value = "";
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@CLIENTIP", OleDbType.WChar);
                    accParam.Value = "";
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@CLIENTNAME", OleDbType.WChar);
                    accParam.Value = "";
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@EXAMTIME", OleDbType.Double);
                    accParam.Value = 0;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@STUDENTANSWER", OleDbType.WChar);
                    accParam.Value = "";
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@STUDENTCONTENT", OleDbType.Binary);
                    // This placeholder is replaced for every row before any insert runs. A NULL
                    // STUDENTCONTENT arrives from the reader as DBNull.
                    accParam.Value = null;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@THANDLEID", OleDbType.Guid);
                    accParam.Value = Guid.Empty;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@THANDLESTATE", OleDbType.Integer);
                    accParam.Value = 0;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@CLIENTVERSION", OleDbType.WChar);
                    accParam.Value = "";
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@PSSCORE", OleDbType.Double);
                    accParam.Value = 0;
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@REMARK", OleDbType.WChar);
                    accParam.Value = "";
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@SEQUENCE", OleDbType.WChar);
                    accParam.Value = "";
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@SESSIONPASSWORD", OleDbType.WChar);
                    accParam.Value = "";
                    accCommand.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@SESCUSGRADE", OleDbType.Double);
                    accParam.Value = 0;
                    accCommand.Parameters.Add(accParam);


                    // One event object is reused for every row, and only InportCount advances.
                    InportingEvent e = new InportingEvent();
                    e.InportCount = 0;
                    e.ListCount = sessionCount;

                    while (srdr.Read())
                    {
                        // Values pass from the SQL reader without conversion, so a DBNull in the
                        // source becomes NULL in Access.
                        accCommand.Parameters["@ID"].Value = srdr["ID"];
                        accCommand.Parameters["@STUDENTNUMBER"].Value = srdr["STUDENTNUMBER"];
                        accCommand.Parameters["@EXAMSOLUTION"].Value = srdr["EXAMSOLUTION"];
                        accCommand.Parameters["@PAPERNUM"].Value = srdr["PAPERNUM"];
                        accCommand.Parameters["@STARTTIME"].Value = srdr["STARTTIME"];
                        accCommand.Parameters["@LEFTTIME"].Value = srdr["LEFTTIME"];
                        accCommand.Parameters["@STATE"].Value = srdr["STATE"];
                        accCommand.Parameters["@SCORE"].Value = srdr["SCORE"];
                        accCommand.Parameters["@HANDLESCORE"].Value = srdr["HANDLESCORE"];
                        accCommand.Parameters["@GRIDREPORT"].Value = srdr["GRIDREPORT"];
                        accCommand.Parameters["@CLIENTIP"].Value = srdr["CLIENTIP"];
                        accCommand.Parameters["@CLIENTNAME"].Value = srdr["CLIENTNAME"];
                        accCommand.Parameters["@EXAMTIME"].Value = srdr["EXAMTIME"];
                        accCommand.Parameters["@STUDENTANSWER"].Value = srdr["STUDENTANSWER"];
                        accCommand.Parameters["@STUDENTCONTENT"].Value = srdr["STUDENTCONTENT"];
                        accCommand.Parameters["@THANDLEID"].Value = srdr["THANDLEID"];
                        accCommand.Parameters["@THANDLESTATE"].Value = srdr["THANDLESTATE"];
                        accCommand.Parameters["@CLIENTVERSION"].Value = srdr["CLIENTVERSION"];
                        accCommand.Parameters["@PSSCORE"].Value = srdr["PSSCORE"];
                        accCommand.Parameters["@REMARK"].Value = srdr["REMARK"];
                        accCommand.Parameters["@SEQUENCE"].Value = srdr["SEQUENCE"];
                        accCommand.Parameters["@SESSIONPASSWORD"].Value = srdr["SESSIONPASSWORD"];
                        accCommand.Parameters["@SESCUSGRADE"].Value = srdr["SESCUSGRADE"];
                        // Each row is inserted on its own. A failed insert stops the export, with
                        // the earlier rows already in the file.
                        accCommand.ExecuteNonQuery();

                        // The count advances after the insert, so InportCount is the number of
                        // rows written so far.
                        e.InportCount++;
                        if (Inporting != null)
                        {
                            Inporting(this, e);
                        }
                    }
                    accConnecion.Close();
                    srdr.Close();
                    srdr.Dispose();
                }

                // On success InportError is raised with no ErrorInfo. Listeners use this as the
                // completion signal, so an empty ErrorInfo means success.
                if (InportError != null)
                {
                    InportError(this, new InportErrorEvent());
                }
            }
            catch (Exception er)
            {
                if (InportError != null)
                {
                    InportErrorEvent e = new InportErrorEvent();
                    e.ErrorInfo = er.Message;
                    InportError(this, e);
                }
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Writes sessions from an Access file back onto existing rows. It only updates; no session
        /// is inserted. Rows in [SESSION] are matched by solution and student number, and rows in
        /// the solution table by student number. Errors are reported only through InportError and
        /// are not rethrown.
        /// </summary>
        public void InportFromAccess(Guid solutionID, string accFilePath)
        {
            SqlData Myconn = new SqlData();
            try
            {
                //获得考生总数
                OleDbConnection accConnection = new OleDbConnection();
                accConnection.ConnectionString = "PROVIDER=MICROSOFT.JET.OLEDB.4.0;DATA SOURCE=" + accFilePath;
                accConnection.Open();
                int sessionCount = 0;
                OleDbCommand accCommand = accConnection.CreateCommand();
                // The count covers every row in the file, whatever solution each row belongs to.
                accCommand.CommandText = "SELECT COUNT(*) AS CC FROM [SESSION]";
                using (OleDbDataReader odr = accCommand.ExecuteReader())
                {
                    if (odr.Read())
                    {
                        // Jet returns COUNT(*) as a 32-bit integer, so the cast holds.
                        sessionCount = (int)odr["CC"];
                    }
                    odr.Close();
                }
                if (BeforeInport != null)
                {
                    BeforeInportEvent e = new BeforeInportEvent();
                    e.InportStudentCount = sessionCount;
                    BeforeInport(this, e);
                }
                // Every Access row is read. A row whose EXAMSOLUTION differs from solutionID
                // changes no [Session] row, but it still updates that student's row in this
                // solution's table.
                accCommand.CommandText = "SELECT * FROM [SESSION]";
                using (OleDbDataReader odr = accCommand.ExecuteReader())
                {
                    Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                    // Both statements run as one batch per Access row and share the same parameter
                    // values.
                    string sqlString = "UPDATE [SESSION] SET STATE=@STATE,SCORE=@SCORE,THANDLEID=@THANDLEID,THANDLESTATE=@THANDLESTATE,SEQUENCE=@SEQUENCE "
                                     + "WHERE EXAMSOLUTION=@EXAMSOLUTION AND STUDENTNUMBER=@STUDENTNUMBER;";
                    sqlString += string.Format("UPDATE [{0}] SET PAPERNUM=@PAPERNUM,STARTTIME=@STARTTIME,LEFTTIME=@LEFTTIME,HANDLESCORE=@HANDLESCORE,"
                               + "GRIDREPORT=@GRIDREPORT,CLIENTIP=@CLIENTIP,CLIENTNAME=@CLIENTNAME,EXAMTIME=@EXAMTIME,STUDENTANSWER=@STUDENTANSWER,"
                               + "STUDENTCONTENT=@STUDENTCONTENT,CLIENTVERSION=@CLIENTVERSION,PSSCORE=@PSSCORE,REMARK=@REMARK,SESSIONPASSWORD=@SESSIONPASSWORD,"
                               + "SESCUSGRADE=@SESCUSGRADE WHERE STUDENTNUMBER=@STUDENTNUMBER;", solutionID.ToString().ToUpper());
                    Myconn.CreateCommandText(sqlString);
                    SqlParameter sqlParam = new SqlParameter("@ID", SqlDbType.UniqueIdentifier);
                    sqlParam.Value = Guid.Empty;
                    Myconn.AddParameter(sqlParam);
                    // Values longer than the declared sizes (20, 50, 8) are cut to that length
                    // when sent.
                    sqlParam = new SqlParameter("@STUDENTNUMBER", SqlDbType.VarChar, 20);
                    sqlParam.Value = "";
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@EXAMSOLUTION", SqlDbType.UniqueIdentifier);
                    sqlParam.Value = Guid.Empty;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@PAPERNUM", SqlDbType.BigInt);
                    sqlParam.Value = 0;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@STARTTIME", SqlDbType.DateTime);
                    sqlParam.Value = DateTime.Now;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@LEFTTIME", SqlDbType.BigInt);
                    sqlParam.Value = 0;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@STATE", SqlDbType.SmallInt);
                    sqlParam.Value = 0;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@SCORE", SqlDbType.Float);
                    sqlParam.Value = 0;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@HANDLESCORE", SqlDbType.Float);
                    sqlParam.Value = 0;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@GRIDREPORT", SqlDbType.Text);
                    sqlParam.Value = "";
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@CLIENTIP", SqlDbType.VarChar, 20);
                    sqlParam.Value = "";
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@CLIENTNAME", SqlDbType.VarChar, 50);
                    sqlParam.Value = "";
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@EXAMTIME", SqlDbType.BigInt);
                    sqlParam.Value = 0;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@STUDENTANSWER", SqlDbType.Text);
                    sqlParam.Value = "";
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@STUDENTCONTENT", SqlDbType.Image);
                    sqlParam.Value = null;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@THANDLEID", SqlDbType.UniqueIdentifier);
                    sqlParam.Value = Guid.Empty;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@THANDLESTATE", SqlDbType.SmallInt);
                    sqlParam.Value = 0;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@CLIENTVERSION", SqlDbType.VarChar, 20);
                    sqlParam.Value = "";
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@PSSCORE", SqlDbType.Float);
                    sqlParam.Value = 0;
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@REMARK", SqlDbType.NVarChar, 20);
                    sqlParam.Value = "";
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@SEQUENCE", SqlDbType.NVarChar, 20);
                    sqlParam.Value = "";
                    Myconn.AddParameter(sqlParam);
                    sqlParam = new SqlParameter("@SESSIONPASSWORD", SqlDbType.VarChar, 8);
                    sqlParam.Value = "";
                    Myconn.AddParameter(sqlParam);

                    sqlParam = new SqlParameter("@SESCUSGRADE", SqlDbType.Float);
                    sqlParam.Value = 0;
                    Myconn.AddParameter(sqlParam);

                    InportingEvent e = new InportingEvent();
                    e.InportCount = 0;
                    e.ListCount = sessionCount;
                    // The event object is shared across rows; InportCount goes from 1 up to the
                    // row count.
                    while (odr.Read())
                    {
                        // Each Access row supplies all the values before the batch runs.
                        Myconn.EditParameterValue("@ID", odr["ID"]);
                        Myconn.EditParameterValue("@STUDENTNUMBER", odr["STUDENTNUMBER"]);
                        Myconn.EditParameterValue("@EXAMSOLUTION", odr["EXAMSOLUTION"]);
                        Myconn.EditParameterValue("@PAPERNUM", odr["PAPERNUM"]);
                        Myconn.EditParameterValue("@STARTTIME", odr["STARTTIME"]);
                        Myconn.EditParameterValue("@LEFTTIME", odr["LEFTTIME"]);
                        Myconn.EditParameterValue("@STATE", odr["STATE"]);
                        Myconn.EditParameterValue("@SCORE", odr["SCORE"]);
                        Myconn.EditParameterValue("@HANDLESCORE", odr["HANDLESCORE"]);
                        Myconn.EditParameterValue("@GRIDREPORT", odr["GRIDREPORT"]);
                        Myconn.EditParameterValue("@CLIENTIP", odr["CLIENTIP"]);
                        Myconn.EditParameterValue("@CLIENTNAME", odr["CLIENTNAME"]);
                        Myconn.EditParameterValue("@EXAMTIME", odr["EXAMTIME"]);
                        Myconn.EditParameterValue("@STUDENTANSWER", odr["STUDENTANSWER"]);
                        Myconn.EditParameterValue("@STUDENTCONTENT", odr["STUDENTCONTENT"]);
                        Myconn.EditParameterValue("@THANDLEID", odr["THANDLEID"]);
                        Myconn.EditParameterValue("@THANDLESTATE", odr["THANDLESTATE"]);
                        Myconn.EditParameterValue("@CLIENTVERSION", odr["CLIENTVERSION"]);
                        Myconn.EditParameterValue("@PSSCORE", odr["PSSCORE"]);
                        Myconn.EditParameterValue("@REMARK", odr["REMARK"]);
                        Myconn.EditParameterValue("@SEQUENCE", odr["SEQUENCE"]);
                        Myconn.EditParameterValue("@SESSIONPASSWORD", odr["SESSIONPASSWORD"]);
                        Myconn.EditParameterValue("@SESCUSGRADE", odr["SESCUSGRADE"]);
                        // A failing row stops the import. Earlier rows are already written, and
                        // listeners get the error through InportError.
                        Myconn.ExecuteCommand();
                        e.InportCount++;
                        if (Inporting != null)
                        {
                            Inporting(this, e);
                        }
                    }

                    odr.Close();
                    odr.Dispose();
                }
                accConnection.Close();
                // Success is signalled through InportError with an empty ErrorInfo, as in the
                // export.
                if (InportError != null)
                {
                    InportError(this, new InportErrorEvent());
                }
            }
            catch (Exception er)
            {
                if (InportError != null)
                {
                    InportErrorEvent e = new InportErrorEvent();
                    e.ErrorInfo = er.Message;
                    InportError(this, e);
                }
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Finds sessions whose paper data contains the question ID as text, for the given
        /// solution.
        /// </summary>
        public void GetHandleSessionFromQuestionID(Guid SolutionID,Guid questionID,ref List<HandleSessionInfo> handleSessionList)
        {
            handleSessionList = new List<HandleSessionInfo>();
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                // The question ID is matched as lower-case GUID text anywhere inside PAPERDATA,
                // and the solution through the source's ID column.
                Myconn.CreateCommandText(string.Format("SELECT * FROM FINDSESSIONFROMQUESTIONID WHERE PAPERDATA LIKE '%{0}%' AND ID='{1}'", 
                     questionID,SolutionID));
                using (SqlDataReader sdr = Myconn.ExecuteCommandSqlDataReader())
                {
                    while (sdr.Read())
                    {
                        HandleSessionInfo handleSession = new HandleSessionInfo();
                        // Report and answer are decompressed with no fallback, while the handle
                        // report and the paper data are read as stored.
                        handleSession.GridReport = Encryption.Compress.ZipComress.DeCompressString(sdr["GRIDREPORT"].ToString());
                        handleSession.HandleReport = sdr["HANDLEREPORT"].ToString();
                        // Convert.ToDecimal throws on DBNull, so every matching row needs both
                        // HANDLESCORE and SCORE.
                        handleSession.HandleScore = Convert.ToDecimal(sdr["HANDLESCORE"]);
                        handleSession.PaperData = sdr["PAPERDATA"].ToString();
                        handleSession.PaperNumber = Convert.ToInt64(sdr["PAPERNUM"]);
                        handleSession.Score = Convert.ToDecimal(sdr["SCORE"]);
                        // The source's ID column holds the solution and SESSIONID holds the
                        // session. Both are cast directly, so they must come back as
                        // uniqueidentifier.
                        handleSession.SolutionID = (Guid)sdr["ID"];
                        handleSession.SessionID = (Guid)sdr["SESSIONID"];
                        handleSession.StudentAnswer = Encryption.Compress.ZipComress.DeCompressString(sdr["STUDENTANSWER"].ToString());
                        handleSessionList.Add(handleSession);
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
        /// <summary>
        /// Writes a handle report and score for one session to [session] by session ID. The report
        /// is stored as given, without compression, which matches how
        /// GetHandleSessionFromQuestionID reads HANDLEREPORT.
        /// </summary>
        public void UpdateHandleSession(HandleSessionInfo hsi)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                Myconn.CreateCommandText("UPDATE [session] SET HANDLEREPORT=@handlereport,HANDLESCORE=@handlescore WHERE ID=@sessionid");
                Myconn.AddParameter("@handlereport", SqlDbType.Text, ParameterDirection.Input, hsi.HandleReport);
                // The score is held as a decimal but sent as a Float parameter.
                Myconn.AddParameter("@handlescore", SqlDbType.Float, ParameterDirection.Input, hsi.HandleScore);
                Myconn.AddParameter("@sessionid", SqlDbType.UniqueIdentifier, ParameterDirection.Input, hsi.SessionID);
                Myconn.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }

        /// <summary>
        /// Gives two parallel lists for finished sessions: ReportList[i] belongs to StuNumList[i].
        /// </summary>
        public void GetStudentReport(Guid SolutionID, ref List<string> ReportList, ref List<string> StuNumList)
        {
            SqlData Myconn = new SqlData();
            DataTable dt = new DataTable();
            ReportList = new List<string>();
            StuNumList = new List<string>();
            try
            {
                Myconn.CustomConnecionString = m_InfoDataBaseConnectionString;
                string stName = SolutionID.ToString().ToUpper();
                // Only finished (STATE=2) sessions are read, in whatever order the server returns
                // them.
                string sqlText = string.Format("SELECT b.GridReport,b.StudentNumber FROM SESSION a inner join [{0}] b on a.ID=b.ID WHERE  a.STATE=2", stName);
                dt = Myconn.ExecuteTSqlDataTable(sqlText);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    { 
                        // Columns are read by position: column 0 is the compressed report and
                        // column 1 the student number.
                        string grid = Encryption.Compress.ZipComress.DeCompressString(dr[0].ToString());
                        ReportList.Add(grid);
                        string stu = dr[1].ToString();
                        StuNumList.Add(stu);
                    }

                }

            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
                dt.Dispose();
            }
        }
        /// <summary>
        /// The score is written into the SQL text using the current culture's number format.
        /// </summary>
        public static void UpdateJKScore(string conString,Guid solutionID,Guid sID,float sScore)
        {
            SqlData Myconn = new SqlData();
            try
            {
                Myconn.CustomConnecionString = conString;
                string stName = solutionID.ToString().ToUpper();
                // The score and the session ID go into the SQL text, and only [Session] is
                // changed.
                string sqlText = string.Format("UPDATE Session SET Score = {0} WHERE ID = '{1}';",sScore,sID.ToString());
                Myconn.ExecuteTSql(sqlText);
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                Myconn.Close();
            }
        }
    }
}
