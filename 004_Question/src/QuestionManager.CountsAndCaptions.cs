/*
 * Part of QuestionManager: each data method creates its own SqlData, points it at
 * m_examDataConnectionString, runs one stored procedure or parameterized SQL text, reads scalar,
 * output or row results, and closes the connection in a finally block, so no connection is shared
 * between calls. The counting, lookup, deletion and question-type methods read and write the
 * QUESTIONCONTENT table and the tables tied to it by QID. The caption and text helpers need no
 * database: they map column names, content-type codes, difficulty values and Bloom indexes to the
 * Chinese labels shown in the interface. The difficulty helpers are inverses over the five
 * one-decimal values 0.2 to 1.0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using DataAccessLayer;
using DevComponents.AdvTree;
using Encryption;

namespace Question
{
    /// <summary>
    /// 试题操作类
    /// </summary>
    public partial class QuestionManager
    {
        /// <summary>
        /// 试题规则数量统计
        /// </summary>
        public void GetQuestionRuleClassMCount(QuestionGroupType qgt,short cqgt, QuestionType qt,
            int bloomClass, int bloomSubClass, float difficulty,
            Guid classID, QuestionContentType qct, Guid mID,string uName,
            ref int Cnt, ref int LckCnt)
        {
            // A fresh SqlData per call means the progress UI and connection opened here belong
            // only to this call and are released in finally.
            SqlData m_sqlData = new SqlData();
            try
            {
                m_sqlData.CustomConnecionString = m_examDataConnectionString;
                // The progress indicator is shown before any database work; CloseProcessUI in
                // finally hides it even when the procedure throws.
                m_sqlData.ShowProcessUI("获取试题总数...");

                #region 规则数量统计存储过程入参构造

                m_sqlData.CreateCommand("QuestionCRuleClassM_Get");
                // For the custom group type the caller's numeric cqgt is sent as @qGroup; for
                // every other group the enum value qgt itself is sent.
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    m_sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input,
                        cqgt);
                }
                else
                {
                    m_sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input,
                        qgt);
                }
                m_sqlData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input,
                    qt);
                // The difficulty is rounded to one decimal before sending, so 0.62 goes out as
                // "0.6" and matches stored values such as 0.6.
                m_sqlData.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input,
                    difficulty.ToString("0.0"));
                m_sqlData.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input,
                    bloomClass);
                m_sqlData.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input,
                    bloomSubClass);
                m_sqlData.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input,
                    classID);
                m_sqlData.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input,
                    qct);
                m_sqlData.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input,
                    mID);
                m_sqlData.AddParameter("@UserName", SqlDbType.VarChar, ParameterDirection.Input,
                   uName);
                // Output parameters are registered with the current Cnt and LckCnt values; the
                // procedure's results replace them after execution.
                m_sqlData.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output,
                    Cnt);
                m_sqlData.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output,
                    LckCnt);
                m_sqlData.ExecuteCommand();
                // Output values come back as objects and are converted through their text form to
                // int before being written to the ref arguments.
                Cnt = Int32.Parse(m_sqlData.GetParameterValue("@Cnt").ToString());
                LckCnt = Int32.Parse(m_sqlData.GetParameterValue("@LckCnt").ToString());
                #endregion
            }
            catch (Exception err)
            {
                throw (err);
            }
            finally
            {
                m_sqlData.CloseProcessUI();
                m_sqlData.Close();
            }
        }

        /// <summary>
        /// 从试题编号获取ID
        /// </summary>
        /// <param name="number">试题编号</param>
        /// <param name="id">试题ID</param>
        public void GetQuestionIDFromNumber(long number, ref Guid id)
        {
            // Uses its own SqlData instance, so it can run independently of any other call in this
            // class.
            SqlData m_sqlData = new SqlData();
            try
            {
                m_sqlData.CustomConnecionString = m_examDataConnectionString;
                // Looks up the QID for one question number; no isDel filter is applied, so
                // soft-deleted questions are still found.
                m_sqlData.CreateCommandText("SELECT QID FROM QUESTIONCONTENT WHERE QNUMBER=@qnumber");
                m_sqlData.AddParameter("@qnumber", SqlDbType.BigInt, ParameterDirection.Input,
                    number);
                using (SqlDataReader reader = m_sqlData.ExecuteCommandSqlDataReader())
                {
                    // Only the first row is read; if no row matches, id is left exactly as the
                    // caller passed it, so callers should preset it (for example to Guid.Empty) to
                    // detect a miss.
                    if (reader.Read())
                    {
                        // The cast assumes QID is a non-null uniqueidentifier column.
                        id = (Guid)reader["QID"];
                    }
                }
            }
            catch (Exception err)
            {
                throw (err);
            }
            finally
            {
                m_sqlData.Close();
            }
        }
        /// <summary>
        /// 删除试题
        /// </summary>
        /// <param name="qID">试题ID</param>
        public void DeleteQuestion(Guid qID)
        {
            SqlData m_sqlData = new SqlData();
            try
            {
                m_sqlData.CustomConnecionString = m_examDataConnectionString;
                // Soft delete: the row stays in QuestionContent with isDel set to 1, and no media
                // or answer rows are touched, unlike ClearSubjectQuestion.
                m_sqlData.CreateCommandText("UPDATE QuestionContent SET isDel = 1 WHERE QID=@QID");
                m_sqlData.AddParameter("@QID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                // Passing an unknown QID updates zero rows and raises no error.
                m_sqlData.ExecuteCommandNonQuery();
            }
            catch (Exception err)
            {
                throw (err);
            }
            finally
            {
                m_sqlData.Close();
            }
        }
        /// <summary>
        /// 获取科目试题总数
        /// </summary>
        /// <param name="qgt"></param>
        /// <returns></returns>
        public int GetSubjectQuestionCount(int qgt)
        {
            SqlData m_sqlData = new SqlData();
            try
            {
                m_sqlData.CustomConnecionString = m_examDataConnectionString;
                // COUNT(QNUMBER) counts only rows whose QNUMBER is not NULL, and it does not
                // exclude rows marked isDel.
                m_sqlData.CreateCommandText(
                    "SELECT COUNT(QNUMBER) AS CC FROM QUESTIONCONTENT WHERE QGROUP=@qgroup");
                m_sqlData.AddParameter("@qgroup", SqlDbType.Int, ParameterDirection.Input,
                    qgt);
                Int32 Cnt = 0;
                using (SqlDataReader reader = m_sqlData.ExecuteCommandSqlDataReader())
                {
                    // A COUNT query always returns one row, so Cnt becomes the count, which is 0
                    // when the group has no questions.
                    if (reader.Read())
                    {
                        // COUNT returns an int, which is why the direct (int) cast matches the
                        // column type.
                        Cnt = (int)reader["CC"];
                    }
                }
                return Cnt;
            }
            catch (Exception err)
            {
                throw (err);
            }
            finally
            {
                m_sqlData.Close();
            }
        }
        /// <summary>
        /// 获取科目试题总数
        /// </summary>
        /// <param name="qgt"></param>
        /// <returns></returns>
        public int GetSubjectQuestionCount(int qgt, int qt)
        {
            SqlData m_sqlData = new SqlData();
            try
            {
                m_sqlData.CustomConnecionString = m_examDataConnectionString;
                // Same count as the one-argument overload, narrowed to a single question type
                // within the group.
                m_sqlData.CreateCommandText(
                    "SELECT COUNT(QNUMBER) AS CC FROM QUESTIONCONTENT WHERE QGROUP=@qgroup AND QTYPE=@qtype");
                m_sqlData.AddParameter("@qgroup", SqlDbType.Int, ParameterDirection.Input,
                    qgt);
                m_sqlData.AddParameter("@qtype", SqlDbType.Int, ParameterDirection.Input,
                    qt);
                Int32 Cnt = 0;
                using (SqlDataReader reader = m_sqlData.ExecuteCommandSqlDataReader())
                {
                    if (reader.Read())
                    {
                        // One row is always returned, so a group with no questions of this type
                        // yields 0.
                        Cnt = (int)reader["CC"];
                    }
                }
                return Cnt;
            }
            catch (Exception err)
            {
                throw (err);
            }
            finally
            {
                m_sqlData.Close();
            }
        }
        /// <summary>
        /// 清理科目的趣味 -- 储存过程暂无法使用 调整为以代码方式执行删除
        /// </summary>
        /// <param name="qgt"></param>
        /// <param name="qt"></param>
        public void ClearSubjectQuestion(int qgt, int qt)
        {
            SqlData m_sqlData = new SqlData();
            try
            {
                m_sqlData.CustomConnecionString = m_examDataConnectionString;
                // Hard delete of every question in the group and type, regardless of isDel; this
                // cannot be undone from this class.
                m_sqlData.CreateCommandText("DELETE QUESTIONCONTENT WHERE QGROUP=@qgroup AND QTYPE=@qtype");
                m_sqlData.AddParameter("@qgroup", SqlDbType.Int, ParameterDirection.Input,
                    qgt);
                m_sqlData.AddParameter("@qtype", SqlDbType.Int, ParameterDirection.Input,
                    qt);
                m_sqlData.ExecuteCommand();
                // Runs after the question delete so the subquery no longer sees the removed QIDs;
                // it deletes every media row without a matching question, including orphans from
                // earlier deletions in other groups.
                m_sqlData.CreateCommandText("DELETE QMEDIA WHERE QID NOT IN(SELECT QID FROM QUESTIONCONTENT)");
                m_sqlData.ExecuteCommand();
                // Same orphan cleanup for changed answers; the three statements run as separate
                // commands, so a failure here leaves the earlier deletes in place.
                m_sqlData.CreateCommandText("DELETE ChangeQuestionAnswer WHERE QID NOT IN(SELECT QID FROM QUESTIONCONTENT)");
                m_sqlData.ExecuteCommand();
            }
            catch (Exception err)
            {
                throw (err);
            }
            finally
            {
                m_sqlData.Close();
            }
        }
        /// <summary>
        /// Loads all question-type codes registered for one group through the QuestionType_GetAll
        /// procedure into qtlist.
        /// </summary>
        public void QuestionTypeGetAll(int group,ref List<Int16> qtlist)
        {
            SqlData m_sqlData = new SqlData();
            try
            {
                m_sqlData.CustomConnecionString = m_examDataConnectionString;
                 // Uses a stored procedure rather than command text, so parameters are bound by
                 // the procedure's declared names.
                 m_sqlData.CreateCommand("QuestionType_GetAll");
                 m_sqlData.AddParameter("@group", SqlDbType.SmallInt, ParameterDirection.Input,
                     group);
                using (SqlDataReader reader = m_sqlData.ExecuteCommandSqlDataReader())
                {
                    // qtlist is replaced, not appended to; because it is a ref argument, the
                    // caller sees the new list immediately, so if reading fails midway the caller
                    // is left holding a partial list.
                    qtlist = new List<short>();
                    while (reader.Read())
                    {
                        // The (short) cast requires the qType column to come back as a smallint; a
                        // group with no types yields an empty list, not null.
                        qtlist.Add((short)reader["qType"]);
                    }
                }
            }
            catch (Exception err)
            {
                throw (err);
            }
            finally
            {
                m_sqlData.Close();
            }
        }
        /// <summary>
        /// Removes one question type from a group through QuestionType_Del.
        /// </summary>
        public bool QuestionTypeDel(int group,int type)
        {
            SqlData m_sqlData = new SqlData();
            try
            {
                m_sqlData.CustomConnecionString = m_examDataConnectionString;
                m_sqlData.CreateCommand("QuestionType_Del");
                m_sqlData.AddParameter("@group", SqlDbType.SmallInt, ParameterDirection.Input,
                    group);
                m_sqlData.AddParameter("@type", SqlDbType.SmallInt, ParameterDirection.Input,
                    type);
                // Returns true only when the reported affected-row count is positive; zero or a
                // negative count returns false.
                if (m_sqlData.ExecuteCommandNonQuery() > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception err)
            {
                throw (err);
            }
            finally
            {
                m_sqlData.Close();
            }
        }
        /// <summary>
        /// Registers one question type for a group through QuestionType_ADD.
        /// </summary>
        public bool QuestionTypeAdd(int group,int type)
        {
            SqlData m_sqlData = new SqlData();
            try
            {
                m_sqlData.CustomConnecionString = m_examDataConnectionString;
                m_sqlData.CreateCommand("QuestionType_ADD");
                m_sqlData.AddParameter("@group", SqlDbType.SmallInt, ParameterDirection.Input,
                    group);
                m_sqlData.AddParameter("@type", SqlDbType.SmallInt, ParameterDirection.Input,
                    type);
                // Like QuestionTypeDel, success is judged only by a positive affected-row count.
                if (m_sqlData.ExecuteCommandNonQuery() > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception err)
            {
                throw (err);
            }
            finally
            {
                m_sqlData.Close();
            }
        }
        /// <summary>
        /// 设置列标题 供界面显示使用
        /// </summary>
        /// <param name="dtc"></param>
        public void FormatColumnCaption(DataColumnCollection dtc)
        {
            // Only Caption is changed; ColumnName stays as is, so code can still address the
            // columns by their database names.
            foreach (DataColumn dc in dtc)
            {
                // Upper-casing the name makes the match case-insensitive, so "qNumber" and
                // "QNUMBER" both get the question-number caption.
                switch (dc.ColumnName.ToUpper())
                {
                    case "QID":
                        {
                            // The key column keeps its raw name as its caption.
                            dc.Caption = "QID";
                        }
                        break;
                    case "CID":
                        {
                            dc.Caption = "分类ID";
                        }
                        break;
                    case "QNUMBER":
                        {
                            dc.Caption = "题号";
                        }
                        break;
                    case "CONTENTTEXT":
                        {
                            dc.Caption = "题干文本";
                        }
                        break;
                    case "CONTENT":
                        {
                            dc.Caption = "富题干";
                        }
                        break;
                    case "ANSWER":
                        {
                            dc.Caption = "评分标准";
                        }
                        break;
                    case "QGROUP":
                        {
                            dc.Caption = "所属试题组";
                        }
                        break;
                    case "QTYPE":
                        {
                            dc.Caption = "试题类型";
                        }
                        break;
                    case "CTIME":
                        {
                            dc.Caption = "创建时间";
                        }
                        break;
                    case "ETIME":
                        {
                            dc.Caption = "修改时间";
                        }
                        break;
                    case "CUSER":
                        {
                            dc.Caption = "创建人";
                        }
                        break;
                    case "SHIELD":
                        {
                            dc.Caption = "组卷屏蔽";
                        }
                        break;
                    case "DIFFICULTYCOEFFICIENT":
                        {
                            dc.Caption = "难度";
                        }
                        break;
                    case "BLOOMMAIN":
                        {
                            dc.Caption = "布卢姆主类";
                        }
                        break;
                    case "BLOOMCLASS":
                        {
                            dc.Caption = "布卢姆子类";
                        }
                        break;
                    case "ISPRIVATE":
                        {
                            dc.Caption = "是否开放";
                        }
                        break;
                    case "USECOUNT":
                        {
                            dc.Caption = "使用次数";
                        }
                        break;
                    default:
                        {
                            // Any column not listed falls back to its own name, so new columns
                            // still display something.
                            dc.Caption = dc.ColumnName;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Paper-table counterpart of FormatColumnCaption: the same case-insensitive match with the
        /// same fallback, but with paper-specific labels for PID, PNUMBER and the note columns.
        /// </summary>
        public void FormatPaperColumnCaption(DataColumnCollection dtc)
        {
            foreach (DataColumn dc in dtc)
            {
                switch (dc.ColumnName.ToUpper())
                {
                    case "PID":
                        {
                            dc.Caption = "ID";
                        }
                        break;
                    case "CID":
                        {
                            dc.Caption = "分类ID";
                        }
                        break;
                    case "PNUMBER":
                        {
                            dc.Caption = "试卷编号";
                        }
                        break;
                    case "CONTENTTEXT":
                        {
                            dc.Caption = "试卷备注";
                        }
                        break;
                    // CONTENT gets the same paper-note caption as CONTENTTEXT, so the two columns
                    // show the same header text.
                    case "CONTENT":
                        {
                            dc.Caption = "试卷备注";
                        }
                        break;
                    case "QGROUP":
                        {
                            dc.Caption = "所属试题组";
                        }
                        break;

                    case "CTIME":
                        {
                            dc.Caption = "创建时间";
                        }
                        break;
                    case "ETIME":
                        {
                            dc.Caption = "修改时间";
                        }
                        break;
                    case "CUSER":
                        {
                            dc.Caption = "创建人";
                        }
                        break;
                    case "SHIELD":
                        {
                            // The shield flag is labelled here for paper drawing, whereas the
                            // question table labels it for paper assembly.
                            dc.Caption = "抽卷屏蔽";
                        }
                        break;
                    case "ISPRIVATE":
                        {
                            dc.Caption = "是否开放";
                        }
                        break;
                    case "USECOUNT":
                        {
                            dc.Caption = "使用次数";
                        }
                        break;
                    default:
                        {
                            dc.Caption = dc.ColumnName;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 将题型代码转文本信息
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static string GetContentTypeText(int v)
        {
            // The enum values are compared as ints, so raw codes taken from data rows can be
            // passed directly without casting them first.
            switch (v)
            {
                case (int)QuestionContentType.QCT_BASE: { return "基础题"; }
                case (int)QuestionContentType.QCT_COMPREHENSIVE: { return "综合题"; }
                case (int)QuestionContentType.QCT_ENHANCE: { return "提高题"; }
                // Unknown codes fall back to the basic-question text, the same text QCT_BASE
                // gets.
                default: { return "基础题"; }
            }
        }
        /// <summary>
        /// 将难易度信息转文本
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static string GetDifficultyCoefficientText(float dc)
        {
            // The value is rounded to one decimal before comparison, so 0.79 becomes "0.8" and
            // returns the fairly-easy text, while 0.81 also becomes "0.8".
            string dcs = dc.ToString("0.0");
            if (dcs == "0.2")
            {
                return "难";
            }
            else if (dcs == "0.4")
            {
                return "较难";
            }
            else if (dcs == "0.6")
            {
                return "中";
            }
            else if (dcs == "0.8")
            {
                return "较易";
            }
            else if (dcs == "1.0")
            {
                return "易";
            }
            else
            {
                // Any value that does not round to one of the five levels, such as 0.0 or 0.3, is
                // shown as the medium level.
                return "中";
            }
        }
        /// <summary>
        /// 文本转难易程度常量
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static float GetDifficultyCoefficient(string text)
        {
            // Inverse of GetDifficultyCoefficientText for its five labels; for example, the medium
            // text maps to 0.6, which formats back to "0.6" and the medium text again.
            switch (text)
            {
                case "难":
                    {
                        return (float)0.2;
                    }
                case "较难":
                    {
                        return (float)0.4;
                    }
                case "中":
                    {
                        return (float)0.6;
                    }
                case "较易":
                    {
                        return (float)0.8;
                    }
                case "易":
                    {
                        return (float)1.0;
                    }
                default:
                    {
                        // Unknown text maps to 0.6, matching the medium level the text helper uses
                        // as its own fallback, so both directions share the same default.
                        return (float)0.6;
                    }
            }
        }
        /// <summary>
        /// Turns a Bloom main-domain index (0 to 2) and sub-level index into display names; both
        /// outputs start empty so any unmatched index yields an empty string rather than null.
        /// </summary>
        public static void GetBloomName(int Main, int Sub, out string MainName, out string SubName)
        {
            MainName = SubName = "";
            // A Main value outside 0 to 2 leaves MainName empty, but the Sub switch below still
            // picks the skill-domain text through its else branches.
            switch (Main)
            {
                case 0: MainName = "认知领域"; break;
                case 1: MainName = "情感领域"; break;
                case 2: MainName = "技能领域"; break;
            }
            switch (Sub)
            {
                case 0:
                    // Each sub-level is chosen by Main: 0 takes the cognitive-domain name, 1 the
                    // affective name, and any other value the skill name; for example, Main 1 with
                    // Sub 2 gives the valuing level.
                    if (Main == 0) SubName = "知识";
                    else if (Main == 1) SubName = "接受";
                    else
                        SubName = "知觉";
                    break;
                case 1:
                    if (Main == 0) SubName = "领会";
                    else if (Main == 1) SubName = "反应";
                    else
                        SubName = "定向";
                    break;
                case 2:
                    if (Main == 0) SubName = "应用";
                    else if (Main == 1) SubName = "价值化";
                    else
                        SubName = "有指导的反应";
                    break;
                case 3:
                    if (Main == 0) SubName = "分析";
                    else if (Main == 1) SubName = "组织";
                    else
                        SubName = "机械动作";
                    break;
                case 4:
                    if (Main == 0) SubName = "综合";
                    else if (Main == 1) SubName = "价值或价值体系的性格化";
                    else
                        SubName = "复杂的外显反应";
                    break;
                case 5:
                    // Sub 5 has no affective-specific branch, so Main 1 and Main 2 both receive
                    // the skill-domain adaptation text.
                    if (Main == 0) SubName = "评价";
                    else
                        SubName = "适应";
                    break;
                case 6:
                    // Sub 6 gives the same text whatever Main is; Sub values outside 0 to 6 leave
                    // SubName empty.
                    SubName = "创新";
                    break;
            }
        }           
    }
}
