/*
 * Builds, stores and hands out exam papers for a solution, working against an information database
 * and a question bank on SQL Server and against a local SQLite file. Assembly rules travel as
 * PaperRule XML: BuidlerPaperRuleXML writes it, BuidlerPaperRule reads it back, and the
 * CreatePaper family turns the rules into Paper XML holding one q element per chosen question
 * before saving it through the CreatePaper procedure. The remaining methods read, draw, lock,
 * order, rename, count and delete stored papers, raising USECOUNT when a paper or question is
 * taken. Which methods work depends on the constructor, because each constructor fills a different
 * set of connection fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Security.Cryptography;
using DataAccessLayer;
using System.Reflection;
using System.Data.SqlClient;


namespace Solution
{
    //试卷类
    public class Paper
    {
        //初始化变量
        private string m_InfoDataBaseConnectionString;//定义信息库连接字符串
        /// <summary>
        /// Question-bank connection string, filled by the two-string constructor and left null by
        /// the others. GetSetPaperCount, GetPaperList(classID, …), GetSetPaper and the three
        /// question-based generators read it, so on an instance made by another constructor they
        /// get a null connection string.
        /// </summary>
        private string m_QuestionDataBaseConnectionString;//定义题库连接字符串
        /// <summary>
        /// Connection string and database code of the local SQLite store. GetLocalSequenceABPaper,
        /// GetClientPaper, GetLocalRandomPaper and GetLocalStuNumSortPaper pass both together to
        /// the SQLiteData constructor, and the three-string constructor is the one that fills them.
        /// </summary>
        private string m_LocalDBConString;//SQLITE连接字符串
        private string m_LocalDBcode;//SQLITE数据库名
        /// <summary>
        /// Working list shared by listAddList and CreateRandomSortPaper; it collects the XML text
        /// of the reordered questions of one paper copy. It lives on the instance rather than in
        /// the method, so CreateRandomSortPaper clears it at the start of each copy, and two such
        /// calls running at once on one Paper would write into the same list.
        /// </summary>
        private List<string> ParentList = new List<string>();
        /// <summary>
        /// 构造函数，初始化试卷规则
        /// </summary>
        public Paper(string InfoDataBaseConnectionString)
        {
            // Only the information database is set, which is enough for the methods that save,
            // read, lock and delete papers; CreateRandomSortPaper builds such an instance to fetch
            // its source paper.
            m_InfoDataBaseConnectionString = InfoDataBaseConnectionString;
        }
        /// <summary>
        /// 构造函数，客户端构造
        /// </summary>
        /// <param name="localDBConString"></param>
        /// <param name="localDBCode"></param>
        /// <param name="sqlite"></param>
        public Paper(string localDBConString, string localDBCode, string sqlite)
        {
            // Neither SQL Server connection string is set, so an instance made here can serve the
            // methods that open SQLiteData, while the SqlData-based methods would receive a null
            // connection string.
            m_LocalDBConString = localDBConString;
            m_LocalDBcode = localDBCode;
        }
        /// <summary>
        /// 构造函数，初始化试卷规则
        /// </summary>
        public Paper(string InfoDataBaseConnectionString, string QuestionDataBaseConnectionString)
        {
            // Both SQL Server strings are set, which the question-based generators need: they read
            // questions from the question bank and save papers into the information database.
            m_InfoDataBaseConnectionString = InfoDataBaseConnectionString;
            m_QuestionDataBaseConnectionString = QuestionDataBaseConnectionString;
        }
        /// <summary>
        /// Finalization
        /// </summary>
        ~Paper()
        {
            // The finalizer only blanks the two SQL Server strings; the fields hold no connection,
            // since each method opens its own SqlData or SQLiteData and closes it in its finally
            // block.
            m_InfoDataBaseConnectionString = "";
            m_QuestionDataBaseConnectionString = "";
        }
        /// <summary>
        /// Sentinel class ID. When a rule's ClassID, or the classID passed to GetSetPaper, equals
        /// this value, the CID condition is left out of the row filter, so candidates from any
        /// class match; any other ID restricts rows to that class. Each comparison parses this text
        /// again with new Guid.
        /// </summary>
        public static string NullClassIDValue
        {
            get
            {
                return "99999999-9999-9999-9999-999999999999";
            }
        }

        /// <summary>
        /// 构建组卷规则XML
        /// </summary>
        public string BuidlerPaperRuleXML(ref List<PaperRule> prl, ref PaperQuestionTypeName pqtn)
        {
            // The resulting document has the shape PaperRule/RuleList with one child element per
            // PaperRule; BuidlerPaperRule and GetPaperRuleSourceCount read that same path, so
            // renaming either element breaks them.
            try
            {
                XmlDocument RulXml = new XmlDocument();
                RulXml.LoadXml("<PaperRule></PaperRule>");
                //规则段
                XmlNode RuleNodeList = RulXml.CreateNode(XmlNodeType.Element, "RuleList", null);
                RulXml.SelectSingleNode("PaperRule").AppendChild(RuleNodeList);
                //循环试卷规则信息
                foreach (PaperRule item in prl)
                {
                    //创建当前试卷规则节点
                    Guid rNodeID = System.Guid.NewGuid();
                    // Each rule element is named qr_ followed by a fresh GUID; the qr_ prefix
                    // keeps the name valid XML even when the GUID text starts with a digit.
                    // BuidlerPaperRule turns this element name into prName, which is why the
                    // prName field itself is not written below, and serializing the same rules
                    // twice yields different names.
                    RuleNodeList = RulXml.CreateNode(XmlNodeType.Element, "qr_" + rNodeID.ToString(), "");
                    XmlAttribute ruleID = RulXml.CreateAttribute("ID");
                    ruleID.Value = rNodeID.ToString();
                    RuleNodeList.Attributes.Append(ruleID);

                    // Reflection copies every public field of PaperRule except prName into an
                    // attribute named after the field, so the attribute set follows the field
                    // list. BuidlerPaperRule decides whether cqgType and qct are present by
                    // counting attributes, so adding or removing a public field on PaperRule
                    // changes what the reader sees.
                    FieldInfo[] fields = item.GetType().GetFields();
                    foreach (FieldInfo WhichField in fields)
                    {
                        //组装节点 排除试卷规则名称
                        if (!WhichField.Name.Equals("prName"))
                        {
                            XmlAttribute Att = RulXml.CreateAttribute(WhichField.Name);
                            // Values are written with ToString under the current culture and read
                            // back with int.Parse, float.Parse and Enum.Parse, also under the
                            // current culture; enums come out as member names, which Enum.Parse
                            // accepts. Writing and reading under different cultures can turn a
                            // qDiff of 0.5 into text the reader cannot parse.
                            Att.Value = WhichField.GetValue(item).ToString();
                            RuleNodeList.Attributes.Append(Att);
                        }
                    }
                    // RuleNodeList now points at the new rule element rather than at RuleList, so
                    // the container is looked up again by path before appending.
                    RulXml.SelectSingleNode("PaperRule/RuleList").AppendChild(RuleNodeList);
                }
                // InnerXml returns the whole document as text with no XML declaration, because the
                // loaded template had none.
                return RulXml.InnerXml;
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// 读取试卷规则
        /// </summary>
        /// <returns></returns>
        public void BuidlerPaperRule(ref string ruleXML, out List<PaperRule> prl, out PaperQuestionTypeName pqtn)
        {
            try
            {
                XmlDocument RulXml = new XmlDocument();
                // Resolution of external resources is switched off before loading the stored rule
                // text, so DTD or entity references inside it are not fetched.
                RulXml.XmlResolver = null;
                RulXml.LoadXml(ruleXML);

                // pqtn is an out parameter and must be assigned; it receives a fresh, empty
                // PaperQuestionTypeName and nothing from the XML is read into it.
                pqtn = new PaperQuestionTypeName();

                prl = new List<PaperRule>();

                // A document without PaperRule/RuleList makes SelectSingleNode return null and the
                // loop throw NullReferenceException; an empty RuleList yields an empty prl, which
                // the CreatePaper family reports as having no rules.
                foreach (XmlNode ruleNode in RulXml.SelectSingleNode("PaperRule/RuleList").ChildNodes)
                {
                    // Children named TypeName are passed over; any other child node is parsed as a
                    // PaperRule.
                    if (!ruleNode.Name.Equals("TypeName"))//此方法暂时不使用
                    {
                        //创建当前试卷规则节点
                        PaperRule p;
                        p = new PaperRule();
                        // prName takes the element name, for example qr_ plus a GUID, and is later
                        // copied into the prName attribute of each question the rule picks.
                        p.prName = ruleNode.Name;
                        // These eight attributes are required: a missing one makes Attributes[...]
                        // return null and .Value throw, and text that does not parse throws as
                        // well; the catch below rethrows either.
                        p.BloomMain = int.Parse(ruleNode.Attributes["BloomMain"].Value);
                        p.BloomSub = int.Parse(ruleNode.Attributes["BloomSub"].Value);
                        p.ClassID = new Guid(ruleNode.Attributes["ClassID"].Value);
                        p.qCount = Int32.Parse(ruleNode.Attributes["qCount"].Value);
                        p.qDiff = float.Parse(ruleNode.Attributes["qDiff"].Value);
                        // Enum.Parse accepts the member name, as BuidlerPaperRuleXML writes it, or
                        // a numeric string, and matches names case-sensitively.
                        p.qgType = (Question.QuestionGroupType)Enum.Parse(typeof(Question.QuestionGroupType), ruleNode.Attributes["qgType"].Value);
                        p.qScore = float.Parse(ruleNode.Attributes["qScore"].Value);
                        p.qType = (Question.QuestionType)Enum.Parse(typeof(Question.QuestionType), ruleNode.Attributes["qType"].Value);
                        // The optional values are detected by the total number of attributes
                        // rather than by name: an element with more than ten attributes must carry
                        // cqgType, and one with more than eleven must also carry qct, or the
                        // lookup returns null and .Value throws. With fewer attributes the field
                        // keeps the value a new PaperRule starts with.
                        if (ruleNode.Attributes.Count > 10)
                        {
                            p.cqgType = short.Parse(ruleNode.Attributes["cqgType"].Value);
                        }
                        if (ruleNode.Attributes.Count > 11)
                        {
                            p.qct = (Question.QuestionContentType)Enum.Parse(typeof(Question.QuestionContentType), ruleNode.Attributes["qct"].Value);
                        }
                        // Rules are added in document order, which is the order the generators
                        // visit them and so the order of question groups inside each generated
                        // paper.
                        prl.Add(p);
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }



        /// <summary>
        /// 保存试卷组卷规则
        /// </summary>
        public void CreatePaperRule(Guid solutionID, ref PaperPolicy pp)
        {
            // Inserts the policy through the CreatePaperPolicy procedure, tying pp.ID and its rule
            // XML to the solution with IsStarted fixed at true; pp is read but not changed.
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // The progress window opened here is closed in finally, before the connection,
                // whether the procedure succeeds or throws.
                SQL.ShowProcessUI("存储组卷规则中...");
                SQL.CreateCommand("CreatePaperPolicy");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                SQL.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                SQL.AddParameter("@PaperRule", SqlDbType.Text, ParameterDirection.Input, pp.PaperRule);
                SQL.AddParameter("@IsStarted", SqlDbType.Bit, ParameterDirection.Input, true);
                SQL.ExecuteCommand();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        /// <summary>
        /// 保存试卷组卷规则
        /// </summary>
        public void UpdatePaperRule(ref PaperPolicy pp)
        {
            // Same steps as CreatePaperRule, but calls UpdatePaperPolicy keyed by pp.ID alone,
            // sending the current rule XML and again setting IsStarted to true.
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("存储组卷规则中...");
                SQL.CreateCommand("UpdatePaperPolicy");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                SQL.AddParameter("@PaperRule", SqlDbType.Text, ParameterDirection.Input, pp.PaperRule);
                SQL.AddParameter("@IsStarted", SqlDbType.Bit, ParameterDirection.Input, true);
                SQL.ExecuteCommand();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        /// <summary>
        /// 保存试卷
        /// </summary>
        public void CreatePaper(Guid solutionID, PaperPolicy pp, int PaperCount)
        {
            // SQL writes finished papers into the information database, and QuestionSql reads
            // candidate questions from the question bank and raises their USECOUNT; each command
            // is prepared once and only its parameters change inside the loops.
            SqlData SQL = new SqlData();
            SqlData QuestionSql = new SqlData();
            try
            {
                List<PaperRule> Prl = new List<PaperRule>();
                PaperQuestionTypeName pqtn = new PaperQuestionTypeName();
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在生成试卷...");
                //保存试卷
                SQL.CreateCommand("CreatePaper");
                // @ID and @PaperData start as placeholders and are replaced through EditParameter
                // before every ExecuteCommand below; no PaperNum is passed.
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.Empty);
                SQL.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                SQL.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                SQL.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, "");

                QuestionSql.CustomConnecionString = m_QuestionDataBaseConnectionString;
                // The zero @qType and @qGroup values are placeholders, overwritten for each rule
                // group before the procedure runs.
                QuestionSql.CreateCommand("QuestionListToPaper_GetAll");
                QuestionSql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                QuestionSql.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, 0);

                //创建试卷规则数组
                BuidlerPaperRule(ref pp.PaperRule, out Prl, out pqtn);

                //获取题库连接
                if (Prl.Count > 0)
                {
                    // One pass per requested paper; a PaperCount of zero or less saves nothing,
                    // though rule XML without rules still throws in the else branch.
                    for (int i = 1; i <= PaperCount; i++)
                    {
                        //生成组卷试卷节点数据
                        XmlDocument PDXml = new XmlDocument();
                        PDXml.LoadXml("<Paper></Paper>");
                        ///表示未被读取
                        for (int r = 0; r < Prl.Count; r++)
                        {
                            PaperRule PItem = Prl[r];
                            // Every rule starts each paper unconsumed, so the same rules drive
                            // each copy. The rule is read out, changed and stored back, which
                            // updates the list element whether PaperRule is a class or a struct.
                            PItem.MakePaperUse = false;
                            Prl[r] = PItem;
                        }
                        //创建组卷数组
                        List<PaperRule> pList;
                        for (int r = 0; r < Prl.Count; r++)
                        {
                            PaperRule singlePR = Prl[r];
                            // Rules already handled as members of an earlier group in this paper
                            // are skipped, so each rule contributes once per paper.
                            if (!singlePR.MakePaperUse)//必须是玩版本的且没有数组过的
                            {
                                //获取题目节点
                                pList = Prl.FindAll((PaperRule x) =>
                                {
                                    return x.qgType == singlePR.qgType
                                        && x.qType == singlePR.qType
                                        && x.cqgType == singlePR.cqgType
                                        && x.MakePaperUse == false;
                                });
                                if (pList != null)
                                {
                                    // The procedure's filters come from the values the group
                                    // shares; qType is passed as its enum value into a SmallInt
                                    // parameter.
                                    QuestionSql.EditParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qType);
                                    // For the custom group type the rule's own cqgType number is
                                    // sent as @qGroup; for the other group types the qgType value
                                    // itself is sent. GetSetPaperCount, GetPaperList and
                                    // GetSetPaper choose the group value the same way.
                                    if (singlePR.qgType == Question.QuestionGroupType.QGT_CUSTOM)
                                        QuestionSql.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.cqgType);
                                    else
                                        QuestionSql.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qgType);
                                    // A fresh table is fetched per group and per paper: within a
                                    // paper, rows taken by one rule of the group are removed
                                    // before the next rule filters, while a later paper queries
                                    // again and can pick the same questions.
                                    DataTable QustionListDT = QuestionSql.ExecuteCommandDataTable();
                                    //  //根据试卷规则记录循环 取题信息
                                    foreach (PaperRule idr in pList)
                                    {
                                        // Marking the member in Prl, not only the copy held in
                                        // pList, keeps the outer loop from processing it again for
                                        // this paper.
                                        PaperRule chu = Prl[Prl.IndexOf(idr)];
                                        chu.MakePaperUse = true;
                                        Prl[Prl.IndexOf(idr)] = chu;
                                        #region búç1
                                        //筛选出符合要求的题目
                                        string filter = "";
                                        // The filter is a DataTable.Select expression joined with
                                        // AND and compares difficulty by exact equality. Example:
                                        // qDiff 0.5, BloomMain 2, BloomSub 3 and a content type of
                                        // 1 give DIFFICULTYCOEFFICIENT=0.5 AND BLOOMMAIN=2 AND
                                        // BLOOMCLASS=3 AND CONTENTTYPE=1.
                                        filter = "DIFFICULTYCOEFFICIENT=" + idr.qDiff.ToString();
                                        filter = filter + " AND BLOOMMAIN=" + idr.BloomMain.ToString();
                                        filter = filter + " AND BLOOMCLASS=" + idr.BloomSub.ToString();
                                        filter = filter + " AND CONTENTTYPE=" + ((short)idr.qct).ToString();
                                        // With the sentinel class ID the CID clause is omitted and
                                        // questions of any class in the group qualify; otherwise
                                        // CID must equal the rule's class as text.
                                        if (!idr.ClassID.Equals(new Guid(NullClassIDValue)))
                                        {
                                            filter = filter + " AND CID='" + idr.ClassID.ToString() + "'";
                                        }
                                        // Select without a sort argument returns the matching rows
                                        // in the table's own order, and the loop below takes the
                                        // first qCount of them, so the choice follows the row
                                        // order the procedure returned.
                                        DataRow[] drts = QustionListDT.Select(filter);
                                        // Too few matches aborts the whole call with an exception;
                                        // the paper being built in this pass is not saved.
                                        if (drts.Length < idr.qCount)
                                        {
                                            throw new Exception("题库当中的试题数无法满足当前组卷规则");
                                        }
                                        //随机抽取符合难易规则的题
                                        for (int j = 0; j < idr.qCount; j++)
                                        {
                                            //更新题目使用记录
                                            QuestionSql.ExecuteTSql("UPDATE QUESTIONCONTENT SET USECOUNT=USECOUNT+1 WHERE QID='" + drts[j]["QID"].ToString() + "'");
                                            // Each chosen question becomes a q element carrying
                                            // its QID and a copy of the rule's settings; enum
                                            // fields are written as names, and
                                            // CreateRandomSortPaper later groups questions by the
                                            // typecode attribute.
                                            XmlNode qNode = PDXml.CreateNode(XmlNodeType.Element, "q", null);
                                            XmlAttribute qIDa = PDXml.CreateAttribute("qID");
                                            qIDa.Value = drts[j]["QID"].ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("prName");
                                            qIDa.Value = idr.prName;
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("Diff");
                                            qIDa.Value = idr.qDiff.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("bloomMain");
                                            qIDa.Value = idr.BloomMain.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("bloomClass");
                                            qIDa.Value = idr.BloomSub.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("CID");
                                            qIDa.Value = idr.ClassID.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("typecode");
                                            qIDa.Value = idr.qType.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("typegroup");
                                            qIDa.Value = idr.qgType.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("typecgroup");
                                            qIDa.Value = idr.cqgType.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("score");
                                            qIDa.Value = idr.qScore.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("contenttype");
                                            qIDa.Value = idr.qct.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            // Questions are appended in rule order. The used row
                                            // is then removed from the group's table so later
                                            // rules of the same group cannot select it; drts is a
                                            // separate array, so removing rows does not shift the
                                            // entries still to be read.
                                            PDXml.SelectSingleNode("Paper").AppendChild(qNode);
                                            //将取完的题记录剔除数据集
                                            QustionListDT.Rows.Remove(drts[j]);
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }
                        //将试卷保存
                        SQL.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.NewGuid());
                        // A new GUID per pass makes each saved paper a separate row, holding the
                        // XML built in this pass.
                        SQL.EditParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, PDXml.InnerXml);
                        SQL.ExecuteCommand();
                    }
                }
                else
                {
                    // Rule XML that yields no rules is reported as an error instead of saving
                    // empty papers.
                    throw new Exception("没有在组卷规则中找到试题搜索条件信息");
                }
                Prl = null;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Both connections are closed whether generation finished or threw.
                QuestionSql.Close();
                SQL.Close();
                SQL.CloseProcessUI();
            }
        }

        /// <summary>
        /// 导入试卷
        /// </summary>
        public void CreatePaperEntity(PaperEntity pe)
        {
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // The insert runs only when no row with @ID exists, so importing a paper already
                // present changes nothing and raises no error. IDENTITY_INSERT is switched on
                // around it because the column list includes the table's identity column, which
                // then takes pe's value instead of a generated one.
                string sqlstring = "" +
                "SET IDENTITY_INSERT PAPER ON;" +
                "IF NOT EXISTS(SELECT ID FROM Paper WHERE ID=@ID) " +
                "INSERT INTO [Paper]" +
                "([ID]" +
                ",[SolutionID]" +
                ",[RuleID]" +
                ",[PaperNum]" +
                ",[PaperData]" +
                ",[CreateTime]" +
                ",[Locked]" +
                ",[useCount]" +
                ",[ABPaper]" +
                ",[Sequence]" +
                ",[PaperName]" +

                ") VALUES(" +
                "@ID" +
                ",@SolutionID" +
                ",@RuleID" +
                ",@PaperNum" +
                ",@PaperData" +
                ",@CreateTime" +
                ",@Locked" +
                ",@useCount" +
                ",@ABPaper" +
                ",@Sequence" +
                ",@PaperName);" +
                "SET IDENTITY_INSERT PAPER OFF;";

                // The connection string was set above; the progress window shown here is closed in
                // finally after the connection.
                SQL.ShowProcessUI("正在导入不存在试卷...");
                SQL.CreateCommandText(sqlstring);
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pe.ID);
                SQL.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pe.SolutionID);
                SQL.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pe.RuleID);
                SQL.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, pe.PaperNum);
                SQL.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, pe.PaperData);
                SQL.AddParameter("@CreateTime", SqlDbType.DateTime, ParameterDirection.Input, pe.CreateTime);
                SQL.AddParameter("@Locked", SqlDbType.Bit, ParameterDirection.Input, pe.Locked);
                SQL.AddParameter("@useCount", SqlDbType.BigInt, ParameterDirection.Input, pe.useCount);
                SQL.AddParameter("@ABPaper", SqlDbType.VarChar, ParameterDirection.Input, pe.ABPaper);
                SQL.AddParameter("@Sequence", SqlDbType.VarChar, ParameterDirection.Input, pe.Sequence);
                SQL.AddParameter("@PaperName", SqlDbType.VarChar, ParameterDirection.Input, pe.PaperName);
                SQL.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                SQL.Close();
                SQL.CloseProcessUI();
            }
        }

        /// <summary>
        /// 获取指定类别下的组卷数
        /// </summary>
        /// <param name="classID">分类ID</param>
        /// <param name="qgp">题型ID</param>
        /// <param name="PaperSum">返回总数</param>
        public void GetSetPaperCount(Guid classID, Question.QuestionGroupType qgp, short cqgGroup, ref int PaperSum)
        {
            // PaperSum is reset to 0 first and keeps that value when the count query returns no
            // row. classID is compared directly here, so the sentinel value gets no special
            // treatment.
            PaperSum = 0;
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_QuestionDataBaseConnectionString;
                // Counts PAPERCONTENT rows in the question bank that match the class and the group
                // value chosen below.
                SQL.CreateCommandText("SELECT COUNT(pID) con FROM PAPERCONTENT WHERE cID=@classID AND qGroup=@group");
                SQL.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                if (qgp == Question.QuestionGroupType.QGT_CUSTOM)
                    SQL.AddParameter("@group", SqlDbType.SmallInt, ParameterDirection.Input, cqgGroup);
                else
                    SQL.AddParameter("@group", SqlDbType.SmallInt, ParameterDirection.Input, qgp);
                using (SqlDataReader sdr = SQL.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        // COUNT yields a single row, read through its con alias and parsed as int.
                        PaperSum = int.Parse(sdr["con"].ToString());
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                SQL.Close();
            }
        }
        /// <summary>
        /// 获取指定的组卷列表
        /// </summary>
        public void GetPaperList(Guid classID, Question.QuestionGroupType qgp, short cqgGroup, ref DataTable dt)
        {
            // Replaces dt with the pID and contentText rows of PAPERCONTENT for the class and
            // group, choosing the group value the same way as GetSetPaperCount.
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_QuestionDataBaseConnectionString;
                SQL.CreateCommandText("SELECT pID,contentText FROM PAPERCONTENT WHERE cID=@classID AND qGroup=@group");
                SQL.AddParameter("@classID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, classID);
                if (qgp == Question.QuestionGroupType.QGT_CUSTOM)
                    SQL.AddParameter("@group", SqlDbType.SmallInt, ParameterDirection.Input, cqgGroup);
                else
                    SQL.AddParameter("@group", SqlDbType.SmallInt, ParameterDirection.Input, qgp);
                dt = SQL.ExecuteCommandDataTable();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                SQL.Close();
            }
        }

        /// <summary>
        /// 根据高级组卷结果生成
        /// </summary>
        /// <param name="classID"></param>
        /// <param name="PaperCount"></param>
        /// <param name="qgp"></param>
        /// <param name="pIDList"></param>
        public void GetSetPaper(Guid classID, int PaperCount, Question.QuestionGroupType qgp, short cqgGroup, ref List<Guid> pIDList)
        {
            SqlData SQL = new SqlData();
            try
            {
                // The caller's list is replaced; if an exception occurs midway it holds the IDs
                // added before the failure.
                pIDList = new List<Guid>();
                SQL.CustomConnecionString = this.m_QuestionDataBaseConnectionString;
                SQL.CreateCommand("PaperListToPaper_GetAll");
                // @qGroup is added as 0 and overwritten straight away with the group value chosen
                // by the group type.
                SQL.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                if (qgp == Question.QuestionGroupType.QGT_CUSTOM)
                    SQL.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, cqgGroup);
                else
                    SQL.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, qgp);
                DataTable paperNodeList = SQL.ExecuteCommandDataTable();
                string sfilter = "";
                // For the sentinel class the filter stays empty, and Select with an empty filter
                // returns every row; otherwise only rows with that CID are kept.
                if (!classID.Equals(new Guid(NullClassIDValue)))
                {
                    sfilter = " CID='" + classID.ToString() + "'";
                }
                DataRow[] paperNodes = paperNodeList.Select(sfilter);
                // Asking for more papers than match throws, with both numbers in the message;
                // otherwise the first PaperCount rows in table order are taken.
                if (paperNodes.Length < PaperCount)
                {
                    throw new Exception(string.Format("试卷数量 {0} 小于生成数量 {1}", paperNodes.Length, PaperCount));
                }
                else
                {
                    for (int i = 0; i < PaperCount; i++)
                    {
                        // Each chosen paper's USECOUNT is raised before its ID is added; PID must
                        // parse as a GUID.
                        SQL.ExecuteTSql("UPDATE PAPERCONTENT SET USECOUNT=USECOUNT+1 WHERE PID='" + paperNodes[i]["PID"].ToString() + "'");
                        pIDList.Add(new Guid(paperNodes[i]["PID"].ToString()));
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                SQL.Close();
            }
        }
        /// <summary>
        /// 生成按收藏夹组卷
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="pp"></param>
        /// <param name="PaperCount"></param>
        /// <param name="fID"></param>
        public void CreateFMPaper(Guid solutionID, PaperPolicy pp, int PaperCount, Guid fID)
        {
            // The flow matches CreatePaper step for step; the difference is the question query,
            // QuestionListToPaperFM_Get, which receives fID alongside the type and group values.
            SqlData SQL = new SqlData();
            SqlData QuestionSql = new SqlData();
            try
            {
                List<PaperRule> Prl = new List<PaperRule>();
                PaperQuestionTypeName pqtn;
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在生成试卷...");
                //保存试卷
                SQL.CreateCommand("CreatePaper");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.Empty);
                SQL.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                SQL.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                SQL.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, "");

                QuestionSql.CustomConnecionString = m_QuestionDataBaseConnectionString;
                QuestionSql.CreateCommand("QuestionListToPaperFM_Get");
                QuestionSql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                QuestionSql.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                // fID stays fixed for the whole call while @qType and @qGroup change per rule
                // group.
                QuestionSql.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);

                //创建试卷规则数组
                BuidlerPaperRule(ref pp.PaperRule, out Prl, out pqtn);

                //获取题库连接
                if (Prl.Count > 0)
                {
                    // One saved paper per pass, as in CreatePaper; the rule flags are reset just
                    // below at the start of each pass.
                    for (int i = 1; i <= PaperCount; i++)
                    {
                        //生成组卷试卷节点数据
                        XmlDocument PDXml = new XmlDocument();
                        PDXml.LoadXml("<Paper></Paper>");
                        ///表示未被读取
                        for (int r = 0; r < Prl.Count; r++)
                        {
                            PaperRule PItem = Prl[r];
                            PItem.MakePaperUse = false;
                            Prl[r] = PItem;
                        }
                        //创建组卷数组
                        List<PaperRule> pList;
                        for (int r = 0; r < Prl.Count; r++)
                        {
                            PaperRule singlePR = Prl[r];
                            if (!singlePR.MakePaperUse)//必须是玩版本的且没有数组过的
                            {
                                //获取题目节点
                                pList = Prl.FindAll((PaperRule x) =>
                                {
                                    // Groups are formed by identical qgType, qType and cqgType
                                    // among unconsumed rules, the same grouping key CreatePaper
                                    // uses.
                                    return x.qgType == singlePR.qgType
                                        && x.qType == singlePR.qType
                                        && x.cqgType == singlePR.cqgType
                                        && x.MakePaperUse == false;
                                });
                                if (pList != null)
                                {
                                    QuestionSql.EditParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qType);
                                    if (singlePR.qgType == Question.QuestionGroupType.QGT_CUSTOM)
                                        QuestionSql.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.cqgType);
                                    else
                                        QuestionSql.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qgType);
                                    // The group's candidates come from the fID-based procedure,
                                    // fetched once per group per paper.
                                    DataTable QustionListDT = QuestionSql.ExecuteCommandDataTable();
                                    //  //根据试卷规则记录循环 取题信息
                                    foreach (PaperRule idr in pList)
                                    {
                                        PaperRule chu = Prl[Prl.IndexOf(idr)];
                                        chu.MakePaperUse = true;
                                        Prl[Prl.IndexOf(idr)] = chu;
                                        #region búç1
                                        //筛选出符合要求的题目
                                        string filter = "";
                                        filter = "DIFFICULTYCOEFFICIENT=" + idr.qDiff.ToString();
                                        filter = filter + " AND BLOOMMAIN=" + idr.BloomMain.ToString();
                                        filter = filter + " AND BLOOMCLASS=" + idr.BloomSub.ToString();
                                        filter = filter + " AND CONTENTTYPE=" + ((short)idr.qct).ToString();
                                        if (!idr.ClassID.Equals(new Guid(NullClassIDValue)))
                                        {
                                            filter = filter + " AND CID='" + idr.ClassID.ToString() + "'";
                                        }
                                        DataRow[] drts = QustionListDT.Select(filter);
                                        // As in CreatePaper, fewer filtered rows than qCount
                                        // throws and stops the call.
                                        if (drts.Length < idr.qCount)
                                        {
                                            throw new Exception("题库当中的试题数无法满足当前组卷规则");
                                        }
                                        //随机抽取符合难易规则的题
                                        for (int j = 0; j < idr.qCount; j++)
                                        {
                                            //更新题目使用记录
                                            QuestionSql.ExecuteTSql("UPDATE QUESTIONCONTENT SET USECOUNT=USECOUNT+1 WHERE QID='" + drts[j]["QID"].ToString() + "'");
                                            XmlNode qNode = PDXml.CreateNode(XmlNodeType.Element, "q", null);
                                            XmlAttribute qIDa = PDXml.CreateAttribute("qID");
                                            qIDa.Value = drts[j]["QID"].ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("prName");
                                            qIDa.Value = idr.prName;
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("Diff");
                                            qIDa.Value = idr.qDiff.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("bloomMain");
                                            qIDa.Value = idr.BloomMain.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("bloomClass");
                                            qIDa.Value = idr.BloomSub.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("CID");
                                            qIDa.Value = idr.ClassID.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("typecode");
                                            qIDa.Value = idr.qType.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("typegroup");
                                            qIDa.Value = idr.qgType.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("typecgroup");
                                            qIDa.Value = idr.cqgType.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("score");
                                            qIDa.Value = idr.qScore.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("contenttype");
                                            qIDa.Value = idr.qct.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            PDXml.SelectSingleNode("Paper").AppendChild(qNode);
                                            //将取完的题记录剔除数据集
                                            QustionListDT.Rows.Remove(drts[j]);
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }
                        //将试卷保存
                        SQL.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.NewGuid());
                        // The paper XML is saved under a new GUID through the CreatePaper
                        // procedure prepared at the start.
                        SQL.EditParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, PDXml.InnerXml);
                        SQL.ExecuteCommand();
                    }
                }
                else
                {
                    throw new Exception("没有在组卷规则中找到试题搜索条件信息");
                }
                Prl = null;
            }
            catch
            {
                throw;
            }
            finally
            {
                QuestionSql.Close();
                SQL.Close();
                SQL.CloseProcessUI();
            }
        }
        /// <summary>
        /// 生成收藏网组卷
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="pp"></param>
        /// <param name="PaperCount"></param>
        /// <param name="mID"></param>
        public void CreateMPaper(Guid solutionID, PaperPolicy pp, int PaperCount, Guid mID, string uName)
        {
            // Another variant of CreatePaper: the question query QuestionListToPaperM_Get also
            // takes mID and the user name, while grouping, filtering and saving follow the same
            // steps.
            SqlData SQL = new SqlData();
            SqlData QuestionSql = new SqlData();
            try
            {
                List<PaperRule> Prl = new List<PaperRule>();
                PaperQuestionTypeName pqtn;
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在生成试卷...");
                //保存试卷
                SQL.CreateCommand("CreatePaper");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.Empty);
                SQL.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                SQL.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                SQL.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, "");

                QuestionSql.CustomConnecionString = m_QuestionDataBaseConnectionString;
                QuestionSql.CreateCommand("QuestionListToPaperM_Get");
                QuestionSql.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                QuestionSql.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                QuestionSql.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mID);
                // uName is passed as VarChar; like mID it is set once and does not change between
                // groups.
                QuestionSql.AddParameter("@UserName", SqlDbType.VarChar, ParameterDirection.Input, uName);

                //创建试卷规则数组
                BuidlerPaperRule(ref pp.PaperRule, out Prl, out pqtn);

                //获取题库连接
                if (Prl.Count > 0)
                {
                    for (int i = 1; i <= PaperCount; i++)
                    {
                        //生成组卷试卷节点数据
                        XmlDocument PDXml = new XmlDocument();
                        PDXml.LoadXml("<Paper></Paper>");
                        ///表示未被读取
                        for (int r = 0; r < Prl.Count; r++)
                        {
                            // Flags are reset per paper so every rule is drawn again for each
                            // copy.
                            PaperRule PItem = Prl[r];
                            PItem.MakePaperUse = false;
                            Prl[r] = PItem;
                        }
                        //创建组卷数组
                        List<PaperRule> pList;
                        for (int r = 0; r < Prl.Count; r++)
                        {
                            PaperRule singlePR = Prl[r];
                            if (!singlePR.MakePaperUse)//必须是玩版本的且没有数组过的
                            {
                                //获取题目节点
                                pList = Prl.FindAll((PaperRule x) =>
                                {
                                    return x.qgType == singlePR.qgType
                                        && x.qType == singlePR.qType
                                        && x.cqgType == singlePR.cqgType
                                        && x.MakePaperUse == false;
                                });
                                if (pList != null)
                                {
                                    QuestionSql.EditParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qType);
                                    if (singlePR.qgType == Question.QuestionGroupType.QGT_CUSTOM)
                                        QuestionSql.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.cqgType);
                                    else
                                        QuestionSql.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qgType);
                                    // One fetch per rule group; rows are removed from this table
                                    // as questions are picked.
                                    DataTable QustionListDT = QuestionSql.ExecuteCommandDataTable();
                                    //  //根据试卷规则记录循环 取题信息
                                    foreach (PaperRule idr in pList)
                                    {
                                        PaperRule chu = Prl[Prl.IndexOf(idr)];
                                        chu.MakePaperUse = true;
                                        Prl[Prl.IndexOf(idr)] = chu;
                                        #region búç1
                                        //筛选出符合要求的题目
                                        string filter = "";
                                        filter = "DIFFICULTYCOEFFICIENT=" + idr.qDiff.ToString();
                                        filter = filter + " AND BLOOMMAIN=" + idr.BloomMain.ToString();
                                        filter = filter + " AND BLOOMCLASS=" + idr.BloomSub.ToString();
                                        filter = filter + " AND CONTENTTYPE=" + ((short)idr.qct).ToString();
                                        if (!idr.ClassID.Equals(new Guid(NullClassIDValue)))
                                        {
                                            filter = filter + " AND CID='" + idr.ClassID.ToString() + "'";
                                        }
                                        DataRow[] drts = QustionListDT.Select(filter);
                                        // A group member whose filter matches fewer rows than its
                                        // qCount aborts generation.
                                        if (drts.Length < idr.qCount)
                                        {
                                            throw new Exception("题库当中的试题数无法满足当前组卷规则");
                                        }
                                        //随机抽取符合难易规则的题
                                        for (int j = 0; j < idr.qCount; j++)
                                        {
                                            //更新题目使用记录
                                            QuestionSql.ExecuteTSql("UPDATE QUESTIONCONTENT SET USECOUNT=USECOUNT+1 WHERE QID='" + drts[j]["QID"].ToString() + "'");
                                            XmlNode qNode = PDXml.CreateNode(XmlNodeType.Element, "q", null);
                                            XmlAttribute qIDa = PDXml.CreateAttribute("qID");
                                            qIDa.Value = drts[j]["QID"].ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("prName");
                                            qIDa.Value = idr.prName;
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("Diff");
                                            qIDa.Value = idr.qDiff.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("bloomMain");
                                            qIDa.Value = idr.BloomMain.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("bloomClass");
                                            qIDa.Value = idr.BloomSub.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("CID");
                                            qIDa.Value = idr.ClassID.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("typecode");
                                            qIDa.Value = idr.qType.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("typegroup");
                                            qIDa.Value = idr.qgType.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("typecgroup");
                                            qIDa.Value = idr.cqgType.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("score");
                                            qIDa.Value = idr.qScore.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            qIDa = PDXml.CreateAttribute("contenttype");
                                            qIDa.Value = idr.qct.ToString();
                                            qNode.Attributes.Append(qIDa);
                                            PDXml.SelectSingleNode("Paper").AppendChild(qNode);
                                            //将取完的题记录剔除数据集
                                            QustionListDT.Rows.Remove(drts[j]);
                                        }
                                        #endregion
                                    }
                                }
                            }
                        }
                        //将试卷保存
                        SQL.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.NewGuid());
                        SQL.EditParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, PDXml.InnerXml);
                        SQL.ExecuteCommand();
                    }
                }
                else
                {
                    throw new Exception("没有在组卷规则中找到试题搜索条件信息");
                }
                Prl = null;
            }
            catch
            {
                throw;
            }
            finally
            {
                QuestionSql.Close();
                SQL.Close();
                SQL.CloseProcessUI();
            }
        }



        /// <summary>
        /// 生成单张试卷
        /// </summary>
        public void CreateSignalPaper(PaperInfo pInfo)
        {
            // Saves existing paper content through CreateCopyPaper under a new GUID, carrying over
            // the caller's rule ID, lock state, AB mark, sequence and name.
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在复制试卷...");
                //保存试卷
                SQL.CreateCommand("CreateCopyPaper");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.NewGuid());
                SQL.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pInfo.SolutionID);
                SQL.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pInfo.RuleID);
                SQL.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, pInfo.paperData);
                SQL.AddParameter("@Locked", SqlDbType.Bit, ParameterDirection.Input, pInfo.locked);
                SQL.AddParameter("@ABPaper", SqlDbType.VarChar, ParameterDirection.Input, pInfo.ABPaper);
                SQL.AddParameter("@Sequence", SqlDbType.VarChar, ParameterDirection.Input, pInfo.Sequence);
                SQL.AddParameter("@PaperName", SqlDbType.VarChar, ParameterDirection.Input, pInfo.PaperName);
                SQL.ExecuteCommand();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.Close();
                SQL.CloseProcessUI();
            }
        }

        /// <summary>
        /// 保存单张试卷
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="RuleID"></param>
        /// <param name="paperdata"></param>
        public void CreateSignalPaper(Guid solutionID, Guid RuleID, string paperdata)
        {

            // Stores caller-supplied paper XML as a new paper through the same CreatePaper
            // procedure the generators use, with a fresh GUID as its ID.
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("保存试卷...");
                //保存试卷
                SQL.CreateCommand("CreatePaper");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.NewGuid());
                SQL.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                SQL.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, RuleID);
                SQL.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, paperdata);
                SQL.ExecuteCommand();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.Close();
                SQL.CloseProcessUI();
            }
        }


        /// <summary>
        /// Turns a comma-separated ID list into GUIDs. Pieces are trimmed of whitespace and
        /// surrounding quotes, empty pieces are dropped, and text that is not a GUID makes new Guid
        /// throw FormatException. Example: 'X', "Y", with X and Y as GUID texts gives two GUIDs;
        /// the trailing comma leaves an empty piece that is skipped.
        /// </summary>
        private static List<Guid> ParseIDList(string idList)
        {
            List<Guid> ids = new List<Guid>();
            foreach (string part in idList.Split(','))
            {
                // Trim with characters strips every leading and trailing single or double quote,
                // and the outer Trim then removes spaces that stood inside the quotes.
                string item = part.Trim().Trim('\'', '"').Trim();
                if (item.Length > 0)
                    ids.Add(new Guid(item));
            }
            return ids;
        }

        private static string BuildIDPlaceholders(int count)
        {
            string[] names = new string[count];
            for (int i = 0; i < count; i++)
                names[i] = "@listID" + i.ToString();
            return string.Join(",", names);
        }

        private static void AddIDParameters(SqlData sql, List<Guid> ids)
        {
            for (int i = 0; i < ids.Count; i++)
                sql.AddParameter("@listID" + i.ToString(), SqlDbType.UniqueIdentifier, ParameterDirection.Input, ids[i]);
        }

        /// <summary>
        /// Appends the items to the instance-level ParentList in order, leaving SonList unchanged.
        /// </summary>
        private void listAddList(List<string> SonList)
        {
            foreach (string a in SonList)
            {
                ParentList.Add(a);
            }
        }
        private void listRandom(ref List<string> ls)
        {

            // Seeding from a new GUID's hash rather than the default seed gives separate calls
            // different sequences even when they run in quick succession.
            Random random = new Random(Guid.NewGuid().GetHashCode());
            int ranValue = 0;
            string tempValue = "";
            for (int i = 0; i < ls.Count; i++)
            {
                // Each position i is swapped with a position drawn from the whole list, 0 to Count
                // - 1. Example: with three items, drawing 2 at i = 0 swaps the first and last;
                // drawing i itself leaves the item in place. Lists of zero or one item come back
                // unchanged.
                ranValue = random.Next(0, ls.Count);
                if (ranValue != i)
                {
                    tempValue = ls[i];
                    ls[i] = ls[ranValue];
                    ls[ranValue] = tempValue;
                }
            }
        }


        /// <summary>
        /// 生成随机排序试卷
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="pp"></param>
        /// <param name="PaperCount"></param>
        public void CreateRandomSortPaper(Guid solutionID, PaperPolicy pp, Guid PaperID, int PaperCount)
        {
            // The source paper is read through a separate instance on the information database;
            // GetPaper(Guid, out) throws when the paper ID is not found, before any SqlData for
            // saving is created.
            Paper P = new Paper(m_InfoDataBaseConnectionString);
            string paperData = "";
            P.GetPaper(PaperID, out paperData);

            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在重组试卷...");
                //保存试卷
                SQL.CreateCommand("CreatePaper");
                // As in CreatePaper, @ID and @PaperData are placeholders replaced per copy; the
                // new copies take pp.ID as their rule ID.
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.Empty);
                SQL.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                SQL.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                SQL.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, "");

                for (int i = 1; i <= PaperCount; i++)
                {
                    // ParentList is cleared for each copy; otherwise questions of earlier copies
                    // would be written again into this one.
                    ParentList.Clear();
                    XmlDocument xdoc = new XmlDocument();
                    // Each copy reparses the source text, so every copy starts from the original
                    // question order rather than the previous shuffle.
                    xdoc.XmlResolver = null;
                    xdoc.LoadXml(paperData);
                    XmlNode node = xdoc.SelectSingleNode("Paper");

                    List<string> cl = new List<string>();
                    foreach (XmlNode son in node.ChildNodes)
                    {
                        // Questions are kept as OuterXml strings so they can be shuffled as plain
                        // items and reparsed one at a time.
                        cl.Add(son.OuterXml);
                    }
                    //按题型分组排序
                    List<string> clTemp = new List<string>();
                    string typecode = "";
                    XmlDocument tempdoc = new XmlDocument();
                    foreach (string clt in cl)
                    {
                        tempdoc.LoadXml(clt);
                        // Each child must be a q element with a typecode attribute, as the
                        // generators write it; anything else makes the lookup null and throws.
                        string tc = tempdoc.SelectSingleNode("q").Attributes["typecode"].Value;
                        // The first question opens the first run.
                        if (typecode == "")
                            typecode = tc;
                        if (tc.Equals(typecode))//相同则增加进数组
                        {
                            clTemp.Add(clt);
                        }
                        else
                        {
                            // A change of typecode closes the current run: it is shuffled,
                            // appended to ParentList, and a new run starts with this question.
                            // Only neighbours are grouped, so typecodes A, A, B, A form runs [A,
                            // A], [B] and [A], each shuffled on its own and kept in that order.
                            listRandom(ref clTemp);
                            listAddList(clTemp);
                            clTemp.Clear();
                            clTemp.Add(clt);
                            typecode = tc;
                        }
                    }
                    // The last run is flushed after the loop; without this its questions would be
                    // missing from the copy.
                    listRandom(ref clTemp);
                    listAddList(clTemp);


                    //生成新试卷
                    XmlDocument cld = new XmlDocument();
                    XmlDocument PDXml = new XmlDocument();
                    PDXml.LoadXml("<Paper></Paper>");
                    // ParentList now holds the questions with runs in their original order and
                    // members shuffled within each run.
                    foreach (string clt in ParentList)
                    {
                        // cld is reused: each LoadXml replaces its content, and FirstChild is the
                        // single q element. ImportNode copies that node into PDXml, because a node
                        // owned by another document cannot be appended directly.
                        cld.LoadXml(clt);
                        //创建当前试卷内容节点
                        XmlNode pNode = cld.FirstChild;
                        //添加进试卷
                        PDXml.SelectSingleNode("Paper").AppendChild(PDXml.ImportNode(pNode, true));
                    }
                    // A new GUID per copy stores each reordering as its own paper row.
                    SQL.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, System.Guid.NewGuid());
                    SQL.EditParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, PDXml.InnerXml);
                    SQL.ExecuteCommand();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.Close();
                SQL.CloseProcessUI();
            }
        }

        /// <summary>
        /// 获取组卷方案信息
        /// </summary>
        /// <param name="SolutionID"></param>
        /// <param name="pp"></param>
        /// <param name="dt"></param>
        public void GetSolutionPaperInfo(Guid SolutionID, ref PaperPolicy pp, ref DataTable dt)
        {
            // Reads the rule policy of a solution and, when one exists, the list of papers built
            // from it; without a policy dt ends up null and pp is left untouched.
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI();
                SQL.CreateCommand("FindSolutionPaperRule");
                SQL.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                using (SqlDataReader sdr = SQL.ExecuteCommandSqlDataReader())
                {
                    // Only the first row is read: column 0 is the policy ID and column 1 its rule
                    // XML.
                    if (sdr.Read())
                    {
                        pp.ID = sdr.GetGuid(0);
                        pp.PaperRule = sdr.GetString(1);
                    }
                    dt = null;
                    // HasRows still reports whether the result had rows after the row has been
                    // read, so it tells whether pp was filled.
                    if (sdr.HasRows)
                    {
                        // The reader is closed before a new command is created on the same
                        // SqlData; the procedure then returns the papers for pp.ID with
                        // @GetPaperData set to 0.
                        sdr.Close();
                        SQL.CreateCommand("GetAllPaperFromPaperID");
                        SQL.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                        SQL.AddParameter("@GetPaperData", SqlDbType.Bit, ParameterDirection.Input, 0);
                        dt = SQL.ExecuteCommandDataTable();
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }

        /// <summary>
        /// 新获取方案中试卷列表
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="pel"></param>
        public void GetPaperEntityList(Guid solutionID, ref List<PaperEntity> pel)
        {
            // pel is replaced with a new list, so anything the caller passed in is dropped.
            pel = new List<PaperEntity>();
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.CreateCommandText("SELECT ID,solutionID,ruleID,PaperNum,PaperData,CreateTime,Locked,useCount,ABPaper,Sequence,PaperName FROM PAPER WHERE SolutionID=@solutionID;");
                SQL.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                SqlDataReader sdr = SQL.ExecuteCommandSqlDataReader();
                PaperEntity pe;
                pe = new PaperEntity();
                while (sdr.Read())
                {
                    pe = new PaperEntity();
                    // Values go through ToString and are parsed back; a NULL column becomes an
                    // empty string and makes the Guid, number, date or bool parse throw, so these
                    // columns must be filled. Locked comes back as True or False, which bool.Parse
                    // accepts, and CreateTime is parsed under the current culture.
                    pe.ID = new Guid(sdr["ID"].ToString().ToUpper());
                    pe.SolutionID = new Guid(sdr["solutionID"].ToString().ToUpper());
                    pe.RuleID = new Guid(sdr["ruleID"].ToString().ToUpper());
                    pe.PaperNum = long.Parse(sdr["PaperNum"].ToString());
                    pe.PaperData = sdr["PaperData"].ToString();
                    pe.CreateTime = DateTime.Parse(sdr["CreateTime"].ToString());
                    pe.Locked = bool.Parse(sdr["Locked"].ToString());
                    pe.useCount = long.Parse((sdr["useCount"].ToString()));
                    pe.ABPaper = sdr["ABPaper"].ToString();
                    pe.Sequence = sdr["Sequence"].ToString();
                    pe.PaperName = sdr["PaperName"].ToString();
                    pel.Add(pe);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.Close();
            }
        }

        /// <summary>
        /// 获取组卷方案信息
        /// </summary>
        /// <param name="SolutionID">组卷方案ID</param>
        /// <param name="pp">组卷方案规则返回信息</param>
        /// <param name="paperdt">组卷方案试卷列表返回信息</param>
        public void GetSolutionPaperList(Guid SolutionID, ref PaperPolicy pp, ref DataTable paperdt)
        {
            SqlData SQL = new SqlData();
            // paperdt is set to null up front, so after a failure the caller's reference holds
            // null rather than an earlier table.
            paperdt = null;
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI();
                SQL.CreateCommand("FindSolutionPaperRule");
                SQL.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                using (SqlDataReader sdr = SQL.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        pp.ID = sdr.GetGuid(0);
                        pp.PaperRule = sdr.GetString(1);
                    }
                }
                // Unlike GetSolutionPaperInfo, the paper list is fetched by solution ID whether or
                // not a policy row was found; pp keeps its earlier values when none was.
                SQL.CreateCommand("GetAllPaperOnSolution");
                SQL.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                paperdt = SQL.ExecuteCommandDataTable();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        /// <summary>
        /// 重载从试卷列表获取试卷数据
        /// </summary>
        public void GetSolutionPaper(Guid SolutionID, ref PaperPolicy pp, ref DataTable dt)
        {
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI();
                // The solution GUID is formatted into the query text, and rows come back ordered
                // by PaperNum ascending with their lock, AB, sequence and name columns.
                string sqlstr = string.Format("SELECT PaperData,Locked,ABPaper,Sequence,PaperName FROM PAPER WHERE SolutionID= '{0}' ORDER BY PAPERNUM ASC", SolutionID);
                dt = SQL.ExecuteTSqlDataTable(sqlstr);
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        /// <summary>
        /// 得到指定方案下的试卷数据集
        /// </summary>
        /// <param name="SolutionID"></param>
        /// <param name="pp"></param>
        /// <param name="dt"></param>
        public void GetSolutionTJPaperData(Guid SolutionID, ref PaperPolicy pp, ref DataTable dt)
        {
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI();
                // Same query as GetSolutionPaper but returning only the PaperData column.
                string sqlstr = string.Format("SELECT PaperData FROM PAPER WHERE SolutionID= '{0}' ORDER BY PAPERNUM ASC", SolutionID);
                dt = SQL.ExecuteTSqlDataTable(sqlstr);
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        /// <summary>
        /// 随机获取试卷
        /// </summary>
        public void GetRandomPaper(Guid solutionID, bool IsOdd, out long paperNum, out string paperData, string Sequence)
        {
            SqlData sqlData = new SqlData();
            paperNum = 0;
            paperData = "";
            try
            {
                sqlData.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // The GetRandomPaper procedure chooses the paper for the solution and sequence;
                // only the first returned row is used, with column 0 taken as PaperNum and column
                // 1 as the XML.
                sqlData.CreateCommand("GetRandomPaper");
                sqlData.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@sequence", SqlDbType.NVarChar, ParameterDirection.Input, Sequence);
                using (DataTable tmpDT = sqlData.ExecuteCommandDataTable())
                {
                    if (tmpDT.Rows.Count > 0)
                    {
                        object[] tmpobj = tmpDT.Rows[0].ItemArray;
                        // Convert.ToInt32 throws OverflowException for a PaperNum beyond the int
                        // range, even though paperNum is a long.
                        paperNum = System.Convert.ToInt32(tmpobj[0]);
                        paperData = System.Convert.ToString(tmpobj[1]);
                        //更新试卷使用计数
                        string upSql = "UPDATE PAPER SET USECOUNT=USECOUNT+1 WHERE PAPERNUM=" + paperNum.ToString();
                        // The chosen paper's USECOUNT is raised by PaperNum; with no row returned,
                        // paperNum stays 0, paperData stays empty and nothing is updated.
                        sqlData.ExecuteTSql(upSql);
                        tmpobj = null;
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// 根据学号顺序获取
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="StuNumber"></param>
        /// <param name="paperNum"></param>
        /// <param name="paperData"></param>
        public void GetStuNumSortPaper(Guid solutionID, string StuNumber, out long paperNum, out string paperData)
        {
            SqlData sqlData = new SqlData();
            paperNum = 0;
            paperData = "";
            try
            {
                sqlData.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // Students of the solution are ranked 1, 2, 3 by StudentNumber ascending; the rank
                // then selects a paper.
                string sqlStr = string.Format("SELECT StudentNumber,ROW_NUMBER() OVER (ORDER BY StudentNumber ASC) AS Sort FROM Session where ExamSolution = '{0}'", solutionID);
                using (DataTable dt = sqlData.ExecuteTSqlDataTable(sqlStr))
                {
                    string filter = string.Format("StudentNumber = '{0}'", StuNumber);
                    // Throws IndexOutOfRangeException when StuNumber is not among the solution's
                    // students, because Select then returns an empty array.
                    int sort = System.Convert.ToInt32(dt.Select(filter)[0]["Sort"].ToString());
                    // Unlocked papers of the solution are ranked by PaperNum ascending in the same
                    // way.
                    string sqlStr1 = string.Format("SELECT ROW_NUMBER() OVER (ORDER BY PaperNum ASC) AS Sort, PaperNum, PaperData FROM Paper WHERE SolutionID = '{0}' AND LOCKED = 0", solutionID);
                    using (DataTable dt1 = sqlData.ExecuteTSqlDataTable(sqlStr1))
                    {
                        // Ranks wrap around the paper count, with a remainder of 0 mapped to the
                        // last paper, so student ranks cycle through 1..count. Example: five
                        // papers, rank 7 gives 7 % 5 = 2 and paper rank 2; rank 10 gives 0, mapped
                        // to 5. With no unlocked papers the modulo divides by zero and throws.
                        int ranSort = sort % dt1.Rows.Count;
                        if (ranSort == 0)
                            ranSort = dt1.Rows.Count;
                        filter = string.Format("Sort = {0}", ranSort);
                        DataRow[] dr = dt1.Select(filter);
                        paperNum = System.Convert.ToInt32(dr[0]["PaperNum"]);
                        paperData = dr[0]["PaperData"].ToString();
                        string upSql = "UPDATE PAPER SET USECOUNT=USECOUNT+1 WHERE PAPERNUM=" + paperNum.ToString();
                        sqlData.ExecuteTSql(upSql);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取考场抽卷名册
        /// </summary>
        public void GetPaperList(Guid solutionID, ref DataTable dt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // Returns ID and PaperNum of unlocked papers; locked ones are left out of this
                // list.
                string sqlStr = string.Format("SELECT ID,PaperNum FROM Paper WHERE SolutionID = '{0}' AND LOCKED = 0", solutionID);
                dt = sqlData.ExecuteTSqlDataTable(sqlStr);
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// 获取考场试卷数据
        /// </summary>
        public void GetPaperDataList(Guid solutionID, ref List<string> paperDict)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // Appends PaperData of locked and unlocked papers alike to the caller's list,
                // which must already exist; earlier entries stay.
                string sqlStr = string.Format("SELECT PaperData FROM Paper WHERE SolutionID = '{0}'", solutionID);
                foreach (DataRow dr in sqlData.ExecuteTSqlDataTable(sqlStr).Rows)
                {
                    paperDict.Add(dr["PaperData"].ToString());
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// 获取试卷序号
        /// </summary>
        public void GetSequenceABPaper(string sequence, string paperAB, out long paperNum)
        {
            SqlData sqlData = new SqlData();
            paperNum = 0;
            try
            {
                sqlData.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // The GetSequenceABPaperNum procedure maps a sequence and AB mark to a paper
                // number; the first row's PAPERNUM is returned, or 0 when there is no row.
                sqlData.CreateCommand("GetSequenceABPaperNum");
                sqlData.AddParameter("@sequence", SqlDbType.NVarChar, ParameterDirection.Input, sequence);
                sqlData.AddParameter("@abpaper", SqlDbType.NVarChar, ParameterDirection.Input, paperAB);
                using (DataTable tmpDT = sqlData.ExecuteCommandDataTable())
                {
                    if (tmpDT.Rows.Count > 0)
                    {
                        paperNum = long.Parse(tmpDT.Rows[0]["PAPERNUM"].ToString());
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }
        public void GetLocalSequenceABPaper(string sequence, string paperAB, out long paperNum)
        {
            // Local counterpart of GetSequenceABPaper: it needs an instance built with the SQLite
            // constructor and runs a parameterized query instead of a procedure.
            SQLiteData dbIst = new SQLiteData(this.m_LocalDBConString, this.m_LocalDBcode);
            paperNum = 0;
            try
            {
                string sqlstr = "SELECT PAPERNUM FROM PAPER WHERE [SEQUENCE]=@sequence AND ABPaper=@abpaper";
                dbIst.CreateCommandText(sqlstr);
                dbIst.AddParameter("@sequence", DbType.String, sequence);
                dbIst.AddParameter("@abpaper", DbType.String, paperAB);
                using (DataTable tmpDT = dbIst.ExecuteCommandDataTable())
                {
                    if (tmpDT.Rows.Count > 0)
                    {
                        paperNum = long.Parse(tmpDT.Rows[0]["PAPERNUM"].ToString());
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                dbIst.Close();
            }
        }
        /// <summary>
        /// 获取指定考场试卷
        /// </summary>
        public void GetPaper(Guid solutionID, long paperNum, out string paperData)
        {
            SqlData sqlData = new SqlData();
            paperData = "";
            try
            {
                sqlData.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // Fetches by solution and number, then raises USECOUNT; the update matches on
                // PaperNum alone, without the solution ID.
                sqlData.CreateCommand("GetPaper");
                sqlData.AddParameter("@Solution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, paperNum);
                using (DataTable tmpDT = sqlData.ExecuteCommandDataTable())
                {
                    if (tmpDT.Rows.Count > 0)
                    {
                        paperData = tmpDT.Rows[0]["PaperData"].ToString();
                        //更新试卷使用计数
                        string upSql = "UPDATE PAPER SET USECOUNT=USECOUNT+1 WHERE PAPERNUM=" + paperNum.ToString();
                        sqlData.ExecuteTSql(upSql);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// 获取指定考场试卷
        /// </summary>
        public void GetClientPaper(Guid solutionID, long paperNum, out string paperData)
        {
            SQLiteData sqlData = new SQLiteData(this.m_LocalDBConString, this.m_LocalDBcode);
            paperData = "";
            try
            {
                // SQLite version of GetPaper with the same outcome: empty paperData when nothing
                // matches, otherwise the XML and a USECOUNT increment.
                string sqlstr = "SELECT * FROM PAPER WHERE SOLUTIONID = @Solution AND PaperNum = @PaperNum";
                sqlData.CreateCommandText(sqlstr);
                sqlData.AddParameter("@Solution", DbType.Guid, solutionID);
                sqlData.AddParameter("@PaperNum", DbType.Int64, paperNum);
                using (DataTable tmpDT = sqlData.ExecuteCommandDataTable())
                {
                    if (tmpDT.Rows.Count > 0)
                    {
                        paperData = tmpDT.Rows[0]["PaperData"].ToString();
                        //更新试卷使用计数
                        string upSql = "UPDATE PAPER SET USECOUNT=USECOUNT+1 WHERE PAPERNUM=" + paperNum.ToString();
                        sqlData.ExecuteTSqlNonQuery(upSql);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// 获取随机试卷
        /// </summary>
        public void GetLocalRandomPaper(Guid solutionID, bool IsOdd, out long paperNum, out string paperData, string Sequence)
        {
            SQLiteData sqlData = new SQLiteData(this.m_LocalDBConString, this.m_LocalDBcode);
            paperNum = 0;
            paperData = "";
            try
            {
                string sqlstr = "";
                // The sequence condition is added only for a non-empty Sequence. Rows are ordered
                // by useCount and then random(), so the least-used unlocked paper wins and ties
                // are broken at random. Example: counts 0, 0 and 1 pick one of the two zeros;
                // after its increment the next call picks the other.
                if (String.IsNullOrEmpty(Sequence))
                {
                    sqlstr = "SELECT PaperNum, PaperData FROM Paper WHERE SolutionID =@solutionID AND LOCKED = 0 ORDER BY useCount,random();";
                }
                else
                {
                    sqlstr = "SELECT PaperNum, PaperData FROM Paper WHERE SolutionID =@solutionID AND LOCKED = 0 AND Sequence=@sequence ORDER BY useCount, random();";
                }
                sqlData.CreateCommandText(sqlstr);
                sqlData.AddParameter("@solutionID", DbType.Guid, solutionID);
                // @sequence is bound in both cases; the query without the sequence condition does
                // not refer to it.
                sqlData.AddParameter("@sequence", DbType.String, Sequence);
                using (DataTable tmpDT = sqlData.ExecuteCommandDataTable())
                {
                    if (tmpDT.Rows.Count > 0)
                    {
                        object[] tmpobj = tmpDT.Rows[0].ItemArray;
                        // As in GetRandomPaper, the first row gives PaperNum from column 0 and the
                        // XML from column 1, and the increment below matches on PaperNum.
                        paperNum = System.Convert.ToInt32(tmpobj[0]);
                        paperData = System.Convert.ToString(tmpobj[1]);
                        //更新试卷使用计数
                        string upSql = "UPDATE PAPER SET USECOUNT=USECOUNT+1 WHERE PAPERNUM=" + paperNum.ToString();
                        sqlData.ExecuteTSqlNonQuery(upSql);
                        tmpobj = null;
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }


        public void GetLocalStuNumSortPaper(Guid solutionID, string StuNumber, out long paperNum, out string paperData)
        {
            SQLiteData sqlData = new SQLiteData(this.m_LocalDBConString, this.m_LocalDBcode);
            paperNum = 0;
            paperData = "";
            try
            {
                // Same rank-and-wrap selection as GetStuNumSortPaper, run against the local
                // database: the student's rank among the solution's sessions, taken modulo the
                // number of unlocked papers with 0 mapped to the last, chooses the paper.
                string sqlStr = string.Format("SELECT StudentNumber,ROW_NUMBER() OVER (ORDER BY StudentNumber ASC) AS Sort FROM Session where ExamSolution = '{0}'", solutionID);
                using (DataTable dt = sqlData.ExecuteTSqlDataTable(sqlStr))
                {
                    string filter = string.Format("StudentNumber = '{0}'", StuNumber);
                    int sort = System.Convert.ToInt32(dt.Select(filter)[0]["Sort"].ToString());
                    string sqlStr1 = string.Format("SELECT ROW_NUMBER() OVER (ORDER BY PaperNum ASC) AS Sort, PaperNum, PaperData FROM Paper WHERE SolutionID = '{0}' AND LOCKED = 0", solutionID);
                    using (DataTable dt1 = sqlData.ExecuteTSqlDataTable(sqlStr1))
                    {
                        int ranSort = sort % dt1.Rows.Count;
                        if (ranSort == 0)
                            ranSort = dt1.Rows.Count;
                        filter = string.Format("Sort = {0}", ranSort);
                        DataRow[] dr = dt1.Select(filter);
                        paperNum = System.Convert.ToInt32(dr[0]["PaperNum"]);
                        paperData = dr[0]["PaperData"].ToString();
                        string upSql = "UPDATE PAPER SET USECOUNT=USECOUNT+1 WHERE PAPERNUM=" + paperNum.ToString();
                        sqlData.ExecuteTSqlNonQuery(upSql);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }
        /// <summary>
        /// 技术测试获取试卷
        /// </summary>
        public void HandleGetPaper(Guid solutionID, long paperNum, out string paperData)
        {
            SqlData sqlData = new SqlData();
            paperData = "";
            try
            {
                sqlData.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // Same lookup as GetPaper(solutionID, paperNum), but the paper's USECOUNT is left
                // unchanged.
                sqlData.CreateCommand("GetPaper");
                sqlData.AddParameter("@Solution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, paperNum);
                using (DataTable tmpDT = sqlData.ExecuteCommandDataTable())
                {
                    if (tmpDT.Rows.Count > 0)
                    {
                        paperData = tmpDT.Rows[0]["PaperData"].ToString();
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }


        /// <summary>
        /// 清除试卷使用次数
        /// </summary>
        /// <param name="paperIDs"></param>
        public void ClearPaperUseCount(string paperIDs)
        {
            SqlData SQL = new SqlData();
            SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
            // The progress window is opened before try, and finally closes it once the update has
            // run or failed.
            SQL.ShowProcessUI("正在将试卷使用次数归零...");
            try
            {
                //更新试卷使用计数
                List<Guid> ids = ParseIDList(paperIDs);
                // IDs are bound as parameters through numbered placeholders; ParseIDList throws on
                // text that is not a GUID, and an empty list produces IN().
                string upSql = "UPDATE PAPER SET USECOUNT=0 WHERE ID IN(" + BuildIDPlaceholders(ids.Count) + ")";
                SQL.CreateCommandText(upSql);
                AddIDParameters(SQL, ids);
                SQL.ExecuteCommand();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        /// <summary>
        /// 获取试卷编号及其内容
        /// </summary>
        /// <param name="paperIDDict"></param>
        /// <param name="PaperDataDict"></param>
        public void GetPaperNumAndData(Dictionary<int, Guid> paperIDDict, ref Dictionary<int, string> PaperDataDict)
        {
            // Builds a quoted, comma-separated list from the dictionary's GUID values for the IN
            // clause. Example: two IDs give 'g1','g2', after the trailing comma is cut off below.
            string paperIDs = "";
            foreach (KeyValuePair<int, System.Guid> KVP in paperIDDict)
            {
                paperIDs += "'" + KVP.Value.ToString() + "',";
            }
            // With an empty dictionary the string is empty and Substring(0, -1) throws
            // ArgumentOutOfRangeException before any query runs.
            paperIDs = paperIDs.Substring(0, paperIDs.Length - 1);
            string sqlstr = "SELECT [PaperNum],[PaperData] FROM [Paper] WHERE ID IN(" + paperIDs + ");";
            SqlData SQL = new SqlData();
            SQL.ShowProcessUI("正在导出试卷...");
            PaperDataDict = new Dictionary<int, string>();

            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                DataTable paperDT = SQL.ExecuteTSqlDataTable(sqlstr);
                for (int i = 0; i < paperDT.Rows.Count; i++)
                {
                    // The result is keyed by PaperNum as int, replacing whatever dictionary the
                    // caller passed; Int32.Parse throws beyond the int range, and two rows with
                    // the same PaperNum make Add throw.
                    int tmpPaperNum = Int32.Parse(paperDT.Rows[i]["PaperNum"].ToString());
                    string tmpStr = paperDT.Rows[i]["PaperData"].ToString();
                    PaperDataDict.Add(tmpPaperNum, tmpStr);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        /// <summary>
        /// 获取试卷
        /// </summary>
        /// <param name="paperID"></param>
        /// <param name="paperData"></param>
        public void GetPaper(Guid paperID, out string paperData)
        {
            SqlData sqlData = new SqlData();
            paperData = "";
            try
            {
                sqlData.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                sqlData.CreateCommand("GetPaper_ID");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, paperID);
                using (SqlDataReader sdr = sqlData.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {

                        paperData = sdr["PaperData"].ToString();
                    }
                    else
                    {
                        // Unlike the other getters, a missing paper is an error here rather than
                        // an empty result.
                        throw new Exception("没有找到试卷");
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlData.Close();
            }
        }


        /// <summary>
        /// 删除全部试卷
        /// </summary>
        public void DeleteAllPaper(Guid solutionID, Guid ruleID)
        {
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在清理所有试卷...");
                // The DeleteAllPaper procedure receives both the solution and the rule ID.
                SQL.CreateCommand("DeleteAllPaper");
                SQL.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                SQL.AddParameter("@ruleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ruleID);
                SQL.ExecuteCommand();
            }
            catch (Exception er)
            {
                throw er;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }

        /// <summary>
        /// 检查试卷是否可删
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="paperNum"></param>
        public bool CheckPaperStudentUse(Guid solutionID, long paperNum)
        {
            SqlData SQL = new SqlData();
            SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
            try
            {
                // Usage records live in a table named after the solution GUID in upper case. If
                // that table exists the rows for paperNum are counted; if not, the IF produces no
                // result set, the DataTable has no columns and the method returns false.
                string tempTableName = solutionID.ToString().ToUpper();
                string tmpSql = string.Format("IF EXISTS (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) SELECT COUNT(PaperNum) AS PCOUNT FROM [{0}] WHERE PaperNum ={1}", tempTableName, paperNum.ToString());
                using (DataTable tmpDT = SQL.ExecuteTSqlDataTable(tmpSql))
                {
                    if (tmpDT.Columns.Count > 0)
                    {
                        // True means at least one record uses the paper. Example: three rows with
                        // PaperNum 12 give PCOUNT 3 and true.
                        return (int.Parse(tmpDT.Rows[0]["PCOUNT"].ToString()) > 0);
                    }
                    else
                        return false;
                }
            }
            catch
            {
                // Any failure counts as in use, so an error keeps the paper from being reported as
                // free to delete.
                return true;
            }
            finally
            {
                SQL.Close();
            }
        }

        /// <summary>
        /// 删除指定的试卷
        /// </summary>
        public void DeletePaper(Guid solutionID, System.Windows.Forms.DataGridViewSelectedRowCollection Rows, ref string delLog, ref string papernumlist)
        {
            SqlData SQL = new SqlData();
            System.Text.StringBuilder sbd = new System.Text.StringBuilder();
            // delLog and papernumlist start empty on every call and are filled by the loop.
            delLog = "";
            papernumlist = "";
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在清理所选试卷...");
                //获取是否要记录学生考卷日志
                string tempTableName = solutionID.ToString().ToUpper();
                // When the solution's usage table exists, this lists papers whose PaperNum appears
                // in it, with ID and a count; selected papers found there are reported and skipped
                // below. Without that table the result has no columns and every selected row is
                // deleted.
                string tmpSql = string.Format("IF EXISTS (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) SELECT COUNT(PaperNum) AS PCOUNT,ID,PaperNum FROM Paper WHERE (PaperNum IN (SELECT PAPERNUM FROM [{0}])) GROUP BY ID,PaperNum", tempTableName);
                using (DataTable tmpDT = SQL.ExecuteTSqlDataTable(tmpSql))
                {
                    SQL.CreateCommand("DeletePaper");
                    SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                    // One DeletePaper command serves the whole selection; only @ID is edited per
                    // row.
                    foreach (System.Windows.Forms.DataGridViewRow dgvr in Rows)
                    {
                        if (tmpDT.Columns.Count > 0)
                        {
                            // The row's ID cell is cast to Guid, so a cell holding anything else
                            // throws InvalidCastException.
                            DataRow[] drs = tmpDT.Select("ID='" + ((System.Guid)dgvr.Cells["ID"].Value).ToString() + "'");
                            if (drs.Length > 0)
                            {
                                sbd.Append("\t试卷号 " + drs[0]["PaperNum"].ToString());
                                sbd.Append("，共有 " + drs[0]["PCOUNT"].ToString() + " 位学生正在使用");
                                sbd.Append("\r\n\r\n");
                                continue;
                            }
                        }
                        // Deleted paper numbers are each followed by |, so deleting 3 and 5 gives
                        // 3|5|; a null PaperNum cell adds only the separator.
                        papernumlist = papernumlist + dgvr.Cells["PaperNum"].Value?.ToString() + "|";
                        SQL.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, (System.Guid)dgvr.Cells["ID"].Value);
                        SQL.ExecuteCommand();
                    }
                }
                delLog = sbd.ToString();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }

        /// <summary>
        /// 更新新方案下的试卷内容
        /// </summary>
        public void UpdatePaperData(Guid ruleID, Guid PaperID, string paperData)
        {
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // The UpdatePaperData procedure receives the rule ID, paper ID and new XML
                // together.
                SQL.CreateCommand("UpdatePaperData");
                SQL.AddParameter("@ruleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ruleID);
                SQL.AddParameter("@paperID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, PaperID);
                SQL.AddParameter("@paperData", SqlDbType.Text, ParameterDirection.Input, paperData);
                SQL.ExecuteCommand();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        /// <summary>
        /// 更新试卷是否被锁定
        /// </summary>
        public void UpdatePaperLocked(System.Windows.Forms.DataGridViewSelectedRowCollection Rows, bool locked, ref string paperlist)
        {
            SqlData SQL = new SqlData();
            // paperlist collects the numbers of the selected rows, each followed by |, for example
            // 4|9| for two rows, in selection order.
            paperlist = "";
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在执行操作...");
                SQL.CreateCommand("UpdatePaperLocked");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                SQL.AddParameter("@Locked", SqlDbType.Bit, ParameterDirection.Input, locked);
                foreach (System.Windows.Forms.DataGridViewRow dgvr in Rows)
                {
                    paperlist = paperlist + dgvr.Cells["PaperNum"].Value?.ToString() + "|";
                    // Each selected row's ID cell is cast to Guid and the same prepared command
                    // runs once per row with the shared lock value.
                    SQL.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, (System.Guid)dgvr.Cells["ID"].Value);
                    SQL.ExecuteCommand();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        public void UpdatePaperLocked(Guid PaperID, bool locked)
        {
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在执行操作...");
                SQL.CreateCommand("UpdatePaperLocked");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, PaperID);
                SQL.AddParameter("@Locked", SqlDbType.Bit, ParameterDirection.Input, locked);
                SQL.ExecuteCommand();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        /// <summary>
        /// 设置指定场次
        /// </summary>
        public void SetPaperSequenceByID(System.Windows.Forms.DataGridViewSelectedRowCollection Rows, string sSequence)
        {

            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在执行操作...");
                // The same sequence text is applied to each selected row through one prepared
                // SetPaperSequence command.
                SQL.CreateCommand("SetPaperSequence");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                SQL.AddParameter("@Sequence", SqlDbType.NVarChar, ParameterDirection.Input, sSequence);
                foreach (System.Windows.Forms.DataGridViewRow dgvr in Rows)
                {
                    SQL.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, (System.Guid)dgvr.Cells["ID"].Value);
                    SQL.ExecuteCommand();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        public void SetPaperSequenceByID(Guid paperID, string sSequence)
        {
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在执行操作...");
                SQL.CreateCommand("SetPaperSequence");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, paperID);
                SQL.AddParameter("@Sequence", SqlDbType.NVarChar, ParameterDirection.Input, sSequence);
                SQL.ExecuteCommand();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }

        /// <summary>
        /// 设置指定AB卷
        /// </summary>
        public void SetPaperAB(System.Windows.Forms.DataGridViewSelectedRowCollection Rows, string ABPaper)
        {

            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在执行操作...");
                // Same per-row pattern as SetPaperSequenceByID, writing the AB mark through
                // SetPaperAB.
                SQL.CreateCommand("SetPaperAB");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                SQL.AddParameter("@ABPaper", SqlDbType.NVarChar, ParameterDirection.Input, ABPaper);
                foreach (System.Windows.Forms.DataGridViewRow dgvr in Rows)
                {
                    SQL.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, (System.Guid)dgvr.Cells["ID"].Value);
                    SQL.ExecuteCommand();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        public void SetPaperAB(Guid PaperID, string ABPaper)
        {
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                SQL.ShowProcessUI("正在执行操作...");
                SQL.CreateCommand("SetPaperAB");
                SQL.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, PaperID);
                SQL.AddParameter("@ABPaper", SqlDbType.NVarChar, ParameterDirection.Input, ABPaper);
                SQL.ExecuteCommand();
            }
            catch
            {
                throw;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }

        public void ImportPaper(Guid id, Guid ruleID, Guid solutionID, string paperData, bool Locked, long useCount, string abPaper, string sequence)
        {
            // Here the connection string goes into the SqlData constructor rather than
            // CustomConnecionString, and no progress window is shown; CreatePaperAllInfo receives
            // the caller's ID, lock state and use count as given.
            SqlData sql = new SqlData(this.m_InfoDataBaseConnectionString);
            try
            {
                sql.CreateCommand("CreatePaperAllInfo");
                sql.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, id);
                sql.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sql.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ruleID);
                sql.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, paperData);
                sql.AddParameter("@Locked", SqlDbType.Bit, ParameterDirection.Input, Locked);
                sql.AddParameter("@useCount", SqlDbType.BigInt, ParameterDirection.Input, useCount);
                sql.AddParameter("@ABPaper", SqlDbType.NVarChar, ParameterDirection.Input, abPaper);
                sql.AddParameter("@Sequence", SqlDbType.NVarChar, ParameterDirection.Input, sequence);
                sql.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sql.Close();
            }
        }
        public void FormatPaperColumnName(DataColumnCollection dtc)
        {
            foreach (DataColumn dtcItem in dtc)
            {
                // Column names are compared in upper case, so matching ignores case; columns not
                // listed keep their current caption. The PaperID column is captioned as the rule
                // ID.
                switch (dtcItem.ColumnName.ToUpper())
                {
                    case "ID": dtcItem.Caption = "ID"; break;
                    case "SOLUTIONID": dtcItem.Caption = "方案ID"; break;
                    case "PAPERID": dtcItem.Caption = "规则ID"; break;
                    case "PAPERNUM": dtcItem.Caption = "试卷号"; break;
                    case "PAPERDATA": dtcItem.Caption = "试卷内容"; break;
                    case "CREATETIME": dtcItem.Caption = "创建时间"; break;
                    case "LOCKED": dtcItem.Caption = "抽卷屏蔽"; break;
                    case "USECOUNT": dtcItem.Caption = "已用次数"; break;
                    case "SEQUENCE": dtcItem.Caption = "场次"; break;
                    case "ABPAPER": dtcItem.Caption = "场次AB卷"; break;
                    case "PAPERNAME": dtcItem.Caption = "名称"; break;
                }
            }
        }
        /// <summary>
        /// 获取总分
        /// </summary>
        public void GetPaperRuleSourceCount(Guid SolutionID, ref decimal source)
        {
            SqlData sql = new SqlData();
            string paperRule = "";
            // source starts at 0 and stays 0 when the solution has no policy or its rule text is
            // empty.
            source = 0;
            try
            {
                sql.CustomConnecionString = m_InfoDataBaseConnectionString;
                sql.CreateCommandText("SELECT PAPERRULE FROM PAPERPOLICY WHERE SOLUTIONID=@SolutionID");
                sql.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                using (SqlDataReader sdr = sql.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        paperRule = sdr["PAPERRULE"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sql.CloseProcessUI();
                sql.Close();
            }

            // The XML is parsed after the connection has been closed in finally.
            if (paperRule != "")
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(paperRule);
                XmlNodeList nodelist = xmlDoc.SelectSingleNode("PaperRule/RuleList").ChildNodes;
                foreach (XmlNode rule in nodelist)
                {
                    // Total score is the sum of qScore × qCount over RuleList children; unlike
                    // BuidlerPaperRule no child is skipped, so each must carry both attributes.
                    // Example: 10 questions at 2 points and 4 at 5 points give 20 + 20 = 40.
                    source += Convert.ToDecimal(rule.Attributes["qScore"].Value) * Convert.ToDecimal(rule.Attributes["qCount"].Value);
                }
            }
        }
        /// <summary>
        /// 更新试卷名称
        /// </summary>
        public void PaperNameSetting(string papername, string paperGuidList)
        {
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                // IDs are parsed and bound as numbered parameters; at least one is needed because
                // an empty list produces IN().
                List<Guid> ids = ParseIDList(paperGuidList);
                string sqlstr = string.Format("UPDATE Paper SET PaperName = @PaperName WHERE ID IN({0});", BuildIDPlaceholders(ids.Count));
                SQL.CreateCommandText(sqlstr);
                // A null name is stored as an empty string.
                SQL.AddParameter("@PaperName", SqlDbType.VarChar, ParameterDirection.Input, papername ?? "");
                AddIDParameters(SQL, ids);
                SQL.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }
        }
        /// <summary>
        /// 获取试卷编号列表
        /// </summary>
        public void GetPaperNumList(string qID, string paperGuidList, ref List<string> result)
        {
            SqlData SQL = new SqlData();
            try
            {
                SQL.CustomConnecionString = this.m_InfoDataBaseConnectionString;
                List<Guid> ids = ParseIDList(paperGuidList);
                // Keeps papers among the given IDs whose XML text contains qID anywhere, since
                // LIKE wraps it in % on both sides; an empty qID matches every listed paper, and
                // %, _ or [ inside qID act as LIKE patterns. Numbers come back in ascending order.
                string sqlstr = string.Format("SELECT PAPERNUM FROM PAPER WHERE ID IN({0}) AND PAPERDATA LIKE '%' + @qID + '%' ORDER BY PaperNum ASC;", BuildIDPlaceholders(ids.Count));
                SQL.CreateCommandText(sqlstr);
                SQL.AddParameter("@qID", SqlDbType.VarChar, ParameterDirection.Input, qID ?? "");
                AddIDParameters(SQL, ids);
                using (SqlDataReader sdr = SQL.ExecuteCommandSqlDataReader())
                {
                    while (sdr.Read())
                    {
                        // Results are appended to the caller's list, which must already exist.
                        result.Add(sdr["PAPERNUM"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SQL.CloseProcessUI();
                SQL.Close();
            }

        }
    }
}
