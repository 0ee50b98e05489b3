/*
 * Reads and updates exam questions and papers in the exam database, with SQLite-backed variants
 * that read a local copy. Every method creates its own DataAccessLayer connection object, builds
 * one command with typed parameters, runs it and closes the connection in finally, so calls share
 * nothing except the connection-string fields. Batch updates bind @qID once and rebind it for each
 * ID, running the command once per question. List readers return rows through a ref DataTable.
 * GetQuestion, GetLocalQuestion and GetPaper set the ref object's ID to Guid.Empty before reading,
 * and the combined overloads check that marker before they load options and attachments.
 */
using System;
using System.Collections.Generic;
using DataAccessLayer;
using System.Data;
using System.Windows.Forms;

namespace Question
{
    /// <summary>
    /// 试题管理器
    /// </summary>
    public partial class QuestionManager
    {
        #region Question List 列表

        /// <summary>
        /// 更新试题锁定状态
        /// </summary>
        /// <param name="qIDList"></param>
        /// <param name="shield"></param>
        public void UpdateQuestionShield(List<Guid> qIDList,bool shield)
        {
            // Sets the shield flag of every question in qIDList to the same value, using one
            // connection and one command execution per ID. If an execution throws, the loop stops
            // there and the IDs after it are not processed.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.ShowProcessUI("正在调整试题锁定状态...");
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("UpdateQuestionShield");
                // @qID is registered once with Guid.Empty as a placeholder so the loop only has to
                // swap its value. Nothing executes before the loop, so the placeholder itself
                // never reaches the database.
                sql.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sql.AddParameter("@shield",SqlDbType.Bit,ParameterDirection.Input,shield);
                // For an empty list no command runs, but the progress UI still opens and closes.
                // For a list {A, B, C} the command runs three times: @shield stays the same and
                // @qID is A, then B, then C.
                foreach (Guid qID in qIDList)
                {
                    sql.EditParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                    sql.ExecuteCommand();
                }   
            }
            catch (Exception err)
            {
                // Rethrows to the caller; the finally block below still closes the progress UI and
                // the connection as the exception leaves.
                throw err;
            }
            finally
            {
                // Runs on success and on failure alike, so a failed update does not leave the
                // progress UI open or the connection held.
                sql.CloseProcessUI();
                sql.Close();
            }
        }

        /// <summary>
        /// 更新试题难度
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="cboDiff"></param>
        public void UpdateQuestionDiff(Guid qID, float cboDiff)
        {
            // Sets the difficulty coefficient of one question using inline SQL text rather than a
            // named command.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.ShowProcessUI("正在调整试题难度...");
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommandText("UPDATE QuestionContent SET difficultyCoefficient = @diff WHERE qID = @qID");
                // The float is passed as a number, while the grid-based overload sends one-decimal
                // text, so a value such as 0.75 goes to the database unrounded here.
                sql.AddParameter("@diff", SqlDbType.Float, ParameterDirection.Input, cboDiff);
                sql.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                sql.ExecuteCommand();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }

        /// <summary>
        /// 调整试题责任人
        /// </summary>
        /// <param name="dgvc">试题的表格控件</param>
        /// <param name="tName">责任人名称</param>
        /// <param name="ProcessInfo">操作信息</param>
        /// <param name="IDName">ID的列名</param>
        public void UpdateQuestionTeacher(DataGridViewSelectedRowCollection dgvc,string tName,string ProcessInfo,string IDName)
        {
            // Makes tName the responsible user (cUser) of every question selected in the grid.
            // Each question's ID is read from the column named IDName, and the
            // UpdateQuestionTeacher command runs once per row over one connection. ProcessInfo is
            // only the text shown in the progress UI.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.ShowProcessUI(ProcessInfo);
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("UpdateQuestionTeacher");
                sql.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                // The name is bound once outside the loop, so every selected row gets the same
                // user.
                sql.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, tName);
                foreach (DataGridViewRow dr in dgvc)
                {
                    // The cell value is converted through its string form. A null cell throws
                    // NullReferenceException and text that is not a GUID throws FormatException,
                    // and either one stops the loop at that row.
                    Guid qID = new Guid(dr.Cells[IDName].Value.ToString());
                    sql.EditParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                    sql.ExecuteCommand();
                }
            }
            catch (Exception err)
            {
                // Wraps any failure in a new plain Exception that carries only the message, so
                // callers cannot catch the original exception type or see its stack trace.
                throw new Exception(err.Message);               
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }

        /// <summary>
        /// 调整试题难度
        /// </summary>
        /// <param name="dgvc">试题的表格控件</param>
        /// <param name="diff">难度系数</param>
        /// <param name="ProcessInfo">操作信息</param>
        /// <param name="IDName">ID的列名</param>
        public void UpdateQuestionDiff(DataGridViewSelectedRowCollection dgvc, float diff,string ProcessInfo,string IDName)
        {
            // Gives every selected grid row's question one difficulty value, using the
            // UpdateQuestionDiffi command and the ID column named IDName, with one execution per
            // row.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.ShowProcessUI(ProcessInfo);
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("UpdateQuestionDiffi");
                sql.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                // The difficulty is formatted to one decimal place and sent as text in a Float
                // parameter. For example 0.76 becomes "0.8" and 0.7 stays "0.7", so every selected
                // question receives the rounded value.
                sql.AddParameter("@diffi", SqlDbType.Float, ParameterDirection.Input, diff.ToString("0.0"));
                foreach (DataGridViewRow dr in dgvc)
                {
                    // Same conversion as in UpdateQuestionTeacher: a null or non-GUID cell throws
                    // and ends the batch at that row.
                    Guid qID = new Guid(dr.Cells[IDName].Value.ToString());
                    sql.EditParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                    sql.ExecuteCommand();
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }
        /// <summary>
        /// 调整试题筛选次数
        /// </summary>
        /// <param name="dgvc">试题的表格控件</param>
        public void UpdateQuestionUseCount(DataGridViewSelectedRowCollection dgvc)
        {
            // Runs UpdateQuestionUseCount once for each selected grid row. Unlike the other grid
            // methods, the ID column name is fixed as "qID", so the grid needs a column with
            // exactly that name or the cell lookup throws.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.ShowProcessUI("");
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("UpdateQuestionUseCount");
                sql.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                foreach (DataGridViewRow dr in dgvc)
                {
                    Guid qID = new Guid(dr.Cells["qID"].Value.ToString());
                    sql.EditParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                    sql.ExecuteCommand();
                }
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }
        /// <summary>
        /// 更新试题答案
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="answerXml"></param>
        public void UpdateQuestionAnswer(Guid qID, string answerXml)
        {
            // Replaces the stored answer of one question with answerXml. GetQuestion later tests
            // option IDs against this text to mark correct options.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.ShowProcessUI("操作中...");
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommandText("UPDATE QUESTIONCONTENT SET [answer]=@answer WHERE QID=@qID");
                // The answer is typed Text, SQL Server's large-text type, rather than VarChar.
                sql.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, answerXml);
                sql.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input,qID);
                sql.ExecuteCommand();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }
        
        /// <summary>
        /// 获取试题列表 ByNumber
        /// </summary>        
        /// <param name="dt"></param>
        /// <param name="ClassID"></param>
        /// <param name="qt"></param>
        public void GetQuestionList(ref DataTable dt, Guid ClassID,QuestionType qt)
        {
            // Loads the questions of one class and one question type through QuestionList_GetAll.
            // dt is first replaced by an empty table and then by the query result. Because dt is
            // passed by ref, a failing query leaves the caller's variable holding that empty
            // table, not its earlier contents.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                dt = new DataTable();
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("QuestionList_GetAll");
                sql.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                // The enum is handed over as is, while ExportQuestionList casts the type to short
                // before binding it.
                sql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                dt = sql.ExecuteCommandDataTable();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }

        /// <summary>
        /// 获取试卷列表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ClassID"></param>
        public void GetPaperList(ref DataTable dt, Guid ClassID)
        {
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                // Loads the papers of one class through PaperList_GetAll. As in the other list
                // readers that reset dt, the caller gets an empty table rather than stale rows if
                // the query throws.
                dt = new DataTable();
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("PaperList_GetAll");
                sql.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                dt = sql.ExecuteCommandDataTable();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }

        /// <summary>
        /// 获取试题列表 ByNumber
        /// </summary>        
        /// <param name="dt"></param>
        /// <param name="qgt"></param>
        /// <param name="cgt"></param>
        /// <param name="qt"></param>
        public void GetQuestionList(ref DataTable dt, QuestionGroupType qgt, short cgt, QuestionType qt)
        {
            // Loads questions by question group and type through TypeQuestionList_GetAll. This
            // overload takes no class filter.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                dt = new DataTable();
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("TypeQuestionList_GetAll");
                // cgt is sent only when qgt is QGT_CUSTOM, otherwise qgt's own numeric value. For
                // example qgt = QGT_CUSTOM with cgt = 12 sends 12, while any other group sends
                // (short)qgt and ignores cgt.
                sql.AddParameter("@qgType", SqlDbType.SmallInt, ParameterDirection.Input, qgt == QuestionGroupType.QGT_CUSTOM ? cgt : (short)qgt);
                sql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                dt = sql.ExecuteCommandDataTable();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }

        /// <summary>
        /// 获取试题列表	FM
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ClassID"></param>
        /// <param name="qt"></param>
        /// <param name="fID"></param>
        public void GetQuestionFMList(ref DataTable dt, Guid ClassID, QuestionType qt, Guid fID)
        {
            // Loads questions of a class and type, narrowed further by fID, through
            // QuestionListFM_Get; the three values go to the command unchanged.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                dt = new DataTable();
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("QuestionListFM_Get");
                sql.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                sql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sql.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);
                dt = sql.ExecuteCommandDataTable();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }

        /// <summary>
        /// 获取试题列表M
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ClassID"></param>
        /// <param name="qt"></param>
        /// <param name="mID"></param>
        /// <param name="uName"></param>
        public void GetQuestionMList(ref DataTable dt, Guid ClassID, QuestionType qt, Guid mID, string uName)
        {
            // Follows the same pattern as GetQuestionFMList but through QuestionListM_Get, with
            // mID and the VarChar user name uName as extra filters.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                dt = new DataTable();
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("QuestionListM_Get");
                sql.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                sql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sql.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mID);
                sql.AddParameter("@UserName", SqlDbType.VarChar, ParameterDirection.Input, uName);
                dt = sql.ExecuteCommandDataTable();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }


        /// <summary>
        /// 获取试题列表cUser
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ClassID"></param>
        /// <param name="qt"></param>
        /// <param name="userName"></param>
        public void GetQuestionList(ref DataTable dt, Guid ClassID, QuestionType qt,string userName)
        {
            // Loads the questions of a class and type for userName, bound as @cUser, which is the
            // same parameter name UpdateQuestionTeacher writes.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                dt = new DataTable();
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("GetQuestionList_cUser");
                sql.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                sql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sql.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, userName);
                dt = sql.ExecuteCommandDataTable();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }

        /// <summary>
        /// 获取试题列表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qgt"></param>
        /// <param name="customGroupType"></param>
        /// <param name="classID"></param>
        /// <param name="qt"></param>
        /// <param name="userName"></param>
        public void GetQuestionListE(ref DataTable dt,QuestionGroupType qgt,short customGroupType,Guid classID, QuestionType qt, string userName)
        {
            // Loads the question set for a group, class, type and user through
            // QuestionExport_cUser.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                dt = new DataTable();
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("QuestionExport_cUser");
                // Picks @qGroup as the TypeQuestionList overload does: customGroupType for
                // QGT_CUSTOM, otherwise the enum itself. Exactly one branch adds the parameter, so
                // it is never registered twice.
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    sql.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, customGroupType);
                }
                else
                {
                    sql.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                sql.AddParameter("@class", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                sql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sql.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, userName);
                dt = sql.ExecuteCommandDataTable();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }

        /// <summary>
        /// 获取试题列表(Tsql)
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qgt"></param>
        /// <param name="customGroupType"></param>
        /// <param name="classID"></param>
        /// <param name="qt"></param>
        /// <param name="userName"></param>
        /// <param name="isNode">是否是根节点</param>
        public void ExportQuestionList(ref DataTable dt, QuestionGroupType qgt, short customGroupType, Guid classID, QuestionType qt, string userName, bool isNode)
        {
            // Builds the export query as SQL text instead of using a named command. It reads only
            // rows with isDel = 0 for one group and type, sorted by qNumber, and joins
            // Classification to add each question's class name.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.CustomConnecionString = m_examDataConnectionString;
                // intQ holds the group number chosen as in the other group-aware methods. For
                // example qgt = QGT_CUSTOM with customGroupType = 7 gives intQ = 7, and any other
                // qgt gives (short)qgt.
                string strReturn = "";
                short intQ = 0;
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    intQ = customGroupType;
                }
                else
                {
                    intQ = (short)qgt;
                }
                // When isNode is true the query is limited to classID. When it is false the class
                // filter is dropped and matching questions from every class are returned.
                if (isNode)
                {
                    // CONVERT style 120 renders eTime as yyyy-mm-dd hh:mi:ss text, so that column
                    // arrives as a string rather than a date. The left join keeps questions whose
                    // cID has no Classification row, with a null name.
                    strReturn = "SELECT qID,qNumber, contentText,Convert(varchar(20),eTime,120) as eTime,shield,difficultyCoefficient,answer,cUser,b.name FROM QuestionContent a left join Classification b on a.cID=b.classID WHERE a.qGroup = @qGroup AND a.cID = @cID AND a.qType = @qType and a.isDel=0  ORDER BY QNUMBER;";
                }
                else
                {
                    strReturn = "SELECT qID,qNumber, contentText,Convert(varchar(20),eTime,120) as eTime,shield,difficultyCoefficient,answer,cUser,b.name FROM QuestionContent a left join Classification b on a.cID=b.classID WHERE a.qGroup = @qGroup AND a.qType = @qType and a.isDel=0  ORDER BY QNUMBER;";
                }
                sql.CreateCommandText(strReturn);
                sql.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, intQ);
                // @cID is added only when isNode is true, the only case whose SQL text contains
                // @cID, so the two isNode tests must stay in step.
                if (isNode)
                {
                    sql.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                }
                sql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qt);
                // dt is not reset beforehand in this method, so if the query throws the caller's
                // table keeps its previous value.
                dt = sql.ExecuteCommandDataTable();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.Close();
                sql = null;
            }
        }

        /// <summary>
        /// 重新获取试题列表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ClassID"></param>
        /// <param name="Shield"></param>
        /// <param name="Diff"></param>
        /// <param name="qt"></param>
        public void GetQuestionList(ref DataTable dt, Guid ClassID, bool Shield, float Diff, QuestionType qt)
        {
            // Reloads a class's question list filtered by shield state, difficulty and type
            // through GetClassQuestionList.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                dt = new DataTable();
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("GetClassQuestionList");
                sql.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                sql.AddParameter("@Shield", SqlDbType.Bit, ParameterDirection.Input, Shield);
                // Difficulty goes over as one-decimal text, as in the grid difficulty update, so
                // Diff = 0.76 is sent as "0.8".
                sql.AddParameter("@diff", SqlDbType.Float, ParameterDirection.Input, Diff.ToString("0.0"));
                sql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                dt = sql.ExecuteCommandDataTable();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }
        /// <summary>
        /// 获取试题列表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qgt"></param>
        /// <param name="qt"></param>
        public void GetQuestionList(ref DataTable dt ,short qgt,short qt)
        {
            // Returns only QID and QNUMBER of questions with SHIELD = 0 in one group and type,
            // ordered by question number. Group and type arrive here as raw shorts rather than
            // enums.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommandText("SELECT QID,QNUMBER FROM QUESTIONCONTENT WHERE SHIELD=0 AND QGROUP=@qGroup AND QTYPE=@qType ORDER BY QNUMBER");
                sql.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                sql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                // dt is not reset first, so a failing query leaves the caller's table as it was.
                dt = sql.ExecuteCommandDataTable();
            }
            catch(Exception err)
            {
                throw err;
            }
            finally
            {
                sql.Close();
                sql = null;
            }
        }
        /// <summary>
        /// 获取存在关系的试题列表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="Shield"></param>
        /// <param name="Diff"></param>
        /// <param name="qt"></param>
        public void GetRelQuestionList(ref DataTable dt, Guid classID, bool shield, float diff, int bloomMain, int bloomSub, int nowQNumber, QuestionType qt, QuestionGroupType qgt)
        {
            // Loads the rows that the GetRelQuestionList command returns for the given class,
            // type, group, shield state, difficulty, Bloom levels and current question number,
            // with a progress message shown meanwhile.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.ShowProcessUI("正在获取可用的试题信息...");
                dt = new DataTable();
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("GetRelQuestionList");
                sql.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                sql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sql.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                sql.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, shield);
                // diff is sent as one-decimal text, the same way GetQuestionList and the grid
                // difficulty update send it.
                sql.AddParameter("@diff", SqlDbType.Float, ParameterDirection.Input, diff.ToString("0.0"));
                sql.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomMain);
                // bloomSub is bound under the name @bloomClass, which matches the BloomClass
                // column that GetQuestion reads into BloomClass.
                sql.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSub);
                sql.AddParameter("@qNumber", SqlDbType.Int, ParameterDirection.Input, nowQNumber);
                dt = sql.ExecuteCommandDataTable();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }
        }

        /// <summary>
        /// 根据试题号查询知识点、题型、更新主窗体下拉菜单内容
        /// </summary>
        /// <param name="findNumber"></param>
        /// <param name="classID"></param>
        /// <param name="qt"></param>
        /// <param name="qgt"></param>
        /// <returns></returns>
        public bool FindQuestionNumber(int findNumber, ref Guid classID, ref QuestionType qt, ref QuestionGroupType qgt)
        {
            // Looks up the class, type and group of the question numbered findNumber. On a hit it
            // overwrites the three ref arguments and returns true. When no row matches it returns
            // false and leaves them unchanged.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommandText("SELECT CID,QTYPE,QGROUP FROM QuestionContent WHERE QNUMBER=@qNumber");
                sql.AddParameter("@qNumber", SqlDbType.Int, ParameterDirection.Input, findNumber);
                DataTable dt = sql.ExecuteCommandDataTable();
                // Only the first row is used. The query has no ORDER BY, so if several rows share
                // the number, the database decides which one is taken.
                if (dt.Rows.Count > 0)
                {
                    // The values are unboxed straight from the row, so each column's runtime type
                    // must match its cast target or an InvalidCastException is thrown.
                    classID = (Guid)dt.Rows[0]["CID"];
                    qt = (QuestionType)dt.Rows[0]["QTYPE"];
                    qgt = (QuestionGroupType)dt.Rows[0]["QGROUP"];
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.Close();
            }
        }

        /// <summary>
        /// 按序号定位试题
        /// </summary>
        /// <param name="findNumber"></param>
        public string FindQuestionID(int findNumber)
        {
            // Returns, as text, the qID of the question numbered findNumber. The query filters on
            // that number alone.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommandText("SELECT qID FROM QuestionContent WHERE QNUMBER=@qNumber");
                sql.AddParameter("@qNumber", SqlDbType.Int, ParameterDirection.Input, findNumber);
                DataTable dt = sql.ExecuteCommandDataTable();
                if (dt.Rows.Count > 0)
                {
                    // When several rows share the number, only the first returned row's qID is
                    // used.
                    return dt.Rows[0]["qID"].ToString();
                    
                }
                else
                {
                    // A miss returns Guid.Empty's string form instead of null, so callers compare
                    // against Guid.Empty.ToString() or parse the result.
                    return Guid.Empty.ToString();
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.Close();
            }
        }
        #endregion


        #region Question 试题操作

        /// <summary>
        /// 获取试题
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="qe"></param>
        public void GetQuestionEntity(Guid qID, ref QuestionEntity qe)
        {
            // Fills qe from the GetQuestion command for one qID. qe changes only when a row is
            // found; on a miss it is left exactly as passed in, QuestionID included.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("GetQuestion");
                sql.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                // The using block disposes the reader before finally closes the connection.
                using (System.Data.SqlClient.SqlDataReader dr = sql.ExecuteCommandSqlDataReader())
                {
                    if (dr.Read())
                    {
                        qe.QuestionID = qID;
                        qe.Answer = dr["answer"].ToString();
                        qe.ClassID = (Guid)dr["cID"];
                        // Content is copied as stored, without the decompression that GetQuestion
                        // applies.
                        qe.Content = dr["content"].ToString();
                        qe.ContentText = dr["contentText"].ToString();
                        qe.Creater = dr["cUser"].ToString();
                        qe.CreateTime = (DateTime)dr["cTime"];
                        // Numeric and boolean columns are converted to text and parsed back, so a
                        // DBNull value makes Parse throw FormatException.
                        qe.DifficultyCoefficient = float.Parse(dr["difficultyCoefficient"].ToString());
                        qe.EditTime = (DateTime)dr["eTime"];
                        qe.Group = int.Parse(dr["qGroup"].ToString());
                        qe.Shield = bool.Parse(dr["shield"].ToString());
                        qe.Type = int.Parse(dr["qType"].ToString());
                        qe.QuestionNumber = int.Parse(dr["qNumber"].ToString());
                        qe.ContentType = int.Parse(dr["CONTENTTYPE"].ToString());
                        // useCount is set to 0 here, not read from the row.
                        qe.useCount = 0;
                        // If the result has no qAnalyze column, the reader's name lookup throws
                        // and Ana falls back to empty text, so rows without that column still
                        // load.
                        try
                        {
                            qe.Ana = dr["qAnalyze"].ToString();
                        }
                        catch
                        {
                            qe.Ana = "";
                        }                        
                    }
                }
            }
            catch(Exception err)
            {
                throw err;
            }
            finally
            {
                sql.Close();
            }
        }
        /// <summary>
        /// 获取试题(考场远程监考系统-本地数据库)
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="qi"></param>
        public void GetQuestion(Guid qID, ref QuestionInfo qi)
        {
            // Reads the same GetQuestion result as GetQuestionEntity, but into a QuestionInfo with
            // typed enums, Bloom levels, QDNA, knowledge text and decompressed content.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("GetQuestion");
                sql.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                using (System.Data.SqlClient.SqlDataReader dr = sql.ExecuteCommandSqlDataReader())
                {
                    // Marks qi as not found before reading, and only a read row replaces the
                    // marker with qID. The four-argument overload relies on this to stop early.
                    // Other fields are not cleared, so on a miss they keep their earlier values.
                    qi.QuestionID = Guid.Empty;
                    if (dr.Read())
                    {
                        qi.QuestionID = qID;
                        qi.Answer = dr["answer"].ToString();
                        qi.ClassID = (Guid)dr["cID"];
                        // The content column holds compressed text, and DeCompressString restores
                        // it before it is stored on qi.
                        qi.Content = Encryption.Compress.ZipComress.DeCompressString(dr["content"].ToString());
                        qi.ContentText = dr["contentText"].ToString();
                        qi.Creater = dr["cUser"].ToString();
                        qi.CreateTime = (DateTime)dr["cTime"];
                        qi.DifficultyCoefficient = float.Parse(dr["difficultyCoefficient"].ToString());
                        qi.EditTime = (DateTime)dr["eTime"];
                        qi.Group = (QuestionGroupType)dr["qGroup"];
                        // qGroup is read twice, once as the group enum and once as the raw short,
                        // so a custom group number is also kept as a plain number in CustomGroup.
                        qi.CustomGroup = (short)dr["qGroup"];
                        qi.Shield = bool.Parse(dr["shield"].ToString());
                        qi.Type = (QuestionType)dr["qType"];
                        qi.BloomClass = int.Parse(dr["BloomClass"].ToString());
                        qi.BloomMain = int.Parse(dr["BloomMain"].ToString());
                        qi.QuestionNumber = int.Parse(dr["qNumber"].ToString());
                        qi.QuestionDNA = dr["QDNA"].ToString();
                        qi.ContentType = (QuestionContentType)dr["CONTENTTYPE"];
                        // Knowledge comes from qKnow here; the local SQLite reader does not set
                        // it.
                        qi.Knowledge = dr["qKnow"].ToString();
                        // As in GetQuestionEntity, a missing qAnalyze column gives empty analysis
                        // text instead of failing the read.
                        try
                        {
                            qi.Ana = dr["qAnalyze"].ToString();
                        }
                        catch
                        {
                            qi.Ana = "";
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.Close();
            }
        }

        public void GetLocalQuestion(Guid qID, ref QuestionInfo qi)
        {
            // Reads the same fields as GetQuestion, but from the local SQLite copy opened with
            // m_LocalDBConString and m_LocalDBcode, using SELECT * instead of a named command.
            DataAccessLayer.SQLiteData sql = new DataAccessLayer.SQLiteData(m_LocalDBConString , m_LocalDBcode);
            try
            {
                string tsql = "SELECT * FROM QUESTIONCONTENT WHERE QID=@qID";
                sql.CreateCommandText(tsql);
                sql.AddParameter("@qID", DbType.Guid, qID);
                using (System.Data.SQLite.SQLiteDataReader dr = sql.ExecuteCommandSQLiteDataReader())
                {
                    // Guid.Empty marks a miss, as in GetQuestion, and only a read row replaces it
                    // with qID.
                    qi.QuestionID = Guid.Empty;
                    if (dr.Read())
                    {
                        qi.QuestionID = qID;
                        qi.Answer = dr["answer"].ToString();
                        qi.ClassID = (Guid)dr["cID"];
                        // Content is decompressed here just as in the server version.
                        qi.Content = Encryption.Compress.ZipComress.DeCompressString(dr["content"].ToString());
                        qi.ContentText = dr["contentText"].ToString();
                        qi.Creater = dr["cUser"].ToString();
                        qi.CreateTime = (DateTime)dr["cTime"];
                        qi.DifficultyCoefficient = float.Parse(dr["difficultyCoefficient"].ToString());
                        qi.EditTime = (DateTime)dr["eTime"];
                        qi.Group = (QuestionGroupType)dr["qGroup"];
                        qi.CustomGroup = (short)dr["qGroup"];
                        qi.Shield = bool.Parse(dr["shield"].ToString());
                        qi.Type = (QuestionType)dr["qType"];
                        qi.BloomClass = int.Parse(dr["BloomClass"].ToString());
                        qi.BloomMain = int.Parse(dr["BloomMain"].ToString());
                        qi.QuestionNumber = int.Parse(dr["qNumber"].ToString());
                        qi.QuestionDNA = dr["QDNA"].ToString();
                        // Knowledge is not assigned in this method, so it keeps whatever value qi
                        // already had.
                        qi.ContentType = (QuestionContentType)dr["CONTENTTYPE"];
                        try
                        {
                            qi.Ana = dr["qAnalyze"].ToString();
                        }
                        catch
                        {
                            qi.Ana = "";
                        }
                    }
                }
                
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.Close();
            }

        }
        /// <summary>
        /// 获取试卷
        /// </summary>
        /// <param name="pID"></param>
        /// <param name="qi"></param>
        public void GetPaper(Guid pID, ref PaperContentInfo qi)
        {
            // Fills a PaperContentInfo from GetPaperContent for one paper ID and decompresses its
            // content. PaperID becomes Guid.Empty first and is set to pID only on a hit.
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.CustomConnecionString = m_examDataConnectionString;
                sql.CreateCommand("GetPaperContent");
                sql.AddParameter("@pID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pID);
                using (System.Data.SqlClient.SqlDataReader dr = sql.ExecuteCommandSqlDataReader())
                {
                    qi.PaperID = Guid.Empty;
                    if (dr.Read())
                    {
                        qi.PaperID = pID;
                        qi.ClassID = (Guid)dr["cID"];
                        qi.Content = Encryption.Compress.ZipComress.DeCompressString(dr["content"].ToString());
                        qi.ContentText = dr["contentText"].ToString();
                        qi.Creater = dr["cUser"].ToString();
                        qi.CreateTime = (DateTime)dr["cTime"];
                        qi.EditTime = (DateTime)dr["eTime"];
                        qi.Group = (QuestionGroupType)dr["qGroup"];
                        qi.CustomGroup = (short)dr["qGroup"];
                        qi.Shield = bool.Parse(dr["shield"].ToString());
                        // pType is kept as text, not converted to a number or enum.
                        qi.pType = dr["pType"].ToString();
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.Close();
            }

        }

    

        /// <summary>
        /// 获取试题
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="qi"></param>
        /// <param name="cqail"></param>
        /// <param name="fil"></param>
        public void GetQuestion(Guid qID, ref QuestionInfo qi, ref System.Collections.Generic.List<ChangeQuestionAnswerInfo> cqail, ref System.Collections.Generic.List<QuestionFileInfo> fil)
        {
            //试题
            GetQuestion(qID, ref qi);
            // The question loads first. If it was not found the method returns at once, and cqail
            // and fil stay exactly as the caller passed them.
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                return;
            }
            //选项
            DataAccessLayer.SqlData sql = new DataAccessLayer.SqlData();
            try
            {
                sql.CustomConnecionString = m_examDataConnectionString;
                // Option rows come from GetChangeQuestionAnswer over a second connection, which is
                // closed before attachments load over a third.
                sql.CreateCommand("GetChangeQuestionAnswer");
                sql.AddParameter("@qID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qID);
                using (System.Data.SqlClient.SqlDataReader dr = sql.ExecuteCommandSqlDataReader())
                {
                    // cqail is replaced with a new list only once the reader is open, so a failure
                    // before that point leaves the caller's list untouched.
                    cqail = new System.Collections.Generic.List<ChangeQuestionAnswerInfo>();
                    while (dr.Read())
                    {
                        ChangeQuestionAnswerInfo cqai = new ChangeQuestionAnswerInfo();
                        cqai.AIS_CONTENT_RTF = Encryption.Compress.ZipComress.DeCompressString(dr["content"].ToString());
                        cqai.AIS_CONTENT_TEXT = dr["contentText"].ToString();
                        cqai.AIS_GUID = (Guid)dr["cqaID"];
                        cqai.AIS_HASMEDIA = (bool)dr["hasMedia"];
                        // An option counts as correct when its cqaID text appears anywhere in the
                        // question's Answer string. For example, if Answer holds the GUIDs of
                        // options A and C, only those two get AIS_ISRIGHT = true.
                        if (qi.Answer.IndexOf(dr["cqaID"].ToString()) > -1)
                        {
                            cqai.AIS_ISRIGHT = true;
                        }
                        else
                        {
                            cqai.AIS_ISRIGHT = false;
                        }
                        cqail.Add(cqai);
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                // Closing here frees the option connection even if reading or decompressing an
                // option throws; the exception then propagates and the attachment step does not
                // run.
                sql.Close();
            }
            //附件            
            DataAccessLayer.SqlData sq = new DataAccessLayer.SqlData();
            try
            {
                sq.CustomConnecionString = m_examDataConnectionString;
                QuestionFile.GetFileList(qID, ref fil, ref sq);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sq.Close();
            }
        }
        /// <summary>
        /// Local SQLite counterpart of the four-argument GetQuestion: the same early return, option
        /// marking and attachment loading, but it queries the tables directly.
        /// </summary>
        public void GetLocalQuestion(Guid qID, ref QuestionInfo qi, ref System.Collections.Generic.List<ChangeQuestionAnswerInfo> cqail, ref System.Collections.Generic.List<QuestionFileInfo> fil)
        {
            //试题
            GetLocalQuestion(qID, ref qi);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                return;
            }
            //选项
            DataAccessLayer.SQLiteData sql = new DataAccessLayer.SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                // Options here come sorted by cqaSort ascending; the server overload takes
                // whatever order GetChangeQuestionAnswer returns.
                string tsql = "SELECT * FROM CHANGEQUESTIONANSWER WHERE QID=@qID ORDER BY cqaSort ASC";
                sql.CreateCommandText(tsql);
                sql.AddParameter("@qID", System.Data.DbType.Guid, qID);
                using (System.Data.SQLite.SQLiteDataReader dr = sql.ExecuteCommandSQLiteDataReader())
                {
                    cqail = new System.Collections.Generic.List<ChangeQuestionAnswerInfo>();
                    while (dr.Read())
                    {
                        ChangeQuestionAnswerInfo cqai = new ChangeQuestionAnswerInfo();
                        cqai.AIS_CONTENT_RTF = Encryption.Compress.ZipComress.DeCompressString(dr["content"].ToString());
                        cqai.AIS_CONTENT_TEXT = dr["contentText"].ToString();
                        cqai.AIS_GUID = (Guid)dr["cqaID"];
                        cqai.AIS_HASMEDIA = (bool)dr["hasMedia"];
                        // Same substring test as the server overload: an option is marked right
                        // when its cqaID text occurs in qi.Answer.
                        if (qi.Answer.IndexOf(dr["cqaID"].ToString()) > -1)
                        {
                            cqai.AIS_ISRIGHT = true;
                        }
                        else
                        {
                            cqai.AIS_ISRIGHT = false;
                        }
                        cqail.Add(cqai);
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sql.Close();
            }
            //附件            
            DataAccessLayer.SQLiteData sq = new DataAccessLayer.SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                // GetLocalFileList receives the SQLite connection by ref and fills fil from the
                // local database; the finally below closes that connection.
                QuestionFile.GetLocalFileList(qID, ref fil, ref sq);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                sq.Close();
            }
        }

        #endregion
    }
}
