/*
 * Reads questions and their related data from the exam database for the partial QuestionManager
 * class. Each method creates its own SqlData, points it at m_examDataConnectionString, runs one
 * stored procedure or SQL text, and closes it in a finally block, so no connection is shared
 * between calls. The single-question loaders all start from GetQuestion(Guid, ref QuestionInfo),
 * which leaves QuestionID as Guid.Empty when nothing is found. The richer overloads test that
 * marker and return early; otherwise they go on to load answer options, attached files, English
 * sub-items or science items. The count methods send a set of filters to a stored procedure and
 * read back two output parameters, Cnt and LckCnt.
 */
namespace Question
{
    using DataAccessLayer;
    using Encryption.Compress;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml;

    public partial class QuestionManager
    {
        /// <summary>
        /// Loads the rows of GetClassQuestionList for one class, filtered by shield flag,
        /// difficulty and question type. The result replaces whatever table the caller passed in.
        /// </summary>
        public void GetQuestionList(ref System.Data.DataTable dt, System.Guid ClassID, bool Shield, float Diff, QuestionType qt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                // This replaces the caller's table before the query runs, so if the command fails
                // the caller is left with an empty table rather than its old one.
                dt = new System.Data.DataTable();
                sqlData.CustomConnecionString = m_examDataConnectionString;
                sqlData.CreateCommand("GetClassQuestionList");
                sqlData.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ClassID);
                sqlData.AddParameter("@Shield", SqlDbType.Bit, ParameterDirection.Input, Shield);
                // Difficulty is sent as text with one decimal place, so 0.66f goes over as "0.7".
                // The "0.0" format uses the current culture's decimal separator.
                sqlData.AddParameter("@diff", SqlDbType.Float, ParameterDirection.Input, Diff.ToString("0.0"));
                sqlData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                // This second assignment swaps the empty table created above for the one the query
                // returns.
                dt = sqlData.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// Returns QID and QNUMBER for every question with SHIELD=0 in one group and type, ordered
        /// by question number. Both shorts are formatted straight into the SQL text.
        /// </summary>
        public void GetQuestionList(ref System.Data.DataTable dt, short qgt, short qt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_examDataConnectionString;
                sqlData.CreateCommandText(string.Format("SELECT QID,QNUMBER FROM QUESTIONCONTENT WHERE SHIELD=0 AND QGROUP={0} AND QTYPE={1} ORDER BY QNUMBER", qgt, qt));
                dt = sqlData.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.Close();
                sqlData = null;
            }
        }

        /// <summary>
        /// Fetches candidate questions from GetRelQuestionList that match the class, type, group,
        /// shield flag, difficulty and both Bloom levels, and also passes the current question
        /// number. A progress message is shown while the call runs and is closed in the finally
        /// block.
        /// </summary>
        public void GetRelQuestionList(ref DataTable dt, Guid classID, bool shield, float diff, int bloomMain, int bloomSub, int nowQNumber, QuestionType qt, QuestionGroupType qgt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI("正在获取可用的试题信息...");
                dt = new DataTable();
                sqlData.CustomConnecionString = m_examDataConnectionString;
                sqlData.CreateCommand("GetRelQuestionList");
                sqlData.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                sqlData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                sqlData.AddParameter("@shield", SqlDbType.Bit, ParameterDirection.Input, shield);
                sqlData.AddParameter("@diff", SqlDbType.Float, ParameterDirection.Input, diff.ToString("0.0"));
                sqlData.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomMain);
                // bloomSub is bound to the procedure's @bloomClass parameter, while bloomMain goes
                // to @bloomMain.
                sqlData.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSub);
                sqlData.AddParameter("@qNumber", SqlDbType.Int, ParameterDirection.Input, nowQNumber);
                dt = sqlData.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// Looks up a question by its number. When a row is found, it writes the question's class,
        /// type and group into the ref arguments and returns true. When nothing matches, it returns
        /// false and leaves all three ref arguments as the caller passed them.
        /// </summary>
        public bool FindQuestionNumber(int findNumber, ref Guid classID, ref QuestionType qt, ref QuestionGroupType qgt)
        {
            SqlData dataLayer = new SqlData();
            bool returnValue;
            try
            {
                dataLayer.CustomConnecionString = m_examDataConnectionString;
                // findNumber is an int, so its text form is appended directly to the query.
                DataTable dt = dataLayer.ExecuteTSqlDataTable("SELECT CID,QTYPE,QGROUP FROM QuestionContent WHERE QNUMBER=" + findNumber.ToString());
                // If several rows share the number, only the first row returned is used.
                if (dt.Rows.Count > 0)
                {
                    classID = (Guid)dt.Rows[0]["CID"];
                    // These casts unbox the column values, so they succeed only when each column's
                    // stored type matches the enum's underlying type.
                    qt = (QuestionType)dt.Rows[0]["QTYPE"];
                    qgt = (QuestionGroupType)dt.Rows[0]["QGROUP"];
                    returnValue = true;
                }
                else
                {
                    returnValue = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataLayer.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the question ID for a question number as a string. When no row matches, it
        /// returns the text of Guid.Empty rather than null.
        /// </summary>
        public string FindQuestionID(int findNumber)
        {
            SqlData dataLayer = new SqlData();
            string strRtn;
            try
            {
                dataLayer.CustomConnecionString = m_examDataConnectionString;
                DataTable dt = dataLayer.ExecuteTSqlDataTable("SELECT qID FROM QuestionContent WHERE QNUMBER=" + findNumber.ToString());
                if (dt.Rows.Count > 0)
                {
                    // The ID comes back through ToString, so a Guid column yields its standard
                    // hyphenated text form.
                    strRtn = dt.Rows[0]["qID"].ToString();
                }
                else
                {
                    strRtn = Guid.Empty.ToString();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dataLayer.Close();
            }
            return strRtn;
        }

        /// <summary>
        /// Fills qi from the GetQuestion procedure, reading at most one row. The overloads below
        /// build on this method and use its QuestionID result to decide whether to continue.
        /// </summary>
        public void GetQuestion(Guid qID, ref QuestionInfo qi)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_examDataConnectionString;
                sqlData.CreateCommand("GetQuestion");
                sqlData.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                using (SqlDataReader dr = sqlData.ExecuteCommandSqlDataReader())
                {
                    // QuestionID is cleared before reading and set to qID only when a row exists.
                    // This marker is how every overload detects a missing question. On a miss, no
                    // other field of qi is assigned here.
                    qi.QuestionID = System.Guid.Empty;
                    if (dr.Read())
                    {
                        qi.QuestionID = qID;

                        qi.Answer = dr["answer"].ToString();
                        qi.ClassID = (Guid)dr["cID"];
                        // Content is stored compressed and is expanded with ZipComress, while
                        // ContentText is taken exactly as read.
                        qi.Content = ZipComress.DeCompressString(dr["content"].ToString());
                        qi.ContentText = dr["contentText"].ToString();
                        qi.Creater = dr["cUser"].ToString();
                        qi.CreateTime = (System.DateTime)dr["cTime"];
                        // The difficulty goes through ToString and float.Parse, so parsing follows
                        // the current culture.
                        qi.DifficultyCoefficient = float.Parse(dr["difficultyCoefficient"].ToString());
                        qi.EditTime = (System.DateTime)dr["eTime"];
                        // qGroup is read twice: once as the enum value in Group, and once as the
                        // raw short in CustomGroup.
                        qi.Group = (QuestionGroupType)dr["qGroup"];
                        qi.CustomGroup = (short)dr["qGroup"];
                        // Shield, BloomClass, BloomMain and QuestionNumber go through ToString and
                        // Parse. A NULL column becomes empty text, and Parse then throws.
                        qi.Shield = (bool.Parse(dr["shield"].ToString()));
                        qi.Type = (QuestionType)dr["qType"];
                        qi.BloomClass = (int.Parse(dr["BloomClass"].ToString()));
                        qi.BloomMain = (int.Parse(dr["BloomMain"].ToString()));
                        qi.QuestionNumber = (int.Parse(dr["qNumber"].ToString()));
                        qi.QuestionDNA = (dr["QDNA"].ToString());
                        qi.ContentType = (QuestionContentType)dr["CONTENTTYPE"];
                        // Any failure while reading qAnalyze, such as the column being absent from
                        // the result, leaves Ana empty instead of failing the whole load.
                        try
                        {
                            qi.Ana = (dr["qAnalyze"].ToString());
                        }
                        catch
                        {
                            qi.Ana = "";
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
                sqlData.Close();
            }
        }

        /// <summary>
        /// Loads the question, then its answer options, then its attached files, each step through
        /// a separate SqlData. If the question is not found, it returns at once and leaves cqail
        /// and fil as the caller passed them.
        /// </summary>
        public void GetQuestion(Guid qID, ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqail, ref List<QuestionFileInfo> fil)
        {
            // GetQuestion runs first, and its Guid.Empty marker decides whether anything else is
            // loaded.
            this.GetQuestion(qID, ref qi);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                return;
            }
            SqlData dataLayer = new SqlData();
            try
            {
                dataLayer.CustomConnecionString = m_examDataConnectionString;
                dataLayer.CreateCommand("GetChangeQuestionAnswer");
                dataLayer.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                using (SqlDataReader dr = dataLayer.ExecuteCommandSqlDataReader())
                {
                    // The list is replaced only after the reader opens, so a failing procedure
                    // call leaves the caller's list untouched.
                    cqail = new List<ChangeQuestionAnswerInfo>();
                    while (dr.Read())
                    {
                        ChangeQuestionAnswerInfo info = default(ChangeQuestionAnswerInfo);
                        info.AIS_CONTENT_RTF = ZipComress.DeCompressString(dr["content"].ToString());
                        info.AIS_CONTENT_TEXT = dr["contentText"].ToString();
                        info.AIS_GUID = (Guid)dr["cqaID"];
                        info.AIS_HASMEDIA = (bool)dr["hasMedia"];
                        // An option is marked right when its cqaID text appears anywhere in
                        // qi.Answer. This is a case-sensitive substring search, so Answer must
                        // hold the IDs in the same text form the reader gives, such as lowercase
                        // with hyphens.
                        if (qi.Answer.IndexOf(dr["cqaID"].ToString()) > -1)
                        {
                            info.AIS_ISRIGHT = true;
                        }
                        else
                        {
                            info.AIS_ISRIGHT = false;
                        }
                        cqail.Add(info);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dataLayer.Close();
            }
            // A new SqlData is created here because the previous one was closed in the finally
            // block above.
            dataLayer = new SqlData();
            try
            {
                dataLayer.CustomConnecionString = m_examDataConnectionString;
                // The file list and the data layer are both passed by ref to
                // QuestionFile.GetFileList.
                QuestionFile.GetFileList(qID, ref fil, ref dataLayer);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dataLayer.Close();
            }
        }

        /// <summary>
        /// Works like the four-argument overload but without the file list. It loads the question,
        /// then builds cqail from GetChangeQuestionAnswer, taking each option's right flag from
        /// qi.Answer.
        /// </summary>
        public void GetQuestion(Guid qID, ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqail)
        {
            this.GetQuestion(qID, ref qi);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                return;
            }
            SqlData dataLayer = new SqlData();
            try
            {
                dataLayer.CustomConnecionString = m_examDataConnectionString;
                dataLayer.CreateCommand("GetChangeQuestionAnswer");
                dataLayer.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                using (SqlDataReader dr = dataLayer.ExecuteCommandSqlDataReader())
                {
                    // As above, the caller's list is replaced only once the reader is open.
                    cqail = new List<ChangeQuestionAnswerInfo>();
                    while (dr.Read())
                    {
                        ChangeQuestionAnswerInfo info = default(ChangeQuestionAnswerInfo);
                        info.AIS_CONTENT_RTF = ZipComress.DeCompressString(dr["content"].ToString());
                        info.AIS_CONTENT_TEXT = dr["contentText"].ToString();
                        info.AIS_GUID = (Guid)dr["cqaID"];
                        info.AIS_HASMEDIA = (bool)dr["hasMedia"];
                        // Uses the same substring test against qi.Answer as the four-argument
                        // overload.
                        if (qi.Answer.IndexOf(dr["cqaID"].ToString()) > -1)
                        {
                            info.AIS_ISRIGHT = true;
                        }
                        else
                        {
                            info.AIS_ISRIGHT = false;
                        }
                        cqail.Add(info);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dataLayer.Close();
            }
        }

        /// <summary>
        /// Loads the question, then passes qID, fil and a new SqlData to QuestionFile.GetFileList.
        /// Nothing else is read.
        /// </summary>
        public void GetQuestion(Guid qID, ref QuestionInfo qi, ref List<QuestionFileInfo> fil)
        {
            this.GetQuestion(qID, ref qi);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                return;
            }
            SqlData dataLayer = new SqlData();
            try
            {
                dataLayer.CustomConnecionString = m_examDataConnectionString;
                QuestionFile.GetFileList(qID, ref fil, ref dataLayer);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dataLayer.Close();
            }
        }

        /// <summary>
        /// Loads an English question with its files, parses qi.Answer as XML into eiil, and
        /// replaces qi.Answer with a normalized answer document. It returns early without touching
        /// eiil when the question is missing or its answer is empty.
        /// </summary>
        public void GetEnglishQuestion(Guid qID, ref QuestionInfo qi, ref List<QuestionFileInfo> fil, ref List<EnglishItemInfo> eiil)
        {
            this.GetQuestion(qID, ref qi);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                return;
            }
            SqlData dataLayer = new SqlData();
            try
            {
                dataLayer.CustomConnecionString = m_examDataConnectionString;
                QuestionFile.GetFileList(qID, ref fil, ref dataLayer);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dataLayer.Close();
            }
            // An empty Answer has no XML to parse. In that case the files have already been
            // loaded, but eiil is left as the caller passed it.
            if (qi.Answer == "")
            {
                return;
            }
            // This character is the separator that divides the choices inside the option
            // attribute.
            char speCharacter = (char)0x25CF;
            eiil = new List<EnglishItemInfo>();
            EnglishItemInfo eii;
            XmlDocument doc = new XmlDocument();
            // The answer must be XML whose root is "list" with "custom" children. Malformed text
            // makes LoadXml throw. A different root makes SelectSingleNode return null, so the
            // next call throws.
            doc.LoadXml(qi.Answer);
            XmlNodeList nodeList = doc.SelectSingleNode("list").SelectNodes("custom");
            string strStandAnswer = "<RA>";
            foreach (XmlNode node in nodeList)
            {
                eii = default(EnglishItemInfo);
                // The sort, showtype, title and answer attributes are required. A missing one
                // yields a null XmlAttribute, and the .Value access throws out of the method.
                eii.EII_ItemNum = node.Attributes["sort"].Value;
                eii.EII_ItemShowType = node.Attributes["showtype"].Value;
                eii.EII_ItemTitle = node.Attributes["title"].Value;
                eii.EII_ItemAnswer = node.Attributes["answer"].Value;
                //小题分值
                try
                {
                    // weight is optional. When it is missing, the null attribute access throws
                    // here and the item's score falls back to "1".
                    eii.EII_ItemPower = node.Attributes["weight"].Value;
                }
                catch (Exception)
                {
                    eii.EII_ItemPower = "1";
                }
                // Only show types "2" and "3" carry choices. For them, the option attribute is
                // split on the separator, so a value containing two separators becomes three
                // entries, and adjacent separators produce an empty entry. For other types,
                // EII_OptionList keeps its default value.
                if (eii.EII_ItemShowType.Equals("2") || eii.EII_ItemShowType.Equals("3"))
                {
                    string[] strSplits = node.Attributes["option"].Value.Split(speCharacter);
                    eii.EII_OptionList = new List<string>();
                    foreach (string strTemp in strSplits)
                    {
                        eii.EII_OptionList.Add(strTemp);
                    }
                }
                eiil.Add(eii);
                // Each item adds an Answer element built from the trimmed sort and answer. For
                // example, sort=" 2" and answer="B " give <Answer Num='2'>B</Answer>.
                // EII_ItemAnswer above keeps the untrimmed text.
                strStandAnswer += string.Format("<Answer Num='{0}'>{1}</Answer>", node.Attributes["sort"].Value.Trim(), node.Attributes["answer"].Value.Trim());
            }
            strStandAnswer += "</RA>";
            // From here on, qi.Answer holds the RA document rather than the original list XML. For
            // example, two items produce <RA><Answer Num='1'>A</Answer><Answer
            // Num='2'>B</Answer></RA>.
            qi.Answer = strStandAnswer;
        }

        /// <summary>
        /// Loads a science question and its items. If the question is missing, it returns without
        /// touching qiil.
        /// </summary>
        public void GetScienceQuestion(Guid qID, ref QuestionInfo qi, ref List<QuestionItemInfo> qiil)
        {
            this.GetQuestion(qID, ref qi);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                return;
            }
            // qiil is set to a new list here and again inside GetQuestionItemList. If the item
            // query fails before its own assignment, the caller still holds this empty list.
            qiil = new List<QuestionItemInfo>();
            this.GetQuestionItemList(qID, ref qiil);
        }

        /// <summary>
        /// Reads every item of a question from GetItemQuestion. Items with show type 2 also get
        /// their options through GetItemOption, which opens its own connection while this reader is
        /// still open.
        /// </summary>
        private void GetQuestionItemList(Guid qID, ref List<QuestionItemInfo> qiil)
        {
            SqlData dataLayer = new SqlData();
            try
            {
                dataLayer.CustomConnecionString = m_examDataConnectionString;
                dataLayer.CreateCommand("GetItemQuestion");
                dataLayer.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                using (SqlDataReader dr = dataLayer.ExecuteCommandSqlDataReader())
                {
                    qiil = new System.Collections.Generic.List<QuestionItemInfo>();
                    while (dr.Read())
                    {
                        QuestionItemInfo qii = default(QuestionItemInfo);
                        qii.QII_ItemID = (Guid)dr["iID"];
                        // iID, iSort and iPower are unboxed directly, so those columns must hold a
                        // Guid and ints.
                        qii.QII_ItemNum = (int)dr["iSort"];
                        List<ItemOptionAnswerInfo> ioaif = new List<ItemOptionAnswerInfo>();
                        string strGuid = "";
                        // Show type 2 is the only type whose options are loaded; for it, strGuid
                        // receives the right option's ID.
                        if ((int.Parse(dr["iShowType"].ToString())) == 2)
                        {
                            this.GetItemOption((Guid)dr["iID"], ref ioaif, out strGuid);
                        }
                        qii.QII_ItemOptionAnswerInfo = ioaif;
                        qii.QII_ItemTitleText = dr["iText"].ToString();
                        qii.QII_ItemTitleRTF =dr["iContent"].ToString();
                        // iShowType is unboxed as an int, then narrowed to short before the enum
                        // conversion.
                        qii.QII_ItemShowType = (QuestionItemShowType)(short)(int)dr["iShowType"];
                        qii.QII_ItemAnswer = dr["iAnswer"].ToString();
                        qii.QII_AnswerString = dr["iAnswer"].ToString();
                        qii.QII_ItemPower = (int)dr["iPower"];
                        qii.QII_ItemRemark = dr["iRemark"].ToString();
                        qii.QII_qID = qID;
                        // QII_AnswerString was set from iAnswer a few lines up and is overwritten
                        // here. It therefore ends as strGuid: the right option's ID for show type
                        // 2, and empty for every other type.
                        qii.QII_AnswerString = strGuid;
                        qiil.Add(qii);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dataLayer.Close();
            }
        }

        /// <summary>
        /// Reads all options of one item into a new list and reports the ID of the option flagged
        /// right through answerGuid. If several options are flagged, the last one read wins. If
        /// none is flagged, answerGuid stays empty.
        /// </summary>
        private void GetItemOption(Guid iID, ref List<ItemOptionAnswerInfo> ioail, out string answerGuid)
        {
            answerGuid = "";
            // Both outputs are reset before the query, so a failed call leaves an empty list and
            // an empty answer.
            ioail = new System.Collections.Generic.List<ItemOptionAnswerInfo>();
            SqlData dataLayer = new SqlData();
            try
            {
                dataLayer.CustomConnecionString = m_examDataConnectionString;
                dataLayer.CreateCommand("GetItemOption");
                dataLayer.AddParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, iID);
                using (SqlDataReader dr = dataLayer.ExecuteCommandSqlDataReader())
                {
                    while (dr.Read())
                    {
                        ItemOptionAnswerInfo info = default(ItemOptionAnswerInfo);
                        info.IOA_GUID = (Guid)dr["ioID"];
                        info.IOA_OPTION_NUM = (int)dr["ioSort"];
                        info.IOA_OPTION_RTF = dr["ioContent"].ToString();
                        info.IOA_OPTION_TEXT = dr["ioText"].ToString();
                        info.IOA_ISRIGHT = (bool)dr["ioState"];
                        info.IOA_iID = (Guid)dr["iID"];
                        info.IOA_qID = (Guid)dr["qID"];
                        if (info.IOA_ISRIGHT == true)
                        {
                            answerGuid = info.IOA_GUID.ToString();
                        }
                        ioail.Add(info);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dataLayer.Close();
            }
        }

        /// <summary>
        /// Asks QuestionCRule_GetAll for counts of questions matching group, type, difficulty, both
        /// Bloom levels and content type. The two results come back through the output parameters
        /// into Cnt and LckCnt.
        /// </summary>
        public void GetQuestionCount(QuestionGroupType qgt, short cqgt, QuestionType qt, int bloomClass, int bloomSubClass, float difficulty, QuestionContentType qct, ref int Cnt, ref int LckCnt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_examDataConnectionString;
                sqlData.ShowProcessUI("获取试题总数...");
                sqlData.CreateCommand("QuestionCRule_GetAll");
                // For the custom group, the caller's raw group number cqgt is sent instead of the
                // enum value. This lets one @qGroup parameter cover both built-in and custom
                // groups.
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgt);
                }
                else
                {
                    sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                sqlData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sqlData.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, difficulty.ToString("0.0"));
                sqlData.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomClass);
                sqlData.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSubClass);
                sqlData.AddParameter("@contentType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qct);
                // Both outputs are declared SmallInt, so the procedure can report at most 32767
                // for each.
                sqlData.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output, Cnt);
                sqlData.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output, LckCnt);
                sqlData.ExecuteCommand();
                // The output values are read only after ExecuteCommand has run, and they are
                // converted through text into the ref arguments.
                Cnt = int.Parse(sqlData.GetParameterValue("@Cnt").ToString());
                LckCnt = int.Parse(sqlData.GetParameterValue("@LckCnt").ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// Counts the same way as GetQuestionCount, but calls QuestionCRuleFM_Get and adds fID as
        /// an extra parameter.
        /// </summary>
        public void GetQuestionRuleFMCount(QuestionGroupType qgt, short cqgt, QuestionType qt, int bloomClass, int bloomSubClass, float difficulty, QuestionContentType qct,Guid fID, ref int Cnt, ref int LckCnt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_examDataConnectionString;
                sqlData.ShowProcessUI("获取试题总数...");
                sqlData.CreateCommand("QuestionCRuleFM_Get");
                // Uses the same custom-group switch for @qGroup as the other count methods.
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgt);
                }
                else
                {
                    sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                sqlData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sqlData.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, difficulty.ToString("0.0"));
                sqlData.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomClass);
                sqlData.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSubClass);
                sqlData.AddParameter("@contentType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qct);
                sqlData.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);
                sqlData.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output, Cnt);
                sqlData.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output, LckCnt);
                sqlData.ExecuteCommand();
                Cnt = int.Parse(sqlData.GetParameterValue("@Cnt").ToString());
                LckCnt = int.Parse(sqlData.GetParameterValue("@LckCnt").ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// Counts the same way through QuestionCRuleM_Get, also passing mID and the user name
        /// uName.
        /// </summary>
        public void GetQuestionRuleMCount(QuestionGroupType qgt, short cqgt, QuestionType qt, int bloomClass, int bloomSubClass, float difficulty, QuestionContentType qct, Guid mID, string uName, ref int Cnt, ref int LckCnt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_examDataConnectionString;
                sqlData.ShowProcessUI("获取试题总数...");
                sqlData.CreateCommand("QuestionCRuleM_Get");
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgt);
                }
                else
                {
                    sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                sqlData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sqlData.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, difficulty.ToString("0.0"));
                sqlData.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomClass);
                sqlData.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSubClass);
                sqlData.AddParameter("@contentType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qct);
                sqlData.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mID);
                // uName is sent as VarChar.
                sqlData.AddParameter("@UserName", SqlDbType.VarChar, ParameterDirection.Input, uName);
                sqlData.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output, Cnt);
                sqlData.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output, LckCnt);
                sqlData.ExecuteCommand();
                Cnt = int.Parse(sqlData.GetParameterValue("@Cnt").ToString());
                LckCnt = int.Parse(sqlData.GetParameterValue("@LckCnt").ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// Class-scoped version of the first GetQuestionCount. The same filters plus classID are
        /// sent to QuestionCRuleClass_GetAll.
        /// </summary>
        public void GetQuestionCount(QuestionGroupType qgt, short cqgt, QuestionType qt, int bloomClass, int bloomSubClass, float difficulty, Guid classID, QuestionContentType qct, ref int Cnt, ref int LckCnt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_examDataConnectionString;
                sqlData.ShowProcessUI("获取试题总数...");
                sqlData.CreateCommand("QuestionCRuleClass_GetAll");
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgt);
                }
                else
                {
                    sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                sqlData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sqlData.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, difficulty.ToString("0.0"));
                sqlData.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomClass);
                sqlData.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSubClass);
                sqlData.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                sqlData.AddParameter("@contentType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qct);
                sqlData.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output, Cnt);
                sqlData.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output, LckCnt);
                sqlData.ExecuteCommand();
                // As in the other counts, a NULL output would become empty text here, and
                // int.Parse would then throw.
                Cnt = int.Parse(sqlData.GetParameterValue("@Cnt").ToString());
                LckCnt = int.Parse(sqlData.GetParameterValue("@LckCnt").ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// Class-scoped count through QuestionCRuleClassFM_Get, passing both classID and fID along
        /// with the common filters.
        /// </summary>
        public void GetQuestionRuleClassFMCount(QuestionGroupType qgt, short cqgt, QuestionType qt, int bloomClass, int bloomSubClass, float difficulty, Guid classID, QuestionContentType qct,Guid fID, ref int Cnt, ref int LckCnt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_examDataConnectionString;
                sqlData.ShowProcessUI("获取试题总数...");
                sqlData.CreateCommand("QuestionCRuleClassFM_Get");
                // The custom group again sends the raw cqgt number instead of the enum value.
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgt);
                }
                else
                {
                    sqlData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                sqlData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                sqlData.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, difficulty.ToString("0.0"));
                sqlData.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomClass);
                sqlData.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSubClass);
                sqlData.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                sqlData.AddParameter("@contentType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, qct);
                sqlData.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);
                sqlData.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output, Cnt);
                sqlData.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output, LckCnt);
                sqlData.ExecuteCommand();
                Cnt = int.Parse(sqlData.GetParameterValue("@Cnt").ToString());
                LckCnt = int.Parse(sqlData.GetParameterValue("@LckCnt").ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
    }
}
