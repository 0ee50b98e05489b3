/*
 * Manages exam papers and the rules that generate them, using two SQL Server databases.
 * BuidlerPaperRuleXML serializes a rule list to XML and BuidlerPaperRule parses it back, so the
 * attribute names both use must agree. The CreatePaper methods parse a stored rule, query matching
 * questions per rule group from the question database, and save each paper as <Paper> XML of <q>
 * elements in the info database. Other methods copy or reshuffle papers, hand one out and raise
 * its USECOUNT, or lock, rename, sequence, import or delete papers. Each database method opens its
 * own SqlData and closes it in finally.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Reflection;
using Question;

namespace Solution
{
    /// <summary>
    /// 试卷类
    /// </summary>
    public class Paper
    {
        /// <summary>
        /// Connection string for the info database, which holds rules and papers; every database
        /// method in the class reads it.
        /// </summary>
        private string m_InfoDataBaseConnectionString;
        /// <summary>
        /// Connection string for the question database. Only the two-argument constructor sets it,
        /// and only CreatePaper, CreateFMPaper and CreateMPaper read it, so a Paper built with one
        /// argument leaves it null and those three cannot reach questions.
        /// </summary>
        private string m_QuestionDataBaseConnectionString;
        /// <summary>
        /// Scratch list filled by listAddList and read by CreateRandomSortPaper. It is cleared at
        /// the start of each copy, so it holds only the current copy's reordered question elements.
        /// </summary>
        private List<string> ParentList = new List<string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="InfoDataBaseConnectionString">信息库连接字符串</param>
        public Paper(string InfoDataBaseConnectionString)
        {
            // Enough for every method that only touches the info database; CreateRandomSortPaper
            // builds its helper Paper this way.
            m_InfoDataBaseConnectionString = InfoDataBaseConnectionString;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="InfoDataBaseConnectionString">信息库连接字符串</param>
        /// <param name="QuestionDataBaseConnectionString">题库连接字符串</param>
        public Paper(string InfoDataBaseConnectionString, string QuestionDataBaseConnectionString)
        {
            m_InfoDataBaseConnectionString = InfoDataBaseConnectionString;
            m_QuestionDataBaseConnectionString = QuestionDataBaseConnectionString;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~Paper()
        {
            m_InfoDataBaseConnectionString = "";
            m_QuestionDataBaseConnectionString = "";
        }

        /// <summary>
        /// 未指定分类时的分类ID值
        /// </summary>
        public static string NullClassIDValue
        {
            get
            {
                // Class ID that marks a rule with no class. The CreatePaper methods compare each
                // rule's ClassID with it, and on a match they leave the CID condition out of the
                // row filter, so questions of any class qualify.
                return "99999999-9999-9999-9999-999999999999";
            }
        }

        /// <summary>
        /// 将以逗号间隔的试卷ID串整理为SQL列表
        /// </summary>
        /// <param name="guidList">试卷ID串</param>
        /// <returns>SQL列表</returns>
        private static string BuildGuidInList(string guidList)
        {
            // Turns a comma-separated ID string into a quoted SQL IN list, keeping only the parts
            // that parse as GUIDs. Example: " '11111111-1111-1111-1111-111111111111', x
            // ,\"22222222-2222-2222-2222-222222222222\"" becomes
            // "'11111111-1111-1111-1111-111111111111','22222222-2222-2222-2222-222222222222'" and
            // the part x is dropped.
            List<string> items = new List<string>();
            if (!string.IsNullOrEmpty(guidList))
            {
                foreach (string part in guidList.Split(','))
                {
                    Guid g;
                    // Trimming happens twice: first whitespace, then any wrapping single quotes,
                    // double quotes or spaces, so both 'id' and "id" forms parse. A part that
                    // fails TryParse is skipped without raising an error.
                    if (Guid.TryParse(part.Trim().Trim('\'', '"', ' '), out g))
                    {
                        // Guid.ToString() always writes the lower-case hyphenated form, however
                        // the input was written, and the value is then wrapped in single quotes
                        // for SQL.
                        items.Add("'" + g.ToString() + "'");
                    }
                }
            }
            // Null input, empty input, or input with no valid GUIDs all give an empty string.
            return string.Join(",", items.ToArray());
        }

        #region 构建组卷规则XML串信息

        /// <summary>
        /// 构建组卷规则XML串信息
        /// </summary>
        /// <param name="prl">试题条件集合</param>
        /// <param name="pqtn">试卷试题类型适用范围信息</param>
        /// <returns>组卷规则XML</returns>        
        public string BuidlerPaperRuleXML(ref List<PaperRule> prl, ref PaperQuestionTypeName pqtn)
        {
            try
            {
                // Result shape: <PaperRule><TypeName .../><RuleList><qr_{guid}
                // .../>...</RuleList></PaperRule>. BuidlerPaperRule and GetPaperRuleSourceCount
                // read these element paths back.
                XmlDocument xd = new XmlDocument();
                xd.LoadXml("<PaperRule></PaperRule>");

                XmlNode xn;
                xn = xd.CreateNode(XmlNodeType.Element, "TypeName", null);
                // Each public field of pqtn becomes an attribute named after the field, with its
                // ToString() as the value. A null field value throws NullReferenceException, which
                // the catch rethrows.
                foreach (FieldInfo fi in pqtn.GetType().GetFields())
                {
                    XmlAttribute xa = xd.CreateAttribute(fi.Name);
                    xa.Value = fi.GetValue(pqtn).ToString();
                    xn.Attributes.Append(xa);
                }
                xd.SelectSingleNode("PaperRule").AppendChild(xn);

                xn = xd.CreateNode(XmlNodeType.Element, "RuleList", null);
                xd.SelectSingleNode("PaperRule").AppendChild(xn);

                foreach (PaperRule pr in prl)
                {
                    // A fresh GUID per rule goes into both the element name and an ID attribute.
                    // The qr_ prefix keeps the name a valid XML name even when the GUID starts
                    // with a digit. BuidlerPaperRule turns this unique name into prName, so no two
                    // parsed rules are equal.
                    Guid guid = Guid.NewGuid();
                    xn = xd.CreateNode(XmlNodeType.Element, "qr_" + guid.ToString(), "");
                    XmlAttribute xa = xd.CreateAttribute("ID");
                    xa.Value = guid.ToString();
                    xn.Attributes.Append(xa);

                    foreach (FieldInfo fi in pr.GetType().GetFields())
                    {
                        // prName is not written as an attribute because the reader rebuilds it
                        // from the element name. Enums are written by name and numbers by
                        // current-culture ToString, which is what the parser expects.
                        if (!fi.Name.Equals("prName"))
                        {
                            xa = xd.CreateAttribute(fi.Name);
                            xa.Value = fi.GetValue(pr).ToString();
                            xn.Attributes.Append(xa);
                        }
                    }
                    xd.SelectSingleNode("PaperRule/RuleList").AppendChild(xn);
                }
                // InnerXml holds the whole tree with no XML declaration, ready to store as
                // PaperRule text.
                return xd.InnerXml;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 分解组卷规则XML串信息

        /// <summary>
        /// 分解组卷规则XML串信息
        /// </summary>
        /// <param name="ruleXML">组卷规则XML串信息</param>
        /// <param name="prl">试题条件集合</param>
        /// <param name="pqtn">试卷试题类型适用范围信息</param>
        public void BuidlerPaperRule(ref string ruleXML, out List<PaperRule> prl, out PaperQuestionTypeName pqtn)
        {
            try
            {
                XmlDocument xd = new XmlDocument();
                // LoadXml throws XmlException on malformed text, and the catch passes it on.
                xd.LoadXml(ruleXML);

                pqtn = new PaperQuestionTypeName();
                // Each TypeName attribute is mapped to the public field with the same name. An
                // attribute with no such field makes GetField return null and SetValue throw.
                // Because the value is always passed as a string, every target field must be
                // string-typed.
                foreach (XmlAttribute xa in xd.SelectSingleNode("PaperRule/TypeName").Attributes)
                {
                    FieldInfo fi = pqtn.GetType().GetField(xa.Name);
                    // pqtn is boxed into o, the field is set on the box, and the box is unboxed
                    // back. This keeps the change if PaperQuestionTypeName is a value type;
                    // passing pqtn straight to SetValue would only change a temporary boxed copy.
                    object o = pqtn;
                    fi.SetValue(o, xa.Value);
                    pqtn = (PaperQuestionTypeName)o;
                }

                prl = new List<PaperRule>();
                // Only children of RuleList become rules, and any element named TypeName inside
                // RuleList is skipped.
                foreach (XmlNode xn in xd.SelectSingleNode("PaperRule/RuleList").ChildNodes)
                {
                    if (!xn.Name.Equals("TypeName"))
                    {
                        PaperRule pq = new PaperRule();
                        // prName takes the element name, such as qr_ followed by the GUID, not an
                        // attribute value.
                        pq.prName = xn.Name;
                        // These attributes are required: a missing one makes the indexer return
                        // null and .Value throw. int.Parse, float.Parse and Enum.Parse use the
                        // current culture and enum member names, matching what BuidlerPaperRuleXML
                        // wrote.
                        pq.BloomMain = int.Parse(xn.Attributes["BloomMain"].Value);
                        pq.BloomSub = int.Parse(xn.Attributes["BloomSub"].Value);
                        pq.ClassID = new Guid(xn.Attributes["ClassID"].Value);
                        pq.qCount = int.Parse(xn.Attributes["qCount"].Value);
                        pq.qDiff = float.Parse(xn.Attributes["qDiff"].Value);
                        pq.qgType = (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), xn.Attributes["qgType"].Value);
                        pq.qScore = float.Parse(xn.Attributes["qScore"].Value);
                        pq.qType = (QuestionType)Enum.Parse(typeof(QuestionType), xn.Attributes["qType"].Value);
                        // cqgType is read only when the element has more than 10 attributes, and
                        // qct only when it has more than 11; the ID attribute counts too. XML with
                        // fewer attributes leaves those fields at their default values.
                        if (xn.Attributes.Count > 10)
                        {
                            pq.cqgType = short.Parse(xn.Attributes["cqgType"].Value);
                        }
                        if (xn.Attributes.Count > 11)
                        {
                            pq.qct = (QuestionContentType)Enum.Parse(typeof(QuestionContentType), xn.Attributes["qct"].Value);
                        }
                        prl.Add(pq);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 创建试卷规则

        /// <summary>
        /// 创建试卷规则
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="pp">试卷规则</param>
        public void CreatePaperRule(Guid solutionID, ref PaperPolicy pp)
        {
            SqlData sqlData = new SqlData();
            try
            {
                // Inserts the rule through the CreatePaperPolicy procedure with IsStarted fixed to
                // true. pp.PaperRule is expected to be XML from BuidlerPaperRuleXML, and pp itself
                // is not changed.
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // CloseProcessUI in finally runs whether or not the command succeeds.
                sqlData.ShowProcessUI("存储组卷规则中...");
                sqlData.CreateCommand("CreatePaperPolicy");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                sqlData.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@PaperRule", SqlDbType.Text, ParameterDirection.Input, pp.PaperRule);
                sqlData.AddParameter("@IsStarted", SqlDbType.Bit, ParameterDirection.Input, true);
                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 更新试卷规则

        /// <summary>
        /// 更新试卷规则
        /// </summary>
        /// <param name="pp">试卷规则</param>
        public void UpdatePaperRule(ref PaperPolicy pp)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("存储组卷规则中...");
                // Works like CreatePaperRule but updates the row keyed by pp.ID through
                // UpdatePaperPolicy, with no solution ID; IsStarted is again sent as true.
                sqlData.CreateCommand("UpdatePaperPolicy");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                sqlData.AddParameter("@PaperRule", SqlDbType.Text, ParameterDirection.Input, pp.PaperRule);
                sqlData.AddParameter("@IsStarted", SqlDbType.Bit, ParameterDirection.Input, true);
                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 创建试卷

        /// <summary>
        /// 创建试卷
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="pp">组卷规则信息</param>
        /// <param name="PaperCount">试卷数</param>
        public void CreatePaper(Guid solutionID, PaperPolicy pp, int PaperCount)
        {
            // Two SqlData objects are open for the whole run. iData writes papers to the info
            // database, and qData reads and updates questions in the question database. Both are
            // closed in finally.
            SqlData iData = new SqlData();
            SqlData qData = new SqlData();
            try
            {
                List<PaperRule> prl = new List<PaperRule>();
                PaperQuestionTypeName pqtn = new PaperQuestionTypeName();

                iData.CustomConnecionString = m_InfoDataBaseConnectionString;
                iData.ShowProcessUI("正在生成试卷...");
                // The CreatePaper command is built once with placeholder values (Guid.Empty and
                // empty text). Only @ID and @PaperData are replaced before each paper is saved, so
                // every paper shares this solution ID and pp.ID.
                iData.CreateCommand("CreatePaper");
                iData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                iData.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                iData.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                iData.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, "");

                qData.CustomConnecionString = m_QuestionDataBaseConnectionString;
                qData.CreateCommand("QuestionListToPaper_GetAll");
                // @qType and @qGroup start at 0 and are overwritten for each rule group before
                // every query.
                qData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                qData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, 0);

                // The rules come from the stored XML, so pp.PaperRule must be in the format
                // BuidlerPaperRuleXML writes.
                BuidlerPaperRule(ref pp.PaperRule, out prl, out pqtn);
                // With no rules the method throws instead of writing empty papers.
                if (prl.Count > 0)
                {
                    // One pass per paper, so a PaperCount of 0 or less writes nothing. Each paper
                    // is saved as soon as it is built. A failure while building paper 3 therefore
                    // leaves papers 1 and 2 stored, with their question usage counts already
                    // raised.
                    for (int p = 1; p <= PaperCount; p++) //生成试卷数
                    {
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml("<Paper></Paper>");

                        // Clears MakePaperUse so every rule is processed again for this paper. The
                        // copy is written back into the list, which is what keeps the change when
                        // PaperRule is a value type.
                        for (int i = 0; i < prl.Count; i++)
                        {
                            PaperRule pr = prl[i];
                            pr.MakePaperUse = false;
                            prl[i] = pr;
                        }

                        PaperRule[] rulearry = null;
                        // Rules that share qgType, qType and cqgType form one group, served by one
                        // query. Example: rules A (type 1), B (type 2), C (type 1) in that order.
                        // At i=0, one query fetches type 1 and fills A then C. At i=1, a query
                        // fetches type 2 for B. At i=2, C is already used and skipped. The paper
                        // lists A's questions, then C's, then B's.
                        for (int i = 0; i < prl.Count; i++)
                        {
                            PaperRule singlePR = prl[i];
                            if (!singlePR.MakePaperUse)
                            {
                                // FindAll returns every still-unused rule that matches, the
                                // current one included, so rulearry always contains singlePR.
                                rulearry = prl.FindAll(delegate(PaperRule r)
                                 {
                                     return r.qgType == singlePR.qgType && r.qType == singlePR.qType && r.cqgType == singlePR.cqgType && !r.MakePaperUse;
                                 }).ToArray();

                                if (rulearry != null)
                                {
                                    qData.EditParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qType);
                                    // For compound-group rules, @qGroup is sent as cqgType; for
                                    // every other group it is the qgType value itself.
                                    if (singlePR.qgType == QuestionGroupType._CompoundType)
                                    {
                                        qData.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.cqgType);
                                    }
                                    else
                                    {
                                        qData.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qgType);
                                    }

                                    // A fresh table is fetched per group and per paper, so rows
                                    // removed below affect only this group; the next paper queries
                                    // again.
                                    DataTable dt = qData.ExecuteCommandDataTable();

                                    foreach (PaperRule rule in rulearry)
                                    {
                                        PaperRule pr = rule;
                                        // IndexOf finds this rule in prl by equality. Rules differ
                                        // at least in prName, so the match is the rule itself.
                                        // Flagging it stops the outer loop from grouping it again.
                                        PaperRule ppr = prl[prl.IndexOf(pr)];
                                        ppr.MakePaperUse = true;
                                        prl[prl.IndexOf(pr)] = ppr;
                                        string sortExpression = "";
                                        // Builds a DataTable.Select filter from the rule. With
                                        // qDiff 0.5, BloomMain 2, BloomSub 3 and qct 1 it reads
                                        // DIFFICULTYCOEFFICIENT=0.5 AND BLOOMMAIN=2 AND
                                        // BLOOMCLASS=3 AND CONTENTTYPE=1, plus AND CID='...' when
                                        // a class is set. qDiff is formatted with the current
                                        // culture.
                                        sortExpression = "DIFFICULTYCOEFFICIENT=" + pr.qDiff.ToString();
                                        sortExpression += " AND BLOOMMAIN=" + pr.BloomMain.ToString();
                                        sortExpression += " AND BLOOMCLASS=" + pr.BloomSub.ToString();
                                        sortExpression += " AND CONTENTTYPE=" + ((short)pr.qct).ToString();
                                        if (!pr.ClassID.Equals(new Guid(NullClassIDValue)))
                                        {
                                            sortExpression += " AND CID='" + pr.ClassID.ToString() + "'";
                                        }
                                        DataRow[] dra = dt.Select(sortExpression);

                                        // Too few matching questions aborts the whole call.
                                        // Question counts already raised and papers already saved
                                        // stay as they are.
                                        if (dra.Length < pr.qCount)
                                        {
                                            throw (new Exception("题库当中的试题数无法满足当前组卷规则"));
                                        }
                                        // Takes the first qCount matches in the order Select
                                        // returns them; nothing is shuffled here.
                                        for (int j = 0; j < pr.qCount; j++) //抽取试题
                                        {
                                            // The USECOUNT of each picked question in
                                            // QUESTIONCONTENT goes up by one at once, for every
                                            // question placed in every paper.
                                            qData.ExecuteTSql("UPDATE QUESTIONCONTENT SET USECOUNT=USECOUNT+1 WHERE QID='" + dra[j]["QID"].ToString()+"'");

                                            // Each question becomes a <q> element carrying the
                                            // question ID and a copy of the rule's settings.
                                            // CreateRandomSortPaper later groups these elements by
                                            // their typecode attribute.
                                            XmlNode xn = xd.CreateNode(XmlNodeType.Element, "q", null);
                                            XmlAttribute xa = xd.CreateAttribute("qID");
                                            xa.Value = dra[j]["QID"].ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("prName");
                                            xa.Value = pr.prName;
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("Diff");
                                            xa.Value = pr.qDiff.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("bloomMain");
                                            xa.Value = pr.BloomMain.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("bloomClass");
                                            xa.Value = pr.BloomSub.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("CID");
                                            xa.Value = pr.ClassID.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("typecode");
                                            xa.Value = pr.qType.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("typegroup");
                                            xa.Value = pr.qgType.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("typecgroup");
                                            xa.Value = pr.cqgType.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("score");
                                            xa.Value = pr.qScore.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("contenttype");
                                            xa.Value = pr.qct.ToString();
                                            xn.Attributes.Append(xa);
                                            xd.SelectSingleNode("Paper").AppendChild(xn);
                                            // Removing the row from dt stops later rules in the
                                            // same group from picking this question again. dra is
                                            // a separate array, so indexing it by j still works
                                            // after the removal.
                                            dt.Rows.Remove(dra[j]);
                                        }
                                    }
                                }
                            }
                        }
                        rulearry = null;
                        // Each paper gets a new GUID; @SolutionID and @RuleID keep the values
                        // bound before the loop.
                        iData.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.NewGuid());
                        iData.EditParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, xd.InnerXml);
                        iData.ExecuteCommand();
                    }
                }
                else
                {
                    throw (new Exception("没有在组卷规则中找到试题搜索条件信息"));
                }
                prl = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Both connections and the process UI are closed even when generation throws
                // partway through.
                qData.Close();
                iData.Close();
                iData.CloseProcessUI();
            }
        }

        /// <summary>
        /// 创建法医试卷
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="pp">组卷规则信息</param>
        /// <param name="PaperCount">试卷数</param>
        /// <param name="fID">法医ID</param>
        public void CreateFMPaper(Guid solutionID, PaperPolicy pp, int PaperCount, Guid fID)
        {
            // Uses the same generation steps as CreatePaper. Only the question query differs: the
            // QuestionListToPaperFM_Get procedure, with an extra @fID parameter.
            SqlData iData = new SqlData();
            SqlData qData = new SqlData();
            try
            {
                List<PaperRule> prl = new List<PaperRule>();
                PaperQuestionTypeName pqtn = new PaperQuestionTypeName();

                iData.CustomConnecionString = m_InfoDataBaseConnectionString;
                iData.ShowProcessUI("正在生成试卷...");
                iData.CreateCommand("CreatePaper");
                iData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                iData.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                iData.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                iData.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, "");

                qData.CustomConnecionString = m_QuestionDataBaseConnectionString;
                qData.CreateCommand("QuestionListToPaperFM_Get");
                qData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                qData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                // fID is bound once and sent unchanged with every group query in this call.
                qData.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);

                // The rule XML is parsed once and reused for every paper in the run.
                BuidlerPaperRule(ref pp.PaperRule, out prl, out pqtn);
                if (prl.Count > 0)
                {
                    for (int p = 1; p <= PaperCount; p++) //生成试卷数
                    {
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml("<Paper></Paper>");

                        // Usage flags are reset per paper, so each paper draws from all rules
                        // again.
                        for (int i = 0; i < prl.Count; i++)
                        {
                            PaperRule pr = prl[i];
                            pr.MakePaperUse = false;
                            prl[i] = pr;
                        }

                        PaperRule[] rulearry = null;
                        for (int i = 0; i < prl.Count; i++)
                        {
                            PaperRule singlePR = prl[i];
                            if (!singlePR.MakePaperUse)
                            {
                                rulearry = prl.FindAll(delegate(PaperRule r)
                                {
                                    return r.qgType == singlePR.qgType && r.qType == singlePR.qType && r.cqgType == singlePR.cqgType && !r.MakePaperUse;
                                }).ToArray();

                                if (rulearry != null)
                                {
                                    qData.EditParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qType);
                                    if (singlePR.qgType == QuestionGroupType._CompoundType)
                                    {
                                        qData.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.cqgType);
                                    }
                                    else
                                    {
                                        qData.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qgType);
                                    }

                                    // Each group's query returns the candidates for this fID, type
                                    // and group.
                                    DataTable dt = qData.ExecuteCommandDataTable();

                                    foreach (PaperRule rule in rulearry)
                                    {
                                        PaperRule pr = rule;
                                        PaperRule ppr = prl[prl.IndexOf(pr)];
                                        ppr.MakePaperUse = true;
                                        prl[prl.IndexOf(pr)] = ppr;
                                        string sortExpression = "";
                                        sortExpression = "DIFFICULTYCOEFFICIENT=" + pr.qDiff.ToString();
                                        sortExpression += " AND BLOOMMAIN=" + pr.BloomMain.ToString();
                                        sortExpression += " AND BLOOMCLASS=" + pr.BloomSub.ToString();
                                        sortExpression += " AND CONTENTTYPE=" + ((short)pr.qct).ToString();
                                        if (!pr.ClassID.Equals(new Guid(NullClassIDValue)))
                                        {
                                            sortExpression += " AND CID='" + pr.ClassID.ToString() + "'";
                                        }
                                        DataRow[] dra = dt.Select(sortExpression);

                                        // A shortfall throws in the middle of the run; papers
                                        // iData has already written remain.
                                        if (dra.Length < pr.qCount)
                                        {
                                            throw (new Exception("题库当中的试题数无法满足当前组卷规则"));
                                        }

                                        for (int j = 0; j < pr.qCount; j++) //抽取试题
                                        {
                                            qData.ExecuteTSql("UPDATE QUESTIONCONTENT SET USECOUNT=USECOUNT+1 WHERE QID='" + dra[j]["QID"].ToString() + "'");

                                            XmlNode xn = xd.CreateNode(XmlNodeType.Element, "q", null);
                                            XmlAttribute xa = xd.CreateAttribute("qID");
                                            xa.Value = dra[j]["QID"].ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("prName");
                                            xa.Value = pr.prName;
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("Diff");
                                            xa.Value = pr.qDiff.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("bloomMain");
                                            xa.Value = pr.BloomMain.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("bloomClass");
                                            xa.Value = pr.BloomSub.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("CID");
                                            xa.Value = pr.ClassID.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("typecode");
                                            xa.Value = pr.qType.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("typegroup");
                                            xa.Value = pr.qgType.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("typecgroup");
                                            xa.Value = pr.cqgType.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("score");
                                            xa.Value = pr.qScore.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("contenttype");
                                            xa.Value = pr.qct.ToString();
                                            xn.Attributes.Append(xa);
                                            xd.SelectSingleNode("Paper").AppendChild(xn);
                                            // The row is dropped so a later rule in this group
                                            // cannot draw the same question into this paper.
                                            dt.Rows.Remove(dra[j]);
                                        }
                                    }
                                }
                            }
                        }
                        rulearry = null;
                        iData.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.NewGuid());
                        iData.EditParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, xd.InnerXml);
                        // Saves this paper before the next one is built.
                        iData.ExecuteCommand();
                    }
                }
                else
                {
                    throw (new Exception("没有在组卷规则中找到试题搜索条件信息"));
                }
                prl = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                qData.Close();
                iData.Close();
                iData.CloseProcessUI();
            }
        }

        /// <summary>
        /// 创建医师试卷
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="pp">组卷规则信息</param>
        /// <param name="PaperCount">试卷数</param>
        /// <param name="mID">监考人</param>
        /// <param name="uName">创建人</param>
        public void CreateMPaper(Guid solutionID, PaperPolicy pp, int PaperCount, Guid mID, string uName)
        {
            // Uses the same generation steps as CreatePaper. It queries QuestionListToPaperM_Get,
            // with @mID and @UserName bound once for every group query.
            SqlData iData = new SqlData();
            SqlData qData = new SqlData();
            try
            {
                List<PaperRule> prl = new List<PaperRule>();
                PaperQuestionTypeName pqtn = new PaperQuestionTypeName();

                iData.CustomConnecionString = m_InfoDataBaseConnectionString;
                iData.ShowProcessUI("正在生成试卷...");
                iData.CreateCommand("CreatePaper");
                iData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                iData.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                iData.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                iData.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, "");

                qData.CustomConnecionString = m_QuestionDataBaseConnectionString;
                qData.CreateCommand("QuestionListToPaperM_Get");
                qData.AddParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                qData.AddParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, 0);
                qData.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mID);
                // uName is sent as VarChar on every group query.
                qData.AddParameter("@UserName", SqlDbType.VarChar, ParameterDirection.Input, uName);

                BuidlerPaperRule(ref pp.PaperRule, out prl, out pqtn);
                if (prl.Count > 0)
                {
                    for (int p = 1; p <= PaperCount; p++) //生成试卷数
                    {
                        XmlDocument xd = new XmlDocument();
                        xd.LoadXml("<Paper></Paper>");

                        for (int i = 0; i < prl.Count; i++)
                        {
                            PaperRule pr = prl[i];
                            pr.MakePaperUse = false;
                            prl[i] = pr;
                        }

                        PaperRule[] rulearry = null;
                        for (int i = 0; i < prl.Count; i++)
                        {
                            PaperRule singlePR = prl[i];
                            if (!singlePR.MakePaperUse)
                            {
                                rulearry = prl.FindAll(delegate(PaperRule r)
                                {
                                    return r.qgType == singlePR.qgType && r.qType == singlePR.qType && r.cqgType == singlePR.cqgType && !r.MakePaperUse;
                                }).ToArray();

                                if (rulearry != null)
                                {
                                    qData.EditParameter("@qType", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qType);
                                    if (singlePR.qgType == QuestionGroupType._CompoundType)
                                    {
                                        qData.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.cqgType);
                                    }
                                    else
                                    {
                                        qData.EditParameter("@qGroup", SqlDbType.SmallInt, ParameterDirection.Input, singlePR.qgType);
                                    }

                                    // Candidates for this group come back filtered by the
                                    // procedure with mID and uName as well as type and group.
                                    DataTable dt = qData.ExecuteCommandDataTable();

                                    foreach (PaperRule rule in rulearry)
                                    {
                                        PaperRule pr = rule;
                                        PaperRule ppr = prl[prl.IndexOf(pr)];
                                        ppr.MakePaperUse = true;
                                        prl[prl.IndexOf(pr)] = ppr;
                                        string sortExpression = "";
                                        sortExpression = "DIFFICULTYCOEFFICIENT=" + pr.qDiff.ToString();
                                        sortExpression += " AND BLOOMMAIN=" + pr.BloomMain.ToString();
                                        sortExpression += " AND BLOOMCLASS=" + pr.BloomSub.ToString();
                                        sortExpression += " AND CONTENTTYPE=" + ((short)pr.qct).ToString();
                                        if (!pr.ClassID.Equals(new Guid(NullClassIDValue)))
                                        {
                                            sortExpression += " AND CID='" + pr.ClassID.ToString() + "'";
                                        }
                                        DataRow[] dra = dt.Select(sortExpression);

                                        // A shortfall throws mid-run, as in the other two
                                        // generators.
                                        if (dra.Length < pr.qCount)
                                        {
                                            throw (new Exception("题库当中的试题数无法满足当前组卷规则"));
                                        }

                                        for (int j = 0; j < pr.qCount; j++) //抽取试题
                                        {
                                            qData.ExecuteTSql("UPDATE QUESTIONCONTENT SET USECOUNT=USECOUNT+1 WHERE QID='" + dra[j]["QID"].ToString() + "'");

                                            XmlNode xn = xd.CreateNode(XmlNodeType.Element, "q", null);
                                            XmlAttribute xa = xd.CreateAttribute("qID");
                                            xa.Value = dra[j]["QID"].ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("prName");
                                            xa.Value = pr.prName;
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("Diff");
                                            xa.Value = pr.qDiff.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("bloomMain");
                                            xa.Value = pr.BloomMain.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("bloomClass");
                                            xa.Value = pr.BloomSub.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("CID");
                                            xa.Value = pr.ClassID.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("typecode");
                                            xa.Value = pr.qType.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("typegroup");
                                            xa.Value = pr.qgType.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("typecgroup");
                                            xa.Value = pr.cqgType.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("score");
                                            xa.Value = pr.qScore.ToString();
                                            xn.Attributes.Append(xa);
                                            xa = xd.CreateAttribute("contenttype");
                                            xa.Value = pr.qct.ToString();
                                            xn.Attributes.Append(xa);
                                            xd.SelectSingleNode("Paper").AppendChild(xn);
                                            dt.Rows.Remove(dra[j]);
                                        }
                                    }
                                }
                            }
                        }
                        rulearry = null;
                        iData.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.NewGuid());
                        iData.EditParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, xd.InnerXml);
                        // Each finished paper is inserted under a new GUID.
                        iData.ExecuteCommand();
                    }
                }
                else
                {
                    throw (new Exception("没有在组卷规则中找到试题搜索条件信息"));
                }
                prl = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                qData.Close();
                iData.Close();
                iData.CloseProcessUI();
            }
        }
        #endregion

        #region 创建信度试卷(单卷)

        /// <summary>
        /// 创建信度试卷(单卷)
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="RuleID">试卷规则ID</param>
        /// <param name="paperdata">试卷内容</param>
        public void CreateSignalPaper(Guid solutionID, Guid RuleID, string paperdata)
        {
            // Stores paperdata as one new paper under a fresh GUID, with no rule parsing and no
            // question lookups; the XML is saved as given.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("正在复制试卷...");
                sqlData.CreateCommand("CreatePaper");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.NewGuid());
                sqlData.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, RuleID);
                sqlData.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, paperdata);
                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
                sqlData.CloseProcessUI();
            }
        }
        #endregion

        #region 生成同卷试卷

        /// <summary>
        /// 将子集的值添加到父集合中
        /// </summary>
        /// <param name="SonList">子集</param>
        private void listAddList(List<string> SonList)
        {
            // Items are appended in order, so ParentList keeps the runs in the order they are
            // flushed.
            foreach(string paperinfo in SonList)
            {
                ParentList.Add(paperinfo);
            }
        }

        /// <summary>
        /// 重排字符串集合
        /// </summary>
        /// <param name="ls">字符串集合</param>
        private void listRandom(ref List<string> ls)
        {
            // Seeding from a new GUID's hash gives each call its own sequence, even for calls in
            // the same clock tick, where a time-based seed could repeat.
            Random random = new Random(Guid.NewGuid().GetHashCode());
            int RandInt = 0;
            string tempStr = "";

            // Each position is swapped with a random position anywhere in the list, including
            // positions already visited. Lists of 0 or 1 items come back unchanged.
            for (int i = 0; i < ls.Count; i++)
            {
                RandInt = random.Next(0, ls.Count);
                if (RandInt != i)
                {
                    tempStr = ls[i];
                    ls[i] = ls[RandInt];
                    ls[RandInt] = tempStr;
                }
            }
        }

        /// <summary>
        /// 生成同卷试卷
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="pp">组卷规则信息</param>
        /// <param name="PaperID">试卷Guid</param>
        /// <param name="PaperCount">试卷数</param>
        public void CreateRandomSortPaper(Guid solutionID, PaperPolicy pp, Guid PaperID, int PaperCount)
        {
            // Loads the source paper through a helper instance that uses only the info database.
            // GetPaper throws when the ID has no paper, before this method's own SqlData is
            // created.
            Paper pc = new Paper(m_InfoDataBaseConnectionString);
            string paperData = "";
            pc.GetPaper(PaperID, out paperData);
            
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("正在重组试卷...");

                // Each copy is inserted with a new GUID under pp.ID; the source paper is left
                // unchanged.
                sqlData.CreateCommand("CreatePaper");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sqlData.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                sqlData.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, "");

                for (int p = 1; p <= PaperCount; p++) //生成试卷数
                {
                    //清空试卷内试题信息
                    ParentList.Clear();

                    // The source XML is parsed again for every copy, so each copy starts from the
                    // original order, not from the previous copy's order.
                    XmlDocument xd = new XmlDocument();
                    xd.LoadXml(paperData);

                    XmlNode rootNode = xd.SelectSingleNode("Paper");
                    List<string> paperList = new List<string>();
                    // Each child of <Paper> is kept as its OuterXml string. Every child must be a
                    // <q> element with a typecode attribute; otherwise SelectSingleNode returns
                    // null below and the attribute access throws.
                    foreach (XmlNode xnTemp in rootNode.ChildNodes)
                    {
                        paperList.Add(xnTemp.OuterXml);
                    }
                    List<string> QuestionList = new List<string>();
                    string typeItem = "";

                    // Splits the questions into runs of consecutive equal typecode and shuffles
                    // only within each run. Example: typecodes A,A,B,B,A give runs [A,A], [B,B],
                    // [A]. The two A runs are shuffled separately, and the run order stays A, B,
                    // A.
                    XmlDocument xdTemp = new XmlDocument();
                    foreach(string item in paperList)
                    {
                        xdTemp.LoadXml(item);
                        string question_item = xdTemp.SelectSingleNode("q").Attributes["typecode"].Value;

                        // An empty typeItem marks the first question, which opens the first run.
                        if (typeItem == "")
                        {
                            typeItem = question_item;
                        }
                        if(question_item.Equals(typeItem))
                        {
                            QuestionList.Add(item);
                        }
                        else
                        {
                            // A change of typecode closes the current run: it is shuffled,
                            // appended to ParentList, and a new run starts with this item.
                            listRandom(ref QuestionList);
                            listAddList(QuestionList);

                            QuestionList.Clear();
                            QuestionList.Add(item);
                            typeItem = question_item;
                        }
                    }
                    // Flushes the last run, which the loop never closes. For a paper with no
                    // children the list is empty and nothing is added.
                    listRandom(ref QuestionList);
                    listAddList(QuestionList);

                    //生成Xml串
                    XmlDocument xmltest = new XmlDocument();
                    // Rebuilds <Paper> from ParentList. ImportNode copies each node into xmldata,
                    // because AppendChild rejects nodes that belong to another document.
                    XmlDocument xmldata = new XmlDocument();
                    xmldata.LoadXml("<Paper></Paper>");
                    foreach(string str in ParentList)
                    {
                        xmltest.LoadXml(str);
                        XmlNode rootnode = xmltest.FirstChild;
                        xmldata.SelectSingleNode("Paper").AppendChild(xmldata.ImportNode(rootnode,true));
                    }
                    // A new GUID per copy, so every copy is a separate paper row.
                    sqlData.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.NewGuid());
                    sqlData.EditParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, xmldata.InnerXml);
                    sqlData.ExecuteCommand();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
                sqlData.CloseProcessUI();
            }
        }
        #endregion

        #region 获取方案组卷规则及所有已生成试卷信息

        /// <summary>
        /// 获取方案组卷规则及所有已生成试卷信息
        /// </summary>
        /// <param name="SolutionID">方案ID</param>
        /// <param name="pp">试卷规则信息</param>
        /// <param name="dt">试卷集合</param>
        public void GetSolutionPaperInfo(Guid SolutionID, ref PaperPolicy pp, ref DataTable dt)
        {
            // Reads the solution's rule: from the first row, column 0 is the rule ID and column 1
            // the rule XML. When a rule exists, it also reads that rule's papers. With no rule
            // row, pp is left as passed in and dt becomes null.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI();
                sqlData.CreateCommand("FindSolutionPaperRule");
                sqlData.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                using (SqlDataReader sdr = sqlData.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        pp.ID = sdr.GetGuid(0);
                        pp.PaperRule = sdr.GetString(1);
                    }

                    // dt stays null unless a rule row was found.
                    dt = null;
                    if (sdr.HasRows)
                    {
                        // The reader is closed before sqlData runs its next command.
                        sdr.Close();
                        sqlData.CreateCommand("GetAllPaperFromPaperID");
                        sqlData.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, pp.ID);
                        sqlData.AddParameter("@GetPaperData", SqlDbType.Bit, ParameterDirection.Input, 0);
                        // Papers are looked up by the rule ID just read, not by the solution ID.
                        dt = sqlData.ExecuteCommandDataTable();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取方案试卷集合
        /// </summary>
        /// <param name="SolutionID">方案ID</param>
        /// <param name="pp">试卷规则</param>
        /// <param name="paperdt">试卷列表信息</param>
        public void GetSolutionPaperList(Guid SolutionID, ref PaperPolicy pp, ref DataTable paperdt)
        {
            // Unlike GetSolutionPaperInfo, papers are fetched by solution ID through
            // GetAllPaperOnSolution whether or not a rule row exists; pp is filled only when one
            // does.
            SqlData sqlData = new SqlData();
            paperdt = null;
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI();
                sqlData.CreateCommand("FindSolutionPaperRule");
                sqlData.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                using (SqlDataReader sdr = sqlData.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        pp.ID = sdr.GetGuid(0);
                        pp.PaperRule = sdr.GetString(1);
                    }
                }
                // Runs after the using block, so the rule reader is already disposed.
                sqlData.CreateCommand("GetAllPaperOnSolution");
                sqlData.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                paperdt = sqlData.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 获取方案试卷数据
        /// <summary>
        /// 获取方案试卷数据
        /// </summary>
        /// <param name="SolutionID">方案ID</param>
        /// <param name="pp">试卷规则</param>
        /// <param name="dt">试卷数据集合</param>
        public void GetSolutionPaperData(Guid SolutionID, ref PaperPolicy pp, ref DataTable dt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI();
                // Returns only the PaperData column of every paper in the solution, locked ones
                // included, ordered by paper number.
                string sqlstr = string.Format("SELECT PaperData FROM PAPER WHERE SolutionID= '{0}' ORDER BY PAPERNUM ASC", SolutionID);
                dt = sqlData.ExecuteTSqlDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 获取统计方案试卷数据
        /// <summary>
        /// 获取统计方案试卷数据
        /// </summary>
        /// <param name="SolutionID">方案ID</param>
        /// <param name="pp">试卷规则</param>
        /// <param name="dt">试卷数据集合</param>
        public void GetSolutionTJPaperData(Guid SolutionID, ref PaperPolicy pp, ref DataTable dt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI();
                // Runs the same query as GetSolutionPaperData and returns the same table.
                string sqlstr = string.Format("SELECT PaperData FROM PAPER WHERE SolutionID= '{0}' ORDER BY PAPERNUM ASC", SolutionID);
                dt = sqlData.ExecuteTSqlDataTable(sqlstr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 随机组卷，获取一份方案下的试卷数据
        /// <summary>
        /// 随机组卷，获取一份方案下的试卷数据
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="IsOdd">流程ID尾数</param>
        /// <param name="paperNum">试卷号</param>
        /// <param name="paperData">试卷内容</param>
        public void GetRandomPaper(Guid solutionID, bool IsOdd, out long paperNum, out string paperData, string Sequence)
        {
            // Calls the GetRandomPaper procedure for this solution and sequence and takes the
            // first row: column 0 is the paper number, column 1 its XML. Both outputs stay 0 and
            // empty when no row comes back.
            SqlData sqlData = new SqlData();
            paperNum = 0;
            paperData = "";
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.CreateCommand("GetRandomPaper");
                sqlData.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@sequence",SqlDbType.NVarChar,ParameterDirection.Input, Sequence);
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    if (dt.Rows.Count > 0)
                    {
                        object[] objs = dt.Rows[0].ItemArray;
                        paperNum = Convert.ToInt32(objs[0]);
                        paperData = Convert.ToString(objs[1]);
                        // A returned paper's USECOUNT goes up by one; the update matches on
                        // PAPERNUM alone.
                        string SQLStr = "UPDATE PAPER SET USECOUNT=USECOUNT+1 WHERE PAPERNUM=" + paperNum.ToString();
                        sqlData.ExecuteTSql(SQLStr);
                        objs = null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        #endregion

        #region 顺序组卷，获取一份方案下的试卷数据
        /// <summary>
        /// 顺序组卷，获取一份方案下的试卷数据
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="StuNumber">学生号</param>
        /// <param name="paperNum">试卷号</param>
        /// <param name="paperData">试卷内容</param>
        public void GetStuNumSortPaper(Guid solutionID, string StuNumber, out long paperNum, out string paperData)
        {
            // Assigns papers to students in round-robin order. A student's 1-based rank among the
            // solution's sessions, ordered by StudentNumber, is mapped onto the unlocked papers
            // ranked by PaperNum.
            SqlData sqlData = new SqlData();
            paperNum = 0;
            paperData = "";
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;

                //取出学生序，通过select对场次数量求余进行
                string SQLStr = string.Format("SELECT StudentNumber,ROW_NUMBER() OVER (ORDER BY StudentNumber ASC) AS Sort FROM Session where ExamSolution = '{0}'", solutionID);

                using (DataTable dt = sqlData.ExecuteTSqlDataTable(SQLStr))
                {
                    // An unknown StuNumber makes Select return no rows, and [0] throws
                    // IndexOutOfRangeException.
                    string tempStr = string.Format("StudentNumber = '{0}'", StuNumber);
                    int temp = Convert.ToInt32(dt.Select(tempStr)[0]["Sort"].ToString());

                    string paperSortSQL = string.Format("SELECT ROW_NUMBER() OVER (ORDER BY PaperNum ASC) AS Sort, PaperNum, PaperData FROM Paper WHERE SolutionID = '{0}' AND LOCKED = 0",solutionID);
                    using (DataTable paperDT = sqlData.ExecuteTSqlDataTable(paperSortSQL))
                    {
                        // Takes the rank modulo the paper count and maps 0 to the last paper.
                        // Example with 3 papers: ranks 1, 2, 3, 4, 5 get paper positions 1, 2, 3,
                        // 1, 2. With no unlocked papers, the modulo divides by zero and throws.
                        int paperOrder = temp % paperDT.Rows.Count;
                        if (paperOrder == 0)
                        {
                            paperOrder = paperDT.Rows.Count;
                        }
                        tempStr = string.Format("Sort = {0}", paperOrder);
                        DataRow[] paperRows = paperDT.Select(tempStr);


                        // Returns the chosen paper's number and XML and raises its USECOUNT by
                        // one.
                        paperNum = Convert.ToInt32(paperRows[0]["PaperNum"]);
                        paperData = paperRows[0]["PaperData"].ToString();
                        string str2 = "UPDATE PAPER SET USECOUNT=USECOUNT+1 WHERE PAPERNUM=" + paperNum.ToString();
                        sqlData.ExecuteTSql(str2);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        #endregion

        #region 获取试卷列表
        /// <summary>
        /// 获取试卷列表
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="dt">试卷列表集合</param>
        public void GetPaperList(Guid solutionID, ref DataTable dt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Lists ID and PaperNum of unlocked papers only (LOCKED = 0); dt is replaced, not
                // appended to.
                string SQLStr = string.Format("SELECT ID,PaperNum FROM Paper WHERE SolutionID = '{0}' AND LOCKED = 0", solutionID);
                dt = sqlData.ExecuteTSqlDataTable(SQLStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        #endregion

        #region 获取试卷数据列表
        /// <summary>
        /// 获取试卷数据列表
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="paperDict">试卷数据列表</param>
        public void GetPaperDataList(Guid solutionID, ref List<string> paperDict)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Appends the XML of every paper in the solution, locked or not, to the caller's
                // list. The list must already exist, and its existing entries are kept.
                string SQLStr = string.Format("SELECT PaperData FROM Paper WHERE SolutionID = '{0}'", solutionID);
                foreach (DataRow dr in sqlData.ExecuteTSqlDataTable(SQLStr).Rows)
                {
                    paperDict.Add(dr["PaperData"].ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        #endregion

        #region 获取一份AB卷下的试卷
        /// <summary>
        /// 获取一份AB卷下的试卷
        /// </summary>
        /// <param name="sequence">场次</param>
        /// <param name="paperAB">场次AB卷</param>
        /// <param name="paperNum">试卷号</param>
        public void GetSequenceABPaper(string sequence, string  paperAB, out long paperNum)
        {
            SqlData sqlData = new SqlData();
            paperNum = 0;
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Returns the PAPERNUM of the first row from GetSequenceABPaperNum, or 0 when
                // there is none; no usage count changes.
                sqlData.CreateCommand("GetSequenceABPaperNum");
                sqlData.AddParameter("@sequence", SqlDbType.NVarChar, ParameterDirection.Input, sequence);
                sqlData.AddParameter("@abpaper", SqlDbType.NVarChar, ParameterDirection.Input, paperAB);
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    if (dt.Rows.Count > 0)
                    {
                        paperNum = long.Parse(dt.Rows[0]["PAPERNUM"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        #endregion

        #region 获取一份方案下的试卷
        /// <summary>
        /// 获取一份方案下的试卷
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="paperNum">试卷号</param>
        /// <param name="paperData">试卷内容</param>
        public void GetPaper(Guid solutionID, long paperNum, out string paperData)
        {
            SqlData sqlData = new SqlData();
            paperData = "";
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Fetches a paper by solution and number. When one is found, its USECOUNT goes up
                // by one, which is what sets this apart from HandleGetPaper.
                sqlData.CreateCommand("GetPaper");
                sqlData.AddParameter("@Solution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, paperNum);
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    if (dt.Rows.Count > 0)
                    {
                        paperData = dt.Rows[0]["PaperData"].ToString();
                        string SQLStr = "UPDATE PAPER SET USECOUNT=USECOUNT+1 WHERE PAPERNUM=" + paperNum.ToString();
                        sqlData.ExecuteTSql(SQLStr);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        #endregion

        #region 获取远程医生的一份方案下的试卷
        /// <summary>
        /// 获取远程医生的一份方案下的试卷
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="paperNum">试卷号</param>
        /// <param name="paperData">试卷内容</param>
        public void HandleGetPaper(Guid solutionID, long paperNum, out string paperData)
        {
            SqlData sqlData = new SqlData();
            paperData = "";
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Same lookup as GetPaper(Guid, long, out string) but leaves USECOUNT unchanged;
                // paperData stays empty when nothing matches.
                sqlData.CreateCommand("GetPaper");
                sqlData.AddParameter("@Solution", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@PaperNum", SqlDbType.BigInt, ParameterDirection.Input, paperNum);
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    if (dt.Rows.Count > 0)
                    {
                        paperData = dt.Rows[0]["PaperData"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        #endregion

        #region 将试卷使用次数清零
        /// <summary>
        /// 将试卷使用次数清零
        /// </summary>
        /// <param name="paperIDs">试卷ID集合</param>
        public void ClearPaperUseCount(string paperIDs)
        {
            SqlData sqlData = new SqlData();
            sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
            sqlData.ShowProcessUI("正在将试卷使用次数归零...");
            try
            {
                // paperIDs is a comma-separated GUID string. BuildGuidInList keeps only the IDs
                // that parse, and the matching papers get USECOUNT 0.
                string SQLStr = "UPDATE PAPER SET USECOUNT=0 WHERE ID IN(" + BuildGuidInList(paperIDs) + ")";
                sqlData.ExecuteTSql(SQLStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 获取试卷数据
        /// <summary>
        /// 获取试卷数据
        /// </summary>
        /// <param name="paperIDDict">试卷ID集合</param>
        /// <param name="PaperDataDict">试卷数据</param>
        public void GetPaperNumAndData(Dictionary<int, Guid> paperIDDict, out Dictionary<int, string> PaperDataDict)
        {
            // Builds a quoted IN list from the dictionary's GUID values; the int keys are not
            // used. Example: {1: g1, 2: g2} gives 'g1','g2',, and the trailing comma is cut next.
            string dictItems = "";
            foreach (KeyValuePair<int, Guid> kvp in paperIDDict)
            {
                dictItems += "'" + kvp.Value.ToString() + "',";
            }
            // Drops the trailing comma. An empty dictionary leaves an empty string, and
            // Substring(0, -1) throws ArgumentOutOfRangeException before any query runs.
            dictItems = dictItems.Substring(0, dictItems.Length - 1);
            string SQLStr = "SELECT [PaperNum],[PaperData] FROM [Paper] WHERE ID IN(" + dictItems + ");";
            SqlData sqlData = new SqlData();
            sqlData.ShowProcessUI("正在导出试卷...");
            PaperDataDict = new Dictionary<int, string>();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                DataTable dt = sqlData.ExecuteTSqlDataTable(SQLStr);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Result keys are the stored PaperNum values, not the caller's keys. A
                    // repeated PaperNum makes Add throw ArgumentException, and IDs with no paper
                    // produce no entry.
                    int num = int.Parse(dt.Rows[i]["PaperNum"].ToString());
                    string data = dt.Rows[i]["PaperData"].ToString();
                    PaperDataDict.Add(num, data);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 获取一份方案下的试卷
        /// <summary>
        /// 获取一份方案下的试卷
        /// </summary>
        /// <param name="paperID">试卷ID</param>
        /// <param name="paperData">试卷内容</param>
        public void GetPaper(Guid paperID, out string paperData)
        {
            SqlData sqlData = new SqlData();
            paperData = "";
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Looks a paper up by its ID through GetPaper_ID. Unlike the number-based
                // overload, it throws when nothing is found and leaves USECOUNT alone.
                sqlData.CreateCommand("GetPaper_ID");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, paperID);
                using (SqlDataReader dr = sqlData.ExecuteCommandSqlDataReader())
                {
                    if (dr.Read())
                    {
                        paperData = dr["PaperData"].ToString();
                    }
                    else
                    {
                        throw new Exception("没有找到试卷");
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        #endregion

        #region 清空某组卷方案下试卷
        /// <summary>
        /// 清空某组卷方案下试卷
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="ruleID">试卷规则ID</param>
        public void DeleteAllPaper(Guid solutionID, Guid ruleID)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("正在清理所有试卷...");
                // Passes both IDs to the DeleteAllPaper procedure, which decides which rows are
                // removed.
                sqlData.CreateCommand("DeleteAllPaper");
                sqlData.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@ruleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ruleID);
                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 检查试卷是否可被完全删除

        /// <summary>
        /// 检查试卷是否可被完全删除
        /// </summary> 
        /// <param name="solutionID">方案ID</param>
        /// <param name="paperNum">试卷号</param>
        public bool CheckPaperStudentUse(Guid solutionID,long paperNum)
        {
            // Returns true when the table named after the upper-case solution GUID has at least
            // one row with this paper number. Returns false when it has none or the table does not
            // exist, and true on any error.
            SqlData sqlData = new SqlData();

            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;

                string solutionStr = solutionID.ToString().ToUpper();
                // The IF EXISTS guard checks for the user table first. When the table is missing,
                // no SELECT runs, the result table has no columns, and the method returns false.
                string sql = string.Format("IF EXISTS (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                    "SELECT COUNT(PaperNum) AS PCOUNT FROM [{0}] " +
                    "WHERE PaperNum ={1}", solutionStr, paperNum.ToString());

                using (DataTable dt = sqlData.ExecuteTSqlDataTable(sql))
                {
                    if (dt.Columns.Count > 0)
                    {
                        // PCOUNT is COUNT(PaperNum), so any matching row makes the result true.
                        return (0 < int.Parse(dt.Rows[0]["PCOUNT"].ToString()));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                // Any failure, including an unexpected result shape, is reported as true, so
                // callers treat the paper as in use.
                return true;
            }
            finally
            {
                sqlData.Close();
            }
        }

        #endregion
        #region 删除指定试卷
        /// <summary>
        /// 删除指定试卷
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="Rows">表格的行集合</param>
        public void DeletePaper(Guid solutionID, DataGridViewSelectedRowCollection Rows,out string delLog, out string papernumlist)
        {
            // Deletes the selected grid rows' papers one at a time, skipping any whose number
            // appears in the per-solution table. Skipped papers are reported in delLog; deleted
            // ones are listed in papernumlist as num|.
            SqlData sqlData = new SqlData();
            StringBuilder strb = new StringBuilder();
            delLog = "";
            papernumlist = "";
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("正在清理所选试卷...");
                string solutionStr = solutionID.ToString().ToUpper();
                // Returns ID, PaperNum and PCOUNT for each Paper row whose number appears in the
                // per-solution table. If that table does not exist, the result has no columns and
                // every selected paper is deleted.
                string sql = string.Format("IF EXISTS (select * from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
                    "SELECT COUNT(PaperNum) AS PCOUNT,ID,PaperNum FROM Paper WHERE (PaperNum IN (SELECT PAPERNUM FROM [{0}])) GROUP BY ID,PaperNum", solutionStr);
                using (DataTable dt = sqlData.ExecuteTSqlDataTable(sql))
                {
                    // The DeletePaper command is built once, and @ID is rebound for each row.
                    sqlData.CreateCommand("DeletePaper");
                    sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);

                    foreach (DataGridViewRow dr in Rows)
                    {
                        if (dt.Columns.Count > 0)
                        {
                            // Each grid row's ID cell must hold a Guid, or the cast throws.
                            DataRow[] drs = dt.Select("ID='" + ((Guid)dr.Cells["ID"].Value).ToString() + "'");
                            if (drs.Length > 0)
                            {
                                // A referenced paper adds a line such as "\t试卷号 3，共有 1 位学生正在使用"
                                // followed by a blank line, using that row's PCOUNT, and is not
                                // deleted.
                                strb.Append("\t试卷号 " + drs[0]["PaperNum"].ToString());
                                strb.Append("，共有 " + drs[0]["PCOUNT"].ToString() + " 位学生正在使用");
                                strb.Append("\r\n\r\n");
                                continue;
                            }
                        }

                        // The null-conditional access turns a null PaperNum cell into an empty
                        // entry, so the list can read 5||7|.
                        papernumlist += dr.Cells["PaperNum"].Value?.ToString() + "|";
                        sqlData.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, (Guid)dr.Cells["ID"].Value);
                        sqlData.ExecuteCommand();
                    }
                }
                // delLog is set only after every row has been handled, so it stays empty if a row
                // throws.
                delLog = strb.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 更新试卷内容
        /// <summary>
        /// 更新试卷内容
        /// </summary>
        /// <param name="ruleID">规则ID</param>
        /// <param name="PaperID">试卷ID</param>
        /// <param name="paperData">试卷数据</param>
        public void UpdatePaperData(Guid ruleID, Guid PaperID, string paperData)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // The UpdatePaperData procedure receives the rule ID, the paper ID and the new
                // XML, which replaces the stored paper content.
                sqlData.CreateCommand("UpdatePaperData");
                sqlData.AddParameter("@ruleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ruleID);
                sqlData.AddParameter("@paperID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, PaperID);
                sqlData.AddParameter("@paperData", SqlDbType.Text, ParameterDirection.Input, paperData);
                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 更新试卷锁定状态
        /// <summary>
        /// 更新试卷锁定状态
        /// </summary>
        /// <param name="Rows">表格的行集合</param>
        /// <param name="locked">试卷状态</param>
        public void UpdatePaperLocked(DataGridViewSelectedRowCollection Rows, bool locked, out string paperlist)
        {
            SqlData sqlData = new SqlData();
            paperlist = "";
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("正在执行操作...");
                // Makes one UpdatePaperLocked call per selected row, all with the same locked
                // value. paperlist collects each row's PaperNum followed by a bar. Rows already
                // handled stay changed if a later row fails.
                sqlData.CreateCommand("UpdatePaperLocked");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sqlData.AddParameter("@Locked", SqlDbType.Bit, ParameterDirection.Input, locked);
                foreach (DataGridViewRow dr in Rows)
                {
                    paperlist += dr.Cells["PaperNum"].Value?.ToString() + "|";
                    sqlData.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, (Guid)dr.Cells["ID"].Value);
                    sqlData.ExecuteCommand();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 更新单一试卷锁定状态
        /// <summary>
        /// 更新单一试卷锁定状态
        /// </summary>
        /// <param name="PaperID">试卷ID</param>
        /// <param name="locked">锁定状态</param>
        public void UpdatePaperLocked(Guid PaperID,bool locked)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("正在执行操作...");
                // Single-paper form of the grid-row overload, with the same procedure and
                // parameters.
                sqlData.CreateCommand("UpdatePaperLocked");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, PaperID);
                sqlData.AddParameter("@Locked", SqlDbType.Bit, ParameterDirection.Input, locked);
                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 设置场次
        /// <summary>
        /// 设置场次
        /// </summary>
        /// <param name="Rows">表格的行集合</param>
        /// <param name="sSequence">场次值</param>
        public void SetPaperSequenceByID(DataGridViewSelectedRowCollection Rows, string sSequence)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("正在执行操作...");
                // Writes the same sequence to every selected paper, one procedure call per row.
                // Each row's ID cell must hold a Guid.
                sqlData.CreateCommand("SetPaperSequence");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sqlData.AddParameter("@Sequence", SqlDbType.NVarChar, ParameterDirection.Input, sSequence);
                foreach (DataGridViewRow dr in Rows)
                {
                    sqlData.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, (Guid)dr.Cells["ID"].Value);
                    sqlData.ExecuteCommand();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// Single-paper form: sets sSequence on paperID through the same SetPaperSequence
        /// procedure.
        /// </summary>
        public void SetPaperSequenceByID(Guid paperID, string sSequence)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("正在执行操作...");
                sqlData.CreateCommand("SetPaperSequence");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, paperID);
                sqlData.AddParameter("@Sequence", SqlDbType.NVarChar, ParameterDirection.Input, sSequence);
                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 设置场次AB卷
        /// <summary>
        /// 设置场次AB卷
        /// </summary>
        /// <param name="Rows">表格的行集合</param>
        /// <param name="ABPaper">场次AB卷</param>
        public void SetPaperAB(DataGridViewSelectedRowCollection Rows, string ABPaper)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("正在执行操作...");
                // Same per-row pattern as SetPaperSequenceByID, binding ABPaper to @ABPaper for
                // every selected paper.
                sqlData.CreateCommand("SetPaperAB");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sqlData.AddParameter("@ABPaper", SqlDbType.NVarChar, ParameterDirection.Input, ABPaper);
                foreach (DataGridViewRow dr in Rows)
                {
                    sqlData.EditParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, (Guid)dr.Cells["ID"].Value);
                    sqlData.ExecuteCommand();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// Single-paper form of SetPaperAB, using the same procedure.
        /// </summary>
        public void SetPaperAB(Guid PaperID, string ABPaper)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                sqlData.ShowProcessUI("正在执行操作...");
                sqlData.CreateCommand("SetPaperAB");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, PaperID);
                sqlData.AddParameter("@ABPaper", SqlDbType.NVarChar, ParameterDirection.Input, ABPaper);
                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        #endregion

        #region 导入试卷
        /// <summary>
        /// 导入试卷
        /// </summary>
        /// <param name="id">试卷ID</param>
        /// <param name="ruleID">试卷规则ID</param>
        /// <param name="solutionID">方案ID</param>
        /// <param name="paperData">试卷数据</param>
        /// <param name="Locked">锁卷</param>
        /// <param name="useCount">使用计数</param>
        /// <param name="abPaper">场次AB卷</param>
        /// <param name="sequence">场次</param>
        public void ImportPaper(Guid id, Guid ruleID, Guid solutionID, string paperData, bool Locked, long useCount, string abPaper, string sequence)
        {
            // The connection string goes to the SqlData constructor instead of
            // CustomConnecionString. CreatePaperAllInfo stores every value as given, including ID,
            // lock state, use count and sequence, whereas CreatePaper always assigns a new GUID.
            SqlData sqlData = new SqlData(m_InfoDataBaseConnectionString);
            try
            {
                sqlData.CreateCommand("CreatePaperAllInfo");
                sqlData.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, id);
                sqlData.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                sqlData.AddParameter("@RuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ruleID);
                sqlData.AddParameter("@PaperData", SqlDbType.Text, ParameterDirection.Input, paperData);
                sqlData.AddParameter("@Locked", SqlDbType.Bit, ParameterDirection.Input, Locked);
                sqlData.AddParameter("@useCount", SqlDbType.BigInt, ParameterDirection.Input, useCount);
                sqlData.AddParameter("@ABPaper", SqlDbType.NVarChar, ParameterDirection.Input, abPaper);
                sqlData.AddParameter("@Sequence", SqlDbType.NVarChar, ParameterDirection.Input, sequence);
                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }
        #endregion

        #region 格式化试卷列表名称
        /// <summary>
        /// 格式化试卷列表名称
        /// </summary>
        /// <param name="dtc">试题列表集合</param>
        public void FormatPaperColumnName(DataColumnCollection dtc)
        {
            // Sets display captions by upper-cased column name, so matching ignores case; columns
            // not listed keep their current caption. PAPERID is captioned as the rule ID.
            foreach (DataColumn dc in dtc)
            {
                switch (dc.ColumnName.ToUpper())
                {
                    case "ID":
                        dc.Caption = "ID";
                        break;
                    case "SOLUTIONID":
                        dc.Caption = "方案ID";
                        break;
                    case "PAPERID":
                        dc.Caption = "规则ID";
                        break;
                    case "PAPERNUM":
                        dc.Caption = "试卷号";
                        break;
                    case "PAPERDATA":
                        dc.Caption = "试卷内容";
                        break;
                    case "CREATETIME":
                        dc.Caption = "创建时间";
                        break;
                    case "LOCKED":
                        dc.Caption = "抽卷屏蔽";
                        break;
                    case "USECOUNT":
                        dc.Caption = "已用次数";
                        break;
                    case "SEQUENCE":
                        dc.Caption = "场次";
                        break;
                    case "ABPAPER":
                        dc.Caption = "场次AB卷";
                        break;
                    case "PAPERNAME":
                        dc.Caption = "名称";
                        break;
                }
            }
        }
        #endregion

        #region 获取全卷理论分数
        /// <summary>
        /// 获取全卷理论成绩
        /// </summary>
        /// <param name="SolutionID">方案ID</param>
        /// <param name="source">总分</param>
        public void GetPaperRuleSourceCount(Guid SolutionID, ref decimal source)
        {
            // Computes the paper's full marks from the stored rule as the sum of qScore × qCount
            // over all RuleList children, in decimal. Example: rules (2.5, 4) and (10, 1) give 20.
            // With no rule row, source stays 0.
            SqlData sqlData = new SqlData();

            string qXml = "";
            source = 0;
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Parameterized text query; only the first row's PAPERRULE is used.
                sqlData.CreateCommandText("SELECT PAPERRULE FROM PAPERPOLICY WHERE SOLUTIONID=@SolutionID");
                sqlData.AddParameter("@SolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                using (SqlDataReader sdr = sqlData.ExecuteCommandSqlDataReader())
                {
                    if (sdr.Read())
                    {
                        qXml = sdr["PAPERRULE"].ToString() ;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }

            // Parsing happens after the connection is closed. A malformed rule, or a missing
            // qScore or qCount attribute, throws here, outside the try.
            if (qXml != "")
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(qXml);

                foreach (XmlNode xn in xd.SelectSingleNode("PaperRule/RuleList").ChildNodes)
                {
                    // Convert.ToDecimal parses the attribute strings with the current culture,
                    // matching the culture float.ToString used when the rule was written.
                    source += Convert.ToDecimal(xn.Attributes["qScore"].Value) * Convert.ToDecimal(xn.Attributes["qCount"].Value);
                }
            }
        }
        #endregion


        /// <summary>
        /// 试卷重命名
        /// </summary>
        /// <param name="papername">试卷名称</param>
        /// <param name="paperGuidList">需要修改的试卷 Guid 集合 “,”间隔</param>
        public void PaperNameSetting(string papername, string paperGuidList)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // IDs enter the statement text through BuildGuidInList, while the name is passed
                // as a parameter, with null stored as an empty string.
                string updateStr = string.Format("UPDATE Paper SET PaperName = @PaperName WHERE ID IN({0});", BuildGuidInList(paperGuidList));

                sqlData.CreateCommandText(updateStr);
                sqlData.AddParameter("@PaperName", SqlDbType.NVarChar, ParameterDirection.Input, papername ?? "");
                sqlData.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取试卷编号
        /// </summary>
        /// <param name="qID">题库ID</param>
        /// <param name="paperGuidList">试卷Guid List</param>
        /// <param name="result">试卷号集合</param>
        public void GetPaperNumList(string qID , string paperGuidList, ref List<string> result)
        {
            SqlData sqlData = new SqlData();

            try
            {
                sqlData.CustomConnecionString = m_InfoDataBaseConnectionString;
                // Matches papers by substring: a paper qualifies when its XML contains qID
                // anywhere. % and _ in qID act as LIKE wildcards. Only papers in paperGuidList are
                // searched, in ascending PaperNum order.
                string sql = string.Format("SELECT PAPERNUM FROM PAPER WHERE ID IN({0}) AND PAPERDATA LIKE '%' + @qID + '%' ORDER BY PaperNum ASC;", BuildGuidInList(paperGuidList));

                sqlData.CreateCommandText(sql);
                sqlData.AddParameter("@qID", SqlDbType.NVarChar, ParameterDirection.Input, qID ?? "");

                using (SqlDataReader sdr =sqlData.ExecuteCommandSqlDataReader())
                {
                    while (sdr.Read())
                    {
                        // Results are appended to the caller's list, which must already exist; its
                        // existing entries are kept.
                        result.Add(sdr["PAPERNUM"].ToString());
                    }
                }
            }
            catch (Exception ex )
            {
                throw ex;
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
    }
}
