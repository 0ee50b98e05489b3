/*
 * Writes questions, exam papers and their child rows to the exam database by running named stored
 * procedures through a SqlData helper. Each write names a command, adds its parameters, then
 * executes it. For repeated child rows such as options, sub-items and item options, the parameters
 * are added once with placeholder values and then overwritten with EditParameter before each
 * ExecuteCommand. Public methods create their own SqlData, point it at m_examDataConnectionString,
 * show a progress UI and close everything in finally. Private helpers instead receive a SqlData by
 * ref and leave closing to the caller. Rich content fields go through ZipComress.CompressString
 * before storage, and only the public CreateQuestion wraps its writes in a transaction.
 */
using System;
using System.Collections.Generic;
using Encryption.Compress;
using System.Data;
using System.Data.SqlClient;
using DataAccessLayer;

namespace Question
{
    /// <summary>
    /// 资源分享平台类
    /// </summary>
    public partial class QuestionManager
    {
        private void CreateQuestion(ref SqlData sd, ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqai, bool optionStyle)
        {
            try
            {
                ////-----------------试题表--------------------
                sd.CreateCommand("CreateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);               //试题ID    
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);                  //资源节点ID
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);                  //试题内容文字
                // Only Content is compressed; ContentText is sent as-is, so the two columns hold
                // different encodings of the question body.
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));                      //试题内容
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);                            //答案
                // Built-in groups are stored as their enum value cast to short; when Group is
                // QGT_CUSTOM the enum value is replaced by qi.CustomGroup, so custom groups share
                // the same column as the built-in ones.
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (qi.Group != QuestionGroupType.QGT_CUSTOM ? (short)qi.Group : qi.CustomGroup));                       //分组
                sd.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qi.Type);                           //试题类型
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);                     //创建时间
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);                       //修改时间
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);                         //创建用户
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);                             //是否被屏蔽
                // The coefficient is sent as text rounded to one decimal place, e.g. 0.76 becomes
                // "0.8", and is converted to Float on the database side.
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));  //难度系数
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);                  //主层次
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);                //类层次
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);                      //DNA
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);      //试题内容类型
                sd.AddParameter("@qKnow", SqlDbType.VarChar, ParameterDirection.Input, qi.Knowledge);                       //试题知识点
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);                                 //试题解析
                // The question row goes first; every option row written next carries this same
                // question ID in @qID.
                sd.ExecuteCommand();
                ////-----------------------------------------
                ////---------选项表--------------------------
                sd.CreateCommand("CreateChangeQuestionAnswer");
                // These values are placeholders that only create the parameter slots; each one
                // except @qID is overwritten inside the loop before any execute, so with an empty
                // cqai the command is built but never run.
                sd.AddParameter("@cqaID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);    //选项ID
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, "");                  //选项内容文字
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, "");                      //选项内容
                sd.AddParameter("@hasMedia", SqlDbType.Bit, ParameterDirection.Input, 0);                       //是否包含多媒体
                // @qID is never edited in the loop, so all option rows share the parent question's
                // ID.
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);   //试题ID
                sd.AddParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, 1);                        //选项排号

                // Starting value of the running sort number; the loop sends it and then moves it
                // one step.
                int index;
                if (optionStyle)
                {
                    index = 1;
                }
                else
                {
                    // For descending order the count of options is the first number, so with 4
                    // options the sequence sent is 4, 3, 2, 1 and never reaches 0.
                    index = cqai.Count;
                }

                ////添加所有选项
                foreach (ChangeQuestionAnswerInfo cqi in cqai)
                {
                    // Every field of the previous option is overwritten here, so no value from an
                    // earlier iteration can leak into the next row.
                    sd.EditParameter("@cqaID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cqi.AIS_GUID);                     //选项ID
                    sd.EditParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, cqi.AIS_CONTENT_TEXT);                   //选项内容文字
                    // Option RTF is compressed like question content; the plain text is not.
                    sd.EditParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(cqi.AIS_CONTENT_RTF));                       //选项内容
                    sd.EditParameter("@hasMedia", SqlDbType.Bit, ParameterDirection.Input, cqi.AIS_HASMEDIA);                          //是否包含多媒体
                    if (optionStyle)
                    {
                        // Post-increment sends the current value, then adds one: 3 options give 1,
                        // 2, 3.
                        sd.EditParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, index++);                             //选项排号
                    }
                    else
                    {
                        // Post-decrement sends the current value, then subtracts one: with Count =
                        // 3 the rows get 3, 2, 1.
                        sd.EditParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, index--);                             //选项排号
                    }
                    // One stored-procedure call per option, in list order.
                    sd.ExecuteCommand();
                }
                ////-----------------------------------------
            }
            catch (Exception e)
            {
                // Exceptions go back to the caller, which owns sd and decides on rollback and
                // closing.
                throw e;
            }
        }

        /// <summary>
        /// Same sequence as the overload above, preceded by saving the attachment list for this
        /// question on the same sd, so the file rows and question rows share whatever connection
        /// and transaction the caller set up.
        /// </summary>
        private void CreateQuestion(ref SqlData sd, ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqai, ref List<QuestionFileInfo> fil, bool optionStyle)
        {
            try
            {
                // Files are keyed by qi.QuestionID, so the question ID must already be assigned
                // before this call.
                QuestionFile.SaveFileList(qi.QuestionID, ref fil, ref sd);
                ////-----------------试题表--------------------
                sd.CreateCommand("CreateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);               //试题ID    
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);                  //资源节点ID
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);                  //试题内容文字
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));                      //试题内容
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);                            //答案
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (qi.Group != QuestionGroupType.QGT_CUSTOM ? (short)qi.Group : qi.CustomGroup));                       //分组
                sd.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qi.Type);                           //试题类型
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);                     //创建时间
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);                       //修改时间
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);                         //创建用户
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);                             //是否被屏蔽
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));  //难度系数
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);                  //主层次
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);                //类层次
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);                      //DNA
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);      //试题内容类型
                sd.AddParameter("@qKnow", SqlDbType.VarChar, ParameterDirection.Input, qi.Knowledge);                       //试题知识点
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);                                 //试题解析
                sd.ExecuteCommand();
                ////-----------------------------------------
                ////---------选项表--------------------------
                sd.CreateCommand("CreateChangeQuestionAnswer");
                sd.AddParameter("@cqaID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);    //选项ID
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, "");                  //选项内容文字
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, "");                      //选项内容
                sd.AddParameter("@hasMedia", SqlDbType.Bit, ParameterDirection.Input, 0);                       //是否包含多媒体
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);   //试题ID
                sd.AddParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, 1);                        //选项排号

                int index;
                if (optionStyle)
                {
                    index = 1;
                }
                else
                {
                    // Descending numbering starts at the option count, exactly as in the overload
                    // above.
                    index = cqai.Count;
                }

                ////添加所有选项
                foreach (ChangeQuestionAnswerInfo cqi in cqai)
                {
                    sd.EditParameter("@cqaID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, cqi.AIS_GUID);                     //选项ID
                    sd.EditParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, cqi.AIS_CONTENT_TEXT);                   //选项内容文字
                    sd.EditParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(cqi.AIS_CONTENT_RTF));                       //选项内容
                    sd.EditParameter("@hasMedia", SqlDbType.Bit, ParameterDirection.Input, cqi.AIS_HASMEDIA);                          //是否包含多媒体
                    if (optionStyle)
                    {
                        sd.EditParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, index++);                             //选项排号
                    }
                    else
                    {
                        sd.EditParameter("@cSort", SqlDbType.SmallInt, ParameterDirection.Input, index--);                             //选项排号
                    }
                    sd.ExecuteCommand();
                }
                ////-----------------------------------------
            }
            catch (Exception e)
            {
                // Left to the caller to roll back and close, as sd is not owned here.
                throw e;
            }
        }

        /// <summary>
        /// 创建新试卷
        /// </summary>
        /// <param name="qi">试卷信息</param>
        /// <param name="fil">附件信息</param>
        public void CreatePaper(ref PaperContentInfo qi, ref List<QuestionFileInfo> fil)
        {
            // Creates the paper row after saving its attachments; this method owns sd and closes
            // it in finally whether or not the save succeeds, and runs no explicit transaction.
            SqlData sd = new SqlData();
            try
            {
                // The progress UI is closed in finally, so it disappears even when the save
                // throws.
                sd.ShowProcessUI("正在保存试卷...");
                // The connection string must be set before the first command, which is the file
                // save just below.
                sd.CustomConnecionString = m_examDataConnectionString;
                // Attachments are saved before the paper row, keyed by qi.PaperID.
                QuestionFile.SaveFileList(qi.PaperID, ref fil, ref sd);
                sd.CreateCommand("CreatePaperContent");
                sd.AddParameter("@pID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.PaperID);                      //试卷ID    
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);                      //资源节点ID
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);                      //试卷内容文字
                // Empty or null paper content is stored as an empty string rather than being
                // passed through the compressor, unlike question content elsewhere in this class.
                if (string.IsNullOrEmpty(qi.Content))
                {
                    sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, "");                                 //试卷内容
                }
                else
                {
                    sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));                      //试卷内容
                }
                // Same group rule as for questions: the enum value as short, or CustomGroup when
                // the group is QGT_CUSTOM.
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (qi.Group != QuestionGroupType.QGT_CUSTOM ? (short)qi.Group : qi.CustomGroup));                       //分组
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);                         //创建时间
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);                           //修改时间
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);                             //创建用户
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);                                 //是否被屏蔽
                sd.AddParameter("@pType", SqlDbType.VarChar, ParameterDirection.Input, qi.pType);                               //试卷类型
                // The memo column is always written as an empty string.
                sd.AddParameter("@memo", SqlDbType.VarChar, ParameterDirection.Input, "");                                  //备用字段
                sd.ExecuteCommand();
            }
            catch (Exception e)
            {
                // Rethrown after the finally block has closed the UI and connection.
                throw e;
            }
            finally
            {
                // UI is closed before the connection, in that order, on both success and failure.
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 保存题组试题
        /// </summary>
        /// <param name="qi">试题信息</param>
        /// <param name="qiil">小题信息列表</param>
        public void CreateSAQuestion(ref QuestionInfo qi, ref List<QuestionItemInfo> qiil)
        {
            // Saves a question made of sub-items. Two SqlData objects are used, both on the exam
            // database: sd carries the question and sub-item commands while sdItem carries the
            // option rows of radio-type sub-items, so rebuilding the option command never disturbs
            // the sub-item parameters that sd keeps editing across iterations.
            SqlData sd = new SqlData();
            SqlData sdItem = new SqlData();
            try
            {
                // Only sd shows the progress UI; sdItem is used silently.
                sd.ShowProcessUI("正在保存试题信息...");

                sd.CustomConnecionString = m_examDataConnectionString;
                // Both helpers must point at the same database because the option rows reference
                // items written through sd.
                sdItem.CustomConnecionString = m_examDataConnectionString;

                // All writes happen in the helper; this method only sets up and tears down the two
                // SqlData objects.
                CreateScienceQuestion(ref sd, ref sdItem, ref qi, ref qiil);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Both helpers are closed in finally, sdItem first, whether or not the save
                // succeeded.
                sdItem.CloseProcessUI();
                sdItem.Close();

                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// Writes the parent question row, then each sub-item in qiil. For every radio-type
        /// sub-item it also writes that sub-item's option rows through sdItem. No transaction is
        /// started here, so a failure partway leaves the rows already executed in place unless the
        /// caller's SqlData handles that.
        /// </summary>
        private void CreateScienceQuestion(ref SqlData sd, ref SqlData sdItem, ref QuestionInfo qi, ref List<QuestionItemInfo> qiil)
        {
            try
            {
                ////-----------------试题表--------------------
                sd.CreateCommand("CreateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);               //试题ID    
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);                  //资源节点ID
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);                  //试题内容文字
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));                      //试题内容
                // The parent's answer is stored empty; answers for this kind of question are
                // carried per sub-item in @iAnswer.
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, "");                                   //答案
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (qi.Group != QuestionGroupType.QGT_CUSTOM ? (short)qi.Group : qi.CustomGroup));                       //分组
                sd.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qi.Type);                           //试题类型
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);                     //创建时间
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);                       //修改时间
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);                         //创建用户
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);                             //是否被屏蔽
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));  //难度系数
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);                  //主层次
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);                //类层次
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);                      //DNA
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);       //试题内容类型
                sd.AddParameter("@qKnow", SqlDbType.VarChar, ParameterDirection.Input, qi.Knowledge);                       //试题知识点
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);                                 //试题解析
                // The parent row is written before any sub-item, and every sub-item row carries
                // its ID in @qID.
                sd.ExecuteCommand();
                ////-----------------------------------------

                ////--------------小题表----------------------
                sd.CreateCommand("CreateItemQuestion");
                // Placeholder values that only create the parameter slots; all except @qID are
                // overwritten for each sub-item before it executes.
                sd.AddParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);              //子题ID
                sd.AddParameter("@iSort", SqlDbType.Int, ParameterDirection.Input, 1);                                  //子题序号
                sd.AddParameter("@iText", SqlDbType.Text, ParameterDirection.Input, "");                                //子题内容文字
                sd.AddParameter("@iContent", SqlDbType.Text, ParameterDirection.Input, "");                             //子题内容
                sd.AddParameter("@iShowType", SqlDbType.Int, ParameterDirection.Input, 1);                              //子题显示类型
                sd.AddParameter("@iAnswer", SqlDbType.Text, ParameterDirection.Input, "");                              //子题答案
                sd.AddParameter("@iLock", SqlDbType.Bit, ParameterDirection.Input, 0);                                  //子题锁定状态
                sd.AddParameter("@iPower", SqlDbType.Int, ParameterDirection.Input, 1);                                 //子题操作权限
                sd.AddParameter("@iRemark", SqlDbType.VarChar, ParameterDirection.Input, "");                           //备用 val2-val1
                // Not edited in the loop, so every sub-item gets the same parent ID.
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);           //父试题ID
                ////----------------------------------------
                foreach (QuestionItemInfo qii in qiil)
                {
                    ////添加所有小题
                    sd.EditParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qii.QII_ItemID);                   //子题ID
                    // The sort number comes straight from QII_ItemNum and is not renumbered here,
                    // so gaps or duplicates in the input are stored as given.
                    sd.EditParameter("@iSort", SqlDbType.Int, ParameterDirection.Input, qii.QII_ItemNum);                             //子题序号
                    sd.EditParameter("@iText", SqlDbType.Text, ParameterDirection.Input, qii.QII_ItemTitleText);                      //子题内容文字
                    // Sub-item RTF is stored uncompressed, unlike the question's own content.
                    sd.EditParameter("@iContent", SqlDbType.Text, ParameterDirection.Input, qii.QII_ItemTitleRTF);                    //子题内容
                    sd.EditParameter("@iShowType", SqlDbType.Int, ParameterDirection.Input, qii.QII_ItemShowType);                    //子题显示类型
                    sd.EditParameter("@iAnswer", SqlDbType.Text, ParameterDirection.Input, qii.QII_ItemAnswer);                       //子题答案
                    sd.EditParameter("@iLock", SqlDbType.Bit, ParameterDirection.Input, qii.QII_ItemLocked);                          //子题锁定状态
                    sd.EditParameter("@iPower", SqlDbType.Int, ParameterDirection.Input, qii.QII_ItemPower);                           //子题操作权限
                    sd.EditParameter("@iRemark", SqlDbType.VarChar, ParameterDirection.Input, qii.QII_ItemRemark);                     //备用 val2-val1
                    //----------------------------------------
                    sd.ExecuteCommand();

                    //添加所有小题下属的选项
                    if (qii.QII_ItemShowType == QuestionItemShowType.QIST_RADIO)
                    {
                        ////--------------二级选项表------------------
                        sdItem.CreateCommand("CreateItemOption");
                        // The option command is rebuilt for each radio sub-item because @iID below
                        // is fixed per command and must match the current sub-item.
                        sdItem.AddParameter("@ioID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);              //选项ID
                        sdItem.AddParameter("@ioSort", SqlDbType.Int, ParameterDirection.Input, 0);                                  //选项排号
                        sdItem.AddParameter("@ioText", SqlDbType.Text, ParameterDirection.Input, "");                                //选项内容文字
                        sdItem.AddParameter("@ioContent", SqlDbType.Text, ParameterDirection.Input, "");                             //选项内容
                        sdItem.AddParameter("@ioState", SqlDbType.Bit, ParameterDirection.Input, 0);                                 //选项状态
                        // Set once per sub-item and not edited inside the option loop, so all its
                        // options point to it.
                        sdItem.AddParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qii.QII_ItemID);           //子题ID
                        sdItem.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);           //父试题ID
                        //-----------------------------------------

                        foreach (ItemOptionAnswerInfo ioai in qii.QII_ItemOptionAnswerInfo)
                        {
                            sdItem.EditParameter("@ioID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ioai.IOA_GUID);                //选项ID
                            sdItem.EditParameter("@ioSort", SqlDbType.Int, ParameterDirection.Input, ioai.IOA_OPTION_NUM);                    //选项排号
                            sdItem.EditParameter("@ioText", SqlDbType.Text, ParameterDirection.Input, ioai.IOA_OPTION_TEXT);                  //选项内容文字
                            sdItem.EditParameter("@ioContent", SqlDbType.Text, ParameterDirection.Input, ioai.IOA_OPTION_RTF);                 //选项内容
                            // The boolean correctness flag is sent as 1 or 0 for the Bit column.
                            sdItem.EditParameter("@ioState", SqlDbType.Bit, ParameterDirection.Input, (ioai.IOA_ISRIGHT ? 1 : 0));            //选项状态
                            // One option row per entry; an empty option list for a radio sub-item
                            // writes no option rows.
                            sdItem.ExecuteCommand();
                        }
                    }
                    //---------------------------------------
                }
            }
            catch (Exception e)
            {
                // Callers close both SqlData objects; this helper only propagates the failure.
                throw e;
            }
        }

        /// <summary>
        /// 创建新试题
        /// </summary>
        /// <param name="qi">试题信息</param>
        /// <param name="fil">附件信息</param>
        public void CreateQuestion(ref QuestionInfo qi, ref List<QuestionFileInfo> fil)
        {
            // Saves attachments and the question row inside one transaction on a private sd,
            // committing only when both succeed and rolling back on any exception. Unlike the
            // private overloads, it writes no option rows.
            SqlData sd = new SqlData();
            try
            {
                sd.ShowProcessUI("正在保存试题信息...");

                sd.CustomConnecionString = m_examDataConnectionString;

                // The transaction starts before the file save, so the file rows and the question
                // row written through the same sd are committed or rolled back together.
                sd.BeginTran();

                ////-----------------文件表--------------------
                QuestionFile.SaveFileList(qi.QuestionID, ref fil, ref sd);

                ////-----------------试题表--------------------
                sd.CreateCommand("CreateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);               //试题ID    
                sd.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.ClassID);                  //资源节点ID
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);                  //试题内容文字
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));                      //试题内容
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);                            //答案
                sd.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, (qi.Group != QuestionGroupType.QGT_CUSTOM ? (short)qi.Group : qi.CustomGroup));                       //分组
                sd.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qi.Type);                           //试题类型
                sd.AddParameter("@cTime", SqlDbType.DateTime, ParameterDirection.Input, qi.CreateTime);                     //创建时间
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);                       //修改时间
                sd.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, qi.Creater);                         //创建用户
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);                             //是否被屏蔽
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));  //难度系数
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);                  //主层次
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);                //类层次
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);                      //DNA
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, qi.ContentType);              //试题内容类型
                sd.AddParameter("@qKnow", SqlDbType.VarChar, ParameterDirection.Input, qi.Knowledge);                       //试题知识点
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);                                 //试题解析
                sd.ExecuteCommand();
                ////-----------------------------------------
                sd.CommitTran();
            }
            catch (Exception e)
            {
                // Undoes both the file rows and the question row before the exception reaches the
                // caller; finally then closes the UI and connection.
                sd.RollBackTran();
                throw e;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 更新试题信息
        /// </summary>
        /// <param name="qi">试题信息</param>
        public void UpdateQuestion(QuestionInfo qi)
        {
            // Updates an existing question, found by @qID, through the UpdateQuestion procedure.
            // Only content, answer, edit time, shield flag, difficulty, Bloom levels, DNA, content
            // type, knowledge and analysis are sent; class, group, type, creator and creation time
            // are not passed. No transaction is used.
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = m_examDataConnectionString;
                sd.ShowProcessUI("正在更新试题...");

                ////-----------------试题表--------------------
                sd.CreateCommand("UpdateQuestion");
                sd.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);               //试题ID
                sd.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);                  //试题内容文字
                // Content is compressed again on every update, matching how the create methods
                // store it.
                sd.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));                      //试题内容
                sd.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);                            //答案
                sd.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);                       //修改时间
                sd.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);                             //是否被屏蔽
                // Rounded to one decimal place and sent as text, as in the create methods, so a
                // value such as 0.76 is stored as 0.8.
                sd.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));  //难度系数
                sd.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);                  //主层次
                sd.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);                //类层次
                sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);                      //DNA
                sd.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, (short)qi.ContentType);       //试题内容类型
                sd.AddParameter("@qKnow", SqlDbType.VarChar, ParameterDirection.Input, qi.Knowledge);                       //试题知识点
                sd.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);                                 //试题解析
                // A single call; option rows and attachments are not touched by this method.
                sd.ExecuteCommand();
                ////-----------------------------------------
            }
            catch (Exception e)
            {
                // Rethrown after finally has closed the UI and the connection.
                throw e;
            }
            finally
            {
                sd.CloseProcessUI();
                sd.Close();
            }
        }
    }
}
