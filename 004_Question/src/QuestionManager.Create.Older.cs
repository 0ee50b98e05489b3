/*
 * Writes exam questions to the database by calling stored procedures through a SqlData object: new
 * questions with their answer options and attached files, science-style questions with sub-items
 * and per-item options, and updates to existing questions. Each public method builds its own
 * SqlData, points it at m_examDataConnectionString, shows a progress window, does the writes, and
 * in finally closes both the progress window and the connection. The private overloads take the
 * caller's SqlData by ref, so their writes share that connection and any transaction the caller
 * has begun. Every batch of child rows follows one pattern: CreateCommand, AddParameter once with
 * placeholder values, then EditParameter and ExecuteCommand for each row. Rich-text content goes
 * through ZipComress.CompressString before it is stored, while the plain-text copy is stored as
 * given.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;

using DataAccessLayer;

using DevComponents.AdvTree;
using DevComponents.DotNetBar.Rendering;
using Microsoft.Win32;
using Encryption.Compress;

namespace Question
{
    public partial class QuestionManager
    {
        #region"试题新增"
        /// <summary>
        /// 试题加入数据库方法。
        /// </summary>
        /// <param name="qi">试题类。</param>
        /// <param name="cqai">改动后的选项类列表。</param>
        /// <param name="optionStyle">类型（true:自然排列, false:倒序排列。）</param>
        private void CreateQuestion(ref SqlData sd, ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqai, bool optionStyle)
        {
            try
            {
                // The question row is written before its option rows, and every option row carries
                // the same qi.QuestionID in @qID, so the parent row exists by the time the
                // children are inserted.
                sd.CreateCommand("CreateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);
                // Only the rich-text Content is compressed; ContentText is sent unchanged, so
                // anything that reads @content back must decompress it while the plain text can be
                // read directly.
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);
                // For a custom group the stored number is qi.CustomGroup, otherwise it is the enum
                // value cast to short; for example, Group QGT_CUSTOM with CustomGroup 12 stores
                // 12, and any other group stores its own enum number.
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qi.Group == QuestionGroupType.QGT_CUSTOM ? qi.CustomGroup : (short)qi.Group);
                sd.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qi.Type);
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);
                // The coefficient is formatted with "0.0", so it is rounded to one decimal place
                // as text before it is sent; for example, 0.67 is sent as "0.7".
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);
                sd.AddParameter("@qKnow", SqlDbType.BigInt, ParameterDirection.Input, qi.Knowledge);
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
                // The option command is built once with placeholder values and the fixed @qID; the
                // loop below only overwrites the per-option parameters, so @qID stays the same for
                // every row.
                sd.CreateCommand("CreateChangeQuestionAnswer");
                sd.AddParameter("@cqaID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, "");
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, "");
                sd.AddParameter("@hasMedia", SqlDbType.Bit, ParameterDirection.Input, 0);
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, 1);
                // n is the sort number given to the first option in the list and decides the
                // direction of the numbering.
                int n;
                if (optionStyle)
                {
                    // Natural order numbers the options 1, 2, 3 … in list order; for three options
                    // the rows get 1, 2 and 3.
                    n = 1;
                }
                else 
                {
                    // Reverse order starts at the list length and counts down; for three options
                    // the rows get 3, 2 and 1, so the last option in the list gets sort number 1.
                    n = cqai.Count;
                }
                // An empty option list skips the loop, so only the question row is written.
                foreach (ChangeQuestionAnswerInfo i in cqai)
                {
                    sd.EditParameter("@cqaID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, i.AIS_GUID);
                    sd.EditParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, i.AIS_CONTENT_TEXT);
                    // Option rich text is compressed like the question content, while the option
                    // plain text is stored as given.
                    sd.EditParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(i.AIS_CONTENT_RTF));
                    sd.EditParameter("@hasMedia", SqlDbType.Bit, ParameterDirection.Input, i.AIS_HASMEDIA);
                    if (optionStyle)
                    {
                        // Post-increment sends the current value and then advances n, so the first
                        // option gets the starting value.
                        sd.EditParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, n++);
                    }
                    else
                    {
                        // Post-decrement sends the current value and then lowers n; with Count
                        // options the last one sent gets 1.
                        sd.EditParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, n--);
                    }
                    sd.ExecuteCommand();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same work as the overload above, except that the question's file list is saved first
        /// through QuestionFile.SaveFileList on the same SqlData, so the files, the question row
        /// and the option rows all share the caller's connection and any transaction it holds.
        /// </summary>
        private void CreateQuestion(ref SqlData sd, ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqai, ref List<QuestionFileInfo> fil, bool optionStyle)
        {
            try
            {
                // The files are written before the question row; fil is passed by ref, so
                // SaveFileList can change the caller's list.
                QuestionFile.SaveFileList(qi.QuestionID, ref fil, ref sd);

                sd.CreateCommand("CreateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qi.Group == QuestionGroupType.QGT_CUSTOM ? qi.CustomGroup : (short)qi.Group);
                sd.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qi.Type);
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);
                sd.AddParameter("@qKnow", SqlDbType.BigInt, ParameterDirection.Input, qi.Knowledge);
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
                sd.CreateCommand("CreateChangeQuestionAnswer");
                sd.AddParameter("@cqaID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, "");
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, "");
                sd.AddParameter("@hasMedia", SqlDbType.Bit, ParameterDirection.Input, 0);
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, 1);
                int n;
                if (optionStyle)
                {
                    n = 1;
                }
                else
                {
                    n = cqai.Count;
                }
                foreach (ChangeQuestionAnswerInfo i in cqai)
                {
                    sd.EditParameter("@cqaID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, i.AIS_GUID);
                    sd.EditParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, i.AIS_CONTENT_TEXT);
                    sd.EditParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(i.AIS_CONTENT_RTF));
                    sd.EditParameter("@hasMedia", SqlDbType.Bit, ParameterDirection.Input, i.AIS_HASMEDIA);
                    if (optionStyle)
                    {
                        sd.EditParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, n++);
                    }
                    else
                    {
                        sd.EditParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, n--);
                    }
                    sd.ExecuteCommand();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves a science-style question with its sub-items on two SqlData objects that use the
        /// same connection string. sd carries the question and item commands, and sdItem carries
        /// the option command, so options can be written inside the item loop without rebuilding
        /// sd's item parameters. Only sd opens a progress window, but finally calls CloseProcessUI
        /// and Close on both objects. No transaction is begun here.
        /// </summary>
        public void CreateSAQuestion(ref QuestionInfo qi, ref List<QuestionItemInfo> qiil)
        {
            SqlData sd = new SqlData();
            SqlData sdItem = new SqlData();
            try
            {
                sd.ShowProcessUI("正在保存试题信息...");
                // The connection string is set on both objects after the progress window is shown
                // and before any command runs.
                sd.CustomConnecionString = m_examDataConnectionString;
                sdItem.CustomConnecionString = m_examDataConnectionString;
                CreateScienceQuestion(ref sd, ref sdItem, ref qi, ref qiil);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sdItem.CloseProcessUI();
                sdItem.Close();
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// Writes the question row, then one item row per entry in qiil, and for radio items that
        /// item's option rows through sdItem. Both SqlData objects come from the caller, which owns
        /// their lifetime and closing.
        /// </summary>
        private void CreateScienceQuestion(ref SqlData sd, ref SqlData sdItem, ref QuestionInfo qi, ref List<QuestionItemInfo> qiil)
        {
            try
            {
                sd.CreateCommand("CreateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));
                // @answer is sent empty because answers for this kind of question are stored per
                // item in @iAnswer.
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, "");
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qi.Group == QuestionGroupType.QGT_CUSTOM ? qi.CustomGroup : (short)qi.Group);
                sd.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qi.Type);
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);
                sd.AddParameter("@qKnow", SqlDbType.BigInt, ParameterDirection.Input, qi.Knowledge);
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
                // The item command reuses sd once the question row is written; the placeholder
                // values are replaced for each item in the loop, and @qID is fixed for every item.
                sd.CreateCommand("CreateItemQuestion");
                sd.AddParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@iSort", SqlDbType.Int, ParameterDirection.Input, 1);
                sd.AddParameter("@iText", SqlDbType.Text, ParameterDirection.Input, "");
                sd.AddParameter("@iContent", SqlDbType.Text, ParameterDirection.Input, "");
                sd.AddParameter("@iShowType", SqlDbType.Int, ParameterDirection.Input, 1);
                sd.AddParameter("@iAnswer", SqlDbType.Text, ParameterDirection.Input, "");
                sd.AddParameter("@iLock", SqlDbType.Bit, ParameterDirection.Input, 0);
                sd.AddParameter("@iPower", SqlDbType.Int, ParameterDirection.Input, 1);
                sd.AddParameter("@iRemark", SqlDbType.VarChar, ParameterDirection.Input, "");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                foreach (QuestionItemInfo i in qiil)
                {
                    sd.EditParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, i.QII_ItemID);
                    // Item order comes from each item's own QII_ItemNum rather than from its
                    // position in the list, so the list order does not affect the stored sort.
                    sd.EditParameter("@iSort", SqlDbType.Int, ParameterDirection.Input, i.QII_ItemNum);
                    sd.EditParameter("@iText", SqlDbType.Text, ParameterDirection.Input, i.QII_ItemTitleText);
                    // The item rich text is passed as it is and does not go through
                    // CompressString, so item content is stored uncompressed, unlike question and
                    // option content.
                    sd.EditParameter("@iContent", SqlDbType.Text, ParameterDirection.Input, i.QII_ItemTitleRTF);
                    sd.EditParameter("@iShowType", SqlDbType.Int, ParameterDirection.Input, i.QII_ItemShowType);
                    sd.EditParameter("@iAnswer", SqlDbType.Text, ParameterDirection.Input, i.QII_ItemAnswer);
                    sd.EditParameter("@iLock", SqlDbType.Bit, ParameterDirection.Input, i.QII_ItemLocked);
                    sd.EditParameter("@iPower", SqlDbType.Int, ParameterDirection.Input, i.QII_ItemPower);
                    sd.EditParameter("@iRemark", SqlDbType.VarChar, ParameterDirection.Input, i.QII_ItemRemark);
                    // The item row is written before its options, which reference it through @iID.
                    sd.ExecuteCommand();
                    // Only items shown as radio choices get option rows; for every other show type
                    // the answer lives only in the item's @iAnswer.
                    if (i.QII_ItemShowType == QuestionItemShowType.QIST_RADIO)
                    {
                        // The option command is rebuilt for each radio item, because @iID changes
                        // per item and is set only in AddParameter; within one item, only the
                        // per-option values are edited in the inner loop.
                        sdItem.CreateCommand("CreateItemOption");
                        sdItem.AddParameter("@ioID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                        sdItem.AddParameter("@ioSort", SqlDbType.Int, ParameterDirection.Input, 0);
                        sdItem.AddParameter("@ioText", SqlDbType.Text, ParameterDirection.Input, "");
                        sdItem.AddParameter("@ioContent", SqlDbType.Text, ParameterDirection.Input, "");
                        sdItem.AddParameter("@ioState", SqlDbType.Bit, ParameterDirection.Input, 0);
                        sdItem.AddParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, i.QII_ItemID);
                        sdItem.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                        foreach (ItemOptionAnswerInfo aiai in i.QII_ItemOptionAnswerInfo)
                        {
                            sdItem.EditParameter("@ioID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, aiai.IOA_GUID);
                            sdItem.EditParameter("@ioSort", SqlDbType.Int, ParameterDirection.Input, aiai.IOA_OPTION_NUM);
                            sdItem.EditParameter("@ioText", SqlDbType.Text, ParameterDirection.Input, aiai.IOA_OPTION_TEXT);
                            sdItem.EditParameter("@ioContent", SqlDbType.Text, ParameterDirection.Input, aiai.IOA_OPTION_RTF);
                            // The bool right-answer flag is turned into 1 or 0 for the bit
                            // parameter.
                            sdItem.EditParameter("@ioState", SqlDbType.Bit, ParameterDirection.Input, aiai.IOA_ISRIGHT ? 1 : 0);
                            sdItem.ExecuteCommand();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves a new question row and its files without answer options, inside one transaction on
        /// a single SqlData. BeginTran comes before SaveFileList, so the files and the question row
        /// are committed together by CommitTran or rolled back together in the catch.
        /// </summary>
        public void CreateQuestion(ref QuestionInfo qi, ref List<QuestionFileInfo> fil)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.ShowProcessUI("正在保存试题信息...");
                sd.CustomConnecionString = m_examDataConnectionString;
                sd.BeginTran();
                QuestionFile.SaveFileList(qi.QuestionID, ref fil, ref sd);
                sd.CreateCommand("CreateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qi.Group == QuestionGroupType.QGT_CUSTOM ? qi.CustomGroup : (short)qi.Group);
                sd.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qi.Type);
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);
                // qi.ContentType is passed here without the (short) cast that the other calls use.
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, qi.ContentType);
                sd.AddParameter("@qKnow", SqlDbType.BigInt, ParameterDirection.Input, qi.Knowledge);
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
                sd.CommitTran();
            }
            catch (Exception ex)
            {
                // The rollback runs before the rethrow, so the caller gets the exception after the
                // file and question writes of this call have been undone.
                sd.RollBackTran();
                throw ex;
            }
            finally
            {
                // finally runs after either commit or rollback, closing the progress window and
                // the connection in both cases.
                sd.CloseProcessUI();
                sd.Close();
            }
        }
        #endregion

        #region"试题更新增"
        /// <summary>
        /// Updates an existing question's stored fields in place. Class, group, type, creator,
        /// creation time and knowledge are not passed to UpdateQuestion, so this command does not
        /// send them; answer options and files are not touched.
        /// </summary>
        public void UpdateQuestion(QuestionInfo qi)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                sd.ShowProcessUI("正在更新试题...");
                sd.CreateCommand("UpdateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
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
        /// Updates a question together with its answer options and files on one SqlData and without
        /// a transaction. The DNA check runs first and can stop the update before anything is
        /// written; then the question row is updated, its options are deleted and written again,
        /// and finally the files are deleted and saved.
        /// </summary>
        public void UpdateQuestion(QuestionInfo qi, List<ChangeQuestionAnswerInfo> cqail, ref List<QuestionFileInfo> fil, 
            ref List<Guid> dFl)
        {
            SqlData sd = new SqlData();
            try
            {
                sd.ShowProcessUI("正在更新试题信息...");
                sd.CustomConnecionString = m_examDataConnectionString;
                // GoOnChangeQuestionDNA receives the plain text, the options and qi.QuestionDNA by
                // ref; when it returns false the method throws "有类似试题" before any update runs, and
                // otherwise the DNA it may have changed is the value written to @qDNA below.
                if (!GoOnChangeQuestionDNA(ref sd, new StringBuilder(qi.ContentText), ref cqail, ref qi.QuestionDNA, 1))
                {
                    throw new Exception("有类似试题");
                }
                sd.CreateCommand("UpdateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);
                sd.ExecuteCommand();
                // All existing option rows of the question are deleted, and the whole list in
                // cqail is then inserted again, so the stored options always match the list passed
                // in; an empty list leaves the question with no options.
                sd.ExecuteTSql("DELETE FROM ChangeQuestionAnswer WHERE QID='" + qi.QuestionID.ToString() + "'");
                sd.CreateCommand("CreateChangeQuestionAnswer");
                sd.AddParameter("@cqaID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, "");
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, "");
                sd.AddParameter("@hasMedia", SqlDbType.Bit, ParameterDirection.Input, 0);
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                sd.AddParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, 1);
                // Options are always numbered downward here, from the list length to 1, with no
                // natural-order choice; for four options the rows get 4, 3, 2 and 1.
                int n = cqail.Count;
                foreach (ChangeQuestionAnswerInfo i in cqail)
                {
                    sd.EditParameter("@cqaID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, i.AIS_GUID);
                    sd.EditParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, i.AIS_CONTENT_TEXT);
                    sd.EditParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(i.AIS_CONTENT_RTF));
                    sd.EditParameter("@hasMedia", SqlDbType.Bit, ParameterDirection.Input, i.AIS_HASMEDIA);
                    sd.EditParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, n--);
                    sd.ExecuteCommand();
                }
                // The files whose ids are in dFl are deleted first, and then fil is saved, so a
                // file named in both lists is deleted and then saved again.
                QuestionFile.DeleteFileList(ref dFl, ref sd);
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
        #endregion
    }

}
