/*
 * Updates, copies, re-files and lists exam questions in the exam database through the SqlData
 * helper. Each public method opens its own SqlData on m_examDataConnectionString, sometimes shows
 * a progress window, runs its work and always closes the progress window and connection in a
 * finally block before passing any error back to the caller. Row-by-row writes create a
 * stored-procedure command once with placeholder parameters and then rerun it, changing only the
 * per-row values with EditParameter. Copies, class moves and exports build T-SQL text directly.
 * The science-question update keeps child items and options in step by writing every item and
 * option it receives and then deleting the rows of that question whose IDs were not sent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Encryption.Compress;
using DataAccessLayer;
using QuestionBasicInfo;
using System.Windows.Forms;

namespace Question
{
    public partial class QuestionManager
    {
        /// <summary>
        /// Saves a question whose answers live in child items: the question row is updated first,
        /// then every item in qiil is written and, for radio items, their options, and finally the
        /// item and option rows of this question that were not just written are deleted.
        /// </summary>
        public void UpdateScienceQuestion(QuestionInfo qi, List<QuestionItemInfo> qiil)
        {
            SqlData qu = new SqlData();
            // A second SqlData is needed because the option command is created inside the item
            // loop, and calling CreateCommand on qu there would replace the item command whose
            // parameters the loop keeps editing.
            SqlData qioa = new SqlData();
            try
            {
                qu.ShowProcessUI("正在更新试题信息...");
                qu.CustomConnecionString = m_examDataConnectionString;
                qioa.CustomConnecionString = m_examDataConnectionString;

                qu.CreateCommand("UpdateQuestion");

                qu.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                qu.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);
                // Content is stored compressed by ZipComress.CompressString, so anything reading
                // this column must decompress it.
                qu.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));
                // The question-level answer is blanked here; each item's own answer goes into
                // @iAnswer below.
                qu.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, "");
                qu.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);
                qu.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);
                // The coefficient is sent as text rounded to one decimal, so 0.72 is stored as
                // 0.7.
                qu.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                qu.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);
                qu.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);
                qu.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);
                // ContentType is narrowed to Int16 to match the SmallInt parameter.
                qu.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, Convert.ToInt16( qi.ContentType));
                qu.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);

                qu.ExecuteCommand();

                // The item command is built once with placeholder values; only @qID is final here,
                // since all items belong to the same question, and the loop overwrites the other
                // nine values for each item.
                qu.CreateCommand("CreateItemQuestion");
                qu.AddParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                qu.AddParameter("@iSort", SqlDbType.Int, ParameterDirection.Input, 0);
                qu.AddParameter("@iText", SqlDbType.Text, ParameterDirection.Input, "");
                qu.AddParameter("@iContent", SqlDbType.Text, ParameterDirection.Input, "");
                qu.AddParameter("@iShowType", SqlDbType.Int, ParameterDirection.Input, 0);
                qu.AddParameter("@iAnswer", SqlDbType.Text, ParameterDirection.Input, "");
                qu.AddParameter("@iLock", SqlDbType.Bit, ParameterDirection.Input, 0);
                qu.AddParameter("@iPower", SqlDbType.Int, ParameterDirection.Input, 1);
                qu.AddParameter("@iRemark", SqlDbType.VarChar, ParameterDirection.Input, "");
                qu.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);

                // Both strings collect quoted IDs with a trailing comma, for example 'id1','id2',
                // and later become the NOT IN lists of the delete statements.
                string existItemIDS = "";
                string existOptionIDS = "";
                foreach(QuestionItemInfo qii in qiil)
                {                    
                    qu.EditParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qii.QII_ItemID);
                    qu.EditParameter("@iSort", SqlDbType.Int, ParameterDirection.Input, qii.QII_ItemNum);
                    qu.EditParameter("@iText", SqlDbType.Text, ParameterDirection.Input, qii.QII_ItemTitleText);
                    qu.EditParameter("@iContent", SqlDbType.Text, ParameterDirection.Input, qii.QII_ItemTitleRTF);
                    qu.EditParameter("@iShowType", SqlDbType.Int, ParameterDirection.Input, qii.QII_ItemShowType);
                    qu.EditParameter("@iAnswer", SqlDbType.Text, ParameterDirection.Input, qii.QII_ItemAnswer);
                    qu.EditParameter("@iLock", SqlDbType.Bit, ParameterDirection.Input, qii.QII_ItemLocked);
                    qu.EditParameter("@iPower", SqlDbType.Int, ParameterDirection.Input, qii.QII_ItemPower);
                    qu.EditParameter("@iRemark", SqlDbType.VarChar, ParameterDirection.Input, qii.QII_ItemRemark);
                    // Each item is written before its ID is recorded, so an item whose command
                    // fails never reaches the keep list.
                    qu.ExecuteCommand();
                    existItemIDS += string.Format("'{0}',", qii.QII_ItemID);

                    // Only radio items have their options written; options of other item types
                    // never enter existOptionIDS.
                    if (qii.QII_ItemShowType == QuestionItemShowType.QIST_RADIO)
                    {
                        // The option command is rebuilt for every radio item because @iID changes
                        // from item to item; @qID and @iID stay fixed while the inner loop edits
                        // the rest.
                        qioa.CreateCommand("CreateItemOption");
                        qioa.AddParameter("@ioID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                        qioa.AddParameter("@ioSort", SqlDbType.Int, ParameterDirection.Input, 0);
                        qioa.AddParameter("@ioText", SqlDbType.Text, ParameterDirection.Input, "");
                        qioa.AddParameter("@ioContent", SqlDbType.Text, ParameterDirection.Input, "");
                        qioa.AddParameter("@ioState", SqlDbType.Bit, ParameterDirection.Input, 0);
                        qioa.AddParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qii.QII_ItemID);
                        qioa.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                        foreach (ItemOptionAnswerInfo ioa in qii.QII_ItemOptionAnswerInfo)
                        {
                            qioa.EditParameter("@ioID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ioa.IOA_GUID);
                            qioa.EditParameter("@ioSort", SqlDbType.Int, ParameterDirection.Input, ioa.IOA_OPTION_NUM);
                            qioa.EditParameter("@ioText", SqlDbType.Text, ParameterDirection.Input, ioa.IOA_OPTION_TEXT);
                            qioa.EditParameter("@ioContent", SqlDbType.Text, ParameterDirection.Input, ioa.IOA_OPTION_RTF);
                            // The boolean right-answer flag is mapped to 1 or 0 for the Bit
                            // parameter.
                            qioa.EditParameter("@ioState", SqlDbType.Bit, ParameterDirection.Input, ioa.IOA_ISRIGHT == true ? 1 : 0);
                            qioa.ExecuteCommand();
                            existOptionIDS += string.Format("'{0}',", ioa.IOA_GUID);
                        }
                    }
                }               

                string deleteCmd = "";
                // A non-empty list is at least two characters, such as the quote and comma of one
                // ID, so this only runs when an item was written; with an empty qiil no items are
                // deleted at all.
                if (existItemIDS.Length > 1)
                {
                    // Dropping the last character removes the trailing comma: 'a','b', becomes
                    // 'a','b'.
                    existItemIDS = existItemIDS.Substring(0, existItemIDS.Length - 1);
                    // Removes the items of this question that the caller no longer sent.
                    deleteCmd = string.Format("DELETE FROM ItemQuestion WHERE QID='{0}' AND iID NOT IN({1});",
                        qi.QuestionID,existItemIDS);
                }
                // When no radio option was written, no ItemOption delete is built and the
                // question's existing options stay as they are.
                if (!string.IsNullOrEmpty(existOptionIDS) && existOptionIDS.Length > 1)
                {
                    existOptionIDS = existOptionIDS.Substring(0, existOptionIDS.Length - 1);
                    deleteCmd += string.Format("DELETE FROM ItemOption WHERE QID='{0}' AND ioID NOT IN({1});",
                        qi.QuestionID,existOptionIDS);
                }
                // Both deletes run as one batch and only after all writes, so every row just
                // written is already in a keep list.
                if (!string.IsNullOrEmpty(deleteCmd))
                {
                    qu.ExecuteTSql(deleteCmd);
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Both helpers are closed even when a step fails; commands that ran before the
                // failure have already been executed.
                qioa.CloseProcessUI();
                qioa.Close();
                qu.CloseProcessUI();
                qu.Close();
            }
        }
        
        /// <summary>
        /// Updates the question row including its own answer, then removes the files whose IDs are
        /// in dFl and saves the files in fil for this question, all through the same SqlData.
        /// </summary>
        public void UpdateQuestion(QuestionInfo qi, List<QuestionFileInfo> fil, List<Guid> dFl)
        {
            SqlData qu = new SqlData();
            try
            {
                qu.ShowProcessUI("正在更新试题信息...");
                qu.CustomConnecionString = m_examDataConnectionString;
                             
                qu.CreateCommand("UpdateQuestion");

                qu.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qi.QuestionID);
                qu.AddParameter("@contentText", SqlDbType.Text, ParameterDirection.Input, qi.ContentText);
                // Content is compressed the same way as in the science update; readers must
                // decompress it.
                qu.AddParameter("@content", SqlDbType.Text, ParameterDirection.Input, ZipComress.CompressString(qi.Content));
                qu.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, qi.Answer);
                qu.AddParameter("@eTime", SqlDbType.DateTime, ParameterDirection.Input, qi.EditTime);
                qu.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, qi.Shield);
                qu.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, qi.DifficultyCoefficient.ToString("0.0"));
                qu.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomMain);
                qu.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, qi.BloomClass);
                qu.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, qi.QuestionDNA);
                qu.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, Convert.ToInt16(qi.ContentType));
                qu.AddParameter("@qAna", SqlDbType.Text, ParameterDirection.Input, qi.Ana);

                qu.ExecuteCommand();
                // qu is passed by ref so the file helpers use this connection; removals run before
                // saves, and both only run once the question row has been updated.
                QuestionFile.DeleteFileList(ref dFl, ref qu);
                QuestionFile.SaveFileList(qi.QuestionID, ref fil, ref qu);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                qu.CloseProcessUI();
                qu.Close();
            }
        }
        
        /// <summary>
        /// Moves questions to another class; qIDList holds a WHERE condition built by the caller.
        /// </summary>
        public void UpdateQuestionClassID(StringBuilder qIDList,Guid classID)
        {
            SqlData da = new SqlData();
            try
            {
                da.CustomConnecionString = m_examDataConnectionString;
                // The last four characters are cut off, so the caller must end the condition with
                // a four-character separator such as ' OR '; a builder shorter than four
                // characters makes Substring throw. The parameter is reassigned, so the caller's
                // builder is left unchanged.
                qIDList =new StringBuilder( qIDList.ToString().Substring(0, qIDList.Length-4));                
                // The whole condition is appended after WHERE, so every row it matches gets the
                // new class ID.
                da.ExecuteTSql("UPDATE QUESTIONCONTENT SET CID='" + classID.ToString() + "' WHERE " + qIDList.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.Close();
            }
        }
        
        /// <summary>
        /// Inserts a copy of every QuestionContent row matched by the caller's condition into the
        /// class classID, with a new ID from NEWID and the current time as both creation and edit
        /// time; all other listed columns are copied unchanged.
        /// </summary>
        public void CopyQuestion(StringBuilder qIDList, Guid classID)
        {
            SqlData da = new SqlData();
            try
            {
                da.CustomConnecionString = m_examDataConnectionString;
                // As in UpdateQuestionClassID, the last four characters of the condition are
                // dropped, so the same trailing-separator rule applies.
                qIDList = new StringBuilder(qIDList.ToString().Substring(0, qIDList.Length - 4));

                // One timestamp is taken so that every copy in this statement gets the same cTime
                // and eTime.
                DateTime dtNow = DateTime.Now;
                    string cmd = "INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel) " +
                    "SELECT NEWID(),'" + classID.ToString() + "'," +
                    "contentText,content,answer,qGroup,qType,'" + dtNow.ToString() + "','" + dtNow.ToString() + "'," +
                    "cUser,shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel " +
                    "FROM QuestionContent WHERE " + qIDList.ToString();
                // Only question rows are copied here; answer rows and media are left behind,
                // unlike CopyQuestionDetail.
                da.ExecuteTSql(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.Close();
            }
        }
        
        /// <summary>
        /// Copies each question into classID together with its dependent rows, with newUser as
        /// creator. The question type read first decides the copy: type 1 has one answer ID, types
        /// 2 and 80 have a comma-separated list of answer IDs, and any other type copies its answer
        /// text as it is plus its QMedia rows. Each question's statements are sent as one batch.
        /// </summary>
        public void CopyQuestionDetail(List<Guid> qIDList, Guid classID, string className, string newUser)
        {
            SqlData da = new SqlData();
            try
            {
                da.CustomConnecionString = m_examDataConnectionString;
                da.ShowProcessUI("复制试题到" + className);
                // Single quotes are doubled so the user name stays one quoted literal inside the
                // generated SQL; null becomes an empty name.
                string safeUser = (newUser ?? "").Replace("'", "''");
                foreach (Guid qID in qIDList)
                {
                    string cmd = string.Format("SELECT qType,answer FROM [VALRELIOExam].[dbo].[QuestionContent] WHERE qID='{0}'", qID);
                    // Reads the type and stored answer of the source question through the fully
                    // qualified table name.
                    DataTable qTypeTemp = da.ExecuteTSqlDataTable(cmd);
                    string qType="3";
                    string answerXml = "";
                    // A qID with no row makes Rows[0] throw, which stops the loop; questions
                    // copied on earlier passes have already been executed.
                    qType = qTypeTemp.Rows[0]["qType"].ToString();
                    answerXml = qTypeTemp.Rows[0]["answer"].ToString();

                    Guid nqID = Guid.NewGuid();
                    // All rows of one question share this timestamp in the fixed yyyy/MM/dd
                    // HH:mm:ss form.
                    string nowDate=DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    if (qType.Equals("1"))
                    {
                        //单项选择题
                        Guid nqaID=Guid.NewGuid();
                        // For this type the answer column holds one ChangeQuestionAnswer ID; any
                        // other text makes the Guid constructor throw.
                        Guid aqaID=new Guid(answerXml);

                        // The new question gets nqID, the target class, nqaID as its answer, the
                        // current time and the new creator; the other columns are copied from the
                        // source.
                        cmd = string.Format("INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel)" +
                        " SELECT '{0}','{1}',contentText,content,'{2}',qGroup,qType,'{3}','{4}','{5}',shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel FROM QuestionContent WHERE qID='{6}';",
                        nqID, classID.ToString(), nqaID, nowDate, nowDate, safeUser, qID);

                        // The right answer is copied under the ID generated above, so the new
                        // question's answer column points to its own copy and not to the source
                        // row.
                        cmd += string.Format("INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) " +
                            "SELECT '{0}',contentText,content,hasMedia,'{1}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{2}' AND cqaID = '{3}';",
                            nqaID, nqID, qID, aqaID);

                        // The remaining answers get fresh IDs from NEWID; the right answer is
                        // excluded so it is not copied twice.
                        cmd += string.Format("INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) " +
                            "SELECT NEWID(),contentText,content,hasMedia,'{0}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{1}' AND cqaID <> '{2}';",
                            nqID, qID, aqaID);
                    }
                    else if (qType.Equals("2") || qType.Equals("80"))
                    {
                        List<Guid> oldIDList=new List<Guid>();
                        List<Guid> newIDList=new List<Guid>();
                        // Here the answer column lists several answer IDs, for example A,B; each
                        // gets a new ID at the same position, giving oldIDListString 'A','B' for
                        // the NOT IN filter and newIDListString N1,N2 as the new answer. An empty
                        // answer yields one empty entry and the Guid constructor throws, so the
                        // lists are never empty below.
                        string[] answerIDList = answerXml.Split(',');
                        string oldIDListString="";
                        string newIDListString="";
                        foreach (string answer in answerIDList)
                        {
                            oldIDList.Add(new Guid(answer));
                            Guid tempID=Guid.NewGuid();
                            newIDList.Add(tempID);
                            oldIDListString+="'"+answer + "',";
                            newIDListString +=tempID.ToString() + ",";
                        }
                        // Removes the trailing comma from both lists.
                        oldIDListString = oldIDListString.Substring(0, oldIDListString.Length - 1);
                        newIDListString = newIDListString.Substring(0, newIDListString.Length - 1);

                        // The new question's answer column receives the new IDs in the original
                        // order.
                        cmd = string.Format("INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel)" +
                        " SELECT '{0}','{1}',contentText,content,'{2}',qGroup,qType,'{3}','{4}','{5}',shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel FROM QuestionContent WHERE qID='{6}';",
                        nqID, classID.ToString(), newIDListString, nowDate, nowDate, safeUser, qID);

                        // Index i pairs each old answer ID with its new ID, so each right answer
                        // is copied under the ID written into the new answer column.
                        for (int i = 0; i < newIDList.Count; i++)
                        {
                            Guid nqaID = newIDList[i];
                            Guid aqaID = oldIDList[i];
                            cmd += string.Format("INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) " +
                            "SELECT '{0}',contentText,content,hasMedia,'{1}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{2}' AND cqaID = '{3}';",
                            nqaID, nqID, qID, aqaID);
                        }

                        // Answers that are not right answers are copied with fresh IDs from NEWID.
                        cmd += string.Format("INSERT INTO ChangeQuestionAnswer(cqaID,contentText,content,hasMedia,qID,cqaSort) " +
                            "SELECT NEWID(),contentText,content,hasMedia,'{0}',cqaSort FROM ChangeQuestionAnswer WHERE qID = '{1}' AND cqaID NOT IN({2});",
                            nqID, qID, oldIDListString);
                    }
                    else
                    {
                        // Other types keep their answer text as it is, since it holds no row IDs
                        // that need to be renamed.
                        cmd = string.Format("INSERT INTO QUESTIONCONTENT(qID,cID,contentText,content,answer,qGroup,qType,cTime,eTime,cUser,shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel)" +
                        " SELECT '{0}','{1}',contentText,content,answer,qGroup,qType,'{2}','{3}','{4}',shield,difficultyCoefficient,bloomMain,bloomClass,qDNA,contentType,useCount,qKnow,qAnalyze,isPrivate,isDel FROM QuestionContent WHERE qID='{5}';",
                        nqID, classID.ToString(), nowDate, nowDate, safeUser, qID);
                        // Only this branch copies QMedia rows, each under a new mID and pointed at
                        // the new question.
                        cmd += string.Format("INSERT INTO QMedia(mID,qID,FileContent,FileName,FileType,MediaType,FileMD5) SELECT NEWID(),'{0}',FileContent,Filename,FileType,MediaType,FILEMD5 FROM QMedia WHERE qID = '{1}';", nqID, qID);
                    }
                    // The batch for one question runs here, so each question is copied before the
                    // next one is read.
                    da.ExecuteTSql(cmd);
                }               
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        
        /// <summary>
        /// Appends a timestamped entry to the file at fileName, creating the file when it does not
        /// exist yet.
        /// </summary>
        void LogErrorRecords(string fileName, string content)
        {
            // The entry ends with a line break and WriteLine adds another, so entries are
            // separated by a blank line.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string path = fileName;        

            System.IO.StreamWriter sw;
            if (System.IO.File.Exists(path))
            {
                sw = System.IO.File.AppendText(path);
            }
            else
            {
                sw = System.IO.File.CreateText(path);
            }
            sw.WriteLine(content);
            sw.Close();
        }

        /// <summary>
        /// Sets the same shield value on every question in qIDList, one stored-procedure call per
        /// ID; an empty list runs nothing.
        /// </summary>
        public void UpdateQuestionShield(List<Guid> qIDList, bool shield)
        {
            SqlData da = new SqlData();
            try
            {
                da.ShowProcessUI("正在调整试题锁定状态...");
                da.CustomConnecionString = m_examDataConnectionString;
                da.CreateCommand("UpdateQuestionShield");
                // The @qID placeholder is replaced for each question in the loop; @shield stays
                // the same for all of them.
                da.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                da.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, shield);
                foreach (Guid qID in qIDList)
                {
                    da.EditParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                    da.ExecuteCommand();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        /// <summary>
        /// 更新试题难度
        /// </summary>
        public void UpdateQuestionDiff(Guid qID, float cboDiff)
        {
            SqlData da = new SqlData();
            try
            {
                da.ShowProcessUI("正在调整试题难度...");
                da.CustomConnecionString = m_examDataConnectionString;
                // The value is written unquoted in the float's default text form and is not
                // rounded, unlike the grid overload, which rounds to one decimal.
                string cmd = string.Format("UPDATE QuestionContent SET difficultyCoefficient = {0} WHERE qID = '{1}'", cboDiff, qID);
                da.ExecuteTSqlNonQuery(cmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        
        /// <summary>
        /// Sets tName as the creator of every selected grid row's question; the question ID is read
        /// from the column named IDName.
        /// </summary>
        public void UpdateQuestionTeacher(DataGridViewSelectedRowCollection dgvc, string tName,string ProcessInfo,string IDName)
        {
            SqlData da = new SqlData();
            try
            {
                da.ShowProcessUI(ProcessInfo);
                da.CustomConnecionString = m_examDataConnectionString;
                da.CreateCommand("UpdateQuestionTeacher");
                da.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                da.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, tName);
                foreach (DataGridViewRow row in dgvc)
                {
                    // The cell must hold a GUID string; an empty cell or other text throws and
                    // ends the loop, leaving rows already updated as they are.
                    Guid qID = new Guid(row.Cells[IDName].Value.ToString());
                    da.EditParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                    da.ExecuteCommand();
                }

            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        /// <summary>
        /// 更新试题难度
        /// </summary>
        public void UpdateQuestionDiff(DataGridViewSelectedRowCollection dgvc, float diff, string ProcessInfo, string IDName)
        {
            SqlData da = new SqlData();
            try
            {
                da.ShowProcessUI(ProcessInfo);
                da.CustomConnecionString = m_examDataConnectionString;
                da.CreateCommand("UpdateQuestionDiffi");
                da.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                // The difficulty is rounded to one decimal once and used for every selected row,
                // so 0.36 becomes 0.4.
                da.AddParameter("@diffi", SqlDbType.Float, ParameterDirection.Input, diff.ToString("0.0"));
                foreach (DataGridViewRow row in dgvc)
                {
                    // As in UpdateQuestionTeacher, each row's IDName cell must hold a GUID string.
                    Guid qID = new Guid(row.Cells[IDName].Value.ToString());
                    da.EditParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                    da.ExecuteCommand();
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        
        /// <summary>
        /// Runs UpdateQuestionUseCount once per selected grid row; unlike the other grid methods,
        /// the ID column name is fixed to qID.
        /// </summary>
        public void UpdateQuestionUseCount(DataGridViewSelectedRowCollection dgvc)
        {
            SqlData da = new SqlData();
            try
            {
                da.ShowProcessUI("");
                da.CustomConnecionString = m_examDataConnectionString;
                da.CreateCommand("UpdateQuestionUseCount");
                da.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                foreach (DataGridViewRow row in dgvc)
                {
                    // A row whose qID cell is empty or not a GUID throws and stops the loop;
                    // earlier rows have already been processed.
                    Guid qID = new Guid(row.Cells["qID"].Value.ToString());
                    da.EditParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                    da.ExecuteCommand();
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }

        public void UpdateQuestionAnswer(Guid qID, string answerXml)
        {
            SqlData da = new SqlData();
            try
            {
                da.ShowProcessUI("操作中...");
                da.CustomConnecionString = m_examDataConnectionString;
                // Unlike most text commands here, the answer and ID are passed as parameters, so
                // the answer text is not spliced into the statement.
                da.CreateCommandText("UPDATE QUESTIONCONTENT SET [answer]=@answer WHERE QID=@qID");
                da.AddParameter("@answer", SqlDbType.Text, ParameterDirection.Input, answerXml);
                da.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                da.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }

        /// <summary>
        /// 读取QuestionList
        /// </summary>
        public void GetQuestionList(ref DataTable dt, Guid ClassID, QuestionType qt)
        {
            SqlData da = new SqlData();
            try
            {
                // The ref table is replaced by the procedure's result, so the caller always
                // receives a new DataTable object.
                dt = new System.Data.DataTable();
                da.CustomConnecionString = m_examDataConnectionString;
                da.CreateCommand("QuestionList_GetAll");
                da.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                da.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                dt = da.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        /// <summary>
        /// 读取QuestionList
        /// </summary>
        public void GetQuestionList(ref DataTable dt, QuestionGroupType qgt,short cgt, QuestionType qt)
        {
            SqlData da = new SqlData();
            try
            {
                dt = new System.Data.DataTable();
                da.CustomConnecionString = m_examDataConnectionString;
                // For a custom group the caller's own code cgt is sent; otherwise the numeric
                // value of the group enum is used.
                da.CreateCommand("TypeQuestionList_GetAll");
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    da.AddParameter("@qgType", SqlDbType.SmallInt, ParameterDirection.Input, cgt);
                }
                else
                {
                    da.AddParameter("@qgType", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                da.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                dt = da.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        /// <summary>
        /// 读取QuestionList
        /// </summary>
        public void GetQuestionFMList(ref DataTable dt, Guid ClassID, QuestionType qt, Guid fID)
        {
            SqlData da = new SqlData();
            try
            {
                dt = new System.Data.DataTable();
                da.CustomConnecionString = m_examDataConnectionString;
                // Same lookup as GetQuestionList by class and type, narrowed by the extra fID
                // parameter of QuestionListFM_Get.
                da.CreateCommand("QuestionListFM_Get");
                da.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                da.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                da.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);
                dt = da.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        /// <summary>
        /// 获取指定资料类型下试题
        /// </summary>
        /// <param name="ClassID">科目ID</param>
        /// <param name="qt">试题类型</param>
        /// <param name="mID">资料类型ID</param>
        public void GetQuestionMList(ref DataTable dt, Guid ClassID, QuestionType qt ,Guid mID,string uName)
        {
            SqlData da = new SqlData();
            try
            {
                dt = new System.Data.DataTable();
                da.CustomConnecionString = m_examDataConnectionString;
                // Lists the questions of one class and type under the material type mID, passing
                // uName as @UserName.
                da.CreateCommand("QuestionListM_Get");
                da.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                da.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                da.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mID);
                da.AddParameter("@UserName", SqlDbType.VarChar, ParameterDirection.Input, uName);
                dt = da.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        
        public void GetQuestionList(ref DataTable dt, Guid ClassID, QuestionType qt, string userName)
        {
            SqlData da = new SqlData();
            try
            {
                dt = new System.Data.DataTable();
                da.CustomConnecionString = m_examDataConnectionString;
                da.CreateCommand("GetQuestionList_cUser");
                da.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                da.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                da.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, userName);
                dt = da.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        /// <summary>
        /// Fills dt for export; the group code follows the same custom-or-enum rule as the typed
        /// GetQuestionList.
        /// </summary>
        public void GetQuestionListE(ref DataTable dt,QuestionGroupType qgt,short customGroupType, Guid classID, QuestionType qt, string userName)
        {
            SqlData da = new SqlData();
            try
            {
                dt = new System.Data.DataTable();
                da.CustomConnecionString = m_examDataConnectionString;
                da.CreateCommand("QuestionExport_cUser");
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    da.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, customGroupType);
                }
                else
                {
                    da.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                
                da.AddParameter("@class", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                da.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                da.AddParameter("@cUser", SqlDbType.VarChar, ParameterDirection.Input, userName);
                dt = da.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.CloseProcessUI();
                da.Close();
            }
        }
        /// <summary>
        /// Builds the export query as text: the group code follows the custom-or-enum rule, isNode
        /// limits the rows to classID, and otherwise the group and type filters apply across all
        /// classes.
        /// </summary>
        public void ExportQuestionList(ref System.Data.DataTable dt, QuestionGroupType qgt, short customGroupType, Guid classID, QuestionType qt, string userName,bool isNode)
        {
            SqlData da = new SqlData();
            try
            {
                da.CustomConnecionString = m_examDataConnectionString;              

                string cmd = "";
                short qGroup=0;
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    qGroup = customGroupType;
                }
                else
                {
                    // The group enum is cast to short so string.Format writes a number into the
                    // SQL and not the enum's name.
                    qGroup = (short)qgt;
                }
                if (isNode)
                {
                    // The left join keeps questions that have no matching Classification row, with
                    // a null name; style 120 turns eTime into yyyy-mm-dd hh:mi:ss text, and rows
                    // are ordered by qNumber.
                    cmd = string.Format("SELECT qID,qNumber, contentText,Convert(varchar(20),eTime,120) as eTime,shield,difficultyCoefficient,answer,cUser,b.name FROM QuestionContent a left join Classification b on a.cID=b.classID WHERE a.qGroup = {0} AND a.cID = '{1}' AND a.qType = {2} ORDER BY QNUMBER;",
                    qGroup, classID, (short)qt);
                }
                else
                {
                    // Without isNode the class filter is left out, so questions from every class
                    // with this group and type are returned.
                    cmd = string.Format("SELECT qID,qNumber, contentText,Convert(varchar(20),eTime,120) as eTime,shield,difficultyCoefficient,answer,cUser,b.name FROM QuestionContent a left join Classification b on a.cID=b.classID WHERE a.qGroup = {0} AND a.qType = {1} ORDER BY QNUMBER;",
                   qGroup, (short)qt);
                }
                da.CreateCommandText(cmd);
                dt = da.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                da.Close();
                // The local reference is cleared after Close; the connection is not used again.
                da = null;
            }
        }
    }
}
