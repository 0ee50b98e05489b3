/*
 * Saves edits to questions and papers, and copies questions into other subjects, in the exam
 * database through the SqlData helper. Each method opens its own helper on
 * m_examDataConnectionString and closes it in a finally block. The update methods first run a
 * stored procedure for the main row, with its rich content compressed. They then rewrite the child
 * rows (choice options, or sub-items and their options), and apply file deletions before file
 * saves through QuestionFile. The copy methods build INSERT ... SELECT batches that clone rows
 * under fresh GUIDs into another subject, and point a choice question's answer column at the GUIDs
 * of its cloned options. Exceptions reach the caller after the progress UI and connection are
 * closed, and LogErrorRecords appends timestamped text to a file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using System.Data;
using DevComponents.DotNetBar;

namespace Question
{
    public partial class QuestionManager
    {
        /// <summary>
        /// 修改试题
        /// </summary>
        /// <param name="qi">试题</param>
        /// <param name="cqail">选项列表</param>
        /// <returns></returns>
        public void UpdateQuestion(QuestionInfo qi, List<ChangeQuestionAnswerInfo> cqail, ref List<QuestionFileInfo> fil, ref List<Guid> dFl)
        {
            // One SqlData instance carries the progress UI, the connection and every command of
            // this update, so the DNA check, the row update, the option rewrite and the file
            // changes all run on it in that order.
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                // The progress UI is opened first so that the finally block can always close it,
                // even when the duplicate check below throws.
                sd.ShowProcessUI("正在更新试题信息...");
                sd.CustomConnecionString = m_examDataConnectionString;
                ////问题列表
                StringBuilder contentText = new StringBuilder(qi.ContentText);
                // GoOnChangeQuestionDNA gets the helper, the plain text, the option list and
                // qi.QuestionDNA by ref, with mode 1. A false result stops the update before
                // anything is written. Because QuestionDNA is passed by ref, the value it holds
                // after this call is the one written to @qDNA below.
                if (!GoOnChangeQuestionDNA(ref sd, contentText, ref cqail, ref qi.QuestionDNA, 1))
                {
                    // Thrown before any command has run, so the stored question, options and files
                    // stay as they were. The finally block still closes the UI and the connection.
                    throw new Exception("有类似试题");
                }
                // The main row is updated through a stored procedure. Plain text and answer are
                // stored as given, while the rich content goes through ZipComress.CompressString
                // first, so readers of this column must decompress it.
                sd.CreateCommand("UpdateQuestion");
                sd.AddParameter("@qID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@contentText", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qi.ContentText);
                //压缩数据
                sd.AddParameter("@content", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(qi.Content));
                sd.AddParameter("@answer", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qi.Answer);
                sd.AddParameter("@eTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@shield", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, qi.Shield);
                // The coefficient is sent as text rounded to one decimal, so 0.83 is stored as 0.8
                // and 0.25 as 0.3.
                sd.AddParameter("@difficultyCoefficient", System.Data.SqlDbType.Float, System.Data.ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, qi.QuestionDNA);
                // The ContentType enum is cast to short to match the SmallInt parameter.
                sd.AddParameter("@contentType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, (short)qi.ContentType);
                sd.AddParameter("@qKnow", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, qi.Knowledge);
                sd.AddParameter("@qAna", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
                // Every existing option of this question is removed, and the loop below writes the
                // complete list again. An option missing from cqail is therefore gone after the
                // update.
                sd.ExecuteTSql("DELETE FROM ChangeQuestionAnswer WHERE QID='" + qi.QuestionID.ToString() + "'");
                

                // The insert command is prepared once with placeholder values. Each pass of the
                // loop only swaps the values with EditParameter and runs it again. @qID keeps the
                // question ID set here for every option.
                sd.CreateCommand("CreateChangeQuestionAnswer");
                sd.AddParameter("@cqaID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@contentText", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@content", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@hasMedia", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, 0);
                sd.AddParameter("@qID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@cSort", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, 1);


                // Sort numbers count down from the list size: with four options the first gets 4,
                // then 3, 2 and 1. An empty list inserts nothing and leaves the question without
                // options.
                int cSort = cqail.Count;
                foreach (ChangeQuestionAnswerInfo cqai in cqail)
                {
                    // Each option is reinserted under its existing AIS_GUID. This keeps it
                    // matching the option GUIDs that the copy methods below read from a question's
                    // answer column.
                    sd.EditParameter("@cqaID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, cqai.AIS_GUID);
                    sd.EditParameter("@contentText", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, cqai.AIS_CONTENT_TEXT);
                    //压缩数据
                    sd.EditParameter("@content", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(cqai.AIS_CONTENT_RTF));
                    sd.EditParameter("@hasMedia", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, cqai.AIS_HASMEDIA);
                    // Post-decrement: the current value is sent first, then reduced for the next
                    // option.
                    sd.EditParameter("@cSort", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, cSort--);
                    sd.ExecuteCommand();
                }
                ///////文件列表
                QuestionFile.DeleteFileList(ref dFl, ref sd);
                // Files listed in dFl are deleted before the files in fil are saved under the
                // question's ID, all on the same helper. Both lists go by ref, so the QuestionFile
                // methods can replace the caller's lists.
                QuestionFile.SaveFileList(qi.QuestionID, ref fil, ref sd);
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller after the finally block has closed the
                // UI and the connection.
                throw ex;
            }
            finally
            {
                // The progress UI is closed before the connection, on every path out of the
                // method.
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 跨2个数据集-修改试题
        /// </summary>
        /// <param name="qi">试题</param>
        /// <param name="qiil">小题列表</param>
        /// <returns></returns>
        public void UpdateScienceQuestion(QuestionInfo qi, List<QuestionItemInfo> qiil)
        {
            // sd runs the question update, the sub-item inserts and the final clean-up deletes. It
            // keeps its prepared item command for the whole loop.
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            // sd1 runs only the option inserts, so its command can be rebuilt for each choice item
            // without disturbing the item command held by sd.
            DataAccessLayer.SqlData sd1 = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI("正在更新试题信息...");
                sd.CustomConnecionString = m_examDataConnectionString;
                sd1.CustomConnecionString = m_examDataConnectionString;
                sd.CreateCommand("UpdateQuestion");
                sd.AddParameter("@qID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@contentText", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qi.ContentText);
                //压缩数据
                sd.AddParameter("@content", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(qi.Content));
                // The main answer is written blank because each sub-item carries its own answer in
                // @iAnswer. This update also skips the DNA check used by the option-based
                // overload.
                sd.AddParameter("@answer", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@eTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@shield", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, qi.Shield);
                sd.AddParameter("@difficultyCoefficient", System.Data.SqlDbType.Float, System.Data.ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, qi.QuestionDNA);
                sd.AddParameter("@contentType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, (short)qi.ContentType);
                sd.AddParameter("@qKnow", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, qi.Knowledge);
                sd.AddParameter("@qAna", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
                // The item insert command is prepared once with placeholder values and filled per
                // item by EditParameter. @qID stays fixed to this question.
                sd.CreateCommand("CreateItemQuestion");
                sd.AddParameter("@iID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@iSort", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, 0);
                sd.AddParameter("@iText", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@iContent", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@iShowType", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, 0);
                sd.AddParameter("@iAnswer", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@iLock", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, 0);
                sd.AddParameter("@iPower", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, 1);
                sd.AddParameter("@iRemark", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@qID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qi.QuestionID);
                // These collect quoted, comma-terminated GUIDs of every item and option written in
                // this call. They are used afterwards to delete stored rows that are no longer in
                // the lists.
                string curIIDFilter = "";
                string curIOIDFilter = "";
                foreach (QuestionItemInfo qii in qiil)
                {
                    sd.EditParameter("@iID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qii.QII_ItemID);
                    sd.EditParameter("@iSort", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, qii.QII_ItemNum);
                    sd.EditParameter("@iText", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qii.QII_ItemTitleText);
                    sd.EditParameter("@iContent", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qii.QII_ItemTitleRTF);
                    sd.EditParameter("@iShowType", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, qii.QII_ItemShowType);
                    sd.EditParameter("@iAnswer", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qii.QII_ItemAnswer);
                    sd.EditParameter("@iLock", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, qii.QII_ItemLocked);
                    sd.EditParameter("@iPower", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, qii.QII_ItemPower);
                    sd.EditParameter("@iRemark", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, qii.QII_ItemRemark);
                    sd.ExecuteCommand();
                    // For items A and B this becomes 'A','B', with a trailing comma that is
                    // trimmed after the loop.
                    curIIDFilter += string.Format("'{0}',", qii.QII_ItemID);
                    //小题类型为选择
                    if (qii.QII_ItemShowType == QuestionItemShowType.QIST_RADIO)
                    {
                        // The option command is rebuilt for every radio item because @iID is fixed
                        // at AddParameter time to the current item's ID.
                        sd1.CreateCommand("CreateItemOption");
                        sd1.AddParameter("@ioID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, Guid.Empty);
                        sd1.AddParameter("@ioSort", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, 0);
                        sd1.AddParameter("@ioText", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, "");
                        sd1.AddParameter("@ioContent", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, "");
                        sd1.AddParameter("@ioState", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, 0);
                        sd1.AddParameter("@iID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qii.QII_ItemID);
                        sd1.AddParameter("@qID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qi.QuestionID);
                        foreach (ItemOptionAnswerInfo ioai in qii.QII_ItemOptionAnswerInfo)
                        {
                            sd1.EditParameter("@ioID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, ioai.IOA_GUID);
                            sd1.EditParameter("@ioSort", System.Data.SqlDbType.Int, System.Data.ParameterDirection.Input, ioai.IOA_OPTION_NUM);
                            sd1.EditParameter("@ioText", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, ioai.IOA_OPTION_TEXT);
                            sd1.EditParameter("@ioContent", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, ioai.IOA_OPTION_RTF);
                            // The boolean correctness flag is sent as 1 or 0 for the Bit
                            // parameter.
                            sd1.EditParameter("@ioState", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, ioai.IOA_ISRIGHT ? 1 : 0);
                            sd1.ExecuteCommand();
                            // Option GUIDs from all radio items go into one filter, since the
                            // delete below is scoped by question ID and not by item.
                            curIOIDFilter += string.Format("'{0}',", ioai.IOA_GUID);
                        }
                    }
                }
                // Both deletes are appended to one batch, run in a single ExecuteTSql call after
                // all inserts.
                string tempSqlCommand = "";
                // A written item adds at least three characters, so a length above 1 means at
                // least one item was written. Trimming the last comma leaves a list such as
                // 'A','B' for NOT IN.
                if (curIIDFilter.Length > 1)
                {
                    curIIDFilter = curIIDFilter.Substring(0, curIIDFilter.Length - 1);
                    // Removes this question's stored items whose IDs were not written in this
                    // call. With an empty qiil no item rows are deleted at all.
                    tempSqlCommand = string.Format("DELETE FROM ItemQuestion WHERE QID='{0}' AND iID NOT IN({1});", qi.QuestionID, curIIDFilter);
                }
                // ItemOption rows are pruned only when at least one option was written in this
                // call. Otherwise the stored options of this question are left as they are.
                if (!string.IsNullOrEmpty(curIOIDFilter) && (curIOIDFilter.Length > 1))
                {
                    curIOIDFilter = curIOIDFilter.Substring(0, curIOIDFilter.Length - 1);
                    tempSqlCommand += string.Format("DELETE FROM ItemOption WHERE QID='{0}' AND ioID NOT IN({1});", qi.QuestionID, curIOIDFilter);
                }
                // An empty batch means no items and no options were written, so no delete is sent.
                if (!string.IsNullOrEmpty(tempSqlCommand))
                {
                    sd.ExecuteTSql(tempSqlCommand);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Both helpers are closed on every path, sd1 first, then sd with its progress UI.
                sd1.CloseProcessUI();
                sd1.Close();
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 修改试题
        /// </summary>
        /// <param name="qi">试题</param>
        /// <param name="fil">上传文件</param>
        /// <param name="dFl">删除文件</param>
        /// <returns></returns>
        public void UpdateQuestion(QuestionInfo qi, List<QuestionFileInfo> fil, List<Guid> dFl)
        {
            // This overload rewrites only the main question row and its files. It runs no DNA
            // check and does not touch choice options.
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI("正在更新试题信息...");
                sd.CustomConnecionString = m_examDataConnectionString;
                sd.CreateCommand("UpdateQuestion");
                sd.AddParameter("@qID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@contentText", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qi.ContentText);
                //压缩数据
                sd.AddParameter("@content", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(qi.Content));
                sd.AddParameter("@answer", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qi.Answer);
                sd.AddParameter("@eTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@shield", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, qi.Shield);
                sd.AddParameter("@difficultyCoefficient", System.Data.SqlDbType.Float, System.Data.ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, qi.QuestionDNA);
                sd.AddParameter("@contentType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, (short)qi.ContentType);
                sd.AddParameter("@qKnow", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, qi.Knowledge);
                sd.AddParameter("@qAna", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
                // dFl and fil are value parameters here, so only their contents can be changed by
                // the QuestionFile calls, not which lists the caller holds.
                QuestionFile.DeleteFileList(ref dFl, ref sd);
                // New files are linked to the question's ID, after the deletions above have run.
                QuestionFile.SaveFileList(qi.QuestionID, ref fil, ref sd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 更新试卷
        /// </summary>
        /// <param name="qi">试卷</param>
        /// <param name="fil">上传文件</param>
        /// <param name="dFl">删除文件</param>
        public void UpdatePaper(PaperContentInfo qi, List<QuestionFileInfo> fil, List<Guid> dFl)
        {
            // Papers follow the same pattern as questions: update the row through a stored
            // procedure, then delete and save attached files on the same helper.
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI("正在更新试卷信息...");
                sd.CustomConnecionString = m_examDataConnectionString;
                // Paper content is compressed like question content, and pType is sent as VarChar.
                sd.CreateCommand("UpdatePaperContent");
                sd.AddParameter("@pID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, qi.PaperID);
                sd.AddParameter("@contentText", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, qi.ContentText);
                //压缩数据
                sd.AddParameter("@content", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, Encryption.Compress.ZipComress.CompressString(qi.Content));
                sd.AddParameter("@eTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@shield", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, qi.Shield);
                sd.AddParameter("@pType", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, qi.pType);
                sd.ExecuteCommand();
                QuestionFile.DeleteFileList(ref dFl, ref sd);
                // Paper files are saved under PaperID, the same key the update uses for @pID.
                QuestionFile.SaveFileList(qi.PaperID, ref fil, ref sd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 更改试题的科目
        /// </summary>
        /// <param name="qIDList"></param>
        /// <param name="classID"></param>
        public void UpdateQuestionClassID(StringBuilder qIDList, Guid classID)
        {
            // Moves every question matched by the caller's condition into the subject classID with
            // a single UPDATE.
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                // qIDList is a ready-made WHERE condition. Its last four characters are cut off,
                // so the caller must end it with a four-character joiner such as a trailing " OR
                // ". A builder shorter than four characters makes Substring throw. The caller's
                // own builder is not changed, because only the local parameter is reassigned.
                qIDList = new StringBuilder(qIDList.ToString().Substring(0, qIDList.Length - 4));
                // The trimmed condition is appended verbatim after WHERE, and the CID value is the
                // GUID text in quotes.
                string sqlString = "UPDATE QUESTIONCONTENT SET CID='" + classID.ToString() + "' WHERE " + qIDList.ToString();
                sd.ExecuteTSql(sqlString);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.Close();
            }
        }

        /// <summary>
        /// 复制试题
        /// </summary>
        /// <param name="qIDList">选中试题 QID='XXX'</param>
        /// <param name="classID">复制新科目GUID</param>
        public void CopyQuestion(StringBuilder qIDList, Guid classID)
        {
            // Clones every matched question row into subject classID with one INSERT ... SELECT.
            // Only the QuestionContent row is copied here: options and media stay with the source.
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                // The same four-character trim as UpdateQuestionClassID applies, so the caller
                // must build the condition in the same shape.
                qIDList = new StringBuilder(qIDList.ToString().Substring(0, qIDList.Length - 4));
                // One timestamp is taken, so every copy in the batch gets the same creation and
                // edit time.
                DateTime curDT = DateTime.Now;
                // NEWID() gives each copied row its own ID. cID and both times are replaced, while
                // cUser, useCount and all other columns are taken from the source row. The times
                // are written with DateTime.ToString(), so their text follows the current culture.
                string sqlString = "INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,"
                    + "shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel) SELECT NEWID(),'" + classID.ToString() +
                    "',contentText,content,answer,qGroup,qType,'" + curDT.ToString() + "','" + curDT.ToString() + "',cUser,"
                    + "shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel FROM QuestionContent WHERE " + qIDList.ToString();
                sd.ExecuteTSql(sqlString);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.Close();
            }
        }

        /// <summary>
        /// 复制试题
        /// </summary>
        /// <param name="qIDList">试题的GUID</param>
        /// <param name="classID">复制新科目GUID</param>
        public void CopyQuestionDetail(List<Guid> qIDList, Guid classID, string className, string newUser)
        {
            // Copies each listed question into subject classID, together with its options or
            // media, one batch per question. The copy is owned by newUser and gets a usage count
            // of 0.
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;

                // The progress message includes the target subject's name.
                sd.ShowProcessUI("复制试题到" + className);

                // Single quotes in the user name are doubled so the name stays one SQL string
                // literal. A null name formats as an empty string, so cUser is written as ''.
                string safeUser = newUser == null ? null : newUser.Replace("'", "''");

                foreach (Guid qid in qIDList)
                {
                    string tempSqlCommand = string.Format("SELECT qType,answer FROM [FenvoLio].[dbo].[QuestionContent] WHERE qID='{0}'", qid);
                    // Only the type and the answer are read first, because they decide which
                    // statements the batch needs. Rows[0] throws if the question ID is not found,
                    // and that ends the whole copy.
                    DataTable dt = sd.ExecuteTSqlDataTable(tempSqlCommand);
                    string qType = "3";
                    string answer = "";
                    // The defaults above are always overwritten by the values read here.
                    qType = dt.Rows[0]["qType"].ToString();
                    answer = dt.Rows[0]["answer"].ToString();

                    // q1id is the ID of the copy, used both for the new question row and for every
                    // cloned child row.
                    Guid q1id = Guid.NewGuid();
                    // One timestamp string per question fills both cTime and eTime.
                    string curDT = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

                    // For type 1 the answer column holds the single GUID of the correct option.
                    if (qType.Equals("1"))////单选
                    {
                        // The correct option's clone gets a GUID chosen here rather than by
                        // NEWID(), so the copy's answer column can point at it.
                        Guid newAFKGuid = Guid.NewGuid();
                        // new Guid throws FormatException if the stored answer is not a GUID,
                        // which stops the copy at this question.
                        Guid rightAnswerGuid = new Guid(answer);

                        // The copied question takes newAFKGuid as its answer, newUser as cUser and
                        // 0 as useCount. All other columns are copied from the source row.
                        tempSqlCommand = string.Format(
                            "INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,"
                        + "shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel) "
                        + "SELECT '{0}','{1}',contentText,content,'{2}',qGroup,qType,'{3}','{4}',"
                        + "'{5}',shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,0,qKnow,qAnalyze,isPrivate,isDel FROM QuestionContent WHERE qID='{6}';", q1id, classID.ToString(), newAFKGuid, curDT, curDT, safeUser, qid);
                        // Clones the correct option under newAFKGuid, keeping its content, media
                        // flag and cqaSort.
                        tempSqlCommand += string.Format(
                                   "INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) "
                                   + "SELECT '{0}',contentText,content,hasMedia,'{1}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{2}' AND cqaID = '{3}';", newAFKGuid, q1id, qid, rightAnswerGuid);
                        // Clones every other option with NEWID(). Together with the insert above,
                        // each source option is copied exactly once, in its original sort order.
                        tempSqlCommand += string.Format("INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) "
                                   + "SELECT NEWID(),contentText,content,hasMedia,'{0}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{1}' AND cqaID <> '{2}';", q1id, qid, rightAnswerGuid);
                    }
                    else if (qType.Equals("2") || qType.Equals("80"))////复选既要新增问题的记录，也要问题选项的记录。多选题、不定项
                    {
                        // answerArray and newAFKGuidArray are filled in parallel, so index i pairs
                        // an old correct option with the GUID of its clone.
                        List<Guid> answerArray = new List<Guid>();
                        List<Guid> newAFKGuidArray = new List<Guid>();
                        // With answer "A,B" the loop gives t1 = 'A','B' for the SQL NOT IN filter,
                        // and t2 = N1,N2 (new GUIDs, unquoted) as the copy's answer. An empty
                        // answer splits into one empty string, and new Guid throws on it.
                        string[] sArray = answer.Split(',');
                        string t1 = "";
                        string t2 = "";
                        foreach (string v in sArray)
                        {
                            answerArray.Add(new Guid(v));
                            Guid newID = Guid.NewGuid();
                            newAFKGuidArray.Add(newID);
                            t1 += "'" + v + "',";
                            t2 += newID.ToString() + ",";
                        }
                        // Drops the trailing comma left by the loop; t1 and t2 always have at
                        // least one entry by this point.
                        t1 = t1.Substring(0, t1.Length - 1);
                        t2 = t2.Substring(0, t2.Length - 1);
                        // The copy's answer is t2, so it lists the new option GUIDs in the same
                        // order as the source answer.
                        tempSqlCommand = string.Format(
                            "INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,"
                      + "shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel) "
                      + "SELECT '{0}','{1}',contentText,content,'{2}',qGroup,qType,'{3}','{4}',"
                      + "'{5}',shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,0,qKnow,qAnalyze,isPrivate,isDel FROM QuestionContent WHERE qID='{6}';",
                      q1id, classID.ToString(), t2, curDT, curDT, safeUser, qid);
                        // Each correct option is cloned under its pre-chosen GUID, matching the
                        // entries in t2.
                        for (int index = 0; index < newAFKGuidArray.Count; index++)
                        {
                            Guid newAFKGuid = newAFKGuidArray[index];
                            Guid rightAnswerGuid = answerArray[index];
                            tempSqlCommand += string.Format(
                                     "INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) "
                                     + "SELECT '{0}',contentText,content,hasMedia,'{1}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{2}' AND cqaID = '{3}';",
                                     newAFKGuid, q1id, qid, rightAnswerGuid);
                        }
                        // All remaining options, those not in t1, are cloned with NEWID(), so
                        // every source option appears once in the copy.
                        tempSqlCommand += string.Format("INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) "
                                    + "SELECT NEWID(),contentText,content,hasMedia,'{0}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{1}' AND cqaID NOT IN({2});",
                                    q1id, qid, t1);
                    }
                    else//其余的类型只复制试题
                    {
                        // Other types keep their answer text unchanged, since it does not refer to
                        // option GUIDs. No ChangeQuestionAnswer rows are copied for them.
                        tempSqlCommand =
                            string.Format(
                            "INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,"
                        + "shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel) "
                        + "SELECT '{0}','{1}',contentText,content,answer,qGroup,qType,'{2}','{3}',"
                        + "'{4}',shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,0,qKnow,qAnalyze,isPrivate,isDel FROM QuestionContent WHERE qID='{5}';", q1id, classID.ToString(), curDT, curDT, safeUser, qid);
                        // Attached media rows are cloned under new mIDs and linked to the copy.
                        // This happens only for types other than 1, 2 and 80.
                        tempSqlCommand +=
                            string.Format("INSERT INTO QMedia(mID,qID,FileContent,FileName,FileType,MediaType,FileMD5) "
                        + "SELECT NEWID(),'{0}',FileContent,Filename,FileType,MediaType,FILEMD5 FROM QMedia WHERE qID = '{1}';", q1id, qid);
                    }
                    // All statements for one question are sent as one batch. Questions are copied
                    // one after another, so if a later one fails, the earlier copies remain.
                    sd.ExecuteTSql(tempSqlCommand);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                sd.CloseProcessUI();
                sd.Close();
            }
        }
        /// <summary>
        /// Same per-question copy as CopyQuestionDetail, except that cUser is taken from the source
        /// row instead of the supplied user name.
        /// </summary>
        public void CopyQuestionDetail1(List<Guid> qIDList, Guid classID, string className, string newUser)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;

                sd.ShowProcessUI("复制试题到" + className);

                foreach (Guid qid in qIDList)
                {
                    // The type and answer are read first to choose the batch, and Rows[0] throws
                    // when the question does not exist.
                    string tempSqlCommand = string.Format("SELECT qType,answer FROM [FenvoLio].[dbo].[QuestionContent] WHERE qID='{0}'", qid);
                    DataTable dt = sd.ExecuteTSqlDataTable(tempSqlCommand);
                    string qType = "3";
                    string answer = "";
                    qType = dt.Rows[0]["qType"].ToString();
                    answer = dt.Rows[0]["answer"].ToString();

                    Guid q1id = Guid.NewGuid();
                    string curDT = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

                    if (qType.Equals("1"))////单选
                    {
                        Guid newAFKGuid = Guid.NewGuid();
                        Guid rightAnswerGuid = new Guid(answer);

                        // The single-choice branch rewires the answer to newAFKGuid exactly as in
                        // CopyQuestionDetail; only the cUser source differs.
                        tempSqlCommand = string.Format(
                            "INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,"
                        + "shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel) "
                        + "SELECT '{0}','{1}',contentText,content,'{2}',qGroup,qType,'{3}','{4}',"
                        + "cUser,shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,0,qKnow,qAnalyze,isPrivate,isDel FROM QuestionContent WHERE qID='{5}';", q1id, classID.ToString(), newAFKGuid, curDT, curDT, qid);
                        tempSqlCommand += string.Format(
                                   "INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) "
                                   + "SELECT '{0}',contentText,content,hasMedia,'{1}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{2}' AND cqaID = '{3}';", newAFKGuid, q1id, qid, rightAnswerGuid);
                        tempSqlCommand += string.Format("INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) "
                                   + "SELECT NEWID(),contentText,content,hasMedia,'{0}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{1}' AND cqaID <> '{2}';", q1id, qid, rightAnswerGuid);
                    }
                    else if (qType.Equals("2") || qType.Equals("80"))////复选既要新增问题的记录，也要问题选项的记录。多选题、不定项
                    {
                        List<Guid> answerArray = new List<Guid>();
                        List<Guid> newAFKGuidArray = new List<Guid>();
                        string[] sArray = answer.Split(',');
                        string t1 = "";
                        string t2 = "";
                        foreach (string v in sArray)
                        {
                            answerArray.Add(new Guid(v));
                            Guid newID = Guid.NewGuid();
                            newAFKGuidArray.Add(newID);
                            t1 += "'" + v + "',";
                            t2 += newID.ToString() + ",";
                        }
                        t1 = t1.Substring(0, t1.Length - 1);
                        t2 = t2.Substring(0, t2.Length - 1);
                        // The multiple-choice copy gets the unquoted list of new option GUIDs as
                        // its answer, as in CopyQuestionDetail.
                        tempSqlCommand = string.Format(
                            "INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,"
                      + "shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel) "
                      + "SELECT '{0}','{1}',contentText,content,'{2}',qGroup,qType,'{3}','{4}',"
                      + "cUser,shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,0,qKnow,qAnalyze,isPrivate,isDel FROM QuestionContent WHERE qID='{5}';",
                      q1id, classID.ToString(), t2, curDT, curDT, qid);
                        for (int index = 0; index < newAFKGuidArray.Count; index++)
                        {
                            Guid newAFKGuid = newAFKGuidArray[index];
                            Guid rightAnswerGuid = answerArray[index];
                            tempSqlCommand += string.Format(
                                     "INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) "
                                     + "SELECT '{0}',contentText,content,hasMedia,'{1}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{2}' AND cqaID = '{3}';",
                                     newAFKGuid, q1id, qid, rightAnswerGuid);
                        }
                        tempSqlCommand += string.Format("INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) "
                                    + "SELECT NEWID(),contentText,content,hasMedia,'{0}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{1}' AND cqaID NOT IN({2});",
                                    q1id, qid, t1);
                    }
                    else//其余的类型只复制试题
                    {
                        // Other types copy the row with its answer unchanged, followed by the
                        // media rows below.
                        tempSqlCommand =
                            string.Format("INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,"
                        + "shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel) "
                        + "SELECT '{0}','{1}',contentText,content,answer,qGroup,qType,'{2}','{3}',cUser,shield,"
                        + "difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,0,qKnow,qAnalyze,isPrivate,isDel FROM QuestionContent WHERE qID='{4}';", q1id, classID.ToString(), curDT, curDT, qid);
                        tempSqlCommand +=
                            string.Format("INSERT INTO QMedia(mID,qID,FileContent,FileName,FileType,MediaType,FileMD5) "
                        + "SELECT NEWID(),'{0}',FileContent,Filename,FileType,MediaType,FILEMD5 FROM QMedia WHERE qID = '{1}';", q1id, qid);
                    }
                    // One batch per question, run on the shared helper.
                    sd.ExecuteTSql(tempSqlCommand);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                sd.CloseProcessUI();
                sd.Close();
            }
        }
        /// <summary>
        /// 记录错误
        /// </summary>
        /// <param name="fileName">文件全路径</param>
        /// <param name="content">记录的内容</param>
        private void LogErrorRecords(string fileName, string content)
        {
            // Each entry starts with the current local time in the default format on its own line,
            // followed by the content and a line break.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string path = fileName;
            StreamWriter writer;
            // An existing log file is appended to, and a missing one is created. The folder in the
            // path must already exist.
            if (File.Exists(path))
            {
                writer = File.AppendText(path);
            }
            else
            {
                writer = File.CreateText(path);
            }
            // WriteLine adds one more line break after the one already in content, so entries are
            // separated by a blank line.
            writer.WriteLine(content);
            writer.Close();
        }
    }
}
