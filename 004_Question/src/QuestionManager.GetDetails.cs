/*
 * Reads question details for the exam system, either through stored procedures on the SQL Server
 * connection string in m_examDataConnectionString or from a local SQLite store opened with
 * m_LocalDBConString and m_LocalDBcode. Most public getters first fill the question or paper
 * entity through an overload defined elsewhere in this partial class. They stop when its ID is
 * Guid.Empty, and only then load attachments, options or sub-items into the ref lists. English
 * questions also expand the XML held in Answer into item entities and rewrite Answer in a
 * condensed RA form, while science questions pull sub-items, and options for radio items, through
 * private helpers. The count methods run rule procedures that return a total and a recommended
 * lock count through output parameters, and each data object is created per call and closed in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DataAccessLayer;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using Encryption;

namespace Question
{
    /// <summary>
    /// 试题操作管理类
    /// </summary>
    public partial class QuestionManager
    {
        /// <summary>
        /// 获取试题
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qi">试题实体</param>
        /// <param name="cqail">选择题选项实体列表</param>
        public void GetQuestion(Guid qID, ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> cqail)
        {
            // Fills qi through the single-entity overload first; the option list is read only when
            // that produced a question, so on an empty QuestionID cqail comes back exactly as the
            // caller passed it.
            GetQuestion(qID, ref qi);

            if (qi.QuestionID.Equals(Guid.Empty)) return;

            SqlData data = new SqlData();
            try
            {
                // The connection string is assigned on this per-call SqlData before the stored
                // procedure command is created and given its single GUID parameter.
                data.CustomConnecionString = m_examDataConnectionString;
                data.CreateCommand("GetChangeQuestionAnswer");
                data.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                using (SqlDataReader reader = data.ExecuteCommandSqlDataReader())
                {
                    // The list is replaced only once the reader is open, so if the procedure call
                    // throws, the caller keeps its original list.
                    cqail = new List<ChangeQuestionAnswerInfo>();
                    while (reader.Read())
                    {
                        ChangeQuestionAnswerInfo cqai = new ChangeQuestionAnswerInfo();

                        // Unlike GetQuestionOption, which stores content as read, the RTF content
                        // here is passed through the decompression helper before being stored on
                        // the entity.
                        cqai.AIS_CONTENT_RTF = Encryption.Compress.ZipComress.DeCompressString(reader["content"].ToString());
                        cqai.AIS_CONTENT_TEXT = reader["contentText"].ToString();
                        cqai.AIS_GUID = (Guid)reader["cqaID"];
                        cqai.AIS_HASMEDIA = ((bool)reader["hasMedia"]);

                        // An option counts as correct when its GUID text occurs anywhere in
                        // qi.Answer, so an Answer containing two option GUIDs marks both rows
                        // right and every other row false. Guid.ToString gives the lowercase
                        // hyphenated form, so Answer must hold the GUIDs in that same form for the
                        // case-sensitive search to match.
                        if (qi.Answer.IndexOf(reader["cqaID"].ToString()) > -1)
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
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closing in finally releases the connection whether reading succeeded or threw;
                // the reader has already been disposed by its using block.
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取试题
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qi">试题实体</param>
        /// <param name="fil">试题附件实体列表</param>
        public void GetQuestion(Guid qID, ref QuestionInfo qi, ref List<QuestionFileInfo> fil)
        {
            // Same early-exit rule as the option overload: attachments are fetched only for an
            // existing question, otherwise fil stays as passed in.
            GetQuestion(qID, ref qi);

            if (qi.QuestionID.Equals(Guid.Empty)) return;

            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                // The helper receives this SqlData by reference and runs its query on it, but this
                // method still owns the object and closes it in the finally block.
                QuestionFile.GetFileList(qID, ref fil, ref data);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取本地试题信息
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qi">试题实体</param>
        /// <param name="fil">试题附件实体列表</param>
        public void GetLocalQuestion(Guid qID, ref QuestionInfo qi, ref List<QuestionFileInfo> fil)
        {
            // Local counterpart of the attachment overload: the entity comes from the local store,
            // and the attachment list is read through a SQLiteData built from m_LocalDBConString
            // and m_LocalDBcode.
            GetLocalQuestion(qID, ref qi);

            if (qi.QuestionID.Equals(Guid.Empty)) return;

            SQLiteData data = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                QuestionFile.GetLocalFileList(qID, ref fil, ref data);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The SQLite object is closed here even when the file list helper throws.
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取试题文件实体类
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="fel">试题文件实体列表</param>
        public void GetQuestionMediaEntity(Guid qID, ref List<QuestionFileEntity> fel)
        {
            // Loads every media row for the question, including the raw file bytes. Because fel is
            // replaced before the command runs, the caller sees a new, possibly partly filled list
            // if reading fails midway.
            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                fel = new List<QuestionFileEntity>();
                data.CreateCommand("GetMedia");
                data.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                using (SqlDataReader reader = data.ExecuteCommandSqlDataReader())
                {
                    QuestionFileEntity qfe = new QuestionFileEntity();
                    while (reader.Read())
                    {
                        // A new entity for each row keeps the list entries independent of one
                        // another.
                        qfe = new QuestionFileEntity();
                        // FileContent is cast straight to a byte array, so a NULL column value
                        // would throw InvalidCastException here.
                        qfe.FileContent = (Byte[])reader["FileContent"];
                        qfe.FileMD5 = reader["FileMD5"].ToString();
                        qfe.FileName = reader["FileName"].ToString();
                        // Numeric columns go through ToString and int.Parse, which accepts any
                        // integer-typed column but throws FormatException on NULL, because DBNull
                        // renders as an empty string.
                        qfe.FileType = int.Parse(reader["FileType"].ToString());
                        qfe.MediaID = (Guid)reader["mID"];
                        qfe.MediaType = int.Parse(reader["MediaType"].ToString());
                        // QuestionID is taken from the argument rather than from the row.
                        qfe.QuestionID = qID;
                        // The timestamp is round-tripped through its text form and parsed back
                        // under the current culture.
                        qfe.aTime = DateTime.Parse(reader["aTime"].ToString());
                        fel.Add(qfe);
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取试题选项列表
        /// </summary>
        /// <param name="questionID">试题ID</param>
        /// <param name="cqail">改错题选项列表</param>
        public void GetQuestionOption(Guid questionID, ref List<ChangeQuestionAnswerInfo> cqail)
        {
            SqlData data = new SqlData();
            try
            {
                // Reads options through the same procedure as the first GetQuestion overload, but
                // without loading the question. Content is kept as stored, each option also
                // carries its question ID and sort order, and AIS_ISRIGHT is not set here.
                cqail = new List<ChangeQuestionAnswerInfo>();
                data.CustomConnecionString = m_examDataConnectionString;
                data.CreateCommand("GetChangeQuestionAnswer");
                data.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, questionID);
                ChangeQuestionAnswerInfo cqai = new ChangeQuestionAnswerInfo();

                using (SqlDataReader reader = data.ExecuteCommandSqlDataReader())
                {
                    while (reader.Read())
                    {
                        cqai = new ChangeQuestionAnswerInfo();
                        cqai.AIS_CONTENT_RTF = reader["content"].ToString();
                        cqai.AIS_CONTENT_TEXT = reader["contentText"].ToString();
                        cqai.AIS_GUID = (Guid)reader["cqaID"];
                        cqai.AIS_HASMEDIA = ((bool)reader["hasMedia"]);
                        cqai.qID = questionID;
                        // cqaSort is parsed from text, so a NULL sort value throws FormatException
                        // and aborts the whole read.
                        cqai.cqaSort = int.Parse(reader["cqaSort"].ToString());
                        cqail.Add(cqai);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取阅读理解试题
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qi">试题实体</param>
        /// <param name="fil">试题文件列表</param>
        public void GetPaper(Guid qID, ref PaperContentInfo qi, ref List<QuestionFileInfo> fil)
        {
            // Paper variant: the reading comprehension entity is filled by the GetPaper overload,
            // and PaperID rather than QuestionID decides whether attachments are loaded; they are
            // looked up by the same qID.
            GetPaper(qID, ref qi);

            if (qi.PaperID.Equals(Guid.Empty)) return;

            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                QuestionFile.GetFileList(qID, ref fil, ref data);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取英语试题
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qi">试题实体</param>
        /// <param name="fil">试题文件列表</param>
        /// <param name="eiil">英语题目实体列表</param>
        public void GetEnglishQuestion(Guid qID, ref QuestionInfo qi, ref List<QuestionFileInfo> fil, ref List<EnglishItemInfo> eiil)
        {
            // Loads the question and its attachments as the attachment overload does, then expands
            // the XML held in Answer into per-item entities.
            GetQuestion(qID, ref qi);

            if (qi.QuestionID.Equals(Guid.Empty)) return;

            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                // Attachments are loaded and the connection closed before any XML work, so a parse
                // failure below still leaves fil filled.
                QuestionFile.GetFileList(qID, ref fil, ref data);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.Close();
                data = null;
            }

            // An empty Answer stops here with eiil untouched and Answer unchanged; a null Answer
            // does not match this check and is passed on to LoadXml.
            if (qi.Answer == "")
            {
                return;
            }

            // Separator between the choices inside an item's option attribute.
            char n = '●';

            eiil = new List<EnglishItemInfo>();
            EnglishItemInfo eii;
            XmlDocument xdoc = new XmlDocument();
            // LoadXml throws XmlException when Answer is not well-formed. After this method Answer
            // holds the RA form instead, so passing the same qi through again would find no list
            // root.
            xdoc.LoadXml(qi.Answer);
            // SelectSingleNode returns null when the root is not named list, making the chained
            // SelectNodes throw NullReferenceException; only direct custom children of list are
            // read, in document order.
            XmlNodeList nodeList = xdoc.SelectSingleNode("list").SelectNodes("custom");
            // The condensed answer string is built alongside the item list and written back to
            // qi.Answer after the loop.
            string answer = "<RA>";

            foreach (XmlNode xn in nodeList)
            {
                eii = new EnglishItemInfo();
                // sort, showtype, title and answer are required: a missing attribute yields a null
                // XmlAttribute, and reading its Value throws with no handler here.
                eii.EII_ItemNum = xn.Attributes["sort"].Value;
                eii.EII_ItemShowType = xn.Attributes["showtype"].Value;
                eii.EII_ItemTitle = xn.Attributes["title"].Value;
                eii.EII_ItemAnswer = xn.Attributes["answer"].Value;
                // weight alone is optional: when the attribute is absent, the null dereference is
                // caught and the item power defaults to the string 1.
                try
                {
                    eii.EII_ItemPower = xn.Attributes["weight"].Value;
                }
                catch (Exception)
                {
                    eii.EII_ItemPower = "1";
                }

                // Only show types 2 and 3 carry choices, and for them the option attribute is
                // required. Split keeps empty pieces, so A●B●C gives three options, while A●B●
                // gives A, B and an empty third entry.
                if (eii.EII_ItemShowType.Equals("2") || eii.EII_ItemShowType.Equals("3"))
                {
                    string[] array = xn.Attributes["option"].Value.Split(new Char[] { n });
                    eii.EII_OptionList = new List<string>();
                    foreach (string u in array)
                    {
                        eii.EII_OptionList.Add(u);
                    }
                }
                eiil.Add(eii);

                // Each item adds one Answer element built from the trimmed sort and answer values,
                // while EII_ItemAnswer keeps the untrimmed text; for example sort " 1 " with
                // answer "B " appends <Answer Num='1'>B</Answer>.
                answer += string.Format("<Answer Num='{0}'>{1}</Answer>", xn.Attributes["sort"].Value.Trim(), xn.Attributes["answer"].Value.Trim());
            }
            // Closing the root after the loop means a list with no custom children yields
            // <RA></RA>.
            answer += "</RA>";
            qi.Answer = answer;
        }

        /// <summary>
        /// 获取本地英语试题
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qi">试题实体</param>
        /// <param name="fil">试题文件列表</param>
        /// <param name="eiil">英语题目实体列表</param>
        public void GetLocalEnglishQuestion(Guid qID, ref QuestionInfo qi, ref List<QuestionFileInfo> fil, ref List<EnglishItemInfo> eiil)
        {
            // Local counterpart of GetEnglishQuestion: the entity and attachments come from the
            // SQLite store, and Answer is expanded by the same steps, with the same required
            // attributes, weight default and RA rewrite.
            GetLocalQuestion(qID, ref qi);

            if (qi.QuestionID.Equals(Guid.Empty)) return;

            SQLiteData data = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                QuestionFile.GetLocalFileList(qID, ref fil, ref data);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.Close();
                data = null;
            }

            if (qi.Answer == "")
            {
                return;
            }

            char n = '●';

            eiil = new List<EnglishItemInfo>();
            EnglishItemInfo eii;
            XmlDocument xdoc = new XmlDocument();
            // Same parsing contract as the server variant: well-formed XML under a list root,
            // otherwise the exception propagates to the caller.
            xdoc.LoadXml(qi.Answer);
            XmlNodeList nodeList = xdoc.SelectSingleNode("list").SelectNodes("custom");
            string answer = "<RA>";

            foreach (XmlNode xn in nodeList)
            {
                eii = new EnglishItemInfo();
                eii.EII_ItemNum = xn.Attributes["sort"].Value;
                eii.EII_ItemShowType = xn.Attributes["showtype"].Value;
                eii.EII_ItemTitle = xn.Attributes["title"].Value;
                eii.EII_ItemAnswer = xn.Attributes["answer"].Value;
                try
                {
                    eii.EII_ItemPower = xn.Attributes["weight"].Value;
                }
                catch (Exception)
                {
                    eii.EII_ItemPower = "1";
                }

                if (eii.EII_ItemShowType.Equals("2") || eii.EII_ItemShowType.Equals("3"))
                {
                    string[] array = xn.Attributes["option"].Value.Split(new Char[] { n });
                    eii.EII_OptionList = new List<string>();
                    foreach (string u in array)
                    {
                        eii.EII_OptionList.Add(u);
                    }
                }
                eiil.Add(eii);

                answer += string.Format("<Answer Num='{0}'>{1}</Answer>", xn.Attributes["sort"].Value.Trim(), xn.Attributes["answer"].Value.Trim());
            }
            answer += "</RA>";
            qi.Answer = answer;
        }

        /// <summary>
        /// 获取理科试题
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qi">试题实体</param>
        /// <param name="qiil">题目实体列表</param>
        public void GetScienceQuestion(Guid qID, ref QuestionInfo qi, ref List<QuestionItemInfo> qiil)
        {
            // Science questions: the entity is loaded first and, only if it exists, its sub-items
            // are read through GetQuestionItemList.
            GetQuestion(qID, ref qi);

            if (qi.QuestionID.Equals(Guid.Empty)) return;

            // This empty list is what the caller holds if the item query fails before the helper
            // assigns its own list.
            qiil = new List<QuestionItemInfo>();

            GetQuestionItemList(qID, ref qiil);
        }

        /// <summary>
        /// 获取本地理科试题
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qi">试题实体</param>
        /// <param name="qiil">题目实体列表</param>
        public void GetLocalScienceQuestion(Guid qID, ref QuestionInfo qi, ref List<QuestionItemInfo> qiil)
        {
            // Local counterpart of GetScienceQuestion, reading the sub-items from the SQLite
            // store.
            GetLocalQuestion(qID, ref qi);

            if (qi.QuestionID.Equals(Guid.Empty)) return;

            qiil = new List<QuestionItemInfo>();

            GetLocalQuestionItemList(qID, ref qiil);
        }

        /// <summary>
        /// 获取本地试题题目列表
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qiil">题目实体列表</param>
        private void GetLocalQuestionItemList(Guid qID, ref List<QuestionItemInfo> qiil)
        {
            SQLiteData data = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                // Items come back highest iSort first, for example sorts 3, 2, 1, whereas the
                // option query below sorts ascending.
                string sql = @"SELECT * FROM ItemQuestion WHERE QID=@qID ORDER BY iSort DESC";
                data.CreateCommandText(sql);
                data.AddParameter("@qID", DbType.Guid, qID);
                using (System.Data.SQLite.SQLiteDataReader reader = data.ExecuteCommandSQLiteDataReader())
                {
                    qiil = new List<QuestionItemInfo>();
                    while (reader.Read())
                    {
                        QuestionItemInfo qii = new QuestionItemInfo();
                        qii.QII_ItemID = (Guid)reader["iID"];
                        // iSort, iShowType and iPower are unboxed directly as int, so the provider
                        // must return them as Int32; any other boxed type throws
                        // InvalidCastException.
                        qii.QII_ItemNum = (int)reader["iSort"];

                        List<ItemOptionAnswerInfo> optionList = new List<ItemOptionAnswerInfo>();

                        string answerString = "";

                        // The show type is compared through its text form. Only items equal to
                        // QIST_RADIO trigger a second query for options, and all other items keep
                        // an empty option list and an empty answer string.
                        if ((short)int.Parse(reader["iShowType"].ToString()) == (short)QuestionItemShowType.QIST_RADIO)
                        {
                            // Each radio item opens its own SQLiteData connection in
                            // GetLocalItemOption while this reader is still open.
                            GetLocalItemOption((Guid)reader["iID"], ref optionList, out answerString);
                        }
                        qii.QII_ItemOptionAnswerInfo = optionList;
                        qii.QII_ItemTitleText = reader["iText"].ToString();
                        qii.QII_ItemTitleRTF = reader["iContent"].ToString();
                        qii.QII_ItemShowType = (QuestionItemShowType)(short)(int)reader["iShowType"];
                        qii.QII_ItemAnswer = reader["iAnswer"].ToString();
                        qii.QII_AnswerString = reader["iAnswer"].ToString();
                        qii.QII_ItemPower = (int)reader["iPower"];
                        qii.QII_ItemRemark = reader["iRemark"].ToString();
                        qii.QII_qID = qID;
                        // QII_AnswerString was already set from iAnswer, but this later assignment
                        // wins. It therefore holds the right option's GUID for radio items and an
                        // empty string for every other show type, while QII_ItemAnswer keeps the
                        // stored iAnswer text.
                        qii.QII_AnswerString = answerString;
                        qiil.Add(qii);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取本地选项列表
        /// </summary>
        /// <param name="iID">题目ID</param>
        /// <param name="ioail">选项列表</param>
        /// <param name="answerGuid">答案（在正确选项中）</param>
        private void GetLocalItemOption(Guid iID, ref List<ItemOptionAnswerInfo> ioail, out string answerGuid)
        {
            // Both outputs are reset before the query runs, so an item with no option rows returns
            // an empty list, and one with none marked right returns an empty answer string.
            answerGuid = "";
            ioail = new List<ItemOptionAnswerInfo>();
            SQLiteData data = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                string sql = @"SELECT * FROM ItemOption WHERE iID=@iID ORDER BY ioSort ASC";
                data.CreateCommandText(sql);
                data.AddParameter("@iID", DbType.Guid, iID);
                using (System.Data.SQLite.SQLiteDataReader reader = data.ExecuteCommandSQLiteDataReader())
                {
                    while (reader.Read())
                    {
                        ItemOptionAnswerInfo ioai = new ItemOptionAnswerInfo();
                        ioai.IOA_GUID = (Guid)reader["ioID"];
                        ioai.IOA_OPTION_NUM = (int)reader["ioSort"];
                        ioai.IOA_OPTION_RTF = reader["ioContent"].ToString();
                        ioai.IOA_OPTION_TEXT = reader["ioText"].ToString();
                        // ioState is unboxed as bool, so it must be a non-NULL boolean column.
                        ioai.IOA_ISRIGHT = (bool)reader["ioState"];
                        ioai.IOA_iID = (Guid)reader["iID"];
                        ioai.IOA_qID = (Guid)reader["qID"];
                        // When several options are marked right, each overwrites answerGuid, so
                        // the last in ioSort order is reported; right options at sorts 1 and 3
                        // yield the GUID of sort 3.
                        if (ioai.IOA_ISRIGHT)
                        {
                            answerGuid = ioai.IOA_GUID.ToString();
                        }
                        ioail.Add(ioai);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取试题题目列表
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qiil">题目实体列表</param>
        private void GetQuestionItemList(Guid qID, ref List<QuestionItemInfo> qiil)
        {
            // Server counterpart of GetLocalQuestionItemList: the GetItemQuestion procedure
            // supplies the rows, so their order is whatever it returns, and the same column casts,
            // radio-only option lookup and answer-string rules apply.
            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                data.CreateCommand("GetItemQuestion");
                data.AddParameter("@qID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, qID);
                using (SqlDataReader reader = data.ExecuteCommandSqlDataReader())
                {
                    // The list is replaced only after the procedure returns a reader.
                    qiil = new List<QuestionItemInfo>();
                    while (reader.Read())
                    {
                        QuestionItemInfo qii = new QuestionItemInfo();
                        qii.QII_ItemID = (Guid)reader["iID"];
                        qii.QII_ItemNum = (int)reader["iSort"];

                        List<ItemOptionAnswerInfo> optionList = new List<ItemOptionAnswerInfo>();

                        string answerString = "";

                        if ((short)int.Parse(reader["iShowType"].ToString()) == (short)QuestionItemShowType.QIST_RADIO)
                        {
                            // Each radio item opens a separate SqlData connection in
                            // GetItemOption, independent of the one this reader is using.
                            GetItemOption((Guid)reader["iID"], ref optionList, out answerString);
                        }
                        qii.QII_ItemOptionAnswerInfo = optionList;
                        qii.QII_ItemTitleText = reader["iText"].ToString();
                        qii.QII_ItemTitleRTF = reader["iContent"].ToString();
                        qii.QII_ItemShowType = (QuestionItemShowType)(short)(int)reader["iShowType"];
                        qii.QII_ItemAnswer = reader["iAnswer"].ToString();
                        qii.QII_AnswerString = reader["iAnswer"].ToString();
                        qii.QII_ItemPower = (int)reader["iPower"];
                        qii.QII_ItemRemark = reader["iRemark"].ToString();
                        qii.QII_qID = qID;
                        qii.QII_AnswerString = answerString;
                        qiil.Add(qii);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取选项列表
        /// </summary>
        /// <param name="iID">题目ID</param>
        /// <param name="ioail">选项列表</param>
        /// <param name="answerGuid">答案（在正确选项中）</param>
        private void GetItemOption(Guid iID, ref List<ItemOptionAnswerInfo> ioail, out string answerGuid)
        {
            // Server counterpart of GetLocalItemOption: outputs are reset first, the GetItemOption
            // procedure supplies the rows, and the last option marked right in result order
            // becomes answerGuid.
            answerGuid = "";
            ioail = new List<ItemOptionAnswerInfo>();
            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                data.CreateCommand("GetItemOption");
                data.AddParameter("@iID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, iID);
                using (SqlDataReader reader = data.ExecuteCommandSqlDataReader())
                {

                    while (reader.Read())
                    {
                        ItemOptionAnswerInfo ioai = new ItemOptionAnswerInfo();
                        ioai.IOA_GUID = (Guid)reader["ioID"];
                        ioai.IOA_OPTION_NUM = (int)reader["ioSort"];
                        ioai.IOA_OPTION_RTF = reader["ioContent"].ToString();
                        ioai.IOA_OPTION_TEXT = reader["ioText"].ToString();
                        ioai.IOA_ISRIGHT = (bool)reader["ioState"];
                        ioai.IOA_iID = (Guid)reader["iID"];
                        ioai.IOA_qID = (Guid)reader["qID"];
                        if (ioai.IOA_ISRIGHT)
                        {
                            answerGuid = ioai.IOA_GUID.ToString();
                        }
                        ioail.Add(ioai);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取试题总数
        /// </summary>
        /// <param name="qGroup"> 试题所属专业</param>
        /// <param name="qType"> 试题类型</param>
        /// <param name="bloomClass"> 试题布鲁姆大类</param>
        /// <param name="bloomSubClass"> 试题布鲁姆小类</param>
        /// <param name="difficulty">试题难度</param>
        /// <param name="qct">试题内容类型，用于根据题库功能分类</param>
        /// <param name="Cnt"> 总数</param>
        /// <param name="LckCnt"> 推荐锁定数</param>
        public void GetQuestionCount(QuestionGroupType qgt, short cqgt, QuestionType qt, int bloomClass, int bloomSubClass, Single difficulty, QuestionContentType qct, ref int Cnt, ref int LckCnt)
        {
            // Counts the questions matching one rule through QuestionCRule_GetAll; the total and
            // the recommended lock count come back as SmallInt output parameters.
            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                // The progress UI opened here is closed in the finally block before the
                // connection, so it is dismissed on failure as well.
                data.ShowProcessUI("获取试题总数...");
                data.CreateCommand("QuestionCRule_GetAll");
                // For a custom group, the caller's short cqgt is sent as @qGroup; any other group
                // sends the enum value qgt itself.
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    data.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgt);
                }
                else
                {
                    data.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                data.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                // Difficulty is formatted to one decimal before binding, so 0.62 is sent as 0.6,
                // and difficulties that differ only past the first decimal are sent identically.
                data.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, difficulty.ToString("0.0"));
                data.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomClass);
                data.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSubClass);
                data.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, qct);
                // The incoming Cnt and LckCnt values only seed the output parameters; both are
                // overwritten from the procedure's results below.
                data.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output, Cnt);
                data.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output, LckCnt);
                data.ExecuteCommand();
                // Output values are parsed through their text form, so a NULL output, rendered as
                // empty text, throws FormatException.
                Cnt = int.Parse(data.GetParameterValue("@Cnt").ToString());
                LckCnt = int.Parse(data.GetParameterValue("@LckCnt").ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.CloseProcessUI();
                data.Close();
                data = null;
            }
        }



        /// <summary>
        /// 获取根据文件组分配组卷规则中可选试题总数
        /// </summary>
        /// <param name="qGroup"> 试题所属专业</param>
        /// <param name="qType"> 试题类型</param>
        /// <param name="bloomClass"> 试题布鲁姆大类</param>
        /// <param name="bloomSubClass"> 试题布鲁姆小类</param>
        /// <param name="difficulty">试题难度</param>
        /// <param name="qct">试题内容类型，用于根据题库功能分类</param>
        /// <param name="fID">文件组ID</param>
        /// <param name="Cnt"> 总数</param>
        /// <param name="LckCnt"> 推荐锁定数</param>
        public void GetQuestionRuleFMCount(QuestionGroupType qgt, short cqgt, QuestionType qt, int bloomClass, int bloomSubClass, Single difficulty, QuestionContentType qct, Guid fID, ref int Cnt, ref int LckCnt)
        {
            // Same count as GetQuestionCount, run through QuestionCRuleFM_Get and narrowed by the
            // file group fID; group selection, difficulty formatting and output handling are
            // identical.
            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                data.ShowProcessUI("获取试题总数...");
                data.CreateCommand("QuestionCRuleFM_Get");
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    data.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgt);
                }
                else
                {
                    data.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                data.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                data.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, difficulty.ToString("0.0"));
                data.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomClass);
                data.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSubClass);
                data.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, qct);
                data.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);
                data.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output, Cnt);
                data.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output, LckCnt);
                data.ExecuteCommand();
                Cnt = int.Parse(data.GetParameterValue("@Cnt").ToString());
                LckCnt = int.Parse(data.GetParameterValue("@LckCnt").ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.CloseProcessUI();
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取根据试题files分配组卷规则中可选试题总数
        /// </summary>
        /// <param name="qGroup"> 试题所属专业</param>
        /// <param name="qType"> 试题类型</param>
        /// <param name="bloomClass"> 试题布鲁姆大类</param>
        /// <param name="bloomSubClass"> 试题布鲁姆小类</param>
        /// <param name="difficulty">试题难度</param>
        /// <param name="qct">试题内容类型，用于根据题库功能分类</param>
        /// <param name="mID">files 顶级节点ID</param>
        /// <param name="Cnt"> 总数</param>
        /// <param name="LckCnt"> 推荐锁定数</param>
        /// <param name="uName">操作用户</param>
        public void GetQuestionRuleMCount(QuestionGroupType qgt, short cqgt, QuestionType qt, int bloomClass, int bloomSubClass, Single difficulty, QuestionContentType qct, Guid mID, string uName, ref int Cnt, ref int LckCnt)
        {
            // Count variant for a files top-level node: QuestionCRuleM_Get also receives mID and
            // the operating user's name, with the other parameters built as in GetQuestionCount.
            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                data.ShowProcessUI("获取试题总数...");
                data.CreateCommand("QuestionCRuleM_Get");
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    data.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgt);
                }
                else
                {
                    data.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }
                data.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                data.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, difficulty.ToString("0.0"));
                data.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomClass);
                data.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSubClass);
                data.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, qct);
                data.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mID);
                data.AddParameter("@UserName", SqlDbType.VarChar, ParameterDirection.Input, uName);
                data.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output, Cnt);
                data.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output, LckCnt);
                data.ExecuteCommand();
                Cnt = int.Parse(data.GetParameterValue("@Cnt").ToString());
                LckCnt = int.Parse(data.GetParameterValue("@LckCnt").ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.CloseProcessUI();
                data.Close();
                data = null;
            }
        }

        /// <summary>
        /// 获取分配组卷规则中可选试题总数
        /// </summary>
        /// <param name="qGroup"> 试题所属专业</param>
        /// <param name="qType"> 试题类型</param>
        /// <param name="bloomClass"> 试题布鲁姆大类</param>
        /// <param name="bloomSubClass"> 试题布鲁姆小类</param>
        /// <param name="difficulty">试题难度</param>
        /// <param name="classID">考试分类ID</param>
        /// <param name="qct">试题内容类型，用于根据题库功能分类</param>
        /// <param name="Cnt"> 总数</param>
        /// <param name="LckCnt"> 推荐锁定数</param>
        public void GetQuestionCount(QuestionGroupType qgt, short cqgt, QuestionType qt, int bloomClass, int bloomSubClass, Single difficulty, Guid classID, QuestionContentType qct, ref int Cnt, ref int LckCnt)
        {
            // Class-scoped count: QuestionCRuleClass_GetAll receives the exam class ID as @cID in
            // addition to the common filters.
            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                data.ShowProcessUI("获取试题总数...");
                data.CreateCommand("QuestionCRuleClass_GetAll");
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    data.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgt);
                }
                else
                {
                    data.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }

                data.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                data.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, difficulty.ToString("0.0"));
                data.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomClass);
                data.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSubClass);
                data.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                data.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, qct);
                data.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output, Cnt);
                data.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output, LckCnt);
                data.ExecuteCommand();
                Cnt = int.Parse(data.GetParameterValue("@Cnt").ToString());
                LckCnt = int.Parse(data.GetParameterValue("@LckCnt").ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                data.CloseProcessUI();
                data.Close();
                data = null;
            }
        }


        /// <summary>
        /// 获取根据考试分类，根据文件组分配组卷规则中可选试题总数
        /// </summary>
        /// <param name="qGroup"> 试题所属专业</param>
        /// <param name="qType"> 试题类型</param>
        /// <param name="bloomClass"> 试题布鲁姆大类</param>
        /// <param name="bloomSubClass"> 试题布鲁姆小类</param>
        /// <param name="difficulty">试题难度</param>
        /// <param name="classID">考试分类ID</param>
        /// <param name="qct">试题内容类型，用于根据题库功能分类</param>
        /// <param name="fID">文件组ID</param>
        /// <param name="Cnt"> 总数</param>
        /// <param name="LckCnt"> 推荐锁定数</param>
        public void GetQuestionRuleClassFMCount(QuestionGroupType qgt, short cqgt, QuestionType qt, int bloomClass, int bloomSubClass, Single difficulty, Guid classID, QuestionContentType qct, Guid fID, ref int Cnt, ref int LckCnt)
        {
            // Combines the class and file group filters: QuestionCRuleClassFM_Get receives both
            // @cID and @fID, with the other parameters and the output parsing as in the other
            // count methods.
            SqlData data = new SqlData();
            try
            {
                data.CustomConnecionString = m_examDataConnectionString;
                data.ShowProcessUI("获取试题总数...");
                data.CreateCommand("QuestionCRuleClassFM_Get");
                if (qgt == QuestionGroupType.QGT_CUSTOM)
                {
                    data.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgt);
                }
                else
                {
                    data.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgt);
                }

                data.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, qt);
                data.AddParameter("@difficultyCoefficient", SqlDbType.Float, ParameterDirection.Input, difficulty.ToString("0.0"));
                data.AddParameter("@bloomMain", SqlDbType.SmallInt, ParameterDirection.Input, bloomClass);
                data.AddParameter("@bloomClass", SqlDbType.SmallInt, ParameterDirection.Input, bloomSubClass);
                data.AddParameter("@cID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                data.AddParameter("@contentType", SqlDbType.SmallInt, ParameterDirection.Input, qct);
                data.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);
                data.AddParameter("@Cnt", SqlDbType.SmallInt, ParameterDirection.Output, Cnt);
                data.AddParameter("@LckCnt", SqlDbType.SmallInt, ParameterDirection.Output, LckCnt);
                data.ExecuteCommand();
                Cnt = int.Parse(data.GetParameterValue("@Cnt").ToString());
                LckCnt = int.Parse(data.GetParameterValue("@LckCnt").ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // As in every count method, the progress UI is closed before the connection, even
                // when the procedure or the parsing threw.
                data.CloseProcessUI();
                data.Close();
                data = null;
            }
        }
    }
}
