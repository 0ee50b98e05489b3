/*
 * Builds a question-bank statistics view. For each subject the current user may see, it adds a
 * Statistics panel to pnlStatistics, fills it with one bar per question type, and records the same
 * figures as "name|count" strings for an Excel export. LoadQuestionGroup drives the full load and
 * LoadQuestionTypeBySubject the single-subject view. Both send each subject through
 * LoadQuestionBar, which picks the per-type loaders. groupNameList and typeCountLists grow in
 * pairs, one entry per shown subject, and buttonX2_Click reads them by shared index, so the two
 * must always be rebuilt together before an export.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NetOffice;
using NetOffice.ExcelApi;
using NetOffice.ExcelApi.Tools;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
using Question;
using BriraVia;
using System.Xml;

namespace ExamManager.QuestionM
{
    using Statistics = BriraVia.Statistics;

    /// <summary>
    /// 试题统计
    /// </summary>
    public partial class StatisticsForm : MetroForm
    {
        /// <summary>
        /// 有题目数据的题组名称集合
        /// </summary>
        private List<string> groupNameList = new List<string>();
        /// <summary>
        /// 有题目数据的题组试题类型集合
        /// </summary>
        private List<List<string>> typeCountLists = new List<List<string>>();
        /// <summary>
        /// 试题类型集合
        /// </summary>
        private List<string> typeCountList = new List<string>();
        /// <summary>
        /// 试题类型和数量间的连接符号
        /// </summary>
        private char typeSeparator = '|';

        /// <summary>
        /// Loading runs straight from the constructor, so the form already holds its panels and
        /// combo items before it is first shown. The export strip stays hidden unless the logged-in
        /// ID equals the administrator ID.
        /// </summary>
        public StatisticsForm()
        {
            // Must come first. LoadQuestionGroup clears and fills pnlStatistics and
            // cboQuestionGroup, and those controls exist only after the designer code has created
            // them.
            InitializeComponent();

            // Passing true asks for the full statistics panels and both export lists, not just the
            // subject names in the combo box.
            LoadQuestionGroup(true);

            // pBottom starts with Visible = false in the designer and is the container of
            // buttonX2, so this one ID comparison decides whether the export button can be reached
            // at all.
            if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID))
            {
                // Only pBottom is toggled. pbExport is a separate docked control that
                // buttonX2_Click shows and hides by itself.
                pBottom.Visible = true;
            }
        }

        /// <summary>
        /// Packs one type result into the string form kept in the per-subject lists. For example,
        /// ("Excel操作题", 12) gives "Excel操作题|12". The string operand comes first, so the char and
        /// the int are both appended as text rather than added as numbers.
        /// </summary>
        private string stringLink(string typename, int typeCount)
        {
            // buttonX2_Click splits on this same typeSeparator. A name that itself contains '|'
            // splits into more than two parts, and that column is then left empty in the export.
            return typename + typeSeparator + typeCount;
        }

        /// <summary>
        /// 加载基础题型统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadBaseQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Adds the six shared types in a fixed order: QT_RADIO, QT_CHECK, QT_YESNO,
            // QT_C_ANALYZE, ExtendOne, QT_FILL. Each step queries one count, passes it to
            // AddStatBar and appends the matching "name|count" string, so bar order and export
            // column order always match. LoadQuestionBar runs this before any group-specific
            // loader, so these six fill columns B through G whenever they are added.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            // The two-argument GetSubjectQuestionCount counts one type within one group. allCount
            // is the subject total the caller got from the one-argument overload, and it reaches
            // every bar unchanged.
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_RADIO));

            // The label comes from GetQuestionTypeName, and the same call builds the export string
            // just below. Screen label and exported heading are therefore identical for this type.
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_RADIO),
                    allCount, qc, qgt, (int)(QuestionType.QT_RADIO));
            // Because the export string reuses the looked-up name, changing a type's name in
            // QuestionTypeManager changes both the bar and the Excel heading.
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_RADIO), qc));

            // qc is reused for every type. Each count is read fresh right before its AddStatBar
            // and resultList.Add pair; if the order were broken, the previous type's number would
            // be shown and exported.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_CHECK));
            stat.AddStatBar(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CHECK),
                            allCount, qc, qgt, (int)(QuestionType.QT_CHECK));
            resultList.Add(stringLink(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CHECK), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_YESNO));
            stat.AddStatBar(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_YESNO),
                            allCount, qc, qgt, (int)(QuestionType.QT_YESNO));
            resultList.Add(stringLink(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_YESNO), qc));
            // QT_C_ANALYZE and ExtendOne sit between QT_YESNO and QT_FILL, which puts QT_FILL in
            // the sixth base column, column G of each block.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_C_ANALYZE));
            stat.AddStatBar(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_ANALYZE),
                            allCount, qc, qgt, (int)(QuestionType.QT_C_ANALYZE));
            resultList.Add(stringLink(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_ANALYZE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.ExtendOne));
            stat.AddStatBar(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ExtendOne),
                            allCount, qc, qgt, (int)(QuestionType.ExtendOne));
            resultList.Add(stringLink(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ExtendOne), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_FILL));
            stat.AddStatBar(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_FILL),
                            allCount, qc, qgt, (int)(QuestionType.QT_FILL));
            resultList.Add(stringLink(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_FILL), qc));
        }

        /// <summary>
        /// 加载Office题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="qt">试题类型</param>
        /// <param name="allCount">总题数</param>
        /// <param name="type">操作题类型：Word，Excel，PowerPoint，Access</param>
        private void LoadOfficeQuestionType(ref Statistics stat, int qgt, int qt, int allCount, string type, ref List<string> resultList)
        {
            // Unlike the other loaders, this label is not looked up. It is built from the caller's
            // text: type "Word" gives "Word操作题". qt is chosen by the caller as well.
            // LoadQuestionBar passes QT_OFFICE_OPERCTIVE for all four single-application Office
            // groups, so only this text tells their bars apart.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            // qgt selects the group, so the four groups that share one type code still get their
            // own separate counts.
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, qt);
            stat.AddStatBar(type + "操作题", allCount, qc, qgt, qt);
            // The export string uses the same built label as the bar, for example "Access操作题|5".
            resultList.Add(stringLink(
                            type + "操作题", qc));
        }

        /// <summary>
        /// 加载WPS Office题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadOfficeOpQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Adds four bars in a fixed order: QT_WORD_OPERCTIVE, QT_EXCEL_OPERCTIVE,
            // QT_PPT_OPERCTIVE and QT_ACCESS_OPERCTIVE. Each label is looked up from its type, and
            // each count is taken within the given group.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WORD_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WORD_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_WORD_OPERCTIVE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WORD_OPERCTIVE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_EXCEL_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_EXCEL_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_EXCEL_OPERCTIVE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_EXCEL_OPERCTIVE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_PPT_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PPT_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_PPT_OPERCTIVE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PPT_OPERCTIVE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_ACCESS_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_ACCESS_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_ACCESS_OPERCTIVE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_ACCESS_OPERCTIVE), qc));
        }

        /// <summary>
        /// 加载Office二级题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadOfficeLevelTwoQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Counts the same first three application types as LoadOfficeOpQuestionType. The
            // fourth entry is a custom operation type instead of the Access type. LoadQuestionBar
            // uses this for QGT_OFFICELEVELTWO, giving 6 base + 4 = 10 entries.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WORD_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WORD_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_WORD_OPERCTIVE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WORD_OPERCTIVE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_EXCEL_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_EXCEL_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_EXCEL_OPERCTIVE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_EXCEL_OPERCTIVE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_PPT_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PPT_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_PPT_OPERCTIVE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PPT_OPERCTIVE), qc));
            // QT_CUSTOM_OPERCTIVE comes last for this group, after the three Office applications.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE), qc));
        }

        /// <summary>
        /// 加载WPSOffice操作题的统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadWPSOfficeQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Counts the three WPS application types for QGT_WPSOFFICE. Together with the custom
            // type added last, this makes four bars, and the exported row holds 10 entries with
            // the base types.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WPSWORD));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSWORD),
                    allCount, qc, qgt, (int)(QuestionType.QT_WPSWORD));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSWORD), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WPSEXCEL));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSEXCEL),
                    allCount, qc, qgt, (int)(QuestionType.QT_WPSEXCEL));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSEXCEL), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WPSPPT));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSPPT),
                    allCount, qc, qgt, (int)(QuestionType.QT_WPSPPT));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSPPT), qc));
            // QT_CUSTOM_OPERCTIVE comes last, after the three WPS types.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE), qc));
        }
        
        /// <summary>
        /// 加载中文录入题的统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadZHTQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Adds exactly two entries. Each caller appends them after that group's own loader, so
            // the pair always comes after what that loader added. For example, TypingCheck gets 6
            // base + 3 typing + 2 here = 11 columns.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            // OperationDemo then QT_CUSTOM_OPERCTIVE. This loader is appended after other loaders, so
            // both types close the row.
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.OperationDemo));
            stat.AddStatBar(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.OperationDemo),
                            allCount, qc, qgt, (int)(QuestionType.OperationDemo));
            resultList.Add(stringLink(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.OperationDemo), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            stat.AddStatBar(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE),
                            allCount, qc, qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            resultList.Add(stringLink(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE), qc));
        }

        /// <summary>
        /// 加载Auto系列应用的统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadAutoQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList, List<Int16> qtlist)
        {
            // The types come from the caller's qtlist and keep its order. Each Int16 code is cast
            // to QuestionType only to look up the label. An empty list adds nothing. A code with
            // no matching enum name still casts, and its label is left to GetQuestionTypeName.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            int qc;
            foreach (Int16 item in qtlist)
            {
                // item widens from Int16 to int implicitly, both for this count query and for the
                // type argument of AddStatBar.
                qc = qm.GetSubjectQuestionCount(qgt, item);
                stat.AddStatBar(
                            Question.QuestionTypeManager.GetQuestionTypeName((QuestionType)item),
                            allCount, qc, qgt, (int)(item));
                resultList.Add(stringLink(
                                Question.QuestionTypeManager.GetQuestionTypeName((QuestionType)item), qc));
            }
        }
        /// <summary>
        /// 加载Windows题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadWindowsQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Six bars for QGT_WINDOWS_OPERCTIVE in this order: QT_WINDOWS_OPERATION,
            // PaintOperation, QT_WINDOWS_FILE, EditorOperation, QT_INTERNET_EXPLORER and
            // ControlPanelOperation. With the base types, the row holds 12 entries, columns B
            // through M.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WINDOWS_OPERATION));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_OPERATION),
                    allCount, qc, qgt, (int)(QuestionType.QT_WINDOWS_OPERATION));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_OPERATION), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.PaintOperation));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PaintOperation),
                    allCount, qc, qgt, (int)(QuestionType.PaintOperation));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PaintOperation), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WINDOWS_FILE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_FILE),
                    allCount, qc, qgt, (int)(QuestionType.QT_WINDOWS_FILE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_FILE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.EditorOperation));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.EditorOperation),
                    allCount, qc, qgt, (int)(QuestionType.EditorOperation));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.EditorOperation), qc));
            // QT_INTERNET_EXPLORER is also counted by LoadNetQuestionType. The numbers stay
            // separate because each call passes its own group code as qgt.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_INTERNET_EXPLORER));
            stat.AddStatBar(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_INTERNET_EXPLORER),
                            allCount, qc, qgt, (int)(QuestionType.QT_INTERNET_EXPLORER));
            resultList.Add(stringLink(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_INTERNET_EXPLORER), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.ControlPanelOperation));
            stat.AddStatBar(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ControlPanelOperation),
                            allCount, qc, qgt, (int)(QuestionType.ControlPanelOperation));
            resultList.Add(stringLink(
                            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ControlPanelOperation), qc));
        }

        /// <summary>
        /// 加载Windows10题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadWindows10QuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Ten bars for QGT_WINDOWS10: QT_WINDOWS_OPERATION first, then the nine QT_WIN_*
            // types. With the six base types, this gives 16 entries, filling export columns B
            // through Q.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WINDOWS_OPERATION));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_OPERATION),
                    allCount, qc, qgt, (int)(QuestionType.QT_WINDOWS_OPERATION));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_OPERATION), qc));
            // From here on, every type is specific to this group. No other loader in this class
            // queries the QT_WIN_* codes.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WIN_SYSTEM));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_SYSTEM),
                    allCount, qc, qgt, (int)(QuestionType.QT_WIN_SYSTEM));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_SYSTEM), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WIN_DEVICE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_DEVICE),
                    allCount, qc, qgt, (int)(QuestionType.QT_WIN_DEVICE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_DEVICE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WIN_NETWORK));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_NETWORK),
                    allCount, qc, qgt, (int)(QuestionType.QT_WIN_NETWORK));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_NETWORK), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WIN_PERSONALIZE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_PERSONALIZE),
                    allCount, qc, qgt, (int)(QuestionType.QT_WIN_PERSONALIZE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_PERSONALIZE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WIN_APPLICATION));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_APPLICATION),
                    allCount, qc, qgt, (int)(QuestionType.QT_WIN_APPLICATION));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_APPLICATION), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WIN_TIMELANGUAGE));
            stat.AddStatBar(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_TIMELANGUAGE),
                allCount, qc, qgt, (int)(QuestionType.QT_WIN_TIMELANGUAGE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_TIMELANGUAGE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WIN_EASYTOUSE));
            stat.AddStatBar(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_EASYTOUSE),
                allCount, qc, qgt, (int)(QuestionType.QT_WIN_EASYTOUSE));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_EASYTOUSE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WIN_PRIVACY));
            stat.AddStatBar(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_PRIVACY),
                allCount, qc, qgt, (int)(QuestionType.QT_WIN_PRIVACY));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_PRIVACY), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WIN_UPDATESECURITY));
            stat.AddStatBar(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_UPDATESECURITY),
                allCount, qc, qgt, (int)(QuestionType.QT_WIN_UPDATESECURITY));
            resultList.Add(stringLink(
                Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_UPDATESECURITY), qc));
        }

        /// <summary>
        /// 加载网络题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadNetQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Four bars for QGT_NET_OPERCTIVE, in the order local connection,
            // QT_INTERNET_EXPLORER, QT_NETWORK_OPERATION, QT_OUTLOOK. The row holds 6 + 4 = 10
            // entries.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_WINDOWS_LOCAL_CONNECTION));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION),
                    allCount, qc, qgt, (int)(QuestionType.QT_WINDOWS_LOCAL_CONNECTION));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_INTERNET_EXPLORER));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_INTERNET_EXPLORER),
                    allCount, qc, qgt, (int)(QuestionType.QT_INTERNET_EXPLORER));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_INTERNET_EXPLORER), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_NETWORK_OPERATION));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_NETWORK_OPERATION),
                    allCount, qc, qgt, (int)(QuestionType.QT_NETWORK_OPERATION));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_NETWORK_OPERATION), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_OUTLOOK));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_OUTLOOK),
                    allCount, qc, qgt, (int)(QuestionType.QT_OUTLOOK));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_OUTLOOK), qc));
        }

        /// <summary>
        /// 加载Typing题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadTypingQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Three typing types in the order QT_TYPING, QT_C_TYPING, QT_CE_TYPING. For
            // TypingCheck, LoadQuestionBar follows this directly with LoadZHTQuestionType.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_TYPING));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_TYPING),
                    allCount, qc, qgt, (int)(QuestionType.QT_TYPING));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_TYPING), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_C_TYPING));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_TYPING),
                    allCount, qc, qgt, (int)(QuestionType.QT_C_TYPING));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_TYPING), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_CE_TYPING));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CE_TYPING),
                    allCount, qc, qgt, (int)(QuestionType.QT_CE_TYPING));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CE_TYPING), qc));
        }

        /// <summary>
        /// 加载程序设计题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadProgramQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Four types, in the order PascalProgram, QT_VBPROCEDURE, QT_PROCEDURE,
            // QT_PROCEDURE_ERROR. They are shared by ProgramDesign, Pascal, QGT_C, QGT_CPLUS and
            // QGT_VISUALBASIC6; what LoadQuestionBar appends after them differs by group.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.PascalProgram));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PascalProgram),
                    allCount, qc, qgt, (int)(QuestionType.PascalProgram));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PascalProgram), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_VBPROCEDURE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBPROCEDURE),
                    allCount, qc, qgt, (int)(QuestionType.QT_VBPROCEDURE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBPROCEDURE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_PROCEDURE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE),
                    allCount, qc, qgt, (int)(QuestionType.QT_PROCEDURE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_PROCEDURE_ERROR));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_ERROR),
                    allCount, qc, qgt, (int)(QuestionType.QT_PROCEDURE_ERROR));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_ERROR), qc));
        }

        /// <summary>
        /// 加载VBNET程序设计统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadVBNETQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Six bars for QGT_VISUALBASIC_NET, ending with QT_CUSTOM_OPERCTIVE. Unlike
            // ProgramDesign, Pascal, QGT_C and QGT_CPLUS, this group gets no OperationDemo bar,
            // because LoadQuestionBar calls no other loader after this one.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_VBNET_PROCEDURE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_PROCEDURE),
                    allCount, qc, qgt, (int)(QuestionType.QT_VBNET_PROCEDURE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_PROCEDURE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_VBNET_FILL));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_FILL),
                    allCount, qc, qgt, (int)(QuestionType.QT_VBNET_FILL));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_FILL), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_VBNET_ERROR));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_ERROR),
                    allCount, qc, qgt, (int)(QuestionType.QT_VBNET_ERROR));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_ERROR), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_VBNET_APPLY));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_APPLY),
                    allCount, qc, qgt, (int)(QuestionType.QT_VBNET_APPLY));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_APPLY), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_VBNET_FORM_LAYOUT));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_FORM_LAYOUT),
                    allCount, qc, qgt, (int)(QuestionType.QT_VBNET_FORM_LAYOUT));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_FORM_LAYOUT), qc));
            // The custom type is the sixth and last entry, so with the base types it lands in
            // column M of this group's block.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE), qc));
        }

        /// <summary>
        /// 加载Pascal题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadProgramPwQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Used only for QGT_PYTHON. Adds PascalSyntax, BasicData, QT_PY_FILL, QT_PROGRAMING
            // and Recursion, then QT_CUSTOM_OPERCTIVE as the sixth and last bar, for 12 entries
            // with the base types.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.PascalSyntax));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PascalSyntax),
                    allCount, qc, qgt, (int)(QuestionType.PascalSyntax));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PascalSyntax), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.BasicData));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.BasicData),
                    allCount, qc, qgt, (int)(QuestionType.BasicData));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.BasicData), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_PY_FILL));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PY_FILL),
                    allCount, qc, qgt, (int)(QuestionType.QT_PY_FILL));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PY_FILL), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_PROGRAMING));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROGRAMING),
                    allCount, qc, qgt, (int)(QuestionType.QT_PROGRAMING));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROGRAMING), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.Recursion));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.Recursion),
                    allCount, qc, qgt, (int)(QuestionType.Recursion));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.Recursion), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE), qc));
        }

        /// <summary>
        /// 加载程序设计题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadProgramFormQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Adds one entry, QT_PROCEDURE_FORM_LAYOUT. LoadQuestionBar appends it after
            // LoadProgramQuestionType for QGT_VISUALBASIC6, giving 6 + 4 + 1 = 11 entries.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_PROCEDURE_FORM_LAYOUT));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_FORM_LAYOUT),
                    allCount, qc, qgt, (int)(QuestionType.QT_PROCEDURE_FORM_LAYOUT));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_FORM_LAYOUT), qc));
        }

        /// <summary>
        /// 加载程序设计题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadVFProgramQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Adds exactly one entry, QT_PROCEDURE_APPLY. The two groups that use it therefore end
            // with 7 entries: the six base types plus this one.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_PROCEDURE_APPLY));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_APPLY),
                    allCount, qc, qgt, (int)(QuestionType.QT_PROCEDURE_APPLY));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_APPLY), qc));
        }

        /// <summary>
        /// 加载程序设计题组的操作题统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadHTMLQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Adds one entry, QT_HTML_OPERCTIVE. With the base types, the QGT_FRONTPAGE and
            // QGT_DREAMWEAVER rows each have 7 columns after the subject name.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_HTML_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_HTML_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_HTML_OPERCTIVE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_HTML_OPERCTIVE), qc));
        }

        /// <summary>
        /// 加载题组统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">考试题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadQuestionBar(ref Statistics stat, int qgt, int allCount, ref List<string> typeCountList)
        {
            // The parameter hides the field of the same name and is passed by ref. This new list
            // therefore replaces whatever list the caller's variable held. LoadQuestionGroup and
            // LoadQuestionTypeBySubject both store their typeCountList only after this call
            // returns. Custom subjects keep appending to this same list through
            // LoadCustomQuestionType.
            typeCountList = new List<string>();

            // Base types are added for every group except these four. For QGT_PRESTARTERS and
            // QGT_NEWHORIZONENG, the theme bars from their own loaders are the only ones shown.
            if (qgt != (int)(QuestionGroupType.QGT_PRESTARTERS) && qgt != (int)(QuestionGroupType.QGT_NEWHORIZONENG)
                && qgt != (int)(QuestionGroupType.QGT_CSHARP) && qgt != (int)(QuestionGroupType.Vue))  //考试题组类型 除了口语、C#和Vue题都包括基础题型
            {
                // Because of the four exclusions, QGT_CSHARP and Vue get no base entries. No
                // switch case matches them either, so they end with an empty list that still takes
                // a three-row block in the export.
                LoadBaseQuestionType(ref stat, qgt, allCount, ref typeCountList);
            }
            // Group codes of 200 and above skip every group-specific loader, and only the base
            // types above are added. Custom subjects arrive with their CSI_Index as qgt. Their
            // extra types are appended afterwards by the caller through LoadCustomQuestionType,
            // not by this switch.
            if (qgt < 200)
            {
                List<Int16> qtlist = new List<Int16>();
                Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
                qm.QuestionTypeGetAll(qgt, ref qtlist);

                // Every case appends to the same stat and typeCountList after the base entries.
                // The order of calls inside a case is therefore the export column order. Codes
                // without a case keep only what the base step added, which may be nothing.
                switch (qgt)
                {
                    // Example: QGT_OFFICE_WORD gets 6 base entries plus one "Word操作题" entry, which
                    // fills 7 columns, B through H, in the export.
                    case (int)(QuestionGroupType.QGT_OFFICE_WORD):
                        // All four Office groups count the same type, QT_OFFICE_OPERCTIVE; only the
                        // label passed in differs.
                        LoadOfficeQuestionType(ref stat, qgt, (int)(QuestionType.QT_OFFICE_OPERCTIVE),
                                allCount, "Word", ref typeCountList);
                        break;
                    case (int)(QuestionGroupType.QGT_OFFICE_EXCEL):
                        LoadOfficeQuestionType(ref stat, qgt, (int)(QuestionType.QT_OFFICE_OPERCTIVE),
                                allCount, "Excel", ref typeCountList);
                        break;
                    case (int)(QuestionGroupType.QGT_OFFICE_POWERPOINT):
                        LoadOfficeQuestionType(ref stat, qgt, (int)(QuestionType.QT_OFFICE_OPERCTIVE),
                                allCount, "PowerPoint", ref typeCountList);
                        break;
                    case (int)(QuestionGroupType.QGT_OFFICE_ACCESS):
                        LoadOfficeQuestionType(ref stat, qgt, (int)(QuestionType.QT_OFFICE_OPERCTIVE),
                                allCount, "Access", ref typeCountList);
                        break;
                    // This group gets 11 entries: 6 base, 3 typing, then the 2 from
                    // LoadZHTQuestionType.
                    case (int)(QuestionGroupType.TypingCheck):
                        LoadTypingQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        // The typing types come first, then OperationDemo and QT_CUSTOM_OPERCTIVE, so
                        // QT_CUSTOM_OPERCTIVE is the last column for this group.
                        LoadZHTQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    // QGT_OFFICELEVELTWO gets 6 base + 4 = 10 entries.
                    case (int)QuestionGroupType.QGT_OFFICELEVELTWO:
                        LoadOfficeLevelTwoQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    // QGT_WPSOFFICE gets 6 base + 4 = 10 entries.
                    case (int)(QuestionGroupType.QGT_WPSOFFICE):
                        LoadWPSOfficeQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    case (int)(QuestionGroupType.ProgramDesign):
                        LoadProgramQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        // Same pairing as for the Pascal, C and C++ groups below: program types
                        // followed by OperationDemo and QT_CUSTOM_OPERCTIVE.
                        LoadZHTQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    // Stacked case labels share one body. Each of these three groups, like
                    // ProgramDesign above, gets 6 base + 4 program + 2 = 12 entries.
                    case (int)(QuestionGroupType.Pascal):
                    case (int)(QuestionGroupType.QGT_C):
                    case (int)(QuestionGroupType.QGT_CPLUS):
                        LoadProgramQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        LoadZHTQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    // QGT_VISUALBASIC6 differs from the other program groups only in its tail.
                    // QT_PROCEDURE_FORM_LAYOUT follows the program types, and OperationDemo and
                    // QT_CUSTOM_OPERCTIVE are not added.
                    case (int)(QuestionGroupType.QGT_VISUALBASIC6):
                        LoadProgramQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        // Basic adds QT_PROCEDURE_FORM_LAYOUT after the four program types.
                        LoadProgramFormQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    // 12 entries: 6 base + 6 from LoadVBNETQuestionType.
                    case (int)(QuestionGroupType.QGT_VISUALBASIC_NET):
                        LoadVBNETQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    case (int)(QuestionGroupType.VisualBasicForm):
                    case (int)(QuestionGroupType.QGT_VISUALFOXPRO6):
                        // Both groups show only the QT_PROCEDURE_APPLY bar after the base types.
                        LoadVFProgramQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    case (int)(QuestionGroupType.QGT_FRONTPAGE):
                    case (int)(QuestionGroupType.QGT_DREAMWEAVER):
                        // HTML and HTML5 both count only QT_HTML_OPERCTIVE.
                        LoadHTMLQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    // 12 entries: 6 base + 6 Windows types.
                    case (int)(QuestionGroupType.QGT_WINDOWS_OPERCTIVE):
                        LoadWindowsQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    case (int)(QuestionGroupType.QGT_WINDOWS10):
                        LoadWindows10QuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    case (int)(QuestionGroupType.QGT_NET_OPERCTIVE):
                        LoadNetQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    // QGT_PYTHON gets 6 base + 6 = 12 entries.
                    case (int)(QuestionGroupType.QGT_PYTHON):
                        LoadProgramPwQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    #region 口语J单独加载
                    // Both of these loaders add 7 entries. Since these groups had no base step,
                    // each row spans export columns B through H.
                    case (int)Question.QuestionGroupType.QGT_PRESTARTERS:
                        LoadPrestartersQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    case (int)Question.QuestionGroupType.QGT_NEWHORIZONENG:
                        LoadNewHorizonEngQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    #endregion
                    // Seven English groups share one body: 6 base + 11 English entries = 17,
                    // reaching column R.
                    case (int)(QuestionGroupType.QGT_ENGLEVELONE)://其他英语J口语，K听题类型
                    case (int)(QuestionGroupType.QGT_ENGLEVELTWO):
                    case (int)(QuestionGroupType.QGT_ENGLEVELTHREE):
                    case (int)(QuestionGroupType.QGT_ENGLEVELFOUR):
                    case (int)(QuestionGroupType.QGT_ENGLEVELFIVE):
                    case (int)(QuestionGroupType.QGT_ENGLEVELSIX):
                    case (int)(QuestionGroupType.QGT_ENGLISTH):
                        LoadEnglishQuestionType(ref stat, qgt, allCount, ref typeCountList);
                        break;
                    // Codes without a case add nothing here. Such a subject's row then holds only
                    // the base entries, or none at all for QGT_CSHARP and Vue.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 加载Prestarters统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadPrestartersQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Adds 7 entries. QT_E_LISTEN and QT_E_READCHOOSE are counted per group, so the same
            // type codes queried in LoadNewHorizonEngQuestionType give separate numbers.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            // PRestartersOperation leads this group. The themes follow, ending with QT_E_WRITING.
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.PRestartersOperation));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PRestartersOperation),
                    allCount, qc, qgt, (int)(QuestionType.PRestartersOperation));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PRestartersOperation), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_LISTEN));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_LISTEN),
            allCount, qc, qgt, (int)(QuestionType.QT_E_LISTEN));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_LISTEN), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_READCHOOSE));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCHOOSE),
            allCount, qc, qgt, (int)(QuestionType.QT_E_READCHOOSE));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCHOOSE), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.DbStoryTheme));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.DbStoryTheme),
            allCount, qc, qgt, (int)(QuestionType.DbStoryTheme));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.DbStoryTheme), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.PlayWithLanguageTheme));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PlayWithLanguageTheme),
            allCount, qc, qgt, (int)(QuestionType.PlayWithLanguageTheme));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PlayWithLanguageTheme), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.MyBooksTheme));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.MyBooksTheme),
            allCount, qc, qgt, (int)(QuestionType.MyBooksTheme));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.MyBooksTheme), qc));

            // QT_E_WRITING is the seventh entry. With no base types for this group, it lands in
            // export column H.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_WRITING));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WRITING),
            allCount, qc, qgt, (int)(QuestionType.QT_E_WRITING));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WRITING), qc));
        }

        /// <summary>
        /// 加载新概念英语（青少版）统计结果
        /// QGT_NEWHORIZONENG
        /// </summary>
        /// <param name="stat"></param>
        /// <param name="qgt"></param>
        /// <param name="allCount"></param>
        /// <param name="resultList"></param>
        private void LoadNewHorizonEngQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Seven entries in all. FamilyTheme, QT_E_CLOZE, QT_E_READCOMPREHENSION and
            // QT_E_PHRASETRANSTOENG sit between the two shared reading types at the start and
            // QT_E_WRITING at the end.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            // Shares QT_E_LISTEN, QT_E_READCHOOSE and QT_E_WRITING with the Prestarters list but adds its
            // own themes. QT_E_WRITING is last in both lists.
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_LISTEN));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_LISTEN),
            allCount, qc, qgt, (int)(QuestionType.QT_E_LISTEN));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_LISTEN), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_READCHOOSE));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCHOOSE),
            allCount, qc, qgt, (int)(QuestionType.QT_E_READCHOOSE));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCHOOSE), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.FamilyTheme));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FamilyTheme),
            allCount, qc, qgt, (int)(QuestionType.FamilyTheme));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FamilyTheme), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_CLOZE));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE),
            allCount, qc, qgt, (int)(QuestionType.QT_E_CLOZE));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_READCOMPREHENSION));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCOMPREHENSION),
            allCount, qc, qgt, (int)(QuestionType.QT_E_READCOMPREHENSION));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCOMPREHENSION), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_PHRASETRANSTOENG));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_PHRASETRANSTOENG),
            allCount, qc, qgt, (int)(QuestionType.QT_E_PHRASETRANSTOENG));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_PHRASETRANSTOENG), qc));

            // As for Prestarters, the seventh entry, QT_E_WRITING, ends up in column H, because no
            // base entries come before it.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_WRITING));
            stat.AddStatBar(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WRITING),
            allCount, qc, qgt, (int)(QuestionType.QT_E_WRITING));
            resultList.Add(stringLink(
            Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WRITING), qc));
        }

        /// <summary>
        /// 加载题组
        /// </summary>
        /// <param name="loaded">是否加载题目条数</param>
        private void LoadQuestionGroup(bool loaded)
        {
            // The reload runs in this order: show the progress UI, reset the shared lists and
            // controls, run the lock check, fetch the licensed subject list, read the user's
            // permitted subjects, then build a panel, bars, list entries and combo item for each
            // permitted subject. The progress UI opened here is closed at the end of the method.
            DataAccessLayer.SqlData dlm = new DataAccessLayer.SqlData();
            dlm.ShowProcessUI("统计中，请稍候...");
            // All three lists and both controls are emptied before reloading. New panels,
            // groupNameList and typeCountLists are then built from scratch and stay index-aligned.
            // Controls.Clear also removes the sta control the designer placed in the panel.
            groupNameList.Clear();
            typeCountLists.Clear();
            typeCountList.Clear();
            pnlStatistics.Controls.Clear();
            cboQuestionGroup.Items.Clear();
            bool flag = false;
            // This object works against InfoConnString, a different connection from the
            // QuesConnString used for every question count.
            DorleTra.ServerRockey3 sr = new DorleTra.ServerRockey3(Program._Confige.InfoConnString);
            sr.CheckTimeLine(ref flag, 5);
            // After the inversion, flag is true exactly when CheckTimeLine left it false. That
            // case shows the error box and calls Application.ExitThread.
            flag = !flag;
            if (flag)
            {
                System.Windows.Forms.MessageBox.Show("远程服务器软件锁关联失败，请检查软件锁状态。程序将终止运行",
                    "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                System.Windows.Forms.Application.ExitThread();
            }

            // rvs receives the licensed subject list as XML text. It needs a root slList whose
            // children each carry a "no" attribute, or the parsing below fails.
            string rvs = "";
            // subject stays empty for the administrator, whose access test never reads it.
            string subject = "";
            sr.GetVS(ref rvs);
            // Other users get their permitted subjects from the Purview/Subject element of the
            // login's Content XML. If that element is missing, SelectSingleNode returns null and
            // reading InnerText throws.
            if (!TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(Program._ULSInfo.Content);
                subject = xmldoc.SelectSingleNode("Purview/Subject").InnerText;
            } 
            Int32 qc;
            DevComponents.Editors.ComboItem qgi;
            Statistics stat;
            string name;
            // One QuestionManager serves every subject total in this loop, while each per-type
            // loader opens its own.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(rvs);
            // Iterates in the order of the licensed list. That order sets the panel order on
            // screen, the combo item order and the block order in the export.
            foreach (XmlNode subNode in doc.SelectSingleNode("slList").ChildNodes)
            {
                // Enum.Parse accepts a member name or a numeric string. Any other text throws
                // ArgumentException, and a missing "no" attribute fails earlier with a null
                // reference.
                Question.QuestionGroupType qgtype = (Question.QuestionGroupType)Enum.Parse(typeof(Question.QuestionGroupType), subNode.Attributes["no"].Value);
                // Access rule: the administrator sees every licensed subject. Other users see a
                // subject only if its enum name appears as a tagged token in their Subject text,
                // e.g. "<QGT_OFFICE_WORD>", found by plain substring search. Custom always passes
                // this test and is filtered per custom subject inside.
                if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) ||
                    subject.IndexOf("<" + qgtype.ToString() + ">") >= 0 || qgtype == QuestionGroupType.QGT_CUSTOM)
                {
                    #region 自定义分类处理
                    // QGT_CUSTOM expands into one panel and one combo item per custom subject,
                    // instead of a single entry for the group.
                    if (qgtype == Question.QuestionGroupType.QGT_CUSTOM)
                    {
                        List<CustomSubjectInfo> csiList = new List<CustomSubjectInfo>();
                        // The child-node count of this slList entry is passed along with the info
                        // connection. The returned csiList alone drives the loop below; an empty
                        // list adds nothing for QGT_CUSTOM.
                        Question.CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref csiList, subNode.ChildNodes.Count);
                        foreach (Question.CustomSubjectInfo item in csiList)
                        {
                            // Non-administrators need a "<index>" token for each custom subject.
                            // For example, index 7 needs "<7>", and the brackets keep "<7>" from
                            // matching inside "<17>".
                            if (!TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID))
                            {
                                if (subject.IndexOf("<" + item.CSI_Index + ">") < 0) continue;
                            }
                            // With loaded false, only the combo items are built. No counts are
                            // queried and both shared lists stay empty, so an export at that point
                            // would write an empty sheet.
                            if (loaded)
                            {
                                // The one-argument overload gives the subject total, which every
                                // bar on this panel receives as allCount.
                                qc = qm.GetSubjectQuestionCount(item.CSI_Index);
                                stat = new Statistics();
                                stat.Dock = DockStyle.Top;
                                stat.SubjectName = item.CSI_Name;
                                stat.QuestionCount = qc;
                                // Custom panels get their own handler. Both handlers forward the
                                // same (qgt, qt) pair to ClearSubjectQuestion.
                                stat.ClearSubjectQuestion += new Statistics.ClearSubjectQuestionHandler(stat_ClearCustomSubjectQuestion);
                                //加入容器
                                pnlStatistics.Controls.Add(stat);
                                // Top-docked controls are laid out from the back of the z-order
                                // forward. Bringing each new panel to the front places it below
                                // the ones added earlier, so the panels read top to bottom in load
                                // order.
                                stat.BringToFront();
                                // This assignment writes the field. LoadQuestionBar then replaces
                                // it through ref with its own new list, and LoadCustomQuestionType
                                // appends the custom types to that same list before it is stored.
                                typeCountList = new List<string>();  //当前试题类型集合
                                LoadQuestionBar(ref stat, item.CSI_Index, qc, ref typeCountList);
                                // CSI_Show becomes the screen label of the CustomProgram bar only.
                                // The export string for that bar still uses the looked-up type
                                // name.
                                LoadCustomQuestionType(ref stat, item.CSI_Show, item.CSI_Index, qc, ref typeCountList);
                                // Name and type list are added in the same step, so
                                // groupNameList[i] labels the block written from
                                // typeCountLists[i].
                                groupNameList.Add(item.CSI_Name);
                                typeCountLists.Add(typeCountList);
                            }
                            // The combo item carries the CustomSubjectInfo itself as its Tag.
                            // LoadQuestionTypeBySubject tells custom items from built-in ones by
                            // this Tag's runtime type.
                            qgi = new DevComponents.Editors.ComboItem();
                            qgi.Text = item.CSI_Name;
                            qgi.Tag = item;
                            cboQuestionGroup.Items.Add(qgi);
                        }
                    }
                    else
                    #endregion
                    {
                        // The name is looked up even when loaded is false, because the combo item
                        // below needs it either way.
                        name = QuestionTypeManager.GetQuestionGroupName(qgtype);
                        if (loaded)
                        {
                            qc = qm.GetSubjectQuestionCount((int)(qgtype));
                            stat = new Statistics();
                            stat.Dock = DockStyle.Top;
                            stat.SubjectName = name;
                            stat.QuestionCount = qc;
                            // Built-in panels use stat_ClearSubjectQuestion, and the group code
                            // passed on is the QuestionGroupType value itself.
                            stat.ClearSubjectQuestion += new Statistics.ClearSubjectQuestionHandler(stat_ClearSubjectQuestion);
                            //加入容器
                            pnlStatistics.Controls.Add(stat);
                            // Same z-order step as for custom panels, so built-in and custom
                            // panels stay in the one shared load order.
                            stat.BringToFront();

                            // Same ref hand-off as for custom subjects: the list stored below is
                            // the one LoadQuestionBar created, not this one.
                            typeCountList = new List<string>();  //当前试题类型集合
                            LoadQuestionBar(ref stat, (int)(qgtype), qc, ref typeCountList);
                            groupNameList.Add(name);
                            typeCountLists.Add(typeCountList);
                        }
                        qgi = new DevComponents.Editors.ComboItem();
                        qgi.Text = name;
                        // Built-in items carry the boxed QuestionGroupType as their Tag, which
                        // LoadQuestionTypeBySubject unboxes with a direct cast.
                        qgi.Tag = qgtype;
                        cboQuestionGroup.Items.Add(qgi);
                    }
                }
            }
            // The progress UI is closed here on the normal path, followed by Close on the same
            // SqlData object created at the start.
            dlm.CloseProcessUI();
            dlm.Close();
        }

        /// <summary>
        /// 加载试题类型
        /// </summary>
        private void LoadQuestionTypeBySubject()
        {
            // Rebuilds the view for the selected combo item only. The shared lists are reset
            // first, so a later export covers just that one subject. With nothing selected, the
            // method returns with an empty panel and empty lists.
            pnlStatistics.Controls.Clear();
            groupNameList.Clear();
            typeCountLists.Clear();
            typeCountList.Clear();

            // The cast expects every item to be a ComboItem, which holds for all items
            // LoadQuestionGroup adds.
            DevComponents.Editors.ComboItem qgi = (DevComponents.Editors.ComboItem)cboQuestionGroup.SelectedItem;
            if (qgi == null) return;
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            Statistics stat;
            int qc;
            string name;
            // GetType().Equals checks the exact runtime type. It matches the two kinds of Tag set
            // in LoadQuestionGroup: a CustomSubjectInfo object or a boxed QuestionGroupType.
            if (qgi.Tag.GetType().Equals(typeof(CustomSubjectInfo)))
            {
                // This branch repeats the loaded path of the custom-subject loop without the
                // permission test, which was already applied when the item was put in the combo
                // box.
                CustomSubjectInfo item = (CustomSubjectInfo)qgi.Tag;
                qc = qm.GetSubjectQuestionCount(item.CSI_Index);
                stat = new Statistics();
                stat.Dock = DockStyle.Top;
                stat.SubjectName = item.CSI_Name;
                stat.QuestionCount = qc;
                stat.ClearSubjectQuestion += new Statistics.ClearSubjectQuestionHandler(stat_ClearCustomSubjectQuestion);
                //加入容器
                pnlStatistics.Controls.Add(stat);
                stat.BringToFront();
                typeCountList = new List<string>();  //当前试题类型集合
                // As in LoadQuestionGroup, the base types come first and the 16 custom types are
                // appended to the same list afterwards.
                LoadQuestionBar(ref stat, item.CSI_Index, qc, ref typeCountList);
                LoadCustomQuestionType(ref stat, item.CSI_Show, item.CSI_Index, qc, ref typeCountList);
                groupNameList.Add(item.CSI_Name);
                typeCountLists.Add(typeCountList);
            }
            else
            {
                // Unboxing needs the Tag to be exactly a QuestionGroupType, the only other kind of
                // Tag added.
                Question.QuestionGroupType qType = (Question.QuestionGroupType)qgi.Tag;
                name = QuestionTypeManager.GetQuestionGroupName(qType);
                qc = qm.GetSubjectQuestionCount((int)(qType));
                stat = new Statistics();
                stat.Dock = DockStyle.Top;
                stat.SubjectName = name;
                stat.QuestionCount = qc;
                stat.ClearSubjectQuestion += new Statistics.ClearSubjectQuestionHandler(stat_ClearSubjectQuestion);
                //加入容器
                pnlStatistics.Controls.Add(stat);
                stat.BringToFront();

                typeCountList = new List<string>();  //当前试题类型集合
                // Same routing as the full load, so a single subject shows the same bars in the
                // same order as in the full view.
                LoadQuestionBar(ref stat, (int)(qType), qc, ref typeCountList);
                // One pair is added here, so the export writes exactly one block and the progress
                // bar counts to 1.
                groupNameList.Add(name);
                typeCountLists.Add(typeCountList);
            }
        }

        /// <summary>
        /// 加载英语题类统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadEnglishQuestionType(ref Statistics stat, int qgt, int allCount, ref List<string> resultList)
        {
            // Eleven entries for the seven English groups, added after the six base types.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            // The English list ends with QT_E_READCOMPREHENSION and Application.
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.FillBlanks));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillBlanks),
                    allCount, qc, qgt, (int)(QuestionType.FillBlanks));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillBlanks), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_XCTK));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_XCTK),
                    allCount, qc, qgt, (int)(QuestionType.QT_E_XCTK));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_XCTK), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_WORDS));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WORDS),
                    allCount, qc, qgt, (int)(QuestionType.QT_E_WORDS));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WORDS), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.FillAllBlanks));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillAllBlanks),
                    allCount, qc, qgt, (int)(QuestionType.FillAllBlanks));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillAllBlanks), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.FillInTheBlank));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillInTheBlank),
                    allCount, qc, qgt, (int)(QuestionType.FillInTheBlank));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillInTheBlank), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.WordChoice));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.WordChoice),
                    allCount, qc, qgt, (int)(QuestionType.WordChoice));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.WordChoice), qc));

            // OperationDemo also appears in LoadZHTQuestionType. Here it is the seventh English
            // entry, counted under the English group code.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.OperationDemo));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.OperationDemo),
                    allCount, qc, qgt, (int)(QuestionType.OperationDemo));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.OperationDemo), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.ComponentParagraph));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ComponentParagraph),
                    allCount, qc, qgt, (int)(QuestionType.ComponentParagraph));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ComponentParagraph), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_CLOZE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE),
                    allCount, qc, qgt, (int)(QuestionType.QT_E_CLOZE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_READCOMPREHENSION));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCOMPREHENSION),
                    allCount, qc, qgt, (int)(QuestionType.QT_E_READCOMPREHENSION));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCOMPREHENSION), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.Application));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.Application),
                    allCount, qc, qgt, (int)(QuestionType.Application));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.Application), qc));
        }
        /// <summary>
        /// 加载显示的试题类型统计结果
        /// </summary>
        /// <param name="stat">容器控件</param>
        /// <param name="qgt">题组类型</param>
        /// <param name="allCount">总题数</param>
        private void LoadCustomQuestionType(ref Statistics stat, string TypeName, int qgt, int allCount, ref List<string> resultList)
        {
            // Adds a fixed list of 16 types to a custom subject's panel after whatever
            // LoadQuestionBar added. When the base types are included, a custom row has 22
            // entries, columns B through W.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            System.Int32 qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.FillBlanks));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillBlanks),
                    allCount, qc, qgt, (int)(QuestionType.FillBlanks));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillBlanks), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_XCTK));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_XCTK),
                    allCount, qc, qgt, (int)(QuestionType.QT_E_XCTK));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_XCTK), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.FillInTheBlank));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillInTheBlank),
                    allCount, qc, qgt, (int)(QuestionType.FillInTheBlank));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillInTheBlank), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_WORDS));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WORDS),
                    allCount, qc, qgt, (int)(QuestionType.QT_E_WORDS));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WORDS), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.FillAllBlanks));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillAllBlanks),
                    allCount, qc, qgt, (int)(QuestionType.FillAllBlanks));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillAllBlanks), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.WordChoice));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.WordChoice),
                    allCount, qc, qgt, (int)(QuestionType.WordChoice));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.WordChoice), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_E_CLOZE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE),
                    allCount, qc, qgt, (int)(QuestionType.QT_E_CLOZE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.OperationDemo));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.OperationDemo),
                    allCount, qc, qgt, (int)(QuestionType.OperationDemo));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.OperationDemo), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.Application));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.Application),
                    allCount, qc, qgt, (int)(QuestionType.Application));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.Application), qc));

            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.AnalysisOperation));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.AnalysisOperation),
                    allCount, qc, qgt, (int)(QuestionType.AnalysisOperation));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.AnalysisOperation), qc));

            // QT_C_VIDEO, PretreatmentOperation, CreatedOperation and DesignOperation, like
            // AnalysisOperation above, are queried by no other loader in this class.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_C_VIDEO));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_VIDEO),
                    allCount, qc, qgt, (int)(QuestionType.QT_C_VIDEO));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_VIDEO), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.PretreatmentOperation));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PretreatmentOperation),
                    allCount, qc, qgt, (int)(QuestionType.PretreatmentOperation));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PretreatmentOperation), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.CreatedOperation));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CreatedOperation),
                    allCount, qc, qgt, (int)(QuestionType.CreatedOperation));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CreatedOperation), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.DesignOperation));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.DesignOperation),
                    allCount, qc, qgt, (int)(QuestionType.DesignOperation));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.DesignOperation), qc));
            // QT_CUSTOM_OPERCTIVE is the fifteenth custom entry, and CustomProgram after it is the
            // last.
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            stat.AddStatBar(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE),
                    allCount, qc, qgt, (int)(QuestionType.QT_CUSTOM_OPERCTIVE));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE), qc));
            qc = qm.GetSubjectQuestionCount(qgt, (int)(QuestionType.CustomProgram));
            // TypeName, the caller's CSI_Show, labels this bar on screen. The export string below
            // uses GetQuestionTypeName(CustomProgram), so the two headings can differ.
            stat.AddStatBar(
                    TypeName, allCount, qc, qgt, (int)(QuestionType.CustomProgram));
            resultList.Add(stringLink(
                    Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CustomProgram), qc));
        }
         
        /// <summary>
        /// 清除题目选框改变
        /// </summary>
        /// <param name="qt">题目类型</param>
        private void stat_ClearSubjectQuestion(int qgt, int qt)
        {
            // Forwards the group and type received from the panel's ClearSubjectQuestion event.
            // Nothing here reloads the panels, so the shown counts change only on the next load.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            qm.ClearSubjectQuestion(qgt, qt);
        }
        /// <summary>
        /// Same body as stat_ClearSubjectQuestion. It is registered only on custom-subject panels.
        /// </summary>
        private void stat_ClearCustomSubjectQuestion(int qgt, int qt)
        {
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
            qm.ClearSubjectQuestion(qgt, qt);
        }
        private void cboQuestionGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a subject replaces the whole view with that subject's panel alone, and also
            // narrows what the export will contain.
            LoadQuestionTypeBySubject();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Rebuilds the panels for all permitted subjects and refills the combo list, so the
            // export again covers every subject.
            LoadQuestionGroup(true);
        }

        /// <summary>
        /// 导出统计结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The button stays inactive while the export runs and is re-enabled at the end,
            // including when the dialog is cancelled.
            buttonX2.Enabled = false;
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            sfd.Title = "请输入保存的Excel文件名";
            // The default name is a fixed prefix plus a 12-digit year, month, day, hour and minute
            // stamp from the local clock.
            sfd.FileName = "试题统计结果导出" + System.DateTime.Now.ToString("yyyyMMddHHmm");
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                #region Exporting
                string excelFileName = sfd.FileName;
                // Splits the chosen full path at its last backslash into folder and bare name.
                // utils.File.Combine joins them again below using the Normal document format.
                string folderName = excelFileName.Substring(0, excelFileName.LastIndexOf("\\"));
                string fileName = excelFileName.Substring(excelFileName.LastIndexOf("\\") + 1);

                //实例化下面所有对象请在 using语句内进行 这样在语句块结束时就会自动调用对象的Dispose方法
                //否则在这里需要手动调用Dispose()方法释放相关对象资源

                //excel应用程序，站位负责excel
                NetOffice.ExcelApi.Application exApp = new NetOffice.ExcelApi.Application();
                //通用工具类实例，excel应用级别共用的工具类
                CommonUtils utils = new CommonUtils(exApp);

                //excel中的文档，站位负责excel中的一个文档
                Workbook workbook = exApp.Workbooks.Add();

                //excel中的工作薄，站位负责excel中的一个文档中的一个工作薄
                Worksheet sheet = (Worksheet)workbook.Worksheets[1];
                // Worksheets is 1-based in the Excel object model, so index 1 is the workbook's
                // first sheet.
                sheet.Name = "试题统计结果";

                // Each subject occupies three rows: type names in startRow, counts in startRow +
                // 1, and one blank row before the next block.
                int startRow = 1;

                pbExport.Visible = true;
                pbExport.Value = 0;
                // One progress step per subject. This matches the loop over typeCountLists,
                // because both lists always gain entries in pairs.
                pbExport.Maximum = groupNameList.Count;
                pbExport.Minimum = 0;
                int index = 0;
                foreach (List<string> subTypeList in typeCountLists)
                {
                    // rowIndex counts columns here. Entries start in column 2 (B) because column A
                    // holds the subject name.
                    int rowIndex = 2;
                    // groupNameList[index] is read by position, which relies on groupNameList and
                    // typeCountLists having been filled together.
                    sheet.Cells[startRow, 1].Value = groupNameList[index];
                    foreach (string item in subTypeList)
                    {
                        string[] list = item.Split(typeSeparator);
                        // Only well-formed "name|count" strings are written. Any other string
                        // still advances the column, leaving that column blank in this block.
                        if (list.Length == 2)
                        {
                            // Example: if the first subject's first entry is "Excel操作题|12", the
                            // name goes to B1 and 12 to B2; the second entry fills C1 and C2.
                            sheet.Cells[startRow, rowIndex].Value = list[0];
                            sheet.Cells[startRow, rowIndex].HorizontalAlignment = NetOffice.ExcelApi.Enums.XlVAlign.xlVAlignCenter;
                            sheet.Cells[startRow + 1, rowIndex].Value = list[1];
                            sheet.Cells[startRow + 1, rowIndex].HorizontalAlignment = NetOffice.ExcelApi.Enums.XlVAlign.xlVAlignCenter;
                        }
                        rowIndex++;
                    }

                    // Three rows per block: a second subject starts at row 4, a third at row 7.
                    startRow += 3;
                    index++;

                    pbExport.Value++;
                    // Shows progress as done/total, for example "3/10" after the third of ten
                    // subjects.
                    pbExport.Text = pbExport.Value + "/" + pbExport.Maximum;
                }

                //自动列宽
                SetColumnFit(sheet);
                //将excel文档保存到选择的路径
                String targetFilePath = utils.File.Combine(folderName, fileName, DocumentFormat.Normal);

                // Saves to the path combined by CommonUtils, and that same path is shown in the
                // completion message.
                workbook.SaveAs(targetFilePath);

                //退出excel应用程序
                exApp.Quit();

                //释放资源
                exApp.Dispose();
                // excelFileName is reused for the message text. The path shown is targetFilePath
                // as combined, which can differ from the FileName the dialog returned.
                excelFileName = string.Format("统计结果导出完成！\r\n文件保存位置：[{0}]", targetFilePath);
                System.Windows.Forms.MessageBox.Show(excelFileName);
                // The progress bar hides only after the user closes the message box, since
                // MessageBox.Show blocks until then.
                pbExport.Visible = false;
                #endregion
            }
            // Runs on both paths, after a finished export or after a cancelled dialog.
            buttonX2.Enabled = true;
        }

        /// <summary>
        /// Auto-fits columns A through T: c starts at 'A' and is incremented 20 times. Each column
        /// is reached through its row-1 cell, and EntireColumn widens it for every row. Columns
        /// beyond T keep their default width.
        /// </summary>
        private static void SetColumnFit(Worksheet sheet)
        {
            char c = 'A';
            for (int i = 0; i < 20; i++)
            {
                // Start and end are the same cell, so the range is one cell, for example "C1" when
                // c is 'C'.
                NetOffice.ExcelApi.Range ccr = sheet.get_Range(
                    string.Format("{0}1", c.ToString()),
                    string.Format("{0}1", c.ToString())
                    );
                if (ccr != null) ccr.EntireColumn.AutoFit();
                // c++ moves to the next letter. The loop stops after 'T', so only single-letter
                // column names are ever built.
                c++;
            }
        }
    }
}
