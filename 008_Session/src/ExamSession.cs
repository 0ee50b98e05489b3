/*
 * Reads and writes exam and homework sessions in two stores: a SQL Server database reached through
 * SqlData, and a local SQLite file reached through SQLiteData. Each solution keeps its per-student
 * answer rows in its own table, named after the solution GUID and usually upper-cased, next to a
 * shared Session table that holds state, score and sequence. Most methods either pass that table
 * name as @TableName or splice it into the SQL text. Every method creates its own helper, builds
 * one command, runs it and closes the helper in finally, so no connection outlives a call. Batch
 * methods report progress through the BeforeInport, Inporting and InportError events, and answers
 * and grid reports are stored compressed with ZipComress and expanded when read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SQLite;
using DataAccessLayer;
using System.Linq;
using System.Text;
using Encryption.Compress;
using System.Data.OleDb;

namespace Session
{
    /// <summary>
    /// Each instance is built for one store. The one-argument constructor sets only the server
    /// connection string, which instance methods use when they create a SqlData. The two-argument
    /// constructor sets only the local connection string and code, which the SQLiteData methods
    /// use. Calling a method of the other kind therefore runs with a null connection string. Static
    /// methods ignore both fields and take their connection string as an argument.
    /// </summary>
    public class ExamSession
    {
        /// <summary>
        /// Use this constructor for the server-side instance methods; both local fields stay null.
        /// </summary>
        public ExamSession(string InfoDBConString)
        {
            m_InfoDataBaseConnectionString = InfoDBConString;
        }
        /// <summary>
        /// Both values go unchanged into every SQLiteData that the local methods create.
        /// </summary>
        public ExamSession(string localDBConString, string localDBCode)
        {
            m_LocalDBConString = localDBConString;
            m_LocalDBcode = localDBCode;
        }
        /// <summary>
        /// Blanks the server connection string when the object is collected; there is no connection
        /// to release, because each method closes its own helper.
        /// </summary>
        ~ExamSession()
        {
            m_InfoDataBaseConnectionString = "";
        }
        /// <summary>
        /// m_InfoDataBaseConnectionString is assigned to SqlData.CustomConnecionString.
        /// m_LocalDBConString and m_LocalDBcode are the two arguments of every SQLiteData
        /// constructor in this class.
        /// </summary>
        private string m_InfoDataBaseConnectionString, m_LocalDBConString,m_LocalDBcode;

        /// <summary>
        /// Raised once before a batch starts. InportStudentCount holds the number of items about to
        /// be processed, which is either the list size or a counted number of rows.
        /// </summary>
        public event BeforeInportEventHadler BeforeInport;
        /// <summary>
        /// Raised after each processed item. InportCount is a running count starting at 1 and
        /// ListCount is the batch size, so a handler can show InportCount of ListCount.
        /// </summary>
        public event InportingEventHadler Inporting;
        /// <summary>
        /// Raised with the exception message when a batch fails. The two Access methods also raise
        /// it after success with ErrorInfo left unset, so handlers must check ErrorInfo before
        /// treating it as an error.
        /// </summary>
        public event InportErrorEventHadler InportError;


        /// <summary>
        /// Registers a homework attempt on the server through WorkDataListCreate. Only the attempt
        /// ID and its session are sent; the start time is not, unlike HomeWorkLocalAdd.
        /// </summary>
        public void HomeWorkAdd(HomeWorkInfo hwi)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("WorkDataListCreate");
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, hwi.ID);
                per.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, hwi.sessionID);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                // The catch only rethrows; the finally block below is what guarantees the helper
                // is closed. Every method in this class follows the same pattern.
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Writes the attempt, including its start time, into the local SQLite WorkDataList with a
        /// plain INSERT, so each call adds a new row.
        /// </summary>
        public void HomeWorkLocalAdd(HomeWorkInfo hwi)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = "INSERT INTO [WorkDataList]([ID],[sessionID],[startTime]) VALUES(@ID,@sessionID,@sTime)";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@ID", DbType.Guid, hwi.ID);
                per.AddParameter("@sessionID", DbType.Guid, hwi.sessionID);
                per.AddParameter("@sTime", DbType.DateTime, hwi.startTime);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Returns the count that WorkDataGetTimes reports for a session, read from the sName
        /// column of the first row. With no row the result stays 0, and a value that is not numeric
        /// makes int.Parse throw.
        /// </summary>
        public int HomeWorkGetTimes(Guid sessionID)
        {
            int count = 0;
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("WorkDataGetTimes");
                per.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sessionID);
                using (SqlDataReader sdr = per.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        count = int.Parse(sdr["sName"].ToString());
                    }
                }
                return count;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        public int HomeWorkGetFinalTime(Guid sessionID, ref HomeWorkInfo hwi)
        {
            int time = 0;
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("WorkDataGetFinalTime");
                per.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sessionID);
                // The 0 is only a placeholder; the value the procedure writes replaces it.
                per.AddParameter("@answerTime", SqlDbType.Int, ParameterDirection.Output, time);
                DataTable dt = per.ExecuteCommandDataTable();
                if (dt.Rows.Count > 0)
                {
                    hwi.ID = new Guid(dt.Rows[0]["ID"].ToString());
                    // ToString of DBNull is the empty string, so this test covers a NULL column as
                    // well as an empty one.
                    if (dt.Rows[0]["endTime"] == null || string.IsNullOrEmpty(dt.Rows[0]["endTime"].ToString()))
                    {
                        hwi.endTime = DateTime.Today;
                    }
                    else
                    {
                        DateTime.TryParse(dt.Rows[0]["endTime"].ToString(),out hwi.endTime);
                    }
                    DateTime.TryParse(dt.Rows[0]["SERVERTIME"].ToString(),out hwi.serverTime);
                }
                // SqlClient fills output parameters only after the results have been consumed, so
                // this read has to stay after ExecuteCommandDataTable.
                time = int.Parse(per.GetParameterValue("@answerTime").ToString());
                return time;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Same shape as HomeWorkGetFinalTime but calls WorkDataGetFinal, and it first resets
        /// hwi.ID to Guid.Empty. The returned time is clamped to at least 1: an output of 0 or -5
        /// becomes 1, while 37 is returned as 37.
        /// </summary>
        public int HomeWorkGetFinal(Guid sessionID, ref HomeWorkInfo hwi)
        {
            int time = 0;
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("WorkDataGetFinal");
                per.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sessionID);
                per.AddParameter("@answerTime", SqlDbType.Int, ParameterDirection.Output, time);
                DataTable dt = per.ExecuteCommandDataTable();
                // Resetting before the read means an empty result shows up as Guid.Empty rather
                // than as an ID the caller left in hwi.
                hwi.ID = Guid.Empty;
                if (dt.Rows.Count > 0)
                {
                    hwi.ID = new Guid(dt.Rows[0]["ID"].ToString());
                    if (dt.Rows[0]["endTime"] == null || string.IsNullOrEmpty(dt.Rows[0]["endTime"].ToString()))
                    {
                        hwi.endTime = DateTime.Today;
                    }
                    else
                    {
                        DateTime.TryParse(dt.Rows[0]["endTime"].ToString(), out hwi.endTime);
                    }
                    DateTime.TryParse(dt.Rows[0]["SERVERTIME"].ToString(), out hwi.serverTime);
                }
                time = int.Parse(per.GetParameterValue("@answerTime").ToString());
                if (time<=0)
                {
                    time = 1;
                }
                return time;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Appends one score per row returned by WorkDataListSelect to the caller's list, which
        /// must already exist and is not cleared first. A NULL or empty score becomes 0.0. Any
        /// other score is rounded to one decimal, so 87.46 becomes 87.5 and 90 stays 90.
        /// </summary>
        public void HomeWorkListGet(Guid sessionID, ref List<float> scorelist)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("WorkDataListSelect");
                per.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sessionID);
                using (SqlDataReader sdr = per.ExecuteCommandSqlDataReader())
                {
                    while (sdr.Read())
                    {
                        if (sdr["score"] == null || string.IsNullOrEmpty(sdr["score"].ToString()))
                        {
                            scorelist.Add(0.0f);
                        }
                        else
                        {
                            float sum = float.Parse(sdr["score"].ToString());
                            // Formatting with "0.0" and parsing the result back is what rounds the
                            // score to a tenth.
                            scorelist.Add(float.Parse(sum.ToString("0.0")));
                        }
                    }
                }  
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Stores the score of a graded attempt through WorkDataEdit, keyed by attempt ID and
        /// session.
        /// </summary>
        public void HomeWorkEdit(HomeWorkInfo hwi)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("WorkDataEdit");
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, hwi.ID);
                per.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, hwi.sessionID);
                per.AddParameter("@score", SqlDbType.Float, ParameterDirection.Input, hwi.score);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        public void ModifySequence(Guid SolutionID, Guid sID, string sequence, string comment)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("ModifySequence");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, SolutionID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                per.AddParameter("@sequence", SqlDbType.NVarChar, ParameterDirection.Input, sequence);
                per.AddParameter("@comment", SqlDbType.NVarChar, ParameterDirection.Input, comment);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Creates a session for each item in sil and writes a matching empty student log.
        /// Afterwards it gives a password to every row of the solution table whose password is
        /// still empty. Both commands are prepared once with placeholder values, and only the
        /// parameter values change per item, so every parameter a procedure needs must be added
        /// before the loop. LeftTime, ClientIP and ClientName keep their placeholders (0 and empty)
        /// for every item. A failure raises InportError with the message and is then rethrown; the
        /// progress window is closed in finally either way.
        /// </summary>
        public void InsertNewSessions(ref List<SessionInfo> sil, bool sameState)
        {
            SqlData per = new SqlData();
            SqlData staLog = new SqlData();

            try
            {
                // The progress window opens before any database work, so CloseProcessUI in finally
                // always has a window to close.
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                staLog.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("CreateNewSession");
                // Placeholder values; EditParameter replaces them for each item.
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                per.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, "");
                per.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, 0);
                per.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, "");
                per.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, "");
                per.AddParameter("@Sequence", SqlDbType.NVarChar, ParameterDirection.Input, "");
                per.AddParameter("@Remark", SqlDbType.NVarChar, ParameterDirection.Input, "");
                // sameState is the same for the whole batch, so it is set here and never edited in
                // the loop.
                per.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, sameState);

                staLog.CreateCommand("STLogCreateNull");
                staLog.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                staLog.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                staLog.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);

                if (BeforeInport!=null)
                {
                    BeforeInportEvent eventInfo = new BeforeInportEvent();
                    eventInfo.InportStudentCount = sil.Count;
                    BeforeInport(this,eventInfo);
                }

                int sum = 0;
                Guid ssID = Guid.Empty;
                foreach (SessionInfo si in sil)
                {
                    per.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                    // Apostrophes are removed from the student number stored with the session. The
                    // log below receives the number unchanged, so a number containing an
                    // apostrophe is stored in two different forms.
                    per.EditParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber.Replace("'", ""));
                    per.EditParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);
                    // The table name is the solution GUID upper-cased, the same form passed as
                    // @TableName throughout this class.
                    per.EditParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, si.ExamSolution.ToString().ToUpper());
                    per.EditParameter("@Sequence", SqlDbType.NVarChar, ParameterDirection.Input, si.Sequence);
                    per.EditParameter("@Remark", SqlDbType.NVarChar, ParameterDirection.Input, si.Remark.Replace("'", ""));

                    per.ExecuteCommand();

                    staLog.EditParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                    staLog.EditParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    staLog.EditParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);

                    // A failing log write is swallowed, so the import goes on; the session row
                    // written just above is kept.
                    try
                    {
                        staLog.ExecuteCommand();
                    }
                    catch (Exception)
                    {

                    }

                    // Remembers the solution of the last item; the password step after the loop
                    // uses only this one, so sessions of other solutions in the same batch get no
                    // password from this call. With an empty list the value stays Guid.Empty.
                    ssID = si.ExamSolution;
                    sum++;
                    if (Inporting!=null)
                    {
                        InportingEvent eventInfo = new InportingEvent();
                        eventInfo.InportCount = sum;
                        eventInfo.ListCount = sil.Count;
                        Inporting(this,eventInfo);
                    }
                }

                // IsOnlyNull=true limits the update to rows whose SESSIONPASSWORD is the empty
                // string, so passwords set by earlier imports are kept.
                BuildeSessionPassword(ssID,true);
            }
            catch (Exception e)
            {
                if (InportError!=null)
                {
                    InportErrorEvent eventInfo = new InportErrorEvent();
                    eventInfo.ErrorInfo = e.Message;
                    InportError(this,eventInfo);
                    
                }
                throw e;
            }
            finally
            {
                per.CloseProcessUI();                  
                per.Close();
                staLog.Close();
            }
        }

        /// <summary>
        /// Runs one T-SQL batch that makes sure the student has a row with the given session ID in
        /// the solution table. If the student number is missing, a blank row is inserted with paper
        /// number, left time and exam time set to 0. If the row exists under another ID, that row's
        /// ID is rewritten. The final DELETE is a separate statement, so it always runs and removes
        /// every row whose student number is no longer in Session for this solution.
        /// </summary>
        public void RepairSolutionExamData(Guid SolutionID,Guid SessionID, string studentNumber)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("校验...");
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                // The solution GUID is formatted into the table name and the ExamSolution literal;
                // the student number and session ID are passed as parameters.
                string cmdText = string.Format("IF NOT EXISTS(SELECT StudentNumber FROM [dbo].[{0}] WHERE StudentNumber=@StudentNumber) INSERT INTO[dbo].[{0}]([ID],[StudentNumber],[PaperNum],[StartTime],[LeftTime],[GridReport], [ClientIP],[ClientName],[ExamTime],[StudentAnswer],[StudentContent],[Remark])  VALUES(@ID, @StudentNumber, 0, null, 0, null, '', '', '0', '', null, ''); ELSE IF NOT EXISTS(select ID from[dbo].[{0}] where ID=@ID)  UPDATE[{0}] SET ID=@ID WHERE StudentNumber=@StudentNumber;  ELSE  PRINT 'right'; DELETE FROM [{0}] WHERE StudentNumber NOT IN(SELECT StudentNumber FROM Session WHERE ExamSolution='{0}');",SolutionID);
                per.CreateCommandText(cmdText);
                per.AddParameter("@ID",SqlDbType.UniqueIdentifier,ParameterDirection.Input, SessionID);
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input,studentNumber);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Assigns each item's exercise (its ExamSolution) to the item's student through
        /// ExerciseAssign, using the item's Remark with apostrophes removed as the comment. The
        /// command is prepared once and edited per item, as in InsertNewSessions, with the same
        /// sequence of BeforeInport, Inporting and InportError events. No passwords are generated
        /// here.
        /// </summary>
        public void ExerciseAssign(ref List<SessionInfo> sil)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("ExerciseAssign");
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                per.AddParameter("@EID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                per.AddParameter("@Comment", SqlDbType.VarChar, ParameterDirection.Input, "");

                if (BeforeInport != null)
                {
                    BeforeInportEvent eventInfo = new BeforeInportEvent();
                    eventInfo.InportStudentCount = sil.Count;
                    BeforeInport(this, eventInfo);
                }

                int sum = 0;
                foreach (SessionInfo si in sil)
                {
                    per.EditParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    per.EditParameter("@EID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);
                    per.EditParameter("@Comment", SqlDbType.VarChar, ParameterDirection.Input, si.Remark.Replace("'", ""));

                    per.ExecuteCommand();

                    sum++;
                    if (Inporting!=null)
                    {
                        InportingEvent eventInfo = new InportingEvent();
                        eventInfo.InportCount = sum;
                        eventInfo.ListCount = sil.Count;
                        Inporting(this,eventInfo);
                    }
                }
            }
            catch (Exception e)
            {
                if (InportError != null)
                {
                    InportErrorEvent eventInfo = new InportErrorEvent();
                    eventInfo.ErrorInfo = e.Message;
                    InportError(this, eventInfo);

                }
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Saves one answer file for a student's question through SessionFileEdit, sending the
        /// bytes as an Image parameter. The row is identified by session, student number, solution,
        /// question and file number.
        /// </summary>
        public static void SessionFileEdit(string conString, SessionFile sf,byte[] fileContent)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("SessionFileEdit");
                per.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.sessionID);
                per.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, sf.studentNumber);
                per.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.solutionID);
                per.AddParameter("@questionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.questionID);
                per.AddParameter("@questionType", SqlDbType.VarChar, ParameterDirection.Input, sf.questionType);
                per.AddParameter("@fileNumber", SqlDbType.VarChar, ParameterDirection.Input, sf.fileNumber);
                per.AddParameter("@fileRemark", SqlDbType.Text, ParameterDirection.Input, sf.fileRemark);
                per.AddParameter("@leTime", SqlDbType.DateTime, ParameterDirection.Input, sf.lastEditTime);
                per.AddParameter("@fileContent", SqlDbType.Image, ParameterDirection.Input, fileContent);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Reads back a file stored by SessionFileEdit. fileContent is set to null both when no row
        /// matches and when the column is NULL, so a caller cannot tell those two cases apart.
        /// </summary>
        public static void SessionFileGet(string conString, SessionFile sf, ref byte[] fileContent)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("SessionFileGet");
                per.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.sessionID);
                per.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, sf.studentNumber);
                per.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.solutionID);
                per.AddParameter("@questionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sf.questionID);
                per.AddParameter("@fileNumber", SqlDbType.VarChar, ParameterDirection.Input, sf.fileNumber);
                DataTable dt = per.ExecuteCommandDataTable();
                if (dt.Rows.Count>0)
                {
                    if (dt.Rows[0]["fileContent"]==DBNull.Value)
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
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// SQLite counterpart of SessionFileGet. In the local SessionFile table the session key
        /// column is named sesionID; the null rules are the same.
        /// </summary>
        public void LocalSessionFileGet(SessionFile sf, ref byte[] fileContent)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = "SELECT fileContent FROM [SessionFile] WHERE sesionID=@sessionID AND studentNumber=@studentNumber AND solutionID=@solutionID AND questionID=@questionID AND fileNumber=@fileNumber";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@sessionID", DbType.Guid, sf.sessionID);
                per.AddParameter("@studentNumber", DbType.String, sf.studentNumber);
                per.AddParameter("@solutionID", DbType.Guid, sf.solutionID);
                per.AddParameter("@questionID", DbType.Guid, sf.questionID);
                per.AddParameter("@fileNumber", DbType.String, sf.fileNumber);
                DataTable dt = per.ExecuteCommandDataTable();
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
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Removes the server files of one student in one session through SessionFileDel.
        /// </summary>
        public void SessionFileDel(Guid sessionID, string studentNumber)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("SessionFileDel");
                per.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sessionID);
                per.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Replaces resultList with a new list holding each row's tgGradeResult text in the order
        /// returned. An empty result gives an empty list, never null.
        /// </summary>
        public static void TeacherGradeGet(string conString, Guid sID, ref List<string> resultList)
        {
            resultList = new List<string>();
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("TeacherGradeGet");
                per.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                DataTable dt = per.ExecuteCommandDataTable();
                if (dt.Rows.Count>0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        resultList.Add(dr["tgGradeResult"].ToString());
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Deletes each listed session through DeleteSession, passing the upper-cased table name,
        /// the student number and the solution for each item. AllState is fixed for the whole
        /// batch. No events are raised, and the loop stops at the first failing item.
        /// </summary>
        public void DeleteSession(ref List<SessionInfo> sil,bool AllState)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("DeleteSession");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, "");
                per.AddParameter("@StudentNumber",SqlDbType.VarChar, ParameterDirection.Input, "");
                per.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                per.AddParameter("@allState", SqlDbType.Bit, ParameterDirection.Input, AllState);
                foreach (SessionInfo si in sil)
                {
                    per.EditParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, si.ExamSolution.ToString().ToUpper());
                    per.EditParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    per.EditParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);
                    per.ExecuteCommand();
                }
                
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Cancels each item's exercise assignment through ExerciseCancel, keyed by student number
        /// and exercise ID. The loop stops at the first failing item.
        /// </summary>
        public void CancelExercise(ref List<SessionInfo> sil)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("ExerciseCancel");
                per.AddParameter("@sNum", SqlDbType.VarChar, ParameterDirection.Input, "");
                per.AddParameter("@eID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                foreach (SessionInfo si in sil)
                {
                    per.EditParameter("@sNum", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    per.EditParameter("@eID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ExamSolution);
                    per.ExecuteCommand();
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Counts all sessions of a solution, in any state, and writes the number into Count. Count
        /// is set to -1 first and still holds -1 if the query throws before the assignment.
        /// </summary>
        public void GetSessionCount(Guid SolutionID,ref int Count)
        {
            SqlData per = new SqlData();
            Count = -1;
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                DataTable dt = per.ExecuteTSqlDataTable("SELECT COUNT(0) FROM [Session] WHERE EXAMSOLUTION='" + SolutionID.ToString() + "'");
                Count = int.Parse(dt.Rows[0][0].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Replaces dict with a map from student number to session ID for one solution, read in
        /// ascending student-number order. Dictionary.Add throws when a student number appears
        /// twice, so a duplicate session for one student stops the read.
        /// </summary>
        public void GetSessionIDStuNumber(Guid SolutionID,ref Dictionary<string,Guid> dict)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommandText("SELECT [ID],[StudentNumber] FROM SESSION WHERE ExamSolution=@ExamSolution ORDER BY StudentNumber ASC");
                per.AddParameter("@ExamSolution",SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                SqlDataReader sdr = per.ExecuteCommandSqlDataReader();
                dict = new Dictionary<string, Guid>();
                while (sdr.Read())
                {
                    dict.Add(sdr["StudentNumber"].ToString(),(Guid)sdr["ID"]);
                }
                sdr.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Writes a count as text. With done set, only sessions in State 2 are counted; otherwise
        /// all sessions of the solution are counted. count starts as the empty string and would
        /// only stay empty if no row were read, which a COUNT query never causes.
        /// </summary>
        public void GetSessionCount(Guid SolutionID, bool done, ref string count)
        {
            count = "";
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlCmd = "";
                if (done)
                {
                    sqlCmd = "select COUNT(*) as count from Session where ExamSolution=@solutionID and State = 2";
                }
                else
                {
                    sqlCmd = "select COUNT(*) as count from Session where ExamSolution=@solutionID";
                }
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                SqlDataReader sdr = per.ExecuteCommandSqlDataReader();
                if (sdr.Read())
                {
                    count = sdr["count"].ToString();
                }
                sdr.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Returns the earliest and latest StartTime in the solution table as "min,max", skipping
        /// rows whose StartTime equals the empty string. When no row qualifies, MIN and MAX are
        /// NULL and the result is just ",". SolutionID is used as the table name exactly as passed,
        /// without upper-casing.
        /// </summary>
        public void GetSessionStartTime(string SolutionID, ref string starttime)
        {
            starttime = "";
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommandText(string.Format("select min(StartTime) min,max(StartTime) max from [{0}] where StartTime <> ''",SolutionID));
                SqlDataReader sdr = per.ExecuteCommandSqlDataReader();
                if (sdr.Read())
                {
                    starttime = sdr["min"].ToString() + "," + sdr["max"].ToString();
                }
                sdr.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Loads the sessions of a solution that are still in State 0. sessionList and stel are
        /// replaced with new lists, while studentNumberList is appended to and must already exist.
        /// Both reads run one after the other on the same helper, and each reader is disposed
        /// before the next command text is set. Rows in stel keep StudentAnswer and GridReport in
        /// their stored form, which UpdateSessionTable writes back unchanged.
        /// </summary>
        public void GetSessionEntity(ref List<string> studentNumberList, ref List<SessionEntity> sessionList, ref List<SessionTableEntity> stel,Guid SolutionID)
        {
            SqlData per = new SqlData();
            try
            {
                sessionList = new List<SessionEntity>();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string cmdText = "SELECT ID,StudentNumber,ExamSolution,State,Score,Sequence FROM [Session] WHERE ExamSolution=@solutionID AND State=0;";
                per.CreateCommandText(cmdText);
                per.AddParameter("@solutionID",SqlDbType.UniqueIdentifier,ParameterDirection.Input,SolutionID);
                using (SqlDataReader sqlReader=per.ExecuteCommandSqlDataReader())
                {
                    SessionEntity se ;
                    while(sqlReader.Read())
                    {
                        se = new SessionEntity();
                        se.ID = new Guid(sqlReader["ID"].ToString());
                        se.StudentNumber = sqlReader["StudentNumber"].ToString();
                        se.ExamSolution = new Guid(sqlReader["ExamSolution"].ToString());
                        se.State = short.Parse(sqlReader["State"].ToString());
                        se.Score = float.Parse(sqlReader["Score"].ToString());
                        se.Sequence = sqlReader["Sequence"].ToString();
                        // This query does not return these descriptive fields, so they are set to
                        // empty strings rather than left null.
                        se.college = "";
                        se.faculty = "";
                        se.jwclass = "";
                        se.techclass = "";
                        se.gradeno = "";
                        se.cteacher = "";
                        se.tasknum = "";
                        se.courseno = "";
                        se.coursename = "";
                        se.campus = "";
                        se.examsem = "";
                        se.acayear = "";
                        se.roomno = "";
                        sessionList.Add(se);
                        // The Contains check keeps the appended student numbers unique, at the
                        // cost of a linear scan for each row.
                        if (!studentNumberList.Contains(se.StudentNumber))
                        {
                            studentNumberList.Add(se.StudentNumber);
                        }
                    }
                }

                stel = new List<SessionTableEntity>();
                cmdText = string.Format("SELECT a.ID,a.StudentNumber,a.PaperNum,a.StartTime,a.LeftTime,a.HandleScore,a.GridReport,a.ClientIP,a.ClientName,a.ExamTime,a.StudentAnswer,a.StudentContent,a.ClientVersion,a.Remark,a.SessionPassword FROM [{0}] a INNER JOIN SESSION b ON a.ID=b.ID WHERE b.State=0", SolutionID);
                per.CreateCommandText(cmdText);
                using (SqlDataReader sqlReader = per.ExecuteCommandSqlDataReader())
                {
                    SessionTableEntity ste;
                    while (sqlReader.Read())
                    {
                        ste = new SessionTableEntity();
                        ste.ID = new Guid(sqlReader["ID"].ToString());
                        ste.StudentNumber = sqlReader["StudentNumber"].ToString();
                        ste.PaperNum = long.Parse(sqlReader["PaperNum"].ToString());
                        // An empty StartTime is replaced by the current local time, so writing the
                        // entity back through UpdateSessionTable stores that time instead of NULL.
                        if (sqlReader["StartTime"]!=null && !string.IsNullOrEmpty(sqlReader["StartTime"].ToString()))
                        {
                            ste.StartTime = DateTime.Parse(sqlReader["StartTime"].ToString());
                        }
                        else
                        {
                            ste.StartTime = DateTime.Now;
                        }
                        ste.LeftTime = long.Parse(sqlReader["LeftTime"].ToString());
                        ste.HandleScore = decimal.Parse(sqlReader["HandleScore"].ToString());
                        ste.GridReport = sqlReader["GridReport"].ToString();
                        ste.ClientIP = sqlReader["ClientIP"].ToString();
                        ste.ClientName = sqlReader["ClientName"].ToString();
                        ste.ExamTime = long.Parse(sqlReader["ExamTime"].ToString());
                        ste.StudentAnswer = sqlReader["StudentAnswer"].ToString();
                        if (sqlReader["StudentContent"]!=null && sqlReader["StudentContent"]!=DBNull.Value)
                        {
                            ste.StudentContent = (byte[])sqlReader["StudentContent"];
                        }
                        else
                        {
                            ste.StudentContent = null;
                        }
                        ste.ClientVersion = sqlReader["ClientVersion"].ToString();
                        ste.Remark = sqlReader["Remark"].ToString();
                        ste.SessionPassword = sqlReader["SessionPassword"].ToString();
                        stel.Add(ste);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        public void GetStuNumberSolutionScoreList(string stunumber,string IDLists, ref Dictionary<Guid,float> result)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                List<Guid> idValues = new List<Guid>();
                foreach (string item in (IDLists ?? "").Split(','))
                {
                    // Trims, strips quotes and trims again, so both " 'x' " and "'x'" reduce to x.
                    string idText = item.Trim().Trim('\'').Trim();
                    if (idText.Length == 0)
                    {
                        continue;
                    }
                    idValues.Add(new Guid(idText));
                }
                List<string> idNames = new List<string>();
                for (int i = 0; i < idValues.Count; i++)
                {
                    idNames.Add("@id" + i);
                }
                string sql = string.Format("SELECT [StudentNumber],[ExamSolution],[Score] FROM SESSION WHERE ExamSolution IN({0}) AND StudentNumber = @StudentNumber;", string.Join(",", idNames));
                per.CreateCommandText(sql);
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, stunumber ?? "");
                for (int i = 0; i < idValues.Count; i++)
                {
                    per.AddParameter(idNames[i], SqlDbType.UniqueIdentifier, ParameterDirection.Input, idValues[i]);
                }
                // The whole result is first fetched into a DataTable; the reader then walks that
                // in-memory copy.
                DataTableReader sqlReader = per.ExecuteCommandDataTable().CreateDataReader();
                result = new Dictionary<Guid, float>();
                while (sqlReader.Read())
                {
                    result.Add(new Guid(sqlReader["ExamSolution"].ToString()),float.Parse(sqlReader["Score"].ToString()));
                }
                sqlReader.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// For each student, finds every solution in course group group where the student has a
        /// session, and records the student under that solution in ssDict. ssDict must already
        /// exist and is added to, not cleared; a student with two sessions in one solution is
        /// listed twice. ForceDelStudentFenPei takes this dictionary and deletes those students
        /// from each solution table.
        /// </summary>
        public void GetForceDelStudentSolutionList(List<string> studentList,ref Dictionary<Guid,List<string>> ssDict, int group)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommandText("SELECT ExamSolution AS SolutionID FROM SESSION WHERE StudentNumber=@StudentNumber AND ExamSolution IN(SELECT ID FROM SOLUTION WHERE CourseNum=@group)");
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                per.AddParameter("@group",SqlDbType.Int,ParameterDirection.Input, group);
                // One prepared command is reused for every student, with only @StudentNumber
                // edited; each reader is closed before the command runs again.
                foreach (string stunumber in studentList)
                {
                    per.EditParameter("@StudentNumber",SqlDbType.VarChar,ParameterDirection.Input, stunumber);
                    SqlDataReader sdr = per.ExecuteCommandSqlDataReader();
                    List<string> ssLIst = new List<string>();
                    Guid SolutionID = Guid.Empty;
                    while (sdr.Read())
                    {
                        SolutionID = (Guid)sdr["SolutionID"];
                        if (ssDict.ContainsKey(SolutionID))
                        {
                            ssDict[SolutionID].Add(stunumber);
                        }
                        else
                        {
                            ssLIst = new List<string>();
                            ssLIst.Add(stunumber);
                            ssDict.Add(SolutionID,ssLIst);
                        }
                    }
                    sdr.Close();
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// For each solution in ssDict, deletes the listed students from that solution's table
        /// using a literal IN list, sent in batches of at most 500 numbers. count restarts at 1 for
        /// each solution, and the list is flushed when count reaches the size of that solution's
        /// list or a multiple of 500. With 1200 students, for example, deletes go out after 500,
        /// 1000 and 1200. Apostrophes inside numbers are doubled so that each number stays one
        /// quoted literal.
        /// </summary>
        public void ForceDelStudentFenPei(Dictionary<Guid, List<string>> ssDict)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                // {0} is the solution GUID used as the table name, in its default lowercase
                // ToString form.
                string delSql = "DELETE FROM [{0}] WHERE StudentNumber IN({1})";
                string cmdText = "";
                string stuNumberList = "";
                int count = 1;
                foreach (KeyValuePair<Guid, List<string>> kv in ssDict)
                {
                    count = 1;
                    foreach (string sNum in kv.Value)
                    {
                        string safeNum = sNum == null ? null : sNum.Replace("'", "''");
                        if (string.IsNullOrEmpty(stuNumberList))
                        {
                            stuNumberList += string.Format("'{0}'",safeNum);
                        }
                        else
                        {
                            stuNumberList += string.Format(",'{0}'",safeNum);
                        }
                        // The last item of every list always triggers a flush, so stuNumberList is
                        // empty when the next solution starts.
                        if (count == kv.Value.Count || count%500==0)
                        {
                            cmdText = string.Format(delSql,kv.Key,stuNumberList);
                            per.ExecuteTSql(cmdText);
                            stuNumberList = "";
                        }
                        count++;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Deletes all ExerciseList rows for the given exercise ID.
        /// </summary>
        public void ClearExerciseData(Guid SolutionID)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string cmdText = string.Format("DELETE FROM [ExerciseList] WHERE ExerciseID = '{0}'",SolutionID);
                per.ExecuteTSql(cmdText);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Counts the solution's sessions with three queries: state 1 fills examingCount, 2 fills
        /// overCount and 0 fills waitCount. All three start at 0, so a failure part-way leaves the
        /// later counts at 0 before the exception reaches the caller. Sessions in any other state
        /// are not counted.
        /// </summary>
        public void GetSessionStateCount(Guid SolutionID,ref int examingCount,ref int overCount,ref int waitCount)
        {
            SqlData per = new SqlData();
            DataTable ReturnTable = new DataTable();
            examingCount = overCount = waitCount = 0;
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                // The state digit is appended for each query, so the three texts differ only in
                // their last character.
                string sqlCmd = "SELECT COUNT(0) FROM [Session] WHERE EXAMSOLUTION='" + SolutionID.ToString()+"' AND STATE=";
                ReturnTable = per.ExecuteTSqlDataTable(sqlCmd + "1");
                examingCount = int.Parse(ReturnTable.Rows[0][0].ToString());
                ReturnTable = per.ExecuteTSqlDataTable(sqlCmd + "2");
                overCount = int.Parse(ReturnTable.Rows[0][0].ToString());
                ReturnTable = per.ExecuteTSqlDataTable(sqlCmd + "0");
                waitCount = int.Parse(ReturnTable.Rows[0][0].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
                ReturnTable.Dispose();
            }
        }

        /// <summary>
        /// Takes the same three counts from an already loaded table whose State column holds
        /// display labels instead of numbers; each count is the number of rows matching one label.
        /// The table passed in is disposed in finally, so the caller should treat it as used up.
        /// </summary>
        public void GetSessionStateCount(DataTable dt, ref int examingCount, ref int overCount, ref int waitCount)
        {
            examingCount = overCount = waitCount = 0;
            try
            {
                examingCount = dt.Select("State='考试'").Length;
                overCount = dt.Select("State='完成'").Length;
                waitCount = dt.Select("State='待考'").Length;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dt.Dispose();
            }
        }

        /// <summary>
        /// Over completed sessions (STATE=2), joined with the solution table by ID, computes the
        /// count, maximum, minimum and average of Session.Score and the average psScore. The four
        /// outputs are written only when the count is above 0; with no completed session they all
        /// stay 0.
        /// </summary>
        public void GetSessionScoreCount(Guid SolutionID, ref float maxScore, ref float minScore, ref float avgScore,ref float avgPsScore)
        {
            SqlData per = new SqlData();
            DataTable ReturnTable = new DataTable();
            maxScore = minScore = avgScore = avgPsScore = 0.0f;
            try
            {
                string solutionName = SolutionID.ToString().ToUpper();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlCmd = "SELECT Count(a.Score), MAX(a.Score),MIN(a.Score),AVG(a.Score),AVG(b.psScore)  FROM [Session] as a INNER JOIN [" + solutionName + "] as b on a.ID = b.ID WHERE STATE=2;";
                ReturnTable = per.ExecuteTSqlDataTable(sqlCmd);
                // COUNT(a.Score) ignores NULL scores, so rows whose score is NULL do not make this
                // test pass.
                if (int.Parse(ReturnTable.Rows[0][0].ToString())>0)
                {
                    maxScore = float.Parse(ReturnTable.Rows[0][1].ToString());
                    minScore = float.Parse(ReturnTable.Rows[0][2].ToString());
                    avgScore = float.Parse(ReturnTable.Rows[0][3].ToString());
                    avgPsScore = float.Parse(ReturnTable.Rows[0][4].ToString());
                }
          
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
                ReturnTable.Dispose();
            }
        }

        /// <summary>
        /// Computes the same four figures with DataTable.Compute, over the rows whose STATE label
        /// marks completion. An empty table, or one with no completed rows, leaves all four at 0.
        /// The caller's table is disposed in finally.
        /// </summary>
        public void GetSessionScoreCount(DataTable dt, ref float maxScore, ref float minScore, ref float avgScore, ref float avgPsScore)
        {
            maxScore = minScore = avgScore = avgPsScore = 0.0f;
            try
            {
                if (dt.Rows.Count > 0)
                {
                    if (dt.Select("STATE='完成'").Length > 0)
                    {
                        maxScore = float.Parse(dt.Compute("Max(Score)", "STATE='完成'").ToString());
                        minScore = float.Parse(dt.Compute("Min(Score)", "STATE='完成'").ToString());
                        avgScore = float.Parse(dt.Compute("AVG(Score)", "STATE='完成'").ToString());
                        avgPsScore = float.Parse(dt.Compute("AVG(psScore)", "STATE='完成'").ToString());
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dt.Dispose();
            }
        }

        /// <summary>
        /// Reads the server clock through GetServerDateTime. sDateTime is reset to
        /// default(DateTime) first and keeps that value when no row comes back.
        /// </summary>
        public void GetServerDateTime(ref DateTime sDateTime)
        {
            SqlData per = new SqlData();
            sDateTime = new DateTime();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetServerDateTime");
                DataTable dt = per.ExecuteCommandDataTable();
                if (dt.Rows.Count > 0)
                {
                    sDateTime = DateTime.Parse(dt.Rows[0]["serverDateTime"].ToString());
                }
                dt.Dispose();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Returns the student's exam sessions from GetStudentExamSessionList while the progress
        /// window is shown. The table is returned from inside try, and finally still closes the
        /// window and the helper before the caller receives it.
        /// </summary>
        public DataTable GetStudentExamSessionList(string studentNumber)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("正在获取考试信息...");
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetStudentExamSessionList");
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                return per.ExecuteCommandDataTable();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Local exam list for a student: joins Session to Solution and keeps sessions in State 0
        /// or 1 whose solution is started, in USEMODE 1 and not deleted.
        /// </summary>
        public DataTable GetLocalStudentSessionList(string studentNumber)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                per.ShowProcessUI("正在获取考试信息...");
                string sqlCmd = "SELECT Solution.ID AS SOLUTIONID,Solution.solutionName,Solution.CourseNum Num,[Session].[ID] AS SESSIONID,[Session].State,[Session].[Sequence] FROM [Session] INNER JOIN Solution ON [Session].ExamSolution = Solution.ID WHERE [Session].StudentNumber = @StudentNumber AND [Session].State IN(0,1) AND Solution.IsStarted = 1 AND Solution.USEMODE=1 AND Solution.isDel=0;";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@StudentNumber", DbType.String, studentNumber);
                return per.ExecuteCommandDataTable();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Local homework list: solutions in USEMODE 2 that are started and not deleted, with Score
        /// and with State turned into a display label by CASE. NULL and 0 share the first label,
        /// and 1 and 2 each get their own. Any other State value matches no WHEN branch and comes
        /// out NULL.
        /// </summary>
        public DataTable GetStudentTaskClientSessionList(string studentNumber)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                per.ShowProcessUI("正在获取作业信息...");
                string sqlCmd = "SELECT Solution.ID AS SOLUTIONID,Solution.solutionName,Solution.CourseNum Num,[Session].[ID] AS SESSIONID,CASE WHEN [Session].State IS NULL THEN '未进行' WHEN [Session].State = 0  THEN '未进行' WHEN [Session].State = 1 THEN '正在进行' WHEN [Session].State = 2 THEN '完成' END  State, [Session].[Sequence],[Session].Score FROM [Session] INNER JOIN Solution ON [Session].ExamSolution = Solution.ID  WHERE [Session].StudentNumber = @StudentNumber AND Solution.IsStarted = 1 AND Solution.USEMODE=2 AND Solution.isDel=0";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@StudentNumber", DbType.String, studentNumber);
                return per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Local list of demo solutions (USEMODE 0, started, not deleted). There is no student
        /// filter, because the query reads only the Solution table.
        /// </summary>
        public DataTable GetStudentClientDemoSessionList()
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = "SELECT [ID],SOLUTIONNAME,CourseNum Num FROM SOLUTION WHERE USEMODE=0 AND IsStarted = 1 AND isDel=0";
                per.CreateCommandText(sqlCmd);
                return per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Local list of a student's finished exams: USEMODE 1 solutions that are not deleted,
        /// where the session is in State 2. IsStarted is not checked, so finished exams of stopped
        /// solutions are included, and the WHERE filter means the CASE always takes its State = 2
        /// branch.
        /// </summary>
        public DataTable GetStudentAlreadySessionList(string studentNumber)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = "SELECT Solution.ID AS SOLUTIONID,Solution.solutionName,Solution.CourseNum Num,[Session].[ID] AS SESSIONID,CASE WHEN [Session].State IS NULL THEN '未进行' WHEN [Session].State = 0  THEN '未进行' WHEN [Session].State = 1 THEN '正在进行' WHEN [Session].State = 2 THEN '完成' END  State FROM [Session] INNER JOIN Solution ON [Session].ExamSolution = Solution.ID  WHERE [Session].StudentNumber = @StudentNumber AND Solution.USEMODE=1 AND [Session].State = 2 AND Solution.isDel=0";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@StudentNumber", DbType.String, studentNumber);
                return per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Asks CheckExamValid whether the student may take the solution. sID and sName are read
        /// from the first row; without a row they keep the Guid.Empty and empty-string values set
        /// at the start.
        /// </summary>
        public void ProtocolExamSession(string studentNumber, Guid solutonID,ref string sName, ref Guid sID)
        {
            sID = Guid.Empty;
            sName = "";
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("正在获取考试...");
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("CheckExamValid");
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                per.AddParameter("@SolutionID",SqlDbType.UniqueIdentifier, ParameterDirection.Input,solutonID);
                SqlDataReader sdr = per.ExecuteCommandSqlDataReader();
                if (sdr.Read())
                {
                    sID = new Guid(sdr["sID"].ToString());
                    sName = sdr["sName"].ToString();
                }
                sdr.Close();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Replaces unfinishedList and adds the sName of at most one row, because the reader is
        /// advanced with if rather than a loop. An empty result gives an empty list.
        /// </summary>
        public void UnFinishedExamList(string studentNumber, Guid solutonID, ref List<string> unfinishedList)
        {
            unfinishedList = new List<string>();
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("正在获取考试...");
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("UnFinishedExamList");
                per.AddParameter("@StudentNumber",SqlDbType.VarChar, ParameterDirection.Input,studentNumber);
                per.AddParameter("@sID",SqlDbType.UniqueIdentifier, ParameterDirection.Input,solutonID);
                SqlDataReader sdr = per.ExecuteCommandSqlDataReader();
                if (sdr.Read())
                {
                    unfinishedList.Add(sdr["sName"].ToString());
                }
                sdr.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Returns the student's task sessions from GetStudentTaskSessionList; the window and the
        /// helper are closed in finally, as in GetStudentExamSessionList.
        /// </summary>
        public DataTable GetStudentTaskSessionList(string studentNumber)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("正在获取考试信息...");
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetStudentTaskSessionList");
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                return per.ExecuteCommandDataTable();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Returns the student's task list from GetStudentTaskList, with the same window handling.
        /// </summary>
        public DataTable GetStudentTaskList(string studentNumber)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("正在获取考试信息...");
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetStudentTaskList");
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                return per.ExecuteCommandDataTable();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Demo sessions from the server, read without parameters and without a progress window.
        /// </summary>
        public DataTable GetStudentDemoSessionList()
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetStudentDemoSessionList");
                return per.ExecuteCommandDataTable();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Public sessions from the server, read without parameters.
        /// </summary>
        public DataTable GetStudentPublicSessionList()
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetStudentPublicSessionList");
                return per.ExecuteCommandDataTable();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Exercise sessions for one student number, read through ExerciseSessionList.
        /// </summary>
        public DataTable GetStudentDemoList(string snum)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("ExerciseSessionList");
                per.AddParameter("@sNum", SqlDbType.VarChar, ParameterDirection.Input,snum);
                return per.ExecuteCommandDataTable();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Test sessions for one student, read through GetStudentTestSessionList.
        /// </summary>
        public DataTable GetStudentTestList(string studentNumber)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetStudentTestSessionList");
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                return per.ExecuteCommandDataTable();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Fills si from the GetSession procedure, looked up by si.ExamSolution and
        /// si.StudentNumber. si.ID is reset to Guid.Empty first, so when no row is found only ID
        /// changes and every other field keeps its previous value. A NULL Score becomes 0. A NULL
        /// StartTime, or one of an unexpected type, becomes the current time. StudentAnswer is
        /// decompressed unless it is empty.
        /// </summary>
        public void GetSession(ref SessionInfo si)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetSession");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, si.ExamSolution.ToString().ToUpper());
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                SqlDataReader sqlReader = per.ExecuteCommandSqlDataReader();
                si.ID = Guid.Empty;
                if (sqlReader.Read())
                {
                    si.ID = new Guid(sqlReader["ID"].ToString());
                    si.ClientIP = sqlReader["ClientIP"].ToString();
                    // ClientName may hold "mac;name": "00-1A;LAB-07" sets Mac to "00-1A" and
                    // ClientName to "LAB-07". Text after a second semicolon is dropped, and a
                    // value without a semicolon leaves Mac empty.
                    if (sqlReader["ClientName"].ToString().IndexOf(";") > -1)
                    {
                        string[] ClientArray = sqlReader["ClientName"].ToString().Split(';');
                        si.Mac = ClientArray[0];
                        si.ClientName = ClientArray[1];
                    }
                    else
                    {
                        si.ClientName = sqlReader["ClientName"].ToString();
                        si.Mac = "";
                    }
                    si.ExamTime = long.Parse(sqlReader["ExamTime"].ToString());
                    si.LeftTime = long.Parse(sqlReader["LeftTime"].ToString());
                    si.PaperNum = long.Parse(sqlReader["PaperNum"].ToString());
                    // Any failure while reading Remark is ignored, and the field keeps its
                    // previous value.
                    try
                    {
                        si.Remark = sqlReader["Remark"].ToString();
                    }
                    catch{}
                    if (sqlReader["Score"] == DBNull.Value)
                    {
                        si.Score = 0;
                    }
                    else
                    {
                        si.Score = decimal.Parse(sqlReader["Score"].ToString());
                    }
                    if (sqlReader["StartTime"] == DBNull.Value)
                    {
                        si.StartTime = DateTime.Now;
                    }
                    else
                    {
                        try
                        {
                           
                            si.StartTime = (DateTime)sqlReader["StartTime"];
                        }
                        catch
                        {
                            si.StartTime = DateTime.Now;
                        }
                        
                    }
                    si.State = short.Parse(sqlReader["State"].ToString());
                    if (sqlReader["StudentAnswer"].ToString().Equals(""))
                    {
                        si.StudentAnswer = "";
                    }
                    else
                    {
                        si.StudentAnswer = ZipComress.DeCompressString(sqlReader["StudentAnswer"].ToString());
                    }
                    
                }
                sqlReader.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// SQLite version of GetSession: it joins Session with the solution table directly by
        /// student number instead of calling a procedure. ClientName is stored as read, with no Mac
        /// split. StartTime falls back to the current time only for NULL; otherwise it is cast
        /// directly.
        /// </summary>
        public void GetLocalSession(ref SessionInfo si)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = string.Format("SELECT a.[ID],b.[PaperNum],b.[StartTime],b.[LeftTime],a.[State],a.[Score],b.[ClientIP],b.[ClientName],b.[ExamTime],b.[StudentAnswer],b.[ClientVersion],b.[Remark] FROM SESSION AS a INNER JOIN [{0}] AS b ON a.ID=b.ID WHERE a.STUDENTNUMBER=@StudentNumber", si.ExamSolution);
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@StudentNumber",DbType.String,si.StudentNumber);
                SQLiteDataReader sqlReader = per.ExecuteCommandSQLiteDataReader();
                si.ID = Guid.Empty;
                if (sqlReader.Read())
                {
                    si.ID = new Guid(sqlReader["ID"].ToString());
                    si.ClientIP = sqlReader["ClientIP"].ToString();
                    si.ClientName = sqlReader["ClientName"].ToString();
                    si.ExamTime = long.Parse(sqlReader["ExamTime"].ToString());
                    si.LeftTime = long.Parse(sqlReader["LeftTime"].ToString());
                    si.PaperNum = long.Parse(sqlReader["PaperNum"].ToString());
                    if (sqlReader["Score"] == DBNull.Value)
                    {
                        si.Score = 0;
                    }
                    else
                    {
                        si.Score = decimal.Parse(sqlReader["Score"].ToString());
                    }
                    if (sqlReader["StartTime"] == DBNull.Value)
                    {
                        si.StartTime = DateTime.Now;
                    }
                    else
                    {
                        si.StartTime = (DateTime)sqlReader["StartTime"];
                    }
                    si.State = short.Parse(sqlReader["State"].ToString());
                    if (sqlReader["StudentAnswer"].ToString().Equals(""))
                    {
                        si.StudentAnswer = "";
                    }
                    else
                    {
                        si.StudentAnswer = ZipComress.DeCompressString(sqlReader["StudentAnswer"].ToString());
                    }
                    try
                    {
                        si.Remark = sqlReader["Remark"].ToString();
                    }
                    catch { }

                }
                sqlReader.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        public void GetSessionList(ref DataTable dt,Guid TeacherID,Guid SolutionID)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetHandleGrid_Session");
                per.AddParameter("@teacherID",SqlDbType.UniqueIdentifier,ParameterDirection.Input,TeacherID);
                per.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                dt = per.ExecuteCommandDataTable();

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Builds SessionInfo objects from GetHandleGrid_Session rows, replacing sil. GridReport
        /// falls back to the raw text when decompression throws. StudentAnswer has no fallback, so
        /// one answer that cannot be decompressed ends the whole call.
        /// </summary>
        public void GetSessionList(ref List<SessionInfo> sil, Guid TeacherID, Guid SolutionID)
        {
            SqlData per = new SqlData();
            DataTable dt = new DataTable();
            sil = new List<SessionInfo>();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetHandleGrid_Session");
                per.AddParameter("@TableName",SqlDbType.VarChar,ParameterDirection.Input,SolutionID.ToString().ToUpper());
                per.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, TeacherID);
                dt = per.ExecuteCommandDataTable();
                SessionInfo si;
                foreach (DataRow dr in dt.Rows)
                {
                    si = new SessionInfo();
                    si.StudentNumber = dr["studentnumber"].ToString();
                    si.HandleState = short.Parse(dr["thandleState"].ToString());
                    try
                    {
                        si.GridReport = ZipComress.DeCompressString(dr["gridReport"].ToString());
                    }
                    catch
                    {
                        si.GridReport = dr["gridReport"].ToString();
                    }
                    si.StudentAnswer = ZipComress.DeCompressString(dr["studentAnswer"].ToString());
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
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Lists the completed sessions (STATE 2) whose Session.THANDLEID is the given teacher,
        /// joined with the solution table and ordered by student number. Each becomes a SessionInfo
        /// with GridReport and StudentAnswer decompressed. sil is replaced before the read, so a
        /// failure leaves the caller with an empty or partial list.
        /// </summary>
        public void GetHandleSessionList(ref List<SessionInfo> sil, Guid TeacherID, Guid SolutionID)
        {
            SqlData per = new SqlData();
            DataTable dt = new DataTable();
            sil = new List<SessionInfo>();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlCmd = string.Format("SELECT a.ID,a.studentNumber,a.examsolution,a.state,b.papernum,b.lefttime,b.examtime,b.studentAnswer,b.gridReport,b.clientip,b.clientname,a.thandleState,b.ClientVersion FROM SESSION AS a INNER JOIN [{0}] AS b ON a.ID = b.ID WHERE a.THANDLEID = '{1}' AND a.STATE = 2 ORDER BY a.StudentNumber ASC;", SolutionID, TeacherID);
                dt = per.ExecuteTSqlDataTable(sqlCmd);
                SessionInfo si;
                foreach (DataRow dr in dt.Rows)
                {
                    si = new SessionInfo();
                    si.StudentNumber = dr["studentnumber"].ToString();
                    si.HandleState = short.Parse(dr["thandleState"].ToString());
                    si.GridReport = ZipComress.DeCompressString(dr["gridReport"].ToString());
                    si.StudentAnswer = ZipComress.DeCompressString(dr["studentAnswer"].ToString());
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
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Runs the same query as the list overload and returns it as a raw DataTable, with
        /// GridReport and StudentAnswer still compressed.
        /// </summary>
        public void GetHandleSessionList(ref DataTable dt, Guid TeacherID, Guid SolutionID)
        {
            SqlData per = new SqlData();
            dt = new DataTable();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlCmd = string.Format("SELECT a.ID,a.studentNumber,a.examsolution,a.state,b.papernum,b.lefttime,b.examtime,b.studentAnswer,b.gridReport,b.clientip,b.clientname,a.thandleState,b.ClientVersion FROM SESSION AS a INNER JOIN [{0}] AS b ON a.ID = b.ID WHERE a.THANDLEID = '{1}' AND a.STATE = 2 ORDER BY a.StudentNumber ASC;", SolutionID, TeacherID);
                dt = per.ExecuteTSqlDataTable(sqlCmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Reads GRIDREPORT, STUDENTANSWER and HANDLEREPORT of one session from the solution table.
        /// The first two are decompressed and HANDLEREPORT is returned as stored; all three stay
        /// empty when no row matches. Here the helper receives the connection string through its
        /// constructor instead of CustomConnecionString.
        /// </summary>
        public void GetSessionSAGridReport(Guid sID,Guid SessionID, ref string studentAnswer, ref string gridReport, ref string handleReport)
        {
            SqlData per = new SqlData(m_InfoDataBaseConnectionString);
            gridReport = handleReport = studentAnswer = "";
            try
            {
                string solutionName = sID.ToString().ToUpper();
                per.CreateCommandText(string.Format("SELECT GRIDREPORT,STUDENTANSWER,HANDLEREPORT FROM [{0}] WHERE ID=@ID", solutionName));
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                DataTable sdt = per.ExecuteCommandDataTable();
                if (sdt.Rows.Count > 0)
                {
                  gridReport = ZipComress.DeCompressString(sdt.Rows[0]["GridReport"].ToString());
                  handleReport = sdt.Rows[0]["HANDLEREPORT"].ToString();
                  studentAnswer = ZipComress.DeCompressString(sdt.Rows[0]["StudentAnswer"].ToString());
                }
                sdt.Dispose();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Builds a SessionInfo list from TeacherGradeGridSession, which receives the table name,
        /// the teacher and the solution. GridReport and StudentAnswer are decompressed with no
        /// fallback.
        /// </summary>
        public void GetGridSessionList(ref List<SessionInfo> sil, Guid TeacherID, Guid SolutionID)
        {
            SqlData per = new SqlData();
            DataTable dt = new DataTable();
            sil = new List<SessionInfo>();
            try
            {
                string solutionName = SolutionID.ToString().ToUpper();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;  
                per.CreateCommand("TeacherGradeGridSession");
                per.AddParameter("@TableName",SqlDbType.VarChar,ParameterDirection.Input,solutionName);
                per.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, TeacherID);
                per.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID); 
                dt = per.ExecuteCommandDataTable();
                SessionInfo si;
                foreach (DataRow dr in dt.Rows)
                {
                    si = new SessionInfo();
                    si.StudentNumber = dr["studentnumber"].ToString();
                    si.GridReport = ZipComress.DeCompressString(dr["gridReport"].ToString());
                    si.StudentAnswer = ZipComress.DeCompressString(dr["studentAnswer"].ToString());
                    si.ExamSolution = new Guid(dr["examsolution"].ToString());
                    si.PaperNum = long.Parse(dr["papernum"].ToString());
                    si.ID = new Guid(dr["ID"].ToString());
                    si.ClientIP = dr["clientip"].ToString();
                    si.ClientName = dr["clientname"].ToString();
                    si.LeftTime =long.Parse(dr["lefttime"].ToString());
                    si.ExamTime = long.Parse(dr["examtime"].ToString());
                    si.State = short.Parse(dr["state"].ToString());
                    si.ClientVersion = dr["ClientVersion"].ToString();
                    sil.Add(si);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Adds one entry per GetMonitorSequence row to the caller's seDict, mapping SE to
        /// curCount. seDict must exist and is not cleared, and an SE that is already present throws
        /// from Dictionary.Add.
        /// </summary>
        public void GetMonitorSequence(Guid SolutionID, ref Dictionary<int, int> seDict)
        {
            SqlData per = new SqlData();
            DataTable dt = new DataTable();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetMonitorSequence");
                per.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                 dt = per.ExecuteCommandDataTable();
                int se = 0;
                int seCount = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    se = int.Parse(dr["SE"].ToString());
                    seCount = int.Parse(dr["curCount"].ToString());  
                    seDict.Add(se,seCount);
                } 
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        public void GetSessionMath(Guid SolutionID, string classValue, ref DataTable dt)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetSessionMath");
                per.AddParameter("@TableName",SqlDbType.VarChar,ParameterDirection.Input,SolutionID.ToString().ToUpper());
                per.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, classValue);
                dt = per.ExecuteCommandDataTable();
                per.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Like GetSessionSAGridReport but without the answer. If decompressing GRIDREPORT throws,
        /// the stored text is returned as it is, so uncompressed reports also come back readable.
        /// </summary>
        public void GetSessionGridReport(Guid sID, Guid SessionID, ref string gridReport,ref string handleReport)
        {
            SqlData per = new SqlData(m_InfoDataBaseConnectionString);
            gridReport = handleReport = "";
            try
            {
                string solutionName = sID.ToString().ToUpper();
                per.CreateCommandText(string.Format("SELECT GRIDREPORT,HANDLEREPORT FROM [{0}] WHERE ID=@ID",solutionName));
                per.AddParameter("@ID",SqlDbType.UniqueIdentifier,ParameterDirection.Input,SessionID);
                DataTable sdt = per.ExecuteCommandDataTable();
                if (sdt.Rows.Count>0)
                {
                    try
                    {
                        gridReport = ZipComress.DeCompressString(sdt.Rows[0]["GridReport"].ToString());
                    }
                    catch 
                    { 
                        gridReport = sdt.Rows[0]["GridReport"].ToString(); 
                    }
                    handleReport = sdt.Rows[0]["HANDLEREPORT"].ToString();  
                }
                sdt.Dispose();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Finds the best WorkDataList score for the session, rounded to one decimal. If that score
        /// is higher than currentScore, it is written to Session.score and returned; otherwise
        /// currentScore is returned and nothing is written. For example, a maximum of 91.26 rounds
        /// to 91.3, so with currentScore 88 the session is updated to 91.3, while with currentScore
        /// 95 the method returns 95. A session with no attempts gives 0, which never beats a
        /// non-negative current score.
        /// </summary>
        public float GetMaxScore(Guid SessionID, float currentScore)
        {
            SqlData per = new SqlData(m_InfoDataBaseConnectionString);
            try
            {
                float maxscore = 0;
                float sum = 0;
                string sqlcmd = string.Format("SELECT MAX(score) maxscore FROM [WorkDataList] where sessionID = @ID");
                per.CreateCommandText(sqlcmd);
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                using (SqlDataReader sdr = per.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        if (sdr["maxscore"] == null || string.IsNullOrEmpty(sdr["maxscore"].ToString()))
                        {
                            sum = 0.0f;
                        }
                        else
                        {
                            maxscore = float.Parse(sdr["maxscore"].ToString());
                            sum = float.Parse(maxscore.ToString("0.0"));
                        }
                    }
                    else
                    {
                        sum = 0.0f;
                    }
                }
                if (sum > currentScore)
                {
                    per = new SqlData(m_InfoDataBaseConnectionString);
                    sqlcmd = string.Format("update session set score={0} where id = @ID",sum);
                    per.CreateCommandText(sqlcmd);
                    per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                    per.ExecuteCommand();
                    return sum;
                }
                else
                {
                    return currentScore;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Returns the GetHandleGrid table for a solution, filtered by session state and marking
        /// state, while the progress window is shown. Errors are rethrown as a plain Exception that
        /// carries only the message, so callers cannot catch a SqlException here.
        /// </summary>
        public void GetHandleGrid(Guid sID,int State, int thState, ref DataTable dt)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetHandleGrid");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                per.AddParameter("@thState",SqlDbType.SmallInt,ParameterDirection.Input,thState);
                dt = per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        public void GetHandleGridCourse(Guid sID, int State, int thState, ref DataTable dt,int examses,int courseno)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetHandleGridCourse");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                per.AddParameter("@thState", SqlDbType.SmallInt, ParameterDirection.Input, thState);
                per.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, examses);
                per.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, courseno);
                dt = per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Returns TeacherGradeSession rows for a solution in the given session state, with the
        /// same plain-Exception rethrow.
        /// </summary>
        public void GetSessionGrade(Guid sID, int State, ref DataTable dt)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("TeacherGradeSession");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                dt = per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        public void GetHandleGridTeacher(Guid sID, int State, int thState, Guid teacherID, ref DataTable dt)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetHandleGrid_Teacher");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                per.AddParameter("@thState", SqlDbType.SmallInt, ParameterDirection.Input, thState);
                per.AddParameter("@teacherID",SqlDbType.UniqueIdentifier, ParameterDirection.Input, teacherID);
                dt = per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Combines the teacher filter with the exam-session and course filters.
        /// </summary>
        public void GetHandleGridTeacherCourse(Guid sID, int State, int thState, Guid teacherID, ref DataTable dt, int examses,int courseno)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetHandleGrid_TeacherCourse");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                per.AddParameter("@thState", SqlDbType.SmallInt, ParameterDirection.Input, thState);
                per.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, teacherID);
                per.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, examses);
                per.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, courseno);
                dt = per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// GetHandleGrid_Where receives a column name, a value and a comparison symbol as strings
        /// and applies them itself. Unlike the other grid readers, this one rethrows the original
        /// exception.
        /// </summary>
        public void GetHandleGridTeacher(Guid sID, int State, int thState, Guid teacherID,string columnName, string columnValue, string symbol, ref DataTable dt)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetHandleGrid_Where");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                per.AddParameter("@thState", SqlDbType.SmallInt, ParameterDirection.Input, thState);
                per.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, teacherID);
                per.AddParameter("@columnName", SqlDbType.VarChar, ParameterDirection.Input, columnName);
                per.AddParameter("@columnValue", SqlDbType.VarChar, ParameterDirection.Input, columnValue);
                per.AddParameter("@symbol", SqlDbType.VarChar, ParameterDirection.Input, symbol);
                dt = per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Course version of the filtered grid; it also rethrows the original exception.
        /// </summary>
        public void GetHandleGridTeacherCourse(Guid sID, int State, int thState, Guid teacherID, string columnName, string columnValue, string symbol, ref DataTable dt,int examses,int courseno)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("GetHandleGrid_WhereCourse");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, State);
                per.AddParameter("@thState", SqlDbType.SmallInt, ParameterDirection.Input, thState);
                per.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, teacherID);
                per.AddParameter("@columnName", SqlDbType.VarChar, ParameterDirection.Input, columnName);
                per.AddParameter("@columnValue", SqlDbType.VarChar, ParameterDirection.Input, columnValue);
                per.AddParameter("@symbol", SqlDbType.VarChar, ParameterDirection.Input, symbol);
                per.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, examses);
                per.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, courseno);
                dt = per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Works on the rows selected in a grid. With allot true, it collects the IDs (from column
        /// IDName) of rows whose THANDLESTATE text contains the label tested first and assigns
        /// those sessions to teacherID. With allot false, it collects rows that contain the second
        /// label, reassigns them to teacherID and resets tHandleState to 0. Rows with any other
        /// label are ignored, and if no row qualifies no SQL is sent.
        /// </summary>
        public void Sql_UpdateHandleTeacherID(DataGridViewSelectedRowCollection dgvc, string IDName,Guid teacherID, string ProcessInfo,bool allot)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI(ProcessInfo);
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string AllotIDList = "";
                string ReCallIDList = "";
                foreach (DataGridViewRow dgvr in dgvc)
                {
                    if (allot && dgvr.Cells["THANDLESTATE"].Value.ToString().Trim().IndexOf("未批阅") > -1)
                    {
                        // new Guid rejects a cell that is not a GUID, so every qualifying row must
                        // carry a valid ID in IDName.
                        Guid dvcID = new Guid(dgvr.Cells[IDName].Value.ToString());
                        // Each ID gets a leading comma, which is cut off later: ",'a','b'" becomes
                        // "'a','b'".
                        AllotIDList += ",'" + dvcID.ToString() + "'";
                    }

                    if (!allot && dgvr.Cells["THANDLESTATE"].Value.ToString().Trim().IndexOf("已批阅") > -1)
                    {
                        Guid dvcID = new Guid(dgvr.Cells[IDName].Value.ToString());
                        ReCallIDList += ",'" + dvcID.ToString() + "'";
                    }
                }

                if (AllotIDList.Trim() != "" & allot)
                {
                    AllotIDList = AllotIDList.Substring(1, AllotIDList.Length - 1);
                    string sqlCmd = string.Format("UPDATE SESSION SET THANDLEID={0} WHERE ID IN({1})", "'"+teacherID.ToString() + "'", AllotIDList);
                    per.ExecuteTSql(sqlCmd);
                }
                else if (ReCallIDList.Trim()!="" && !allot)
                {
                    ReCallIDList = ReCallIDList.Substring(1, ReCallIDList.Length - 1);
                    string sqlCmd = string.Format("UPDATE SESSION SET THANDLEID={0},tHandleState=0 WHERE ID IN({1})", "'" + teacherID.ToString() + "'", ReCallIDList);
                    per.ExecuteTSql(sqlCmd);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Sets THANDLEID to teacherID for every session ID in dgvc with one UPDATE, using an IN
        /// list built the same way as in Sql_UpdateHandleTeacherID. An empty list sends nothing,
        /// and the marking state is left untouched.
        /// </summary>
        public void Sql_AssignTeacher(List<Guid> dgvc,Guid teacherID, string ProcessInfo)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI(ProcessInfo);
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string AllotIDList = "";
                foreach (Guid dvcID in dgvc)
                {
                    AllotIDList += ",'" + dvcID.ToString() + "'";
                }

                if (AllotIDList.Trim() != "")
                {
                    AllotIDList = AllotIDList.Substring(1, AllotIDList.Length - 1);
                    string sqlCmd = string.Format("UPDATE SESSION SET THANDLEID='{0}' WHERE ID IN({1})", teacherID.ToString(), AllotIDList);
                    per.ExecuteTSql(sqlCmd);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        public void UpdateHandleTeacherID(DataGridViewSelectedRowCollection dgvc, string IDName, Guid teacherID, string ProcessInfo)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI(ProcessInfo);
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("UpdateHandleTeacherID");
                per.AddParameter("@sessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty.ToString());
                per.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, teacherID);
                foreach (DataGridViewRow dgvr in dgvc)
                {
                    Guid dvcID = new Guid(dgvr.Cells[IDName].Value.ToString());
                    per.EditParameter("@sessionID",SqlDbType.UniqueIdentifier,ParameterDirection.Input,dvcID);
                    per.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Asks UpdateBookingSequence to book sequence slot seNo for session ID, with limit as the
        /// cap. Returns true only when exactly one row was affected; 0 rows, or more than one,
        /// gives false. seNo is sent as VarChar, so the number travels as its text.
        /// </summary>
        public bool UpdateBookSequence(Guid ID, int seNo,int limit)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("UpdateBookingSequence");
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ID);
                per.AddParameter("@SE", SqlDbType.VarChar, ParameterDirection.Input, seNo);
                per.AddParameter("@maxCount", SqlDbType.Int, ParameterDirection.Input, limit);
                if (per.ExecuteCommandNonQuery() == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Saves a session in one round trip. The command text holds two UPDATE statements: the
        /// first sets State, Score and tHandleState in Session, and the second sets the per-student
        /// fields in the solution table. With updateStartTime, the second statement also sets
        /// STARTTIME to the server's getdate(). StudentAnswer and GridReport are compressed before
        /// sending, and a null or empty Addition is stored as the empty string.
        /// </summary>
        public void UpdateSession(Guid solutionID, SessionInfo si, bool updateStartTime)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string tableName = solutionID.ToString().ToUpper();
                string sqlCmd = "UPDATE SESSION SET STATE=@State,SCORE=@Score,tHandleState=@handleState WHERE ID=@ID;";
                if (updateStartTime)
                {
                    sqlCmd += string.Format("UPDATE [{0}] SET PAPERNUM=@PaperNum,STARTTIME=getdate(),LEFTTIME=@LeftTime,ClientIP=@ClientIP,ClientName = @ClientName,EXAMTIME = @ExamTime,STUDENTANSWER = @StudentAnswer,GRIDREPORT = @GridReport,ClientVersion = @ClientVersion,Addition = @Addition WHERE ID =@ID", tableName);
                }
                else
                {
                    sqlCmd += string.Format("UPDATE [{0}] SET PAPERNUM=@PaperNum,LEFTTIME=@LeftTime,ClientIP=@ClientIP,ClientName = @ClientName,EXAMTIME = @ExamTime,STUDENTANSWER = @StudentAnswer,GRIDREPORT = @GridReport,ClientVersion = @ClientVersion,Addition = @Addition WHERE ID =@ID", tableName);
                }
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                per.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, si.PaperNum);
                per.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, si.LeftTime);
                per.AddParameter("@State", SqlDbType.SmallInt, ParameterDirection.Input, si.State);
                per.AddParameter("@Score", SqlDbType.Decimal, ParameterDirection.Input, si.Score);
                per.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, si.ClientIP);
                per.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, si.ClientName);
                per.AddParameter("@ExamTime", SqlDbType.BigInt, ParameterDirection.Input, si.ExamTime);
                per.AddParameter("@StudentAnswer", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(si.StudentAnswer));
                per.AddParameter("@GridReport", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(si.GridReport));
                per.AddParameter("@handleState", SqlDbType.SmallInt, ParameterDirection.Input, si.HandleState);
                per.AddParameter("@ClientVersion", SqlDbType.VarChar, ParameterDirection.Input, si.ClientVersion);
                if (string.IsNullOrEmpty(si.Addition))
                {
                    per.AddParameter("@Addition", SqlDbType.Text, ParameterDirection.Input, "");
                }
                else
                {
                    per.AddParameter("@Addition", SqlDbType.Text, ParameterDirection.Input, si.Addition);
                }
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Procedure-based variant of UpdateSession: the UpdateSession procedure receives the table
        /// name and updateStartTime and decides whether to touch STARTTIME. StudentAnswer is
        /// compressed here, but GridReport is sent as given.
        /// </summary>
        public void UpdateJHSession(Guid solutionID, SessionInfo si, bool updateStartTime)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("UpdateSession");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper()); 
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                per.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, si.PaperNum);
                per.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, si.LeftTime);
                per.AddParameter("@State", SqlDbType.SmallInt, ParameterDirection.Input, si.State);
                per.AddParameter("@Score", SqlDbType.Decimal, ParameterDirection.Input, si.Score);
                per.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, si.ClientIP);
                per.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, si.ClientName);
                per.AddParameter("@ExamTime", SqlDbType.BigInt, ParameterDirection.Input, si.ExamTime);
                per.AddParameter("@StudentAnswer", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(si.StudentAnswer));
                per.AddParameter("@GridReport", SqlDbType.Text, ParameterDirection.Input, si.GridReport);
                per.AddParameter("@handleState", SqlDbType.SmallInt, ParameterDirection.Input, si.HandleState);
                per.AddParameter("@updateStartTime", SqlDbType.Bit, ParameterDirection.Input, updateStartTime);
                per.AddParameter("@ClientVersion", SqlDbType.VarChar, ParameterDirection.Input, si.ClientVersion);
                if (string.IsNullOrEmpty(si.Addition))
                {
                    per.AddParameter("@Addition", SqlDbType.Text, ParameterDirection.Input, "");
                }
                else
                {
                    per.AddParameter("@Addition", SqlDbType.Text, ParameterDirection.Input, si.Addition);
                }
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Passes one learning record from kv to RefreshLearn. kv must contain the keys username,
        /// examscore, begintime, endtime and ip; a missing key throws KeyNotFoundException before
        /// anything is sent. Only username is converted to text, and the other values go into the
        /// parameters as the objects stored in kv.
        /// </summary>
        public void RefreshJHLearnRecord(Dictionary<string, object> kv, string result)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("RefreshLearn");
                per.AddParameter("@username",SqlDbType.VarChar, ParameterDirection.Input,kv["username"].ToString());
                per.AddParameter("@score", SqlDbType.Float, ParameterDirection.Input, kv["examscore"]);
                per.AddParameter("@begintime", SqlDbType.DateTime, ParameterDirection.Input, kv["begintime"]);
                per.AddParameter("@endtime", SqlDbType.DateTime, ParameterDirection.Input, kv["endtime"]);
                per.AddParameter("@ip", SqlDbType.VarChar, ParameterDirection.Input, kv["ip"]);
                per.AddParameter("@result", SqlDbType.Text, ParameterDirection.Input, result);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Copies a session's current row into WorkData through WorkDataCreate, given the solution
        /// table name and the session ID. WorkDataGet reads that copy back and WorkDataThrow
        /// deletes it.
        /// </summary>
        public void WorkDataBackup(Guid solutionID, Guid sID)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("WorkDataCreate");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                per.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Fills si from the backup row returned by WorkDataSelect. si.ID is reset to Guid.Empty
        /// first and set only when a row exists, so callers can test it for a missing backup.
        /// StudentAnswer is decompressed, GridReport is kept as stored, and NULL scores become 0.
        /// </summary>
        public void WorkDataGet(Guid sID, ref SessionInfo si)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("WorkDataSelect");
                per.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                SqlDataReader sqlReader = per.ExecuteCommandSqlDataReader();
                si.ID = Guid.Empty;
                if (sqlReader.Read())
                {
                    si.ID = new Guid(sqlReader["SessionID"].ToString());
                    si.StudentNumber = sqlReader["StudentNumber"].ToString();
                    si.ClientIP = sqlReader["ClientIP"].ToString();
                    si.ClientName = sqlReader["ClientName"].ToString();
                    DateTime sTime = DateTime.Now;
                    try
                    {
                        // Formatting to yyyy/MM/dd HH:mm:ss and parsing back drops fractions of a
                        // second. Any failure, including an empty StartTime, gives the current
                        // time.
                        sTime = DateTime.Parse(Convert.ToDateTime(sqlReader["StartTime"].ToString()).ToString("yyyy/MM/dd HH:mm:ss"));
                    }
                    catch { sTime = DateTime.Now; }
                    si.StartTime = sTime;
                    si.LeftTime = long.Parse(sqlReader["LeftTime"].ToString());
                    si.PaperNum = long.Parse(sqlReader["PaperNum"].ToString());
                    si.GridReport = sqlReader["GridReport"].ToString();
                    si.ClientVersion = sqlReader["ClientVersion"].ToString();
                    if (sqlReader["Score"] == DBNull.Value)
                    {
                        si.Score = 0;
                    }
                    else
                    {
                        si.Score = decimal.Parse(sqlReader["Score"].ToString());
                    }
                    if (sqlReader["HandleScore"] == DBNull.Value)
                    {
                        si.HandleScore = 0;
                    }
                    else
                    {
                        si.HandleScore = decimal.Parse(sqlReader["HandleScore"].ToString());
                    }

                    if (sqlReader["StudentAnswer"].ToString().Equals(""))
                    {
                        si.StudentAnswer = "";
                    }
                    else
                    {
                        si.StudentAnswer = ZipComress.DeCompressString(sqlReader["StudentAnswer"].ToString());
                    }

                    if (sqlReader["StudentContent"] == DBNull.Value)
                    {
                        si.StudentContent = null;
                    }
                    else
                    {
                        si.StudentContent = (byte[])sqlReader["StudentContent"];
                    }

                }
                sqlReader.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Deletes a session's backup rows through WorkDataDel.
        /// </summary>
        public static void WorkDataThrow(string conString, Guid ssID)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("WorkDataDel");
                per.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ssID);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Returns the WorkDataCountList table for a solution.
        /// </summary>
        public static void WorkDataCountList(string conString, Guid SolutionID,ref DataTable dt)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("WorkDataCountList");
                per.AddParameter("@SolutionID",SqlDbType.UniqueIdentifier,ParameterDirection.Input, SolutionID);
                dt = per.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Removes a solution completely in one batch. It deletes the backups, sessions, files,
        /// student logs, commands, papers, paper policies and the Solution row, then drops the
        /// solution's own table. WorkData goes first because its filter selects through Session,
        /// which the next statement empties. The dropped table name is the GUID in its default
        /// lowercase form, not upper-cased.
        /// </summary>
        public static void SolutionDel(string conString, Guid soID)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("清空选中方案...");
                per.CustomConnecionString = conString;
                per.CreateCommandText(string.Format("DELETE FROM WorkData WHERE SessionID IN(SELECT ID FROM Session WHERE ExamSolution = @soID);DELETE FROM Session WHERE ExamSolution = @soID;	DELETE FROM SessionFile WHERE solutionID = @soID; 	DELETE FROM StudentTLog WHERE STL_ExamSolution = @soID; 	DELETE FROM StudentCommand WHERE SolutionID = @soID; 	DELETE FROM Paper WHERE SolutionID = @soID; DELETE FROM PaperPolicy WHERE SolutionID = @soID; DELETE FROM Solution WHERE ID = @soID; 	DROP TABLE[{0}];",soID));
                per.AddParameter("@soID",SqlDbType.UniqueIdentifier,ParameterDirection.Input,soID);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
                per.CloseProcessUI();
            }
        }

        /// <summary>
        /// Returns true when FindSession finds a session for the student in the solution, and gives
        /// its ID and State. Otherwise it returns false, with SessionID set to Guid.Empty and State
        /// to -1.
        /// </summary>
        public bool CheckStudentSession(Guid SoluID, string StudentNum, out Guid SessionID, out short State)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("FindSession");
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, StudentNum);
                per.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SoluID);
                SqlDataReader sr = per.ExecuteCommandSqlDataReader();
                bool sum = false;
                State = -1;
                SessionID = Guid.Empty;
                if (sr.Read())
                {
                    sum = true;
                    SessionID = (Guid)sr["ID"];
                    State = short.Parse(sr["state"].ToString());
                }
                sr.Close();
                return sum;
             }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }
        
        /// <summary>
        /// Existence-only variant: returns true when FindSession returns at least one row.
        /// </summary>
        public bool CheckStudentSession(Guid SoluID, string StudentNum)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("FindSession");
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, StudentNum);
                per.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SoluID);
                SqlDataReader sr = per.ExecuteCommandSqlDataReader();
                bool sum = sr.Read();
                sr.Close();
                return sum;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Runs CloneSession from the source sID to the destination dID in the solution table, and
        /// returns true when any row was affected.
        /// </summary>
        public bool SessionClone(Guid solutionID, Guid dID, Guid sID)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("CloneSession");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                per.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                per.AddParameter("@dID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, dID);
                if (per.ExecuteCommandNonQuery() > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        public void SessionDataSplit(string guid)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("SessionDataSplit",0);
                per.AddParameter("@TableName",SqlDbType.VarChar,ParameterDirection.Input,guid);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Adds a czScore float column (default -1, NOT NULL) to the solution table when syscolumns
        /// shows it is missing, so repeated calls change nothing. Existing rows receive -1 through
        /// the default.
        /// </summary>
        public void SolutionAddczScore(string guid)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sql = string.Format("IF NOT EXISTS(select * from syscolumns where id=object_id( '[{0}]') and name= 'czScore')  ALTER TABLE[{0}] ADD czScore float DEFAULT((-1)) NOT NULL",guid);
                per.ExecuteTSql(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Runs the FormatSessionColumn procedure and then drops it, so this works once per
        /// database; a later call throws because the procedure no longer exists.
        /// </summary>
        public void FormatSessionColumn()
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommand("FormatSessionColumn");
                per.ExecuteCommand();
                string sql = "if exists (select * from dbo.sysobjects where id = object_id(N'[dbo].[FormatSessionColumn]') and OBJECTPROPERTY(id, N'IsProcedure') = 1) drop procedure[dbo].[FormatSessionColumn]";
                per.ExecuteTSql(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Replaces one session's STUDENTANSWER in the solution table with the compressed
        /// newAnswer.
        /// </summary>
        public static void UpdateAnswer(string conString, Guid solutionID, Guid SessionID, string newAnswer)
        {
            SqlData per = new SqlData();
            try
            {
                string solutionName = solutionID.ToString().ToUpper();
                per.CustomConnecionString = conString;
                per.CreateCommandText(string.Format("UPDATE [{0}] SET STUDENTANSWER=@StudentAnswer WHERE ID=@ID", solutionName));
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                per.AddParameter("@StudentAnswer", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(newAnswer));
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// SQLite counterpart of UpdateAnswer; the table name is the GUID in its default lowercase
        /// form.
        /// </summary>
        public void UpdateLocalAnswer(Guid solutionID, Guid SessionID, string newAnswer)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string solutionName = solutionID.ToString();
                per.CreateCommandText(string.Format("UPDATE [{0}] SET STUDENTANSWER=@StudentAnswer WHERE ID=@ID",solutionName));
                per.AddParameter("@ID",DbType.Guid, SessionID);
                per.AddParameter("@StudentAnswer",DbType.String, ZipComress.CompressString(newAnswer));
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Sets one session's LeftTime through UpdateSessionLeftTime.
        /// </summary>
        public static void UpdateLeftTime(string conString, Guid solutionID, Guid SessionID, long leftTime)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionLeftTime");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                per.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, leftTime);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Sets LEFTTIME for one session in the local solution table.
        /// </summary>
        public void UpdateLocalLeftTime(Guid solutionID, Guid SessionID, long leftTime)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = string.Format("UPDATE[{0}] SET LEFTTIME = @LeftTime WHERE[ID]=@ID", solutionID);
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@ID",DbType.Guid, SessionID);
                per.AddParameter("@LeftTime",DbType.Int64, leftTime);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        public static void UpdateLeftTime(string conString, Guid solutionID, List<Guid> SessionID, long leftTime)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionLeftTime");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                per.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, leftTime);
                foreach (Guid ID in SessionID)
                {
                    per.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ID);
                    per.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Decrements one session's LEFTTIME by 1 on the server and returns the new value through
        /// an output parameter. The batch clamps at 0: 5 becomes 4, while 0 stays 0. If no row
        /// matches, the selected value is NULL and no row is updated.
        /// </summary>
        public static void UpdateGetLeftTime(string conString, Guid sID, Guid SessionID,ref long leftTime)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                string tableName = sID.ToString().ToUpper();
                string cmdText = string.Format("Declare @newLeftTime bigint;SELECT @newLeftTime = (SELECT LEFTTIME FROM [{0}] WHERE[ID] = @ID);SET @newLeftTime = @newLeftTime - 1;IF @newLeftTime< 0 SET @newLeftTime = 0;UPDATE [{0}] SET LEFTTIME = @newLeftTime WHERE ID = @ID;SELECT @LeftTime = @newLeftTime;", tableName);
                per.CreateCommandText(cmdText);
                per.AddParameter("@ID",SqlDbType.UniqueIdentifier,ParameterDirection.Input,SessionID);  
                per.AddParameter("@LeftTime",SqlDbType.BigInt,ParameterDirection.Output,leftTime);
                per.ExecuteCommand();
                leftTime = long.Parse(per.GetParameterValue("@LeftTime").ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// SQLite version: subtracts 1 and reads LEFTTIME back in one command text. There is no
        /// floor, so a stored 0 becomes -1, and when no row matches leftTime keeps its incoming
        /// value. sID and SessionID are passed by ref but never reassigned.
        /// </summary>
        public void UpdateLocalGetLeftTime( ref Guid sID, ref Guid SessionID, ref long leftTime)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string cmdText = string.Format("UPDATE [{0}] SET LEFTTIME = LEFTTIME - 1 WHERE ID = @ID;SELECT LEFTTIME FROM[{0}] WHERE ID = @ID;", sID);
                per.CreateCommandText(cmdText);
                per.AddParameter("@ID",DbType.Guid, SessionID);
                using (SQLiteDataReader sqlReader=per.ExecuteCommandSQLiteDataReader())
                {
                    if (sqlReader.Read())
                    {
                        leftTime = long.Parse(sqlReader["LeftTime"].ToString());
                    }      
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        public static void UpdateSessionLeftTimeList(string conString, Guid sID, List<Guid> SessionID, long leftTime)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("正在更新考生时间...");
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionLeftTimeList");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                per.AddParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, 0);
                foreach (Guid ID in SessionID)
                {
                    per.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ID);
                    per.EditParameter("@LeftTime", SqlDbType.BigInt, ParameterDirection.Input, leftTime);
                    per.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Sets one session's State through UpdateSessionState; the short value is sent as a BigInt
        /// parameter.
        /// </summary>
        public static void UpdateState(string conString, Guid SessionID, short state)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionState");
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                per.AddParameter("@State", SqlDbType.BigInt, ParameterDirection.Input, state);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Sets one session's State in the local Session table.
        /// </summary>
        public void UpdateLocalState(Guid SessionID, short state)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = "UPDATE SESSION SET STATE=@State WHERE ID=@ID";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@ID", DbType.Guid, SessionID);
                per.AddParameter("@State", DbType.Int16, state);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        public static void UpdateStateList(string conString, Guid sID, ref List<Guid> SessionID, short state)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("正在修改状态...");
                per.CustomConnecionString = conString;
                if (state == 0)
                {
                    per.CreateCommand("ClearSessionInfo");
                    per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                    per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input,Guid.Empty);
                }
                else
                {
                    per.CreateCommand("UpdateSessionState");
                    per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                    per.AddParameter("@State", SqlDbType.BigInt, ParameterDirection.Input, state); 
                }
                foreach (Guid si in SessionID)
                {
                    per.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si);
                        per.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Marks each session in SessionID through UpdateSessionDiscipline, with one shared state,
        /// score switch, score and remark. Apostrophes are removed from the remark before it is
        /// sent, and comment must not be null because Replace is called on it.
        /// </summary>
        public static void UpdateDiscipline(string conString, Guid sID, ref List<Guid> SessionID, short state, bool setScore, float Score, string comment)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("正在标记违纪...");
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionDiscipline");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                per.AddParameter("@State", SqlDbType.BigInt, ParameterDirection.Input, state);
                per.AddParameter("@SetScore", SqlDbType.Bit, ParameterDirection.Input, setScore);
                per.AddParameter("@Score", SqlDbType.Float, ParameterDirection.Input, Score);
                per.AddParameter("@Remark", SqlDbType.VarChar, ParameterDirection.Input, comment.Replace("'", ""));
                foreach (Guid si in SessionID)
                {
                    per.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si);
                    per.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Sets a fixed score and remark for one session through UpdateSessionAppointScore, under a
        /// progress window. SessionID is passed by ref but only read.
        /// </summary>
        public static void UpdateAppointScore(string conString, Guid sID, ref Guid SessionID, float Score, string comment)
        {
            SqlData per = new SqlData();
            try
            {
                per.ShowProcessUI("正在指定分数...");
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionAppointScore");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                per.AddParameter("@Score", SqlDbType.Float, ParameterDirection.Input, Score);
                per.AddParameter("@Remark", SqlDbType.VarChar, ParameterDirection.Input, comment.Replace("'", ""));
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.CloseProcessUI();
                per.Close();
            }
        }

        /// <summary>
        /// Sets one session's paper number in the solution table through UpdateSessionPaperNum.
        /// </summary>
        public static void UpdatePaperNum(string conString, Guid sID, Guid SessionID, long PaperNum)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionPaperNum");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                per.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, PaperNum);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Sets one session's client IP and name through UpdateSessionClientIPAndName.
        /// </summary>
        public static void UpdateClientIPAndName(string conString, Guid sID, Guid SessionID, string IP, string Name)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionClientIPAndName");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                per.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, IP);
                per.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, Name);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Sets one session's client IP and name in the local solution table.
        /// </summary>
        public void UpdateLocalIPAndName(Guid sID, Guid SessionID, string IP, string Name)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = string.Format("UPDATE [{0}] SET ClientIP=@ClientIP,ClientName=@ClientName WHERE ID=@ID",sID);
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@ID", DbType.Guid, SessionID);
                per.AddParameter("@ClientIP", DbType.String, IP);
                per.AddParameter("@ClientName", DbType.String, Name);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Stores a teacher's marking result in two steps. UpdateSessionHandle writes HandleScore
        /// and HandleState, then a second helper writes the compressed GridReport into the solution
        /// table. The two writes are separate commands on separate helpers.
        /// </summary>
        public static void UpdateHandlerSession(string conString, Guid sID, SessionInfo si)
        {
            SqlData per = new SqlData();
            SqlData per1 = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionHandle");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.ID);
                per.AddParameter("@HandleScore", SqlDbType.Decimal, ParameterDirection.Input, si.HandleScore);
                per.AddParameter("@HandleState", SqlDbType.SmallInt, ParameterDirection.Input, si.HandleState);
                per.ExecuteCommand();
                per1.CustomConnecionString = conString;
                per1.CreateCommandText(string.Format("UPDATE [{0}] SET GridReport=@GridReport WHERE ID='{1}'", sID.ToString().ToUpper(), si.ID));
                per1.AddParameter("@GridReport", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(si.GridReport));
                per1.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per1.Close();
                per.Close();
            }
        }

        /// <summary>
        /// Saves one teacher grading record for a session through TeacherGradeUpdate: grade ID,
        /// grade state and result text.
        /// </summary>
        public static void TeacherGradeUpdate(string conString, Guid sessionID, Guid GradeID, int GradeState, string gradeResult)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("TeacherGradeUpdate");
                per.AddParameter("@SessionID",SqlDbType.UniqueIdentifier,ParameterDirection.Input, sessionID);
                per.AddParameter("@GradeID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, GradeID);
                per.AddParameter("@GradeState", SqlDbType.SmallInt, ParameterDirection.Input,GradeState);
                per.AddParameter("@GradeResult",SqlDbType.Text,ParameterDirection.Input, gradeResult);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Writes the same IP and name to every listed session through
        /// UpdateSessionClientIPAndName; the initial empty values are placeholders.
        /// </summary>
        public static void UpdateClientIPAndNameList(string conString, List<Guid> SessionID, Guid sID, string IP, string Name)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionClientIPAndName");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                per.AddParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, "");
                per.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, "");
                foreach (Guid ID in SessionID)
                {
                    per.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ID);
                    per.EditParameter("@ClientIP", SqlDbType.VarChar, ParameterDirection.Input, IP);
                    per.EditParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, Name);
                    per.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        public static void UpdateSequenceList(string conString, List<Guid> SessionID, string seNo)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionSequence");
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                per.AddParameter("@SE", SqlDbType.VarChar, ParameterDirection.Input, seNo);
                foreach (Guid ID in SessionID)
                {
                    per.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ID);
                    per.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Writes a score rounded to one decimal: the float is formatted with "0.0" and that text
        /// goes into the Float parameter, so 78.46 is stored as 78.5.
        /// </summary>
        public static void UpdateScore(string conString, Guid SessionID, float Score)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionScore");
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                per.AddParameter("@Score", SqlDbType.Float, ParameterDirection.Input,Score.ToString("0.0"));
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Same pattern as UpdateScore with two decimals, so 78.456 is sent as 78.46.
        /// </summary>
        public static void UpdateSesCusGrade(string conString,Guid sID, Guid SessionID, float Score)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("UpdateSessionSesCusGrade");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                per.AddParameter("@SesCusGrade", SqlDbType.Float, ParameterDirection.Input,Score.ToString("0.00"));
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Replaces one session's STUDENTCONTENT blob. A null package is written as DBNull, so the
        /// column becomes NULL.
        /// </summary>
        public static void UpdateStudentContent(string conString, Guid sID, Guid SessionID, byte[] Package)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                string tableName = sID.ToString().ToUpper();
                per.CreateCommandText(string.Format("UPDATE [{0}] SET STUDENTCONTENT=@StudentContent WHERE ID=@ID", tableName));
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                if (Package!=null)
                {
                    per.AddParameter("@StudentContent", SqlDbType.Image, ParameterDirection.Input, Package);
                }
                else
                {
                    per.AddParameter("@StudentContent", SqlDbType.Image, ParameterDirection.Input, DBNull.Value);
                }
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// SQLite counterpart of UpdateStudentContent, with the same rule that a null package
        /// becomes NULL.
        /// </summary>
        public void UpdateLocalStudentContent(Guid sID, Guid SessionID, byte[] Package)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                per.CreateCommandText(string.Format("UPDATE [{0}] SET STUDENTCONTENT=@StudentContent WHERE ID=@ID", sID));
                per.AddParameter("@ID", DbType.Guid, SessionID);
                if (Package != null)
                {
                    per.AddParameter("@StudentContent", DbType.Binary, Package);
                }
                else
                {
                    per.AddParameter("@StudentContent", DbType.Binary, DBNull.Value);
                }
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Deletes a session's local backup rows from WorkData.
        /// </summary>
        public void LocalWorkDataThrow(Guid ssID)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = "DELETE FROM WorkData WHERE SessionID=@sID";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@sID", DbType.Guid, ssID);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// SQLite version of WorkDataGet. StartTime is first set by the parse-and-reformat step and
        /// then set again by the later block, which uses the current time for NULL and a direct
        /// DateTime cast otherwise, so the later block decides the final value.
        /// </summary>
        public void LocalWorkDataGet(Guid sID, ref SessionInfo si)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = "SELECT * FROM WorkData WHERE SessionID=@sID";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@sID",DbType.Guid, sID);
                SQLiteDataReader sqlReader = per.ExecuteCommandSQLiteDataReader();
                si.ID = Guid.Empty;
                if (sqlReader.Read())
                {
                    si.ID = new Guid(sqlReader["SessionID"].ToString());
                    si.StudentNumber = sqlReader["StudentNumber"].ToString();
                    si.ClientIP = sqlReader["ClientIP"].ToString();
                    si.ClientName = sqlReader["ClientName"].ToString();
                    DateTime sTime = DateTime.Now;
                    try
                    {
                        sTime = DateTime.Parse(Convert.ToDateTime(sqlReader["StartTime"].ToString()).ToString("yyyy/MM/dd HH:mm:ss"));
                    }
                    catch { sTime = DateTime.Now; }
                    si.StartTime = sTime;
                    si.LeftTime = long.Parse(sqlReader["LeftTime"].ToString());
                    si.PaperNum = long.Parse(sqlReader["PaperNum"].ToString());
                    si.GridReport = sqlReader["GridReport"].ToString();
                    si.ClientVersion = sqlReader["ClientVersion"].ToString();
                    if (sqlReader["Score"] == DBNull.Value)
                    {
                        si.Score = 0;
                    }
                    else
                    {
                        si.Score = decimal.Parse(sqlReader["Score"].ToString());
                    }
                    if (sqlReader["HandleScore"] == DBNull.Value)
                    {
                        si.HandleScore = 0;
                    }
                    else
                    {
                        si.HandleScore = decimal.Parse(sqlReader["HandleScore"].ToString());
                    }
                    if (sqlReader["StartTime"] == DBNull.Value)
                    {
                        si.StartTime = DateTime.Now;
                    }
                    else
                    {
                        si.StartTime = (DateTime)sqlReader["StartTime"];
                    }
                    if (sqlReader["StudentAnswer"].ToString().Equals(""))
                    {
                        si.StudentAnswer = "";
                    }
                    else
                    {
                        si.StudentAnswer = ZipComress.DeCompressString(sqlReader["StudentAnswer"].ToString());
                    }
                    if (sqlReader["StudentContent"] == DBNull.Value)
                    {
                        si.StudentContent = null;
                    }
                    else
                    {
                        si.StudentContent = (byte[])sqlReader["StudentContent"];
                    }

                }
                sqlReader.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Deletes one student's local files for a session; as in LocalSessionFileGet, the key
        /// column is named sesionID.
        /// </summary>
        public void LocalSessionFileDel(Guid sessionID, string studentNumber)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = "DELETE FROM [SessionFile] WHERE sesionID=@sessionID AND studentNumber=@studentNumber";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@sessionID", DbType.Guid, sessionID);
                per.AddParameter("@studentNumber", DbType.String, studentNumber);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Stores one captured image through CaptureImage_Add. A null image returns before any
        /// helper is created.
        /// </summary>
        public static void CaptureImageUpdate(string conString,Guid sID, Guid soID, string stuNumber,byte[] img)
        {
            if (img == null)
                return;
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("CaptureImage_Add");
                per.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                per.AddParameter("@soID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, soID);
                per.AddParameter("@stuNumber", SqlDbType.VarChar, ParameterDirection.Input, stuNumber);
                per.AddParameter("@imgData", SqlDbType.Image, ParameterDirection.Input, img);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Inserts into the local CaptureImage table, setting CaptureTimer to SQLite's current
        /// local time; a null image is skipped.
        /// </summary>
        public void LocalCaptureImageUpdate(Guid sID, Guid soID, string stuNumber, byte[] img)
        {
            if (img == null)
                return;
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = "INSERT INTO [CaptureImage] (sID,soID,stuNumber,imgData,CaptureTimer) VALUES (@sID,@soID,@stuNumber,@imgData,datetime(CURRENT_TIMESTAMP,'localtime'))";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@sID",DbType.Guid, sID);
                per.AddParameter("@soID",DbType.Guid, soID);
                per.AddParameter("@stuNumber",DbType.String, stuNumber);
                per.AddParameter("@imgData",DbType.Binary, img);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Replaces both lists and fills them in step, one entry per row, so fileNameList[i] names
        /// imageList[i]. Each name is CaptureTimer formatted as MMddHHmmss (ten digits: month, day,
        /// hour, minute, second), or the raw text when it does not parse. NULL images are added as
        /// null, and two captures in the same second get the same name.
        /// </summary>
        public static void CaptureImageGet(string conString, Guid sID, Guid soID, string stuNumber,ref List<string> fileNameList,ref List<byte[]> imageList)
        {
            fileNameList = new List<string>();
            imageList = new List<byte[]>();
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("CaptureImage_Get");
                per.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                per.AddParameter("@soID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, soID);
                per.AddParameter("@stuNumber", SqlDbType.VarChar, ParameterDirection.Input, stuNumber);
                using (SqlDataReader sr = per.ExecuteCommandSqlDataReader())
                {
                    byte[] img = null;
                    while (sr.Read())
                    {            
                        if (sr["imgData"] == DBNull.Value)
                        {
                            img = null;
                        }
                        else
                        {
                            img = (byte[])sr["imgData"];
                        }
                        string fileName = "";
                        try
                        {
                            fileName = DateTime.Parse(sr["CaptureTimer"].ToString()).ToString("MMddHHmmss");
                        }
                        catch
                        {
                            fileName = sr["CaptureTimer"].ToString();
                        }
                        fileNameList.Add(fileName);
                        imageList.Add(img);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Saves a student's log text through STLogUpdate, keyed by session, student number and
        /// solution.
        /// </summary>
        public static void STLogUpdate(string conString, StuTLog stl)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("STLogUpdate");
                per.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.SessionID);
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, stl.StudentNumber);
                per.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.ExamSolution);
                per.AddParameter("@LogContent", SqlDbType.VarChar, ParameterDirection.Input, stl.LogContent);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Returns STL_LogContent from the first STLogSelect row, or the empty string when there is
        /// none.
        /// </summary>
        public static void STLogGet(string conString, StuTLog stl, ref string logContent)
        {
            logContent = "";
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("STLogSelect");
                per.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.SessionID);
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, stl.StudentNumber);
                per.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.ExamSolution);
                DataTable dt = per.ExecuteCommandDataTable();
                if (dt.Rows.Count>0)
                {
                    logContent = dt.Rows[0]["STL_LogContent"].ToString();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Like STLogGet, but also returns STL_LogFile; logFile stays null when there is no row or
        /// the column is NULL.
        /// </summary>
        public static void STLogGetFile(string conString, StuTLog stl, ref string logContent, ref byte[] logFile)
        {
            logFile = null;
            logContent = "";
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("STLogSelect");
                per.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.SessionID);
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, stl.StudentNumber);
                per.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.ExamSolution);
                DataTable dt = per.ExecuteCommandDataTable();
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
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Stores a log file's bytes for a student through STLogFileUpdate.
        /// </summary>
        public static void STLogUpdateFile(string conString, StuTLog stl, byte[] fileContent)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("STLogFileUpdate");
                per.AddParameter("@SessionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.SessionID);
                per.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, stl.StudentNumber);
                per.AddParameter("@ExamSolution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stl.ExamSolution);
                per.AddParameter("@LogFile", SqlDbType.Image, ParameterDirection.Input, fileContent);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Reads the local STUDENTCONTENT of one session. Rows[0] is read without checking the
        /// count, so a missing session throws IndexOutOfRangeException.
        /// </summary>
        public void GetLocalStudentContent(Guid sID, Guid SessionID, ref byte[] Package)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = string.Format("SELECT STUDENTCONTENT FROM [{0}] WHERE ID=@ID", sID);
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@ID", DbType.Guid, SessionID);
                DataTable dt = per.ExecuteCommandDataTable();
                if (dt.Rows[0]["STUDENTCONTENT"] == DBNull.Value)
                {
                    Package = null;
                }
                else
                {
                    Package = (byte[])dt.Rows[0]["STUDENTCONTENT"];
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Server version of GetLocalStudentContent through GetSessionStudentContent, with the same
        /// Rows[0] behaviour when the row is missing.
        /// </summary>
        public static void GetStudentContent(string conString, Guid sID, Guid SessionID, ref byte[] Package)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("GetSessionStudentContent");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, sID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                DataTable dt = per.ExecuteCommandDataTable();
                if (dt.Rows[0]["STUDENTCONTENT"] == DBNull.Value)
                {
                    Package = null;
                }
                else
                {
                    Package = (byte[])dt.Rows[0]["STUDENTCONTENT"];
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Interprets the State returned by GetSessionCondition. "2" sets unSubmited to true, "4"
        /// sets isDiscipline to true, and every other value, including NULL, sets unSubmited to
        /// false. isDiscipline is only ever set to true, so the caller's starting value survives
        /// for every other state.
        /// </summary>
        public static void GetStudentCondition(string conString, Guid SessionID,ref bool unSubmited,ref bool isDiscipline)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("GetSessionCondition");
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                DataTable dt = per.ExecuteCommandDataTable();
                if (dt.Rows[0]["STATE"] == DBNull.Value)
                {
                    unSubmited = false;
                }
                else
                {
                    if (dt.Rows[0]["STATE"].ToString().Equals("2"))
                    {
                        unSubmited = true;
                    }
                    else
                    {
                        if (dt.Rows[0]["STATE"].ToString().Equals("1"))
                        {
                            unSubmited = false;
                        }
                        else
                        {
                            if (dt.Rows[0]["STATE"].ToString().Equals("4"))
                            {
                                isDiscipline = true;
                                unSubmited =false;
                            }
                            else
                            {
                                unSubmited = false;
                            }
                            
                        }
                    }
                    
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Fetches the package, grid report, answer and paper data of one session through
        /// GetSessionExamInfo. The three strings start empty. Package is assigned only when a row
        /// exists, so with no row it keeps the caller's value. GridReport falls back to the raw
        /// text when decompression throws; StudentAnswer has no such fallback.
        /// </summary>
        public static void GetSessionExamInfo(string conString, Guid solutionID, Guid SessionID, ref byte[] Package, ref string GridReport, ref string StudentAnswer,ref string PaperData)
        {
            SqlData per = new SqlData();
            GridReport = StudentAnswer = PaperData = "";
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommand("GetSessionExamInfo");
                per.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                DataTable dt = per.ExecuteCommandDataTable();
                if (dt.Rows.Count>0)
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
                            GridReport = ZipComress.DeCompressString(dt.Rows[0]["GridReport"].ToString());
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
                        StudentAnswer = ZipComress.DeCompressString(dt.Rows[0]["StudentAnswer"].ToString());
                    }
                    PaperData = dt.Rows[0]["PaperData"].ToString();
                }
                
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Reads only the columns the export needs. With both flags it selects StudentContent,
        /// GridReport and StudentAnswer; with exportPaper alone, the two text columns; with
        /// exportExamDir alone, StudentContent. Only GridReport is reset at the start, so
        /// StudentAnswer and Package keep their incoming values when they are not read. Both text
        /// columns fall back to the raw value when decompression throws.
        /// </summary>
        public static void GetSessionExamExportInfo(string conString, Guid solutionID, Guid SessionID, ref byte[] Package, ref string GridReport, ref string StudentAnswer,bool exportPaper,bool exportExamDir)
        {
            SqlData per = new SqlData();
            GridReport = "";
            try
            {
                per.CustomConnecionString = conString;
                string sqlCmd = "";
                if (exportPaper & exportExamDir)
                {
                    sqlCmd = string.Format("SELECT StudentContent,GridReport,StudentAnswer FROM [{0}] b WHERE [ID]='{1}'",solutionID.ToString().ToUpper(),SessionID);
                }
                else
                {
                    if (exportPaper)
                    {
                        sqlCmd = string.Format("SELECT GridReport,StudentAnswer FROM [{0}] b WHERE [ID]='{1}'", solutionID.ToString().ToUpper(), SessionID);
                    }
                    if (exportExamDir)
                    {
                        sqlCmd = string.Format("SELECT StudentContent FROM [{0}] b WHERE [ID]='{1}'", solutionID.ToString().ToUpper(), SessionID);
                    }
                }
                DataTable dt = per.ExecuteTSqlDataTable(sqlCmd);
                if (dt.Rows.Count > 0)
                {
                    if (exportExamDir)
                    {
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
                                GridReport = ZipComress.DeCompressString(dt.Rows[0]["GridReport"].ToString());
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
                            try
                            {
                                StudentAnswer = ZipComress.DeCompressString(dt.Rows[0]["StudentAnswer"].ToString());
                            }
                            catch
                            {
                                StudentAnswer = dt.Rows[0]["StudentAnswer"].ToString();
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Returns the decompressed grid report of one completed session of the solution, or the
        /// empty string when no session is completed.
        /// </summary>
        public static void GetSessionReportInfo(string conString, Guid SolutionID, ref string gridReport)
        {
            SqlData per = new SqlData();
            DataTable dt = new DataTable();
            gridReport = "";
            try
            {
                per.CustomConnecionString = conString;
                string solutionName = SolutionID.ToString().ToUpper();
                // TOP 1 without ORDER BY returns one qualifying row, and the server decides which.
                string cmd = string.Format("SELECT TOP 1 b.GRIDREPORT FROM [Session] a INNER JOIN [{0}] b ON a.ID=b.ID WHERE a.STATE=2",solutionName);
                dt = per.ExecuteTSqlDataTable(cmd);
                if (dt.Rows.Count>0)
                {
                   gridReport = ZipComress.DeCompressString(dt.Rows[0]["GRIDREPORT"].ToString());
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dt.Dispose();
                per.Close();
            }
        }

        /// <summary>
        /// Returns length random decimal digits; length 4 gives a string such as "0739". Each digit
        /// comes from a new Random seeded with a fresh GUID's hash, not from one seeded sequence.
        /// </summary>
        private string buildSessionPwd(int length)
        {
            StringBuilder returnStr = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                Random rd = new Random(Guid.NewGuid().GetHashCode());
                returnStr.Append(rd.Next(0, 10));
            }
            return returnStr.ToString();
        }

        /// <summary>
        /// Sets SESSIONPASSWORD in the solution table to the last four characters of a
        /// server-generated NEWID(), passed through a REPLACE, and returns the number of rows
        /// changed. With IsOnlyNull, only rows whose password equals the empty string are changed;
        /// otherwise every row gets a new password.
        /// </summary>
        public int BuildeSessionPassword(Guid SolutionID, bool IsOnlyNull)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string solutionName = SolutionID.ToString().ToUpper();
                string generPwd = buildSessionPwd(4);
                if (IsOnlyNull)
                {
                    per.CreateCommandText(string.Format("UPDATE dbo.[{0}] SET SESSIONPASSWORD=REPLACE(right(NEWID(),4),'O','M') WHERE SESSIONPASSWORD=''", solutionName, generPwd));
                }
                else
                {
                    per.CreateCommandText(string.Format("UPDATE dbo.[{0}] SET SESSIONPASSWORD=REPLACE(right(NEWID(),4),'O','M') ", solutionName, generPwd));
                }
                return per.ExecuteCommandNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Gives one session a new password made of the last eight characters of NEWID().
        /// </summary>
        public void BuildSessionPassword(Guid SolutionID, Guid sessionID)
        {
            SqlData per = new SqlData();
            try
            {
                string solutionName = SolutionID.ToString().ToUpper();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommandText(string.Format("UPDATE dbo.[{0}] SET SESSIONPASSWORD=RIGHT(NEWID(),8) WHERE ID='{1}'", solutionName, sessionID));
                per.ExecuteCommandNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Returns the stored SESSIONPASSWORD of one session, or the empty string when the row is
        /// missing.
        /// </summary>
        public string GetSessionPassword(Guid SolutionID, Guid sessionID)
        {
            SqlData per = new SqlData();
            try
            {
                string solutionName = SolutionID.ToString().ToUpper();
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string qryCmd = string.Format("SELECT SESSIONPASSWORD FROM [{0}] WHERE ID='{1}'",solutionName,sessionID);
                per.CreateCommandText(qryCmd);
                string resultPwd = "";
                using (SqlDataReader sdr = per.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        resultPwd = sdr["SESSIONPASSWORD"].ToString();
                    }
                    sdr.Close();
                    sdr.Dispose();
                }
                return resultPwd;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Returns ID, StudentNumber, GRIDREPORT, STUDENTANSWER and PAPERNUM for every completed
        /// session of the solution. The report and answer columns come back in their stored, still
        /// compressed form.
        /// </summary>
        public static void GetSessionAllReportAnswerPaperNum(string conString, Guid solutionID, ref DataTable sessionDT)
        {
            SqlData per = new SqlData();
            sessionDT = new DataTable();
            try
            {
                per.CustomConnecionString = conString;
                string solutionName = solutionID.ToString().ToUpper();
                string cmdText = string.Format("SELECT a.ID,a.StudentNumber,a.GRIDREPORT,a.STUDENTANSWER,a.PAPERNUM FROM [{0}] a left join Session b ON a.ID=b.ID WHERE b.STATE=2", solutionName);
                sessionDT = per.ExecuteTSqlDataTable(cmdText);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Replaces one session's GridReport in the solution table with the compressed report.
        /// </summary>
        public static void UpdateGridReport(string conString, Guid solutionID, Guid SessionID, string report)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                string solutionName = solutionID.ToString().ToUpper();
                string sqlCmd = string.Format("UPDATE [{0}] SET GridReport=@GridReport WHERE ID=@ID", solutionName);
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                per.AddParameter("@GridReport", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(report));
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Sets REMARK, with apostrophes removed, in the solution table for every row of the
        /// student number; the key is the student number, not the session ID.
        /// </summary>
        public static void UpdateSesRemark(string conString, Guid sID, string snum, string remark)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommandText(string.Format("UPDATE [{0}] SET REMARK=@remark WHERE StudentNumber=@snum",sID.ToString().ToUpper()));
                per.AddParameter("@remark", SqlDbType.VarChar, ParameterDirection.Input, remark.Replace("'",""));
                per.AddParameter("@snum", SqlDbType.VarChar, ParameterDirection.Input, snum);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Writes a copied result into one session in a single batch: Session.Score gets cuSum, and
        /// the solution table gets the compressed cuReport and cuSA, all formatted into the SQL
        /// text. Returns true when the batch reports any affected rows.
        /// </summary>
        public bool SessionCopyByQtype(Guid SolutionID, Guid sID,float cuSum,string cuReport,string cuSA)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string tableName = SolutionID.ToString().ToUpper();
                string sqlCmd = string.Format("UPDATE [Session] SET [Score] = {0} WHERE ID='{1}';",cuSum,sID);
                sqlCmd += string.Format("UPDATE [{0}] SET [GridReport] = '{1}',[StudentAnswer] = '{2}' WHERE ID='{3}'",tableName,ZipComress.CompressString(cuReport),ZipComress.CompressString(cuSA),sID);
                if (per.ExecuteTSqlNonQuery(sqlCmd)>0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Sets one session's tHandleState.
        /// </summary>
        public static void UpdateHandleState(string conString, Guid SessionID, short state)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = conString;
                per.CreateCommandText("UPDATE SESSION SET tHandleState=@state WHERE ID=@ID");
                per.AddParameter("@state", SqlDbType.SmallInt, ParameterDirection.Input, state);
                per.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SessionID);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Copies every completed session of the solution (Session joined with the solution table)
        /// into the SESSION table of an Access file through the Jet OLE DB provider. It first
        /// counts the rows for BeforeInport, then streams the join and inserts row by row, raising
        /// Inporting after each insert. Success is signalled by InportError with an empty event.
        /// Failures are reported through InportError with the message and are not rethrown, so the
        /// caller sees no exception.
        /// </summary>
        public void ExportToAccess(Guid solutionID, string accFilePath)
        {
            SqlData per = new SqlData();
            try
            {
                int currentCount = 0;
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommandText(string.Format("SELECT COUNT(*) AS CC FROM [SESSION] WHERE EXAMSOLUTION='{0}' AND STATE=2",solutionID));
                using (SqlDataReader sdr = per.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        // COUNT(*) comes back as int, so the direct cast matches; the value only
                        // sizes the progress events.
                        currentCount = (int)sdr["CC"];
                    }
                    sdr.Close();
                    sdr.Dispose();
                }

                if (BeforeInport!=null)
                {
                    BeforeInportEvent eventInfo = new BeforeInportEvent();
                    eventInfo.InportStudentCount = currentCount;
                    BeforeInport(this,eventInfo);
                }
                string sqlCmd = string.Format("SELECT a.ID,a.STUDENTNUMBER,a.EXAMSOLUTION,b.PAPERNUM,b.STARTTIME,b.LEFTTIME,a.STATE,a.SCORE,b.HANDLESCORE,b.GRIDREPORT,b.CLIENTIP,b.CLIENTNAME,b.EXAMTIME,b.STUDENTANSWER,b.STUDENTCONTENT,a.THANDLEID,a.THANDLESTATE,b.CLIENTVERSION,b.PSSCORE,b.REMARK,a.SEQUENCE,b.SESSIONPASSWORD,b.SESCUSGRADE FROM [SESSION] a inner join [{0}] b ON a.ID=b.ID WHERE a.STATE=2",solutionID.ToString().ToUpper());
                // The query text is also written to the console.
                Console.WriteLine(sqlCmd);
                per.CreateCommandText(sqlCmd);
                using(SqlDataReader sdr = per.ExecuteCommandSqlDataReader())
                {
                    OleDbConnection accConnection = new OleDbConnection("PROVIDER=MICROSOFT.JET.OLEDB.4.0;DATA SOURCE=" + accFilePath);
                    accConnection.Open();
                    OleDbCommand accCmd = accConnection.CreateCommand();
                    accCmd.CommandText = "INSERT INTO [SESSION](ID,STUDENTNUMBER,EXAMSOLUTION,PAPERNUM,STARTTIME,LEFTTIME,STATE,SCORE,HANDLESCORE,GRIDREPORT,CLIENTIP,CLIENTNAME,EXAMTIME,STUDENTANSWER,STUDENTCONTENT,THANDLEID,THANDLESTATE,CLIENTVERSION,PSSCORE,REMARK,SEQUENCE,SESSIONPASSWORD,SESCUSGRADE) VALUES(@ID,@STUDENTNUMBER,@EXAMSOLUTION,@PAPERNUM,@STARTTIME,@LEFTTIME,@STATE,@SCORE,@HANDLESCORE,@GRIDREPORT,@CLIENTIP,@CLIENTNAME,@EXAMTIME,@STUDENTANSWER,@STUDENTCONTENT,@THANDLEID,@THANDLESTATE,@CLIENTVERSION,@PSSCORE,@REMARK,@SEQUENCE,@SESSIONPASSWORD,@SESCUSGRADE)";
                    accCmd.CommandType = CommandType.Text;
                    // OLE DB text-command parameters are matched by position, not by name, so the
                    // Add order below must follow the column order of the INSERT.
                    OleDbParameter accParam = new OleDbParameter("@ID",OleDbType.Guid);
                    accParam.Value = Guid.Empty;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@STUDENTNUMBER", OleDbType.WChar);
                    accParam.Value = "";
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@EXAMSOLUTION", OleDbType.Guid);
                    accParam.Value = Guid.Empty;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@PAPERNUM", OleDbType.Double);
                    accParam.Value = 0;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@STARTTIME", OleDbType.Date);
                    accParam.Value = DateTime.Now;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@LEFTTIME", OleDbType.Double);
                    accParam.Value = 0;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@STATE", OleDbType.Integer);
                    accParam.Value = 0;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@SCORE", OleDbType.Double);
                    accParam.Value = 0;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@HANDLESCORE", OleDbType.Double);
                    accParam.Value = 0;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@GRIDREPORT", OleDbType.WChar);
                    accParam.Value = "";
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@CLIENTIP", OleDbType.WChar);
                    accParam.Value = "";
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@CLIENTNAME", OleDbType.WChar);
                    accParam.Value = "";
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@EXAMTIME", OleDbType.Double);
                    accParam.Value = 0;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@STUDENTANSWER", OleDbType.WChar);
                    accParam.Value = "";
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@STUDENTCONTENT", OleDbType.Binary);
                    accParam.Value = null;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@THANDLEID", OleDbType.Guid);
                    accParam.Value = Guid.Empty;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@THANDLESTATE", OleDbType.Integer);
                    accParam.Value = 0;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@CLIENTVERSION", OleDbType.WChar);
                    accParam.Value = "";
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@PSSCORE", OleDbType.Double);
                    accParam.Value = 0;
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@REMARK", OleDbType.WChar);
                    accParam.Value = "";
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@SEQUENCE", OleDbType.WChar);
                    accParam.Value = "";
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@SESSIONPASSWORD", OleDbType.WChar);
                    accParam.Value = "";
                    accCmd.Parameters.Add(accParam);
                    accParam = new OleDbParameter("@SESCUSGRADE", OleDbType.Double);
                    accParam.Value = 0;
                    accCmd.Parameters.Add(accParam);
                    // One event object is reused for every row, so a handler that keeps a
                    // reference sees its count keep growing.
                    InportingEvent inProgress = new InportingEvent();
                    inProgress.InportCount = 0;
                    inProgress.ListCount = currentCount;
                    while(sdr.Read())
                    {
                        accCmd.Parameters["@ID"].Value = sdr["ID"];
                        accCmd.Parameters["@STUDENTNUMBER"].Value = sdr["STUDENTNUMBER"];
                        accCmd.Parameters["@EXAMSOLUTION"].Value = sdr["EXAMSOLUTION"];
                        accCmd.Parameters["@PAPERNUM"].Value = sdr["PAPERNUM"];
                        accCmd.Parameters["@STARTTIME"].Value = sdr["STARTTIME"];
                        accCmd.Parameters["@LEFTTIME"].Value = sdr["LEFTTIME"];
                        accCmd.Parameters["@STATE"].Value = sdr["STATE"];
                        accCmd.Parameters["@SCORE"].Value = sdr["SCORE"];
                        accCmd.Parameters["@HANDLESCORE"].Value = sdr["HANDLESCORE"];
                        accCmd.Parameters["@GRIDREPORT"].Value = sdr["GRIDREPORT"];
                        accCmd.Parameters["@CLIENTIP"].Value = sdr["CLIENTIP"];
                        accCmd.Parameters["@CLIENTNAME"].Value = sdr["CLIENTNAME"];
                        accCmd.Parameters["@EXAMTIME"].Value = sdr["EXAMTIME"];
                        accCmd.Parameters["@STUDENTANSWER"].Value = sdr["STUDENTANSWER"];
                        accCmd.Parameters["@STUDENTCONTENT"].Value = sdr["STUDENTCONTENT"];
                        accCmd.Parameters["@THANDLEID"].Value = sdr["THANDLEID"];
                        accCmd.Parameters["@THANDLESTATE"].Value = sdr["THANDLESTATE"];
                        accCmd.Parameters["@CLIENTVERSION"].Value = sdr["CLIENTVERSION"];
                        accCmd.Parameters["@PSSCORE"].Value = sdr["PSSCORE"];
                        accCmd.Parameters["@REMARK"].Value = sdr["REMARK"];
                        accCmd.Parameters["@SEQUENCE"].Value = sdr["SEQUENCE"];
                        accCmd.Parameters["@SESSIONPASSWORD"].Value = sdr["SESSIONPASSWORD"];
                        accCmd.Parameters["@SESCUSGRADE"].Value = sdr["SESCUSGRADE"];
                        accCmd.ExecuteNonQuery();
                        inProgress.InportCount++;
                        if (Inporting!=null)
                        {
                            Inporting(this, inProgress);
                        }
                    }
                    accConnection.Close();
                    sdr.Close();
                    sdr.Dispose();
                }
                // Raised with an empty event to mark that the export finished.
                if (InportError!=null)
                {
                    InportError(this,new InportErrorEvent());
                }
            }
            catch (Exception e)
            {
                if (InportError!=null)
                {
                    InportErrorEvent eventInfo = new InportErrorEvent();
                    eventInfo.ErrorInfo = e.Message;
                    InportError(this,eventInfo);
                }
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Reverse of ExportToAccess: counts and then reads every row of the Access SESSION table
        /// and writes each one to the server with two UPDATEs. Session is keyed by EXAMSOLUTION and
        /// STUDENTNUMBER, and the solution table by STUDENTNUMBER. Rows are only updated, never
        /// inserted, so students without existing server rows are passed over without error. Events
        /// behave as in ExportToAccess, including the empty InportError on success and no rethrow.
        /// </summary>
        public void InportFromAccess(Guid solutionID, string accFilePath)
        {
            SqlData per = new SqlData();
            try
            {
                OleDbConnection accConnection = new OleDbConnection();
                accConnection.ConnectionString = "PROVIDER=MICROSOFT.JET.OLEDB.4.0;DATA SOURCE=" + accFilePath;
                accConnection.Open();
                int currentCount = 0;
                OleDbCommand accCmd = accConnection.CreateCommand();
                accCmd.CommandText = "SELECT COUNT(*) AS CC FROM [SESSION]";
                using (OleDbDataReader sdr = accCmd.ExecuteReader())
                {
                    if (sdr.Read())
                    {
                        // Jet returns COUNT(*) as a 32-bit integer, so the direct cast holds.
                        currentCount = (int)sdr["CC"];
                    }
                    sdr.Close();
                }

                if (BeforeInport != null)
                {
                    BeforeInportEvent eventInfo = new BeforeInportEvent();
                    eventInfo.InportStudentCount = currentCount;
                    BeforeInport(this, eventInfo);
                }
                accCmd.CommandText = "SELECT * FROM [SESSION]";
                using(OleDbDataReader sdr = accCmd.ExecuteReader())
                {
                    // The parameters are added once with typed placeholders, and
                    // EditParameterValue changes only their values for each row.
                    per.CustomConnecionString = m_InfoDataBaseConnectionString;
                    string sqlCmd = "UPDATE [SESSION] SET STATE=@STATE,SCORE=@SCORE,THANDLEID=@THANDLEID,THANDLESTATE=@THANDLESTATE,SEQUENCE=@SEQUENCE WHERE EXAMSOLUTION=@EXAMSOLUTION AND STUDENTNUMBER=@STUDENTNUMBER;";
                    sqlCmd += string.Format("UPDATE [{0}] SET PAPERNUM=@PAPERNUM,STARTTIME=@STARTTIME,LEFTTIME=@LEFTTIME,HANDLESCORE=@HANDLESCORE,GRIDREPORT=@GRIDREPORT,CLIENTIP=@CLIENTIP,CLIENTNAME=@CLIENTNAME,EXAMTIME=@EXAMTIME,STUDENTANSWER=@STUDENTANSWER,STUDENTCONTENT=@STUDENTCONTENT,CLIENTVERSION=@CLIENTVERSION,PSSCORE=@PSSCORE,REMARK=@REMARK,SESSIONPASSWORD=@SESSIONPASSWORD,SESCUSGRADE=@SESCUSGRADE WHERE STUDENTNUMBER=@STUDENTNUMBER;",solutionID.ToString().ToUpper());
                    per.CreateCommandText(sqlCmd);
                    SqlParameter perParam = new SqlParameter("@ID",SqlDbType.UniqueIdentifier);
                    perParam.Value = Guid.Empty;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@STUDENTNUMBER",SqlDbType.VarChar,20);
                    perParam.Value = "";
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@EXAMSOLUTION",SqlDbType.UniqueIdentifier);
                    perParam.Value = Guid.Empty;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@PAPERNUM",SqlDbType.BigInt);
                    perParam.Value = 0;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@STARTTIME",SqlDbType.DateTime);
                    perParam.Value = DateTime.Now;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@LEFTTIME",SqlDbType.BigInt);
                    perParam.Value = 0;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@STATE",SqlDbType.SmallInt);
                    perParam.Value = 0;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@SCORE",SqlDbType.Float);
                    perParam.Value = 0;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@HANDLESCORE",SqlDbType.Float);
                    perParam.Value = 0;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@GRIDREPORT",SqlDbType.Text);
                    perParam.Value = "";
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@CLIENTIP",SqlDbType.VarChar,20);
                    perParam.Value = "";
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@CLIENTNAME",SqlDbType.VarChar,50);
                    perParam.Value = "";
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@EXAMTIME",SqlDbType.BigInt);
                    perParam.Value = 0;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@STUDENTANSWER",SqlDbType.Text);
                    perParam.Value = "";
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@STUDENTCONTENT",SqlDbType.Image);
                    perParam.Value = null;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@THANDLEID",SqlDbType.UniqueIdentifier);
                    perParam.Value = Guid.Empty;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@THANDLESTATE",SqlDbType.SmallInt);
                    perParam.Value = 0;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@CLIENTVERSION",SqlDbType.VarChar,20);
                    perParam.Value = "";
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@PSSCORE",SqlDbType.Float);
                    perParam.Value = 0;
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@REMARK", SqlDbType.NVarChar, 20);
                    perParam.Value = "";
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@SEQUENCE", SqlDbType.NVarChar, 20);
                    perParam.Value = "";
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@SESSIONPASSWORD", SqlDbType.VarChar, 8);
                    perParam.Value = "";
                    per.AddParameter(perParam);
                    perParam = new SqlParameter("@SESCUSGRADE",SqlDbType.Float);
                    perParam.Value = 0;
                    per.AddParameter(perParam);
                    InportingEvent inProgress = new InportingEvent();
                    inProgress.InportCount = 0;
                    inProgress.ListCount = currentCount;
                    while(sdr.Read())
                    {
                        per.EditParameterValue("@ID",sdr["ID"]);
                        per.EditParameterValue("@STUDENTNUMBER",sdr["STUDENTNUMBER"]);
                        per.EditParameterValue("@EXAMSOLUTION",sdr["EXAMSOLUTION"]);
                        per.EditParameterValue("@PAPERNUM",sdr["PAPERNUM"]);
                        per.EditParameterValue("@STARTTIME",sdr["STARTTIME"]);
                        per.EditParameterValue("@LEFTTIME",sdr["LEFTTIME"]);
                        per.EditParameterValue("@STATE",sdr["STATE"]);
                        per.EditParameterValue("@SCORE",sdr["SCORE"]);
                        per.EditParameterValue("@HANDLESCORE",sdr["HANDLESCORE"]);
                        per.EditParameterValue("@GRIDREPORT",sdr["GRIDREPORT"]);
                        per.EditParameterValue("@CLIENTIP",sdr["CLIENTIP"]);
                        per.EditParameterValue("@CLIENTNAME",sdr["CLIENTNAME"]);
                        per.EditParameterValue("@EXAMTIME",sdr["EXAMTIME"]);
                        per.EditParameterValue("@STUDENTANSWER",sdr["STUDENTANSWER"]);
                        per.EditParameterValue("@STUDENTCONTENT",sdr["STUDENTCONTENT"]);
                        per.EditParameterValue("@THANDLEID",sdr["THANDLEID"]);
                        per.EditParameterValue("@THANDLESTATE",sdr["THANDLESTATE"]);
                        per.EditParameterValue("@CLIENTVERSION",sdr["CLIENTVERSION"]);
                        per.EditParameterValue("@PSSCORE",sdr["PSSCORE"]);
                        per.EditParameterValue("@REMARK", sdr["REMARK"]);
                        per.EditParameterValue("@SEQUENCE", sdr["SEQUENCE"]);
                        per.EditParameterValue("@SESSIONPASSWORD", sdr["SESSIONPASSWORD"]);
                        per.EditParameterValue("@SESCUSGRADE",sdr["SESCUSGRADE"]);
                        per.ExecuteCommand();
                        inProgress.InportCount++;
                        if (Inporting!=null)
                        {
                            Inporting(this, inProgress);
                        }
                    }
                    sdr.Close();
                    sdr.Dispose();
                }
                accConnection.Close();
                if (InportError!=null)
                {
                    InportError(this, new InportErrorEvent());
                }
            }
            catch(Exception e)
            {
                if (InportError!=null)
                {
                    InportErrorEvent eventInfo = new InportErrorEvent();
                    eventInfo.ErrorInfo = e.Message;
                    InportError(this,eventInfo);
                }
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Returns every row of FINDSESSIONFROMQUESTIONID for the solution whose PAPERDATA contains
        /// the question GUID as text, matched with LIKE '%guid%' in the GUID's default lowercase
        /// form. GridReport and StudentAnswer are decompressed; HandleReport and PaperData are kept
        /// as stored.
        /// </summary>
        public void GetHandleSessionFromQuestionID(Guid SolutionID, Guid questionID, ref List<HandleSessionInfo> handleSessionList)
        {
            handleSessionList = new List<HandleSessionInfo>();
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommandText(string.Format("SELECT * FROM FINDSESSIONFROMQUESTIONID WHERE PAPERDATA LIKE '%{0}%' AND ID='{1}'",questionID,SolutionID));
                using (SqlDataReader sdr = per.ExecuteCommandSqlDataReader())
                {
                    while (sdr.Read())
                    {
                        HandleSessionInfo hsi;
                        hsi = new HandleSessionInfo();
                        hsi.GridReport = ZipComress.DeCompressString(sdr["GRIDREPORT"].ToString());
                        hsi.HandleReport = sdr["HANDLEREPORT"].ToString();
                        hsi.HandleScore = Convert.ToDecimal(sdr["HANDLESCORE"]);
                        hsi.PaperData = sdr["PAPERDATA"].ToString();
                        hsi.PaperNumber = Convert.ToInt64(sdr["PAPERNUM"]);
                        hsi.Score = Convert.ToDecimal(sdr["SCORE"]);
                        hsi.SolutionID = (Guid)sdr["ID"];
                        hsi.SessionID = (Guid)sdr["SESSIONID"];
                        hsi.StudentAnswer = ZipComress.DeCompressString(sdr["STUDENTANSWER"].ToString());
                        handleSessionList.Add(hsi);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Writes one session's marking report and marking score into the session table, keyed by
        /// SessionID.
        /// </summary>
        public void UpdateHandleSession(HandleSessionInfo hsi)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                per.CreateCommandText("UPDATE [session] SET HANDLEREPORT=@handlereport,HANDLESCORE=@handlescore WHERE ID=@sessionid");
                per.AddParameter("@handlereport", SqlDbType.Text, ParameterDirection.Input, hsi.HandleReport);
                per.AddParameter("@handlescore", SqlDbType.Float, ParameterDirection.Input, hsi.HandleScore);
                per.AddParameter("@sessionid", SqlDbType.UniqueIdentifier, ParameterDirection.Input, hsi.SessionID);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Replaces both lists and fills them in step from completed sessions, so ReportList[i]
        /// belongs to StuNumList[i]; reports are decompressed. An empty result leaves both lists
        /// empty.
        /// </summary>
        public void GetStudentReport(Guid SolutionID, ref List<string> ReportList, ref List<string> StuNumList)
        {
            SqlData sd = new SqlData();
            DataTable dt = new DataTable();
            ReportList = new List<string>();
            StuNumList = new List<string>();
            try
            {
                sd.CustomConnecionString = m_InfoDataBaseConnectionString;
                string solutionName = SolutionID.ToString().ToUpper();
                string cmd = string.Format("SELECT b.GridReport,b.StudentNumber FROM SESSION a inner join [{0}] b on a.ID=b.ID WHERE  a.STATE=2", solutionName);
                dt = sd.ExecuteTSqlDataTable(cmd);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string report = ZipComress.DeCompressString(dr[0].ToString());
                        ReportList.Add(report);
                        string stuNum = dr[1].ToString();
                        StuNumList.Add(stuNum);
                    }
                }    
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sd.Close();
                dt.Dispose();
            }
        }

        /// <summary>
        /// Writes sScore into Session.Score for one session, with the value formatted into the SQL
        /// text.
        /// </summary>
        public static void UpdateJKScore(string conString, Guid solutionID, Guid sID,float sScore)
        {
            SqlData sd = new SqlData();
          
            try
            {
                sd.CustomConnecionString = conString;
                string tableName = solutionID.ToString().ToUpper();
                string cmd = string.Format("UPDATE Session SET Score = {0} WHERE ID = '{1}';", sScore, sID.ToString());
                sd.ExecuteTSql(cmd);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sd.Close();
            }
        }

        /// <summary>
        /// Writes State, Score and Sequence from a SessionEntity back to Session. The WHERE also
        /// requires a matching solution and student number, so an entity whose ID belongs to
        /// another student changes nothing.
        /// </summary>
        public void UpdateTransSession(SessionEntity si)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlCmd = "UPDATE SESSION SET STATE=@State,SCORE=@Score,Sequence=@sequence WHERE ID=@ID AND ExamSolution=@solutionID AND studentNumber=@studentNumber;";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@ID",SqlDbType.UniqueIdentifier,ParameterDirection.Input,si.ID);
                per.AddParameter("@State",SqlDbType.SmallInt,ParameterDirection.Input,si.State);
                per.AddParameter("@Score", SqlDbType.Decimal, ParameterDirection.Input, si.Score);
                per.AddParameter("@sequence",SqlDbType.VarChar,ParameterDirection.Input,si.Sequence);
                per.AddParameter("@solutionID",SqlDbType.UniqueIdentifier,ParameterDirection.Input,si.ExamSolution);
                per.AddParameter("@studentNumber",SqlDbType.VarChar,ParameterDirection.Input,si.StudentNumber);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Writes a SessionTableEntity back into the solution table, matched by both ID and student
        /// number. StudentAnswer and GridReport are sent exactly as held, which keeps the stored
        /// form read by GetSessionEntity, and a null StudentContent becomes NULL. STARTTIME is
        /// always overwritten with the entity's value.
        /// </summary>
        public void UpdateSessionTable(Guid solutionID, SessionTableEntity si)
        {
            SqlData per = new SqlData();
            try
            {
                per.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlCmd = string.Format("UPDATE [{0}] SET PAPERNUM=@PaperNum,STARTTIME=@StartTime,LEFTTIME=@LeftTime,ClientIP=@ClientIP,ClientName = @ClientName,EXAMTIME = @ExamTime,STUDENTANSWER = @StudentAnswer,GRIDREPORT = @GridReport,STUDENTCONTENT=@StudentContent,ClientVersion = @ClientVersion WHERE ID =@ID AND studentNumber=@studentNumber", solutionID);
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@ID",SqlDbType.UniqueIdentifier,ParameterDirection.Input,si.ID);
                per.AddParameter("@studentNumber",SqlDbType.VarChar,ParameterDirection.Input,si.StudentNumber);
                per.AddParameter("@PaperNum",SqlDbType.BigInt,ParameterDirection.Input,si.PaperNum);
                per.AddParameter("@StartTime",SqlDbType.DateTime,ParameterDirection.Input,si.StartTime);
                per.AddParameter("@LeftTime",SqlDbType.BigInt,ParameterDirection.Input,si.LeftTime);
                per.AddParameter("@ClientIP",SqlDbType.VarChar,ParameterDirection.Input,si.ClientIP);
                per.AddParameter("@ClientName", SqlDbType.VarChar, ParameterDirection.Input, si.ClientName);
                per.AddParameter("@ExamTime", SqlDbType.BigInt, ParameterDirection.Input, si.ExamTime);
                per.AddParameter("@StudentAnswer",SqlDbType.Text,ParameterDirection.Input,si.StudentAnswer);
                per.AddParameter("@GridReport",SqlDbType.Text,ParameterDirection.Input,si.GridReport);
                if (si.StudentContent!=null)
                {
                    per.AddParameter("@StudentContent", SqlDbType.Image, ParameterDirection.Input, si.StudentContent);
                }
                else
                {
                    per.AddParameter("@StudentContent", SqlDbType.Image, ParameterDirection.Input, DBNull.Value);
                }
                per.AddParameter("@ClientVersion",SqlDbType.VarChar,ParameterDirection.Input,si.ClientVersion);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Stores a student log in the local StudentTLog with REPLACE INTO, which replaces a row
        /// that conflicts on a unique key instead of failing. STL_AllotTime is set to SQLite's
        /// current local time and STL_LogFile is cleared to null.
        /// </summary>
        public void STLogClientUpdate(StuTLog stl)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sqlCmd = "REPLACE INTO [StudentTLog](STL_SessionID,STL_StudentNumber,STL_ExamSolution,STL_AllotTime,STL_LogContent,STL_LogFile) VALUES(@SessionID,@StudentNumber,@ExamSolution,datetime(CURRENT_TIMESTAMP,'localtime'),@LogContent,null)";
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@SessionID",DbType.Guid, stl.SessionID);
                per.AddParameter("@StudentNumber",DbType.String, stl.StudentNumber);
                per.AddParameter("@ExamSolution",DbType.Guid, stl.ExamSolution);
                per.AddParameter("@LogContent",DbType.String, stl.LogContent);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// SQLite version of UpdateSession. Session gets State and Score only, with no marking
        /// state; the solution table gets the per-student fields; and with updateStartTime,
        /// STARTTIME is set to SQLite's current local time. Answer and report are compressed, and
        /// there is no Addition column.
        /// </summary>
        public void UpdateLocalSession(Guid solutionID, SessionInfo si, bool updateStartTime)
        {
            SQLiteData per = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string tableName = solutionID.ToString().ToUpper();
                string sqlCmd = "UPDATE SESSION SET STATE=@State,SCORE=@Score WHERE ID=@ID;";
                if (updateStartTime)
                {
                    sqlCmd += string.Format("UPDATE [{0}] SET PAPERNUM=@PaperNum,STARTTIME=datetime(CURRENT_TIMESTAMP,'localtime'),LEFTTIME=@LeftTime,ClientIP=@ClientIP,ClientName = @ClientName,EXAMTIME = @ExamTime,STUDENTANSWER = @StudentAnswer,GRIDREPORT = @GridReport,ClientVersion = @ClientVersion WHERE ID =@ID", tableName);
                }
                else
                {
                    sqlCmd += string.Format("UPDATE [{0}] SET PAPERNUM=@PaperNum,LEFTTIME=@LeftTime,ClientIP=@ClientIP,ClientName = @ClientName,EXAMTIME = @ExamTime,STUDENTANSWER = @StudentAnswer,GRIDREPORT = @GridReport,ClientVersion = @ClientVersion WHERE ID =@ID", tableName);
                }
                per.CreateCommandText(sqlCmd);
                per.AddParameter("@ID", DbType.Guid, si.ID);
                per.AddParameter("@PaperNum", DbType.Int64, si.PaperNum);
                per.AddParameter("@LeftTime", DbType.Int64, si.LeftTime);
                per.AddParameter("@State", DbType.Int16, si.State);
                per.AddParameter("@Score", DbType.Decimal, si.Score);
                per.AddParameter("@ClientIP", DbType.String, si.ClientIP);
                per.AddParameter("@ClientName", DbType.String, si.ClientName);
                per.AddParameter("@ExamTime", DbType.Int64, si.ExamTime);
                per.AddParameter("@StudentAnswer", DbType.String, ZipComress.CompressString(si.StudentAnswer));
                per.AddParameter("@GridReport", DbType.String, ZipComress.CompressString(si.GridReport));
                per.AddParameter("@ClientVersion", DbType.String, si.ClientVersion);
                per.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                per.Close();
            }
        }

        /// <summary>
        /// Deletes all server capture images of one session.
        /// </summary>
        public void CaptureImageClear(Guid sID)
        {
            SqlData sd = new SqlData();

            try
            {
                sd.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlcmd = string.Format("DELETE FROM [CaptureImage] WHERE sID='{0}'",sID);
                sd.CreateCommandText(sqlcmd);
                sd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sd.Close();
            }
        }

        /// <summary>
        /// Inserts one StudentImageEntity image into the server CaptureImage table, with GETDATE()
        /// as the capture time. A null image returns before any database work.
        /// </summary>
        public void CaptureImageImport(StudentImageEntity sie)
        {
            if (sie.imgData == null)
                return;
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_InfoDataBaseConnectionString;
                string sqlCmd = "INSERT INTO [dbo].[CaptureImage] (sID,soID,stuNumber,imgData,CaptureTimer) VALUES (@sID,@soID,@stuNumber,@imgData,GETDATE())";
                sd.CreateCommandText(sqlCmd);
                sd.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sie.sID);
                sd.AddParameter("@soID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sie.soID);
                sd.AddParameter("@stuNumber", SqlDbType.VarChar, ParameterDirection.Input, sie.stuNumber);
                sd.AddParameter("@imgData", SqlDbType.Image, ParameterDirection.Input, sie.imgData);
                sd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sd.Close();
            }
        }

    }
}
