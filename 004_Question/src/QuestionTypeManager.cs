/*
 * Maps question-type, subject and content enums to Chinese display captions, and uses those
 * captions to fill a WinForms ListView with groups or a DevComponents AdvTree with hidden
 * top-level nodes. Each fill method first adds a fixed, hand-ordered set of built-in entries. An
 * entry's Name is its enum identifier text (for example "QT_RADIO") and its visible text comes
 * from GetQuestionTypeName or GetQuestionGroupName. The method then parses the lockPurview XML and
 * finds the child of slList whose no attribute is "99". It asks CustomSubject for custom subjects
 * and adds one entry for each subject the XML lets through, keyed by its numeric index.
 * GetGroupName reverses the naming for subject groups by parsing the enum identifier back, and the
 * class keeps no fields, so every call works only on the controls and lists passed in.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DevComponents.AdvTree;
using DataAccessLayer;

namespace Question
{
    /// <summary>
    /// 题库类型管理
    /// </summary>
    public class QuestionTypeManager
    {
        /// <summary>
        /// ListView添加习题类型分组
        /// </summary>
        /// <param name="lvw">要操作的ListView对象</param>
        /// <param name="qt">要添加的习题类型分组</param>
        private static void AddListViewGroup(ref ListView lvw, QuestionType qt)
        {
            // A new group is built on every call and the ListView's group collection is not
            // searched first, so adding the same type twice yields two groups with the same Name.
            ListViewGroup lvwg = new System.Windows.Forms.ListViewGroup();
            // Header is the visible caption. Several QuestionType values share one caption
            // (QT_PROCEDURE_ERROR, QT_PY_ERROR and QT_VBNET_ERROR all give "程序改错"), so the header
            // alone cannot identify the type; the Name set next is what keeps groups distinct.
            lvwg.Header = QuestionTypeManager.GetQuestionTypeName(qt);
            // Name is the enum identifier text, e.g. QuestionType.QT_RADIO becomes "QT_RADIO",
            // giving each group a key that stays distinct where headers repeat and that the Groups
            // collection can be indexed by.
            lvwg.Name = qt.ToString();
            // The group is appended at the end of the collection, so groups appear in the order
            // the fill method calls this overload. The ref on lvw is not used to swap the control;
            // only its Groups collection changes.
            lvw.Groups.Add(lvwg);
        }
        /// <summary>
        /// ListView添加习题类型分组
        /// </summary>
        /// <param name="lvw">要操作的ListView对象</param>
        /// <param name="qgt">要添加的科目分组</param>
        private static void AddListViewGroup(ref ListView lvw, QuestionGroupType qgt)
        {
            // Subject-level variant with the same construction as the QuestionType overload, but
            // the caption comes from the subject table, so an unlisted value shows "未知" rather
            // than "未定义".
            ListViewGroup lvwg = new ListViewGroup();
            lvwg.Header = QuestionTypeManager.GetQuestionGroupName(qgt);
            // Name is the QuestionGroupType identifier, e.g. "QGT_OFFICE_WORD". GetGroupName
            // parses exactly this string back into the enum, so changing the naming form here
            // breaks that round trip.
            lvwg.Name = qgt.ToString();
            lvw.Groups.Add(lvwg);
        }
        /// <summary>
        /// ListView添加习题类型分组
        /// </summary>
        /// <param name="lvw">要操作的ListView对象</param>
        /// <param name="qcgIndex">分组编号</param>
        /// <param name="Name">分组显示名称</param>
        private static void AddListViewGroup(ref ListView lvw, int qcgIndex,string Name)
        {
            // Used for custom subjects, which are not enum members: the caller supplies both the
            // numeric index and the caption, so neither caption table is consulted.
            ListViewGroup lvwg = new ListViewGroup();
            lvwg.Header =Name;
            // Name is the index as decimal text, e.g. 101 becomes "101". If such a name reaches
            // GetGroupName, Enum.Parse accepts digit strings and yields that number as an enum
            // value. Unless the number matches a listed subject, the caption lookup then returns
            // "未知".
            lvwg.Name = qcgIndex.ToString();
            lvw.Groups.Add(lvwg);
        }
        /// <summary>
        /// 根据ListViewGroup名称转换成要添加的科目名称,科目代码
        /// </summary>
        /// <param name="group">ListViewGroup名称</param>
        /// <param name="ci">要添加的科目信息</param>
        public static void GetGroupName(string group, ref GroupInfo ci)
        {
            // Enum.Parse here is case-sensitive and throws ArgumentException for text that is
            // neither a member name nor a number, such as a type group name like "QT_RADIO"; a
            // null group throws ArgumentNullException. Numeric text such as "5" is accepted and
            // becomes the value 5 even when no member has it.
            QuestionGroupType qgt = (QuestionGroupType)System.Enum.Parse(typeof(QuestionGroupType), group);
            // courseNum gets the subject's underlying numeric value narrowed to short, the same
            // value GetQuestionGroupsList writes as QGT_Index. Passing ci by ref lets these
            // assignments reach the caller's variable even if GroupInfo is a value type.
            ci.courseNum = (short)qgt;
            // courseName is the display caption, not the enum identifier, so it is "未知" when the
            // parsed value has no entry in the subject table.
            ci.courseName = QuestionTypeManager.GetQuestionGroupName(qgt);
        }
        /// <summary>
        /// AdvTO TreeView中添加节点
        /// </summary>
        /// <param name="advTree">要操作的AdvTree</param>
        /// <param name="name">要添加的默认key名称</param>
        /// <param name="text">要显示的文本</param>
        /// <param name="Columns">列要显示的文本信息</param>
        /// <param name="ColumnsWidth">列的宽度指定</param>
        private static void AddAdvTreeNode(ref DevComponents.AdvTree.AdvTree advTree, string name, string text, ref List<string> Columns, ref List<int> ColumnsWidth)
        {
            // Builds one top-level node per call; nothing checks for an existing node with the
            // same Name, so repeated calls add duplicates.
            DevComponents.AdvTree.Node nd = new DevComponents.AdvTree.Node();
            // Name is the lookup key (an enum identifier or a custom-subject index as text), while
            // Text is the caption the user sees.
            nd.Name = name;
            nd.Text = text;
            // Walks Columns and reads ColumnsWidth at the same position, so ColumnsWidth needs at
            // least as many entries as Columns. A shorter width list makes the List<int> indexer
            // throw ArgumentOutOfRangeException part-way, after the node has some columns but
            // before it is added to the tree. Extra widths are ignored, and an empty Columns list
            // gives a node with no columns.
            for (int i = 0; i < Columns.Count; i++)
            {
                // A fresh ColumnHeader is created for every node, so nodes never share header
                // objects even though they all take their text and widths from the same two lists.
                nd.NodesColumns.Add(new DevComponents.AdvTree.ColumnHeader(Columns[i]));
                // Indexing NodesColumns by i works because the header was just appended at
                // position i. Example: Columns ["Title","Score"] with ColumnsWidth [300, 60] gives
                // each node two columns of absolute width 300 and 60.
                nd.NodesColumns[i].Width.Absolute = ColumnsWidth[i];
            }
            // The node is added hidden and stays out of view until other code sets Visible to
            // true, so a fill call by itself shows nothing in the tree.
            nd.Visible = false;
            // Appended at the end of the top-level collection, so tree order follows the order of
            // the fill method's calls.
            advTree.Nodes.Add(nd);
        }
        /// <summary>
        /// 习题全类型
        /// </summary>
        /// <param name="qt"></param>
        public static string GetQuestionTypeName(QuestionType qt)
        {
            // Fallback caption for any QuestionType without a case below, so the method never
            // returns null and never throws for an unknown or out-of-range value.
            string strTypeName = "未定义";
            // Plain lookup from type to caption. Captions are not unique: "程序设计" is returned for
            // QT_PROCEDURE and QT_VBNET_PROCEDURE, "程序填空" for QT_PROCEDURE_FILL, QT_PY_FILL and
            // QT_VBNET_FILL, "阅读理解" for QT_E_READCOMPREHENSION and QT_E_YDLJ, and "计算题" for
            // QT_C_SAQS and QT_MS_CALCULATION. A caption therefore cannot be mapped back to one
            // type.
            switch (qt)
            {
                case QuestionType.QT_RADIO: strTypeName = "单项选择"; break;
                case QuestionType.QT_CHECK: strTypeName = "多项选择"; break;
                case QuestionType.QT_FILL: strTypeName = "填空题"; break;
                case QuestionType.QT_C_SAQFILL: strTypeName = "填空计算题"; break;
                case QuestionType.QT_YESNO: strTypeName = "判断题"; break;
                case QuestionType.QT_PEIDUICHECK: strTypeName = "配对多选"; break;
                case QuestionType.QT_PEIDUIRADIO: strTypeName = "配对单选"; break;
                case QuestionType.QT_OFFICE_OPERCTIVE: strTypeName = "操作题"; break;
                case QuestionType.QT_WORD_OPERCTIVE: strTypeName = "字处理"; break;
                case QuestionType.QT_EXCEL_OPERCTIVE: strTypeName = "电子表格"; break;
                case QuestionType.QT_PPT_OPERCTIVE: strTypeName = "演示文稿"; break;
                // This caption is the same text GetQuestionGroupName returns for
                // QGT_OFFICE_ACCESS, so a view holding both entries shows two identical captions
                // told apart only by Name.
                case QuestionType.QT_ACCESS_OPERCTIVE: strTypeName = "Access数据库"; break;
                case QuestionType.QT_WPSWORD: strTypeName = "WPS文字"; break;
                case QuestionType.QT_WPSEXCEL: strTypeName = "WPS表格"; break;
                case QuestionType.QT_WPSPPT: strTypeName = "WPS演示"; break;
                case QuestionType.QT_PROCEDURE: strTypeName = "程序设计"; break;
                case QuestionType.QT_PROGRAM: strTypeName = "程序设计题"; break;
                case QuestionType.QT_PROCEDURE_ERROR: strTypeName = "程序改错"; break;
                case QuestionType.QT_PROGRAM_ERROR: strTypeName = "程序改错题"; break;
                case QuestionType.QT_PROCEDURE_FILL: strTypeName = "程序填空"; break;
                case QuestionType.QT_CPLUS_APPLY: strTypeName = "综合应用[填空、改错]"; break;
                case QuestionType.QT_CPPPROCEDURE: strTypeName = "C++程序设计"; break;
                case QuestionType.QT_CPPPROGRAM: strTypeName = "C++程序设计题[隐藏结果评分代码]"; break;
                case QuestionType.QT_CPP_ERROR: strTypeName = "C++程序改错"; break;
                case QuestionType.QT_CPPPROGRAM_ERROR: strTypeName = "C++程序改错题[隐藏错误标记]"; break;
                case QuestionType.QT_CPP_FILL: strTypeName = "C++程序填空"; break;
                case QuestionType.QT_CPP_APPLY: strTypeName = "C++综合应用[填空、改错]"; break;
                case QuestionType.QT_VBPROCEDURE: strTypeName = "VB程序设计"; break;
                case QuestionType.QT_VB_ERROR: strTypeName = "VB程序改错"; break;
                case QuestionType.QT_VB_FILL: strTypeName = "VB程序填空"; break;
                case QuestionType.QT_VB_APPLY: strTypeName = "VB综合应用[填空、改错]"; break;
                case QuestionType.QT_JAVAPROCEDURE: strTypeName = "JAVA程序设计"; break;
                case QuestionType.QT_JAVA_ERROR: strTypeName = "JAVA程序改错"; break;
                case QuestionType.QT_JAVA_FILL: strTypeName = "JAVA程序填空"; break;
                case QuestionType.QT_JAVA_APPLY: strTypeName = "JAVA综合应用[填空、改错]"; break;
                case QuestionType.QT_PROCEDURE_FORM_LAYOUT: strTypeName = "VB窗体设计"; break;
                case QuestionType.QT_PROCEDURE_APPLY: strTypeName = "VF编程应用"; break;
                case QuestionType.QT_PROGRAMING: strTypeName = "Python编程题"; break;
                case QuestionType.QT_PYWPTA: strTypeName = "结果导向编程"; break;
                case QuestionType.QT_PY_ERROR: strTypeName = "程序改错"; break;
                case QuestionType.QT_PY_FILL: strTypeName = "程序填空"; break;
                // QT_PY_APPLY and QT_VBNET_APPLY put a hyphen inside the brackets ("填空-改错"), while
                // the C++, VB and Java apply types use the Chinese enumeration comma, so captions
                // for the same kind of question differ in that one character.
                case QuestionType.QT_PY_APPLY: strTypeName = "综合应用[填空-改错]"; break;
                case QuestionType.QT_VBNET_PROCEDURE: strTypeName = "程序设计"; break;
                case QuestionType.QT_VBNET_ERROR: strTypeName = "程序改错"; break;
                case QuestionType.QT_VBNET_FILL: strTypeName = "程序填空"; break;
                case QuestionType.QT_VBNET_APPLY: strTypeName = "综合应用[填空-改错]"; break;
                case QuestionType.QT_VBNET_FORM_LAYOUT: strTypeName = "窗体应用"; break;
                case QuestionType.QT_WINDOWS_DISPLAY_SETTING: strTypeName = "显示设置"; break;
                case QuestionType.QT_WINDOWS_LOCAL_CONNECTION: strTypeName = "本地连接"; break;
                case QuestionType.QT_WINDOWS_TASK_BAR: strTypeName = "任务栏"; break;
                case QuestionType.QT_WINDOWS_IME_SETTING: strTypeName = "输入法"; break;
                case QuestionType.QT_WINDOWS_AREA_LANGUAGE: strTypeName = "区域和语言选项"; break;
                case QuestionType.QT_WINDOWS_FILE: strTypeName = "文件操作"; break;
                case QuestionType.QT_WINDOWS_PRINTER_SETTING: strTypeName = "打印机设置"; break;
                case QuestionType.QT_WINDOWS_PROGRAM_FUNCTION: strTypeName = "程序和功能"; break;
                case QuestionType.QT_WINDOWS_OPERATION: strTypeName = "Windows操作"; break;
                case QuestionType.QT_WIN_SYSTEM: strTypeName = "系统"; break;
                case QuestionType.QT_WIN_DEVICE: strTypeName = "设备"; break;
                case QuestionType.QT_WIN_NETWORK: strTypeName = "网络和Internet"; break;
                case QuestionType.QT_WIN_PERSONALIZE: strTypeName = "个性化"; break;
                case QuestionType.QT_WIN_APPLICATION: strTypeName = "应用"; break;
                case QuestionType.QT_WIN_TIMELANGUAGE: strTypeName = "时间和语言"; break;
                case QuestionType.QT_WIN_EASYTOUSE: strTypeName = "轻松使用"; break;
                case QuestionType.QT_WIN_PRIVACY: strTypeName = "隐私"; break;
                case QuestionType.QT_WIN_UPDATESECURITY: strTypeName = "更新和安全"; break;
                // The three typing types have distinct captions. All three are added to both
                // trees, but the ListView fill adds only QT_TYPING.
                case QuestionType.QT_TYPING: strTypeName = "英文打字"; break;
                case QuestionType.QT_C_TYPING: strTypeName = "中文打字"; break;
                case QuestionType.QT_CE_TYPING: strTypeName = "中英文打字"; break;
                case QuestionType.QT_INTERNET_EXPLORER: strTypeName = "IE浏览器"; break;
                case QuestionType.QT_INTERNET_EXPLORER_SETTING: strTypeName = "IE选项"; break;
                case QuestionType.QT_OUTLOOK: strTypeName = "OutLook收发邮件"; break;
                case QuestionType.QT_IE_WEB_OPERATION: strTypeName = "IE网页操作"; break;
                case QuestionType.QT_NETWORK_OPERATION: strTypeName = "网络操作"; break;
                case QuestionType.QT_HTML_OPERCTIVE: strTypeName = "网页设计"; break;
                case QuestionType.QT_C_VIDEO: strTypeName = "视频课堂"; break;
                case QuestionType.QT_C_DEVELOP: strTypeName = "发挥题"; break;
                case QuestionType.QT_C_ANALYZE: strTypeName = "分析题"; break;
                case QuestionType.QT_C_ZHLS: strTypeName = "论述题"; break;
                case QuestionType.QT_C_GLOSSARY: strTypeName = "名词解释"; break;
                case QuestionType.QT_C_SAQS: strTypeName = "计算题"; break;
                case QuestionType.QT_C_FUHETI: strTypeName = "附加题"; break;
                case QuestionType.QT_E_NEWSITEMSLISTEN: strTypeName = "短新闻听力"; break;
                case QuestionType.QT_E_LONGLISTEN: strTypeName = "长对话听力"; break;
                case QuestionType.QT_E_PASSAGELISTEN: strTypeName = "短文听力"; break;
                case QuestionType.QT_E_READINGDEPTH: strTypeName = "仔细阅读"; break;
                case QuestionType.QT_E_READCOMPREHENSION: strTypeName = "阅读理解"; break;
                case QuestionType.QT_E_BANKEDCLOZE: strTypeName = "十五选十"; break;
                case QuestionType.QT_E_READCHOOSE: strTypeName = "选择填空"; break;
                case QuestionType.QT_E_MATCHING: strTypeName = "单词与释义匹配"; break;
                case QuestionType.QT_E_PARAGRAPHTRANS: strTypeName = "段落翻译"; break;
                case QuestionType.QT_E_PHRASETRANSTOENG: strTypeName = "短语汉译英"; break;
                case QuestionType.QT_E_WRITING: strTypeName = "短文写作"; break;
                case QuestionType.QT_E_WORDS: strTypeName = "词汇语法"; break;
                case QuestionType.QT_E_WRITE: strTypeName = "知识写作"; break;
                case QuestionType.QT_E_DLPP: strTypeName = "段落匹配"; break;
                case QuestionType.QT_E_LISTEN: strTypeName = "听力理解"; break;
                case QuestionType.QT_E_XCTK: strTypeName = "选词填空"; break;
                case QuestionType.QT_E_KSYD: strTypeName = "快速阅读"; break;
                case QuestionType.QT_E_YDLJ: strTypeName = "阅读理解"; break;
                case QuestionType.QT_E_TBYD: strTypeName = "图表阅读"; break;
                case QuestionType.QT_E_CLOZE: strTypeName = "完形填空"; break;
                case QuestionType.QT_E_YYH: strTypeName = "翻译"; break;
                case QuestionType.QT_E_HYY: strTypeName = "汉译英"; break;
                case QuestionType.QT_E_PEIDUI: strTypeName = "配对题"; break;
                // A built-in type with a fixed caption, unrelated to the custom subjects read from
                // lockPurview. Only the ListView fill adds it; neither tree does.
                case QuestionType.QT_CUSTOM_OPERCTIVE: strTypeName = "自定义题"; break;
                case QuestionType.QT_MS_CALCULATION: strTypeName = "计算题"; break;
                case QuestionType.QT_MS_PROOF: strTypeName = "综合题"; break;
                case QuestionType.QT_MSSQL_APPLY: strTypeName = "数据库应用"; break;
                // The two QT_BI_* types are added by all three fill methods.
                case QuestionType.QT_BI_INSIDECLASS: strTypeName = "课内句子口译"; break;
                case QuestionType.QT_BI_OUTSIDECLASS: strTypeName = "课外句子口译"; break;
            }
            // Always a non-null string: either a case caption or the "未定义" default.
            return strTypeName;
        }
        /// <summary>
        /// Subject caption lookup shared by the ListView groups, the AdvTree nodes, GetGroupName
        /// and GetQuestionGroupsList. Any QuestionGroupType without a case, including a number
        /// parsed by GetGroupName that matches no member, returns "未知".
        /// </summary>
        public static string GetQuestionGroupName(QuestionGroupType qgt)
        {
            string strTypeName = "未知";
            switch (qgt)
            {
                case QuestionGroupType.QGT_OFFICE_WORD: strTypeName = "Word文字处理"; break;
                case QuestionGroupType.QGT_OFFICE_EXCEL: strTypeName = "Excel数据处理"; break;
                case QuestionGroupType.QGT_OFFICE_POWERPOINT: strTypeName = "PowerPoint演示文稿"; break;
                case QuestionGroupType.QGT_OFFICE_ACCESS: strTypeName = "Access数据库"; break;
                // The two Windows subjects are told apart by version in their captions:
                // QGT_WINDOWS_OPERCTIVE is "Windows 7" and QGT_WINDOWS10 is "Windows 10".
                case QuestionGroupType.QGT_WINDOWS_OPERCTIVE: strTypeName = "Windows 7"; break;
                case QuestionGroupType.QGT_NET_OPERCTIVE: strTypeName = "Internet操作"; break;
                case QuestionGroupType.QGT_COMPUTER_BASE: strTypeName = "计算机基础知识"; break;
                case QuestionGroupType.QGT_C: strTypeName = "C语言程序设计"; break;
                case QuestionGroupType.QGT_CPLUS: strTypeName = "C++程序设计"; break;
                case QuestionGroupType.QGT_CPLUS_NET: strTypeName = "Visual C++.NET 编程"; break;
                case QuestionGroupType.QGT_WINDOWS10: strTypeName = "Windows 10"; break;
                case QuestionGroupType.QGT_OFFICELEVELTWO: strTypeName = "MS Office高级应用与设计"; break;
                case QuestionGroupType.QGT_WPSOFFICE: strTypeName = "WPS Office应用"; break;
                case QuestionGroupType.QGT_CSHARP: strTypeName = "C#程序设计"; break;
                case QuestionGroupType.QGT_VISUALBASIC_NET: strTypeName = "Visual Basic.NET 编程"; break;
                case QuestionGroupType.QGT_WPSOFFICEHLEVEL: strTypeName = "WPS Office高级应用与设计"; break;
                case QuestionGroupType.QGT_VISUALBASIC6: strTypeName = "Visual Basic 6 编程"; break;
                case QuestionGroupType.QGT_VISUALFOXPRO6: strTypeName = "Visual Foxpro 6 编程"; break;
                case QuestionGroupType.QGT_VISUALFOXPRO9: strTypeName = "Visual Foxpro 9 编程"; break;
                case QuestionGroupType.QGT_FRONTPAGE: strTypeName = "FrontPage网页设计"; break;
                case QuestionGroupType.QGT_DREAMWEAVER: strTypeName = "Dreamweaver网页设计"; break;
                case QuestionGroupType.QGT_ADVANCEDMATH_A2: strTypeName = "高等数学A2"; break;
                case QuestionGroupType.QGT_ADVANCEDMATH_B: strTypeName = "高等数学B"; break;
                case QuestionGroupType.QGT_LINEARALGEBRA: strTypeName = "线性代数与概率统计"; break;
                case QuestionGroupType.QGT_DISCRETEMATH: strTypeName = "离散数学"; break;
                case QuestionGroupType.QGT_COLLEGEPHYSICS: strTypeName = "大学物理"; break;
                case QuestionGroupType.QGT_MARX: strTypeName = "中国马克思主义概论"; break;
                case QuestionGroupType.QGT_THOUGHT: strTypeName = "毛泽东思想和中国特色社会主义理论体系概论"; break;
                case QuestionGroupType.QGT_JAVA: strTypeName = "Java程序设计"; break;
                case QuestionGroupType.QGT_MSSQL: strTypeName = "SQL Server数据库"; break;
                case QuestionGroupType.QGT_INFORMATION: strTypeName = "信息技术二类"; break;
                case QuestionGroupType.QGT_PYTHON: strTypeName = "Python程序设计"; break;
                case QuestionGroupType.QGT_PRESTARTERS: strTypeName = "预备级大学英语"; break;
                case QuestionGroupType.QGT_NEWHORIZONENG: strTypeName = "新视野大学英语"; break;
                case QuestionGroupType.QGT_INTERPRETATION: strTypeName = "英语口译"; break;
                case QuestionGroupType.QGT_ENGLEVELONE: strTypeName = "英语一级"; break;
                case QuestionGroupType.QGT_ENGLEVELTWO: strTypeName = "英语二级"; break;
                case QuestionGroupType.QGT_ENGLEVELTHREE: strTypeName = "英语三级"; break;
                case QuestionGroupType.QGT_ENGLEVELFOUR: strTypeName = "英语四级"; break;
                case QuestionGroupType.QGT_ENGLEVELFIVE: strTypeName = "英语五级"; break;
                case QuestionGroupType.QGT_ENGLEVELSIX: strTypeName = "英语六级"; break;
                case QuestionGroupType.QGT_ENGLISTH: strTypeName = "大学英语"; break;
                case QuestionGroupType.QGT_HEALTHEDUCATION: strTypeName = "健康教育"; break;
                // QGT_CUSTOM has a caption of its own and GetQuestionGroupsList marks it with
                // QGT_Type "2". None of the fill methods adds it as an entry; they list each
                // custom subject that lockPurview lets through, from CustomSubject.
                case QuestionGroupType.QGT_CUSTOM: strTypeName = "自定义科目"; break;
                case QuestionGroupType.QGT_ANALYTIC_GEOMETRY: strTypeName = "解析几何"; break;
                case QuestionGroupType.QGT_COMMUNICATION_THEORY: strTypeName = "传播学原理"; break;
            }
            // Returns the "未知" default when qgt has no case.
            return strTypeName;
        }
        /// <summary>
        /// 全部科目: one entry per QuestionGroupType with QGT_Type ("1" a subject, "2" the custom
        /// subjects, which callers replace by CustomSubject's list), QGT_Index (the enum value) and
        /// QGT_Name (GetQuestionGroupName).
        /// </summary>
        public static List<Dictionary<string, string>> GetQuestionGroupsList()
        {
            // A new list is built on every call, so a caller can change the result without
            // affecting later calls.
            List<Dictionary<string, string>> groups = new List<Dictionary<string, string>>();
            // Enum.GetValues yields the defined members sorted by the unsigned magnitude of their
            // values, not in the order of the switch in GetQuestionGroupName, so the list order
            // follows the enum's numbering.
            foreach (QuestionGroupType qgt in Enum.GetValues(typeof(QuestionGroupType)))
            {
                Dictionary<string, string> group = new Dictionary<string, string>();
                // Only QGT_CUSTOM gets type "2"; every other member gets "1", including one whose
                // caption falls back to "未知".
                group.Add("QGT_Type", qgt == QuestionGroupType.QGT_CUSTOM ? "2" : "1");
                // The value is written through a short cast, e.g. a member with value 12 gives
                // "12", which matches the courseNum that GetGroupName produces for the same
                // subject.
                group.Add("QGT_Index", ((short)qgt).ToString());
                // Caption comes from the same table the views use, so a member missing from that
                // table shows "未知" here too.
                group.Add("QGT_Name", GetQuestionGroupName(qgt));
                groups.Add(group);
            }
            return groups;
        }
        /// <summary>
        /// The default equals the QCT_BASE caption, so any value without a case, including an
        /// integer cast to QuestionContentType that names no member, is shown as "基础题".
        /// </summary>
        public static string GetQuestionContentName(QuestionContentType qct)
        {
            string strTypeName = "基础题";
            switch (qct)
            {
                case QuestionContentType.QCT_BASE: strTypeName = "基础题"; break;
                case QuestionContentType.QCT_COMPREHENSIVE: strTypeName = "综合题"; break;
                case QuestionContentType.QCT_ENHANCE: strTypeName = "提高题"; break;
            }
            return strTypeName;
        }
        /// <summary>
        /// 习题全类型
        /// </summary>
        /// <param name="lvw">添加习题分组的ListView</param>
        /// <param name="lockPurview"></param>
        public static void FullQuestionTypeToListView(string InfoDBCon, ref ListView lvw, string lockPurview)
        {
            // Groups are added in exactly this order and the ListView keeps collection order, so
            // moving a call moves that group on screen. Nothing is cleared first, so calling the
            // method twice on one ListView appends a second full set. InfoDBCon and lockPurview
            // play no part in this built-in set; they are used only for the custom subjects at the
            // end.
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_CHECK);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_FILL);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_RADIO);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_YESNO);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PEIDUIRADIO);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PEIDUICHECK);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_OFFICE_OPERCTIVE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PROCEDURE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PROGRAM);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PROCEDURE_ERROR);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PROGRAM_ERROR);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PROCEDURE_FILL);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PROCEDURE_FORM_LAYOUT);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PROCEDURE_APPLY);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_HTML_OPERCTIVE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_VBPROCEDURE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_VB_ERROR);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_VB_FILL);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_JAVAPROCEDURE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_JAVA_ERROR);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_JAVA_FILL);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_VBNET_PROCEDURE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_VBNET_ERROR);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_VBNET_FILL);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_VBNET_APPLY);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_VBNET_FORM_LAYOUT);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_CPPPROCEDURE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_CPPPROGRAM);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_CPP_ERROR);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_CPPPROGRAM_ERROR);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_CPP_FILL);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_CPP_APPLY);
            // Four subject-level groups sit between the programming types and the operation types.
            // Their Names are QuestionGroupType identifiers, so a group Name in this ListView can
            // come from either enum. Of the built-in groups, only these four parse through
            // GetGroupName; a QT_ name makes Enum.Parse throw.
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionGroupType.QGT_OFFICE_WORD);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionGroupType.QGT_NET_OPERCTIVE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionGroupType.QGT_COMPUTER_BASE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionGroupType.QGT_WINDOWS_OPERCTIVE);
            // Compared with the AdvTree fills, this ListView adds the C++, VB and Java types,
            // QT_CUSTOM_OPERCTIVE and the QGT_NET_OPERCTIVE, QGT_COMPUTER_BASE and
            // QGT_WINDOWS_OPERCTIVE groups. It leaves out QT_CE_TYPING, QT_C_TYPING, the QT_WIN_*
            // types, QT_IE_WEB_OPERATION, QT_NETWORK_OPERATION, QT_C_SAQFILL, the QT_MS_* types
            // and the Excel, PowerPoint and Access subject groups, which the trees include.
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WORD_OPERCTIVE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_EXCEL_OPERCTIVE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PPT_OPERCTIVE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_ACCESS_OPERCTIVE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WPSWORD);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WPSEXCEL);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WPSPPT);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_TYPING);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_INTERNET_EXPLORER);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_INTERNET_EXPLORER_SETTING);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_FILE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_LOCAL_CONNECTION);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_PRINTER_SETTING);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_TASK_BAR);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_DISPLAY_SETTING);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_IME_SETTING);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_AREA_LANGUAGE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_PROGRAM_FUNCTION);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_OPERATION);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_OUTLOOK);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PROGRAMING);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PY_ERROR);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PY_FILL);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PY_APPLY);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_PYWPTA);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_NEWSITEMSLISTEN);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_LONGLISTEN);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_PASSAGELISTEN);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_READINGDEPTH);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_READCOMPREHENSION);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_BANKEDCLOZE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_READCHOOSE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_MATCHING);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_PARAGRAPHTRANS);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_PHRASETRANSTOENG);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_WRITING);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_WORDS);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_WRITE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_KSYD);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_DLPP);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_LISTEN);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_XCTK);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_YDLJ);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_TBYD);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_CLOZE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_HYY);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_YYH);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_E_PEIDUI);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_C_VIDEO);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_C_DEVELOP);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_C_ANALYZE);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_C_ZHLS);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_C_GLOSSARY);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_C_SAQS);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_C_FUHETI);
            // Despite the name, this is a built-in type group and has nothing to do with the
            // custom subjects added below from lockPurview.
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_CUSTOM_OPERCTIVE);
            // QT_CPLUS_APPLY comes near the end here but right after QT_PROCEDURE_APPLY in the
            // trees, so the same type has a different position in the two kinds of view.
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_CPLUS_APPLY);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_BI_INSIDECLASS);
            QuestionTypeManager.AddListViewGroup(ref lvw, QuestionType.QT_BI_OUTSIDECLASS);

            //自定义科目
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // lockPurview must be well-formed XML, or LoadXml throws XmlException. By then every
            // built-in group above has already been added, so a bad string leaves the ListView
            // with only the built-in set.
            xmlDoc.LoadXml(lockPurview);
            // SelectSingleNode("slList") on the document finds the root element only when it is
            // named slList; otherwise it returns null and reading ChildNodes throws
            // NullReferenceException. Each child of slList is read as one permission entry.
            foreach (System.Xml.XmlNode node in xmlDoc.SelectSingleNode("slList").ChildNodes)
            {
                // Each entry up to the "99" one must carry a no attribute: an element without it
                // makes Attributes["no"] null, and a text or comment child has null Attributes;
                // either case throws. The match is exact ordinal text, so no="099" or no=" 99"
                // does not count.
                if (node.Attributes["no"].Value == "99")
                {
                    // The list is filled by CustomSubject rather than returned. It starts empty,
                    // so if the call adds nothing, no custom groups appear.
                    System.Collections.Generic.List<CustomSubjectInfo> lCSI = new System.Collections.Generic.List<CustomSubjectInfo>();
                    // The number of child nodes under the "99" entry is passed along with the
                    // connection string; an entry with three children passes 3.
                    CustomSubject.GetHasCustomSubjectList(InfoDBCon, ref lCSI, node.ChildNodes.Count);
                    foreach (CustomSubjectInfo ccsi in lCSI)
                    {
                        // Each returned subject is checked against every child of the "99" entry
                        // and shown only if some child's no attribute equals its index as text.
                        // These children also need a no attribute, or the lookup throws.
                        foreach (System.Xml.XmlNode nodechild in node.ChildNodes)
                        {
                            // Exact ordinal comparison on decimal text: index 101 matches no="101"
                            // but not no="0101" or no="101 ".
                            if (ccsi.CSI_Index.ToString().Equals(nodechild.Attributes["no"].Value))
                            {
                                // The header joins CSI_Name and CSI_Show with one space, and the
                                // Name is the index text, so these groups are keyed by number
                                // rather than by enum identifier. Example: a "99" entry with
                                // children no="101" and no="103", and CustomSubject returning
                                // indices 101, 102 and 103, adds groups "101" and "103" in the
                                // order CustomSubject returned them.
                                QuestionTypeManager.AddListViewGroup(ref lvw, ccsi.CSI_Index, ccsi.CSI_Name + " " + ccsi.CSI_Show);
                                // Stops at the first matching child, so a no value repeated under
                                // "99" still yields one group per subject.
                                break;
                            }
                        }
                    }
                    // Returns as soon as the first "99" entry is handled, so any later "99" entry
                    // is ignored. When slList has no such entry, the loop ends with only the
                    // built-in groups added.
                    return;
                }
            }
        }
        /// <summary>
        /// 读取难度
        /// </summary>
        /// <param name="diff"></param>
        /// <returns></returns>
        public static string GetDiffName(float diff)
        {
            // The empty starting value is never returned, because every branch below assigns a
            // caption.
            string i = "";
            // Difficulty is matched by exact float equality against five steps: 0.2F "难", 0.4F
            // "较难", 0.6F "中", 0.8F "较易", 1F "易". Any other value, such as 0, 0.5F or a number
            // differing from 0.2F in the last bit, falls through to "中".
            if (diff == 0.2F)
                i = "难";
            else if (diff == 0.4F)
                i = "较难";
            else if (diff == 0.6F)
                i = "中";
            else if (diff == 0.8F)
                i = "较易";
            else if (diff == 1F)
                i = "易";
            else
                i = "中";
            // Always one of the five captions; an unexpected input cannot be told apart from 0.6F
            // by its result.
            return i;
        }

        /// <summary>
        /// 减轻服务器负担，在本地实现
        /// </summary>
        /// <param name="connStr"></param>
        /// <param name="conncode"></param>
        /// <param name="advTree"></param>
        /// <param name="lockPurview"></param>
        /// <param name="Columns"></param>
        /// <param name="ColumnsWidth"></param>
        public static void FullLocalQuestionTypeToAdvTreeView(string connStr, string conncode, ref DevComponents.AdvTree.AdvTree advTree, string lockPurview, ref List<string> Columns, ref List<int> ColumnsWidth)
        {
            // Builds the same built-in nodes, in the same order, as FullQuestionTypeToAdvTreeView.
            // Each call passes the enum identifier as the node key and the table caption as its
            // text, and every node gets the same Columns/ColumnsWidth layout. connStr and conncode
            // are not touched until the custom-subject step, and nothing is removed first, so a
            // second call adds every node again.
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_RADIO.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_CHECK.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CHECK), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_YESNO.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_YESNO), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_FILL.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_FILL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PEIDUIRADIO.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PEIDUIRADIO), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PEIDUICHECK.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PEIDUICHECK), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_TYPING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_TYPING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_CE_TYPING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CE_TYPING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_TYPING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_TYPING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_INTERNET_EXPLORER_SETTING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_INTERNET_EXPLORER_SETTING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_INTERNET_EXPLORER.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_INTERNET_EXPLORER), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_FILE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_FILE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_LOCAL_CONNECTION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_LOCAL_CONNECTION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_PRINTER_SETTING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_PRINTER_SETTING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_TASK_BAR.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_TASK_BAR), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_DISPLAY_SETTING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_DISPLAY_SETTING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_IME_SETTING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_IME_SETTING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_AREA_LANGUAGE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_AREA_LANGUAGE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_PROGRAM_FUNCTION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_PROGRAM_FUNCTION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_OPERATION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_OPERATION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_OUTLOOK.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OUTLOOK), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_IE_WEB_OPERATION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_IE_WEB_OPERATION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_NETWORK_OPERATION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_NETWORK_OPERATION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_SYSTEM.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_SYSTEM), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_DEVICE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_DEVICE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_NETWORK.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_NETWORK), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_PERSONALIZE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_PERSONALIZE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_APPLICATION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_APPLICATION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_TIMELANGUAGE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_TIMELANGUAGE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_EASYTOUSE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_EASYTOUSE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_PRIVACY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_PRIVACY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_UPDATESECURITY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_UPDATESECURITY), ref Columns, ref ColumnsWidth);
            // The Office subjects are added as QuestionGroupType nodes (keys like
            // "QGT_OFFICE_WORD"), while the WPS and per-application operation entries that follow
            // are QuestionType nodes, so node keys in this tree come from two enums.
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_WORD.ToString(), QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_WORD), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_EXCEL.ToString(), QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_EXCEL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_POWERPOINT.ToString(), QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_POWERPOINT), ref Columns, ref ColumnsWidth);
            // QGT_OFFICE_ACCESS and QT_ACCESS_OPERCTIVE, added a few nodes later, both get the
            // caption "Access数据库", so the tree holds two nodes with the same text that differ only
            // by Name.
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_ACCESS.ToString(), QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_ACCESS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WPSWORD.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WPSWORD), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WPSEXCEL.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WPSEXCEL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WPSPPT.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WPSPPT), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WORD_OPERCTIVE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WORD_OPERCTIVE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_EXCEL_OPERCTIVE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_EXCEL_OPERCTIVE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PPT_OPERCTIVE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PPT_OPERCTIVE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_ACCESS_OPERCTIVE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_ACCESS_OPERCTIVE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROGRAM.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROGRAM), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_ERROR.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_ERROR), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROGRAM_ERROR.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROGRAM_ERROR), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_FILL.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_FILL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_FORM_LAYOUT.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_FORM_LAYOUT), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_APPLY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_APPLY), ref Columns, ref ColumnsWidth);
            // QT_CPLUS_APPLY is the only C/C++ apply entry in the trees; QT_CPP_*, QT_VBPROCEDURE,
            // the QT_VB_* types and the QT_JAVA* types are not added here.
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_CPLUS_APPLY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CPLUS_APPLY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_HTML_OPERCTIVE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_HTML_OPERCTIVE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROGRAMING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROGRAMING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PYWPTA.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PYWPTA), ref Columns, ref ColumnsWidth);
            // The QT_VBNET_* captions repeat "程序设计", "程序改错" and "程序填空", so these nodes share text
            // with the QT_PROCEDURE nodes already in the tree.
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_PROCEDURE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_PROCEDURE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_ERROR.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_ERROR), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_FILL.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_FILL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_APPLY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_APPLY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_FORM_LAYOUT.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_FORM_LAYOUT), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_NEWSITEMSLISTEN.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_NEWSITEMSLISTEN), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_LONGLISTEN.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_LONGLISTEN), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_PASSAGELISTEN.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_PASSAGELISTEN), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_READINGDEPTH.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_READINGDEPTH), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_READCOMPREHENSION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_READCOMPREHENSION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_BANKEDCLOZE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_BANKEDCLOZE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_READCHOOSE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_READCHOOSE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_MATCHING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_MATCHING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_PARAGRAPHTRANS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_PARAGRAPHTRANS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_PHRASETRANSTOENG.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_PHRASETRANSTOENG), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_WRITING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_WRITING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_BI_INSIDECLASS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_BI_INSIDECLASS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_BI_OUTSIDECLASS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_BI_OUTSIDECLASS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_WORDS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_WORDS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_WRITE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_WRITE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_KSYD.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_KSYD), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_DLPP.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_DLPP), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_LISTEN.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_LISTEN), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_XCTK.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_XCTK), ref Columns, ref ColumnsWidth);
            // QT_E_YDLJ has the same caption as QT_E_READCOMPREHENSION added earlier, so "阅读理解"
            // appears twice in the tree.
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_YDLJ.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_YDLJ), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_TBYD.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_TBYD), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_CLOZE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_CLOZE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_HYY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_HYY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_YYH.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_YYH), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_PEIDUI.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_PEIDUI), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_SAQFILL.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_SAQFILL), ref Columns, ref ColumnsWidth);
            // QT_MS_CALCULATION shares "计算题" with QT_C_SAQS further down, another pair of nodes
            // with the same text.
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_MS_CALCULATION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_MS_CALCULATION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_MS_PROOF.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_MS_PROOF), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_VIDEO.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_VIDEO), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_DEVELOP.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_DEVELOP), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_ANALYZE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_ANALYZE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_ZHLS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_ZHLS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_GLOSSARY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_GLOSSARY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_SAQS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_SAQS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_FUHETI.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_FUHETI), ref Columns, ref ColumnsWidth);


            //自定义科目
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // Parsed only after all built-in nodes exist, so a malformed lockPurview throws
            // XmlException and leaves those nodes in the tree with no custom subjects.
            xmlDoc.LoadXml(lockPurview);
            // Same structure rules as the ListView method: the root must be slList, and a child
            // without a no attribute that comes before the "99" entry makes the loop throw.
            foreach (System.Xml.XmlNode node in xmlDoc.SelectSingleNode("slList").ChildNodes)
            {
                if (node.Attributes["no"].Value == "99")
                {
                    System.Collections.Generic.List<CustomSubjectInfo> lCSI = new System.Collections.Generic.List<CustomSubjectInfo>();
                    // Unlike the other two fill methods, this one reads custom subjects through a
                    // CustomSubject instance built from connStr and conncode, not through the
                    // static call that takes a single connection string.
                    CustomSubject t = new CustomSubject(connStr, conncode);
                    // The count passed is the number of child nodes under the "99" entry, the same
                    // value the other fill methods pass.
                    t.GetLocalHasCustomSubjectList(ref lCSI, node.ChildNodes.Count);
                    
                    foreach (CustomSubjectInfo ccsi in lCSI)
                    {
                        // The permission test is a substring search over the whole lockPurview
                        // text, not a comparison with the no attributes under "99". Any index
                        // whose digits appear anywhere in the XML passes: index 9 is accepted
                        // because "99" itself contains it, and index 10 passes if "101" appears.
                        // The ListView method requires an exact attribute match instead.
                        if (lockPurview.IndexOf(ccsi.CSI_Index.ToString()) > -1)
                        {
                            // The node key is the index text and the caption is CSI_Show alone,
                            // without CSI_Name, unlike the ListView header. The node gets the same
                            // hidden state and column layout as the built-in ones.
                            QuestionTypeManager.AddAdvTreeNode(ref advTree, ccsi.CSI_Index.ToString(), ccsi.CSI_Show, ref Columns, ref ColumnsWidth);
                        }
                    }
                    // Returns after the first "99" entry; without one, the tree holds only the
                    // built-in nodes.
                    return;
                }
            }
        }

        /// <summary>
        /// 习题全类型
        /// </summary>
        /// <param name="advTree">添加习题分组的AdvTree</param>
        /// <param name="lockPurview"></param>
        public static void FullQuestionTypeToAdvTreeView(string InfoDBCon, ref DevComponents.AdvTree.AdvTree advTree,string lockPurview,ref List<string> Columns,ref List<int> ColumnsWidth)
        {
            // The built-in part matches FullLocalQuestionTypeToAdvTreeView entry for entry, so a
            // change to the node list or its order has to be made in both methods for the two
            // trees to stay alike.
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_RADIO.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_CHECK.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CHECK), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_YESNO.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_YESNO), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_FILL.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_FILL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PEIDUIRADIO.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PEIDUIRADIO), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PEIDUICHECK.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PEIDUICHECK), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_TYPING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_TYPING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_CE_TYPING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CE_TYPING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_TYPING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_TYPING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_INTERNET_EXPLORER_SETTING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_INTERNET_EXPLORER_SETTING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_INTERNET_EXPLORER.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_INTERNET_EXPLORER), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_FILE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_FILE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_LOCAL_CONNECTION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_LOCAL_CONNECTION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_PRINTER_SETTING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_PRINTER_SETTING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_TASK_BAR.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_TASK_BAR), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_DISPLAY_SETTING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_DISPLAY_SETTING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_IME_SETTING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_IME_SETTING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_AREA_LANGUAGE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_AREA_LANGUAGE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_PROGRAM_FUNCTION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_PROGRAM_FUNCTION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_OPERATION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_OPERATION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_OUTLOOK.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OUTLOOK), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_IE_WEB_OPERATION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_IE_WEB_OPERATION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_NETWORK_OPERATION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_NETWORK_OPERATION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_SYSTEM.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_SYSTEM), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_DEVICE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_DEVICE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_NETWORK.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_NETWORK), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_PERSONALIZE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_PERSONALIZE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_APPLICATION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_APPLICATION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_TIMELANGUAGE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_TIMELANGUAGE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_EASYTOUSE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_EASYTOUSE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_PRIVACY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_PRIVACY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WIN_UPDATESECURITY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_UPDATESECURITY), ref Columns, ref ColumnsWidth);
            // As in the local variant, only four Office subjects get QuestionGroupType nodes; the
            // other subject members, QGT_CUSTOM among them, get no node.
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_WORD.ToString(), QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_WORD), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_EXCEL.ToString(), QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_EXCEL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_POWERPOINT.ToString(), QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_POWERPOINT), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_ACCESS.ToString(), QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_ACCESS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WPSWORD.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WPSWORD), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WPSEXCEL.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WPSEXCEL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WPSPPT.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WPSPPT), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_WORD_OPERCTIVE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WORD_OPERCTIVE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_EXCEL_OPERCTIVE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_EXCEL_OPERCTIVE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PPT_OPERCTIVE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PPT_OPERCTIVE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_ACCESS_OPERCTIVE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_ACCESS_OPERCTIVE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROGRAM.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROGRAM), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_ERROR.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_ERROR), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROGRAM_ERROR.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROGRAM_ERROR), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_FILL.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_FILL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_FORM_LAYOUT.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_FORM_LAYOUT), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_APPLY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_APPLY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_CPLUS_APPLY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CPLUS_APPLY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_HTML_OPERCTIVE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_HTML_OPERCTIVE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PROGRAMING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROGRAMING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_PYWPTA.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PYWPTA), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_PROCEDURE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_PROCEDURE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_ERROR.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_ERROR), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_FILL.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_FILL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_APPLY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_APPLY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_FORM_LAYOUT.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_FORM_LAYOUT), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_NEWSITEMSLISTEN.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_NEWSITEMSLISTEN), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_LONGLISTEN.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_LONGLISTEN), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_PASSAGELISTEN.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_PASSAGELISTEN), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_READINGDEPTH.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_READINGDEPTH), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_READCOMPREHENSION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_READCOMPREHENSION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_BANKEDCLOZE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_BANKEDCLOZE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_READCHOOSE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_READCHOOSE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_MATCHING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_MATCHING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_PARAGRAPHTRANS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_PARAGRAPHTRANS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_PHRASETRANSTOENG.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_PHRASETRANSTOENG), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_WRITING.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_WRITING), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_BI_INSIDECLASS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_BI_INSIDECLASS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_BI_OUTSIDECLASS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_BI_OUTSIDECLASS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_WORDS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_WORDS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_WRITE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_WRITE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_KSYD.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_KSYD), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_DLPP.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_DLPP), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_LISTEN.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_LISTEN), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_XCTK.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_XCTK), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_YDLJ.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_YDLJ), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_TBYD.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_TBYD), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_CLOZE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_CLOZE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_HYY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_HYY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_YYH.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_YYH), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_E_PEIDUI.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_PEIDUI), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_SAQFILL.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_SAQFILL), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_MS_CALCULATION.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_MS_CALCULATION), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_MS_PROOF.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_MS_PROOF), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_VIDEO.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_VIDEO), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_DEVELOP.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_DEVELOP), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_ANALYZE.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_ANALYZE), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_ZHLS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_ZHLS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_GLOSSARY.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_GLOSSARY), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_SAQS.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_SAQS), ref Columns, ref ColumnsWidth);
            QuestionTypeManager.AddAdvTreeNode(ref advTree, QuestionType.QT_C_FUHETI.ToString(), QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_FUHETI), ref Columns, ref ColumnsWidth);


            //自定义科目
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // The XML is read after the built-in nodes are in place, so a parse failure here
            // leaves them added.
            xmlDoc.LoadXml(lockPurview);
            // Walks the permission entries in document order looking for no="99"; every entry
            // before it must have a no attribute.
            foreach (System.Xml.XmlNode node in xmlDoc.SelectSingleNode("slList").ChildNodes)
            {
                if (node.Attributes["no"].Value == "99")
                {
                    System.Collections.Generic.List<CustomSubjectInfo> lCSI = new System.Collections.Generic.List<CustomSubjectInfo>();
                    // Custom subjects come from the static CustomSubject lookup with InfoDBCon, as
                    // in the ListView method, passing the child count of the "99" entry.
                    CustomSubject.GetHasCustomSubjectList(InfoDBCon, ref lCSI, node.ChildNodes.Count);
                    foreach (CustomSubjectInfo ccsi in lCSI)
                    {
                        // Same substring test as the local variant: an index is kept when its
                        // decimal text occurs anywhere in lockPurview, e.g. index 3 passes if
                        // "103" appears. This can admit subjects the ListView method would skip.
                        if (lockPurview.IndexOf(ccsi.CSI_Index.ToString()) > -1)
                        {
                            // Adds a hidden node keyed by the index with CSI_Show as its text.
                            // Repeated indices in lCSI become duplicate nodes, because existing
                            // keys are not checked.
                            QuestionTypeManager.AddAdvTreeNode(ref advTree, ccsi.CSI_Index.ToString(), ccsi.CSI_Show, ref Columns, ref ColumnsWidth);
                        }
                    }
                    // Only the first "99" entry is handled; the method returns without looking at
                    // the remaining entries.
                    return;
                }
            }
        }
    }
}
