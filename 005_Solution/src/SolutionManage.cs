/*
 * Stores and loads exam solution (方案) configurations. Each of seven option objects is turned by
 * reflection into a small XML fragment, passed as a text parameter to SQL Server stored
 * procedures, and parsed back field by field when read. The server constructor supplies the
 * connection string used by nearly every method, and the two-argument constructor supplies the
 * SQLite path and password used only by the two local readers. Each database method creates its
 * own SqlData helper, sets its connection string, runs its command and closes it in finally, so
 * calls share no connection state. Export and Import move a whole solution, its paper rule and its
 * papers through one XML file, reusing the same writers and parsers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Reflection;
using DataAccessLayer;
using Session;
using System.Data.OleDb;


namespace Solution
{
    //********************************************************************************
    //   描    述：试卷方案管理类，方案对象的基础CUID
    //********************************************************************************
    public class SolutionManage
    {
        //============================================
        private string m_LocalDBConString;//客户端访问的SQLite连接串
        /// <summary>
        /// Both local-database fields are set only by the two-argument constructor. They are read
        /// only by GetLocalSolutionOptions and GetLocalNetOption, which pass them to SQLiteData. An
        /// instance built with the server constructor leaves them null.
        /// </summary>
        private string m_LocalDBcode;//客户端访问SQLite的密码
        //============================================

        //数据库连接串
        private string DatabaseConnection = "";

        /// <summary>
        /// 构造函数：服务端功能连接数据库
        /// </summary>
        /// <param name="dbconn">SQLServer数据服务器连接串</param>
        public SolutionManage(string dbconn)
        {
            // Every server method copies DatabaseConnection into SqlData.CustomConnecionString
            // before it builds a command, so this constructor is needed for everything except the
            // two local readers.
            DatabaseConnection = dbconn;
        }

        /// <summary>
        /// 构造函数：客户端功能连接数据库
        /// </summary>
        /// <param name="localDBConString">SQLite 系统本地数据库路径</param>
        /// <param name="localDBCode">SQLite 系统本地数据库密码</param>
        public SolutionManage(string localDBConString, string localDBCode)
        {
            // Client-side constructor. It leaves DatabaseConnection at its empty default, so only
            // the SQLite-backed readers GetLocalSolutionOptions and GetLocalNetOption get a usable
            // connection from an instance built this way.
            this.m_LocalDBConString = localDBConString;//客户端访问的SQLite连接串
            this.m_LocalDBcode = localDBCode;//客户端访问SQLite的密码
        }

        /// <summary>
        /// The finalizer only blanks the string field. The class keeps no open connection between
        /// calls, because each method creates and closes its own data helper.
        /// </summary>
        ~SolutionManage()
        {
            DatabaseConnection = "";
        }

        /// <summary>
        /// 获得抽卷方式详细文字描述
        /// </summary>
        /// <param name="sspm"></param>
        /// <param name="OptionalPaper"></param>
        /// <returns></returns>
        public static string GetSelectPaperMethodDescribe(SolutionSelectPaperMethod sspm, bool OptionalPaper)
        {
            // This default text is returned when OptionalPaper is false and sspm matches none of
            // the four listed members.
            string detail = "未知方式";
            // Manual selection overrides the stored method. For example, (SSPM_AB, true) returns
            // the manual-selection text, while (SSPM_AB, false) reaches the switch and returns the
            // A/B text.
            if (OptionalPaper == true)
            {
                detail = "手动选择试卷";
            }
            else
            {
                switch (sspm)
                {
                    case SolutionSelectPaperMethod.SSPM_RANDOM: detail = "随机抽卷方式"; break;
                    case SolutionSelectPaperMethod.SSPM_AB: detail = "A、B卷方式"; break;
                    case SolutionSelectPaperMethod.SSPM_STUNUM: detail = "学号轮循方式"; break;
                    case SolutionSelectPaperMethod.SSPM_FIXED: detail = "固定单一试卷"; break;
                }
            }
            return detail;
        }

        #region
        /// <summary>
        /// 生成参数设置XML文件结构
        /// </summary>
        /// <param name="sbo"></param>
        /// <returns></returns>
        private string BuilderBaseOptionXML(SolutionBaseOption sbo)
        {
            // This is the reflection writer that every Builder...XML method copies. Each instance
            // field, public or not, becomes a child element named after the field, holding the
            // value's ToString text. Booleans become True or False and enums become member names,
            // which bool.Parse and Enum.Parse in the matching reader accept. So ExamTime = 90 and
            // KeySign = true are written as <ExamTime>90</ExamTime><KeySign>True</KeySign> and
            // parse back unchanged.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<BaseOption></BaseOption>");
            // Only fields are visited, not properties, and non-public fields are included. Adding
            // a private field to the option type therefore adds an element to the stored XML.
            FieldInfo[] fieldInfoArr = sbo.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            foreach (FieldInfo fi in fieldInfoArr)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, fi.Name, "");
                try
                {
                    // A null field makes ToString throw, and the catch skips that field. Its
                    // element is then absent, so the reader later leaves that member at whatever
                    // value the target object already holds.
                    node.InnerText = fi.GetValue(sbo).ToString();
                }
                catch (System.Exception ex)
                {
                    continue;
                }
                // Appending happens after the try, so only fields that produced text are added
                // under the root.
                doc.SelectSingleNode("BaseOption").AppendChild(node);
            }
            // A document loaded without a declaration gives just the <BaseOption>...</BaseOption>
            // fragment here. This is what is sent as the @baseOption text parameter.
            return doc.InnerXml;
        }


        /// <summary>
        /// 生成登陆参数设置XML文件结构
        /// </summary>
        /// <param name="slo"></param>
        /// <returns></returns>
        private string BuilderLoginOptionXML(SolutionLoginOption slo)
        {
            // Same field-per-element writer as BuilderBaseOptionXML, with one field skipped. A
            // null string member such as StartPassword or LoginStartTime is dropped rather than
            // written empty.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<LoginOption></LoginOption>");
            FieldInfo[] fieldInfoArr = slo.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (FieldInfo fi in fieldInfoArr)
            {
                // SequenceInfoList is not written because BuilderLoginOption rebuilds it from the
                // SequenceInfo string. Writing the list's ToString would only store its type name.
                if (fi.Name.Equals("SequenceInfoList"))//不需要序列化列表
                    continue;
                XmlNode node = doc.CreateNode(XmlNodeType.Element, fi.Name, "");
                try
                {
                    node.InnerText = fi.GetValue(slo).ToString();
                }
                catch (System.Exception ex)
                {
                    continue;
                }
                doc.SelectSingleNode("LoginOption").AppendChild(node);
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// 生成卷面操作参数设置XML文件结构
        /// </summary>
        /// <param name="sdo"></param>
        /// <returns></returns>
        private string BuilderDrawoffOptionXML(SolutionDrawoffOption sdo)
        {
            // Same writer shape as the others, except for the null branch inside the loop.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<DrawoffOption></DrawoffOption>");
            FieldInfo[] fieldInfoArr = sdo.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (FieldInfo fi in fieldInfoArr)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, fi.Name, "");
                try
                {
                    // Unlike the other writers, a null field here is written as an empty element.
                    // A null PaperA or PaperB therefore comes back from BuilderDrawoffOption as an
                    // empty string instead of keeping the target's previous value.
                    if (fi.GetValue(sdo) == null)
                    {
                        node.InnerText = "";
                    }
                    else
                    {
                        node.InnerText = fi.GetValue(sdo).ToString();
                    }
                }
                catch (System.Exception ex)
                {
                    continue;
                }
                doc.SelectSingleNode("DrawoffOption").AppendChild(node);
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// 生成提交选项参数设置XML文件结构
        /// </summary>
        /// <param name="sso"></param>
        /// <returns></returns>
        private string BuilderSubmitOptionXML(SolutionSubmitOption sso)
        {
            // Same field-per-element writer. Floats such as PsPass and JsPass are written with
            // ToString under the current culture, which float.Parse in BuilderSubmitOption reads
            // back.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<SubmitOption></SubmitOption>");
            FieldInfo[] fieldInfoArr = sso.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (FieldInfo fi in fieldInfoArr)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, fi.Name, "");
                try
                {
                    node.InnerText = fi.GetValue(sso).ToString();
                }
                catch (System.Exception ex)
                {
                    continue;
                }                
                doc.SelectSingleNode("SubmitOption").AppendChild(node);
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// 生成安全设置参数设置XML文件结构
        /// </summary>
        /// <param name="sso"></param>
        /// <returns></returns>
        private string BuilderSafeOptionXML(SolutionSafeOption sso)
        {
            // Same writer shape, except that the two program lists are inserted as markup instead
            // of text.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<SafeOption></SafeOption>");
            FieldInfo[] fieldInfoArr = sso.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (FieldInfo fi in fieldInfoArr)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, fi.Name, "");
                try
                {
                    // CloseSoftList and OKSoftList hold XML markup, so they are set through
                    // InnerXml and kept as child nodes rather than escaped text, and
                    // BuilderSafeOption reads them back with InnerXml. A value that is not
                    // well-formed markup throws, is caught, and the element is left out.
                    if (fi.Name.Equals("CloseSoftList"))
                    {
                        node.InnerXml = fi.GetValue(sso).ToString();
                    }
                    else if (fi.Name.Equals("OKSoftList"))
                    {
                        node.InnerXml = fi.GetValue(sso).ToString();
                    }
                    else
                    {
                        node.InnerText = fi.GetValue(sso).ToString();
                    }
                }
                catch (System.Exception ex)
                {
                    continue;
                }
                doc.SelectSingleNode("SafeOption").AppendChild(node);
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// 生成网络安全设置参数设置XML文件结构
        /// </summary>
        /// <param name="sno"></param>
        /// <returns></returns>
        private string BuilderNetOptionXML(SolutionNetOption sno)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<NetOption></NetOption>");
            FieldInfo[] fieldInfoArr = sno.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (FieldInfo fi in fieldInfoArr)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, fi.Name, "");
                try
                {
                    // NoIPList and YesIPList are also inserted as markup and read back with
                    // InnerXml by BuilderNetOption. Every other field, including the host and MAC
                    // lists, is written as escaped text.
                    if (fi.Name.Equals("NoIPList"))
                    {
                        node.InnerXml = fi.GetValue(sno).ToString();
                    }
                    else if (fi.Name.Equals("YesIPList"))
                    {
                        node.InnerXml = fi.GetValue(sno).ToString();
                    }
                    else
                    {
                        node.InnerText = fi.GetValue(sno).ToString();
                    }
                }
                catch (System.Exception ex)
                {
                    continue;
                }
                    doc.SelectSingleNode("NetOption").AppendChild(node);
            }
            return doc.InnerXml;
        }

        /// <summary>
        /// 生成答题参数设置XML文件结构
        /// </summary>
        /// <param name="sao"></param>
        /// <returns></returns>
        private string BuilderAnswerOptionXML(SolutionAnswerOption sao)
        {
            // Same field-per-element writer for the answer options. Enum members such as CIDE and
            // JavaIDE are written as member names, which BuilderAnswerOption passes to Enum.Parse.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<AnswerOption></AnswerOption>");
            FieldInfo[] fieldInfoArr = sao.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (FieldInfo fi in fieldInfoArr)
            {
                XmlNode node = doc.CreateNode(XmlNodeType.Element, fi.Name, "");
                try
                {
                    node.InnerText = fi.GetValue(sao).ToString();
                }
                catch (System.Exception ex)
                {
                    continue;
                }
                doc.SelectSingleNode("AnswerOption").AppendChild(node);
            }
            return doc.InnerXml;
        }
        #endregion

        #region
        /// <summary>
        /// 解析BaseOption部分
        /// </summary>
        /// <param name="boXML"></param>
        /// <param name="sbo"></param>
        private void BuilderBaseOption(string boXML, ref SolutionBaseOption sbo)
        {
            // This is the reader for BuilderBaseOptionXML, and the other readers follow the same
            // contract. The text must parse as XML with a BaseOption root; otherwise LoadXml
            // throws, or SelectSingleNode returns null and the loop throws. Non-element children
            // are skipped, unknown names fall through the switch, and missing elements leave sbo's
            // current values. A bad number or boolean throws FormatException partway, leaving
            // earlier members already assigned.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(boXML);
            foreach (XmlNode xn in doc.SelectSingleNode("BaseOption").ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element)
                    continue;
                // Upper-casing makes name matching case-insensitive, so both <ExamTime> from the
                // reflection writer and <EXAMTIME> land in the EXAMTIME case.
                switch (xn.Name.ToUpper())
                {
                    // int.Parse throws on empty text. An element that is present but empty
                    // therefore aborts the parse, unlike a missing element, which is simply never
                    // visited.
                    case "EXAMTIME": sbo.ExamTime = int.Parse(xn.InnerText); break;//考试允许时长
                    case "EXAMPATH": sbo.ExamPath = xn.InnerText; break;//考试目录隔离路径
                    case "INVIGILATEPASSWORD": sbo.InvigilatePassword = xn.InnerText; break;//监考信息
                    case "NOTICE": sbo.Notice = xn.InnerText; break;//考试提示信息
                    case "ENDNOTICETIME": sbo.EndNoticeTime = int.Parse(xn.InnerText); break;//交卷倒计时提示
                    case "KEYSIGN": sbo.KeySign = bool.Parse(xn.InnerText); break;//监考密钥标志
                    case "EXAMBEFORECAPTURE": sbo.ExamBeforeCapture = bool.Parse(xn.InnerText); break;//开考前进行截图
                }
            }
        }

        /// <summary>
        /// 解析LoginOption部分
        /// </summary>
        /// <param name="loXML"></param>
        /// <param name="slo"></param>
        private void BuilderLoginOption(string loXML, ref SolutionLoginOption slo)
        {
            // Same contract as BuilderBaseOption, for the LoginOption root. Because slo is passed
            // by ref, the assignments reach the caller's variable whether the option type is a
            // class or a struct.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(loXML);
            foreach (XmlNode xn in doc.SelectSingleNode("LoginOption").ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element)
                    continue;
                switch (xn.Name.ToUpper())
                {
                    case "FIXLOGIN": slo.FixLogin = bool.Parse(xn.InnerText); break;//仅允许定位学生登录
                    case "IGNOREMAC": slo.IgnoreMac = bool.Parse(xn.InnerText); break;//忽略考生机生物卡MAC            
                    case "NEEDSTARTPASSWORD": slo.NeedStartPassword = bool.Parse(xn.InnerText); break;//需要考试启动口令
                    case "SECONDLOGINPASSWORD": slo.SecondLoginPassword = bool.Parse(xn.InnerText); break;//二次确认登录口令
                    case "SECONDSLOGIN": slo.SecondsLogin = bool.Parse(xn.InnerText); break;//二次确认登录口令
                    case "ISECONDSINPUT": slo.iSecondsInput= int.Parse(xn.InnerText); break;//二次确认登录口令
                    case "SHOWSTUDENTPHOTO": slo.ShowStudentPhoto = bool.Parse(xn.InnerText); break;//显示考试照片                    
                    case "STARTPASSWORD": slo.StartPassword = xn.InnerText; break;//启动口令
                    case "SESSIONPASSWORD": slo.SessionPassword = bool.Parse(xn.InnerText); break;//登录密钥

                    case "SEQUENCELOGIN": slo.SequenceLogin = bool.Parse(xn.InnerText); break;//考试启用考试序列
                    case "BOOKSEQUENCE": slo.BookSequence = bool.Parse(xn.InnerText); break;//考试启用预约考试序列
                    case "CANCELSEQUENCE": slo.CancelSequence = bool.Parse(xn.InnerText); break;//考试允许取消已选考试序列
                    case "USESEQUENCEPAPER": slo.UseSequencePaper = bool.Parse(xn.InnerText); break;//考试启用序列试卷对应
                    case "DATEVERIFYWEEK": slo.DateVerifyWeek = bool.Parse(xn.InnerText); break;//学号日期对应使用周次算法
                    case "IBEFORE": slo.iBefore = int.Parse(xn.InnerText); break;//考虑提前时间
                    case "IAFTER": slo.iAfter = int.Parse(xn.InnerText); break;//延时登录时间
                    case "ISUBMIT": slo.iSubmit = int.Parse(xn.InnerText); break;//考试截至前交卷时间(不可登录)
                    // SequenceInfo is kept as the raw fragment and also expanded into
                    // SequenceInfoList, which BuilderSequenceInfoList replaces with a new list on
                    // every call. This is why the writer stores only the string and skips the
                    // list.
                    case "SEQUENCEINFO": slo.SequenceInfo = xn.InnerText;
                        BuilderSequenceInfoList(slo.SequenceInfo, ref slo.SequenceInfoList);/*生成列表*/break;//考试序列列表
                    case "ALLOWLOGINTIMESOLT": slo.AllowLoginTimeSolt = bool.Parse(xn.InnerText); break;//从考试限制时间到期后考试允许登录几分钟
                    case "LOGINSTARTTIME": slo.LoginStartTime = xn.InnerText; break;//登录考试开始时段
                    case "LOGINENDTIME": slo.LoginEndTime = xn.InnerText; break;//登录考试结束时段
                    case "NEEDVALIDCODE": slo.NeedValidCode = bool.Parse(xn.InnerText); break;//登录是否需要验证码
                    case "ONLYPROGRAM": slo.OnlyProgram = bool.Parse(xn.InnerText); break;//仅允许运行程序登录考试场
                    case "AUTOSEQUENCE": slo.AutoSequence = bool.Parse(xn.InnerText); break;//新预约场次后自动转换场次
                    case "USEMAXTIMES": slo.UseMaxTimes = bool.Parse(xn.InnerText); break;//允许考试超时后继续运行
                    case "MAXTIME": slo.MaxTime = int.Parse(xn.InnerText); break;//最大超时时间
                    case "USEEVERYSPACE": slo.UseEverySpace = bool.Parse(xn.InnerText); break;//启用考试间隔时间
                    case "EVERYSPACEDAYS": slo.EverySpaceDays = int.Parse(xn.InnerText); break;//每次考试最少间隔时间
                }
            }
        }

        /// <summary>
        /// 解析序列文件，生成SequenceOption 列表
        /// </summary>
        /// <param name="sequenceXML"></param>
        /// <param name="sol"></param>
        private void BuilderSequenceInfoList(string sequenceXML, ref List<SequenceOption> sol)
        {
            /*
            <SequenceInfo>
                <SequenceInfoNode xmlns="1" Start="2007-12-28 10:04:05" End="2007-12-25 18:36:20"/>
                <SequenceInfoNode xmlns="2" Start="2007-12-29 10:04:05" End="2007-12-29 10:04:05"/>
            </SequenceInfo>
             */
            sol = new List<SequenceOption>();
            // The stored value is a run of sibling SequenceInfoNode elements with no common root,
            // so it is wrapped before LoadXml. An empty value becomes
            // <SequenceInfo></SequenceInfo> and gives an empty list rather than a parse error.
            sequenceXML = "<SequenceInfo>" + sequenceXML + "</SequenceInfo>";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sequenceXML);
            // There is no node-type filter here. Every child must be an element carrying xmlns,
            // Start and End attributes, because a missing attribute makes Attributes[...] null and
            // the .Value access throws.
            foreach (XmlNode xn in doc.SelectSingleNode("SequenceInfo").ChildNodes)
            {
                SequenceOption so = new SequenceOption();
                // The sequence number is kept in an attribute literally named xmlns. XmlDocument
                // treats it as a namespace declaration but still lists it in Attributes, so it is
                // read like any other attribute and must hold an integer.
                so.SequenceNO = int.Parse(xn.Attributes["xmlns"].Value);
                so.StartTime = xn.Attributes["Start"].Value;
                // Start and End are copied as strings without parsing, so their date format is
                // whatever the stored fragment contains.
                so.EndTime = xn.Attributes["End"].Value;
                // limit is optional and defaults to 0. For example, <SequenceInfoNode xmlns="2"
                // Start="..." End="..." limit="30"/> gives SequenceNO 2 and limitCount 30, and
                // ExamRoom "#" because there is no room attribute.
                if (xn.Attributes["limit"] != null)
                {
                    so.limitCount = int.Parse(xn.Attributes["limit"].Value);
                }
                else
                {
                    so.limitCount = 0;
                }

                //增加考场名称属性 room。如果不存在考场名称属性，按"#"处理
                if (xn.Attributes["room"] != null)
                {
                    so.ExamRoom = xn.Attributes["room"].Value;
                }
                else
                {
                    so.ExamRoom = "#";
                }
                // Nodes are added in document order, so list position matches the order of
                // SequenceInfoNode elements in the stored text.
                sol.Add(so);
            }
        }

        /// <summary>
        /// 解析DrawoffOption部分
        /// </summary>
        /// <param name="doXML"></param>
        /// <param name="sdo"></param>
        private void BuilderDrawoffOption(string doXML, ref SolutionDrawoffOption sdo)
        {
            // Parses the DrawoffOption root. PaperNumber, PaperA, PaperB, PaperStuNum and
            // UniqueInfo stay strings, so an empty element gives an empty string, while the
            // boolean members throw on empty text.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(doXML);
            foreach (XmlNode xn in doc.SelectSingleNode("DrawoffOption").ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element)
                    continue;
                switch (xn.Name.ToUpper())
                {
                    case "PAPERNUMBER": sdo.PaperNumber = xn.InnerText; break;//试卷数量
                    // Enum.Parse is case-sensitive. It accepts the member name the writer
                    // produced, such as SSPM_AB, or a numeric string, and an unknown name throws
                    // ArgumentException.
                    case "SELECTPAPERMETHOD": sdo.SelectPaperMethod = (SolutionSelectPaperMethod)Enum.Parse(typeof(SolutionSelectPaperMethod), xn.InnerText); break;//抽卷方式
                    case "OPTIONALPAPER": sdo.OptionalPaper = bool.Parse(xn.InnerText); break;//手动选择试卷
                    case "PAPERCONTENT": sdo.PaperContent = bool.Parse(xn.InnerText); break;//试卷内容重复检查
                    case "PAPERA": sdo.PaperA = xn.InnerText; break;//A卷
                    case "PAPERB": sdo.PaperB = xn.InnerText; break;//B卷
                    case "PAPERSTUNUM": sdo.PaperStuNum = xn.InnerText; break;//学号开头字符
                    case "PAPERNOSORT": sdo.PaperNoSort = bool.Parse(xn.InnerText); break;//试题顺序
                    case "OPTIONDISORDER": sdo.OptionDisOrder = bool.Parse(xn.InnerText); break;//选项顺序
                    case "WORKHIGH": sdo.WorkHigh = bool.Parse(xn.InnerText); break;//自动隔离升高权限
                    case "CONTINUEANSWER": sdo.ContinueAnswer = bool.Parse(xn.InnerText); break;//接续答题
                    case "FILEUNIQUE": sdo.FileUnique = bool.Parse(xn.InnerText); break;//文件名唯一检查
                    case "REPORTIN": sdo.ReportIn = bool.Parse(xn.InnerText); break;//进程报告
                    case "UNIQUEINFO": sdo.UniqueInfo = xn.InnerText; break;//考生机唯一性信息
                    case "OFFICEBTN": sdo.OfficeBtn = bool.Parse(xn.InnerText); break;//scan文件
                    case "EXCELBTN": sdo.ExcelBtn = bool.Parse(xn.InnerText); break;//excel文件
                }
            }
        }

        /// <summary>
        /// 解析SubmitOption部分
        /// </summary>
        /// <param name="soXML"></param>
        /// <param name="sso"></param>
        private void BuilderSubmitOption(string soXML, ref SolutionSubmitOption sso)
        {
            // Parses the SubmitOption root, which mixes booleans, two free-text passwords, three
            // enums, three floats and three integer scale values.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(soXML);
            foreach (XmlNode xn in doc.SelectSingleNode("SubmitOption").ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element)
                    continue;
                switch (xn.Name.ToUpper())
                {
                    case "SHOWEVALDETAIL": sso.ShowEvalDetail = bool.Parse(xn.InnerText); break;//评分标准分析
                    case "SHOWQSCOREDETAIL": sso.ShowQScoreDetail = bool.Parse(xn.InnerText); break;//得分情况明细
                    case "SUBMITNEEDPWD": sso.SubmitNeedPwd = bool.Parse(xn.InnerText); break;//生成文件口令
                    case "SUBMITTXTPWD": sso.SubmitTxtPwd = xn.InnerText; break;//生成文件口令                        
                    case "MUTISCORE": sso.MutiScore = bool.Parse(xn.InnerText); break;//多评成绩
                    case "JZMUTISCORE": sso.JZMutiScore = bool.Parse(xn.InnerText); break;//集中阅卷
                    case "NUMBERUNSHOWED": sso.NumberUnShowed = bool.Parse(xn.InnerText); break;//考生号
                    case "SHOWPAPER": sso.ShowPaper = bool.Parse(xn.InnerText); break;//试卷内容
                    case "SHOWRIGHTANSWER": sso.ShowRightAnswer = bool.Parse(xn.InnerText); break;//参考答案
                    case "SHOWSCOREDETAIL": sso.ShowScoreDetail = bool.Parse(xn.InnerText); break;//分数详情
                    case "HIDEOBJREPORT": sso.HideObjReport = bool.Parse(xn.InnerText); break;//隐藏客观题统计
                    case "SHOWPSFINALSCORE": sso.ShowPSFinalScore = bool.Parse(xn.InnerText); break;//显示平时总评成绩
                    case "SHOWQANALYZE": sso.ShowQAnalyze = bool.Parse(xn.InnerText); break;//分数分析
                    case "SUBMITCONTENT": sso.SubmitContent = (SolutionSubmitContent)Enum.Parse(typeof(SolutionSubmitContent), xn.InnerText); break;//提交内容                    
                    case "AUTOSYSTEMCONTROL": sso.AutoSystemControl = bool.Parse(xn.InnerText); break;//考生提交后自动进行系统控制
                    case "CLEAREXAMPATH": sso.ClearExamPath = bool.Parse(xn.InnerText); break;//清除考试目录
                    case "SYSTEMCONTROL": sso.SystemControl = (SolutionSystemControl)Enum.Parse(typeof(SolutionSystemControl), xn.InnerText); break;//系统控制                    
                    case "CUSTOMSTATE": sso.CustomState = bool.Parse(xn.InnerText); break;//及格线设置
                    // float.Parse uses the current culture, as does the ToString in
                    // BuilderSubmitOptionXML. A pass mark such as 60.5 therefore round-trips when
                    // both run under the same culture settings.
                    case "PSPASS": sso.PsPass = float.Parse(xn.InnerText); break;//平时及格线
                    case "JSPASS": sso.JsPass = float.Parse(xn.InnerText); break;//机考及格线 
                    case "SCORESET": sso.ScoreSet = float.Parse(xn.InnerText); break;//分数设置
                    case "NOANSWERNOTICE": sso.NoAnswerNotice = bool.Parse(xn.InnerText); break;//提示未作答题目
                    case "SKIPOFFICE": sso.SkipOffice = bool.Parse(xn.InnerText); break;//跳过OFFICE处理
                    case "EXERCISEBUILDRESULT": sso.ExerciseBuildResult = bool.Parse(xn.InnerText); break;//练习生成成绩文件
                    case "SAVEEXAMDIR": sso.SaveExamDir = bool.Parse(xn.InnerText); break;//保留考试目录副本
                    case "EXAMSAVEPWD": sso.ExamSavePwd = xn.InnerText; break;//保留考试目录副本口令
                    case "SUMSCORE": sso.SumScore = bool.Parse(xn.InnerText); break;//计算总分
                    // psScale, czScale and jkScale are plain integers here, and nothing in this
                    // parser checks how they relate to each other.
                    case "PSSCALE": sso.psScale = int.Parse(xn.InnerText); break;//平时分比例
                    case "CZSCALE": sso.czScale = int.Parse(xn.InnerText); break;//操作分比例
                    case "JKSCALE": sso.jkScale = int.Parse(xn.InnerText); break;//卷面分比例
                    case "APPOINTSCORE": sso.AppointScore = bool.Parse(xn.InnerText); break;//允许内置
                }
            }
        }

        /// <summary>
        /// 解析SafeOption部分
        /// </summary>
        /// <param name="soXML"></param>
        /// <param name="sso"></param>
        private void BuilderSafeOption(string soXML, ref SolutionSafeOption sso)
        {
            // Parses the SafeOption root. The two program lists use InnerXml, so their child
            // markup is kept exactly as BuilderSafeOptionXML inserted it; every other member reads
            // InnerText.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(soXML);
            foreach (XmlNode xn in doc.SelectSingleNode("SafeOption").ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element)
                    continue;
                switch (xn.Name.ToUpper())
                {
                    case "CLOSESHARE": sso.CloseShare = bool.Parse(xn.InnerText); break;//禁止使用网络共享资源
                    case "CLOSESOFT": sso.CloseSoft = bool.Parse(xn.InnerText); break;//关闭自定义程序
                    case "CLOSESOFTLIST": sso.CloseSoftList = xn.InnerXml; break;//关闭程序清单
                    case "CLOSEUSB": sso.CloseUSB = bool.Parse(xn.InnerText); break;//禁止使用USB存储设备
                    case "OKSOFT": sso.OKSoft = bool.Parse(xn.InnerText); break;//仅允许的指定程序
                    case "OKSOFTLIST": sso.OKSoftList = xn.InnerXml; break;//仅允许的指定程序清单
                    case "HIDERENWULAN": sso.HideRenWuLan = bool.Parse(xn.InnerText); break;//隐藏移动任务栏
                    case "SHOWSTUINFO": sso.ShowStuInfo = bool.Parse(xn.InnerText); break;//显示子功能学生信息
                    case "CHANGESAVEFILE": sso.ChangeSaveFile = bool.Parse(xn.InnerText); break;//更改保存文件对话框
                    case "TICKSAVEFILE": sso.TickSaveFile = bool.Parse(xn.InnerText); break;//勾选保存文件对话框
                }
            }
        }

        /// <summary>
        /// 解析NetOption部分
        /// </summary>
        /// <param name="noXML"></param>
        /// <param name="sno"></param>
        private void BuilderNetOption(string noXML, ref SolutionNetOption sno)
        {
            // Parses the NetOption root. The host and MAC lists get a root-only replacement when
            // their element is empty, so those members are non-empty afterwards. The IP lists get
            // no replacement and can end up as an empty string.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(noXML);

            foreach (XmlNode xn in doc.SelectSingleNode("NetOption").ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element)
                    continue;
                switch (xn.Name.ToUpper())
                {
                    case "USEIPLIMIT": sno.UseIPLimit = bool.Parse(xn.InnerText); break;//IP 限制策略                        
                    case "NOIPLIST": sno.NoIPList = xn.InnerXml; break;
                    case "YESIPLIST": sno.YesIPList = xn.InnerXml; break;
                    case "USEHOSTLIMIT": sno.UseHostLimit = bool.Parse(xn.InnerText); break;//计算机名策略
                    // For example, <NoHostList/> yields NoHostList = "<NoHostList></NoHostList>".
                    // Any child content is kept as it stands through InnerXml.
                    case "NOHOSTLIST": if (string.IsNullOrEmpty(xn.InnerXml))
                        { sno.NoHostList = "<NoHostList></NoHostList>"; }
                        else
                        { sno.NoHostList = xn.InnerXml; }
                        break;
                    case "YESHOSTLIST": if(string.IsNullOrEmpty(xn.InnerXml))
                        { sno.YesHostList = "<YesHostList></YesHostList>"; }
                        else
                        { sno.YesHostList = xn.InnerXml; }
                        break;
                    case "USEMACLIMIT": sno.UseMacLimit = bool.Parse(xn.InnerText); break;//物理MAC区段策略
                    case "NOMACLIST": if (string.IsNullOrEmpty(xn.InnerXml))
                        { sno.NoMacList = "<NoMacList></NoMacList>"; }
                        else
                        { sno.NoMacList = xn.InnerXml; }
                        break;//策略未启用时不可为null
                    case "YESMACLIST": if (string.IsNullOrEmpty(xn.InnerXml))
                        { sno.YesMacList = "<YesMacList></YesMacList>"; }
                        else
                        { sno.YesMacList = xn.InnerXml; }
                        break;//策略未启用时不可为null
                }
            }
        }

        /// <summary>
        /// 解析AnswerOption部分
        /// </summary>
        /// <param name="aoXML"></param>
        /// <param name="sao"></param>
        private void BuilderAnswerOption(string aoXML, ref SolutionAnswerOption sao)
        {
            // Parses the AnswerOption root. Seven members are enums parsed by name, so renaming an
            // enum member makes stored configurations that use the old name fail with
            // ArgumentException. MSSQLPort, MSSQLExample, JavaPath and JavaPackageName stay
            // strings.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(aoXML);
            foreach (XmlNode xn in doc.SelectSingleNode("AnswerOption").ChildNodes)
            {
                if (xn.NodeType != XmlNodeType.Element)
                    continue;
                switch (xn.Name.ToUpper())
                {
                    case "CIDE": sao.CIDE = (SolutionCIDE)Enum.Parse(typeof(SolutionCIDE), xn.InnerText); break;//C系列IDE
                    case "PWIDE": sao.PWIDE = (SolutionPwIDE)Enum.Parse(typeof(SolutionPwIDE), xn.InnerText); break;//PowerBuilder IDE                        
                    case "OFFICECONDITION": sao.OfficeCondition = (SolutionOfficeCondition)Enum.Parse(typeof(SolutionOfficeCondition), xn.InnerText); break;//办公条件
                    case "MSSQLCONDITION": sao.MssqlCondition = (SolutionMSSQLCondition)Enum.Parse(typeof(SolutionMSSQLCondition), xn.InnerText); break;//MSSQLCONDITION
                    case "MSSQLEXAMPLE": sao.MSSQLExample = xn.InnerText; break;//MSSQL实例名
                    case "MSSQLPORT": sao.MSSQLPort = xn.InnerText; break;//MSSQL实例端口
                    case "VBNETCONDITION": sao.VbNetCondition = (SolutionVBNETCondition)Enum.Parse(typeof(SolutionVBNETCondition), xn.InnerText); break;//VBNETCONDITION
                    case "FRONTPAGEIDE": sao.FrontPageIDE = (SolutionFrontPageIDE)Enum.Parse(typeof(SolutionFrontPageIDE), xn.InnerText); break;//FrontPage IDE
                    case "DREAMWEAVERIDE": sao.DreamweaverIDE = (SolutionDreamweaverIDE)Enum.Parse(typeof(SolutionDreamweaverIDE), xn.InnerText); break;//SolutionDreamweaverIDE
                    case "ALLOWPYENV": sao.AllowPyEnv = bool.Parse(xn.InnerText); break;//考试python环境
                    case "TYPENOERRORCHAR": sao.TypeNoErrorChar = bool.Parse(xn.InnerText); break;//键盘输入不允许有错字                        
                    case "TYPENOTIME": sao.TypeNoTime = bool.Parse(xn.InnerText); break;//键盘录入不计时
                    case "WINDOWSTICK": sao.WindowStick = bool.Parse(xn.InnerText); break;//窗口置顶
                    case "TYPESPEED": sao.TypeSpeed = int.Parse(xn.InnerText); break;//录入速度
                    case "TYPINGCOMPLETION": sao.TypingCompletion = int.Parse(xn.InnerText); break;//正确率
                    case "TYPETIME": sao.TypeTime = int.Parse(xn.InnerText); break;//打字时间
                    case "INTERPRETATIONTIME": sao.InterpretationTime = int.Parse(xn.InnerText); break;//口试时长
                    case "JAVAIDE": sao.JavaIDE = (SolutionJavaCondition)Enum.Parse(typeof(SolutionJavaCondition), xn.InnerText); break;//JAVA IDE
                    case "JAVAPATH": sao.JavaPath = xn.InnerText; break;//java源代码路径
                    case "JAVAPACKAGENAME": sao.JavaPackageName = xn.InnerText; break;//javaApk包名
                    case "ENGPLAYCOUNT": sao.EngPlayCount = int.Parse(xn.InnerText); break;//听力序列文件播放次数
                    case "ENGPLAYNOLIMIT": sao.EngPlayNoLimit = bool.Parse(xn.InnerText); break;//听力序列文件无限制播放
                    case "FORBIDWINCTRL": sao.ForbidWinCtrl = bool.Parse(xn.InnerText); break;//禁止关闭前景窗口
                    case "CAPTUREIMAGE": sao.CaptureImage = bool.Parse(xn.InnerText); break;//保存答题中截图
                    case "MAINTOPMOST": sao.MainTopMost = bool.Parse(xn.InnerText); break;//考试客户端前台显示
                    case "PHOTOTIMENUMBER": sao.PhotoTimeNumber = int.Parse(xn.InnerText); break;//抓拍间隔考试剩余时间倍数
                }
            }
        }
        #endregion

        public void CreateSolution(SolutionInfo si)
        {
            SqlData ssd = new SqlData();
            try
            {
                // The progress UI shown here is closed in finally, whether the command succeeds or
                // fails.
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("CreateSolution");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.id);
                ssd.AddParameter("@solutionName", SqlDbType.VarChar, ParameterDirection.Input, si.SolutionName);
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, si.UseMode);
                ssd.AddParameter("@creater", SqlDbType.VarChar, ParameterDirection.Input, si.Creater);
                ssd.AddParameter("@createTime", SqlDbType.DateTime, ParameterDirection.Input, si.CreateTime);
                ssd.AddParameter("@lasteditTime", SqlDbType.DateTime, ParameterDirection.Input, si.LasteditTime);
                ssd.AddParameter("@baseOption", SqlDbType.Text, ParameterDirection.Input, BuilderBaseOptionXML(si.BaseOption));
                ssd.AddParameter("@loginOption", SqlDbType.Text, ParameterDirection.Input, BuilderLoginOptionXML(si.LoginOption));
                ssd.AddParameter("@drawoffOption", SqlDbType.Text, ParameterDirection.Input, BuilderDrawoffOptionXML(si.DrawoffOption));
                ssd.AddParameter("@submitOption", SqlDbType.Text, ParameterDirection.Input, BuilderSubmitOptionXML(si.SubmitOption));
                ssd.AddParameter("@safeOption", SqlDbType.Text, ParameterDirection.Input, BuilderSafeOptionXML(si.SafeOption));
                ssd.AddParameter("@netOption", SqlDbType.Text, ParameterDirection.Input, BuilderNetOptionXML(si.NetOption));
                ssd.AddParameter("@answerOption", SqlDbType.Text, ParameterDirection.Input, BuilderAnswerOptionXML(si.AnswerOption));
                //------------------------------------------------------
                ssd.AddParameter("@IsStarted", SqlDbType.Bit, ParameterDirection.Input, si.IsStarted);
                //------------------------------------------------------
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, false);//v3.2增加
                ssd.AddParameter("@private", SqlDbType.Bit, ParameterDirection.Input, si.IsPrivate);//v3.3增加
                ssd.AddParameter("@public", SqlDbType.Bit, ParameterDirection.Input, si.IsPublic);//v3.3增加 
                ssd.AddParameter("@course", SqlDbType.SmallInt, ParameterDirection.Input, si.CourseNum);//v3.3增加
                //------------------------------------------------------
                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                // The exception reaches the caller after finally has closed the progress UI and
                // the helper. Every database method below ends with the same catch, rethrow and
                // close pattern.
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        public void DeleteSolution(Guid solutionID)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.ShowProcessUI("正在清理方案...");
                ssd.CreateCommand("DeleteSolution");
                // Guid.ToString() gives the 36-character hyphenated form, upper-cased here, for
                // example 3F2504E0-4F89-11D3-9A0C-0305E82C3301.
                ssd.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, solutionID.ToString().ToUpper());
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();    
                ssd.CloseProcessUI();
            }
        }

        /// <summary>
        /// All copying happens inside the CopySolution procedure. This method passes on the source
        /// ID, the new name and creator, and the two new GUIDs, which the caller must generate so
        /// it knows the new solution's and rule's IDs afterwards.
        /// </summary>
        public void CopySolution(Guid solutionID, String solutionName, Guid newSolutionID, Guid newRuleID, String newCreater)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.ShowProcessUI("正在复制方案和规则...");
                ssd.CreateCommand("CopySolution");
                ssd.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                ssd.AddParameter("@solutionName", SqlDbType.VarChar, ParameterDirection.Input, solutionName);
                ssd.AddParameter("@newSolutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, newSolutionID);
                ssd.AddParameter("@newRuleID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, newRuleID);
                ssd.AddParameter("@newCreater", SqlDbType.VarChar, ParameterDirection.Input, newCreater);
                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();                 
                ssd.CloseProcessUI();
            }
        }

        public void ExamSignDel(Guid solutionID)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("ExamSign_Del");
                ssd.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        /// <summary>
        /// Appends the rows of ExamSign_Get to ssfl without clearing it, so ssfl must be non-null
        /// and a second call with the same list duplicates entries. SolutionID is filled from the
        /// argument, not the row. FileType and MediaType are not set by this method.
        /// </summary>
        public void ExamSignGet(Guid solutionID, ref List<SignFileInfo> ssfl)
        {
            //适用于中间签名文件的方式
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("ExamSign_Get");
                ssd.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                // The using block disposes the reader before finally closes the helper.
                using (SqlDataReader sqldatareader = ssd.ExecuteCommandSqlDataReader())
                {
                    while (sqldatareader.Read())
                    {
                        SignFileInfo sfi = new SignFileInfo();
                        // FileID is rebuilt from the column's string form. A NULL value gives an
                        // empty string, and new Guid then throws FormatException.
                        sfi.FileID = new Guid(sqldatareader["FileID"].ToString());
                        sfi.SolutionID = solutionID;
                        sfi.FileName = sqldatareader["FileName"].ToString();
                        // DateTime.Parse reads the ToString text of the column under the current
                        // culture. A NULL value gives an empty string and throws.
                        sfi.FileAddTime = DateTime.Parse(sqldatareader["FileAddTime"].ToString());
                        // The direct cast requires FileContent to be binary. DBNull in that column
                        // throws InvalidCastException and aborts the whole read.
                        sfi.FileContent = (byte[])sqldatareader["FileContent"];
                        sfi.FileMD5 = sqldatareader["FileMD5"].ToString();
                        sfi.FileMemo = sqldatareader["FileMemo"].ToString();
                        ssfl.Add(sfi);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// Inserts each sign file with one ExamSign_Add command. The parameters are declared once
        /// with placeholder values, then overwritten through EditParameter and executed once per
        /// file. An empty list executes nothing, and a failure stops the loop, so files after the
        /// failing one are not sent.
        /// </summary>
        public void ExamSignAdd(List<SignFileInfo> ssfl)
        {
            //适用于中间签名文件的方式
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("ExamSign_Add");

                // The placeholders only give each parameter its name and type. Every one is
                // replaced in the loop before the first ExecuteCommand.
                ssd.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);//v3.2增加
                ssd.AddParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);//v3.2增加
                    
                ssd.AddParameter("@fName", SqlDbType.VarChar, ParameterDirection.Input, "");
                ssd.AddParameter("@ATime", SqlDbType.DateTime, ParameterDirection.Input, "");
                ssd.AddParameter("@fType", SqlDbType.SmallInt, ParameterDirection.Input, "");
                ssd.AddParameter("@mType", SqlDbType.SmallInt, ParameterDirection.Input, "");
                ssd.AddParameter("@fContent", SqlDbType.Image, ParameterDirection.Input, null);
                ssd.AddParameter("@fMd", SqlDbType.VarChar, ParameterDirection.Input, "");
                ssd.AddParameter("@fm", SqlDbType.VarChar, ParameterDirection.Input, "");

                foreach (SignFileInfo sfi in ssfl)
                {

                    // Each pass sets all nine parameters, so no value carries over from the
                    // previous file into the next.
                    ssd.EditParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sfi.FileID);//v3.2增加
                    ssd.EditParameter("@sID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sfi.SolutionID);//v3.2增加

                    ssd.EditParameter("@fName", SqlDbType.VarChar, ParameterDirection.Input, sfi.FileName);
                    ssd.EditParameter("@ATime", SqlDbType.DateTime, ParameterDirection.Input, sfi.FileAddTime);
                    ssd.EditParameter("@fType", SqlDbType.SmallInt, ParameterDirection.Input, sfi.FileType);
                    ssd.EditParameter("@mType", SqlDbType.SmallInt, ParameterDirection.Input, sfi.MediaType);
                    ssd.EditParameter("@fContent", SqlDbType.Image, ParameterDirection.Input, sfi.FileContent);
                    ssd.EditParameter("@fMd", SqlDbType.VarChar, ParameterDirection.Input, sfi.FileMD5);
                    ssd.EditParameter("@fm", SqlDbType.VarChar, ParameterDirection.Input, sfi.FileMemo);
                    ssd.ExecuteCommand();
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }


        /// <summary>
        /// 获得方案相关学生提交总数和正式提交总数
        /// </summary>
        /// <param name="solutionID"></param>
        /// <param name="sessionCount"></param>
        /// <param name="finalCount"></param>
        public void GetSolutionSessionCount(Guid solutionID, ref long sessionCount, ref long examCount, ref long finalCount)
        {
            // Counts one solution's sessions with three separate queries on SESSION: all rows,
            // rows with STATE=1, and rows with STATE=2. COUNT(StudentNumber) ignores rows whose
            // StudentNumber is NULL.
            SqlData ssd = new SqlData();
            // The outputs are reset first. If the second query fails, sessionCount keeps its
            // fetched value while examCount and finalCount stay 0. For example, 40 sessions of
            // which 25 have STATE 1 and 10 have STATE 2 give (40, 25, 10).
            sessionCount = examCount = finalCount = 0;
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                using (DataTable dt = ssd.ExecuteTSqlDataTable("SELECT COUNT(StudentNumber) AS SSC FROM SESSION WHERE EXAMSOLUTION='" + solutionID.ToString() + "'"))
                {
                    sessionCount = Int64.Parse(dt.Rows[0]["SSC"].ToString());
                }

                using (DataTable dt = ssd.ExecuteTSqlDataTable("SELECT COUNT(StudentNumber) AS EC FROM SESSION WHERE EXAMSOLUTION='" + solutionID.ToString() + "' AND STATE=1"))
                {
                    examCount = Int64.Parse(dt.Rows[0]["EC"].ToString());
                }

                using (DataTable dt = ssd.ExecuteTSqlDataTable("SELECT COUNT(StudentNumber) AS FC FROM SESSION WHERE EXAMSOLUTION='" + solutionID.ToString() + "' AND STATE=2"))
                {
                    finalCount = Int64.Parse(dt.Rows[0]["FC"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public void UpdateSolution(SolutionInfo si)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("UpdateSolution");

                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.id);
                ssd.AddParameter("@solutionName", SqlDbType.VarChar, ParameterDirection.Input, si.SolutionName);
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, si.UseMode);
                ssd.AddParameter("@baseOption", SqlDbType.Text, ParameterDirection.Input, BuilderBaseOptionXML(si.BaseOption));
                ssd.AddParameter("@loginOption", SqlDbType.Text, ParameterDirection.Input, BuilderLoginOptionXML(si.LoginOption));
                ssd.AddParameter("@drawoffOption", SqlDbType.Text, ParameterDirection.Input, BuilderDrawoffOptionXML(si.DrawoffOption));
                ssd.AddParameter("@submitOption", SqlDbType.Text, ParameterDirection.Input, BuilderSubmitOptionXML(si.SubmitOption));
                ssd.AddParameter("@safeOption", SqlDbType.Text, ParameterDirection.Input, BuilderSafeOptionXML(si.SafeOption));
                ssd.AddParameter("@netOption", SqlDbType.Text, ParameterDirection.Input, BuilderNetOptionXML(si.NetOption));
                ssd.AddParameter("@answerOption", SqlDbType.Text, ParameterDirection.Input, BuilderAnswerOptionXML(si.AnswerOption));
                ssd.AddParameter("@IsStarted", SqlDbType.Bit, ParameterDirection.Input, si.IsStarted);
                ssd.AddParameter("@private", SqlDbType.Bit, ParameterDirection.Input, si.IsPrivate);//v3.3增加
                ssd.AddParameter("@public", SqlDbType.Bit, ParameterDirection.Input, si.IsPublic);//v3.3增加  
                ssd.AddParameter("@course", SqlDbType.SmallInt, ParameterDirection.Input, si.CourseNum);//v3.3增加

                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        public void ExamTBCreate(string guid)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI("创建关联数据");
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("ExamTBCreate");
                ssd.AddParameter("@TableName", SqlDbType.VarChar, ParameterDirection.Input, guid);//v3.2增加
                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        /// <summary>
        /// 删除考试方案后方案相关考试成绩
        /// </summary>
        /// <param name="ExamSolution"></param>
        public void ExamTBClear(Guid ExamSolution)
        {
            // Empties, but does not drop, the table named after the solution's GUID. The IF EXISTS
            // guard first checks sysobjects for a user table of that name, so a solution whose
            // table was never created makes this a no-op instead of an error.
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI("清空关联数据");
                ssd.CustomConnecionString = DatabaseConnection;
                // The {0} slots receive Guid's default lower-case hyphenated form inside brackets,
                // for example TRUNCATE TABLE [3f2504e0-4f89-11d3-9a0c-0305e82c3301].
                ssd.ExecuteTSql(string.Format("IF EXISTS (select name from dbo.sysobjects where id = object_id(N'[dbo].[{0}]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)  TRUNCATE TABLE [{0}]",ExamSolution));                
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }


        public void UpdateSolutionStarted(Guid id, bool started)
        {
            SqlData ssd = new SqlData();
            try
            {
                if (started)
                {    ssd.ShowProcessUI("正在启动...");    }
                else
                {    ssd.ShowProcessUI("正在停止...");    }

                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("UpdateSolutionStarted");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, id);
                ssd.AddParameter("@IsStarted", SqlDbType.Bit, ParameterDirection.Input, started);
                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        /// <summary>
        /// 所有方案状态批量设定 v3 方案
        /// </summary>
        /// <param name="started">批量状态：True发布，False撤销</param>
        public void UpdateSolutionStatus(bool started)
        {
            // Sets every solution's status at once through UpdateSolutionStatus. There is no ID
            // parameter, so which rows change is decided inside the procedure.
            SqlData ssd = new SqlData();
            try
            {
                if (started)
                {    ssd.ShowProcessUI("全部方案启动中...");    }
                else
                {    ssd.ShowProcessUI("全部方案停止中...");    }

                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("UpdateSolutionStatus");
                ssd.AddParameter("@status", SqlDbType.Bit, ParameterDirection.Input,started);
                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        /// <summary>
        /// Sends the visible flag for one solution to UpdateSolutionVisible; the progress text is
        /// chosen from the same flag.
        /// </summary>
        public void UpdateSolutionVisible(Guid id, bool visible)
        {
            SqlData ssd = new SqlData();
            try
            {
                if (visible)
                {    ssd.ShowProcessUI("正在隐藏方案...");    }
                else
                {    ssd.ShowProcessUI("正在显示方案...");    }

                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("UpdateSolutionVisible");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, id);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visible);
                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        /// <summary>
        /// Replaces only the drawoff fragment of a solution. It is serialized with
        /// BuilderDrawoffOptionXML, so null string members are stored as empty elements.
        /// </summary>
        public void UpdateDrawoffOption(Guid solutionID, SolutionDrawoffOption sdo)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI("正在存储抽卷信息...");
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("UpdateSolutionDrawoffOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                ssd.AddParameter("@drawoffOption", SqlDbType.Text, ParameterDirection.Input, BuilderDrawoffOptionXML(sdo));
                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        /// <summary>
        /// Loads and parses all seven option fragments of si.id. GetSolutionOption must return them
        /// as columns 0 to 6 in the order base, login, drawoff, submit, safe, net, answer, and
        /// GetString throws on a NULL column. Passing si.BaseOption and the others by ref requires
        /// them to be fields of SolutionInfo, since properties cannot be passed by ref. With no
        /// matching row, si is left unchanged.
        /// </summary>
        public void GetSolutionOption(ref SolutionInfo si)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.ShowProcessUI("正在获取方案配置信息...");
                ssd.CreateCommand("GetSolutionOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.id);
                SqlDataReader sqldr = ssd.ExecuteCommandSqlDataReader();
                if (sqldr.Read())
                {
                    // Each parser can throw on malformed text. A failure in a later one leaves the
                    // earlier option objects already filled.
                    BuilderBaseOption(sqldr.GetString(0), ref si.BaseOption);
                    BuilderLoginOption(sqldr.GetString(1), ref si.LoginOption);
                    BuilderDrawoffOption(sqldr.GetString(2), ref si.DrawoffOption);
                    BuilderSubmitOption(sqldr.GetString(3), ref si.SubmitOption);
                    BuilderSafeOption(sqldr.GetString(4), ref si.SafeOption);
                    BuilderNetOption(sqldr.GetString(5), ref si.NetOption);
                    BuilderAnswerOption(sqldr.GetString(6), ref si.AnswerOption);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        /// <summary>
        /// Runs the same procedure as GetSolutionOption but copies the seven XML fragments into se
        /// as raw strings without parsing, so malformed option text does not fail here.
        /// </summary>
        public void GetSolutionOptionEntity(ref SolutionEntity se)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetSolutionOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, se.id);
                SqlDataReader sqldr = ssd.ExecuteCommandSqlDataReader();
                if (sqldr.Read())
                {
                    se.BaseOption = sqldr.GetString(0);
                    se.LoginOption = sqldr.GetString(1);
                    se.DrawoffOption = sqldr.GetString(2);
                    se.SubmitOption = sqldr.GetString(3);
                    se.SafeOption = sqldr.GetString(4);
                    se.NetOption = sqldr.GetString(5);
                    se.AnswerOption = sqldr.GetString(6);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        //源自：GetClientSolutionOption(Guid solutionID)
        public void GetSolutionOptionClient(Guid solutionID, ref SolutionBaseOption sbo, ref SolutionAnswerOption sao, ref SolutionSafeOption sfo, ref SolutionSubmitOption sso, ref SolutionDrawoffOption sdo, ref SolutionLoginOption slo)
        {
            // Reads the same seven columns but parses only six; the net option in column 5 is
            // skipped. The parameter order (base, answer, safe, submit, drawoff, login) differs
            // from the column order, so each parser call is paired by column index, not by
            // argument position.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetSolutionOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                SqlDataReader sqldr = ssd.ExecuteCommandSqlDataReader();
                if (sqldr.Read())
                {
                    BuilderBaseOption(sqldr.GetString(0), ref sbo);
                    BuilderLoginOption(sqldr.GetString(1), ref slo);
                    BuilderDrawoffOption(sqldr.GetString(2), ref sdo);
                    BuilderSubmitOption(sqldr.GetString(3), ref sso);
                    BuilderSafeOption(sqldr.GetString(4), ref sfo);                    
                    BuilderAnswerOption(sqldr.GetString(6), ref sao);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public void GetLocalSolutionOptions(Guid solutionID, ref SolutionBaseOption sbo, ref SolutionAnswerOption sao, ref SolutionSafeOption sso, ref SolutionSubmitOption suso, ref SolutionDrawoffOption sdo, ref SolutionLoginOption slo)
        {
            // Reads options from the local SQLite database, using the path and password from the
            // two-argument constructor. Columns are taken by name, so their order in the SELECT
            // does not matter. The net option is not selected; GetLocalNetOption reads it
            // separately.
            SQLiteData ssd = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {

                string commandText = "SELECT baseOption,answerOption,safeOption,submitOption,drawoffOption,loginOption FROM Solution WHERE ID=@ID";
                ssd.CreateCommandText(commandText);
                ssd.AddParameter("@ID", DbType.Guid, solutionID);
                using (System.Data.SQLite.SQLiteDataReader sqldr = ssd.ExecuteCommandSQLiteDataReader())
                {
                    if (sqldr.Read())
                    {
                        // A NULL column becomes an empty string through ToString, and LoadXml
                        // rejects that with XmlException. Every selected column therefore needs
                        // stored XML.
                        BuilderBaseOption(sqldr["baseOption"].ToString(), ref sbo);
                        BuilderAnswerOption(sqldr["answerOption"].ToString(), ref sao);
                        BuilderSafeOption(sqldr["safeOption"].ToString(), ref sso);
                        BuilderSubmitOption(sqldr["submitOption"].ToString(), ref suso);
                        BuilderDrawoffOption(sqldr["drawoffOption"].ToString(), ref sdo);
                        BuilderLoginOption(sqldr["loginOption"].ToString(), ref slo);
                    }
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// Single-fragment reader: the GetSolutionBaseOption procedure must return the base XML as
        /// its first column. The getters that follow, for answer, login, drawoff, safe, net and
        /// submit options, have the same shape with their own procedures. When no row matches, the
        /// target object is returned unchanged.
        /// </summary>
        public void GetSolutionBaseOption(Guid solutionID, ref SolutionBaseOption sbo)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetSolutionBaseOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                using (SqlDataReader sqldr = ssd.ExecuteCommandSqlDataReader())
                {
                    if (sqldr.Read())
                    {
                        BuilderBaseOption(sqldr.GetString(0), ref sbo);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public void GetSolutionAnswerOption(Guid solutionID, ref SolutionAnswerOption sao)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetSolutionAnswerOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                using (SqlDataReader sqldr = ssd.ExecuteCommandSqlDataReader())
                {
                    if (sqldr.Read())
                    {
                        // Only the first column is parsed. Extra columns in the result are
                        // ignored, and a NULL value throws from GetString.
                        BuilderAnswerOption(sqldr.GetString(0), ref sao);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public void GetSolutionLoginOption(Guid solutionID, ref SolutionLoginOption slo)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetSolutionLoginOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                using (SqlDataReader sqldr = ssd.ExecuteCommandSqlDataReader())
                {
                    if (sqldr.Read())
                    {
                        // Besides filling slo's scalar members, parsing the login fragment
                        // rebuilds slo.SequenceInfoList from its SequenceInfo element.
                        BuilderLoginOption(sqldr.GetString(0), ref slo);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public void GetSolutionDrawoffOption(Guid solutionID, ref SolutionDrawoffOption sdo)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetSolutionDrawoffOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                using (SqlDataReader sqldr = ssd.ExecuteCommandSqlDataReader())
                {
                    if (sqldr.Read())
                    {
                        // Enum members of the drawoff fragment must name existing
                        // SolutionSelectPaperMethod values, or the parse stops with
                        // ArgumentException.
                        BuilderDrawoffOption(sqldr.GetString(0), ref sdo);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public void GetSolutionSafeOption(Guid solutionID, ref SolutionSafeOption sso)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetSolutionSafeOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                using (SqlDataReader sqldr = ssd.ExecuteCommandSqlDataReader())
                {
                    if (sqldr.Read())
                    {
                        // The two program lists come back as markup through InnerXml, as stored by
                        // BuilderSafeOptionXML.
                        BuilderSafeOption(sqldr.GetString(0), ref sso);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public void GetSolutionNetOption(Guid solutionID, ref SolutionNetOption sno)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetSolutionNetOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                using (SqlDataReader sqldr = ssd.ExecuteCommandSqlDataReader())
                {
                    if (sqldr.Read())
                    {
                        // Empty host and MAC lists come back as root-only fragments, following the
                        // rule in BuilderNetOption.
                        BuilderNetOption(sqldr.GetString(0), ref sno);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public void GetSolutionSubmitOption(Guid solutionID, ref SolutionSubmitOption sso)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetSolutionSubmitOption");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                using (SqlDataReader sqldr = ssd.ExecuteCommandSqlDataReader())
                {
                    if (sqldr.Read())
                    {
                        // The float pass marks parse under the current culture, matching how
                        // BuilderSubmitOptionXML wrote them.
                        BuilderSubmitOption(sqldr.GetString(0), ref sso);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// Returns the SolutionIDName_GetAll result, filtered by use mode and visibility. The
        /// return value is computed before finally runs, so the helper is closed after the table
        /// has been filled; all the DataTable getters below rely on this order.
        /// </summary>
        public DataTable GetAllSolutionIDName(int uMode, bool visi)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("SolutionIDName_GetAll");
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, uMode);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visi);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// 根据用户角色取全部可用状态的当前课程的方案，若学院方案，增加学院方案
        /// </summary>
        /// <param name="uMode">用户类型</param>
        /// <param name="visi">方案是不是可用状态</param>
        /// <param name="group">当前课程</param>
        /// <returns>返回执行方案</returns>
        public DataTable GetAllSolutionIDNameCourse(int uMode, bool visi,int group)
        {
            // Course-scoped variant. @course is the extra filter and is sent as SmallInt, so group
            // must fit in -32768..32767.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("SolutionIDNameCourse_GetAll");
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, uMode);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visi);
                ssd.AddParameter("@course", SqlDbType.SmallInt, ParameterDirection.Input, group);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// 按条件查找方案
        /// </summary>
        /// <param name="uMode"></param>
        /// <param name="visi"></param>
        /// <param name="befdt"></param>
        /// <param name="afdt"></param>
        /// <param name="words"></param>
        /// <returns></returns>
        public DataTable FindAllSolutionIDName(int uMode, bool visi, DateTime befdt, DateTime afdt, string words)
        {
            // Search variant. It adds two DateTime bounds and a keyword, all interpreted by the
            // SolutionIDName_FindAll procedure; this method only forwards them.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("SolutionIDName_FindAll");
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, uMode);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visi);
                ssd.AddParameter("@befTime", SqlDbType.DateTime, ParameterDirection.Input, befdt);
                ssd.AddParameter("@aftTime", SqlDbType.DateTime, ParameterDirection.Input, afdt);
                ssd.AddParameter("@keyword", SqlDbType.VarChar, ParameterDirection.Input, words);

                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// Faculty-scoped list keyed by fID, with the same use-mode and visibility filters as
        /// GetAllSolutionIDName.
        /// </summary>
        public DataTable GetSolutionFMIDName(Guid fID, int uMode, bool visi)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("SolutionIDName_FM_Get");
                ssd.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, uMode);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visi);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// 获取当前课程限制的本学院开启的方案
        /// </summary>
        /// <param name="fID">学院ID</param>
        /// <param name="uMode">角色</param>
        /// <param name="visi">方案状态</param>
        /// <param name="group">当前课程</param>
        /// <returns></returns>
        public DataTable GetSolutionFMIDNameCourse(Guid fID, int uMode, bool visi, int group)
        {
            // Faculty list further limited by course, combining the fID filter of
            // GetSolutionFMIDName with the SmallInt @course filter.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("SolutionIDNameCourse_FM_Get");
                ssd.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, uMode);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visi);
                ssd.AddParameter("@course", SqlDbType.SmallInt, ParameterDirection.Input, group);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }


        /// <summary>
        /// Faculty-scoped search: the fID filter plus the date bounds and keyword of
        /// FindAllSolutionIDName.
        /// </summary>
        public DataTable FindSolutionFMIDName(Guid fID, int uMode, bool visi, DateTime befdt, DateTime afdt, string words)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("SolutionIDName_FM_Find");
                ssd.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, uMode);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visi);
                ssd.AddParameter("@befTime", SqlDbType.DateTime, ParameterDirection.Input, befdt);
                ssd.AddParameter("@aftTime", SqlDbType.DateTime, ParameterDirection.Input, afdt);
                ssd.AddParameter("@keyword", SqlDbType.VarChar, ParameterDirection.Input, words);

                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// 获取本专业方案
        /// </summary>
        /// <param name="mID">专业ID</param>
        /// <param name="uMode">角色</param>
        /// <param name="uName">教师姓名</param>
        /// <param name="visi">方案状态</param>
        /// <returns></returns>
        public DataTable GetSolutionMIDName(Guid mID, int uMode,string uName, bool visi)
        {
            // Major-scoped list. It also sends the teacher name as @creater, so the procedure can
            // match solutions by creator as well as by mID.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("SolutionIDName_M_Get");
                ssd.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mID);
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, uMode);
                ssd.AddParameter("@creater", SqlDbType.VarChar, ParameterDirection.Input, uName);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visi);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// 获得本专业当前课程方案 v412
        /// </summary>
        /// <param name="mID"></param>
        /// <param name="uMode"></param>
        /// <param name="uName"></param>
        /// <param name="visi"></param>
        /// <param name="group"></param>
        /// <returns></returns>
        public DataTable GetSolutionMIDNameCourse(Guid mID, int uMode, string uName, bool visi,int group)
        { 
            // Course-limited form of GetSolutionMIDName, adding @course as SmallInt.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("SolutionIDNameCourse_M_Get");
                ssd.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mID);
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, uMode);
                ssd.AddParameter("@creater", SqlDbType.VarChar, ParameterDirection.Input, uName);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visi);
                ssd.AddParameter("@course", SqlDbType.SmallInt, ParameterDirection.Input, group);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        public DataTable FindSolutionMIDName(Guid mID, int uMode,string uName, bool visi, DateTime befdt, DateTime afdt, string words)
        {
            // Major-scoped search, combining mID, creator name, visibility, the two date bounds
            // and the keyword.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("SolutionIDName_M_Find");
                ssd.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mID);
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, uMode);
                ssd.AddParameter("@creater", SqlDbType.VarChar, ParameterDirection.Input, uName);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visi);
                ssd.AddParameter("@befTime", SqlDbType.DateTime, ParameterDirection.Input, befdt);
                ssd.AddParameter("@aftTime", SqlDbType.DateTime, ParameterDirection.Input, afdt);
                ssd.AddParameter("@keyword", SqlDbType.VarChar, ParameterDirection.Input, words);

                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        public DataTable GetAllExamSolutionIDAndName()
        {
            SqlData ssd = new SqlData();
            try
            {
                // Exam solutions. useMode 1 is hard-coded, the same value GetExamSolutionOnSubject
                // uses for exam solutions, while the task variants send 2.
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetAllSolutionIDAndName");
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, 1);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        public DataTable GetAllTaskSolutionIDAndName()
        {
            SqlData ssd = new SqlData();
            try
            {
                // Task list from the same GetAllSolutionIDAndName procedure with useMode 2, the
                // value GetTaskSolutionOnSubject uses for practice solutions.
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetAllSolutionIDAndName");
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, 2);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        public void GetAllTaskSolutionIDAndName(string creater, ref DataTable dt)
        {
            // Creator-filtered overload that fills dt through ref instead of returning it, with
            // useMode 2 as in the parameterless task list.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetAllSolutionIDAndName_Teacher");
                ssd.AddParameter("@creater", SqlDbType.VarChar, ParameterDirection.Input, creater);
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, 2);
                dt = ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        public void GetAllExamSolutionIDAndName(string creater, ref DataTable dt)
        {
            // Creator-filtered exam list: the same _Teacher procedure as the task overload, with
            // useMode 1.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetAllSolutionIDAndName_Teacher");
                ssd.AddParameter("@creater", SqlDbType.VarChar, ParameterDirection.Input, creater);
                ssd.AddParameter("@useMode", SqlDbType.TinyInt, ParameterDirection.Input, 1);
                dt = ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        public void GetAllExamSolutionIDAndName(Guid teacherID, ref DataTable dt)
        {
            // Teacher-ID overload with no useMode parameter, so which solutions are returned is
            // decided entirely by GetAllSolutionIDAndName_TeacherID.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("GetAllSolutionIDAndName_TeacherID");
                ssd.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, teacherID);
                dt = ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }


        public void TeacherGradeSolution(Guid teacherID, ref DataTable dt)
        {
            // Fills dt from TeacherGradeSolution for one teacher ID. On failure, dt keeps whatever
            // the caller passed in.
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("TeacherGradeSolution");
                ssd.AddParameter("@teacherID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, teacherID);
                dt = ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.Close();
            }
        }

        public DataTable GetAllSolutionBaseInfo(bool visible)
        {
            // Full solution rows from Solution_GetAll, filtered only by visibility.
            // FormatSolutionColumnName can then give these columns their display captions.
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("Solution_GetAll");
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visible);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        public DataTable GetFacultySolution(Guid fID, bool visible)
        {
            // Faculty-scoped full rows, the Solution_FM_Get counterpart of GetAllSolutionBaseInfo.
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("Solution_FM_Get");
                ssd.AddParameter("@fID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, fID);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visible);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        public DataTable GetMajorSolution(Guid mID, string uName, bool visible)
        {
            // Major-scoped full rows, filtered by mID, creator name and visibility.
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommand("Solution_M_Get");
                ssd.AddParameter("@mID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, mID);
                ssd.AddParameter("@creater", SqlDbType.VarChar, ParameterDirection.Input,uName);
                ssd.AddParameter("@visible", SqlDbType.Bit, ParameterDirection.Input, visible);
                return ssd.ExecuteCommandDataTable();
            }
            catch (System.Exception ex)
            { throw ex; }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        public void GetSolutionHandleGridOption(Guid solutionID, ref string handleOption)
        {
            // Reads the HANDLEOPTION column with a parameterized text command. The row is indexed
            // as HandleOption, and DataTable column lookup falls back to a case-insensitive match,
            // so the different case still finds the column. With no row, handleOption is
            // unchanged.
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                //v3.2修正
                ssd.CreateCommandText("SELECT HANDLEOPTION FROM SOLUTION WHERE ID=@ID");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);

                using (DataTable dt = ssd.ExecuteCommandDataTable())
                {
                    if (dt.Rows.Count > 0)
                    {
                        handleOption = dt.Rows[0]["HandleOption"].ToString();
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        public void GetSolutionIDList(ref List<String> IDList)
        {
            // The caller's reference is replaced before the query runs, so even on failure it
            // holds a new, possibly partly filled list.
            IDList = new List<String>();
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                // Only solutions with useMode above 0 are listed, newest first. Each ID is
                // upper-cased, for example 3F2504E0-4F89-11D3-9A0C-0305E82C3301.
                string sqlstr = @"SELECT [ID] FROM [dbo].[Solution] where useMode > 0 ORDER BY createTime DESC;";
                DataTableReader dtr = ssd.ExecuteTSqlDataTableReader(sqlstr);
                // The HasRows test only skips the loop; an empty result still leaves IDList as a
                // new empty list.
                if (dtr.HasRows)
                {
                    while (dtr.Read())
                    {
                        IDList.Add(dtr[0].ToString().ToUpper());
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        //覆盖生成方案列表信息包含方案ID和方案名称
        public void GetSolutionIDList(ref Dictionary<String, String> IDList)
        {
            // Same query as the list overload, plus solutionName. Both key and value are
            // upper-cased, so a name like Test方案 comes back as TEST方案. Dictionary.Add throws
            // ArgumentException if an ID were returned twice.
            IDList = new Dictionary<String, String>();
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                string sqlstr = @"SELECT [ID],solutionName FROM [dbo].[Solution] where useMode > 0 ORDER BY createTime DESC;";
                DataTableReader dtr = ssd.ExecuteTSqlDataTableReader(sqlstr);
                if (dtr.HasRows)
                {
                    while (dtr.Read())
                    {
                        IDList.Add(dtr[0].ToString().ToUpper(), dtr[1].ToString().ToUpper());
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        public void SaveSolutionHandleGridOption(Guid solutionID, string handleOption)
        {
            // Stores handleOption as Text for one solution, which GetSolutionHandleGridOption
            // reads back. An unknown ID matches no row to update.
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                //v3.2修正
                ssd.CreateCommandText("UPDATE SOLUTION SET HANDLEOPTION=@ho WHERE ID=@ID");
                ssd.AddParameter("@ho", SqlDbType.Text, ParameterDirection.Input, handleOption);
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);


                ssd.ExecuteCommand();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        public void GetSolutionPaperData(Guid solutionID, ref String paperData)
        {
            // Returns the PAPERDATA of one paper of the solution. TOP 1 without ORDER BY leaves
            // the choice to the server when several papers exist. With none, paperData keeps its
            // incoming value.
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommandText("SELECT TOP 1 PAPERDATA FROM PAPER WHERE SOLUTIONID=@ID");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                using (DataTable dt = ssd.ExecuteCommandDataTable())
                {
                    if (dt.Rows.Count > 0)
                    {
                        paperData = dt.Rows[0]["PAPERDATA"].ToString();
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        public void GetSolutionPaperRule(Guid solutionID, ref String ruleData)
        {
            // Reads PAPERRULE from PAPERPOLICY. If several policy rows match, only the first row
            // of the result is used; with none, ruleData is unchanged.
            SqlData ssd = new SqlData();
            try
            {
                ssd.ShowProcessUI();
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.CreateCommandText("SELECT PAPERRULE FROM PAPERPOLICY WHERE SOLUTIONID=@ID");
                ssd.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, solutionID);
                using (DataTable dt = ssd.ExecuteCommandDataTable())
                {
                    if (dt.Rows.Count > 0)
                    {
                        ruleData = dt.Rows[0]["PAPERRULE"].ToString();
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.CloseProcessUI();
                ssd.Close();
            }
        }

        /// <summary>
        /// v4.5配置数据的导出
        /// </summary>
        /// <param name="solutionID">导出方案的ID</param>
        /// <param name="savePath">保存的物理路径</param>
        public void Export(Guid solutionID,string savePath)
        {
            // Writes one solution to an XML file in the shape Import reads. <Solution> holds a
            // <Confige> element with every SOLUTION column, one <PaperRule> element with every
            // PaperPolicy column, and one <Paper> element per PAPER row in PAPERNUM order. Element
            // names are the column names and values are ToString text, so NULL becomes empty and
            // bit columns become True or False, which Import's bool.Parse accepts.
            SqlData ssd=new SqlData ();
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml("<Solution><Confige></Confige></Solution>");

                ssd.CustomConnecionString = DatabaseConnection;
                //生成Confige部分数据
                using (DataTable dt = ssd.ExecuteTSqlDataTable("SELECT * FROM SOLUTION WHERE ID='" + solutionID.ToString() + "'"))
                {
                    // A missing solution throws before anything is saved, so no partial file is
                    // produced.
                    if (dt.Rows.Count == 0)
                    {
                        throw new Exception("没有在数据中发现此方案的信息，请确认是否已被其他用户删除");
                    }
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Import's XPath lookups are case-sensitive. Renaming or re-casing
                        // SOLUTION columns such as useMode, answerOption or solutionName changes
                        // the element names Import looks for.
                        XmlNode xn = xmldoc.CreateNode(XmlNodeType.Element, dc.ColumnName, "");
                        // The option columns already hold XML. Setting InnerText escapes it, and
                        // Import's InnerText read turns it back into the original fragment.
                        xn.InnerText = dt.Rows[0][dc.ColumnName].ToString();
                        xmldoc.SelectSingleNode("Solution/Confige").AppendChild(xn);
                    }
                }
                //生成PolicyRule策略部分数据
                XmlNode policyroot = xmldoc.CreateNode(XmlNodeType.Element, "PaperRule", "");
                // Every PaperPolicy row's columns go into the same PaperRule element. With two
                // policy rows the children repeat, and Import's SelectSingleNode takes the first
                // ID and PaperRule. With no rows the element is still appended empty, and Import
                // skips it.
                using (DataTable dt = ssd.ExecuteTSqlDataTable("SELECT * FROM PaperPolicy WHERE SOLUTIONID='" + solutionID.ToString() + "'"))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        foreach (DataColumn dc in dt.Columns)
                        {
                            XmlNode xn = xmldoc.CreateNode(XmlNodeType.Element, dc.ColumnName, "");
                            xn.InnerText = dr[dc.ColumnName].ToString();
                            policyroot.AppendChild(xn);
                        }
                    }
                    xmldoc.SelectSingleNode("Solution").AppendChild(policyroot);
                }

                using (DataTable dt = ssd.ExecuteTSqlDataTable("SELECT * FROM PAPER WHERE SOLUTIONID='" + solutionID.ToString() + "' ORDER BY PAPERNUM"))
                {
                    foreach (DataRow dr in dt.Rows)//遍历试卷列表
                    {
                        // Each paper row becomes its own Paper element directly under Solution.
                        // Import reads its ID, RuleID, SolutionID, PaperData, Locked, useCount,
                        // ABPaper and Sequence children.
                        XmlNode xnPaper = xmldoc.CreateNode(XmlNodeType.Element, "Paper", "");
                        foreach (DataColumn dc in dt.Columns)
                        {
                            XmlNode xn = xmldoc.CreateNode(XmlNodeType.Element, dc.ColumnName, "");
                            xn.InnerText = dr[dc.ColumnName].ToString();
                            xnPaper.AppendChild(xn);
                        }
                        xmldoc.SelectSingleNode("Solution").AppendChild(xnPaper);
                    }
                    // Save runs only after all three queries have succeeded, and it overwrites any
                    // file already at savePath.
                    xmldoc.Save(savePath);
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public bool InportFormAccess(Guid solutionID,string accFilePath)
        {
            // Opens the Access file through the Jet OLE DB provider and only reports whether a
            // SOLUTION row with this ID exists; nothing is read into the server database.
            OleDbConnection connection = new OleDbConnection();
            connection.ConnectionString = "PROVIDER=MICROSOFT.JET.OLEDB.4.0;DATA SOURCE=" + accFilePath;
            // Open runs before the try, so if it throws there is nothing to close. Once it
            // succeeds, finally closes the connection on every path, including the early return.
            connection.Open();
            OleDbCommand coomand = connection.CreateCommand();
            // The ID is embedded as a braced upper-case GUID literal, for example
            // {3F2504E0-4F89-11D3-9A0C-0305E82C3301}. HasRows is true when at least one row
            // matches.
            coomand.CommandText = "SELECT ID FROM SOLUTION WHERE ID={" + solutionID.ToString().ToUpper() + "}";
            try
            {
                bool flag = false;
                using (OleDbDataReader odr = coomand.ExecuteReader())
                {
                    flag = odr.HasRows;//检查方案是否存在
                }
                return flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// 将指定方案导出为Access文件
        /// </summary>
        /// <param name="solutionID"></param>
        public void ExportAccess(Guid solutionID, string accFilePath)
        {
            // Copies only the ID and name of an existing solution into the SOLUTION table of an
            // Access file; options, rules and papers are not written. If the server has no such
            // solution, nothing is inserted and no error is raised.
            SqlData ssd = new SqlData();
             try
             {
                 ssd.CustomConnecionString = DatabaseConnection;
                 ssd.CreateCommandText(string.Format("SELECT * FROM SOLUTION WHERE ID='{0}'", solutionID));
                 using (DataTable dt = ssd.ExecuteCommandDataTable())
                 {
                     if (dt.Rows.Count > 0)//检查数据库中是否存在此方案
                     {
                         // The using blocks dispose the Access connection and command even if the
                         // insert throws.
                         using (OleDbConnection connection = new OleDbConnection("PROVIDER=MICROSOFT.JET.OLEDB.4.0;DATA SOURCE=" + accFilePath))
                         {
                             connection.Open();
                             using (OleDbCommand command = connection.CreateCommand())
                             {

                                 command.CommandText = "INSERT INTO SOLUTION(ID,SOLUTIONNAME) VALUES(@ID,@SOLUTIONNAME)";
                                 command.CommandType = CommandType.Text;

                                 // OLE DB binds parameters by position, not by name, so they must
                                 // be added in placeholder order: ID first, then SOLUTIONNAME.
                                 OleDbParameter odp = new OleDbParameter("ID", solutionID);
                                 command.Parameters.Add(odp);
                                 // The column is read as solutionname. DataRow lookup matches it
                                 // case-insensitively to the column returned by SELECT *.
                                 odp = new OleDbParameter("@SOLUTIONNAME", dt.Rows[0]["solutionname"]);
                                 command.Parameters.Add(odp);

                                 command.ExecuteNonQuery();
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
        /// v4.5 导入新版方案
        /// </summary>
        /// <param name="solutionID">方案ID</param>
        /// <param name="configePath">配置文件路径</param>
        public void Import(String configePath, String creater, bool IsNew, ref Guid solutionID, ref SolutionUseMode sum)
        {
            // Loads a file written by Export and either creates the solution (IsNew true) or
            // overwrites it (IsNew false), together with its paper rule and papers. solutionID and
            // sum return the imported ID and use mode. The steps run in order: check the ID
            // against IsNew, rebuild SolutionInfo from Confige, check for a name clash, call
            // CreateSolution or UpdateSolution, then handle each PaperRule and Paper element
            // through the Paper class.
            SqlData ssd = new SqlData();
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(configePath);
                ssd.CustomConnecionString = DatabaseConnection;

                //检查ID
                using (DataTable dt = ssd.ExecuteTSqlDataTable("SELECT COUNT(USEMODE) AS CC FROM SOLUTION WHERE ID='" + new Guid(xmldoc.SelectSingleNode("Solution/Confige/ID").InnerText).ToString() + "'"))
                {
                    // There are two rejections: IsNew with an ID already in SOLUTION throws, and
                    // IsNew false with an unknown ID throws. The other two combinations continue.
                    if (dt.Rows[0]["CC"].ToString() != "0")//数据库中存在指定的方案
                    {
                         if (IsNew)//执行新建方案
                         {
                             throw new Exception("相同方案已经存在于考试系统中");
                         }
                    }
                    else//数据库中不存在指定的方案
                    {
                        if(!IsNew)//执行覆盖方案
                        {
                            throw new Exception("没有在系统中找到相同方案，无法继续覆盖导入操作");
                        }
                    }
                }

                XmlNode xn = xmldoc.SelectSingleNode("Solution/Confige");

                SolutionInfo si = new SolutionInfo();
                si.id = new Guid (xn.SelectSingleNode ("ID").InnerText );//方案的ID
                // solutionID is assigned before later steps can throw, so the caller sees the
                // file's ID even when the import fails afterwards.
                solutionID = si.id;
                si.Creater = creater;//创建者

                //修正创建和修改时间
                si.CreateTime = DateTime.Now;
                // Both timestamps are set to the import time rather than copied from the file,
                // while the started flag comes from the file's IsStarted text. A file without a
                // CourseNum element gets -1.
                si.IsStarted = bool.Parse(xn.SelectSingleNode("IsStarted").InnerText);//状态
                si.LasteditTime = DateTime.Now;

                //------------------------------------------
                if (xn.SelectSingleNode("CourseNum") == null)
                { si.CourseNum = -1; }
                else 
                { si.CourseNum = int.Parse(xn.SelectSingleNode("CourseNum").InnerText); }
                //------------------------------------------
                sum = si.UseMode = (SolutionUseMode)Enum.Parse(typeof(SolutionUseMode), xn.SelectSingleNode("useMode").InnerText);//使用模式
                // The option elements hold escaped XML text, so InnerText gives back the original
                // fragments for the same parsers the database readers use. A missing element makes
                // SelectSingleNode null and throws before anything is written.
                BuilderAnswerOption(xn.SelectSingleNode("answerOption").InnerText,ref si.AnswerOption);
                BuilderBaseOption(xn.SelectSingleNode("baseOption").InnerText,ref si.BaseOption);
                BuilderDrawoffOption(xn.SelectSingleNode("drawoffOption").InnerText,ref si.DrawoffOption);
                BuilderLoginOption(xn.SelectSingleNode("loginOption").InnerText,ref si.LoginOption);
                BuilderNetOption(xn.SelectSingleNode("netOption").InnerText,ref si.NetOption);
                BuilderSafeOption(xn.SelectSingleNode("safeOption").InnerText,ref si.SafeOption);
                BuilderSubmitOption(xn.SelectSingleNode("submitOption").InnerText, ref si.SubmitOption);

                //检查名称
                using (DataTable dt = ssd.ExecuteTSqlDataTable("SELECT COUNT(USEMODE) AS CC FROM SOLUTION WHERE SOLUTIONNAME='" + xn.SelectSingleNode("solutionName").InnerText.Replace("'", "''") + "'"))
                {
                    // The lookup doubles single quotes, so a name such as O'Brien is matched as
                    // 'O''Brien'. On a clash the current time is appended as hhmmss on a 12-hour
                    // clock: importing 期末 at 14:05:09 while 期末 exists gives 期末020509.
                    if (dt.Rows[0]["CC"].ToString() != "0")//相同名称已经存在
                    {
                        si.SolutionName = xn.SelectSingleNode("solutionName").InnerText + DateTime.Now.ToString("hhmmss");//方案名称
                    }
                    else
                    {
                        si.SolutionName = xn.SelectSingleNode("solutionName").InnerText;//方案名称
                    }
                }
 

                //创建或更新方案
                if (IsNew )
                    CreateSolution(si);
                else
                    UpdateSolution(si);
 
                //创建或更新方案的策略和内容列表
                Paper ps = new Paper(DatabaseConnection);
                // Confige fails both name tests and is passed over. Only PaperRule and Paper
                // elements that have children are imported.
                foreach (XmlNode xnn in xmldoc.SelectSingleNode("Solution").ChildNodes)//遍历方案列表
                {
                    if (xnn.Name.Equals("PaperRule") && xnn.ChildNodes.Count > 0)//方案标题
                    {
                        //创建或更新 方案试题抽取策略
                        PaperPolicy pp = new PaperPolicy();
                        pp.ID = new Guid(xnn.SelectSingleNode("ID").InnerText);
                        // pp.ID comes from the file, and the started flag is always 1 whatever
                        // value was exported.
                        pp.IsStarted = 1;//恒定
                        pp.PaperRule = xnn.SelectSingleNode("PaperRule").InnerText;

                        if (IsNew)
                        {
                            // New imports always create the rule under si.id. Overwrites look up
                            // PAPERPOLICY by the rule ID, updating when it is found and creating
                            // otherwise.
                            ps.CreatePaperRule(si.id, ref pp);
                        }
                        else
                        {
                            using (DataTable dt = ssd.ExecuteTSqlDataTable("SELECT COUNT(ISSTARTED) AS CC FROM PAPERPOLICY WHERE ID='" + pp.ID.ToString() + "'"))
                            {
                                if (dt.Rows[0]["CC"].ToString() != "0")//相同ID已经存在
                                {
                                    //执行更新
                                    ps.UpdatePaperRule(ref pp);
                                }
                                else
                                {
                                    ps.CreatePaperRule(si.id, ref pp);
                                }
                            }
                        }

                    }
                    else if (xnn.Name.Equals("Paper") && xnn.ChildNodes.Count > 0)
                    {
                        //创建或更新试题列表
                        if (IsNew)
                        {
                            // New papers keep the file's paper ID, rule ID and solution ID, so the
                            // exported GUIDs are reused as they stand. Locked must parse as bool
                            // and useCount as long.
                            ps.ImportPaper(new Guid(xnn.SelectSingleNode("ID").InnerText), new Guid(xnn.SelectSingleNode("RuleID").InnerText), new Guid(xnn.SelectSingleNode("SolutionID").InnerText), xnn.SelectSingleNode("PaperData").InnerText, bool.Parse(xnn.SelectSingleNode("Locked").InnerText), long.Parse(xnn.SelectSingleNode("useCount").InnerText), xnn.SelectSingleNode("ABPaper").InnerText, xnn.SelectSingleNode("Sequence").InnerText);
                        }
                        else
                        {
                            using (DataTable dt = ssd.ExecuteTSqlDataTable("SELECT COUNT(PaperNum) AS CC FROM PAPER WHERE ID='" + new Guid(xnn.SelectSingleNode("ID").InnerText).ToString() + "'"))
                            {
                                if (dt.Rows[0]["CC"].ToString() != "0")
                                {
                                    // An existing paper is updated by four separate calls: data
                                    // with rule ID, A/B marker, lock flag and sequence. useCount
                                    // and the stored SolutionID are not touched on this path.
                                    ps.UpdatePaperData(new Guid(xnn.SelectSingleNode("RuleID").InnerText ),new Guid(xnn.SelectSingleNode("ID").InnerText),xnn.SelectSingleNode("PaperData").InnerText);
                                    ps.SetPaperAB(new Guid(xnn.SelectSingleNode("ID").InnerText), xnn.SelectSingleNode("ABPaper").InnerText);
                                    ps.UpdatePaperLocked(new Guid(xnn.SelectSingleNode("ID").InnerText), bool.Parse(xnn.SelectSingleNode("Locked").InnerText));
                                    ps.SetPaperSequenceByID(new Guid(xnn.SelectSingleNode("ID").InnerText), xnn.SelectSingleNode("Sequence").InnerText);
                                }
                                else
                                {
                                    ps.ImportPaper(new Guid(xnn.SelectSingleNode("ID").InnerText), new Guid(xnn.SelectSingleNode("RuleID").InnerText), new Guid(xnn.SelectSingleNode("SolutionID").InnerText), xnn.SelectSingleNode("PaperData").InnerText, bool.Parse(xnn.SelectSingleNode("Locked").InnerText), long.Parse(xnn.SelectSingleNode("useCount").InnerText), xnn.SelectSingleNode("ABPaper").InnerText, xnn.SelectSingleNode("Sequence").InnerText);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }
 
        /// <summary>
        /// Stores ps, cz and js in SCOREOPTION; for (30, 20, 50) the text is
        /// &lt;scoreOption&gt;&lt;ps&gt;30&lt;/ps&gt;&lt;cz&gt;20&lt;/cz&gt;&lt;js&gt;50&lt;/js&gt;&lt;/scoreOption&gt;.
        /// LoadXml only checks the formatted text before it is written. The same column holds the
        /// Merge document written by SaveScoreMergeOption, so each save replaces the other format.
        /// </summary>
        public void SaveScoreOption(Guid solutionID,int ps,int cz,int js)
        {
            SqlData ssd = new SqlData();
            try
            {
                //生成sql数据
                string scoreOption = string.Format("<scoreOption><ps>{0}</ps><cz>{1}</cz><js>{2}</js></scoreOption>",ps,cz,js);
                ssd.CustomConnecionString = DatabaseConnection;

                XmlDocument xd = new XmlDocument();
                xd.LoadXml(scoreOption);
                ssd.ExecuteTSqlNonQuery("UPDATE SOLUTION SET SCOREOPTION='" + xd.OuterXml + "' WHERE ID='" + solutionID.ToString() + "'");
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// Stores a caller-built merge document, doubling single quotes for the SQL literal. A null
        /// scoreOption concatenates as an empty string, so the column becomes empty, and both
        /// GetScoreOption and GetScoreMergeOption treat that as unset.
        /// </summary>
        public void SaveScoreMergeOption(Guid solutionID, String scoreOption)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                ssd.ExecuteTSqlNonQuery("UPDATE SOLUTION SET SCOREOPTION='" + (scoreOption == null ? null : scoreOption.Replace("'", "''")) + "' WHERE ID='" + solutionID.ToString() + "'");
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// The outputs start at 100 and 100 and keep those values when the row is missing, the
        /// column is NULL or blank, or the stored root is not scoreOption, as with a Merge
        /// document. cz is never read.
        /// </summary>
        public void GetScoreOption(Guid solutionID,ref int ps,ref int js)
        {
            SqlData ssd = new SqlData();
            ps = js = 100;
            try
            {                
                ssd.CustomConnecionString = DatabaseConnection;

                using (DataTable dt = ssd.ExecuteTSqlDataTable ("SELECT SCOREOPTION FROM SOLUTION WHERE ID='" + solutionID.ToString() + "'"))
                {
                    if(dt.Rows.Count>0)
                    {
                        // The DBNull test runs before ToString, so NULL and whitespace-only values
                        // both fall back to the defaults.
                        if (dt.Rows[0]["SCOREOPTION"] != DBNull.Value && !dt.Rows[0]["SCOREOPTION"].ToString ().Trim ().Equals (""))
                        {
                            XmlDocument xd = new XmlDocument();
                            xd.LoadXml(dt.Rows[0]["SCOREOPTION"].ToString());
                            if (xd.SelectSingleNode("scoreOption") != null)
                            {
                                // A scoreOption root without a ps child throws with ps still 100.
                                // A missing js child throws after ps has already been set.
                                ps = Int32.Parse(xd.SelectSingleNode("scoreOption/ps").InnerText);
                                js = Int32.Parse(xd.SelectSingleNode("scoreOption/js").InnerText);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// Appends one MergeSolution per &lt;solution&gt; child of a Merge root. Any other root,
        /// scoreOption included, adds nothing. msList must be non-null and is not cleared first.
        /// </summary>
        public void GetScoreMergeOption(Guid solutionID, ref List<MergeSolution> msList)
        {
            SqlData ssd = new SqlData();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                using (DataTable dt = ssd.ExecuteTSqlDataTable ("SELECT SCOREOPTION FROM SOLUTION WHERE ID='" + solutionID.ToString() + "'"))
                {
                    if(dt.Rows.Count>0)
                    {
                        if (dt.Rows[0]["SCOREOPTION"] != DBNull.Value && !dt.Rows[0]["SCOREOPTION"].ToString ().Trim ().Equals (""))
                        {
                            XmlDocument xd = new XmlDocument();
                            xd.LoadXml(dt.Rows[0]["SCOREOPTION"].ToString());
                            // This first instance is replaced for each solution child, so only
                            // instances created inside the loop are added.
                            MergeSolution ms = new MergeSolution();
                            if (xd.SelectSingleNode("Merge") != null)
                            {
                                foreach (XmlNode xn in xd.SelectSingleNode("Merge").ChildNodes)
                                {
                                    if ("solution".Equals(xn.Name))
                                    {
                                        ms = new MergeSolution();
                                        ms.ID = new Guid(xn.Attributes["ID"].Value);//方案guid                            
                                        ms.Name = xn.Attributes["name"].Value;//方案名称
                                        ms.mode = xn.Attributes["mode"].Value;//返回模式
                                        // scale is stored with a percent sign, so "40%" becomes
                                        // 40. A TryParse failure sets ms.scale to 0 instead of
                                        // throwing, while a missing ID, name, mode or scale
                                        // attribute throws NullReferenceException.
                                        float.TryParse(xn.Attributes["scale"].Value.Replace("%","").Trim(), out ms.scale);//占比

                                        msList.Add(ms);
                                    }
                                }
                            }
                             
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// 获取考试类的主观题方案列表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="whereStr"></param>
        public void GetExamSolutionOnSubject(ref DataTable dt, string whereStr)
        {
            // dt is replaced with an empty table first, so if the query fails the caller's
            // variable already points to that empty table.
            SqlData ssd = new SqlData();
            dt = new DataTable();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                // Lists exam solutions (USEMODE=1, isVisible=0) from the named database. whereStr
                // is appended right after the creater column, so it must be a complete comparison
                // such as = 'name' or IN ('a','b'). With an empty string the statement ends at
                // creater and the server rejects it.
                string sqlstr = @"SELECT ID,solutionName FROM [VALRELIOInfo].[dbo].[Solution] WHERE USEMODE=1 AND isVisible=0 AND creater " + whereStr + ";";
                dt = ssd.ExecuteTSqlDataTable(sqlstr);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        /// <summary>
        /// 获取练习类的主观题方案列表
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="whereStr"></param>
        public void GetTaskSolutionOnSubject(ref DataTable dt, string whereStr)
        {
            // Practice counterpart of GetExamSolutionOnSubject. It uses USEMODE=2 and has the same
            // whereStr contract and the same early reset of dt.
            SqlData ssd = new SqlData();
            dt = new DataTable();
            try
            {
                ssd.CustomConnecionString = DatabaseConnection;
                string sqlstr = @"SELECT ID,solutionName FROM [VALRELIOInfo].[dbo].[Solution] WHERE USEMODE=2 AND isVisible=0 AND creater " + whereStr + ";";
                dt = ssd.ExecuteTSqlDataTable(sqlstr);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public void GetLocalNetOption(Guid solutionID, ref SolutionNetOption sno)
        {
            // Reads and parses only the net fragment from the local SQLite Solution table, so it
            // needs the two-argument constructor. GetString throws if NETOPTION is NULL, and with
            // no row sno is unchanged.
            SQLiteData ssd = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                ssd.CreateCommandText("SELECT NETOPTION FROM SOLUTION WHERE [ID] = @ID");
                ssd.AddParameter("@ID", DbType.Guid, solutionID);
                using (System.Data.SQLite.SQLiteDataReader sqldr = ssd.ExecuteCommandSQLiteDataReader())
                {
                    if (sqldr.Read())
                    {
                        BuilderNetOption(sqldr.GetString(0), ref sno);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                ssd.Close();
            }
        }

        public void FormatSolutionColumnName(DataColumnCollection dtc)
        {
            // Assigns display captions to known solution columns in place, matching names
            // case-insensitively. Other columns keep their captions. dtc[dc.ColumnName] is dc
            // itself, and changing Caption does not alter the collection, so the foreach is not
            // disturbed.
            foreach (DataColumn dc in dtc)
            {
                switch (dc.ColumnName.ToUpper())
                {
                    case "ID": dtc[dc.ColumnName].Caption = "ID"; break;
                    case "SOLUTIONNAME": dtc[dc.ColumnName].Caption = "方案名称"; break;
                    case "USEMODE": dtc[dc.ColumnName].Caption = "方案模式"; break;
                    case "ISSTARTED": dtc[dc.ColumnName].Caption = "状态"; break;
                    case "CREATER": dtc[dc.ColumnName].Caption = "创建者"; break;
                    case "CREATETIME": dtc[dc.ColumnName].Caption = "创建时间"; break;
                    case "LASTEDITTIME": dtc[dc.ColumnName].Caption = "最后修改"; break;
                    case "ISPRIVATE": dtc[dc.ColumnName].Caption = "共享"; break;
                    case "ISPUBLIC": dtc[dc.ColumnName].Caption = "做练习"; break;
                    case "COURSETITLE": dtc[dc.ColumnName].Caption = "所属课程"; break;//v3.3修正
                }
            }
        }
    }
}
