/*
 * Turns the question type, subject and content-level enums, and difficulty values, into Chinese
 * display texts. It then uses those texts to fill a WinForms list view with groups and an AdvTree
 * with hidden top-level nodes. Both fill methods first add a fixed, hand-ordered set of type and
 * Office subject entries keyed by enum member name. They then parse the licence XML and add custom
 * subjects read from the database through CustomSubject. The lookup switches are the only source
 * of display text here, so changing a label changes every group header and node text built from
 * it. The fill methods only append and never clear, so each should run once per control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Question
{
    /// <summary>
    /// 习题类型管理类
    /// </summary>
    public class QuestionTypeManager
    {
        /// <summary>
        /// Builds a group for one question type. The header is the display name and the key is the
        /// enum member name. Several types share a display name, such as "程序改错", so only the key
        /// tells groups apart.
        /// </summary>
        private static void AddListViewGroup(ref System.Windows.Forms.ListView lvw,QuestionType qt)
        {
            // lvw is never reassigned in this method, so the ref only hands over the caller's
            // existing control. Groups are appended in call order, and that order is the order the
            // view shows them in.
            System.Windows.Forms.ListViewGroup lg=new ListViewGroup();
            // GetQuestionTypeName never returns null, so every group gets a header. An unlisted
            // type still gets a group, headed 未定义.
            lg.Header=GetQuestionTypeName(qt);
            // An enum member name always starts with a letter, for example "QT_RADIO". So these
            // keys can never equal the numeric keys such as "12" that custom subject groups use,
            // and the two kinds of group cannot clash by key.
            lg.Name=qt.ToString();
            // Adding a group only defines it. No items are moved into it here, so the group stays
            // empty until an item is assigned to it.
            lvw.Groups.Add(lg);
        }
        /// <summary>
        /// A subject group is keyed by its QuestionGroupType member name. It sits in the same group
        /// collection as the question type groups.
        /// </summary>
        private static void AddListViewGroup(ref System.Windows.Forms.ListView lvw,QuestionGroupType qgt)
        {
            System.Windows.Forms.ListViewGroup lg=new ListViewGroup();
            // Subject headers come from GetQuestionGroupName, whose fallback is 未知科目. An unlisted
            // subject still gets a group, only with that generic header.
            lg.Header=GetQuestionGroupName(qgt);
            // The key is the QGT_ member name, for example "QGT_OFFICE_WORD". It can never equal a
            // QT_ key, so a subject group and a question type group stay separate even in the one
            // collection.
            lg.Name=qgt.ToString();
            lvw.Groups.Add(lg);
        }
        /// <summary>
        /// Builds a group for a custom subject. The key is the numeric index as text and the header
        /// is given by the caller.
        /// </summary>
        private static void AddListViewGroup(ref System.Windows.Forms.ListView lvw,int qcgIndex, string Name)
        {
            System.Windows.Forms.ListViewGroup lg = new ListViewGroup();
            // No lookup happens here, unlike the enum overloads. The header is used exactly as the
            // caller built it, so an empty name gives a group with an empty header.
            lg.Header = Name;
            // For an int this yields its decimal digits, for example 7 becomes "7". The caller
            // compares the same text form against the licence "no" attributes before it decides to
            // add the group.
            lg.Name = qcgIndex.ToString();
            lvw.Groups.Add(lg);
        }
        /// <summary>
        /// Adds one hidden top-level node to the tree and gives it its own copy of the child column
        /// headers. Columns sets how many headers are made. ColumnsWidth must have at least as many
        /// entries, or the width lookup throws. An empty Columns list gives a node with no child
        /// columns.
        /// </summary>
        private static void AddAdvTreeNode(ref DevComponents.AdvTree.AdvTree advTree,string name,string text,ref System.Collections.Generic.List<string> Columns,ref System.Collections.Generic.List<int> ColumnsWidth)
        {
            // Name is the node's key and Text is what it shows. Both callers pass either an enum
            // member name or an index as text for the name.
            DevComponents.AdvTree.Node n = new DevComponents.AdvTree.Node();
            n.Name = name;
            n.Text = text;
            // Worked example: Columns {"A", "B"} and ColumnsWidth {120, 60} give header A at width
            // 120 and header B at width 60. A third width entry would never be read, because the
            // loop runs to Columns.Count only.
            for (int i = 0; i < Columns.Count; i++)
            {
                n.NodesColumns.Add(new DevComponents.AdvTree.ColumnHeader(Columns[i]));
                // The width is set by index right after each Add, so header i always gets width i.
                n.NodesColumns[i].Width.Absolute = ColumnsWidth[i];
            }
            // Nodes start hidden. Something else has to make a node visible before it shows, for
            // example once it has content.
            n.Visible = false;
            // Nothing checks for an existing node with the same name. A second call with the same
            // name adds a second node rather than replacing the first, so calling a fill method
            // twice doubles every node.
            advTree.Nodes.Add(n);
        }

        /// <summary>
        /// 根据习题类型获取习题类型名称
        /// </summary>
        /// <param name="qt">习题类型</param>
        /// <returns>习题类型名称</returns>
        public static string GetQuestionTypeName(QuestionType qt)
        {
            // This default is returned for every unlisted value.
            string strQuestionTypeName = "未定义";
            // Every case only assigns a string and breaks. The result depends on qt alone and the
            // method changes nothing else, so the same value always gives the same text, and both
            // fill methods can rebuild headers from it at any time.
            switch (qt)
            {
                case QuestionType.QT_RADIO:
                    strQuestionTypeName = "单项选择";
                    break;
                case QuestionType.QT_CHECK:
                    strQuestionTypeName = "多项选择";
                    break;
                case QuestionType.QT_FILL:
                    strQuestionTypeName = "填空题";
                    break;
                case QuestionType.QT_C_SAQFILL:
                    strQuestionTypeName = "填空计算题";
                    break;
                case QuestionType.QT_YESNO:
                    strQuestionTypeName = "判断题";
                    break;
                case QuestionType.QT_PEIDUICHECK:
                    strQuestionTypeName = "配对多选";
                    break;
                case QuestionType.QT_PEIDUIRADIO:
                    strQuestionTypeName = "配对单选";
                    break;
                // QT_OFFICE_OPERCTIVE gets the plain 操作题 text, while the per-application types
                // below add an application prefix. Neither fill method in this class adds a group
                // or node for QT_OFFICE_OPERCTIVE.
                case QuestionType.QT_OFFICE_OPERCTIVE:
                    strQuestionTypeName = "操作题";
                    break;
                case QuestionType.QT_WORD_OPERCTIVE:
                    strQuestionTypeName = "Word操作题";
                    break;
                case QuestionType.QT_EXCEL_OPERCTIVE:
                    strQuestionTypeName = "Excel操作题";
                    break;
                case QuestionType.QT_PPT_OPERCTIVE:
                    strQuestionTypeName = "PowerPoint操作题";
                    break;
                case QuestionType.QT_ACCESS_OPERCTIVE:
                    strQuestionTypeName = "Access操作题";
                    break;
                // QT_PROCEDURE and QT_PROGRAM differ in text only by a trailing 题, and
                // QT_PROCEDURE_ERROR and QT_PROGRAM_ERROR likewise. Both fill methods add all four
                // as separate entries, so their keys, not the near-identical headers, tell them
                // apart.
                case QuestionType.QT_PROCEDURE:
                    strQuestionTypeName = "程序设计";
                    break;
                case QuestionType.QT_PROGRAM:
                    strQuestionTypeName = "程序设计题";
                    break;
                case QuestionType.QT_PROCEDURE_ERROR:
                    strQuestionTypeName = "程序改错";
                    break;
                case QuestionType.QT_PROGRAM_ERROR:
                    strQuestionTypeName = "程序改错题";
                    break;
                case QuestionType.QT_PROCEDURE_FILL:
                    strQuestionTypeName = "程序填空";
                    break;
                case QuestionType.QT_CPLUS_APPLY:
                    strQuestionTypeName = "综合应用[填空、改错]";
                    break;
                case QuestionType.QT_CPPPROCEDURE:
                    strQuestionTypeName = "C++程序设计";
                    break;
                // The bracketed suffixes on the C++ texts are plain header text shown to the user.
                // Nothing in this class parses or strips them.
                case QuestionType.QT_CPPPROGRAM:
                    strQuestionTypeName = "C++程序设计题[隐藏结果评分代码]";
                    break;
                case QuestionType.QT_CPP_ERROR:
                    strQuestionTypeName = "C++程序改错";
                    break;
                case QuestionType.QT_CPPPROGRAM_ERROR:
                    strQuestionTypeName = "C++程序改错题[隐藏错误标记]";
                    break;
                case QuestionType.QT_CPP_FILL:
                    strQuestionTypeName = "C++程序填空";
                    break;
                // QT_CPP_APPLY and QT_VB_APPLY have texts here, but neither fill method adds an
                // entry for them. QT_CPLUS_APPLY is the only apply type that both views receive.
                case QuestionType.QT_CPP_APPLY:
                    strQuestionTypeName = "C++综合应用[填空、改错]";
                    break;
                case QuestionType.QT_VBPROCEDURE:
                    strQuestionTypeName = "VB程序设计";
                    break;
                case QuestionType.QT_VB_ERROR:
                    strQuestionTypeName = "VB程序改错";
                    break;
                case QuestionType.QT_VB_FILL:
                    strQuestionTypeName = "VB程序填空";
                    break;
                case QuestionType.QT_VB_APPLY:
                    strQuestionTypeName = "VB综合应用[填空、改错]";
                    break;
                // None of the four Java types is added by either fill method, so their texts are
                // only reached by calling this method directly.
                case QuestionType.QT_JAVAPROCEDURE:
                    strQuestionTypeName = "JAVA程序设计";
                    break;
                case QuestionType.QT_JAVA_ERROR:
                    strQuestionTypeName = "JAVA程序改错";
                    break;
                case QuestionType.QT_JAVA_FILL:
                    strQuestionTypeName = "JAVA程序填空";
                    break;
                case QuestionType.QT_JAVA_APPLY:
                    strQuestionTypeName = "JAVA综合应用[填空、改错]";
                    break;
                case QuestionType.QT_PROCEDURE_FORM_LAYOUT:
                    strQuestionTypeName = "VB窗体设计";
                    break;
                case QuestionType.QT_PROCEDURE_APPLY:
                    strQuestionTypeName = "VF编程应用";
                    break;
                case QuestionType.QT_PROGRAMING:
                    strQuestionTypeName = "编程题";
                    break;
                // The Python and VB.NET types reuse the generic program texts, with no language
                // prefix. The subject has to come from somewhere else.
                case QuestionType.QT_PY_ERROR:
                    strQuestionTypeName = "程序改错";
                    break;
                case QuestionType.QT_PY_FILL:
                    strQuestionTypeName = "程序填空";
                    break;
                case QuestionType.QT_PY_APPLY:
                    // The Python and VB.NET apply texts put a hyphen inside the brackets, where
                    // QT_CPLUS_APPLY uses 、. The strings read alike but are not equal, so a text
                    // comparison between the two headers fails.
                    strQuestionTypeName = "综合应用[填空-改错]";
                    break;
                case QuestionType.QT_VBNET_PROCEDURE:
                    // QT_VBNET_PROCEDURE returns the same text as QT_PROCEDURE, and the tree adds
                    // nodes for both. Two top-level nodes then show 程序设计 and differ only by Name.
                    // The same happens for the VB.NET error and fill types next to their generic
                    // counterparts.
                    strQuestionTypeName = "程序设计";
                    break;
                case QuestionType.QT_VBNET_ERROR:
                    strQuestionTypeName = "程序改错";
                    break;
                case QuestionType.QT_VBNET_FILL:
                    strQuestionTypeName = "程序填空";
                    break;
                case QuestionType.QT_VBNET_APPLY:
                    strQuestionTypeName = "综合应用[填空-改错]";
                    break;
                case QuestionType.QT_VBNET_FORM_LAYOUT:
                    strQuestionTypeName = "窗体应用";
                    break;
                // The Windows setting types map to short labels with no Windows prefix. Only
                // QT_WINDOWS_OPERATION carries the prefix, so in a mixed view these labels rely on
                // their group position for context.
                case QuestionType.QT_WINDOWS_DISPLAY_SETTING:
                    strQuestionTypeName = "显示设置";
                    break;
                case QuestionType.QT_WINDOWS_LOCAL_CONNECTION:
                    strQuestionTypeName = "本地连接";
                    break;
                case QuestionType.QT_WINDOWS_TASK_BAR:
                    strQuestionTypeName = "任务栏";
                    break;
                case QuestionType.QT_WINDOWS_IME_SETTING:
                    strQuestionTypeName = "输入法";
                    break;
                case QuestionType.QT_WINDOWS_AREA_LANGUAGE:
                    strQuestionTypeName = "区域和语言选项";
                    break;
                case QuestionType.QT_WINDOWS_FILE:
                    strQuestionTypeName = "文件操作";
                    break;
                case QuestionType.QT_WINDOWS_PRINTER_SETTING:
                    strQuestionTypeName = "打印机设置";
                    break;
                case QuestionType.QT_WINDOWS_PROGRAM_FUNCTION:
                    strQuestionTypeName = "程序和功能";
                    break;
                case QuestionType.QT_WINDOWS_OPERATION:
                    strQuestionTypeName = "Windows操作";
                    break;
                // The three typing types all have texts. The list view adds groups only for
                // QT_TYPING and QT_C_TYPING, while the tree adds nodes for all three, QT_CE_TYPING
                // included.
                case QuestionType.QT_TYPING:
                    strQuestionTypeName = "英文打字";
                    break;
                case QuestionType.QT_C_TYPING:
                    strQuestionTypeName = "中文打字";
                    break;
                case QuestionType.QT_CE_TYPING:
                    strQuestionTypeName = "中英文打字";
                    break;
                case QuestionType.QT_INTERNET_EXPLORER:
                    strQuestionTypeName = "IE浏览器";
                    break;
                case QuestionType.QT_INTERNET_EXPLORER_SETTING:
                    strQuestionTypeName = "IE选项";
                    break;
                case QuestionType.QT_OUTLOOK:
                    strQuestionTypeName = "OutLook收发邮件";
                    break;
                case QuestionType.QT_IE_WEB_OPERATION:
                    strQuestionTypeName = "IE网页操作";
                    break;
                case QuestionType.QT_NETWORK_OPERATION:
                    strQuestionTypeName = "网络操作";
                    break;
                case QuestionType.QT_HTML_OPERCTIVE:
                    strQuestionTypeName = "网页设计";
                    break;
                case QuestionType.QT_C_VIDEO:
                    strQuestionTypeName = "视频课堂";
                    break;
                case QuestionType.QT_C_DEVELOP:
                    strQuestionTypeName = "发挥题";
                    break;
                case QuestionType.QT_C_ANALYZE:
                    strQuestionTypeName = "分析题";
                    break;
                case QuestionType.QT_C_ZHLS:
                    strQuestionTypeName = "论述题";
                    break;
                case QuestionType.QT_C_GLOSSARY:
                    strQuestionTypeName = "名词解释";
                    break;
                case QuestionType.QT_C_SAQS:
                    strQuestionTypeName = "计算题";
                    break;
                case QuestionType.QT_C_FUHETI:
                    strQuestionTypeName = "附加题";
                    break;
                case QuestionType.QT_E_NEWSITEMSLISTEN:
                    strQuestionTypeName = "短新闻听力";
                    break;
                case QuestionType.QT_E_LONGLISTEN:
                    strQuestionTypeName = "长对话听力";
                    break;
                case QuestionType.QT_E_PASSAGELISTEN:
                    strQuestionTypeName = "短文听力";
                    break;
                case QuestionType.QT_E_READINGDEPTH:
                    strQuestionTypeName = "仔细阅读";
                    break;
                case QuestionType.QT_E_READCOMPREHENSION:
                    strQuestionTypeName = "阅读理解";
                    break;
                case QuestionType.QT_E_BANKEDCLOZE:
                    strQuestionTypeName = "十五选十";
                    break;
                case QuestionType.QT_E_READCHOOSE:
                    strQuestionTypeName = "选择填空";
                    break;
                case QuestionType.QT_E_MATCHING:
                    strQuestionTypeName = "单词与释义匹配";
                    break;
                case QuestionType.QT_E_PARAGRAPHTRANS:
                    strQuestionTypeName = "段落翻译";
                    break;
                case QuestionType.QT_E_PHRASETRANSTOENG:
                    strQuestionTypeName = "短语汉译英";
                    break;
                case QuestionType.QT_E_WRITING:
                    strQuestionTypeName = "短文写作";
                    break;
                case QuestionType.QT_E_WORDS:
                    strQuestionTypeName = "词汇语法";
                    break;
                case QuestionType.QT_E_WRITE:
                    strQuestionTypeName = "知识写作";
                    break;
                case QuestionType.QT_E_DLPP:
                    strQuestionTypeName = "段落匹配";
                    break;
                case QuestionType.QT_E_LISTEN:
                    strQuestionTypeName = "听力理解";
                    break;
                case QuestionType.QT_E_XCTK:
                    strQuestionTypeName = "选词填空";
                    break;
                case QuestionType.QT_E_KSYD:
                    strQuestionTypeName = "快速阅读";
                    break;
                // QT_E_YDLJ returns 阅读理解, the same text as QT_E_READCOMPREHENSION. Both fill
                // methods add both types, so each view holds two entries with that header that
                // differ only by key.
                case QuestionType.QT_E_YDLJ:
                    strQuestionTypeName = "阅读理解";
                    break;
                case QuestionType.QT_E_TBYD:
                    strQuestionTypeName = "图表阅读";
                    break;
                case QuestionType.QT_E_CLOZE:
                    strQuestionTypeName = "完形填空";
                    break;
                // QT_E_YYH shows the general 翻译 while QT_E_HYY shows the direction-specific 汉译英.
                // Both are added as separate entries in both views.
                case QuestionType.QT_E_YYH:
                    strQuestionTypeName = "翻译";
                    break;
                case QuestionType.QT_E_HYY:
                    strQuestionTypeName = "汉译英";
                    break;
                case QuestionType.QT_E_PEIDUI:
                    strQuestionTypeName = "配对题";
                    break;
                case QuestionType.QT_CUSTOM_OPERCTIVE:
                    strQuestionTypeName = "自定义题";
                    break;
                // QT_MS_CALCULATION and QT_C_SAQS both show "计算题".
                case QuestionType.QT_MS_CALCULATION:
                    strQuestionTypeName = "计算题";
                    break;
                // QT_MS_PROOF returns 综合题, the same text that GetQuestionContentName gives for
                // QCT_COMPREHENSIVE. The two come from different enums and are never compared with
                // each other here.
                case QuestionType.QT_MS_PROOF:
                    strQuestionTypeName = "综合题";
                    break;
                case QuestionType.QT_MSSQL_APPLY:
                    strQuestionTypeName = "数据库应用";
                    break;
                case QuestionType.QT_BI_INSIDECLASS:
                    strQuestionTypeName = "课内句子口译";
                    break;
                case QuestionType.QT_BI_OUTSIDECLASS:
                    strQuestionTypeName = "课外句子口译";
                    break;
            }
            return strQuestionTypeName;
        }

        /// <summary>
        /// 根据习题项目获取项目名称
        /// </summary>
        /// <param name="qgt">习题项目</param>
        /// <returns></returns>
        public static string GetQuestionGroupName(QuestionGroupType qgt)
        {
            // Any QuestionGroupType value with no case below returns this fallback instead of
            // throwing, so every caller gets a non-null header.
            string strQuestionGroupName = "未知科目";
            switch (qgt)
            {
                case QuestionGroupType.QGT_OFFICE_WORD:
                    strQuestionGroupName = "Word文字处理";
                    break;
                case QuestionGroupType.QGT_OFFICE_EXCEL:
                    strQuestionGroupName = "Excel数据处理";
                    break;
                case QuestionGroupType.QGT_OFFICE_POWERPOINT:
                    strQuestionGroupName = "PowerPoint演示文稿";
                    break;
                case QuestionGroupType.QGT_OFFICE_ACCESS:
                    strQuestionGroupName = "Access数据库";
                    break;
                case QuestionGroupType.QGT_WINDOWS_OPERCTIVE:
                    strQuestionGroupName = "Windows操作系统";
                    break;
                case QuestionGroupType.QGT_NET_OPERCTIVE:
                    strQuestionGroupName = "Internet操作";
                    break;
                case QuestionGroupType.QGT_COMPUTER_BASE:
                    strQuestionGroupName = "计算机基础知识";
                    break;
                case QuestionGroupType.QGT_C:
                    strQuestionGroupName = "C语言程序设计";
                    break;
                case QuestionGroupType.QGT_CPLUS:
                    strQuestionGroupName = "C++程序设计";
                    break;
                // The Visual C++.NET and Visual Basic.NET texts keep a space before 编程, as do the
                // Visual Basic 6 and Visual Foxpro texts. Headers use the text exactly as written.
                case QuestionGroupType.QGT_CPLUS_NET:
                    strQuestionGroupName = "Visual C++.NET 编程";
                    break;
                case QuestionGroupType.QGT_CSHARP:
                    strQuestionGroupName = "C#程序设计";
                    break;
                case QuestionGroupType.QGT_VISUALBASIC_NET:
                    strQuestionGroupName = "Visual Basic.NET 编程";
                    break;
                case QuestionGroupType.QGT_VISUALBASIC6:
                    strQuestionGroupName = "Visual Basic 6 编程";
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                    strQuestionGroupName = "Visual Foxpro 6 编程";
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO9:
                    strQuestionGroupName = "Visual Foxpro 9 编程";
                    break;
                case QuestionGroupType.QGT_FRONTPAGE:
                    strQuestionGroupName = "FrontPage网页设计";
                    break;
                case QuestionGroupType.QGT_DREAMWEAVER:
                    strQuestionGroupName = "Dreamweaver网页设计";
                    break;
                case QuestionGroupType.QGT_ADVANCEDMATH_A2:
                    strQuestionGroupName = "高等数学A2";
                    break;
                case QuestionGroupType.QGT_ADVANCEDMATH_B:
                    strQuestionGroupName = "高等数学B";
                    break;
                case QuestionGroupType.QGT_LINEARALGEBRA:
                    strQuestionGroupName = "线性代数与概率统计";
                    break;
                case QuestionGroupType.QGT_DISCRETEMATH:
                    strQuestionGroupName = "离散数学";
                    break;
                case QuestionGroupType.QGT_COLLEGEPHYSICS:
                    strQuestionGroupName = "大学物理";
                    break;
                case QuestionGroupType.QGT_MARX:
                    strQuestionGroupName = "中国马克思主义概论";
                    break;
                case QuestionGroupType.QGT_THOUGHT:
                    strQuestionGroupName = "毛泽东思想和中国特色社会主义理论体系概论";
                    break;
                case QuestionGroupType.QGT_JAVA:
                    strQuestionGroupName = "Java程序设计";
                    break;
                case QuestionGroupType.QGT_MSSQL:
                    strQuestionGroupName = "SQL Server数据库";
                    break;
                case QuestionGroupType.QGT_INFORMATION:
                    strQuestionGroupName = "信息技术二类";
                    break;
                case QuestionGroupType.QGT_PYTHON:
                    strQuestionGroupName = "Python程序设计";
                    break;
                case QuestionGroupType.QGT_PRESTARTERS:
                    strQuestionGroupName = "预备级大学英语";
                    break;
                case QuestionGroupType.QGT_NEWHORIZONENG:
                    strQuestionGroupName = "新视野大学英语";
                    break;
                case QuestionGroupType.QGT_INTERPRETATION:
                    strQuestionGroupName = "英语口译";
                    break;
                case QuestionGroupType.QGT_ENGLEVELONE:
                    strQuestionGroupName = "英语一级";
                    break;
                case QuestionGroupType.QGT_ENGLEVELTWO:
                    strQuestionGroupName = "英语二级";
                    break;
                case QuestionGroupType.QGT_ENGLEVELTHREE:
                    strQuestionGroupName = "英语三级";
                    break;
                case QuestionGroupType.QGT_ENGLEVELFOUR:
                    strQuestionGroupName = "英语四级";
                    break;
                case QuestionGroupType.QGT_ENGLEVELFIVE:
                    strQuestionGroupName = "英语五级";
                    break;
                case QuestionGroupType.QGT_ENGLEVELSIX:
                    strQuestionGroupName = "英语六级";
                    break;
                case QuestionGroupType.QGT_ENGLISTH:
                    strQuestionGroupName = "大学英语";
                    break;
                case QuestionGroupType.QGT_HEALTHEDUCATION:
                    strQuestionGroupName = "健康教育";
                    break;
                // QGT_CUSTOM has one generic text. Each custom subject gets its own header or node
                // text from CustomSubjectInfo in the fill methods, not from this switch.
                case QuestionGroupType.QGT_CUSTOM:
                    strQuestionGroupName = "自定义科目";
                    break;
                case QuestionGroupType.QGT_ANALYTIC_GEOMETRY:
                    strQuestionGroupName = "解析几何";
                    break;
                case QuestionGroupType.QGT_COMMUNICATION_THEORY:
                    strQuestionGroupName = "传播学原理";
                    break;
            }
            return strQuestionGroupName;
        }
        /// <summary>
        /// 根据习题内容类型获取内容类型名称
        /// </summary>
        /// <param name="qct">习题内容类型</param>
        /// <returns></returns>
        public static string GetQuestionContentName(QuestionContentType qct)
        {
            // The default equals the QCT_BASE text, so an unlisted content type reads 基础题 and
            // cannot be told apart from QCT_BASE by its name alone.
            string strQuestionContentName = "基础题";
            switch (qct)
            {
                case QuestionContentType.QCT_BASE:
                    strQuestionContentName = "基础题";
                    break;
                case QuestionContentType.QCT_COMPREHENSIVE:
                    strQuestionContentName = "综合题";
                    break;
                case QuestionContentType.QCT_ENHANCE:
                    strQuestionContentName = "提高题";
                    break;
            }
            return strQuestionContentName;
        }

        /// <summary>
        /// 填充习题类型到列表视图中
        /// </summary>
        /// <param name="lvw">要填充的列表视图</param>
        public static void FullQuestionTypeToListView(string InfoDBCon, ref System.Windows.Forms.ListView lvw, string lockPurview)
        {
            // These calls set the group order in the view one for one. The fixed groups always
            // come before any custom subject groups, which are added only after the licence is
            // parsed below.
            AddListViewGroup(ref lvw, QuestionType.QT_RADIO);
            AddListViewGroup(ref lvw, QuestionType.QT_CHECK);
            AddListViewGroup(ref lvw, QuestionType.QT_FILL);
            AddListViewGroup(ref lvw, QuestionType.QT_PEIDUICHECK);
            AddListViewGroup(ref lvw, QuestionType.QT_PEIDUIRADIO);
            AddListViewGroup(ref lvw, QuestionType.QT_YESNO);
            AddListViewGroup(ref lvw, QuestionType.QT_PROCEDURE);
            AddListViewGroup(ref lvw, QuestionType.QT_PROCEDURE_ERROR);
            AddListViewGroup(ref lvw, QuestionType.QT_PROCEDURE_FILL);
            AddListViewGroup(ref lvw, QuestionType.QT_PROCEDURE_FORM_LAYOUT);
            AddListViewGroup(ref lvw, QuestionType.QT_PROCEDURE_APPLY);
            AddListViewGroup(ref lvw, QuestionType.QT_PROGRAM);
            AddListViewGroup(ref lvw, QuestionType.QT_PROGRAM_ERROR);
            AddListViewGroup(ref lvw, QuestionType.QT_PROGRAMING);
            AddListViewGroup(ref lvw, QuestionType.QT_CPPPROCEDURE);
            AddListViewGroup(ref lvw, QuestionType.QT_CPPPROGRAM);
            AddListViewGroup(ref lvw, QuestionType.QT_CPP_ERROR);
            AddListViewGroup(ref lvw, QuestionType.QT_CPPPROGRAM_ERROR);
            AddListViewGroup(ref lvw, QuestionType.QT_CPP_FILL);
            AddListViewGroup(ref lvw, QuestionType.QT_CPLUS_APPLY);
            AddListViewGroup(ref lvw, QuestionType.QT_VBPROCEDURE);
            AddListViewGroup(ref lvw, QuestionType.QT_VB_ERROR);
            AddListViewGroup(ref lvw, QuestionType.QT_VB_FILL);
            // These four use the subject overload, so their keys are QGT_ names and their headers
            // come from GetQuestionGroupName. They sit between the VB types and the
            // per-application operation types.
            AddListViewGroup(ref lvw, QuestionGroupType.QGT_OFFICE_WORD);
            AddListViewGroup(ref lvw, QuestionGroupType.QGT_OFFICE_EXCEL);
            AddListViewGroup(ref lvw, QuestionGroupType.QGT_OFFICE_POWERPOINT);
            AddListViewGroup(ref lvw, QuestionGroupType.QGT_OFFICE_ACCESS);
            AddListViewGroup(ref lvw, QuestionType.QT_WORD_OPERCTIVE);
            AddListViewGroup(ref lvw, QuestionType.QT_EXCEL_OPERCTIVE);
            AddListViewGroup(ref lvw, QuestionType.QT_PPT_OPERCTIVE);
            AddListViewGroup(ref lvw, QuestionType.QT_ACCESS_OPERCTIVE);
            AddListViewGroup(ref lvw, QuestionType.QT_HTML_OPERCTIVE);
            AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_LOCAL_CONNECTION);
            AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_TASK_BAR);
            AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_DISPLAY_SETTING);
            AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_IME_SETTING);
            AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_AREA_LANGUAGE);
            AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_FILE);
            AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_PRINTER_SETTING);
            AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_PROGRAM_FUNCTION);
            AddListViewGroup(ref lvw, QuestionType.QT_WINDOWS_OPERATION);
            // QT_CE_TYPING gets no group here, although the tree adds a node for it.
            AddListViewGroup(ref lvw, QuestionType.QT_TYPING);
            AddListViewGroup(ref lvw, QuestionType.QT_C_TYPING);
            AddListViewGroup(ref lvw, QuestionType.QT_INTERNET_EXPLORER_SETTING);
            AddListViewGroup(ref lvw, QuestionType.QT_INTERNET_EXPLORER);
            AddListViewGroup(ref lvw, QuestionType.QT_IE_WEB_OPERATION);
            AddListViewGroup(ref lvw, QuestionType.QT_OUTLOOK);
            AddListViewGroup(ref lvw, QuestionType.QT_NETWORK_OPERATION);
            // The English types follow here in a fixed order. It differs from the tree, where the
            // two BI types sit inside this run; here they come last of all.
            AddListViewGroup(ref lvw, QuestionType.QT_E_NEWSITEMSLISTEN);
            AddListViewGroup(ref lvw,QuestionType.QT_E_LONGLISTEN);
            AddListViewGroup(ref lvw, QuestionType.QT_E_PASSAGELISTEN);
            AddListViewGroup(ref lvw, QuestionType.QT_E_READINGDEPTH);
            AddListViewGroup(ref lvw, QuestionType.QT_E_READCOMPREHENSION);
            AddListViewGroup(ref lvw, QuestionType.QT_E_BANKEDCLOZE);
            AddListViewGroup(ref lvw, QuestionType.QT_E_READCHOOSE);
            AddListViewGroup(ref lvw, QuestionType.QT_E_MATCHING);
            AddListViewGroup(ref lvw, QuestionType.QT_E_PARAGRAPHTRANS);
            AddListViewGroup(ref lvw, QuestionType.QT_E_PHRASETRANSTOENG);
            AddListViewGroup(ref lvw, QuestionType.QT_E_WRITING);
            AddListViewGroup(ref lvw, QuestionType.QT_E_WORDS);
            AddListViewGroup(ref lvw, QuestionType.QT_E_WRITE);
            AddListViewGroup(ref lvw, QuestionType.QT_E_KSYD);
            AddListViewGroup(ref lvw, QuestionType.QT_E_DLPP);
            AddListViewGroup(ref lvw, QuestionType.QT_E_LISTEN);
            AddListViewGroup(ref lvw, QuestionType.QT_E_XCTK);
            AddListViewGroup(ref lvw, QuestionType.QT_E_YDLJ);
            AddListViewGroup(ref lvw, QuestionType.QT_E_TBYD);
            AddListViewGroup(ref lvw, QuestionType.QT_E_CLOZE);
            AddListViewGroup(ref lvw, QuestionType.QT_E_HYY);
            AddListViewGroup(ref lvw, QuestionType.QT_E_YYH);
            AddListViewGroup(ref lvw, QuestionType.QT_E_PEIDUI);
            // QT_MS_CALCULATION and QT_MS_PROOF are not in this list, and neither are the five
            // VB.NET types, although the tree adds all of them.
            AddListViewGroup(ref lvw, QuestionType.QT_C_SAQFILL);
            AddListViewGroup(ref lvw, QuestionType.QT_C_VIDEO);
            AddListViewGroup(ref lvw, QuestionType.QT_C_DEVELOP);
            AddListViewGroup(ref lvw, QuestionType.QT_C_ANALYZE);
            AddListViewGroup(ref lvw, QuestionType.QT_C_ZHLS);
            AddListViewGroup(ref lvw, QuestionType.QT_C_GLOSSARY);
            AddListViewGroup(ref lvw, QuestionType.QT_C_SAQS);
            AddListViewGroup(ref lvw, QuestionType.QT_C_FUHETI);
            // QT_CUSTOM_OPERCTIVE gets a group only in this view. The tree has no node for it.
            AddListViewGroup(ref lvw, QuestionType.QT_CUSTOM_OPERCTIVE);
            AddListViewGroup(ref lvw, QuestionType.QT_BI_INSIDECLASS);
            AddListViewGroup(ref lvw, QuestionType.QT_BI_OUTSIDECLASS);
            // The licence text must be well-formed XML with an "slList" element at the top.
            // LoadXml throws on malformed text. A missing "slList" makes SelectSingleNode return
            // null, and the next access then fails. This runs after all fixed groups are added, so
            // a failure here leaves those groups in place.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(lockPurview);
            System.Xml.XmlNodeList nodese = doc.SelectSingleNode("slList").ChildNodes;
            // Worked example: for <slList><a no="1"/><a no="99"><b no="5"/><b
            // no="8"/></a></slList> the loop reads entry "1", skips it, then processes entry "99"
            // and stops.
            foreach (System.Xml.XmlNode node1 in nodese)
            {
                // Only the licence entry whose "no" attribute is "99" holds the custom subjects.
                // Its children list the subject indexes the licence grants. Every entry at this
                // level needs a "no" attribute, or reading its value throws.
                if (node1.Attributes["no"].Value == "99")
                {
                    System.Collections.Generic.List<CustomSubjectInfo> listSubject = new System.Collections.Generic.List<CustomSubjectInfo>();
                    // The number of licensed child entries is passed along with the connection
                    // string. The list is filled through the ref argument, so it starts empty
                    // here.
                    CustomSubject.GetHasCustomSubjectList(InfoDBCon, ref listSubject, node1.ChildNodes.Count);
                    // Custom groups are added in the order of the list returned from the database,
                    // not in the order of the licence children. Reordering the licence therefore
                    // does not reorder the groups.
                    foreach (CustomSubjectInfo info in listSubject)
                    {
                        // For each subject the licensed children are scanned in document order, so
                        // the worst case is one comparison per subject per child. Worked example:
                        // children "5" and "8" with subjects 5, 6 and 8 add groups for 5 and 8 and
                        // skip 6.
                        foreach (System.Xml.XmlNode node in node1.ChildNodes)
                        {
                            // A custom subject gets a group only when its index string exactly
                            // equals the "no" attribute of one of the licensed children. Subjects
                            // from the database that the licence does not name are left out.
                            if (info.CSI_Index.ToString().Equals(node.Attributes["no"].Value))
                            {
                                // Custom subject groups are keyed by their numeric index as text,
                                // not by an enum name. Their header joins the name and the display
                                // text with a single space.
                                AddListViewGroup(ref lvw, info.CSI_Index, info.CSI_Name+" "+info.CSI_Show);
                                // Stop after the first match so that a duplicated child entry does
                                // not add the same subject group twice.
                                break;
                            }
                        }
                    }
                    // At most one "99" entry is used. Any later entry with the same number is
                    // ignored.
                    break;
                }
                
            }
        }

        /// <summary>
        /// 获取难度名称
        /// </summary>
        /// <param name="diff"></param>
        /// <returns></returns>
        public static string GetDiffName(float diff)
        {
            // This starting value is always overwritten, because the final else branch covers
            // every remaining input.
            string strDiffName = "";
            // The comparison is exact float equality. A value that is close but not equal, such as
            // 0.6000001f or 0.2 parsed as a double and then narrowed differently, falls through to
            // the default.
            if (diff == 0.2f)
            {
                // Lower values map to harder labels. 0.2f is the hardest and 1.0f the easiest, in
                // steps of 0.2.
                strDiffName = "难";
            }
            else if (diff == 0.4f)
            {
                strDiffName = "较难";
            }
            else if (diff == 0.6f)
            {
                strDiffName = "中";
            }
            else if (diff == 0.8f)
            {
                strDiffName = "较易";
            }
            else if (diff == 1.0f)
            {
                strDiffName = "易";
            }
            else
            {
                // The fallback shares the 0.6f text, so 0, 0.5f or a negative value all read 中.
                // Such values cannot be told apart from a true medium value by the label alone.
                strDiffName = "中";
            }
            // Every branch assigns a non-empty string, so callers never get the empty starting
            // value back.
            return strDiffName;
        }

        /// <summary>
        /// Builds one hidden node per fixed question type or Office subject, then adds licensed
        /// custom subjects. The node order follows the call order. This set and order differ from
        /// the list view version: typing and VB.NET types are here, while the C++, VB and custom
        /// operation types are not.
        /// </summary>
        public static void FullQuestionTypeToAdvTreeView(string InfoDBCon, ref DevComponents.AdvTree.AdvTree advTree, string lockPurview, ref System.Collections.Generic.List<string> Columns, ref System.Collections.Generic.List<int> ColumnsWidth)
        {
            // Each node is keyed by the enum member name and shows the display name, which is the
            // same key scheme the list view groups use.
            AddAdvTreeNode(ref advTree, QuestionType.QT_RADIO.ToString(), GetQuestionTypeName(QuestionType.QT_RADIO), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_CHECK.ToString(), GetQuestionTypeName(QuestionType.QT_CHECK), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_YESNO.ToString(), GetQuestionTypeName(QuestionType.QT_YESNO), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_FILL.ToString(), GetQuestionTypeName(QuestionType.QT_FILL), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PEIDUIRADIO.ToString(), GetQuestionTypeName(QuestionType.QT_PEIDUIRADIO), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PEIDUICHECK.ToString(), GetQuestionTypeName(QuestionType.QT_PEIDUICHECK), ref Columns, ref ColumnsWidth);
            // The typing types come early in the tree, before the Internet and Windows types. In
            // the list view those come first and typing comes later.
            AddAdvTreeNode(ref advTree, QuestionType.QT_TYPING.ToString(), GetQuestionTypeName(QuestionType.QT_TYPING), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_CE_TYPING.ToString(), GetQuestionTypeName(QuestionType.QT_CE_TYPING), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_C_TYPING.ToString(), GetQuestionTypeName(QuestionType.QT_C_TYPING), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_INTERNET_EXPLORER_SETTING.ToString(), GetQuestionTypeName(QuestionType.QT_INTERNET_EXPLORER_SETTING), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_INTERNET_EXPLORER.ToString(), GetQuestionTypeName(QuestionType.QT_INTERNET_EXPLORER), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_FILE.ToString(), GetQuestionTypeName(QuestionType.QT_WINDOWS_FILE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_LOCAL_CONNECTION.ToString(), GetQuestionTypeName(QuestionType.QT_WINDOWS_LOCAL_CONNECTION), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_PRINTER_SETTING.ToString(), GetQuestionTypeName(QuestionType.QT_WINDOWS_PRINTER_SETTING), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_TASK_BAR.ToString(), GetQuestionTypeName(QuestionType.QT_WINDOWS_TASK_BAR), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_DISPLAY_SETTING.ToString(), GetQuestionTypeName(QuestionType.QT_WINDOWS_DISPLAY_SETTING), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_IME_SETTING.ToString(), GetQuestionTypeName(QuestionType.QT_WINDOWS_IME_SETTING), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_AREA_LANGUAGE.ToString(), GetQuestionTypeName(QuestionType.QT_WINDOWS_AREA_LANGUAGE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_PROGRAM_FUNCTION.ToString(), GetQuestionTypeName(QuestionType.QT_WINDOWS_PROGRAM_FUNCTION), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_WINDOWS_OPERATION.ToString(), GetQuestionTypeName(QuestionType.QT_WINDOWS_OPERATION), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_OUTLOOK.ToString(), GetQuestionTypeName(QuestionType.QT_OUTLOOK), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_IE_WEB_OPERATION.ToString(), GetQuestionTypeName(QuestionType.QT_IE_WEB_OPERATION), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_NETWORK_OPERATION.ToString(), GetQuestionTypeName(QuestionType.QT_NETWORK_OPERATION), ref Columns, ref ColumnsWidth);
            // As in the list view, the four Office subjects take their texts from
            // GetQuestionGroupName and their names from QGT_ members. Their node names therefore
            // cannot clash with any QT_ node.
            AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_WORD.ToString(), GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_WORD), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_EXCEL.ToString(), GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_EXCEL), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_POWERPOINT.ToString(), GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_POWERPOINT), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionGroupType.QGT_OFFICE_ACCESS.ToString(), GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_ACCESS), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_WORD_OPERCTIVE.ToString(), GetQuestionTypeName(QuestionType.QT_WORD_OPERCTIVE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_EXCEL_OPERCTIVE.ToString(), GetQuestionTypeName(QuestionType.QT_EXCEL_OPERCTIVE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PPT_OPERCTIVE.ToString(), GetQuestionTypeName(QuestionType.QT_PPT_OPERCTIVE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_ACCESS_OPERCTIVE.ToString(), GetQuestionTypeName(QuestionType.QT_ACCESS_OPERCTIVE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE.ToString(), GetQuestionTypeName(QuestionType.QT_PROCEDURE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PROGRAM.ToString(), GetQuestionTypeName(QuestionType.QT_PROGRAM), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_ERROR.ToString(), GetQuestionTypeName(QuestionType.QT_PROCEDURE_ERROR), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PROGRAM_ERROR.ToString(), GetQuestionTypeName(QuestionType.QT_PROGRAM_ERROR), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_FILL.ToString(), GetQuestionTypeName(QuestionType.QT_PROCEDURE_FILL), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_FORM_LAYOUT.ToString(), GetQuestionTypeName(QuestionType.QT_PROCEDURE_FORM_LAYOUT), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PROCEDURE_APPLY.ToString(), GetQuestionTypeName(QuestionType.QT_PROCEDURE_APPLY), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_CPLUS_APPLY.ToString(), GetQuestionTypeName(QuestionType.QT_CPLUS_APPLY), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_HTML_OPERCTIVE.ToString(), GetQuestionTypeName(QuestionType.QT_HTML_OPERCTIVE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_PROGRAMING.ToString(), GetQuestionTypeName(QuestionType.QT_PROGRAMING), ref Columns, ref ColumnsWidth);
            // The five VB.NET types are added only to the tree. Three of their texts repeat
            // generic program texts added just above, so several nodes here show the same text.
            AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_PROCEDURE.ToString(), GetQuestionTypeName(QuestionType.QT_VBNET_PROCEDURE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_ERROR.ToString(), GetQuestionTypeName(QuestionType.QT_VBNET_ERROR), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_FILL.ToString(), GetQuestionTypeName(QuestionType.QT_VBNET_FILL), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_APPLY.ToString(), GetQuestionTypeName(QuestionType.QT_VBNET_APPLY), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_VBNET_FORM_LAYOUT.ToString(), GetQuestionTypeName(QuestionType.QT_VBNET_FORM_LAYOUT), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_NEWSITEMSLISTEN.ToString(), GetQuestionTypeName(QuestionType.QT_E_NEWSITEMSLISTEN), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_LONGLISTEN.ToString(), GetQuestionTypeName(QuestionType.QT_E_LONGLISTEN), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_PASSAGELISTEN.ToString(), GetQuestionTypeName(QuestionType.QT_E_PASSAGELISTEN), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_READINGDEPTH.ToString(), GetQuestionTypeName(QuestionType.QT_E_READINGDEPTH), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_READCOMPREHENSION.ToString(), GetQuestionTypeName(QuestionType.QT_E_READCOMPREHENSION), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_BANKEDCLOZE.ToString(), GetQuestionTypeName(QuestionType.QT_E_BANKEDCLOZE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_READCHOOSE.ToString(), GetQuestionTypeName(QuestionType.QT_E_READCHOOSE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_MATCHING.ToString(), GetQuestionTypeName(QuestionType.QT_E_MATCHING), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_PARAGRAPHTRANS.ToString(), GetQuestionTypeName(QuestionType.QT_E_PARAGRAPHTRANS), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_PHRASETRANSTOENG.ToString(), GetQuestionTypeName(QuestionType.QT_E_PHRASETRANSTOENG), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_WRITING.ToString(), GetQuestionTypeName(QuestionType.QT_E_WRITING), ref Columns, ref ColumnsWidth);
            // The two BI types sit inside the English run here, between QT_E_WRITING and
            // QT_E_WORDS.
            AddAdvTreeNode(ref advTree, QuestionType.QT_BI_INSIDECLASS.ToString(), GetQuestionTypeName(QuestionType.QT_BI_INSIDECLASS), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_BI_OUTSIDECLASS.ToString(), GetQuestionTypeName(QuestionType.QT_BI_OUTSIDECLASS), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_WORDS.ToString(), GetQuestionTypeName(QuestionType.QT_E_WORDS), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_WRITE.ToString(), GetQuestionTypeName(QuestionType.QT_E_WRITE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_KSYD.ToString(), GetQuestionTypeName(QuestionType.QT_E_KSYD), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_DLPP.ToString(), GetQuestionTypeName(QuestionType.QT_E_DLPP), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_LISTEN.ToString(), GetQuestionTypeName(QuestionType.QT_E_LISTEN), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_XCTK.ToString(), GetQuestionTypeName(QuestionType.QT_E_XCTK), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_YDLJ.ToString(), GetQuestionTypeName(QuestionType.QT_E_YDLJ), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_TBYD.ToString(), GetQuestionTypeName(QuestionType.QT_E_TBYD), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_CLOZE.ToString(), GetQuestionTypeName(QuestionType.QT_E_CLOZE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_HYY.ToString(), GetQuestionTypeName(QuestionType.QT_E_HYY), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_YYH.ToString(), GetQuestionTypeName(QuestionType.QT_E_YYH), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_E_PEIDUI.ToString(), GetQuestionTypeName(QuestionType.QT_E_PEIDUI), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_C_SAQFILL.ToString(), GetQuestionTypeName(QuestionType.QT_C_SAQFILL), ref Columns, ref ColumnsWidth);
            // QT_MS_CALCULATION and QT_MS_PROOF get nodes only in the tree. QT_MS_CALCULATION
            // shows the same text as the QT_C_SAQS node a few lines below, so two nodes read 计算题.
            AddAdvTreeNode(ref advTree, QuestionType.QT_MS_CALCULATION.ToString(), GetQuestionTypeName(QuestionType.QT_MS_CALCULATION), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_MS_PROOF.ToString(), GetQuestionTypeName(QuestionType.QT_MS_PROOF), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_C_VIDEO.ToString(), GetQuestionTypeName(QuestionType.QT_C_VIDEO), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_C_DEVELOP.ToString(), GetQuestionTypeName(QuestionType.QT_C_DEVELOP), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_C_ANALYZE.ToString(), GetQuestionTypeName(QuestionType.QT_C_ANALYZE), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_C_ZHLS.ToString(), GetQuestionTypeName(QuestionType.QT_C_ZHLS), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_C_GLOSSARY.ToString(), GetQuestionTypeName(QuestionType.QT_C_GLOSSARY), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_C_SAQS.ToString(), GetQuestionTypeName(QuestionType.QT_C_SAQS), ref Columns, ref ColumnsWidth);
            AddAdvTreeNode(ref advTree, QuestionType.QT_C_FUHETI.ToString(), GetQuestionTypeName(QuestionType.QT_C_FUHETI), ref Columns, ref ColumnsWidth);
            // The same licence rules apply as in the list view version. The text must parse, must
            // contain "slList", and every child needs a "no" attribute.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(lockPurview);
            System.Xml.XmlNodeList nodese = doc.SelectSingleNode("slList").ChildNodes;
            foreach (System.Xml.XmlNode node1 in nodese)
            {
                if (node1.Attributes["no"].Value == "99")
                {
                    System.Collections.Generic.List<CustomSubjectInfo> listSubject = new System.Collections.Generic.List<CustomSubjectInfo>();
                    CustomSubject.GetHasCustomSubjectList(InfoDBCon, ref listSubject, node1.ChildNodes.Count);
                    // Custom nodes are added in database order, always after every fixed node.
                    // Each one gets the same column headers and widths as the fixed nodes.
                    foreach (CustomSubjectInfo info in listSubject)
                    {
                        // The test here differs from the list view version. It looks for the index
                        // digits anywhere in the whole licence text, not only in the "no"
                        // attributes of the "99" entry's children.
                        if (lockPurview.IndexOf(info.CSI_Index.ToString()) > -1)
                        {
                            // Custom subject nodes are named by their index as text. They show
                            // only the display text, without the subject name.
                            AddAdvTreeNode(ref advTree, info.CSI_Index.ToString(), info.CSI_Show, ref Columns, ref ColumnsWidth);
                        }
                    }
                    // As in the list view version, only the first "99" entry is read.
                    break;
                }

            }
        }
    }
}
