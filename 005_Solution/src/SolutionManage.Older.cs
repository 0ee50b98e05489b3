/*
 * Stores, reads and copies exam solutions in a SQL Server database, and moves them to and from XML
 * files and an Access file. Each option object is flattened by a reflection-based Builder*XML
 * writer into an XML string kept in its own text column. The matching Builder* reader rebuilds the
 * object by switching on upper-cased element names. Every database method makes its own
 * DataAccessLayer.SqlData, points it at the constructor's connection string, runs one command and
 * closes it in finally, and most show a progress UI meanwhile. Export writes solution, rule and
 * paper rows into one XML file, which Import reads back through the same readers and the Paper
 * class.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Solution
{
    /// <summary>
    /// 方案管理类
    /// </summary>
    public class SolutionManage
    {
        /// <summary>
        /// 数据库链接
        /// </summary>
        private string DatabaseConnection = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dbconn">主库</param>
        public SolutionManage(string dbconn)
        {
            // The connection string is kept exactly as given and copied into every SqlData this
            // class creates. Nothing here checks it, so an empty or wrong value only fails when a
            // command first runs.
            DatabaseConnection = dbconn;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~SolutionManage()
        {
            // Runs when the garbage collector finalizes the instance and only clears the stored
            // string. The class holds no connection of its own to release, because each SqlData is
            // created inside the method that uses it.
            DatabaseConnection = "";
        }


        /// <summary>
        /// 返回选卷方式的描述
        /// </summary>
        /// <param name="sspm">特点的选卷方式</param>
        /// <param name="OptionalPaper"><para>注：即使指定了特定的选卷方式</para>
        /// <para>判断手工选卷的方式时也要设置 OptionalPaper 为真值</para>
        /// <para>才返回手动选卷方式</para></param>
        /// <returns></returns>
        public static string GetSelectPaperMethodDescribe(SolutionSelectPaperMethod sspm, bool OptionalPaper)
        {
            // This is the value returned when OptionalPaper is false and sspm matches none of the
            // four cases, for example a number cast to the enum that has no named member.
            string describe = "未知方式";
            // The flag takes precedence over sspm. GetSelectPaperMethodDescribe(SSPM_RANDOM, true)
            // returns the manual-selection text, and the switch below only picks the random-draw
            // text when the flag is false.
            if (OptionalPaper)
            {
                describe = "手动选择试卷";
            }
            else
            {
                // Each named method maps to one fixed description. A member added to
                // SolutionSelectPaperMethod without a case here falls through to the default and
                // keeps the unknown-method text.
                switch (sspm)
                {
                    case SolutionSelectPaperMethod.SSPM_AB:
                        describe = "A、B卷方式";
                        break;
                    case SolutionSelectPaperMethod.SSPM_FIXED:
                        describe = "固定单一试卷";
                        break;
                    case SolutionSelectPaperMethod.SSPM_RANDOM:
                        describe = "随机抽卷方式";
                        break;
                    case SolutionSelectPaperMethod.SSPM_STUNUM:
                        describe = "学号轮循方式";
                        break;
                    // There is no assignment here, so describe still holds the unknown-method text
                    // set at the top.
                    default:
                        break;
                }
            }
            return describe;
        }

        /// <summary>
        /// 将SolutionBaseOption序列化为XML的格式字符串
        /// </summary>
        /// <param name="sbo">SolutionBaseOption解决方案</param>
        /// <returns>XML文本</returns>
        private string BuilderBaseOptionXML(SolutionBaseOption sbo)
        {
            XmlDocument xmldoc = new XmlDocument();
            // The root element name is fixed and must equal the name BuilderBaseOption selects.
            // With any other root, reading the stored string later gets null from SelectSingleNode
            // and fails.
            xmldoc.LoadXml("<BaseOption></BaseOption>");
            //反射获取对应的类型的字段
            System.Reflection.FieldInfo[] p = sbo.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            // Public and non-public instance fields are all written, one element per field, each
            // named exactly as the field. Reflection promises no field order, which does no harm
            // because the reader matches names, not positions. For example, a field ExamTime
            // holding 90 becomes <ExamTime>90</ExamTime>.
            for (int i = 0; i < p.Length; i++)
            {
                XmlNode xnode = xmldoc.CreateNode(XmlNodeType.Element, p[i].Name, "");
                try
                {
                    // ToString on a null field value throws, and the catch skips that field, so no
                    // element is written for it. When read back, that field keeps whatever value
                    // the target object already has. Booleans come out as True or False, which
                    // Boolean.Parse accepts on reading.
                    xnode.InnerText = p[i].GetValue(sbo).ToString();
                }
                catch
                {
                    continue;
                }
                // The element is appended only after its text was set, so a field whose value
                // failed never leaves an empty element behind.
                xmldoc.SelectSingleNode("BaseOption").AppendChild(xnode);
            }

            // The document's InnerXml is the whole markup including the root, for example
            // <BaseOption><ExamTime>90</ExamTime><KeySign>False</KeySign></BaseOption>. This
            // string is what CreateSolution and UpdateSolution send as the baseOption parameter.
            return xmldoc.InnerXml;
        }

        /// <summary>
        /// 将SolutionLoginOption序列化为XML的格式字符串
        /// </summary>
        /// <param name="slo">SolutionLoginOption解决方案</param>
        /// <returns>XML文本</returns>
        private string BuilderLoginOptionXML(SolutionLoginOption slo)
        {
            XmlDocument xmldoc = new XmlDocument();
            // The root name must match the one BuilderLoginOption selects, or stored login options
            // can no longer be read.
            xmldoc.LoadXml("<LoginOption></LoginOption>");
            //反射获取对应的类型的字段
            System.Reflection.FieldInfo[] p = slo.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            // SequenceInfoList is left out of the XML because its ToString would not list its
            // items. The reader rebuilds the list from the SequenceInfo string instead.
            string[] filter = { "SequenceInfoList" };
            for (int i = 0; i < p.Length; i++)
            {
                // Only filter[0] is compared; any further entry added to the array is not
                // consulted by this check.
                if (p[i].Name.Equals(filter[0]))
                    continue;

                XmlNode xnode = xmldoc.CreateNode(XmlNodeType.Element, p[i].Name, "");
                try
                {
                    // A null value is skipped as in the base writer. SequenceInfo is itself a
                    // markup fragment stored as text, so its angle brackets are escaped here, and
                    // InnerText on reading restores the fragment unchanged.
                    xnode.InnerText = p[i].GetValue(slo).ToString();
                }
                catch
                {
                    continue;
                }
                xmldoc.SelectSingleNode("LoginOption").AppendChild(xnode);
            }

            return xmldoc.InnerXml;
        }

        /// <summary>
        /// 将SolutionDrawoffOption序列化为XML的格式字符串
        /// </summary>
        /// <param name="sdo">SolutionDrawoffOption解决方案</param>
        /// <returns>XML文本</returns>
        private string BuilderDrawoffOptionXML(SolutionDrawoffOption sdo)
        {
            XmlDocument xmldoc = new XmlDocument();
            // The root name must match the one BuilderDrawoffOption selects.
            xmldoc.LoadXml("<DrawoffOption></DrawoffOption>");
            System.Reflection.FieldInfo[] p = sdo.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            // The loop walks every instance field, public or not, in reflection order, the same
            // way as the other writers.
            for (int i = 0; i < p.Length; ++i)
            {
                XmlNode xnode = xmldoc.CreateNode(XmlNodeType.Element, p[i].Name, "");
                try
                {
                    // Unlike the other writers, a null field here still gets an element with empty
                    // text. So a null string such as PaperA comes back from BuilderDrawoffOption
                    // as an empty string rather than null. GetValue is called a second time to
                    // produce the text.
                    if (p[i].GetValue(sdo) == null)
                    {
                        xnode.InnerText = "";
                    }
                    else
                    {
                        xnode.InnerText = p[i].GetValue(sdo).ToString();
                    }
                }
                catch
                {
                    // Because nulls are handled above, this catch only sees failures raised by a
                    // value's own ToString.
                    continue;
                }
                xmldoc.SelectSingleNode("DrawoffOption").AppendChild(xnode);
            }

            return xmldoc.InnerXml;
        }

        /// <summary>
        /// 将SolutionSubmitOption序列化为XML的格式字符串
        /// </summary>
        /// <param name="sso">SolutionSubmitOption解决方案</param>
        /// <returns>XML文本</returns>
        private string BuilderSubmitOptionXML(SolutionSubmitOption sso)
        {
            XmlDocument xmldoc = new XmlDocument();
            // The root name must match the one BuilderSubmitOption selects.
            xmldoc.LoadXml("<SubmitOption></SubmitOption>");
            System.Reflection.FieldInfo[] p = sso.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            for (int i = 0; i < p.Length; ++i)
            {
                XmlNode xnode = xmldoc.CreateNode(XmlNodeType.Element, p[i].Name, "");
                try
                {
                    // Enum fields such as SubmitContent and SystemControl are written by member
                    // name, the form Enum.Parse expects on reading. Float fields such as PsPass
                    // are formatted with the current culture, as float.Parse later reads them.
                    xnode.InnerText = p[i].GetValue(sso).ToString();
                }
                catch
                {
                    continue;
                }
                xmldoc.SelectSingleNode("SubmitOption").AppendChild(xnode);
            }

            return xmldoc.InnerXml;
        }

        /// <summary>
        /// 将SolutionSafeOption序列化为XML的格式字符串
        /// </summary>
        /// <param name="sso">SolutionSafeOption解决方案</param>
        /// <returns>XML文本</returns>
        private string BuilderSafeOptionXML(SolutionSafeOption sso)
        {
            XmlDocument xmldoc = new XmlDocument();
            // The root name must match the one BuilderSafeOption selects.
            xmldoc.LoadXml("<SafeOption></SafeOption>");
            System.Reflection.FieldInfo[] p = sso.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            for (int i = 0; i < p.Length; ++i)
            {
                XmlNode xnode = xmldoc.CreateNode(XmlNodeType.Element, p[i].Name, "");
                try
                {
                    // The two software lists hold XML markup, so they go in through InnerXml and
                    // become real child elements rather than escaped text. BuilderSafeOption reads
                    // them back with InnerXml, giving the same markup string. A list that is not
                    // well-formed, or is null, throws here; the catch skips it, and the list is
                    // absent from the stored XML.
                    if (p[i].Name.Equals("CloseSoftList"))
                    {
                        xnode.InnerXml = p[i].GetValue(sso).ToString();
                    }
                    else if (p[i].Name.Equals("OKSoftList"))
                    {
                        xnode.InnerXml = p[i].GetValue(sso).ToString();
                    }
                    else
                    {
                        // All other safe options are plain values and are written as escaped text.
                        xnode.InnerText = p[i].GetValue(sso).ToString();
                    }
                }
                catch
                {
                    continue;
                }
                xmldoc.SelectSingleNode("SafeOption").AppendChild(xnode);
            }

            return xmldoc.InnerXml;
        }

        /// <summary>
        /// 将SolutionNetOption序列化为XML的格式字符串
        /// </summary>
        /// <param name="sno">SolutionNetOption解决方案</param>
        /// <returns>XML文本</returns>
        private string BuilderNetOptionXML(SolutionNetOption sno)
        {
            XmlDocument xmldoc = new XmlDocument();
            // The root name must match the one BuilderNetOption selects.
            xmldoc.LoadXml("<NetOption></NetOption>");
            System.Reflection.FieldInfo[] p = sno.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            for (int i = 0; i < p.Length; ++i)
            {
                XmlNode xnode = xmldoc.CreateNode(XmlNodeType.Element, p[i].Name, "");
                try
                {
                    // Only the two IP lists are inserted as markup through InnerXml. Every other
                    // field, the host and MAC lists included, is written as escaped text through
                    // the else branch.
                    if (p[i].Name.Equals("NoIPList"))
                    {
                        xnode.InnerXml = p[i].GetValue(sno).ToString();
                    }
                    else if (p[i].Name.Equals("YesIPList"))
                    {
                        xnode.InnerXml = p[i].GetValue(sno).ToString();
                    }
                    else
                    {
                        xnode.InnerText = p[i].GetValue(sno).ToString();
                    }
                }
                catch
                {
                    // A malformed IP list or a null field is dropped here, and no message is
                    // raised.
                    continue;
                }
                xmldoc.SelectSingleNode("NetOption").AppendChild(xnode);
            }

            return xmldoc.InnerXml;
        }

        /// <summary>
        /// 将SolutionAnswerOption序列化为XML的格式字符串
        /// </summary>
        /// <param name="sao">SolutionAnswerOption解决方案</param>
        /// <returns>XML文本</returns>
        private string BuilderAnswerOptionXML(SolutionAnswerOption sao)
        {
            XmlDocument xmldoc = new XmlDocument();
            // The root name must match the one BuilderAnswerOption selects.
            xmldoc.LoadXml("<AnswerOption></AnswerOption>");
            System.Reflection.FieldInfo[] p = sao.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            for (int i = 0; i < p.Length; ++i)
            {
                XmlNode xnode = xmldoc.CreateNode(XmlNodeType.Element, p[i].Name, "");
                try
                {
                    // Enum-typed fields such as CIDE, PWIDE and JavaIDE are written by member name
                    // so that Enum.Parse in BuilderAnswerOption can read them back.
                    xnode.InnerText = p[i].GetValue(sao).ToString();
                }
                catch
                {
                    continue;
                }
                xmldoc.SelectSingleNode("AnswerOption").AppendChild(xnode);
            }

            return xmldoc.InnerXml;
        }

        /// <summary>
        /// 从XML格式化为BaseOption对象
        /// </summary>
        /// <param name="boXML">xml格式化字符串</param>
        /// <param name="sbo">BaseOption对象</param>
        private void BuilderBaseOption(string boXML, ref SolutionBaseOption sbo)
        {
            XmlDocument xmldoc = new XmlDocument();
            // LoadXml throws XmlException for a string that is not well-formed, including an empty
            // column value. In that case sbo is left as it was before the call.
            xmldoc.LoadXml(boXML);
            // The root must be named BaseOption. Any other root makes SelectSingleNode return
            // null, and the foreach then throws NullReferenceException.
            foreach (XmlNode xnode in xmldoc.SelectSingleNode("BaseOption").ChildNodes)
            {
                // Text, whitespace and comment nodes between elements are skipped, so only option
                // elements reach the switch.
                if (xnode.NodeType != XmlNodeType.Element)
                    continue;

                // Upper-casing makes the match case-insensitive, so ExamTime, examtime and
                // EXAMTIME all reach the same case. Elements with no case are ignored. Options
                // absent from the XML keep their existing field value, so whatever sbo held before
                // the call acts as the default.
                switch (xnode.Name.ToUpper())
                {
                    case "EXAMTIME":
                        // Int32.Parse throws FormatException on empty or non-numeric text and
                        // OverflowException beyond the int range. Either exception stops the loop,
                        // and fields assigned earlier keep their new values.
                        sbo.ExamTime = Int32.Parse(xnode.InnerText);
                        break;
                    case "EXAMPATH":
                        sbo.ExamPath = xnode.InnerText;
                        break;
                    case "INVIGILATEPASSWORD":
                        sbo.InvigilatePassword = xnode.InnerText;
                        break;
                    case "NOTICE":
                        sbo.Notice = xnode.InnerText;
                        break;
                    case "ENDNOTICETIME":
                        sbo.EndNoticeTime = Int32.Parse(xnode.InnerText);
                        break;
                    case "KEYSIGN":
                        // Boolean.Parse accepts True and False in any letter case, ignoring
                        // surrounding spaces. It throws on anything else, including 1 and 0.
                        sbo.KeySign = Boolean.Parse(xnode.InnerText);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 从XML格式化为LoginOption对象
        /// </summary>
        /// <param name="loXML">xml格式化字符串</param>
        /// <param name="slo">LoginOption对象</param>
        private void BuilderLoginOption(string loXML, ref SolutionLoginOption slo)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(loXML);
            // The root must be named LoginOption; the same skipping and matching rules as the base
            // reader apply.
            foreach (XmlNode xnode in xmldoc.SelectSingleNode("LoginOption").ChildNodes)
            {
                if (xnode.NodeType != XmlNodeType.Element)
                    continue;

                // SequenceInfoList has no case of its own because the writer never stores it; it
                // is rebuilt under SEQUENCEINFO.
                switch (xnode.Name.ToUpper())
                {
                    case "FIXLOGIN":
                        slo.FixLogin = Boolean.Parse(xnode.InnerText);
                        break;
                    case "NEEDSTARTPASSWORD":
                        slo.NeedStartPassword = Boolean.Parse(xnode.InnerText);
                        break;
                    case "SECONDLOGINPASSWORD":
                        slo.SecondLoginPassword = Boolean.Parse(xnode.InnerText);
                        break;
                    case "SECONDSLOGIN":
                        slo.SecondsLogin = Boolean.Parse(xnode.InnerText);
                        break;
                    case "ISECONDSINPUT":
                        // iSecondsInput, and iBefore, iAfter and iSubmit below, must be whole
                        // numbers in the int range. No further range is checked here.
                        slo.iSecondsInput = Int32.Parse(xnode.InnerText);
                        break;
                    case "SHOWSTUDENTPHOTO":
                        slo.ShowStudentPhoto = Boolean.Parse(xnode.InnerText);
                        break;
                    case "STARTPASSWORD":
                        slo.StartPassword = xnode.InnerText;
                        break;
                    case "SESSIONPASSWORD":
                        slo.SessionPassword = Boolean.Parse(xnode.InnerText);
                        break;
                    case "SEQUENCELOGIN":
                        slo.SequenceLogin = Boolean.Parse(xnode.InnerText);
                        break;
                    case "USESEQUENCEPAPER":
                        slo.UseSequencePaper = Boolean.Parse(xnode.InnerText);
                        break;
                    case "IBEFORE":
                        slo.iBefore = Int32.Parse(xnode.InnerText);
                        break;
                    case "IAFTER":
                        slo.iAfter = Int32.Parse(xnode.InnerText);
                        break;
                    case "ISUBMIT":
                        slo.iSubmit = Int32.Parse(xnode.InnerText);
                        break;
                    // Order matters here. SequenceInfo is stored first, and then the list is
                    // rebuilt from it, replacing the list slo held. A SequenceInfo that does not
                    // parse makes the rebuild throw, and the login options after it in the XML are
                    // then not read.
                    case "SEQUENCEINFO":
                        slo.SequenceInfo = xnode.InnerText;
                        BuilderSequenceInfoList(slo.SequenceInfo, ref slo.SequenceInfoList);
                        break;
                    case "ALLOWLOGINTIMESOLT":
                        slo.AllowLoginTimeSolt = Boolean.Parse(xnode.InnerText);
                        break;
                    case "LOGINSTARTTIME":
                        // LoginStartTime and LoginEndTime stay strings; no time format is checked
                        // here.
                        slo.LoginStartTime = xnode.InnerText;
                        break;
                    case "LOGINENDTIME":
                        slo.LoginEndTime = xnode.InnerText;
                        break;
                    case "NEEDVALIDCODE":
                        slo.NeedValidCode = Boolean.Parse(xnode.InnerText);
                        break;
                    case "ONLYPROGRAM":
                        slo.OnlyProgram = Boolean.Parse(xnode.InnerText);
                        break;
                    case "AUTOSEQUENCE":
                        slo.AutoSequence = Boolean.Parse(xnode.InnerText);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 从序列化的字符串中获取序列列表
        /// </summary>
        /// <param name="sequenceXML"></param>
        /// <param name="sol">序列列表</param>
        private void BuilderSequenceInfoList(string sequenceXML, ref List<SequenceOption> sol)
        {
            // A fresh list is always assigned through ref. The caller's list is replaced, not
            // appended to, even when the string holds no entries.
            sol = new List<SequenceOption>();
            #region 补全字符串
            // The stored SequenceInfo is a run of sibling elements with no single root, which
            // LoadXml would reject, so it is wrapped in one. An empty or null string becomes
            // <SequenceInfo></SequenceInfo> and yields an empty list.
            sequenceXML = "<SequenceInfo>" + sequenceXML + "</SequenceInfo>";
            #endregion

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(sequenceXML);
            // Every child must be an element carrying xmlns, Start and End attributes. A comment
            // child has no attribute collection, and a missing attribute yields null; both cases
            // throw NullReferenceException.
            foreach (XmlNode xnode in xmldoc.SelectSingleNode("SequenceInfo").ChildNodes)
            {
                SequenceOption dlt = new SequenceOption();
                // The sequence number is kept in the attribute named xmlns and must be an integer
                // string; for example, xmlns="3" gives SequenceNO 3. Start and End are copied as
                // strings without any check.
                dlt.SequenceNO = Int32.Parse(xnode.Attributes["xmlns"].Value);
                dlt.StartTime = xnode.Attributes["Start"].Value;
                dlt.EndTime = xnode.Attributes["End"].Value;
                // Entries are added in document order, so list order follows the stored fragment.
                sol.Add(dlt);
            }
        }

        /// <summary>
        /// 从XML格式化为DrawoffOption对象
        /// </summary>
        /// <param name="doXML">xml格式化字符串</param>
        /// <param name="sdo">DrawoffOption对象</param>
        private void BuilderDrawoffOption(string doXML, ref SolutionDrawoffOption sdo)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(doXML);
            foreach (XmlNode xnode in xmldoc.SelectSingleNode("DrawoffOption").ChildNodes)
            {
                if (xnode.NodeType != XmlNodeType.Element)
                    continue;

                switch (xnode.Name.ToUpper())
                {
                    case "PAPERNUMBER":
                        // PaperNumber is plain text. An empty element, which is what the writer
                        // emits for null, gives an empty string.
                        sdo.PaperNumber = xnode.InnerText;
                        break;
                    case "SELECTPAPERMETHOD":
                        // Enum.Parse accepts the member name written by BuilderDrawoffOptionXML,
                        // matched case-sensitively, and also a numeric string. Text naming no
                        // member throws ArgumentException and stops the loop.
                        sdo.SelectPaperMethod = (SolutionSelectPaperMethod)Enum.Parse(typeof(SolutionSelectPaperMethod), xnode.InnerText);
                        break;
                    case "OPTIONALPAPER":
                        sdo.OptionalPaper = Boolean.Parse(xnode.InnerText);
                        break;
                    case "PAPERCONTENT":
                        sdo.PaperContent = Boolean.Parse(xnode.InnerText);
                        break;
                    case "PAPERA":
                        sdo.PaperA = xnode.InnerText;
                        break;
                    case "PAPERB":
                        sdo.PaperB = xnode.InnerText;
                        break;
                    case "PAPERSTUNUM":
                        sdo.PaperStuNum = xnode.InnerText;
                        break;
                    case "PAPERNOSORT":
                        sdo.PaperNoSort = Boolean.Parse(xnode.InnerText);
                        break;
                    case "OPTIONDISORDER":
                        sdo.OptionDisOrder = Boolean.Parse(xnode.InnerText);
                        break;
                    case "WORKHIGH":
                        sdo.WorkHigh = Boolean.Parse(xnode.InnerText);
                        break;
                    case "CONTINUEANSWER":
                        sdo.ContinueAnswer = Boolean.Parse(xnode.InnerText);
                        break;
                    case "FILEUNIQUE":
                        sdo.FileUnique = Boolean.Parse(xnode.InnerText);
                        break;
                    case "REPORTIN":
                        sdo.ReportIn = Boolean.Parse(xnode.InnerText);
                        break;
                    case "UNIQUEINFO":
                        sdo.UniqueInfo = xnode.InnerText;
                        break;
                    case "OFFICEBTN":
                        sdo.OfficeBtn = Boolean.Parse(xnode.InnerText);
                        break;
                    case "EXCELBTN":
                        sdo.ExcelBtn = Boolean.Parse(xnode.InnerText);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 从XML格式化为SubmitOption对象
        /// </summary>
        /// <param name="soXML">xml格式化字符串</param>
        /// <param name="sso">SubmitOption对象</param>
        private void BuilderSubmitOption(string soXML, ref SolutionSubmitOption sso)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(soXML);
            foreach (XmlNode xnode in xmldoc.SelectSingleNode("SubmitOption").ChildNodes)
            {
                if (xnode.NodeType != XmlNodeType.Element)
                    continue;

                switch (xnode.Name.ToUpper())
                {
                    case "SHOWEVALDETAIL":
                        sso.ShowEvalDetail = Boolean.Parse(xnode.InnerText);
                        break;
                    case "SUBMITNEEDPWD":
                        sso.SubmitNeedPwd = Boolean.Parse(xnode.InnerText);
                        break;
                    case "SUBMITTXTPWD":
                        sso.SubmitTxtPwd = xnode.InnerText;
                        break;
                    case "MUTISCORE":
                        sso.MutiScore = Boolean.Parse(xnode.InnerText);
                        break;
                    case "JZMUTISCORE":
                        sso.JZMutiScore = Boolean.Parse(xnode.InnerText);
                        break;
                    case "NUMBERUNSHOWED":
                        sso.NumberUnShowed = Boolean.Parse(xnode.InnerText);
                        break;
                    case "SHOWPAPER":
                        // Convert.ToBoolean on a string behaves as Boolean.Parse for non-null
                        // text, and InnerText is never null. So these cases accept and reject the
                        // same values as the Boolean.Parse cases around them.
                        sso.ShowPaper = Convert.ToBoolean(xnode.InnerText);
                        break;
                    case "SHOWRIGHTANSWER":
                        sso.ShowRightAnswer = Convert.ToBoolean(xnode.InnerText);
                        break;
                    case "SHOWSCOREDETAIL":
                        sso.ShowScoreDetail = Convert.ToBoolean(xnode.InnerText);
                        break;
                    case "HIDEOBJREPORT":
                        sso.HideObjReport = Convert.ToBoolean(xnode.InnerText);
                        break;
                    case "SHOWPSFINALSCORE":
                        sso.ShowPSFinalScore = Convert.ToBoolean(xnode.InnerText);
                        break;
                    case "SHOWQANALYZE":
                        sso.ShowQAnalyze = Convert.ToBoolean(xnode.InnerText);
                        break;
                    case "SUBMITCONTENT":
                        // SubmitContent, and SystemControl below, must hold a member name or
                        // number of their enum; anything else throws ArgumentException.
                        sso.SubmitContent = (SolutionSubmitContent)Enum.Parse(typeof(SolutionSubmitContent), xnode.InnerText);
                        break;
                    case "AUTOSYSTEMCONTROL":
                        sso.AutoSystemControl = Boolean.Parse(xnode.InnerText);
                        break;
                    case "CLEAREXAMPATH":
                        sso.ClearExamPath = Boolean.Parse(xnode.InnerText);
                        break;
                    case "SYSTEMCONTROL":
                        sso.SystemControl = (SolutionSystemControl)Enum.Parse(typeof(SolutionSystemControl), xnode.InnerText);
                        break;
                    case "CUSTOMSTATE":
                        sso.CustomState = Boolean.Parse(xnode.InnerText);
                        break;
                    case "PSPASS":
                        // float.Parse uses the current culture, the same culture float.ToString
                        // used when BuilderSubmitOptionXML wrote the value.
                        sso.PsPass = float.Parse(xnode.InnerText);
                        break;
                    case "JSPASS":
                        sso.JsPass = float.Parse(xnode.InnerText);
                        break;
                    case "SCORESET":
                        sso.ScoreSet = float.Parse(xnode.InnerText);
                        break;
                    case "NOANSWERNOTICE":
                        sso.NoAnswerNotice = Boolean.Parse(xnode.InnerText);
                        break;
                    case "EXERCISEBUILDRESULT":
                        sso.ExerciseBuildResult = Boolean.Parse(xnode.InnerText);
                        break;
                    case "SAVEEXAMDIR":
                        sso.SaveExamDir = Boolean.Parse(xnode.InnerText);
                        break;
                    case "EXAMSAVEPWD":
                        sso.ExamSavePwd = xnode.InnerText;
                        break;
                    case "SUMSCORE":
                        sso.SumScore = Boolean.Parse(xnode.InnerText);
                        break;
                    // psScale, czScale and jkScale are lower-case fields; the upper-cased switch
                    // still finds them.
                    case "PSSCALE":
                        sso.psScale = Int32.Parse(xnode.InnerText);
                        break;
                    case "CZSCALE":
                        sso.czScale = Int32.Parse(xnode.InnerText);
                        break;
                    case "JKSCALE":
                        sso.jkScale = Int32.Parse(xnode.InnerText);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 从XML格式化为SafeOption对象
        /// </summary>
        /// <param name="soXML">xml格式化字符串</param>
        /// <param name="sso">SafeOption对象</param>
        private void BuilderSafeOption(string soXML, ref SolutionSafeOption sso)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(soXML);
            foreach (XmlNode xnode in xmldoc.SelectSingleNode("SafeOption").ChildNodes)
            {
                if (xnode.NodeType != XmlNodeType.Element)
                    continue;

                switch (xnode.Name.ToUpper())
                {
                    case "CLOSESHARE":
                        sso.CloseShare = Boolean.Parse(xnode.InnerText);
                        break;
                    case "CLOSESOFT":
                        sso.CloseSoft = Boolean.Parse(xnode.InnerText);
                        break;
                    case "CLOSESOFTLIST":
                        // CloseSoftList and OKSoftList are taken through InnerXml, so the child
                        // markup inserted by the writer comes back as the same markup string. An
                        // element with no children gives an empty string.
                        sso.CloseSoftList = xnode.InnerXml;
                        break;
                    case "CLOSEUSB":
                        sso.CloseUSB = Boolean.Parse(xnode.InnerText);
                        break;
                    case "OKSOFT":
                        sso.OKSoft = Boolean.Parse(xnode.InnerText);
                        break;
                    case "OKSOFTLIST":
                        sso.OKSoftList = xnode.InnerXml;
                        break;
                    case "HIDERENWULAN":
                        // The remaining safe options are all booleans; text other than True or
                        // False throws and stops the loop.
                        sso.HideRenWuLan = Boolean.Parse(xnode.InnerText);
                        break;
                    case "SHOWSTUINFO":
                        sso.ShowStuInfo = Boolean.Parse(xnode.InnerText);
                        break;
                    case "CHANGESAVEFILE":
                        sso.ChangeSaveFile = Boolean.Parse(xnode.InnerText);
                        break;
                    case "TICKSAVEFILE":
                        sso.TickSaveFile = Boolean.Parse(xnode.InnerText);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 从XML格式化为NetOption对象
        /// </summary>
        /// <param name="noXML">xml格式化字符串</param>
        /// <param name="sno">NetOption对象</param>
        private void BuilderNetOption(string noXML, ref SolutionNetOption sno)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(noXML);
            foreach (XmlNode xnode in xmldoc.SelectSingleNode("NetOption").ChildNodes)
            {
                if (xnode.NodeType != XmlNodeType.Element)
                    continue;

                switch (xnode.Name.ToUpper())
                {
                    case "USEIPLIMIT":
                        sno.UseIPLimit = Boolean.Parse(xnode.InnerText);
                        break;
                    case "NOIPLIST":
                        // The IP lists come back as markup through InnerXml, the counterpart of
                        // how BuilderNetOptionXML inserted them.
                        sno.NoIPList = xnode.InnerXml;
                        break;
                    case "YESIPLIST":
                        sno.YesIPList = xnode.InnerXml;
                        break;
                    case "USEHOSTLIMIT":
                        sno.UseHostLimit = Boolean.Parse(xnode.InnerText);
                        break;
                    case "NOHOSTLIST":
                        // An empty element yields a list root named after the field instead of an
                        // empty string. NoHostList therefore always holds at least one root
                        // element, which LoadXml can parse.
                        if (String.IsNullOrEmpty(xnode.InnerXml))
                        {
                            sno.NoHostList = "<NoHostList></NoHostList>";
                        }
                        else
                        {
                            sno.NoHostList = xnode.InnerXml;
                        }
                        break;
                    case "YESHOSTLIST":
                        // The same empty-element default applies to YesHostList, with a root named
                        // YesHostList.
                        if (String.IsNullOrEmpty(xnode.InnerXml))
                        {
                            sno.YesHostList = "<YesHostList></YesHostList>";
                        }
                        else
                        {
                            sno.YesHostList = xnode.InnerXml;
                        }
                        break;
                    case "USEMACLIMIT":
                        sno.UseMacLimit = Boolean.Parse(xnode.InnerText);
                        break;
                    case "NOMACLIST":
                        // The MAC lists follow the same rule: an empty element yields an empty
                        // root named after the field.
                        if (String.IsNullOrEmpty(xnode.InnerXml))
                        {
                            sno.NoMacList = "<NoMacList></NoMacList>";
                        }
                        else
                        {
                            sno.NoMacList = xnode.InnerXml;
                        }
                        break;
                    case "YESMACLIST":
                        if (String.IsNullOrEmpty(xnode.InnerXml))
                        {
                            sno.YesMacList = "<YesMacList></YesMacList>";
                        }
                        else
                        {
                            sno.YesMacList = xnode.InnerXml;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 从XML格式化为AnswerOption对象
        /// </summary>
        /// <param name="aoXML">xml格式化字符串</param>
        /// <param name="sao">AnswerOption对象</param>
        private void BuilderAnswerOption(string aoXML, ref SolutionAnswerOption sao)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(aoXML);
            foreach (XmlNode xnode in xmldoc.SelectSingleNode("AnswerOption").ChildNodes)
            {
                if (xnode.NodeType != XmlNodeType.Element)
                    continue;

                switch (xnode.Name.ToUpper())
                {
                    case "CIDE":
                        // Each IDE or condition value must be a member name or number of its own
                        // enum type, such as SolutionCIDE or SolutionPwIDE. Any other text throws
                        // ArgumentException and stops the loop.
                        sao.CIDE = (SolutionCIDE)Enum.Parse(typeof(SolutionCIDE), xnode.InnerText);
                        break;
                    case "PWIDE":
                        sao.PWIDE = (SolutionPwIDE)Enum.Parse(typeof(SolutionPwIDE), xnode.InnerText);
                        break;
                    case "OFFICECONDITION":
                        sao.OfficeCondition = (SolutionOfficeCondition)Enum.Parse(typeof(SolutionOfficeCondition), xnode.InnerText);
                        break;
                    case "MSSQLCONDITION":
                        sao.MssqlCondition = (SolutionMSSQLCondition)Enum.Parse(typeof(SolutionMSSQLCondition), xnode.InnerText);
                        break;
                    case "VBNETCONDITION":
                        sao.VbNetCondition = (SolutionVBNETCondition)Enum.Parse(typeof(SolutionVBNETCondition), xnode.InnerText);
                        break;
                    case "DREAMWEAVERIDE":
                        sao.DreamweaverIDE = (SolutionDreamweaverIDE)Enum.Parse(typeof(SolutionDreamweaverIDE), xnode.InnerText);
                        break;
                    case "ALLOWPYENV":
                        sao.AllowPyEnv = Boolean.Parse(xnode.InnerText);
                        break;
                    case "TYPENOERRORCHAR":
                        sao.TypeNoErrorChar = Boolean.Parse(xnode.InnerText);
                        break;
                    case "TYPENOTIME":
                        sao.TypeNoTime = Boolean.Parse(xnode.InnerText);
                        break;
                    case "WINDOWSTICK":
                        sao.WindowStick = Boolean.Parse(xnode.InnerText);
                        break;
                    case "TYPESPEED":
                        // TypeSpeed, TypeTime, InterpretationTime and EngPlayCount are plain ints,
                        // with no range check here.
                        sao.TypeSpeed = Int32.Parse(xnode.InnerText);
                        break;
                    case "TYPETIME":
                        sao.TypeTime = Int32.Parse(xnode.InnerText);
                        break;
                    case "INTERPRETATIONTIME":
                        sao.InterpretationTime = Int32.Parse(xnode.InnerText);
                        break;
                    case "JAVAIDE":
                        sao.JavaIDE = (SolutionJavaCondition)Enum.Parse(typeof(SolutionJavaCondition), xnode.InnerText);
                        break;
                    case "JAVAPATH":
                        // JavaPath and JavaPackageName are copied as text, with no path or name
                        // validation.
                        sao.JavaPath = xnode.InnerText;
                        break;
                    case "JAVAPACKAGENAME":
                        sao.JavaPackageName = xnode.InnerText;
                        break;
                    case "ENGPLAYCOUNT":
                        sao.EngPlayCount = Int32.Parse(xnode.InnerText);
                        break;
                    case "ENGPLAYNOLIMIT":
                        sao.EngPlayNoLimit = Boolean.Parse(xnode.InnerText);
                        break;
                    case "FORBIDWINCTRL":
                        sao.ForbidWinCtrl = Boolean.Parse(xnode.InnerText);
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// 创建解决方案
        /// </summary>
        /// <param name="si">解决方案</param>
        public void CreateSolution(SolutionInfo si)
        {
            // Each call builds its own SqlData, so no connection or command state is shared
            // between methods of this class.
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                // The progress UI is shown first and hidden in finally, so it goes away even when
                // building parameters or running the command throws.
                sd.ShowProcessUI();
                sd.CustomConnecionString = this.DatabaseConnection;
                // CreateCommand is given the command name CreateSolution, while CreateCommandText
                // elsewhere in this class takes literal SQL.
                sd.CreateCommand("CreateSolution");
                // The identity, creator and timestamps go in exactly as set on si; nothing here
                // generates an ID or fills in a time.
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, si.id);
                sd.AddParameter("@solutionName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, si.SolutionName);
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, si.UseMode);
                sd.AddParameter("@creater", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, si.Creater);
                sd.AddParameter("@createTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, si.CreateTime);
                sd.AddParameter("@lasteditTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, si.LasteditTime);
                // Each option object is serialized right here. A field that fails to stringify is
                // silently missing from its XML, and the command still runs.
                sd.AddParameter("@baseOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderBaseOptionXML(si.BaseOption));
                sd.AddParameter("@loginOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderLoginOptionXML(si.LoginOption));
                sd.AddParameter("@drawoffOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderDrawoffOptionXML(si.DrawoffOption));
                sd.AddParameter("@submitOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderSubmitOptionXML(si.SubmitOption));
                sd.AddParameter("@safeOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderSafeOptionXML(si.SafeOption));
                sd.AddParameter("@netOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderNetOptionXML(si.NetOption));
                sd.AddParameter("@answerOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderAnswerOptionXML(si.AnswerOption));
                sd.AddParameter("@IsStarted", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, si.IsStarted);
                // Visibility is always stored as false for a new solution, whatever si holds;
                // UpdateSolutionVisible is the method that changes it.
                sd.AddParameter("@visible", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, false);
                sd.AddParameter("@private", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, si.IsPrivate);
                sd.AddParameter("@public", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, si.IsPublic);
                // The command runs once. A database error rises through the catch to the caller.
                sd.ExecuteCommand();
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller after the finally block below has hidden
                // the UI and closed sd.
                throw ex;
            }
            finally
            {
                // CloseProcessUI and Close run on both success and failure.
                sd.CloseProcessUI();
                sd.Close();
            }
        }

        /// <summary>
        /// 删除方案
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        public void DeleteSolution(Guid solutionID)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                //增加对删除方案时数据表分割的支持
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.ShowProcessUI("正在清理方案...");
                sd.CreateCommand("DeleteSolution");
                // The table name is the solution ID in upper case. Guid.ToString gives lower-case
                // hex, so ToUpper is what makes this match the form GetSolutionIDList returns.
                sd.AddParameter("@TableName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, solutionID.ToString().ToUpper());
                // The same ID is also passed as a uniqueidentifier to address the solution row
                // itself.
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                sd.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Here Close runs before CloseProcessUI; both always run.
                sd.Close();
                sd.CloseProcessUI();
            }
        }

        /// <summary>
        /// 复制方案
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="solutionName">方案名称</param>
        /// <param name="newSolutionID">新方案ID</param>
        /// <param name="newRuleID">新规则ID</param>
        /// <param name="newCreater">新创建者</param>
        public void CopySolution(Guid solutionID, string solutionName, Guid newSolutionID, Guid newRuleID, string newCreater)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.ShowProcessUI("正在复制方案和规则...");
                sd.CreateCommand("CopySolution");
                sd.AddParameter("@solutionID",System.Data.SqlDbType.UniqueIdentifier,System.Data.ParameterDirection.Input,solutionID);
                sd.AddParameter("@solutionName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, solutionName);
                // The caller chooses the new solution ID, the new rule ID and the new creator.
                // They are sent as given, together with the source ID and the name.
                sd.AddParameter("@newSolutionID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, newSolutionID);
                sd.AddParameter("@newRuleID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, newRuleID);
                sd.AddParameter("@newCreater", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, newCreater);
                sd.ExecuteCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
            }
        }

        #region 方案摄像枪签名处理方面的方法
        /// <summary>
        /// 删除签名文件
        /// </summary>
        /// <param name="solutionID"></param>
        public void ExamSignDel(Guid solutionID)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI();
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("ExamSign_Del");
                // Only the solution ID is passed, so this command has no way to single out one
                // file.
                sd.AddParameter("@sID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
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
        /// 获取方案的签名文件
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="ssfl"></param>
        public void ExamSignGet(Guid solutionID, ref List<SignFileInfo> ssfl)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                // No progress UI is shown here, unlike in the sign-file delete and add methods.
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("ExamSign_Get");
                sd.AddParameter("@sID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                // The reader is disposed by using before sd.Close runs in finally.
                using (System.Data.SqlClient.SqlDataReader sdr = sd.ExecuteCommandSqlDataReader())
                {
                    // One SignFileInfo is built per row and appended to the caller's list, which
                    // is neither created nor cleared here. Passing a list that already holds files
                    // adds these after them, and a null list throws NullReferenceException on the
                    // first row.
                    while (sdr.Read())
                    {
                        SignFileInfo ssf = new SignFileInfo();
                        // FileID is parsed from the column text, so a value that is not a GUID
                        // throws FormatException.
                        ssf.FileID = new Guid(sdr["FileID"].ToString());
                        // SolutionID is taken from the argument, not from a column.
                        ssf.SolutionID = solutionID;
                        ssf.FileName = sdr["FileName"].ToString();
                        // FileAddTime goes through text and DateTime.Parse, so it is formatted and
                        // read back with the current culture.
                        ssf.FileAddTime = DateTime.Parse(sdr["FileAddTime"].ToString());
                        // The cast needs a binary value; a NULL FileContent arrives as DBNull and
                        // the cast throws InvalidCastException.
                        ssf.FileContent = (byte[])sdr["FileContent"];
                        ssf.FileMD5 = sdr["FileMD5"].ToString();
                        ssf.FileMemo = sdr["FileMemo"].ToString();
                        ssfl.Add(ssf);
                    }
                }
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
        /// 添加签名文件
        /// </summary>
        /// <param name="ssfl"></param>
        public void ExamSignAdd(List<SignFileInfo> ssfl)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI();
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("ExamSign_Add");
                // Parameters are declared once with placeholder values so the loop only has to
                // overwrite them with EditParameter. The placeholders themselves are never
                // executed, because ExecuteCommand runs only inside the loop.
                sd.AddParameter("@fID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@sID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@fName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@ATime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@fType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@mType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@fContent", System.Data.SqlDbType.Image, System.Data.ParameterDirection.Input, null);
                sd.AddParameter("@fMd", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, "");
                sd.AddParameter("@fm", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, "");
                // Files are sent one execution each, in list order. An empty list runs nothing,
                // and a failure on one file throws out of the loop, so the files after it are not
                // sent.
                foreach (SignFileInfo ssf in ssfl)
                {
                    // Each file sends its own SolutionID, so one call can store files belonging to
                    // several solutions.
                    sd.EditParameter("@fID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, ssf.FileID);
                    sd.EditParameter("@sID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, ssf.SolutionID);
                    sd.EditParameter("@fName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, ssf.FileName);
                    sd.EditParameter("@ATime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, ssf.FileAddTime);
                    sd.EditParameter("@fType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, ssf.FileType);
                    sd.EditParameter("@mType", System.Data.SqlDbType.SmallInt, System.Data.ParameterDirection.Input, ssf.MediaType);
                    sd.EditParameter("@fContent", System.Data.SqlDbType.Image, System.Data.ParameterDirection.Input, ssf.FileContent);
                    sd.EditParameter("@fMd", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, ssf.FileMD5);
                    sd.EditParameter("@fm", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, ssf.FileMemo);
                    sd.ExecuteCommand();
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
        #endregion

        #region 方案底层文件处理方面的方法
        /// <summary>
        /// 获取方案中各个情况的学生数量
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="sessionCount">所有学生数量</param>
        /// <param name="examCount">已登录学生数量</param>
        /// <param name="finalCount">已交卷学生数量</param>
        public void GetSolutionSessionCount(Guid solutionID, out long sessionCount, out long examCount, out long finalCount)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            // All three outputs are zeroed first, giving the out parameters a definite value
            // before any query runs.
            sessionCount = examCount = finalCount = 0;
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                // The first query counts every session row whose EXAMSOLUTION matches the ID text.
                // COUNT on a column skips rows where StudentNumber is NULL.
                using (System.Data.DataTable dt = sd.ExecuteTSqlDataTable("SELECT COUNT(StudentNumber) AS SSC FROM SESSION WHERE EXAMSOLUTION='" + solutionID.ToString() + "'"))
                {
                    // Row 0 always exists, because an aggregate without GROUP BY returns one row
                    // even for zero matches. An unknown solution therefore yields 0, not an error.
                    sessionCount = long.Parse(dt.Rows[0]["SSC"].ToString());
                }
                // The parameter notes describe state 1 as logged in and state 2 as submitted. For
                // example, 40 sessions with 25 at state 1 and 10 at state 2 give 40, 25 and 10,
                // and the remaining 5 are in some other state.
                using (System.Data.DataTable dt = sd.ExecuteTSqlDataTable("SELECT COUNT(StudentNumber) AS EC FROM SESSION WHERE EXAMSOLUTION='" + solutionID.ToString() + "' AND STATE=1"))
                {
                    examCount = long.Parse(dt.Rows[0]["EC"].ToString());
                }
                using (System.Data.DataTable dt = sd.ExecuteTSqlDataTable("SELECT COUNT(StudentNumber) AS FC FROM SESSION WHERE EXAMSOLUTION='" + solutionID.ToString() + "' AND STATE=2"))
                {
                    finalCount = long.Parse(dt.Rows[0]["FC"].ToString());
                }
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
        /// 更新解决方案
        /// </summary>
        /// <param name="si">解决方案</param>
        public void UpdateSolution(SolutionInfo si)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI();
                sd.CustomConnecionString = this.DatabaseConnection;
                // This has the same shape as CreateSolution, but creator, creation time, last-edit
                // time and visibility are not sent, so this method cannot change them.
                sd.CreateCommand("UpdateSolution");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, si.id);
                sd.AddParameter("@solutionName", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, si.SolutionName);
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, si.UseMode);
                // Every option block is re-serialized from si and sent whole, so a field left at a
                // default in si is stored with that default.
                sd.AddParameter("@baseOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderBaseOptionXML(si.BaseOption));
                sd.AddParameter("@loginOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderLoginOptionXML(si.LoginOption));
                sd.AddParameter("@drawoffOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderDrawoffOptionXML(si.DrawoffOption));
                sd.AddParameter("@submitOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderSubmitOptionXML(si.SubmitOption));
                sd.AddParameter("@safeOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderSafeOptionXML(si.SafeOption));
                sd.AddParameter("@netOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderNetOptionXML(si.NetOption));
                sd.AddParameter("@answerOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderAnswerOptionXML(si.AnswerOption));
                sd.AddParameter("@IsStarted", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, si.IsStarted);
                sd.AddParameter("@private", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, si.IsPrivate);
                sd.AddParameter("@public", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, si.IsPublic);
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
        /// 为方案中的成绩信息创建独立的方案数据表
        /// </summary>
        /// <param name="guid">方案ID</param>
        public void ExamTBCreate(string guid)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI("拆分数据");
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("ExamTBCreate");
                // The string is passed unchanged as @TableName. DeleteSolution sends the
                // upper-cased ID under the same parameter name, so passing the upper-case form
                // here keeps both calls on the same text.
                sd.AddParameter("@TableName",System.Data.SqlDbType.VarChar,System.Data.ParameterDirection.Input,guid);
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
        /// 更新解决方案的启动(或停止)状态
        /// </summary>
        /// <param name="id">解决方案ID</param>
        /// <param name="started">启动状态</param>
        public void UpdateSolutionStarted(Guid id, bool started)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                // Only the progress message depends on started; the same command runs either way,
                // with the flag sent as a bit.
                if (started)
                {
                    sd.ShowProcessUI("正在启动...");
                }
                else
                {
                    sd.ShowProcessUI("正在停止...");
                }
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("UpdateSolutionStarted");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, id);
                sd.AddParameter("@IsStarted", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, started);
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
        /// 更新方案的启动状态
        /// </summary>
        /// <param name="started">启动状态</param>
        public void UpdateSolutionStatus(bool started)
        {
           DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
           try
           {
                if (started)
                {
                    sd.ShowProcessUI("全部方案启动中...");
                }
                else
                {
                    sd.ShowProcessUI("全部方案停止中...");
                }
                sd.CustomConnecionString = this.DatabaseConnection;
                // No solution ID is sent, only the flag. The messages describe all solutions
                // starting or stopping, unlike the per-solution UpdateSolutionStarted.
                sd.CreateCommand("UpdateSolutionStatus");
                sd.AddParameter("@status", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, started);
                sd.ExecuteCommand();
           }
           catch(Exception ex)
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
        /// 更新可见性
        /// </summary>
        /// <param name="id"></param>
        /// <param name="visible"></param>
        public void UpdateSolutionVisible(Guid id, bool visible)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                // True shows the hiding message and false the showing message. Since
                // CreateSolution stores false for new solutions, true in this flag marks a hidden
                // solution.
                if (visible)
                {
                    sd.ShowProcessUI("正在隐藏方案...");
                }
                else
                {
                    sd.ShowProcessUI("正在显示方案...");
                }
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("UpdateSolutionVisible");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, id);
                sd.AddParameter("@visible",System.Data.SqlDbType.Bit,System.Data.ParameterDirection.Input,visible);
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
        /// 更新解决方案抽卷配置
        /// </summary>
        /// <param name="solutionID">解决方案ID</param>
        /// <param name="sdo">抽卷配置</param>
        public void UpdateDrawoffOption(Guid solutionID, SolutionDrawoffOption sdo)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI("正在存储抽卷信息...");
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("UpdateSolutionDrawoffOption");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                // Only the drawoff block is sent, serialized the same way as in CreateSolution,
                // together with the solution ID.
                sd.AddParameter("@drawoffOption", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, BuilderDrawoffOptionXML(sdo));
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
        /// 获取解决方案
        /// </summary>
        /// <param name="si">解决方案</param>
        public void GetSolutionOption(ref SolutionInfo si)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.ShowProcessUI("正在获取方案配置信息...");
                sd.CreateCommand("GetSolutionOption");
                // Only si.id is read as input; the option fields of si are filled in place through
                // ref.
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, si.id);
                //获取
                System.Data.SqlClient.SqlDataReader sdr = sd.ExecuteCommandSqlDataReader();
                

                // If the ID matches no row, si keeps its option values unchanged and no error is
                // raised.
                if(sdr.Read())
                {
                    // The column order is fixed: 0 base, 1 login, 2 drawoff, 3 submit, 4 safe, 5
                    // net, 6 answer. GetString throws on a NULL column, and a failure in one block
                    // leaves the blocks after it unread.
                    BuilderBaseOption(sdr.GetString(0),ref si.BaseOption);
                    BuilderLoginOption(sdr.GetString(1), ref si.LoginOption);
                    BuilderDrawoffOption(sdr.GetString(2),ref si.DrawoffOption);
                    BuilderSubmitOption(sdr.GetString(3),ref si.SubmitOption);
                    BuilderSafeOption(sdr.GetString(4),ref si.SafeOption);
                    BuilderNetOption(sdr.GetString(5),ref si.NetOption);
                    BuilderAnswerOption(sdr.GetString(6),ref si.AnswerOption);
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
        /// 获取解决方案BaseOption信息
        /// </summary>
        /// <param name="solutionID">解决方案ID</param>
        /// <param name="sbo">SolutionBaseOption对象</param>
        public void GetSolutionBaseOption(Guid solutionID, ref SolutionBaseOption sbo)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("GetSolutionBaseOption");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                //获取
                using (System.Data.SqlClient.SqlDataReader sdr = sd.ExecuteCommandSqlDataReader())
                {
                    // With no matching row, sbo is returned unchanged. The first column must be a
                    // non-null string holding the BaseOption XML.
                    if (sdr.Read())
                    {
                        BuilderBaseOption(sdr.GetString(0), ref sbo);
                    }
                }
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
        /// 获取解决方案AnswerOption信息
        /// </summary>
        /// <param name="solutionID">解决方案ID</param>
        /// <param name="sao">SolutionAnswerOption对象</param>
        public void GetSolutionAnswerOption(Guid solutionID, ref SolutionAnswerOption sao)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("GetSolutionAnswerOption");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                //获取
                using (System.Data.SqlClient.SqlDataReader sdr = sd.ExecuteCommandSqlDataReader())
                {
                    // The single returned column is parsed into sao. No row leaves sao as passed,
                    // and a NULL value throws from GetString.
                    if (sdr.Read())
                    {
                        BuilderAnswerOption(sdr.GetString(0), ref sao);
                    }
                }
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
        /// 获取解决方案LoginOption信息
        /// </summary>
        /// <param name="solutionID">解决方案ID</param>
        /// <param name="slo">SolutionLoginOption</param>
        public void GetSolutionLoginOption(Guid solutionID, ref SolutionLoginOption slo)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("GetSolutionLoginOption");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                //获取
                using (System.Data.SqlClient.SqlDataReader sdr = sd.ExecuteCommandSqlDataReader())
                {
                    // Reading login options also rebuilds slo.SequenceInfoList, through
                    // BuilderLoginOption's SEQUENCEINFO case.
                    if (sdr.Read())
                    {
                        BuilderLoginOption(sdr.GetString(0), ref slo);
                    }
                }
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
        /// 获取解决方案DrawoffOption信息
        /// </summary>
        /// <param name="solutionID">解决方案ID</param>
        /// <param name="sdo">SolutionDrawoffOption</param>
        public void GetSolutionDrawoffOption(Guid solutionID, ref SolutionDrawoffOption sdo)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("GetSolutionDrawoffOption");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                //获取
                using (System.Data.SqlClient.SqlDataReader sdr = sd.ExecuteCommandSqlDataReader())
                {
                    // The drawoff column must hold a DrawoffOption root; a missing row leaves sdo
                    // unchanged.
                    if (sdr.Read())
                    {
                        BuilderDrawoffOption(sdr.GetString(0), ref sdo);
                    }
                }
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
        /// 获取解决方案SafeOption信息
        /// </summary>
        /// <param name="solutionID">解决方案ID</param>
        /// <param name="sso">SolutionSafeOption</param>
        public void GetSolutionSafeOption(Guid solutionID, ref SolutionSafeOption sso)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("GetSolutionSafeOption");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                //获取
                using (System.Data.SqlClient.SqlDataReader sdr = sd.ExecuteCommandSqlDataReader())
                {
                    // The safe-option software lists come back as markup strings; a missing row
                    // leaves sso unchanged.
                    if (sdr.Read())
                    {
                        BuilderSafeOption(sdr.GetString(0), ref sso);
                    }
                }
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
        /// SolutionNetOption信息
        /// </summary>
        /// <param name="solutionID">解决方案ID</param>
        /// <param name="sno">解决方案网络配置</param>
        public void GetSolutionNetOption(Guid solutionID, ref SolutionNetOption sno)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("GetSolutionNetOption");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                //获取
                using (System.Data.SqlClient.SqlDataReader sdr = sd.ExecuteCommandSqlDataReader())
                {
                    // Empty host and MAC lists come back as empty root elements rather than empty
                    // strings, through BuilderNetOption's defaults.
                    if (sdr.Read())
                    {
                        BuilderNetOption(sdr.GetString(0), ref sno);
                    }
                }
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
        /// 获取解决方案SubmitOption信息
        /// </summary>
        /// <param name="solutionID">解决方案ID</param>
        /// <param name="sso">SolutionSubmitOption</param>
        public void GetSolutionSubmitOption(Guid solutionID, ref SolutionSubmitOption sso)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                sd.CreateCommand("GetSolutionSubmitOption");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                //获取
                using (System.Data.SqlClient.SqlDataReader sdr = sd.ExecuteCommandSqlDataReader())
                {
                    // Submit options include enums and floats that must parse, or the exception
                    // reaches the caller after sd is closed.
                    if (sdr.Read())
                    {
                        BuilderSubmitOption(sdr.GetString(0), ref sso);
                    }
                }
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
        /// 根据使用方式获取全部的方案信息
        /// </summary>
        /// <param name="uMode">使用方式</param>
        /// <param name="visi">可见性</param>
        public System.Data.DataTable GetAllSolutionIDName(int uMode, bool visi)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("SolutionIDName_GetAll");
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, uMode);
                sd.AddParameter("@visible", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, visi);
                // The DataTable holds its rows in memory, so closing sd in finally after the
                // return value is produced does not empty the result.
                return sd.ExecuteCommandDataTable();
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
        /// 根据使用方式获取全部的方案信息 Find
        /// </summary>
        /// <param name="uMode"></param>
        /// <param name="visi"></param>
        /// <param name="befdt"></param>
        /// <param name="afdt"></param>
        /// <param name="words"></param>
        /// <returns></returns>
        public System.Data.DataTable FindAllSolutionIDName(int uMode, bool visi, DateTime befdt, DateTime afdt, string words)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("SolutionIDName_FindAll");
                // Elsewhere in this class useMode 1 is the exam type and 2 the drill type, as in
                // GetAllExamSolutionIDAndName and GetAllTaskSolutionIDAndName.
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, uMode);
                sd.AddParameter("@visible", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, visi);
                // befdt and afdt are sent as the DateTime bounds and words as the keyword; how
                // they narrow the list is decided by the command.
                sd.AddParameter("@befTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, befdt);
                sd.AddParameter("@aftTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, afdt);
                sd.AddParameter("@keyword", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, words);
                return sd.ExecuteCommandDataTable();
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
        /// 根据FacultyManage_ID获取方案详细信息
        /// </summary>
        /// <param name="fID"></param>
        /// <param name="uMode"></param>
        /// <param name="visi"></param>
        /// <returns></returns>
        public System.Data.DataTable GetSolutionFMIDName(Guid fID, int uMode, bool visi)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("SolutionIDName_FM_Get");
                // The fID value is only forwarded as @fID together with the mode and visibility
                // filters.
                sd.AddParameter("@fID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, fID);
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, uMode);
                sd.AddParameter("@visible", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, visi);
                return sd.ExecuteCommandDataTable();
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
        /// 根据FacultyManage_ID获取方案详细信息 Find
        /// </summary>
        /// <param name="fID"></param>
        /// <param name="uMode"></param>
        /// <param name="visi"></param>
        /// <param name="befdt"></param>
        /// <param name="afdt"></param>
        /// <param name="words"></param>
        /// <returns></returns>
        public System.Data.DataTable FindSolutionFMIDName(Guid fID, int uMode, bool visi, DateTime befdt, DateTime afdt, string words)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("SolutionIDName_FM_Find");
                // This is the search form of GetSolutionFMIDName, adding the time bounds and
                // keyword.
                sd.AddParameter("@fID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, fID);
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, uMode);
                sd.AddParameter("@visible", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, visi);
                sd.AddParameter("@befTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, befdt);
                sd.AddParameter("@aftTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, afdt);
                sd.AddParameter("@keyword", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, words);
                return sd.ExecuteCommandDataTable();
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
        /// 根据MajorManage_ID获取方案详细信息
        /// </summary>
        /// <param name="mID"></param>
        /// <param name="uMode"></param>
        /// <param name="uName"></param>
        /// <param name="visi"></param>
        /// <returns></returns>
        public System.Data.DataTable GetSolutionMIDName(Guid mID, int uMode, string uName, bool visi)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("SolutionIDName_M_Get");
                sd.AddParameter("@mID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, mID);
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, uMode);
                // uName is sent as @creater, so the creator's name takes part in the filter
                // alongside mID.
                sd.AddParameter("@creater", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, uName);
                sd.AddParameter("@visible", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, visi);
                return sd.ExecuteCommandDataTable();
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
        /// 根据MajorManage_ID获取方案详细信息 Find
        /// </summary>
        /// <param name="mID"></param>
        /// <param name="uMode"></param>
        /// <param name="uName"></param>
        /// <param name="visi"></param>
        /// <param name="befdt"></param>
        /// <param name="afdt"></param>
        /// <param name="words"></param>
        /// <returns></returns>
        public System.Data.DataTable FindSolutionMIDName(Guid mID, int uMode, string uName, bool visi, DateTime befdt, DateTime afdt, string words)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("SolutionIDName_M_Find");
                // This is the search form of GetSolutionMIDName, with the same creator, time and
                // keyword parameters.
                sd.AddParameter("@mID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, mID);
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, uMode);
                sd.AddParameter("@creater", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, uName);
                sd.AddParameter("@visible", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, visi);
                sd.AddParameter("@befTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, befdt);
                sd.AddParameter("@aftTime", System.Data.SqlDbType.DateTime, System.Data.ParameterDirection.Input, afdt);
                sd.AddParameter("@keyword", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, words);
                return sd.ExecuteCommandDataTable();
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
        #endregion

        /// <summary>
        /// 获取全部的考试型方案
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetAllExamSolutionIDAndName()
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("GetAllSolutionIDAndName");
                // 1 selects exam solutions; GetAllTaskSolutionIDAndName sends 2 to the same
                // command for drill solutions.
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, 1);
                return sd.ExecuteCommandDataTable();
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
        /// 获取全部的演练型方案
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetAllTaskSolutionIDAndName()
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("GetAllSolutionIDAndName");
                // 2 selects drill solutions for the same command used by
                // GetAllExamSolutionIDAndName.
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, 2);
                return sd.ExecuteCommandDataTable();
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
        /// 获取Creater的方案清单
        /// </summary>
        /// <param name="creater"></param>
        /// <param name="dt"></param>
        public void GetAllTaskSolutionIDAndName(string creater, ref System.Data.DataTable dt)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("GetAllSolutionIDAndName_Teacher");
                sd.AddParameter("@creater", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, creater);
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, 2);
                // The result is assigned through ref, replacing whatever table dt referred to
                // before the call.
                dt = sd.ExecuteCommandDataTable();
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
        /// 获取Creater的方案清单
        /// </summary>
        /// <param name="creater"></param>
        /// <param name="dt"></param>
        public void GetAllExamSolutionIDAndName(string creater, ref System.Data.DataTable dt)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("GetAllSolutionIDAndName_Teacher");
                sd.AddParameter("@creater", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, creater);
                sd.AddParameter("@useMode", System.Data.SqlDbType.TinyInt, System.Data.ParameterDirection.Input, 1);
                dt = sd.ExecuteCommandDataTable();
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
        /// 获取TeacherID的方案清单
        /// </summary>
        public void GetAllExamSolutionIDAndName(Guid teacherID, ref System.Data.DataTable dt)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("GetAllSolutionIDAndName_TeacherID");
                // Unlike the creator overloads, no useMode is sent, so the mode filter, if any,
                // belongs to the command.
                sd.AddParameter("@teacherID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, teacherID);
                dt = sd.ExecuteCommandDataTable();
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
        /// 获取TeacherID的方案清单 For 7.2
        /// </summary>
        /// <param name="teacherID"></param>
        /// <param name="dt"></param>
        public void TeacherGradeSolution(Guid teacherID, ref System.Data.DataTable dt)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("TeacherGradeSolution");
                sd.AddParameter("@teacherID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, teacherID);
                // The table is returned through ref. On an exception, dt keeps what the caller
                // passed in.
                dt = sd.ExecuteCommandDataTable();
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
        /// 获取查询方案的基本信息
        /// </summary>
        /// <param name="visible">方案的可见性</param>
        /// <returns></returns>
        public System.Data.DataTable GetAllSolutionBaseInfo(bool visible)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                // These whole-list queries show the progress UI, unlike the ID-and-name queries
                // above.
                sd.ShowProcessUI();
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("Solution_GetAll");
                sd.AddParameter("@visible", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, visible);
                return sd.ExecuteCommandDataTable();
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
        /// 根据甲位ID，获取方案的关键信息
        /// </summary>
        /// <param name="fID">甲位ID</param>
        /// <param name="visible">方案的可见性</param>
        /// <returns></returns>
        public System.Data.DataTable GetFacultySolution(Guid fID, bool visible)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI();
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("Solution_FM_Get");
                // fID and visible are forwarded unchanged; the progress UI is hidden in finally.
                sd.AddParameter("@fID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, fID);
                sd.AddParameter("@visible", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, visible);
                return sd.ExecuteCommandDataTable();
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
        /// 获取方案的关键信息，根据专业ID,创建者
        /// </summary>
        /// <param name="mID">专业ID</param>
        /// <param name="uName">创建者姓名</param>
        /// <param name="visible">方案的可见性</param>
        /// <returns></returns>
        public System.Data.DataTable GetMajorSolution(Guid mID, string uName, bool visible)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI();
                sd.CustomConnecionString = DatabaseConnection;
                sd.CreateCommand("Solution_M_Get");
                sd.AddParameter("@mID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, mID);
                // uName is sent as @creater together with the major ID and visibility.
                sd.AddParameter("@creater", System.Data.SqlDbType.VarChar, System.Data.ParameterDirection.Input, uName);
                sd.AddParameter("@visible", System.Data.SqlDbType.Bit, System.Data.ParameterDirection.Input, visible);
                return sd.ExecuteCommandDataTable();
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
        /// 获取方案管理中表格的定制信息
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="handleOption"></param>
        public void GetSolutionHandleGridOption(Guid solutionID, ref string handleOption)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI();
                sd.CustomConnecionString = this.DatabaseConnection;
                // This is literal SQL with @ID bound as a parameter, run through CreateCommandText
                // rather than a named command.
                sd.CreateCommandText("SELECT HANDLEOPTION FROM SOLUTION WHERE ID=@ID");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                using (System.Data.DataTable dt = sd.ExecuteCommandDataTable())
                {
                    // With no row, handleOption keeps the value the caller passed in. A NULL
                    // column becomes an empty string through DBNull.ToString.
                    if (dt.Rows.Count > 0)
                    {
                        // The query selects HANDLEOPTION but this reads HandleOption. DataTable
                        // column lookup falls back to a case-insensitive match, so both refer to
                        // the same column.
                        handleOption = dt.Rows[0]["HandleOption"].ToString();
                    }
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
        /// 获取全部的用户使用方案的ID
        /// </summary>
        /// <param name="IDList">ID列表</param>
        public void GetSolutionIDList(ref List<String> IDList)
        {
            // The caller's list is replaced immediately, before the query runs. If the query then
            // throws, the caller is left holding an empty list.
            IDList = new List<string>();
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI();
                sd.CustomConnecionString = this.DatabaseConnection;
                // Only solutions with useMode above 0 are listed, newest first by createTime.
                string gSql = @"SELECT [ID] FROM [dbo].[Solution] where useMode > 0 ORDER BY createTime DESC;";
                System.Data.DataTableReader dr = sd.ExecuteTSqlDataTableReader(gSql);
                // With no rows the loop is skipped and the list stays empty.
                if(dr.HasRows)
                {
                    while(dr.Read())
                    {
                        // IDs are upper-cased, the same form DeleteSolution passes as @TableName.
                        IDList.Add(dr[0].ToString().ToUpper());
                    }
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
        /// 保存方案管理中表格的定制信息
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="handleOption"></param>
        public void SaveSolutionHandleGridOption(Guid solutionID,string handleOption)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI();
                sd.CustomConnecionString = this.DatabaseConnection;
                // This overwrites the whole HANDLEOPTION text of one solution; an unknown ID
                // updates nothing and raises no error here.
                sd.CreateCommandText("UPDATE SOLUTION SET HANDLEOPTION=@ho WHERE ID=@ID");
                sd.AddParameter("@ho", System.Data.SqlDbType.Text, System.Data.ParameterDirection.Input, handleOption);
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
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
        #region 解聘同步功能使用的代码
        /// <summary>
        /// 获取解决方案的试卷数据
        /// </summary>
        /// <param name="solutionID"></param>
        public void GetSolutionPaperData(Guid solutionID,ref string paperData)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI();
                sd.CustomConnecionString = this.DatabaseConnection;
                // TOP 1 has no ORDER BY, so when the solution has several papers the one returned
                // is whichever row the server yields first. With no paper, paperData keeps the
                // caller's value.
                sd.CreateCommandText("SELECT TOP 1 PAPERDATA FROM PAPER WHERE SOLUTIONID=@ID");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                using (System.Data.DataTable dt = sd.ExecuteCommandDataTable())
                {
                    if (dt.Rows.Count > 0)
                    {
                        paperData = dt.Rows[0]["PAPERDATA"].ToString();
                    }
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
        /// 获取解决方案的试卷规则
        /// </summary>
        /// <param name="ruleData"></param>
        public void GetSolutionPaperRule(Guid solutionID,ref string ruleData)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.ShowProcessUI();
                sd.CustomConnecionString = this.DatabaseConnection;
                // All matching rules are fetched, but only the first row is used below.
                sd.CreateCommandText("SELECT PAPERRULE FROM PAPERPOLICY WHERE SOLUTIONID=@ID");
                sd.AddParameter("@ID", System.Data.SqlDbType.UniqueIdentifier, System.Data.ParameterDirection.Input, solutionID);
                using (System.Data.DataTable dt = sd.ExecuteCommandDataTable())
                {
                    if (dt.Rows.Count > 0)
                    {
                        // With no row, ruleData keeps the caller's value; a NULL rule becomes an
                        // empty string.
                        ruleData = dt.Rows[0]["PAPERRULE"].ToString();
                    }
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
        #endregion

        #region 方案文件导入导出方案
        /// <summary>
        /// 导出将当前方案导出为XML文本
        /// </summary>
        /// <param name="savePath"></param>
        public void Export(Guid solutionID, string savePath)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                XmlDocument dt_doc = new XmlDocument();
                // The output layout is a Solution root holding one Confige element with the
                // solution row's columns, then one PaperRule element, then one Paper element per
                // paper. Import reads exactly this shape.
                dt_doc.LoadXml("<Solution><Confige></Confige></Solution>");
                sd.CustomConnecionString = this.DatabaseConnection;
                using (System.Data.DataTable st_dt = sd.ExecuteTSqlDataTable("SELECT * FROM SOLUTION WHERE ID='" + solutionID.ToString() + "'"))
                {
                    // An ID with no row stops the export before anything is saved, so no file is
                    // created.
                    if (st_dt.Rows.Count == 0)
                    {
                        throw new Exception("没有在数据库中发现此方案的信息，请确认是否已被其他用户删除");
                    }
                    // Element names are the column names as the table returns them. Import finds
                    // ID, IsStarted, useMode, solutionName and the option columns with
                    // case-sensitive XPath, so the column casing must match those names.
                    foreach (System.Data.DataColumn column in st_dt.Columns)
                    {
                        XmlNode node = dt_doc.CreateNode(XmlNodeType.Element, column.ColumnName, "");
                        // Values go through ToString, so NULL becomes an empty element and bit
                        // columns become True or False. Option columns holding XML are stored as
                        // escaped text, which Import recovers with InnerText.
                        node.InnerText = st_dt.Rows[0][column.ColumnName].ToString();
                        dt_doc.SelectSingleNode("Solution/Confige").AppendChild(node);
                    }

                }
                // The PaperRule element is created and appended even when there are no rules,
                // leaving it empty. Import skips empty ones by checking ChildNodes.Count.
                XmlNode siblingNode = dt_doc.CreateNode(XmlNodeType.Element, "PaperRule", "");
                using (System.Data.DataTable st_dt = sd.ExecuteTSqlDataTable("SELECT * FROM PaperPolicy WHERE SOLUTIONID='" + solutionID.ToString() + "'"))
                {
                    #region 导出试卷规则表中的数据
                    // The columns of every rule row go flat into the same PaperRule element. With
                    // two rules it holds two ID children, and Import's SelectSingleNode reads only
                    // the first of each name.
                    foreach (System.Data.DataRow dr in st_dt.Rows)
                    {
                        foreach (System.Data.DataColumn column in st_dt.Columns)
                        {
                            // Import takes the rule text from a child named PaperRule inside this
                            // element, so the rule column must carry that exact name.
                            XmlNode node = dt_doc.CreateNode(XmlNodeType.Element, column.ColumnName, "");
                            node.InnerText = dr[column.ColumnName].ToString();
                            siblingNode.AppendChild(node);
                        }
                    }
                    dt_doc.SelectSingleNode("Solution").AppendChild(siblingNode);
                    #endregion

                }
                //导出试卷数据表
                using (System.Data.DataTable st_dt = sd.ExecuteTSqlDataTable("SELECT * FROM PAPER WHERE SOLUTIONID='" + solutionID.ToString() + "' ORDER BY PAPERNUM"))
                {
                    // Papers are written in PAPERNUM order, each as its own Paper element directly
                    // under Solution, after the PaperRule element.
                    foreach (System.Data.DataRow dr in st_dt.Rows)
                    {
                        XmlNode node = dt_doc.CreateNode(XmlNodeType.Element, "Paper", "");
                        //xml数据继续处理
                        foreach (System.Data.DataColumn column in st_dt.Columns)
                        {
                            XmlNode node_child = dt_doc.CreateNode(XmlNodeType.Element, column.ColumnName, "");
                            node_child.InnerText = dr[column.ColumnName].ToString();
                            node.AppendChild(node_child);
                        }
                        dt_doc.SelectSingleNode("Solution").AppendChild(node);
                    }
                    // The file is saved only after all three queries have succeeded, and it
                    // overwrites any existing file at savePath.
                    dt_doc.Save(savePath);
                }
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
        /// 根据solutionID，判断是否包含
        /// </summary>
        /// <param name="solutionID">解决方案ID</param>
        /// <param name="accFilePath">文件名</param>
        /// <returns></returns> 
        public bool InportFormAccess(Guid solutionID, string accFilePath)
        {
            System.Data.OleDb.OleDbConnection OleDb_Conn = new System.Data.OleDb.OleDbConnection();
            // The Access file is opened through the Jet OLE DB provider. Open sits outside the
            // try, so a missing or locked file throws straight to the caller with nothing left to
            // close.
            OleDb_Conn.ConnectionString = "PROVIDER=MICROSOFT.JET.OLEDB.4.0;" + "DATA SOURCE=" + accFilePath;
            OleDb_Conn.Open();
            // The ID is placed inside braces in upper case, the literal form Jet SQL takes for a
            // GUID value.
            System.Data.OleDb.OleDbCommand OleDb_cmd = OleDb_Conn.CreateCommand();

            //添加小括号，统一为{数据}
            OleDb_cmd.CommandText = "SELECT ID FROM SOLUTION WHERE ID={" + solutionID.ToString().ToUpper() + "}";
            System.Data.OleDb.OleDbDataReader OleDb_dr = null;
            try
            {

                bool whRes = false;
                // Only HasRows is read, so the result is true when at least one row with that ID
                // exists. The reader is disposed before the connection closes in finally.
                using (OleDb_dr = OleDb_cmd.ExecuteReader())
                {
                    whRes = OleDb_dr.HasRows;
                }
                return whRes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                OleDb_Conn.Close();
            }
        }


        /// <summary>
        /// 将方案的文件方式导出到Access数据库
        /// </summary>
        /// <param name="solutionID">解决方案ID</param>
        /// <param name="accFilePath">Access数据库路径</param>
        public void ExportAccess(Guid solutionID, string accFilePath)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                // The full solution row is read, although only ID and solutionname are used below.
                sd.CreateCommandText(string.Format(@"SELECT * FROM SOLUTION WHERE ID='{0}'", solutionID));
                using (System.Data.DataTable dt = sd.ExecuteCommandDataTable())
                {
                    // With no matching row, nothing is written to Access and no error is raised.
                    if (dt.Rows.Count > 0)
                    {
                        using (System.Data.OleDb.OleDbConnection dbConnecd = new System.Data.OleDb.OleDbConnection("PROVIDER=MICROSOFT.JET.OLEDB.4.0;DATA SOURCE=" + accFilePath))
                        {
                            dbConnecd.Open();
                            using (System.Data.OleDb.OleDbCommand dblCmd = dbConnecd.CreateCommand())
                            {
                                // OLE DB parameters bind by position, not by name. The two Add
                                // calls must stay in the order of the placeholders in the INSERT,
                                // and the differing names ID and @SOLUTIONNAME do not matter.
                                dblCmd.CommandText = "INSERT INTO SOLUTION(ID,SOLUTIONNAME) VALUES(@ID,@SOLUTIONNAME)";
                                dblCmd.CommandType = System.Data.CommandType.Text;
                                // The Guid is passed as the parameter value directly; the provider
                                // infers its type from the value.
                                System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter("ID", solutionID);
                                dblCmd.Parameters.Add(p);
                                // The lower-case solutionname lookup finds the column regardless
                                // of its stored casing, because DataTable column names fall back
                                // to case-insensitive matching.
                                p = new System.Data.OleDb.OleDbParameter("@SOLUTIONNAME", dt.Rows[0]["solutionname"]);
                                dblCmd.Parameters.Add(p);
                                dblCmd.ExecuteNonQuery();
                            }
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
        /// 从XML配置文件中导入方案
        /// </summary>
        /// <param name="configePath"></param>
        public void Import(string configePath, string creater, bool IsNew,ref Guid solutionID)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // Load reads a file in the layout Export writes. A missing file or malformed XML
                // throws before any database work.
                xmldoc.Load(configePath);
                sd.CustomConnecionString = this.DatabaseConnection;
                // The ID is parsed into a Guid before the query, so a malformed ID throws
                // FormatException. COUNT always returns one row, with 0 when the solution is
                // absent.
                using (System.Data.DataTable dt_solution = sd.ExecuteTSqlDataTable("SELECT COUNT(USEMODE) AS CC FROM SOLUTION WHERE ID='" + new Guid(xmldoc.SelectSingleNode("Solution/Confige/ID").InnerText).ToString() + "'"))
                {
                    // IsNew true requires the ID to be absent, and IsNew false requires it to be
                    // present. The opposite case throws with a message before anything is written.
                    if (dt_solution.Rows[0]["CC"].ToString() != "0")
                    {
                        if (IsNew)
                        {
                            throw new Exception("相同方案已经存在于考试系统中");
                        }
                    }
                    else if (IsNew == false)
                    {
                        throw new Exception("没有在系统中找到相同方案，无法继续覆盖导入操作");
                    }
                }
                //首先从配置文件中将更新数据导入solution表
                XmlNode solutionNode = xmldoc.SelectSingleNode("Solution/Confige");
                //创建
                SolutionInfo si = new SolutionInfo();
                // The imported solution keeps the ID from the file. solutionID returns it to the
                // caller through ref as soon as it is known, even if a later step fails.
                si.id = new Guid(solutionNode.SelectSingleNode("ID").InnerText);
                solutionID = si.id;
                // The creator and both timestamps come from the caller and the clock, not the
                // file. IsPrivate and IsPublic are not read from the file either, so they hold
                // whatever a new SolutionInfo starts with.
                si.Creater = creater;
                si.CreateTime = DateTime.Now;
                // bool.Parse needs True or False, which is how Export writes a bit column.
                si.IsStarted = bool.Parse(solutionNode.SelectSingleNode("IsStarted").InnerText);
                si.LasteditTime=DateTime.Now;
                // A tinyint useMode exports as a number such as 1, which Enum.Parse accepts as
                // well as a member name.
                si.UseMode = (SolutionUseMode)Enum.Parse(typeof(SolutionUseMode), solutionNode.SelectSingleNode("useMode").InnerText);
                //从节点中获取这些数据

                this.BuilderAnswerOption(solutionNode.SelectSingleNode("answerOption").InnerText, ref si.AnswerOption);
                // Each option column was exported as escaped text, so InnerText yields the
                // original XML string. The Builder readers then parse it with the same name and
                // format rules as when reading from the database.
                this.BuilderBaseOption(solutionNode.SelectSingleNode("baseOption").InnerText, ref si.BaseOption);
                this.BuilderDrawoffOption(solutionNode.SelectSingleNode("drawoffOption").InnerText, ref si.DrawoffOption);
                this.BuilderLoginOption(solutionNode.SelectSingleNode("loginOption").InnerText, ref si.LoginOption);
                this.BuilderNetOption(solutionNode.SelectSingleNode("netOption").InnerText, ref si.NetOption);
                this.BuilderSafeOption(solutionNode.SelectSingleNode("safeOption").InnerText, ref si.SafeOption);
                this.BuilderSubmitOption(solutionNode.SelectSingleNode("submitOption").InnerText, ref si.SubmitOption);
                //判断方案是否存在
                using (System.Data.DataTable dtExist = sd.ExecuteTSqlDataTable("SELECT COUNT(USEMODE) AS CC FROM SOLUTION WHERE SOLUTIONNAME='" + solutionNode.SelectSingleNode("solutionName").InnerText.Replace("'", "''") + "'"))
                {
                    // Any solution already using the name, including the one being overwritten
                    // when IsNew is false, makes the name get a suffix of the current time as
                    // hhmmss on a 12-hour clock. For example, Final imported at 15:07:09 becomes
                    // Final030709.
                    if (dtExist.Rows[0]["CC"].ToString() != "0")
                    {
                        si.SolutionName = solutionNode.SelectSingleNode("solutionName").InnerText + System.DateTime.Now.ToString("hhmmss");
                    }
                    else
                    {
                        si.SolutionName = solutionNode.SelectSingleNode("solutionName").InnerText;
                    }
                }
                // CreateSolution or UpdateSolution each open their own SqlData and progress UI,
                // separate from sd.
                if (IsNew)
                {
                    this.CreateSolution(si);
                }
                else
                {
                    this.UpdateSolution(si);
                }
                //将配置文件中的试卷规则导入试卷规则表
                Paper mPaper = new Paper(this.DatabaseConnection);
                // The loop walks the root's direct children. Confige fails both name checks and is
                // skipped, and each non-empty PaperRule or Paper element is written through Paper,
                // which uses the same connection string.
                foreach (XmlNode xn in xmldoc.SelectSingleNode("Solution").ChildNodes)
                {
                    if (xn.Name.Equals("PaperRule") && xn.ChildNodes.Count > 0)
                    {
                        PaperPolicy pp = new PaperPolicy();
                        pp.ID = new Guid(xn.SelectSingleNode("ID").InnerText);
                        // The rule is always imported as started, whatever the file holds.
                        pp.IsStarted = 1;
                        // Only the ID and the rule text are taken from the PaperRule element. With
                        // several rules flattened into one element by Export, only the first ID
                        // and text are found.
                        pp.PaperRule = xn.SelectSingleNode("PaperRule").InnerText;
                        if (IsNew)
                        {
                            // CreatePaperRule ties the rule to si.id, which is the ID read from
                            // the file.
                            mPaper.CreatePaperRule(si.id, ref pp);
                        }
                        else
                        {
                            using (System.Data.DataTable dt = sd.ExecuteTSqlDataTable("SELECT COUNT(ISSTARTED) AS CC FROM PAPERPOLICY WHERE ID='" + new Guid(xn.SelectSingleNode("ID").InnerText).ToString() + "'"))
                            {
                                // In overwrite mode, a rule ID already in PAPERPOLICY is updated
                                // and any other is created, so running the same import twice does
                                // not add the rule twice.
                                if (dt.Rows[0]["CC"].ToString() != "0")
                                {
                                    mPaper.UpdatePaperRule(ref pp);
                                }
                                else
                                {
                                    mPaper.CreatePaperRule(si.id, ref pp);
                                }
                            }
                        }
                    }
                    else if (xn.Name.Equals("Paper") && xn.ChildNodes.Count > 0)
                    {
                        if (IsNew)
                        {
                            // A new paper takes ID, RuleID and SolutionID from its own child
                            // elements. Locked must be True or False, and useCount a whole number.
                            mPaper.ImportPaper(new Guid(xn.SelectSingleNode("ID").InnerText), new Guid(xn.SelectSingleNode("RuleID").InnerText), new Guid(xn.SelectSingleNode("SolutionID").InnerText), xn.SelectSingleNode("PaperData").InnerText, Boolean.Parse(xn.SelectSingleNode("Locked").InnerText), Convert.ToInt64(xn.SelectSingleNode("useCount").InnerText), xn.SelectSingleNode("ABPaper").InnerText, xn.SelectSingleNode("Sequence").InnerText);
                        }
                        else
                        {
                            using (System.Data.DataTable dt = sd.ExecuteTSqlDataTable("SELECT COUNT(PaperNum) AS CC FROM PAPER WHERE ID='" + new Guid(xn.SelectSingleNode("ID").InnerText).ToString() + "'"))
                            {
                                // An existing paper gets its data, AB mark, lock and sequence
                                // replaced by four separate calls. The file's useCount and
                                // SolutionID are not applied on this path.
                                if (dt.Rows[0]["CC"].ToString() != "0")
                                {
                                    mPaper.UpdatePaperData(new Guid(xn.SelectSingleNode("RuleID").InnerText), new Guid(xn.SelectSingleNode("ID").InnerText), xn.SelectSingleNode("PaperData").InnerText);
                                    mPaper.SetPaperAB(new Guid(xn.SelectSingleNode("ID").InnerText), xn.SelectSingleNode("ABPaper").InnerText);
                                    mPaper.UpdatePaperLocked(new Guid(xn.SelectSingleNode("ID").InnerText), Boolean.Parse(xn.SelectSingleNode("Locked").InnerText));
                                    mPaper.SetPaperSequenceByID(new Guid(xn.SelectSingleNode("ID").InnerText), xn.SelectSingleNode("Sequence").InnerText);
                                }
                                else
                                {
                                    // A paper ID not yet in PAPER is imported the same way as in
                                    // new mode.
                                    mPaper.ImportPaper(new Guid(xn.SelectSingleNode("ID").InnerText), new Guid(xn.SelectSingleNode("RuleID").InnerText), new Guid(xn.SelectSingleNode("SolutionID").InnerText), xn.SelectSingleNode("PaperData").InnerText, Boolean.Parse(xn.SelectSingleNode("Locked").InnerText), Convert.ToInt64(xn.SelectSingleNode("useCount").InnerText), xn.SelectSingleNode("ABPaper").InnerText, xn.SelectSingleNode("Sequence").InnerText);
                                }
                            }
                        }
                    }
                }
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
        #endregion

        /// <summary>
        /// 保存成绩权重的XML数据
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="ps"></param>
        /// <param name="cz"></param>
        /// <param name="js"></param>
        public void SaveScoreOption(Guid solutionID, int ps, int cz, int js)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            try
            {
                // ps=30, cz=20, js=50 gives
                // <scoreOption><ps>30</ps><cz>20</cz><js>50</js></scoreOption>. Int values only
                // produce digits and a minus sign, so the string is always well-formed.
                string xml = string.Format(@"<scoreOption><ps>{0}</ps><cz>{1}</cz><js>{2}</js></scoreOption>",ps,cz,js);
                sd.CustomConnecionString = this.DatabaseConnection;
                //格式化为Xml对象
                XmlDocument sxml = new XmlDocument();
                // Parsing and taking OuterXml gives back the same markup. It contains no quote
                // characters, so it sits intact between the single quotes of the UPDATE.
                sxml.LoadXml(xml);
                // This replaces the whole SCOREOPTION value of one solution; an unknown ID changes
                // nothing.
                sd.ExecuteTSqlNonQuery("UPDATE SOLUTION SET SCOREOPTION='" + sxml.OuterXml + "' WHERE ID='" + solutionID.ToString() + "'");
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
        /// 获取成绩权重的XML数据
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="ps"></param>
        /// <param name="js"></param>
        public void GetScoreOption(Guid solutionID, ref int ps, ref int js)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            // Both outputs default to 100. That value stays when there is no row, or when the
            // column is NULL or blank.
            ps = js=100;
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                using (System.Data.DataTable dt = sd.ExecuteTSqlDataTable("SELECT SCOREOPTION FROM SOLUTION WHERE ID='" + solutionID.ToString() + "'"))
                {
                    // Three checks run in order: a row exists, the value is not DBNull, and the
                    // value is not only whitespace.
                    if (dt.Rows.Count > 0 && dt.Rows[0]["SCOREOPTION"] !=System.DBNull.Value && !dt.Rows[0]["SCOREOPTION"].ToString().Trim().Equals(""))
                    {
                        XmlDocument sxml = new XmlDocument();
                        sxml.LoadXml(dt.Rows[0]["SCOREOPTION"].ToString());
                        // Only ps and js are read; the cz value written by SaveScoreOption is
                        // stored but not returned here. A missing element makes SelectSingleNode
                        // return null, which then throws.
                        ps = int.Parse(sxml.SelectSingleNode("scoreOption/ps").InnerText);
                        js = int.Parse(sxml.SelectSingleNode("scoreOption/js").InnerText);
                    }
                }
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
        /// 返回匹配指定专业类型的考试版解决方案
        /// </summary>
        /// <param name="dt">输出结果</param>
        /// <param name="whereStr">查询where扩展表达式</param>
        public void GetExamSolutionOnSubject(ref System.Data.DataTable dt, string whereStr)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            // dt is replaced with an empty table before the query, so on failure the caller holds
            // that empty table rather than the one passed in.
            dt = new System.Data.DataTable();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                // whereStr is appended right after the creater column, so it must supply the rest
                // of the condition itself, such as ='a' or IN ('a','b'). The query also fixes the
                // database by a three-part name and requires USEMODE=1 and isVisible=0.
                string goSqlS = @"SELECT ID,solutionName FROM [ZenvaTec].[dbo].[Solution] WHERE USEMODE=1 AND isVisible=0 AND creater "+ whereStr + ";";
                dt = sd.ExecuteTSqlDataTable(goSqlS);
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
        /// 返回匹配指定专业类型的演练版解决方案
        /// </summary>
        /// <param name="dt">输出结果</param>
        /// <param name="whereStr">查询where扩展表达式</param>
        public void GetTaskSolutionOnSubject(ref System.Data.DataTable dt, string whereStr)
        {
            DataAccessLayer.SqlData sd = new DataAccessLayer.SqlData();
            dt = new System.Data.DataTable();
            try
            {
                sd.CustomConnecionString = this.DatabaseConnection;
                // This is the same query as the exam variant except for USEMODE=2, with the same
                // rule for whereStr.
                string goSqlS = @"SELECT ID,solutionName FROM [ZenvaTec].[dbo].[Solution] WHERE USEMODE=2 AND isVisible=0 AND creater " + whereStr + ";";
                dt = sd.ExecuteTSqlDataTable(goSqlS);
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
        /// 格式化方案表格的列名
        /// </summary>
        /// <param name="dtc"></param>
        public void FormatSolutionColumnName(System.Data.DataColumnCollection dtc)
        {
            foreach (System.Data.DataColumn dc in dtc)
            {
                // Captions are set by upper-cased column name, so the casing the query returns
                // does not matter. Columns with no case, such as HandleOption, keep their existing
                // caption, which by default is the column name.
                switch (dc.ColumnName.ToUpper())
                {
                    case "ID":
                        // dtc[dc.ColumnName] is the same column as dc. Only Caption changes, so
                        // the collection being enumerated is not modified.
                        dtc[dc.ColumnName].Caption = "ID";
                        break;
                    case "SOLUTIONNAME":
                        dtc[dc.ColumnName].Caption = "方案名称";
                        break;
                    case "USEMODE":
                        dtc[dc.ColumnName].Caption = "方案模式";
                        break;
                    case "ISSTARTED":
                        dtc[dc.ColumnName].Caption = "启动状态";
                        break;
                    case "CREATER":
                        dtc[dc.ColumnName].Caption = "创建者";
                        break;
                    case "CREATETIME":
                        dtc[dc.ColumnName].Caption = "创建时间";
                        break;
                    case "LASTEDITTIME":
                        dtc[dc.ColumnName].Caption = "修改时间";
                        break;
                    case "ISPRIVATE":
                        dtc[dc.ColumnName].Caption = "是否公开";
                        break;
                    case "ISPUBLIC":
                        dtc[dc.ColumnName].Caption = "开放状态";
                        break;
                }
            }
        }
    }
}
