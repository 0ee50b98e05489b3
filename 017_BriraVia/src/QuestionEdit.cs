/*
 * Edits one question of a question bank inside a side-navigation control. The host sets the type,
 * group, edit state, connection string and question ID. It then calls Initialize to reveal the
 * pages that type needs, LoadQuetion to fill them from the bank when editing, and Save to gather
 * the page values into m_QI and create or update the question through QuestionManager. Initialize,
 * LoadQuetion, Save and ClearObject each switch on _SelectedQuestionType and hand off to a
 * per-family helper. Most families share the file page otfSource: its new-file list and deleted-ID
 * list travel with the answer text to the bank, and its file updates re-feed the answer editors.
 * Event handlers export answer files, open grading windows and write an Excel list of checkpoints.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.Drawing;
using Question;
using System.IO;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace BriraVia
{
    public partial class QuestionEdit : UserControl
    {
        /// <summary>
        /// Backing field for the question type. It is the key of every dispatch switch in this
        /// control (Initialize, LoadQuetion, Save, ClearObject and the file-update handler), so it
        /// has to be set before Initialize is called.
        /// </summary>
        Question.QuestionType _SelectedQuestionType;

        public Question.QuestionType SelectedQuestionType
        {
            get { return _SelectedQuestionType; }
            set { _SelectedQuestionType = value; }
        }

        /// <summary>
        /// Backing field for the question group. It is passed to the child editors, chooses the
        /// first file-filter table in InitializeOfficeUI, and decides whether a
        /// QT_PROCEDURE_FORM_LAYOUT question is loaded and saved at all (only QGT_VISUALBASIC6 is).
        /// </summary>
        Question.QuestionGroupType _SelectedQuestionGroupType;

        public Question.QuestionGroupType SelectedQuestionGroupType
        {
            get { return _SelectedQuestionGroupType; }
            set { _SelectedQuestionGroupType = value; }
        }

        /// <summary>
        /// Copied unchanged into m_QI.CustomGroup by SaveBaseAttribute; it stays 0 unless the host
        /// sets it.
        /// </summary>
        private short _CustomQuestionGroup = 0;

        public short CustomQuestionGroup
        {
            get { return _CustomQuestionGroup; }
            set { _CustomQuestionGroup = value; }
        }
        
        /// <summary>
        /// In the save helpers, BKYQCES_ADD makes the question get a fresh Guid and go through a
        /// Create call. Any other state reuses _EditQuestionID and goes through an Update call.
        /// SaveSuccessIsExit also reads this: BKYQCES_EDIT returns true, and other states clear the
        /// form for the next question.
        /// </summary>
        private BriraViaEditState _EditState;

        public BriraViaEditState EditState
        {
            get { return _EditState; }
            set { _EditState = value; }
        }

        /// <summary>
        /// Every QuestionManager this control creates, for loading, saving and the Excel export, is
        /// built from this string, so it must be set before any of those run.
        /// </summary>
        private string _ExamDataConnectionString;

        public string ExamDataConnectionString
        {
            get { return _ExamDataConnectionString; }
            set { _ExamDataConnectionString = value; }
        }

        /// <summary>
        /// Write-only; the value goes straight into the creator label. SaveBaseAttribute reads that
        /// label back into m_QI.Creater, and LoadBaseAttribute overwrites it with the stored
        /// creator, so a value set here before loading an existing question is replaced.
        /// </summary>
        public string Creater
        {
            set { this.lblCUser.Text = value; }
        }

        /// <summary>
        /// Question number used only by the Excel export: it goes into both file names, the first
        /// cell of the first data row and the name of the materials folder. It stays "0" when the
        /// host never sets it.
        /// </summary>
        string qNumber = "0";
        /// <summary>
        /// Write-only setter; nothing else in this control changes qNumber.
        /// </summary>
        public string QuestionNumber
        {
            set { this.qNumber = value; }
        }

        /// <summary>
        /// ID of the question being edited. Every Load* method queries the bank with it, and the
        /// update paths store it as m_QI.QuestionID. It stays Guid.Empty until the host sets it,
        /// and a lookup that finds nothing is detected by the returned QuestionID still being
        /// empty.
        /// </summary>
        Guid _EditQuestionID = Guid.Empty;

        /// <summary>
        /// Write-only; there is no getter, so the host has to keep its own copy of the ID.
        /// </summary>
        public Guid QuestionID
        {
            set { _EditQuestionID = value; }
        }

        /// <summary>
        /// Class the question belongs to. It is written into m_QI.ClassID on every save and is
        /// otherwise unused here.
        /// </summary>
        Guid _ClassID;

        public Guid ClassID
        {
            set { _ClassID = value; }
        }

        /// <summary>
        /// Record assembled for the bank. SaveBaseAttribute fills its common fields, each save
        /// helper then sets Answer and QuestionID, and the record is passed to QuestionManager. The
        /// same field is reused from one save to the next.
        /// </summary>
        QuestionInfo m_QI;

        /// <summary>
        /// Cleared at the start of Save and set only after the type switch finishes. An exception
        /// thrown by a save helper leaves it false, so SaveSuccessIsExit then returns false without
        /// clearing anything.
        /// </summary>
        private bool m_saveSuccess = false;

        /// <summary>
        /// Raised from qm_FindDNAQuestion while a save is in progress. The host's handler receives
        /// the bank's match table and decides through goON whether the bank continues.
        /// </summary>
        public event ControlFindDNAQuestionEventHandle FindDNAQuestionEvent;

        #region 定义左侧向预览区域发送信息的控件
        /// <summary>
        /// Lazily created: the getter replaces a null with an empty dictionary, so readers never
        /// receive null, even after the setter has been given null.
        /// </summary>
        private Dictionary<int, QuestionMark> _QuestionList;

        /// <summary>
        /// 显示的题目列表
        /// </summary>
        public Dictionary<int, QuestionMark> ShowQuestionList
        {
            get
            {
                // The first read after construction, or after null was assigned, creates the empty
                // dictionary here.
                if (_QuestionList == null)
                {
                    _QuestionList = new Dictionary<int, QuestionMark>();
                }
                return _QuestionList;
            }
            set
            {
                _QuestionList = value;
            }
        }
        /// <summary>
        /// Starts at 1, which the summary treats as a first-level menu position; the control only
        /// stores it.
        /// </summary>
        private int _QuestionLocation = 1;

        /// <summary>
        /// 显示的题目位置，小题的话需要生成子级菜单，否则都是第一级菜单
        /// </summary>
        public int QuestionLocation
        {
            get
            {
                return _QuestionLocation;
            }
            set
            {
                _QuestionLocation = value;
            }
        }
        #endregion

        /// <summary>
        /// 题干内容RTF
        /// </summary>
        public string TopicRtf
        {
            // Reads the editor's current RTF, including unsaved edits, not the value stored in the
            // bank.
            get { return this.topicContentText.TextRTF; }
        }
        /// <summary>
        /// 题干内容文本
        /// </summary>
        public string TopicText
        {
            // Plain-text form of the same editor content. Typing questions save this as both
            // content text and answer.
            get { return this.topicContentText.Text; }
        }

        public QuestionEdit()
        {
            // Only the designer layout is built here. No page other than the topic and attributes
            // pages is shown until Initialize runs for the chosen type.
            InitializeComponent();
        }
        #region 初始化界面
        /// <summary>
        /// 初始化客观题界面
        /// </summary>
        private void InitializeObjectiveUI()
        {
            // The "show if hidden" pattern recurs in every Initialize helper. Pages are only ever
            // revealed in this file, so when Initialize runs again after an add-mode save, pages
            // from the earlier run stay visible.
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            // Type and group are pushed into the file page before its list and functions are
            // initialized; every helper below keeps that order.
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
            if (!sideObjective.Visible)
                sideObjective.Visible = true;
            // The answer editor receives group, type and edit state before Initialize, so it is
            // prepared for either a blank add or a later SetChangeQuestionAnswer call from the
            // loaders.
            arQuestionAnswer.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            arQuestionAnswer.SelectedQuestionType = _SelectedQuestionType;
            arQuestionAnswer.EditState = _EditState;
            arQuestionAnswer.Initialize();
        }
        /// <summary>
        /// 初始化非客观题界面
        /// </summary>
        private void InitializeFillUI()
        {
            // Both branches perform the same file-page setup, so QT_C_SAQFILL and QT_FILL end up
            // with identical file pages.
            if (_SelectedQuestionType == QuestionType.QT_C_SAQFILL)
            {
                if (!sideFileSource.Visible)
                    sideFileSource.Visible = true;
                otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
                otfSource.SelectedQuestionType = _SelectedQuestionType;
                otfSource.InitializeFileList();
                otfSource.InitializeFunction();
            }
            else
            {
                if (!sideFileSource.Visible)
                    sideFileSource.Visible = true;
                otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
                otfSource.SelectedQuestionType = _SelectedQuestionType;
                otfSource.InitializeFileList();
                otfSource.InitializeFunction();
            }
            // The fill-answer page is where fanContent collects the blank answers that Save writes
            // with GetAnswerXML.
            if (!sideFullAttribute.Visible)
                sideFullAttribute.Visible = true;

            // Turning on fill tags lets the topic editor mark blanks; CheckFillQuestion compares
            // the editor's FillCount with the number of answers in fanContent.
            topicContentText.SelectQuestionType = _SelectedQuestionType;
            topicContentText.UseInsertFillTag = true;
            fanContent.Initialize();
        }
        /// <summary>
        /// 初始化打字题界面
        /// </summary>
        private void InitializeTyping()
        {
            // Typing questions use no extra page. The toolbox and warning are hidden, and at save
            // time the topic's plain text itself becomes the answer.
            topicContentText.ToolboxVisible = false;
            topicContentText.slWarningVisible = false;
        }
        /// <summary>
        /// 初始化复合题目UI界面
        /// </summary>
        private void InitializeOfficeUI()
        {
            // Office-style questions need the file page and the checkpoint page. Unlike most
            // helpers, this one never calls otfSource.InitializeFunction.
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sideOffice.Visible)
                sideOffice.Visible = true;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.InitializeFileList();
            ofAnswer.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            ofAnswer.SelectedQuestionType = _SelectedQuestionType;
            // Only the listed Office and WPS operation types get the Office button.
            // QT_NETWORK_OPERATION and QT_OUTLOOK also come through this method but leave
            // ShowOfficeBtn as it was, because nothing here sets it to false.
            if (_SelectedQuestionType.Equals(QuestionType.QT_OFFICE_OPERCTIVE) || _SelectedQuestionType.Equals(QuestionType.QT_WORD_OPERCTIVE) || _SelectedQuestionType.Equals(QuestionType.QT_PPT_OPERCTIVE) || _SelectedQuestionType.Equals(QuestionType.QT_EXCEL_OPERCTIVE) || _SelectedQuestionType.Equals(QuestionType.QT_ACCESS_OPERCTIVE) || _SelectedQuestionType.Equals(QuestionType.QT_WPSWORD) || _SelectedQuestionType.Equals(QuestionType.QT_WPSPPT) || _SelectedQuestionType.Equals(QuestionType.QT_WPSEXCEL))
            {
                ofAnswer.ShowOfficeBtn = true;
            }
            // Each filter is an OpenFileDialog string of "description|patterns" pairs, with the
            // main document kind first. The second switch below runs unconditionally, so its value
            // is the one that remains.
            switch (_SelectedQuestionGroupType)
            {
                case Question.QuestionGroupType.QGT_OFFICE_POWERPOINT: otfSource.MainFileFilter = "PowerPoint文档(*.ppt;*.pptx)|*.ppt;*.pptx|Excel文档(*.xls;*.xlsx)|*.xls;*.xlsx|Word文档(*.doc;*.docx)|*.doc;*.docx|Access数据库|*.mdb;*.accdb"; break;
                case Question.QuestionGroupType.QGT_OFFICE_EXCEL: otfSource.MainFileFilter = "Excel文档(*.xls;*.xlsx)|*.xls;*.xlsx|Word文档(*.doc;*.docx)|*.doc;*.docx|PowerPoint文档(*.ppt;*.pptx)|*.ppt;*.pptx|Access数据库|*.mdb;*.accdb"; break;
                case Question.QuestionGroupType.QGT_OFFICE_ACCESS: otfSource.MainFileFilter = "Access数据库|*.mdb;*.accdb|Word文档(*.doc;*.docx)|*.doc;*.docx|Excel文档(*.xls;*.xlsx)|*.xls;*.xlsx|PowerPoint文档(*.ppt;*.pptx)|*.ppt;*.pptx"; break;
                case Question.QuestionGroupType.QGT_OFFICE_WORD: otfSource.MainFileFilter = "Word文档(*.doc;*.docx)|*.doc;*.docx|Excel文档(*.xls;*.xlsx)|*.xls;*.xlsx|PowerPoint文档(*.ppt;*.pptx)|*.ppt;*.pptx|Access数据库|*.mdb;*.accdb"; break;
                // Groups outside the four Office groups fall back to a filter that accepts any
                // file.
                default: otfSource.MainFileFilter = "所有文件|*.*"; break;
            }
            // Overrides the group-based filter by type. Its default also writes the all-files
            // filter, so types missing from this switch end with all files. For example,
            // QT_OFFICE_OPERCTIVE in group QGT_OFFICE_EXCEL gets the Excel-first filter from the
            // first switch and then "所有文件|*.*" here.
            switch (_SelectedQuestionType)
            {
                case Question.QuestionType.QT_WPSWORD: otfSource.MainFileFilter = "WPS 文字(*.wps;*.doc;*.docx)|*.wps;*.doc;*.docx|WPS 表格(*.et;*.xls;*.xlsx)|*.et;*.xls;*.xlsx|WPS 演示(*.dps;*.ppt;*.pptx)|*.dps;*.ppt;*.pptx"; break;
                case Question.QuestionType.QT_WPSEXCEL: otfSource.MainFileFilter = "WPS 演示(*.dps;*.ppt;*.pptx)|*.dps;*.ppt;*.pptx|WPS 文字(*.doc;*.docx)|*.doc;*.docx|WPS 表格(*.et;*.xls;*.xlsx)|*.et;*.xls;*.xlsx"; break;
                case Question.QuestionType.QT_WPSPPT: otfSource.MainFileFilter = "WPS 表格(*.et;*.xls;*.xlsx)|*.et;*.xls;*.xlsx|WPS 文字(*.wps;*.doc;*.docx)|*.wps;*.doc;*.docx|WPS 演示(*.dps;*.ppt;*.pptx)|*.dps;*.ppt;*.pptx"; break;
                case Question.QuestionType.QT_WORD_OPERCTIVE: otfSource.MainFileFilter = "Word文档(*.doc;*.docx)|*.doc;*.docx|Excel文档(*.xls;*.xlsx)|*.xls;*.xlsx|PowerPoint文档(*.ppt;*.pptx)|*.ppt;*.pptx|Access数据库|*.mdb;*.accdb"; break;
                case Question.QuestionType.QT_PPT_OPERCTIVE: otfSource.MainFileFilter = "PowerPoint文档(*.ppt;*.pptx)|*.ppt;*.pptx|Excel文档(*.xls;*.xlsx)|*.xls;*.xlsx|Word文档(*.doc;*.docx)|*.doc;*.docx|Access数据库|*.mdb;*.accdb"; break;
                case Question.QuestionType.QT_EXCEL_OPERCTIVE: otfSource.MainFileFilter = "Excel文档(*.xls;*.xlsx)|*.xls;*.xlsx|Word文档(*.doc;*.docx)|*.doc;*.docx|PowerPoint文档(*.ppt;*.pptx)|*.ppt;*.pptx|Access数据库|*.mdb;*.accdb"; break;
                case Question.QuestionType.QT_ACCESS_OPERCTIVE: otfSource.MainFileFilter = "Access数据库|*.mdb;*.accdb|Word文档(*.doc;*.docx)|*.doc;*.docx|Excel文档(*.xls;*.xlsx)|*.xls;*.xlsx|PowerPoint文档(*.ppt;*.pptx)|*.ppt;*.pptx"; break;
                default: otfSource.MainFileFilter = "所有文件|*.*"; break;
            }
        }
        /// <summary>
        /// 初始化MSSQL界面
        /// </summary>
        private void InitializeMSSQLUI()
        {
            // The MSSQL page is shown together with the file page because the structure it loads
            // comes from the result file (see LoadMSSQLSetting and the file-update handler).
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sideMSSQL.Visible)
                sideMSSQL.Visible = true;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
            // Initialize runs on a fresh add as well as before a load. LoadMSSQLSetting later sets
            // the paths and grid code on top of this.
            MSSQLStruct.Initialize();
        }
        /// <summary>
        /// 初始化HTML界面
        /// </summary>
        private void InitialzieHtmlUI()
        {
            // The HTML page reads its structure from the first result file, so the file page is
            // revealed first.
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;

            if (!sideHTML.Visible)
                sideHTML.Visible = true;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
            // Clears whatever an earlier question left in the HTML editor before a load or a new
            // question.
            htmlLanguage.ClearInfo();
        }
        /// <summary>
        /// 初始化窗体题UI界面
        /// </summary>
        private void InitializeWindowsControlUI()
        {
            // Windows questions keep no files: the Windows path in Save calls the file-less
            // SaveQuestion overload, and LoadWinQuestion loads no file list.
            if (!sideWindowsControl.Visible)
                sideWindowsControl.Visible = true;

            WinControl.SelectedQuestionType = _SelectedQuestionType;
            // Empties the item list; LoadWinQuestion refills it from the stored answer XML.
            WinControl.ClearItem();
        }
        /// <summary>
        /// 初始化程序填空题界面
        /// </summary>
        private void InitializeProgramUI()
        {
            // Shared by QT_PROCEDURE, QT_PROGRAM and QT_VBNET_PROCEDURE; all three save through
            // pgmAtt.GetGridXML.
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sideProgram.Visible)
                sideProgram.Visible = true;
            // pgmAtt receives the group before InitializeAttribute, and the topic editor receives
            // the same group.
            pgmAtt.SelectQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            topicContentText.SelectQuestionGroupType = _SelectedQuestionGroupType;
            pgmAtt.InitializeAttribute();

            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
        }

        /// <summary>
        /// 初始化C/C++界面
        /// </summary>
        private void InitializeProgramCPPUI()
        {
            // C/C++ program-design questions use proCPPAttribute, whose grid XML becomes the
            // answer in Save.
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sideProCPP.Visible)
                sideProCPP.Visible = true;
            // Same order as InitializeProgramUI: group first, then attribute initialization, then
            // the file page.
            proCPPAttribute.SelectQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            topicContentText.SelectQuestionGroupType = _SelectedQuestionGroupType;
            proCPPAttribute.InitializeAttribute();

            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
        }

        /// <summary>
        /// Setup for QT_PROGRAMING. pAttPw also raises the export and grading events handled at the
        /// end of this file.
        /// </summary>
        private void InitializePwProgramUI()
        {
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sidePython.Visible)
                sidePython.Visible = true;
            // The group reaches pAttPw and the topic editor before pAttPw.InitializeAttribute
            // runs.
            pAttPw.SelectQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            topicContentText.SelectQuestionGroupType = _SelectedQuestionGroupType;
            pAttPw.InitializeAttribute();

            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
        }

        /// <summary>
        /// Setup for QT_PYWPTA; it mirrors InitializePwProgramUI, with pAttPywPTA and its own side
        /// item.
        /// </summary>
        private void InitializePwPTAProgramUI()
        {
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sidePythonPTA.Visible)
                sidePythonPTA.Visible = true;
            // pAttPywPTA gets the group before InitializeAttribute, and the topic editor is told
            // the same group.
            pAttPywPTA.SelectQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            topicContentText.SelectQuestionGroupType = _SelectedQuestionGroupType;
            pAttPywPTA.InitializeAttribute();

            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
        }

        /// <summary>
        /// 初始化程序复杂填空題界面
        /// </summary>
        private void InitializeProgramFullUI(bool hidemark)
        {
            // Shared page for program fill, error and application types; Initialize sets the
            // item's caption after this returns. Every caller in this file passes hidemark = true.
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sideProgramFull.Visible)
                sideProgramFull.Visible = true;
            // The attribute tree is reset first; HideMarkSet is applied after the reset.
            pfaAttribute.InitializeAttribute();
            //是否隐藏标记
            pfaAttribute.HideMarkSet = hidemark;
            // Fill tags are enabled so blanks or error marks can be placed in the topic, as in
            // InitializeFillUI.
            topicContentText.SelectQuestionType = _SelectedQuestionType;
            topicContentText.SelectQuestionGroupType = _SelectedQuestionGroupType;
            topicContentText.UseInsertFillTag = true;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
        }


        /// <summary>
        /// 初始化程序改错题界面
        /// </summary>
        private void InitializeProErrorUI()
        {
            // Used only for QT_CPPPROGRAM_ERROR; the answer editor is pfaErrorAttribute on its own
            // side page.
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sideProError.Visible)
                sideProError.Visible = true;
            // Resets the error-attribute tree before the topic editor and file page are set up.
            pfaErrorAttribute.InitializeAttribute();
            topicContentText.SelectQuestionType = _SelectedQuestionType;
            topicContentText.SelectQuestionGroupType = _SelectedQuestionGroupType;
            topicContentText.UseInsertFillTag = true;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
        }
        /// <summary>
        /// 初始化VB窗体设计题的设置界面
        /// </summary>
        private void InitializeVBFormSettingUI()
        {
            // VB6 form-layout setup. The structure is filled later from the first result file,
            // either in LoadVBFormSetting or when a file is updated.
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sideVBForm.Visible)
                sideVBForm.Visible = true;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
            // Starts from an empty VB structure; LoadVBFormSetting fills it when a project file
            // exists.
            vbfsSetting.InitVBStruct();

        }
        /// <summary>
        /// 初始化VB.NET窗体应用题的设置界面
        /// </summary>
        private void InitializeVBNETFormUI()
        {
            // VB.NET form setup, parallel to the VB6 one but on vbnfSetting and its SolutionPath.
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sideVBNetForm.Visible)
                sideVBNetForm.Visible = true;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
            // Empty structure until a solution file is loaded or uploaded.
            vbnfSetting.InitVBStruct();

        }
        /// <summary>
        /// 初始化VF题目的设置界面
        /// </summary>
        private void InitializeVFProgramUI()
        {
            // VF setup. vfpSetting later needs both the result file and the exam file (see
            // LoadVFFormSetting).
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sideVFProgram.Visible)
                sideVFProgram.Visible = true;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
            // Resets vfpSetting before any paths are assigned.
            vfpSetting.Initialize();
        }
        /// <summary>
        /// 自定义类型题目
        /// </summary>
        private void InitializeCustomOperUI()
        {
            // Custom and writing questions reuse the objective answer page and rename it. The
            // answer is kept as RTF (AttachQuestionGetRTFAnswer in Save, InitializeAttachUIAnswer
            // on load).
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            if (!sideObjective.Visible)
                sideObjective.Visible = true;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
            arQuestionAnswer.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            arQuestionAnswer.SelectedQuestionType = _SelectedQuestionType;
            arQuestionAnswer.EditState = _EditState;
            arQuestionAnswer.Initialize();
            //仍旧显示参考答案及评分标准
            sideObjective.Text = "参考答案及评分标准";
            sideObjective.Tooltip = "参考答案及评分标准";
        }
        /// <summary>
        /// 初始化综合题目界面
        /// </summary>
        private void InitializeNewPreUI()
        {
            // Only the Word, Excel and PowerPoint variants show the file page here. Save still
            // takes otfSource's file lists for all nine types routed to SaveNewPre.
            if (_SelectedQuestionType == QuestionType.BKYQT_WORD || _SelectedQuestionType == QuestionType.BKYQT_EXCEL || _SelectedQuestionType == QuestionType.BKYQT_POWERPOINT)
            {
                if (!sideFileSource.Visible)
                    sideFileSource.Visible = true;
                otfSource.SelectedQuestionType = _SelectedQuestionType;
                otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
                otfSource.InitializeFileList();
                otfSource.InitializeFunction();
            }
            if (!sideObjective.Visible)
                sideObjective.Visible = true;
            // The answer page is prepared for every type routed here, whether or not files are
            // used.
            arQuestionAnswer.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            arQuestionAnswer.SelectedQuestionType = _SelectedQuestionType;
            arQuestionAnswer.EditState = _EditState;
            arQuestionAnswer.Initialize();
        }
        /// <summary>
        /// 初始化配对题和选择填空题UI界面
        /// </summary>
        private void InitializeEngUI()
        {
            // Only select-fill and listening questions (their recording) get the file list. The
            // other types routed here have none.
            if (CarriesFiles)
            {
                if (!sideFileSource.Visible)
                    sideFileSource.Visible = true;
                otfSource.SelectedQuestionType = _SelectedQuestionType;
                otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
                otfSource.InitializeFileList();
                otfSource.InitializeFunction();
            }
            // Every type routed here, with or without files, gets the answer page.
            if (!sideObjective.Visible)
                sideObjective.Visible = true;
            arQuestionAnswer.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            arQuestionAnswer.SelectedQuestionType = _SelectedQuestionType;
            arQuestionAnswer.EditState = _EditState;
            arQuestionAnswer.Initialize();
        }
        /// <summary>
        /// 初始化视频类题目界面
        /// </summary>
        private void InitializeVideoUI()
        {
            // Video questions always carry files, so the file page is set up without a condition.
            if (!sideFileSource.Visible)
                sideFileSource.Visible = true;
            otfSource.SelectedQuestionType = _SelectedQuestionType;
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.InitializeFileList();
            otfSource.InitializeFunction();
            if (!sideObjective.Visible)
                sideObjective.Visible = true;
            // Answer options for video questions are stored through RightCode in SaveVideo.
            arQuestionAnswer.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            arQuestionAnswer.SelectedQuestionType = _SelectedQuestionType;
            arQuestionAnswer.EditState = _EditState;
            arQuestionAnswer.Initialize();
        }
        /// <summary>
        /// 初始化案例分析试题节设置界面
        /// </summary>
        private void InitializeScienceArtsUI()
        {
            // The caption and tooltip are changed only when the page is first revealed; on later
            // runs the page is already visible and keeps its current text.
            if (!sideObjective.Visible)
            {
                sideObjective.Visible = true;
                sideObjective.Text = "小题列表";
                sideObjective.Tooltip = "客观题列表";
            }
            // The page holds the sub-question list, which is filled by SetScienceQuestionAnswer
            // and read by GetScienceQuestionAnswer.
            arQuestionAnswer.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            arQuestionAnswer.SelectedQuestionType = _SelectedQuestionType;
            arQuestionAnswer.EditState = _EditState;
            arQuestionAnswer.Initialize();
        }
        #endregion

        /// <summary>
        /// 加载基本属性
        /// </summary>
        /// <param name="qi">试题信息</param>
        private void LoadBaseAttribute(ref Question.QuestionInfo qi)
        {
            // Fills the attributes page and both topic views from the record. All load methods
            // call this only after the not-found check.
            lblCUser.Text = qi.Creater; ;
            // The times are shown with the current culture's default format. SaveBaseAttribute
            // parses lblCTime back with DateTime.Parse, so the round trip depends on both running
            // under the same culture.
            lblCTime.Text = qi.CreateTime.ToString();
            lblETime.Text = qi.EditTime.ToString();
            // The stored coefficient is turned into one of the dropdown texts; SaveBaseAttribute
            // maps the text back with GetDifficultyCoefficient.
            cboDifficultyCoefficient.Text = Question.QuestionManager.GetDifficultyCoefficientText(qi.DifficultyCoefficient);
            chkShield.Checked = qi.Shield;
            blClass.BloomMainIndex = qi.BloomMain;
            // The topic goes both into the editor and into the preview box, so the preview matches
            // the stored content right after loading.
            blClass.BloomClassIndex = qi.BloomClass;
            //加载试题题干
            topicContentText.TextRTF = qi.Content;
            //加载题干预览
            rtbQContext.Rtf = qi.Content;
            //加载试题考察类型
            cboContentType.SelectedIndex = (int)qi.ContentType;
            //加载试题知识点
            tbKnow.Text = qi.Knowledge;
            // The analysis is RTF and is saved back from topicQAnalyze.Rtf.
            topicQAnalyze.Rtf = qi.Ana;
        }
        /// <summary>
        /// 加载单选和多选题
        /// </summary>
        private void LoadRadioCheckQuestion()
        {
            // Radio and check questions are read with the overload that also returns answer
            // options and files; the option list goes to the answer page unchanged.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<ChangeQuestionAnswerInfo> lstChangeQuestionAnswer = new List<ChangeQuestionAnswerInfo>();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lstChangeQuestionAnswer, ref lst);
            // A missing question is detected by the record's ID staying empty. After the message
            // the method returns, leaving the pages as Initialize set them.
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            
            //加载文件
            otfSource.SetFileList(ref lst);
            //加载单选题多选题选项
            arQuestionAnswer.SetChangeQuestionAnswer(ref lstChangeQuestionAnswer, "");
        }
        /// <summary>
        /// 选择填空题和听力题带文件（听力题的录音）
        /// </summary>
        private bool CarriesFiles
        {
            // Exactly these three types carry files; InitializeEngUI, LoadPeiDuiQuestion and
            // SavePeiDui all branch on this property.
            get { return _SelectedQuestionType == QuestionType.QT_E_READCHOOSE || _SelectedQuestionType == QuestionType.QT_E_LISTEN || _SelectedQuestionType == QuestionType.QT_E_LONGLISTEN; }
        }
        /// <summary>
        /// 加载配对题和选择填空题
        /// </summary>
        private void LoadPeiDuiQuestion()
        {
            // Both branches pass a fresh, empty option list, so the answer page rebuilds its
            // options from the qi.Answer string alone.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            // Only select-fill and listening questions have attached files. The other types are loaded
            // without a file list.
            if (CarriesFiles)
            {
                List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
                List<ChangeQuestionAnswerInfo> lstChangeQuestionAnswer = new List<ChangeQuestionAnswerInfo>();
                // The overload with a file list fills lst with the attached files, such as a
                // listening recording.
                qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
                if (qi.QuestionID.Equals(Guid.Empty))
                {
                    MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //加载试题基本属性
                LoadBaseAttribute(ref qi);
                //加载文件
                otfSource.SetFileList(ref lst);
                arQuestionAnswer.SetChangeQuestionAnswer(ref lstChangeQuestionAnswer, qi.Answer);
            }
            else
            {
                List<ChangeQuestionAnswerInfo> lstChangeQuestionAnswer = new List<ChangeQuestionAnswerInfo>();
                // File-less overload: only the question record is read.
                qm.GetQuestion(_EditQuestionID, ref qi);
                if (qi.QuestionID.Equals(Guid.Empty))
                {
                    MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                //加载试题基本属性
                LoadBaseAttribute(ref qi);
                arQuestionAnswer.SetChangeQuestionAnswer(ref lstChangeQuestionAnswer, qi.Answer);
            }
        }
        /// <summary>
        /// 加载新的应用题
        /// </summary>
        private void LoadNewPreQuestion()
        {
            // Loads the composite question types with their files; the answer page works from
            // qi.Answer, as the option list passed is empty.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            List<ChangeQuestionAnswerInfo> lstChangeQuestionAnswer = new List<ChangeQuestionAnswerInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            // Files are loaded for all nine types even though InitializeNewPreUI shows the file
            // page for only three.
            otfSource.SetFileList(ref lst);
            //加载新类型题子项
            arQuestionAnswer.SetChangeQuestionAnswer(ref lstChangeQuestionAnswer, qi.Answer);
        }
        /// <summary>
        /// 加载视频内容
        /// </summary>
        private void LoadVideoQuestion()
        {
            // Same sequence as LoadNewPreQuestion, for video questions.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            List<ChangeQuestionAnswerInfo> lstChangeQuestionAnswer = new List<ChangeQuestionAnswerInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            //加载文件
            otfSource.SetFileList(ref lst);
            //加载答案选项
            arQuestionAnswer.SetChangeQuestionAnswer(ref lstChangeQuestionAnswer, qi.Answer);
        }
        /// <summary>
        /// 加载填空试题和判断题
        /// </summary>
        private void LoadBaseQuestion()
        {
            // Handles fill, yes/no, correction and typing questions. Only fill and correction are
            // read with files; the others use the file-less overload and keep lst empty.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<QuestionFileInfo> lst = new List<QuestionFileInfo>();
            //新填空题的加载题干附件
            if (_SelectedQuestionType == QuestionType.QT_C_SAQFILL || _SelectedQuestionType == QuestionType.QT_FILL)
            {
                qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            }
            else
            {
                qm.GetQuestion(_EditQuestionID, ref qi);
            }
            
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            // Typing types have no case here; their topic text, already loaded by
            // LoadBaseAttribute, is all they need.
            switch (_SelectedQuestionType)
            {
                case QuestionType.QT_YESNO:
                    {
                        // lst is still empty here because yes/no questions are read without files,
                        // so an empty file list is set.
                        otfSource.SetFileList(ref lst);
                        // The stored answer is expected to be a Guid string. new Guid throws
                        // FormatException for any other text, including an empty string.
                        arQuestionAnswer.SetYesNoQuestionAnswer(new Guid(qi.Answer));
                        break;
                    }
                case QuestionType.QT_FILL:
                    {
                        otfSource.SetFileList(ref lst);
                        // Fill and correction questions keep their blank answers as XML, which
                        // fanContent parses; Save writes it back with GetAnswerXML.
                        fanContent.SetAnswerXML(qi.Answer);
                        break;
                    }
                case QuestionType.QT_C_SAQFILL://改错题
                    {
                        otfSource.SetFileList(ref lst);
                        fanContent.SetAnswerXML(qi.Answer);
                        break;
                    }
                    
            }
            
        }
        /// <summary>
        /// 加载office办公软件使用题目
        /// </summary>
        private void LoadOfficeQuestion()
        {
            // Office-style questions: after the files are set, the checkpoint editor is pointed at
            // otfSource's temporary path, result files and exam files before it receives the
            // stored grid code.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            otfSource.SetFileList(ref lst);
            // These three reads only make sense after SetFileList, since they come from the file
            // list just loaded.
            ofAnswer.FilePath = otfSource.GetTempFilePath();
            ofAnswer.FileName = otfSource.GetResultfileFile();
            // Same three assignments as in otfSource_FileUpdateEvent, so loading and uploading
            // leave ofAnswer in the same state.
            ofAnswer.ExamFileName = otfSource.GetExamFileName();
            //加载网页知识点设置
            ofAnswer.KnowsSetting = tbKnow.Text.Trim().Split('\n');
            // The grid code is reset to empty before the stored answer is assigned.
            ofAnswer.GridCode = "";
            // The stored answer is the grid code XML; Save returns ofAnswer.GridCode unchanged as
            // the answer.
            ofAnswer.GridCode = qi.Answer;
        }
        /// <summary>
        /// 加载VB程序查错结构
        /// </summary>
        private void LoadVBFormSetting()
        {
            // VB6 form-layout load. Unlike most loaders, files are set before the base attributes,
            // which does not matter here since the two steps touch different controls.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载文件
            otfSource.SetFileList(ref lst);
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            // The structure is read only when a result file exists; the first result file is
            // treated as the VB project.
            if (otfSource.GetResultfileFile().Length != 0)
            {
                vbfsSetting.ProjectPath = otfSource.GetResultfileFile()[0];
                vbfsSetting.LoadVBStruct();
            }
            // The grid code is assigned even when no project was loaded, so the stored answer is
            // never dropped.
            vbfsSetting.GridCode = qi.Answer;

        }

        /// <summary>
        /// 加载VB.NET窗体设计结构
        /// </summary>
        private void LoadVBNetForm()
        {
            // Same flow as LoadVBFormSetting, with vbnfSetting and its solution path.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载文件
            otfSource.SetFileList(ref lst);
            //加载试题基本属性
            LoadBaseAttribute(ref qi);

            // The first result file is taken as the solution; without one only the grid code is
            // restored.
            if (otfSource.GetResultfileFile().Length != 0)
            {
                vbnfSetting.SolutionPath = otfSource.GetResultfileFile()[0];
                vbnfSetting.LoadVBStruct();
            }
            vbnfSetting.GridCode = qi.Answer;

        }
        /// <summary>
        /// 加载VF结构
        /// </summary>
        private void LoadVFFormSetting()
        {
            // The VF structure needs a result path and, when present, a source path from the exam
            // file.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载文件
            otfSource.SetFileList(ref lst);
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            if (otfSource.GetResultfileFile().Length != 0)
            {
                // Only the first result file is used, even if several are attached.
                vfpSetting.ResultPath = otfSource.GetResultfileFile()[0];
            }
            if (otfSource.GetExamFileName().Length != 0)
            {
                // The exam file name is assigned as returned by otfSource, whereas
                // otfSource_FileUpdateEvent prefixes it with the temporary path and a backslash.
                vfpSetting.SourcePath = otfSource.GetExamFileName()[0];
            }
            if (otfSource.GetResultfileFile().Length != 0)
            {
                vfpSetting.LoadVFStruct();
            }
           
            // The grid code is restored after the structure so the two stay together in
            // vfpSetting.
            vfpSetting.GridCode = qi.Answer;
        }
        /// <summary>
        /// 加载MSSQL设置
        /// </summary>
        private void LoadMSSQLSetting()
        {
            // Same pattern as the VF loader, for MSSQL questions.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载文件
            otfSource.SetFileList(ref lst);
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            // The result file names are read once and reused for both checks below.
            var fnames = otfSource.GetResultfileFile();
            if (fnames.Length != 0)
            {
                MSSQLStruct.ResultPath = fnames[0];
            }
            if (otfSource.GetExamFileName().Length != 0)
            {
                MSSQLStruct.SourcePath = otfSource.GetExamFileName()[0];
            }
            if (fnames.Length != 0)
            {
                MSSQLStruct.LoadSQLStruct();
            }

            MSSQLStruct.GridCode = qi.Answer;
        }

        /// <summary>
        /// 加载Html考点设置
        /// </summary>
        private void LoadHTMLSetting()
        {
            // HTML load: the structure comes from the first result file, and then the stored grid
            // code is applied.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载文件
            otfSource.SetFileList(ref lst);
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            if (otfSource.GetResultfileFile().Length != 0)
            {
                // The structure is read from the result file's path, which is passed straight to
                // the HTML editor.
                htmlLanguage.LoadHTMLStruct(otfSource.GetResultfileFile()[0]);
            }
            htmlLanguage.GridCode = qi.Answer;
        }
        /// <summary>
        /// 加载程序填空题界面
        /// </summary>
        private void LoadProgramQuestion()
        {
            // One loader serves all program families; the type picks which editor parses
            // qi.Answer. The mapping must match the one in Save so that each answer returns to the
            // editor that wrote it.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            //加载文件
            otfSource.SetFileList(ref lst);
            switch (_SelectedQuestionType)
            {
                // Program-design types store grid XML in pgmAtt (saved with pgmAtt.GetGridXML).
                case QuestionType.QT_PROCEDURE:
                case QuestionType.QT_PROGRAM:
                case QuestionType.QT_VBNET_PROCEDURE:
                    pgmAtt.SetGridXML(qi.Answer);
                    break;
                case QuestionType.QT_CPLUS_APPLY:
                // Fill, error and application program types share the pfaAttribute tree; the tree
                // is expanded after parsing.
                case QuestionType.QT_VB_FILL://复杂填空题加载
                case QuestionType.QT_PROCEDURE_ERROR:
                case QuestionType.QT_VB_ERROR:
                case QuestionType.QT_PROCEDURE_FILL:
                case QuestionType.QT_VBNET_FILL:
                case QuestionType.QT_CPP_ERROR:
                case QuestionType.QT_CPP_FILL:
                case QuestionType.QT_CPP_APPLY:
                case QuestionType.QT_VBNET_ERROR:
                case QuestionType.QT_VBNET_APPLY:
                case QuestionType.QT_PY_FILL:
                    pfaAttribute.SetAnswerXML(qi.Answer);
                    pfaAttribute.NodeExpandAll();
                    break;
                // C++ program design has its own grid editor.
                case QuestionType.QT_CPPPROCEDURE:
                    proCPPAttribute.SetGridXML(qi.Answer);
                    break;
                // QT_CPPPROGRAM_ERROR uses pfaErrorAttribute, matching InitializeProErrorUI and
                // Save.
                case QuestionType.QT_CPPPROGRAM_ERROR:
                    pfaErrorAttribute.SetAnswerXML(qi.Answer);
                    break;
                default:
                    break;
            }
          
        }
        /// <summary>
        /// 加载Python程序题
        /// </summary>
        private void LoadPwProgramQuestion()
        {
            // QT_PROGRAMING load: base attributes, then files, then pAttPw's grid XML.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            //加载文件
            otfSource.SetFileList(ref lst);
            pAttPw.SetGridXML(qi.Answer);
        }

        private void LoadPwPTAProgramQuestion()
        {
            // QT_PYWPTA load, identical in shape to LoadPwProgramQuestion but targeting
            // pAttPywPTA.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            //加载文件
            otfSource.SetFileList(ref lst);
            pAttPywPTA.SetGridXML(qi.Answer);
        }

        /// <summary>
        /// 加载windows题目界面
        /// </summary>
        private void LoadWinQuestion()
        {
            // Windows questions are read without files.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();

            qm.GetQuestion(_EditQuestionID, ref qi);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            // An empty or null answer leaves the list as ClearItem left it; only non-empty XML is
            // parsed.
            if (qi.Answer != "" && qi.Answer != null)
            {
                WinControl.FillItemLst(qi.Answer);
            }
        }
        /// <summary>
        /// 加载自定义操作试题
        /// </summary>
        private void LoadCustomOperQuestion()
        {
            // Custom and writing questions: the RTF answer goes to the attach-style answer page,
            // and the page caption is renamed again in case Initialize did not run.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<Question.QuestionFileInfo> lst = new List<QuestionFileInfo>();
            qm.GetQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            //加载文件
            otfSource.SetFileList(ref lst);
            arQuestionAnswer.InitializeAttachUIAnswer(qi.Answer);
            //仍旧显示参考答案及评分标准
            sideObjective.Text = "参考答案及评分标准";
            sideObjective.Tooltip = "参考答案及评分标准";
        }

        /// <summary>
        /// 加载案例分析题
        /// </summary>
        private void LoadScienceArtsQuestion()
        {
            // Case-analysis questions come with a list of sub-question items instead of files; the
            // items and the reference answer are passed together.
            Question.QuestionManager qm = new Question.QuestionManager(_ExamDataConnectionString);
            Question.QuestionInfo qi = new QuestionInfo();
            List<QuestionItemInfo> lst = new List<QuestionItemInfo>();
            qm.GetScienceQuestion(_EditQuestionID, ref qi, ref lst);
            if (qi.QuestionID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //加载试题基本属性
            LoadBaseAttribute(ref qi);
            arQuestionAnswer.SetScienceQuestionAnswer(ref lst,qi.Answer);
        }
        /// <summary>
        /// 保存基本属性
        /// </summary>
        private void SaveBaseAttribute()
        {
            // Copies every common field from the UI into m_QI; each save helper calls it first and
            // then sets Answer and QuestionID.
            m_QI.Content = topicContentText.TextRTF;
            m_QI.ContentText = topicContentText.Text;
            // The creation time is parsed from the label. Initialize puts DateTime.Now there and
            // LoadBaseAttribute puts the stored time there, so one of them has to run first: the
            // designer text "未知" would make DateTime.Parse throw FormatException.
            m_QI.CreateTime = DateTime.Parse(lblCTime.Text);
            // The edit time is always the moment of saving, whatever lblETime shows.
            m_QI.EditTime = DateTime.Now;
            m_QI.Creater = lblCUser.Text;
            m_QI.ClassID = _ClassID;
            m_QI.Group = _SelectedQuestionGroupType;
            m_QI.Type = _SelectedQuestionType;
            m_QI.CustomGroup = _CustomQuestionGroup;
            // The dropdown text maps back to the stored coefficient; Initialize preselects index
            // 2, the middle entry.
            m_QI.DifficultyCoefficient = QuestionManager.GetDifficultyCoefficient(cboDifficultyCoefficient.Text);
            m_QI.Shield = chkShield.Checked;
            m_QI.BloomMain = blClass.BloomMainIndex;
            m_QI.BloomClass = blClass.BloomClassIndex;
            // The DNA value is always blanked here.
            m_QI.QuestionDNA = "";
            // The selected index is cast to the enum, which matches LoadBaseAttribute's reverse
            // cast. With nothing selected the index is -1.
            m_QI.ContentType = (QuestionContentType)cboContentType.SelectedIndex;
            m_QI.Knowledge = tbKnow.Text.Trim();
            m_QI.Ana = topicQAnalyze.Rtf;
        }
        /// <summary>
        /// 客观题保存函数
        /// </summary>
        private void SaveQuestion()
        {
            // Radio and check save. Options come from GetChangeQuestionAnswer, and m_QI.Answer is
            // filled by the separate right-answer call. Files are taken from otfSource here
            // instead of being passed in.
            try
            {
                SaveBaseAttribute();
                List<ChangeQuestionAnswerInfo> lstAnswer = new List<ChangeQuestionAnswerInfo>();
                string RightCode = "";
                arQuestionAnswer.GetChangeQuestionAnswer(ref lstAnswer,ref RightCode);

                arQuestionAnswer.GetChanageQuestionRightAnswer(ref m_QI.Answer);
                
                List<Question.QuestionFileInfo> fil = otfSource.GetNewFileList();
                List<Guid> dFl = otfSource.DeleFileIDList;
                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                // The bank's duplicate check is re-raised to the host through qm_FindDNAQuestion
                // for the duration of this call.
                qm.FindDNAQuestion+=new FindDNAQuestionEventHandle(qm_FindDNAQuestion);
                //新创建
                if (_EditState == BriraViaEditState.BKYQCES_ADD)
                {
                    m_QI.QuestionID = Guid.NewGuid();
                    // The new ID is assigned before CreateQuestion, so the record, options and
                    // files all go in under it.
                    qm.CreateQuestion(ref m_QI, ref lstAnswer, ref fil);
                }
                //编辑
                else
                {
                    m_QI.QuestionID = _EditQuestionID;
                    // Updates pass both the new files and the IDs of files deleted on the file
                    // page.
                    qm.UpdateQuestion(m_QI, lstAnswer, ref fil,ref dFl);
                }
            }
            catch (Exception ex)
            {
                // Every failure is rethrown with only the original message behind a fixed prefix;
                // Save does not catch it, so the success toast is skipped.
                throw new Exception("试题存储失败\r\n 原因：" + ex.Message);
            }
        }
        /// <summary>
        /// 话题式案例分析题目
        /// </summary>
        private void SaveScienceQuestion()
        {
            // Case-analysis save: the sub-question items are written instead of option lists, and
            // no duplicate-check handler is attached.
            try
            {
                SaveBaseAttribute();
                List<QuestionItemInfo> lstAnswer = new List<QuestionItemInfo>();
                string RightCode = "";
                //需要的话是获取参考答案用的
                arQuestionAnswer.GetScienceQuestionAnswer(ref lstAnswer, ref RightCode);
    
                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                //新创建
                if (_EditState == BriraViaEditState.BKYQCES_ADD)
                {
                    m_QI.QuestionID = Guid.NewGuid();
                    // The create call receives m_QI and the item list by ref; the ID was generated
                    // just above.
                    qm.CreateSAQuestion(ref m_QI, ref lstAnswer);
                }
                //编辑
                else
                {
                    m_QI.QuestionID = _EditQuestionID;
                    qm.UpdateScienceQuestion(m_QI, lstAnswer);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("试题存储失败\r\n 原因：" + ex.Message);
            }
        }
       
        /// <summary>
        /// 配对题存储函数
        /// </summary>
        private void SavePeiDui(ref List<Question.QuestionFileInfo> fil, ref List<Guid> dFl)
        {
            // Matching and English-family save. RightCode from the answer page becomes the stored
            // answer, which LoadPeiDuiQuestion passes back to SetChangeQuestionAnswer.
            try
            {
                SaveBaseAttribute();
                List<ChangeQuestionAnswerInfo> lstAnswer = new List<ChangeQuestionAnswerInfo>();
                string RightCode = "";
                arQuestionAnswer.GetChangeQuestionAnswer(ref lstAnswer, ref RightCode);
                m_QI.Answer = RightCode;
                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                qm.FindDNAQuestion += new FindDNAQuestionEventHandle(qm_FindDNAQuestion);
                //新创建
                if (this._EditState == BriraViaEditState.BKYQCES_ADD)
                {
                    m_QI.QuestionID = Guid.NewGuid();
                    // Only select-fill and listening questions carry files. For the other types, fil
                    // and dFl are never passed to the bank, yet the delete list is still cleared below.
                    if (CarriesFiles)
                    {
                        //选择填空题
                        qm.CreateQuestion(ref m_QI, ref fil);
                    }
                    else
                    {
                        qm.CreateQuestion(ref m_QI);
                    }
                }
                //编辑
                else
                {
                    m_QI.QuestionID = _EditQuestionID;
                    if (CarriesFiles)
                    {
                        //选择填空题
                        qm.UpdateQuestion(m_QI, fil,dFl);
                    }
                    else
                    {
                        qm.UpdateQuestion(m_QI);
                    }
                }
                // After a successful write, otfSource refreshes its file data and the deleted-ID
                // list is emptied, so a later save does not send the same deletions again.
                otfSource.ReferFileDataFileName();
                otfSource.DeleFileIDList.Clear();
            }
            catch (Exception ex)
            {
                throw new Exception("试题存储失败\r\n 原因：" + ex.Message);
            }
        }
        /// <summary>
        /// 新类型题的保存
        /// </summary>
        private void SaveNewPre(ref List<Question.QuestionFileInfo> fil, ref List<Guid> dFl)
        {
            // Composite question save, always with files; the answer is the RightCode from the
            // answer page.
            try
            {
                SaveBaseAttribute();
                List<ChangeQuestionAnswerInfo> lstAnswer = new List<ChangeQuestionAnswerInfo>();
                string RightCode = "";
                arQuestionAnswer.GetChangeQuestionAnswer(ref lstAnswer, ref RightCode);
                m_QI.Answer = RightCode;
                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                qm.FindDNAQuestion += new FindDNAQuestionEventHandle(qm_FindDNAQuestion);
                //新创建
                if (_EditState == BriraViaEditState.BKYQCES_ADD)
                {
                    m_QI.QuestionID = Guid.NewGuid();
                    qm.CreateQuestion(ref m_QI, ref fil);
                }
                //编辑
                else
                {
                    m_QI.QuestionID = _EditQuestionID;
                    qm.UpdateQuestion(m_QI, fil,dFl);
                }
                otfSource.ReferFileDataFileName();
                otfSource.DeleFileIDList.Clear();
            }
            catch (Exception ex)
            {
                throw new Exception("试题存储失败\r\n 原因：" + ex.Message);
            }
        }
        /// <summary>
        /// 视频类问题
        /// </summary>
        private void SaveVideo(ref List<Question.QuestionFileInfo> fil, ref List<Guid> dFl)
        {
            // Video save; same flow as SaveNewPre, with the answer taken from the option page's
            // RightCode.
            try
            {
                SaveBaseAttribute();
                List<ChangeQuestionAnswerInfo> lstAnswer = new List<ChangeQuestionAnswerInfo>();
                string RightCode = "";
                arQuestionAnswer.GetChangeQuestionAnswer(ref lstAnswer, ref RightCode);
                m_QI.Answer = RightCode;
                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                qm.FindDNAQuestion += new FindDNAQuestionEventHandle(qm_FindDNAQuestion);
                //新创建
                if (_EditState == BriraViaEditState.BKYQCES_ADD)
                {
                    m_QI.QuestionID = Guid.NewGuid();
                    qm.CreateQuestion(ref m_QI, ref fil);
                }
                //编辑
                else
                {
                    m_QI.QuestionID = _EditQuestionID;
                    qm.UpdateQuestion(m_QI, fil, dFl);
                }
                otfSource.ReferFileDataFileName();
                otfSource.DeleFileIDList.Clear();
            }
            catch (Exception ex)
            {
                throw new Exception("试题存储失败\r\n 原因：" + ex.Message);
            }
        }
        /// <summary>
        /// 带答案的题目存储函数
        /// </summary>
        /// <param name="Answer"></param>
        private void SaveQuestion(string Answer)
        {
            // Save for questions without files; the answer is given by the caller. The rethrow
            // keeps only the original message, with no prefix.
            try
            {
                SaveBaseAttribute();
                m_QI.Answer = Answer;
                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                qm.FindDNAQuestion += new FindDNAQuestionEventHandle(qm_FindDNAQuestion);
                //新创建
                if (_EditState == BriraViaEditState.BKYQCES_ADD)
                {
                    m_QI.QuestionID = Guid.NewGuid();
                    // No file list is passed, so nothing in otfSource is touched.
                    qm.CreateQuestion(ref m_QI);
                }
                //编辑
                else
                {
                    m_QI.QuestionID = _EditQuestionID;
                    qm.UpdateQuestion(m_QI);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 带答案和文件的题目存储函数
        /// </summary>
        /// <param name="Answer"></param>
        private void SaveQuestion(ref List<Question.QuestionFileInfo> fil, ref List<Guid> dFl, string Answer)
        {
            // Save for questions with files and a caller-supplied answer. On success the file
            // page's state is refreshed and its deleted list cleared, as in SavePeiDui.
            try
            {
                SaveBaseAttribute();
                m_QI.Answer = Answer;
                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                qm.FindDNAQuestion += new FindDNAQuestionEventHandle(qm_FindDNAQuestion);
                //新创建
                if (_EditState == BriraViaEditState.BKYQCES_ADD)
                {
                    m_QI.QuestionID = Guid.NewGuid();
                    qm.CreateQuestion(ref m_QI, ref fil);
                }
                //编辑
                else
                {
                    m_QI.QuestionID = _EditQuestionID;
                    qm.UpdateQuestion(m_QI, fil, dFl);
                }
                otfSource.ReferFileDataFileName();
                otfSource.DeleFileIDList.Clear();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 带答案和文件的题目存储函数
        /// </summary>
        /// <param name="Answer"></param>
        private void SaveOfficeQuestion(ref List<Question.QuestionFileInfo> fil, ref List<Guid> dFl, string Answer)
        {
            // Office save. Besides the shared file steps, a newly created question also clears the
            // checkpoint tree with ClearCodeTree(false, false), ready for the next add; an update
            // leaves the tree in place.
            try
            {
                SaveBaseAttribute();
                m_QI.Answer = Answer;
                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                qm.FindDNAQuestion += new FindDNAQuestionEventHandle(qm_FindDNAQuestion);
                //新创建
                if (_EditState == BriraViaEditState.BKYQCES_ADD)
                {
                    m_QI.QuestionID = Guid.NewGuid();
                    qm.CreateQuestion(ref m_QI, ref fil);
                    ofAnswer.ClearCodeTree(false, false);
                }
                //编辑
                else
                {
                    m_QI.QuestionID = _EditQuestionID;
                    qm.UpdateQuestion(m_QI, fil,dFl);
                }
                otfSource.ReferFileDataFileName();
                otfSource.DeleFileIDList.Clear();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 检查填空题、改错题的正确性
        /// </summary>
        private bool CheckFillQuestion()
        {
            // Compares the blanks marked in the topic with the answers entered. The answer count
            // is filled only for QT_FILL and stays 0 for other types. For example, QT_FILL with 3
            // blanks in the topic and 2 answers in fanContent shows both numbers and returns
            // false.
            int _FillCount = topicContentText.FillCount;
            int _FillAnswerCount = 0;
            switch (_SelectedQuestionType)
            {
                case Question.QuestionType.QT_FILL:
                    _FillAnswerCount = fanContent.GetFillCount();
                    break;
                case Question.QuestionType.QT_VB_FILL:
                    {
                        // VB.NET and VB6 program-fill questions skip the count check entirely.
                        switch (_SelectedQuestionGroupType)
                        {
                            case QuestionGroupType.QGT_VISUALBASIC_NET: return true;
                            case QuestionGroupType.QGT_VISUALBASIC6: return true;
                        }
                    }
                    break;
                case Question.QuestionType.QT_PROCEDURE_ERROR://改执行结果题
                    {
                        // The same skip applies to QT_PROCEDURE_ERROR in the two VB groups.
                        switch (_SelectedQuestionGroupType)
                        {
                            case QuestionGroupType.QGT_VISUALBASIC_NET: return true;
                            case QuestionGroupType.QGT_VISUALBASIC6: return true;
                        }
                    }
                    break;
            }
            // A topic with no marked blank fails before the counts are compared; the message
            // wording depends on whether the type is QT_PROCEDURE_ERROR.
            if (_FillCount == 0)
            {
                if (_SelectedQuestionType == Question.QuestionType.QT_PROCEDURE_ERROR)
                {
                    MessageBox.Show("改错类试题至少需要有一个错误可改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("填空类试题至少需要有一个空可填写", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return false;
            }
            else
            {
                if (_FillCount != _FillAnswerCount)
                {
                    if (_SelectedQuestionType == Question.QuestionType.QT_PROCEDURE_ERROR)
                    {
                        MessageBox.Show("题干中的改错数量和答案中的改错数量不相符\r\n题干改错数量：" + _FillCount.ToString() + "\r\n答案改错数量：" + _FillAnswerCount.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("题干中的空数量和答案中的空数量不相符\r\n题干空数量：" + _FillCount.ToString() + "\r\n答案空数量：" + _FillAnswerCount.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 对话框基于DNA检查是否重复的回调函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qm_FindDNAQuestion(object sender, Question.FindDNAQuestionEvent e)
        {
            // Nothing is raised when no handler is attached. The bank's result table is passed on
            // as args.dt, and the host's choice in args.goON goes back to the bank.
            if (FindDNAQuestionEvent != null)
            {
                FindDNAQuestionEventArgs args = new FindDNAQuestionEventArgs();

                // The bank's match table is forwarded and the host's decision is copied back into
                // the bank's event, so the bank sees goON only after the host handler returns.
                args.dt = e.findDT;
                 FindDNAQuestionEvent(this, args);
                e.goON = args.goON;
            }

        }

        #region 程序主体界面人机交互函数

        /// <summary>
        /// 按试题类型初始化界面
        /// </summary>
        public void Initialize()
        {
            // Defaults for a new question: both times set to now, difficulty index 2, content type
            // index 0. LoadBaseAttribute overwrites all four, so for editing Initialize must run
            // before LoadQuetion, or these defaults replace the loaded values.
            lblCTime.Text = DateTime.Now.ToString();
            lblETime.Text = lblCTime.Text;
            cboDifficultyCoefficient.SelectedIndex = 2;
            cboContentType.SelectedIndex = 0;
            // Types without a case keep only the topic and attributes pages.
            switch (_SelectedQuestionType)
            {
                case Question.QuestionType.QT_FILL:
                case Question.QuestionType.QT_C_SAQFILL:
                    InitializeFillUI();
                    break;
                case Question.QuestionType.QT_RADIO:
                case Question.QuestionType.QT_CHECK:
                case Question.QuestionType.QT_YESNO:
                case Question.QuestionType.QT_PEIDUIRADIO:
                case Question.QuestionType.QT_PEIDUICHECK:
                    InitializeObjectiveUI();
                    break;
                case Question.QuestionType.QT_NETWORK_OPERATION:
                case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                case Question.QuestionType.QT_OUTLOOK:
                case Question.QuestionType.QT_WORD_OPERCTIVE:
                case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                case Question.QuestionType.QT_PPT_OPERCTIVE:
                case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                case Question.QuestionType.QT_WPSWORD:
                case Question.QuestionType.QT_WPSPPT:
                case Question.QuestionType.QT_WPSEXCEL:
                    InitializeOfficeUI();
                    break;
                case Question.QuestionType.QT_WINDOWS_OPERATION:
                case Question.QuestionType.QT_WINDOWS_DISPLAY_SETTING:
                case Question.QuestionType.QT_WINDOWS_PROGRAM_FUNCTION:
                case Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION:
                case Question.QuestionType.QT_WIN_UPDATESECURITY:
                case Question.QuestionType.QT_WIN_DEVICE:
                case Question.QuestionType.QT_WINDOWS_FILE:
                case Question.QuestionType.QT_WIN_SYSTEM:
                case Question.QuestionType.QT_WINDOWS_TASK_BAR:
                case Question.QuestionType.QT_WINDOWS_IME_SETTING:
                case Question.QuestionType.QT_WINDOWS_AREA_LANGUAGE:
                case Question.QuestionType.QT_WINDOWS_PRINTER_SETTING:
                case Question.QuestionType.QT_INTERNET_EXPLORER:
                case Question.QuestionType.QT_IE_WEB_OPERATION:
                case Question.QuestionType.QT_WIN_NETWORK:
                case Question.QuestionType.QT_WIN_PERSONALIZE:
                case Question.QuestionType.QT_WIN_APPLICATION:
                case Question.QuestionType.QT_WIN_TIMELANGUAGE:
                case Question.QuestionType.QT_WIN_EASYTOUSE:
                case Question.QuestionType.QT_WIN_PRIVACY:
                    InitializeWindowsControlUI();
                    break;
                case Question.QuestionType.QT_CE_TYPING:
                case Question.QuestionType.QT_C_TYPING:
                case Question.QuestionType.QT_TYPING:
                    InitializeTyping();
                    break;
                case Question.QuestionType.QT_HTML_OPERCTIVE:
                    InitialzieHtmlUI();
                    break;
                case Question.QuestionType.QT_PROCEDURE:
                case Question.QuestionType.QT_PROGRAM:
                case Question.QuestionType.QT_VBNET_PROCEDURE:
                    InitializeProgramUI();
                    break;
                case Question.QuestionType.QT_CPPPROCEDURE:
                    InitializeProgramCPPUI();
                    break;
                case Question.QuestionType.QT_PROGRAMING:
                    InitializePwProgramUI();
                    break;
                case Question.QuestionType.QT_PYWPTA:
                    InitializePwPTAProgramUI();
                    break;
                case Question.QuestionType.QT_VB_FILL:
                case Question.QuestionType.QT_PROCEDURE_FILL:
                case Question.QuestionType.QT_CPP_FILL:
                case Question.QuestionType.QT_VBNET_FILL:
                case Question.QuestionType.QT_PY_FILL:
                    // The program fill, error and application families share one page; only the
                    // caption written afterwards tells them apart.
                    InitializeProgramFullUI(true);
                    sideProgramFull.Text = "程序填空";
                    break;
                case Question.QuestionType.QT_PROCEDURE_ERROR:
                case Question.QuestionType.QT_VB_ERROR:
                case Question.QuestionType.QT_VBNET_ERROR:
                case Question.QuestionType.QT_CPP_ERROR:
                    InitializeProgramFullUI(true);
                    sideProgramFull.Text = "程序改错";
                    break;
                case Question.QuestionType.QT_CPPPROGRAM_ERROR:
                    // QT_CPPPROGRAM_ERROR shows its own error page through InitializeProErrorUI.
                    InitializeProErrorUI();
                    sideProgramFull.Text = "程序改错";
                    break;
                case Question.QuestionType.QT_CPLUS_APPLY:
                case Question.QuestionType.QT_CPP_APPLY:
                case Question.QuestionType.QT_VBNET_APPLY:
                    InitializeProgramFullUI(true);
                    sideProgramFull.Text = "综合应用[填空、改错]";
                    break;
                case Question.QuestionType.QT_PROCEDURE_FORM_LAYOUT:
                    InitializeVBFormSettingUI();
                    break;
                case Question.QuestionType.QT_PROCEDURE_APPLY:
                    InitializeVFProgramUI();
                    break;
                case Question.QuestionType.QT_VBNET_FORM_LAYOUT:
                    InitializeVBNETFormUI();
                    break;
                case Question.QuestionType.QT_E_MATCHING:
                case Question.QuestionType.QT_E_LISTEN:
                case Question.QuestionType.QT_E_YDLJ:
                case Question.QuestionType.QT_E_CLOZE:
                case Question.QuestionType.QT_E_YYH:
                case Question.QuestionType.QT_E_WRITE:
                case Question.QuestionType.QT_E_READCHOOSE:
                case Question.QuestionType.QT_BI_INSIDECLASS:
                case Question.QuestionType.QT_E_LONGLISTEN:
                case Question.QuestionType.QT_E_DLPP:
                case Question.QuestionType.QT_BI_OUTSIDECLASS:
                case Question.QuestionType.QT_E_WORDS:
                case Question.QuestionType.QT_E_XCTK:
                case Question.QuestionType.QT_E_READCOMPREHENSION:
                case Question.QuestionType.QT_E_PHRASETRANSTOENG:
                    // Only the three types named by CarriesFiles get the file page inside
                    // InitializeEngUI.
                    InitializeEngUI();
                    break;
                case Question.QuestionType.BKYQT_WORD:
                case Question.QuestionType.BKYQT_EXCEL:
                case Question.QuestionType.BKYQT_POWERPOINT:
                case Question.QuestionType.BKYQT_POWER:
                case Question.QuestionType.BKYQT_NETWAVE:
                case Question.QuestionType.BKYQT_FLASH:
                case Question.QuestionType.BKYQT_COMPUTER:
                case Question.QuestionType.BKYQT_NETDOWNLOAD:
                case Question.QuestionType.BKYQT_MUSIC:
                    InitializeNewPreUI();
                    break;
                case Question.QuestionType.QT_CUSTOM_OPERCTIVE:
                case Question.QuestionType.QT_E_WRITING:
                    InitializeCustomOperUI();
                    break;
                case Question.QuestionType.QT_C_VIDEO:
                    InitializeVideoUI();
                    break;
                case Question.QuestionType.QT_MS_CALCULATION:
                case Question.QuestionType.QT_MS_PROOF:
                    InitializeScienceArtsUI();
                    break;
                case Question.QuestionType.QT_MSSQL_APPLY:
                    InitializeMSSQLUI();
                    break;
            }
        }

        /// <summary>
        /// 加载题干和各种试题对象
        /// </summary>
        public void LoadQuetion()
        {
            // Routes the load to the helper that knows the stored answer format of each type.
            // Types without a case load nothing, not even the base attributes.
            switch (_SelectedQuestionType)
            {
                case Question.QuestionType.QT_RADIO:
                case Question.QuestionType.QT_CHECK:
                    LoadRadioCheckQuestion();
                    break;
                case Question.QuestionType.BKYQT_WORD:
                case Question.QuestionType.BKYQT_EXCEL:
                case Question.QuestionType.BKYQT_POWERPOINT:
                case Question.QuestionType.BKYQT_POWER:
                case Question.QuestionType.BKYQT_NETWAVE:
                case Question.QuestionType.BKYQT_FLASH:
                case Question.QuestionType.BKYQT_COMPUTER:
                case Question.QuestionType.BKYQT_NETDOWNLOAD:
                case Question.QuestionType.BKYQT_MUSIC:
                    LoadNewPreQuestion();
                    break;
                case Question.QuestionType.QT_PEIDUIRADIO:
                case Question.QuestionType.QT_PEIDUICHECK:
                case Question.QuestionType.QT_E_MATCHING:
                case Question.QuestionType.QT_E_LISTEN:
                case Question.QuestionType.QT_E_YDLJ:
                case Question.QuestionType.QT_E_CLOZE:
                case Question.QuestionType.QT_E_YYH:
                case Question.QuestionType.QT_E_WRITE:
                case Question.QuestionType.QT_E_READCHOOSE:
                case Question.QuestionType.QT_BI_INSIDECLASS:
                case Question.QuestionType.QT_E_LONGLISTEN:
                case Question.QuestionType.QT_E_DLPP:
                case Question.QuestionType.QT_BI_OUTSIDECLASS:
                case Question.QuestionType.QT_E_WORDS:
                case Question.QuestionType.QT_E_XCTK:
                case Question.QuestionType.QT_E_READCOMPREHENSION:
                case Question.QuestionType.QT_E_PHRASETRANSTOENG:
                    //配对题
                    LoadPeiDuiQuestion();
                    break;
                case Question.QuestionType.QT_FILL:
                case Question.QuestionType.QT_YESNO:
                case Question.QuestionType.QT_CE_TYPING:
                case Question.QuestionType.QT_C_TYPING:
                case Question.QuestionType.QT_TYPING:
                case Question.QuestionType.QT_C_SAQFILL://改错题
                    // Typing questions go through LoadBaseQuestion, where no switch case matches,
                    // so only the base attributes and topic are restored.
                    LoadBaseQuestion();
                    break;
                case Question.QuestionType.QT_NETWORK_OPERATION:
                case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                case Question.QuestionType.QT_OUTLOOK:
                case Question.QuestionType.QT_WORD_OPERCTIVE:
                case Question.QuestionType.QT_PPT_OPERCTIVE:
                case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                case Question.QuestionType.QT_WPSWORD:
                case Question.QuestionType.QT_WPSPPT:
                case Question.QuestionType.QT_WPSEXCEL:
                    LoadOfficeQuestion();
                    break;
                case Question.QuestionType.QT_PROCEDURE:
                case Question.QuestionType.QT_PROGRAM:
                case Question.QuestionType.QT_CPLUS_APPLY:
                case Question.QuestionType.QT_VB_FILL:
                case Question.QuestionType.QT_CPPPROCEDURE:
                case Question.QuestionType.QT_PROCEDURE_ERROR:
                case Question.QuestionType.QT_CPPPROGRAM_ERROR:
                case Question.QuestionType.QT_VB_ERROR:
                case Question.QuestionType.QT_PROCEDURE_FILL:
                case Question.QuestionType.QT_VBNET_FILL:
                case Question.QuestionType.QT_CPP_ERROR:
                case Question.QuestionType.QT_CPP_FILL:
                case Question.QuestionType.QT_CPP_APPLY:
                case Question.QuestionType.QT_VBNET_PROCEDURE:
                case Question.QuestionType.QT_VBNET_ERROR:
                case Question.QuestionType.QT_VBNET_APPLY:
                case Question.QuestionType.QT_PY_FILL:
                    //程序题界面加载
                    LoadProgramQuestion();
                    break;
                case Question.QuestionType.QT_PROGRAMING:
                    //Python程序 
                    LoadPwProgramQuestion();
                    break;
                case Question.QuestionType.QT_PYWPTA:
                    //Python程序 
                    LoadPwPTAProgramQuestion();
                    break;
                case Question.QuestionType.QT_PROCEDURE_FORM_LAYOUT:
                    {
                        // Only the QGT_VISUALBASIC6 group has a structure to load. Every other group
                        // load nothing, not even the base attributes.
                        switch (_SelectedQuestionGroupType)
                        {
                            case Question.QuestionGroupType.QGT_VISUALBASIC6:
                                LoadVBFormSetting();
                                break;
                            case Question.QuestionGroupType.QGT_VISUALBASIC_NET:
                            default:
                                break;
                        }
                        break;
                    }
                case Question.QuestionType.QT_VBNET_FORM_LAYOUT:
                    LoadVBNetForm();
                    break;
                case Question.QuestionType.QT_PROCEDURE_APPLY:
                    LoadVFFormSetting();
                    break;
                case Question.QuestionType.QT_MSSQL_APPLY:
                    LoadMSSQLSetting();
                    break;
                case Question.QuestionType.QT_HTML_OPERCTIVE:
                    LoadHTMLSetting();
                    break;
                case Question.QuestionType.QT_WINDOWS_OPERATION:
                case Question.QuestionType.QT_WINDOWS_DISPLAY_SETTING:
                case Question.QuestionType.QT_WINDOWS_PROGRAM_FUNCTION:
                case Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION:
                case Question.QuestionType.QT_WIN_UPDATESECURITY:
                case Question.QuestionType.QT_WIN_DEVICE:
                case Question.QuestionType.QT_WINDOWS_FILE:
                case Question.QuestionType.QT_WIN_SYSTEM:
                case Question.QuestionType.QT_WINDOWS_TASK_BAR:
                case Question.QuestionType.QT_WINDOWS_IME_SETTING:
                case Question.QuestionType.QT_WINDOWS_AREA_LANGUAGE:
                case Question.QuestionType.QT_WINDOWS_PRINTER_SETTING:
                case Question.QuestionType.QT_INTERNET_EXPLORER:
                case Question.QuestionType.QT_IE_WEB_OPERATION:
                case Question.QuestionType.QT_WIN_NETWORK:
                case Question.QuestionType.QT_WIN_PERSONALIZE:
                case Question.QuestionType.QT_WIN_APPLICATION:
                case Question.QuestionType.QT_WIN_TIMELANGUAGE:
                case Question.QuestionType.QT_WIN_EASYTOUSE:
                case Question.QuestionType.QT_WIN_PRIVACY:
                    LoadWinQuestion();
                    break;
                case Question.QuestionType.QT_C_VIDEO:
                    LoadVideoQuestion();
                    break;
                case Question.QuestionType.QT_CUSTOM_OPERCTIVE:
                case Question.QuestionType.QT_E_WRITING:
                    LoadCustomOperQuestion();
                    break;
                case Question.QuestionType.QT_MS_CALCULATION:
                case Question.QuestionType.QT_MS_PROOF:
                    LoadScienceArtsQuestion();
                    break;
            }
        }
        /// <summary>
        /// 保存试题（该方法是外界统一调用的方法）
        /// </summary>
        public void Save()
        {
            // The flag is cleared first so that a save helper that throws leaves it false.
            // Exceptions are not caught here and reach the caller.
            m_saveSuccess = false;
            switch (_SelectedQuestionType)
            {
                case Question.QuestionType.QT_RADIO:
                case Question.QuestionType.QT_CHECK:
                    SaveQuestion();
                    break;
                case Question.QuestionType.BKYQT_WORD:
                case Question.QuestionType.BKYQT_EXCEL:
                case Question.QuestionType.BKYQT_POWERPOINT:
                case Question.QuestionType.BKYQT_POWER:
                case Question.QuestionType.BKYQT_NETWAVE:
                case Question.QuestionType.BKYQT_FLASH:
                case Question.QuestionType.BKYQT_COMPUTER:
                case Question.QuestionType.BKYQT_NETDOWNLOAD:
                case Question.QuestionType.BKYQT_MUSIC:
                    // Both lists are taken from the file page just before the write: new files to
                    // add and IDs to delete on update.
                    List<QuestionFileInfo> fil = otfSource.GetNewFileList();
                    List<Guid> dFl = otfSource.DeleFileIDList;
                    SaveNewPre(ref fil, ref dFl);
                    break;
                case Question.QuestionType.QT_PEIDUIRADIO:
                case Question.QuestionType.QT_PEIDUICHECK:
                case Question.QuestionType.QT_E_MATCHING:
                case Question.QuestionType.QT_E_LISTEN:
                case Question.QuestionType.QT_E_YDLJ:
                case Question.QuestionType.QT_E_CLOZE:
                case Question.QuestionType.QT_E_YYH:
                case Question.QuestionType.QT_E_WRITE:
                case Question.QuestionType.QT_E_READCHOOSE:
                case Question.QuestionType.QT_BI_INSIDECLASS:
                case Question.QuestionType.QT_E_LONGLISTEN:
                case Question.QuestionType.QT_E_DLPP:
                case Question.QuestionType.QT_BI_OUTSIDECLASS:
                case Question.QuestionType.QT_E_WORDS:
                case Question.QuestionType.QT_E_XCTK:
                case Question.QuestionType.QT_E_READCOMPREHENSION:
                case Question.QuestionType.QT_E_PHRASETRANSTOENG:
                    List<QuestionFileInfo> fil3 = otfSource.GetNewFileList();
                    List<Guid> dFl3 = otfSource.DeleFileIDList;
                    SavePeiDui(ref fil3, ref dFl3);
                    //配对题
                    break;
                case Question.QuestionType.QT_YESNO:
                    {
                        string RightCode = "";
                        List<QuestionFileInfo> fil2 = otfSource.GetNewFileList();
                        List<Guid> dFl2 = otfSource.DeleFileIDList;
                        // Yes/no answers come from the option page as a single code, and
                        // LoadBaseQuestion later parses that code as a Guid.
                        arQuestionAnswer.GetChanageQuestionRightAnswer(ref RightCode);
                        SaveQuestion(ref fil2, ref dFl2, RightCode);
                        break;
                    }
                case Question.QuestionType.QT_FILL:
                    {
                        List<QuestionFileInfo> fil2 = otfSource.GetNewFileList();
                        List<Guid> dFl2 = otfSource.DeleFileIDList;
                        // The fill answers are serialized by fanContent at the moment of saving.
                        SaveQuestion(ref fil2, ref dFl2, fanContent.GetAnswerXML());
                        break;
                    }
                case Question.QuestionType.QT_C_SAQFILL://改错题
                    {
                        List<QuestionFileInfo> fil2 = otfSource.GetNewFileList();
                        List<Guid> dFl2 = otfSource.DeleFileIDList;
                        SaveQuestion(ref fil2, ref dFl2, fanContent.GetAnswerXML());
                        break;
                    }
                case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                case Question.QuestionType.QT_WORD_OPERCTIVE:
                case Question.QuestionType.QT_PPT_OPERCTIVE:
                case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                case Question.QuestionType.QT_WPSWORD:
                case Question.QuestionType.QT_WPSPPT:
                case Question.QuestionType.QT_WPSEXCEL:
                    List<QuestionFileInfo> fil4 = otfSource.GetNewFileList();
                    List<Guid> dFl4 = otfSource.DeleFileIDList;
                    // The checkpoint grid code is the whole answer; the Office save variant also
                    // clears the tree after a create.
                    SaveOfficeQuestion(ref fil4, ref dFl4, ofAnswer.GridCode);
                    break;
                case Question.QuestionType.QT_NETWORK_OPERATION:
                case Question.QuestionType.QT_OUTLOOK:
                    List<QuestionFileInfo> fil4w = otfSource.GetNewFileList();
                    List<Guid> dFl4w = otfSource.DeleFileIDList;
                    // Network and Outlook questions share the Office grid editor but save through
                    // the generic overload, so the tree is not cleared after a create.
                    SaveQuestion(ref fil4w, ref dFl4w, ofAnswer.GridCode);
                    break;
                case Question.QuestionType.QT_C_VIDEO:
                    List<Question.QuestionFileInfo> fil10V = otfSource.GetNewFileList();
                    List<Guid> dFl10V = otfSource.DeleFileIDList;
                    SaveVideo(ref fil10V, ref dFl10V);
                    break;
                case Question.QuestionType.QT_CUSTOM_OPERCTIVE:
                case Question.QuestionType.QT_E_WRITING:
                    List<QuestionFileInfo> filAttach = otfSource.GetNewFileList();
                    List<Guid> dFlAttach = otfSource.DeleFileIDList;
                    // The attach-style answer is stored as RTF text.
                    SaveQuestion(ref filAttach, ref dFlAttach, arQuestionAnswer.AttachQuestionGetRTFAnswer());
                    break;
                case Question.QuestionType.QT_PROCEDURE:
                case Question.QuestionType.QT_PROGRAM:
                case Question.QuestionType.QT_VBNET_PROCEDURE:
                    List<QuestionFileInfo> fil5 = otfSource.GetNewFileList();
                    List<Guid> dFl5 = otfSource.DeleFileIDList;
                    SaveQuestion(ref fil5, ref dFl5, pgmAtt.GetGridXML());
                    break;
                case Question.QuestionType.QT_CPPPROCEDURE:
                    List<QuestionFileInfo> fil5CPP = otfSource.GetNewFileList();
                    List<Guid> dFl5CPP = otfSource.DeleFileIDList;
                    SaveQuestion(ref fil5CPP, ref dFl5CPP, proCPPAttribute.GetGridXML());
                    break;
                case Question.QuestionType.QT_PROGRAMING:
                    List<QuestionFileInfo> fil6 = otfSource.GetNewFileList();
                    List<Guid> dFl6 = otfSource.DeleFileIDList;
                    SaveQuestion(ref fil6, ref dFl6, pAttPw.GetGridXML());
                    break;
                case Question.QuestionType.QT_PYWPTA:
                    List<QuestionFileInfo> fil7 = otfSource.GetNewFileList();
                    List<Guid> dFl7 = otfSource.DeleFileIDList;
                    SaveQuestion(ref fil7, ref dFl7, pAttPywPTA.GetGridXML());
                    break;
                case Question.QuestionType.QT_PROCEDURE_FORM_LAYOUT:
                    {
                        List<QuestionFileInfo> fil8 = otfSource.GetNewFileList();
                        List<Guid> dFl8 = otfSource.DeleFileIDList;
                        // Only questions in the QGT_VISUALBASIC6 group are written to the bank.
                        switch (_SelectedQuestionGroupType)
                        {
                            case Question.QuestionGroupType.QGT_VISUALBASIC6:
                                // Uses the VB6 grid code; other groups leave the bank untouched.
                                SaveQuestion(ref fil8, ref dFl8, vbfsSetting.GridCode);
                                break;
                            default: break;
                        }
                        break;

                    }
                case Question.QuestionType.QT_VBNET_FORM_LAYOUT:
                    List<QuestionFileInfo> fil8n = otfSource.GetNewFileList();
                    List<Guid> dFl8n = otfSource.DeleFileIDList;
                    SaveQuestion(ref fil8n, ref dFl8n, vbnfSetting.GridCode);
                    break;
                case Question.QuestionType.QT_CPLUS_APPLY:
                case Question.QuestionType.QT_VB_FILL:
                case Question.QuestionType.QT_PROCEDURE_ERROR:
                case Question.QuestionType.QT_VB_ERROR:
                case Question.QuestionType.QT_PROCEDURE_FILL:
                case Question.QuestionType.QT_VBNET_FILL:
                case Question.QuestionType.QT_CPP_ERROR:
                case Question.QuestionType.QT_CPP_FILL:
                case Question.QuestionType.QT_CPP_APPLY:
                case Question.QuestionType.QT_VBNET_ERROR:
                case Question.QuestionType.QT_VBNET_APPLY:
                case Question.QuestionType.QT_PY_FILL:
                    List<QuestionFileInfo> fil9 = otfSource.GetNewFileList();
                    List<Guid> dFl9 = otfSource.DeleFileIDList;
                    // One answer serializer covers all program fill, error and application types,
                    // matching LoadProgramQuestion.
                    SaveQuestion(ref fil9, ref dFl9, pfaAttribute.GetAnswerXML());
                    break;
                case Question.QuestionType.QT_CPPPROGRAM_ERROR:
                    List<QuestionFileInfo> fil9error = otfSource.GetNewFileList();
                    List<Guid> dFl9error = otfSource.DeleFileIDList;
                    SaveQuestion(ref fil9error, ref dFl9error, pfaErrorAttribute.GetAnswerXML());
                    break;
                case Question.QuestionType.QT_PROCEDURE_APPLY:
                    List<QuestionFileInfo> fil9v = otfSource.GetNewFileList();
                    List<Guid> dFl9v = otfSource.DeleFileIDList;
                    SaveQuestion(ref fil9v, ref dFl9v, vfpSetting.GridCode);
                    break;
                case Question.QuestionType.QT_MSSQL_APPLY:
                    List<QuestionFileInfo> fil9q = otfSource.GetNewFileList();
                    List<Guid> dFl9q = otfSource.DeleFileIDList;
                    SaveQuestion(ref fil9q, ref dFl9q, MSSQLStruct.GridCode);
                    break;
                case Question.QuestionType.QT_HTML_OPERCTIVE:
                    List<QuestionFileInfo> fil9h = otfSource.GetNewFileList();
                    List<Guid> dFl9h = otfSource.DeleFileIDList;
                    SaveQuestion(ref fil9h, ref dFl9h, htmlLanguage.GridCode);
                    break;
                case Question.QuestionType.QT_WINDOWS_OPERATION:
                case Question.QuestionType.QT_WINDOWS_DISPLAY_SETTING://桌面设置
                case Question.QuestionType.QT_WINDOWS_PROGRAM_FUNCTION://软件操作
                case Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION:
                case Question.QuestionType.QT_WIN_UPDATESECURITY:
                case Question.QuestionType.QT_WIN_DEVICE://计算机硬件设置
                case Question.QuestionType.QT_WINDOWS_FILE://计算机文件管理
                case Question.QuestionType.QT_WIN_SYSTEM://控制面板
                case Question.QuestionType.QT_WINDOWS_TASK_BAR://托盘区
                case Question.QuestionType.QT_WINDOWS_IME_SETTING:
                case Question.QuestionType.QT_WINDOWS_AREA_LANGUAGE:
                case Question.QuestionType.QT_WINDOWS_PRINTER_SETTING:
                case Question.QuestionType.QT_INTERNET_EXPLORER:
                case Question.QuestionType.QT_IE_WEB_OPERATION:
                case Question.QuestionType.QT_WIN_NETWORK:
                case Question.QuestionType.QT_WIN_PERSONALIZE:
                case Question.QuestionType.QT_WIN_APPLICATION:
                case Question.QuestionType.QT_WIN_TIMELANGUAGE:
                case Question.QuestionType.QT_WIN_EASYTOUSE:
                case Question.QuestionType.QT_WIN_PRIVACY:
                    // Windows questions store only the item XML and have no file lists.
                    SaveQuestion(WinControl.GetXMLstring());
                    break;
                case Question.QuestionType.QT_CE_TYPING:
                case Question.QuestionType.QT_C_TYPING:
                case Question.QuestionType.QT_TYPING:
                    // The topic text doubles as the answer. An empty topic writes nothing, yet the
                    // code still reaches the success steps below.
                    if (!topicContentText.Text.Equals(""))
                        SaveQuestion(topicContentText.Text);
                    break;
                case Question.QuestionType.QT_MS_CALCULATION:
                case Question.QuestionType.QT_MS_PROOF:
                    SaveScienceQuestion();
                    break;
            }
            // Reached only when no helper threw; the toast then shows for 3000 ms at the centre of
            // the control.
            m_saveSuccess = true;
            string strMsg = "试题信息已经成功保存!";
            DevComponents.DotNetBar.ToastNotification.Show(this, strMsg, BriraVia.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Orange, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            // Its return value is discarded here; in add mode the call clears the form and
            // re-initializes it for the next question.
            SaveSuccessIsExit();            
        }

        /// <summary>
        /// Tells the host whether the editor can be closed: true only after a successful save in
        /// BKYQCES_EDIT state. In any other state a successful save resets the topic, releases
        /// Office resources and runs Initialize again, and the method returns false.
        /// </summary>
        public bool SaveSuccessIsExit()
        {
            if (!m_saveSuccess)
            {
                return false;
            }
            if (_EditState == BriraViaEditState.BKYQCES_EDIT)
            {
                return true;
            }
            //清除数据继续加载
            this.topicContentText.Text = "";
            // Both the plain text and the RTF are cleared so the preview-relevant content and the
            // text used by typing saves are both empty.
            this.topicContentText.TextRTF = "";
            ClearObject();
            // Initialize resets the times and dropdowns and re-initializes the type's pages,
            // including the file list.
            this.Initialize();
            return false;
        }

        /// <summary>
        /// 结束前清理环境资源
        /// </summary>
        public void ClearObject()
        {
            // Only the Office and WPS operation types hold an open Office grid; every other type
            // needs no cleanup here. QT_NETWORK_OPERATION and QT_OUTLOOK are not in this list.
            switch (_SelectedQuestionType)
            {
                case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                case Question.QuestionType.QT_WORD_OPERCTIVE:
                case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                case Question.QuestionType.QT_WPSWORD:
                case Question.QuestionType.QT_WPSEXCEL:
                case Question.QuestionType.QT_PPT_OPERCTIVE:
                case Question.QuestionType.QT_WPSPPT:
                case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                    ofAnswer.CloseOfficeGrid();
                    break;
                default: break;
            }
        }
        #endregion

        /// <summary>
        /// 当其他文件资源更新的时候引发
        /// </summary>
        /// <param name="fileName">全路径名称</param>
        /// <param name="safeName">文件简名</param>
        /// <param name="fc">文件类别</param>
        /// <param name="mc">媒体类别</param>
        private void otfSource_FileUpdateEvent(string fileName, string safeName, FileCategory fc, MediaCategory mc)
        {
            //如果是归档文件，则实时刷新
            if (fc == FileCategory.FC_OTHERFILE || fc == FileCategory.FC_EXAMFILE)
            {
                // Only other-file and exam-file updates trigger a refresh, and only when otfSource
                // reports a result file; the cases below then read the first result file.
                if (!otfSource.HasResultFile)
                {
                    return;
                }
                //处理结果文件
                switch (_SelectedQuestionType)
                {
                    case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                    case Question.QuestionType.QT_WORD_OPERCTIVE:
                    case Question.QuestionType.QT_PPT_OPERCTIVE:
                    case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                    case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                        //2015 5.13修改了OFFICE版本生成问题
                        ofAnswer.FilePath = otfSource.GetTempFilePath();
                        ofAnswer.FileName = otfSource.GetResultfileFile();
                        ofAnswer.ExamFileName = otfSource.GetExamFileName();
                        ofAnswer.ClearCodeTree(false, true);
                        
                        break;
                    case Question.QuestionType.QT_WPSWORD:
                    case Question.QuestionType.QT_WPSEXCEL:
                    case Question.QuestionType.QT_WPSPPT:
                        // WPS types get exactly the same refresh as the Office types.
                        ofAnswer.FilePath = otfSource.GetTempFilePath();
                        ofAnswer.FileName = otfSource.GetResultfileFile();
                        ofAnswer.ExamFileName = otfSource.GetExamFileName();
                        ofAnswer.ClearCodeTree(false,true);
                        break;
                    case Question.QuestionType.QT_NETWORK_OPERATION:
                    case Question.QuestionType.QT_OUTLOOK:
                        ofAnswer.FilePath = otfSource.GetTempFilePath();
                        ofAnswer.FileName = otfSource.GetResultfileFile();
                        ofAnswer.ExamFileName = otfSource.GetExamFileName();
                        ofAnswer.ClearCodeTree(false, true);
                        // Network and Outlook questions are re-analysed immediately after the tree
                        // is cleared.
                        ofAnswer.Analysis();
                        break;
                    case Question.QuestionType.QT_PROCEDURE_FORM_LAYOUT:
                        {
                            switch (_SelectedQuestionGroupType)
                            {
                                case QuestionGroupType.QGT_VISUALBASIC6:
                                    // Only VB6 form layouts reload their structure; the first
                                    // result file is taken as the project.
                                    vbfsSetting.ProjectPath = otfSource.GetResultfileFile()[0];
                                    vbfsSetting.LoadVBStruct();
                                    break;
                                default: break;
                            }
                        }
                        break;
                    case Question.QuestionType.QT_VBNET_FORM_LAYOUT:
                        // The VB.NET form structure is reloaded from the first result file.
                        vbnfSetting.SolutionPath = otfSource.GetResultfileFile()[0];
                        vbnfSetting.LoadVBStruct();
                        break;
                    case Question.QuestionType.QT_MSSQL_APPLY:
                        // MSSQL reloads from the first result file; the source path is left as it
                        // was.
                        MSSQLStruct.ResultPath = otfSource.GetResultfileFile()[0];
                        MSSQLStruct.LoadSQLStruct();
                        break;
                    case Question.QuestionType.QT_PROCEDURE_APPLY:
                        vfpSetting.ResultPath=otfSource.GetResultfileFile()[0];
                        if (otfSource.GetExamFileName().Length != 0)
                        {
                            // Here the source path is built as the temp folder plus backslash plus
                            // the first exam file name.
                            vfpSetting.SourcePath = otfSource.GetTempFilePath() + "\\" + otfSource.GetExamFileName()[0];
                        }
                        // Old structure is cleared before loading the new result file, so nodes
                        // from the previous file do not linger.
                        vfpSetting.ClearOldInfo();
                        vfpSetting.LoadVFStruct();
                        break;
                    case Question.QuestionType.QT_HTML_OPERCTIVE:
                        // The HTML tree is cleared and rebuilt from the first result file.
                        htmlLanguage.ClearStruct();
                        htmlLanguage.LoadHTMLStruct(otfSource.GetResultfileFile()[0]);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Exports an answer file for a Python question: the topic's plain text, a CRLF, then
        /// pAttPw.SimpleCode. The suggested name is "py_" plus the current time as "MM-dd
        /// HH-mm-ss". Nothing is written if the dialog is cancelled.
        /// </summary>
        private void pAttPw_ExportExamFileEvent()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "[Python源文件]|*.py";
            sfd.FileName = "py_" + DateTime.Now.ToString("MM-dd HH-mm-ss");
            sfd.Title = "导出答题文件";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string filePath = sfd.FileName;
                string textCode = topicContentText.Text;
                // File.WriteAllText without an encoding writes UTF-8 and replaces any existing
                // file.
                File.WriteAllText(filePath, textCode + "\r\n" + pAttPw.SimpleCode);
                MessageBox.Show($"导出成功，位置：\r\n{filePath}");
            }

        }

        /// <summary>
        /// 评分的时候弹出窗口
        /// </summary>
        private void pAttPw_GridQuestionSelectFileEvent()
        {
            // Grades one chosen Python file. The grading window gets the file, its folder, the
            // question type, grid style 2 and pAttPw's grid XML.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.Filter = "(Python源文件)|*.py";
            ofd.Title = "选择需要评分的Python源文件";

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                BriraVia.Classification.TestForm form = new BriraVia.Classification.TestForm();
                form.currentQuestionType = _SelectedQuestionType;
                form.GridStyle = 2;
                form.pwFilePath = ofd.FileName;
                // The folder of the chosen file doubles as the export target for the question's
                // other files.
                var fp = Path.GetDirectoryName(form.pwFilePath);
                form.FilePath = fp;

                string inSolutionFileName = "";
                try
                {
                    // Any failure while exporting the other files is ignored; inSolutionFileName
                    // then stays empty and the window opens without an input file.
                    otfSource.ExportOtherFile(fp, "其它文件", out inSolutionFileName);
                }
                catch { }
                form.inFile = inSolutionFileName;

                form.GridCode = pAttPw.GetGridXML();
                form.ShowDialog();
            }
        }


        /// <summary>
        /// Exports the exam file and opens it with its associated program through Process.Start,
        /// then opens the grading window with grid style 1 on the export folder.
        /// </summary>
        private void ofAnswer_TestQuestionExamFileEvent()
        {
            if (!otfSource.HasExamFile)
            {
                MessageBox.Show("没有发现此题的考试文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            string filePath = "";
            string fileName = "";
            if (otfSource.ExportExamFile(out filePath, out fileName))
            {
                Process.Start(filePath + "\\" + fileName);
                BriraVia.Classification.TestForm form = new BriraVia.Classification.TestForm();
                form.currentQuestionType = _SelectedQuestionType;
                form.GridStyle = 1;
                form.FilePath = filePath;
                form.GridCode = ofAnswer.GridCode;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Writes an .xlsx listing the question's checkpoints, one row per sub-question Sort value,
        /// into a chosen folder. It also unpacks the question's stored files into a materials
        /// subfolder. qScore is the full score, and each checkpoint's share is its SourceProportion
        /// over the sum of all proportions.
        /// </summary>
        private void ofAnswer_ExportKaoDianListEvent(float qScore)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // inFileName names the workbook file and outFileName names the sheet; both embed
                // qNumber, qScore and the current time as "yyyyMMdd HHmmss".
                String inFileName = string.Format("题号{0},满分{1},考察列表" + DateTime.Now.ToString("yyyyMMdd HHmmss") + "", qNumber, qScore);
                String outFileName = string.Format("题号{0},满分{1},考察点列表" + DateTime.Now.ToString("yyyyMMdd HHmmss") + "",  qNumber, qScore);

                //创建Excel
                IWorkbook newWBWK = new XSSFWorkbook();
                //默认sheet1
                ISheet newSheet = newWBWK.CreateSheet(outFileName);
                //新建默认字体
                IFont dFont = newWBWK.GetFontAt(0);
                dFont.FontName = "宋体";
                dFont.FontHeightInPoints = 12;

                ((XSSFFont)dFont).SetFamily(NPOI.SS.UserModel.FontFamily.MODERN);
                ((XSSFFont)dFont).SetScheme(NPOI.SS.UserModel.FontScheme.NONE);
                string code = ofAnswer.GridCode;
                var kdDB = new System.Xml.XmlDocument();
                // With no resolver, external entities and DTDs in the grid code are not fetched.
                kdDB.XmlResolver = null;
                kdDB.LoadXml(code);
                
                // Denominator for all shares. With proportions 2, 3 and 5 the total is 10; if
                // every proportion is 0, the divisions below are 0/0 and give NaN.
                float sTotalPro = 0;
                float currentScore = 0.0f;
                float AllProportion = 0.0f;
                float MScorePro = 0.0f;
                float keyMScore = 0.0f;

                // Each SCode child of the GridCode root is one checkpoint. The document must have
                // a GridCode root, or SelectSingleNode returns null and the call throws.
                var kdNodeList = kdDB.SelectSingleNode("GridCode").SelectNodes("SCode");
                foreach (object kdo in kdNodeList)
                {
                    // A missing SourceProportion attribute or non-numeric text throws here;
                    // float.Parse uses the current culture's decimal separator.
                    currentScore = float.Parse((kdo as System.Xml.XmlNode).Attributes["SourceProportion"].Value);
                    sTotalPro += currentScore;
                }
                ICellStyle styleCenter = newWBWK.CreateCellStyle();
                styleCenter.WrapText = true;
                styleCenter.VerticalAlignment = VerticalAlignment.Center;
                styleCenter.SetFont(dFont);

                ICellStyle styleTop = newWBWK.CreateCellStyle();
                styleTop.WrapText = true;
                // Justify alignment is used for the long topic cell, and centre for the other
                // cells.
                styleTop.VerticalAlignment = VerticalAlignment.Justify;
                styleTop.SetFont(dFont);


                IRow kdRow1 = newSheet.CreateRow(0);
                kdRow1.RowStyle = styleCenter;//设置行样式

                ICell currentCell;
                List<string> mTitleColumns = new List<string>();
                mTitleColumns.Add("试题号");
                mTitleColumns.Add("题目要求");
                mTitleColumns.Add("试题总分");
                mTitleColumns.Add("试题知识点");
                mTitleColumns.Add("小题序号");
                mTitleColumns.Add("覆盖知识点");
                mTitleColumns.Add("序号对应考察列表");
                mTitleColumns.Add("考察分数");
                mTitleColumns.Add("考察占百分比");
                mTitleColumns.Add("试题难度");
                mTitleColumns.Add("考察类型");
                mTitleColumns.Add("考试文件名");
                mTitleColumns.Add("结果文件名");

                // Header row 0 holds the 13 column titles; data rows start at row 1.
                for (int i = 0; i < mTitleColumns.Count; i++)
                {
                    currentCell = kdRow1.CreateCell(i, CellType.String);
                    currentCell.SetCellValue(mTitleColumns[i]);
                }

                // Checkpoints are grouped by sub-question Sort value; each group becomes one data
                // row.
                Dictionary<string, List<OfficeKaoDianInfo>> lst = new Dictionary<string, List<OfficeKaoDianInfo>>();
                OfficeKaoDianInfo temp;
                List<OfficeKaoDianInfo> lstTemp;
                System.Xml.XmlNode GridNode;
                System.Xml.XmlDocument xmlSource = new System.Xml.XmlDocument();
                xmlSource.XmlResolver = null;
                for (int r = 1; r <= kdNodeList.Count; r++)
                {
                    GridNode = kdNodeList[r-1];
                    temp = new OfficeKaoDianInfo();
                    // Sort is optional, and all unnumbered checkpoints fall into one shared group
                    // with a fixed label.
                    if (GridNode.Attributes["Sort"] != null)
                        temp.sort = GridNode.Attributes["Sort"].Value;
                    else
                        temp.sort = "未设置小题序号";
                    // Each checkpoint's inner text is itself XML with an item root; the text of
                    // its first child is taken as the exam file name.
                    xmlSource.LoadXml(GridNode.InnerText);
                    temp.examFilename = xmlSource.SelectSingleNode("item").ChildNodes[0].InnerText;
                    // AttDes, AttValue, Point and Know are required; a checkpoint missing any of
                    // them throws NullReferenceException.
                    temp.kdAttDes = GridNode.Attributes["AttDes"].Value;
                    temp.kdAttValue = GridNode.Attributes["AttValue"].Value;
                    temp.kdPoint = GridNode.Attributes["Point"].Value;
                    temp.kdscore = float.Parse(GridNode.Attributes["SourceProportion"].Value);
                    temp.kdKnow = GridNode.Attributes["Know"].Value;
                    // The first checkpoint with a new Sort value creates the group, and later ones
                    // are appended to it.
                    if (lst.ContainsKey(temp.sort))
                    {
                        lst[temp.sort].Add(temp);
                    }
                    else
                    {
                        lstTemp = new List<OfficeKaoDianInfo>();
                        lstTemp.Add(temp);
                        lst.Add(temp.sort, lstTemp);
                    }
                }



                // rowIndex is the next sheet row. startRow and rowIndex - 1 bound the merged
                // question-level columns afterwards.
                int rowIndex = 1;
                int startRow = 1;
                //第几题
                int questionCount = 1;
                float totalScore = 0.0f;
                string desOfficeItem = "";
                int currentOrder = 0;
                string examFileName = "";
                string QuestionContext = "";
                foreach (var c_lst in lst)
                {
                    kdRow1 = newSheet.CreateRow(rowIndex);//创建行
                    kdRow1.RowStyle = styleCenter;//设置行样式

                    currentCell = kdRow1.CreateCell(0);
                    // Question-level cells (number, topic, score, knowledge, difficulty, content
                    // type) are filled only in the first data row, and the merges below stretch
                    // them down over the remaining rows.
                    if (questionCount == 1)
                        currentCell.SetCellValue(qNumber);

                    currentCell = kdRow1.CreateCell(1);
                    if (questionCount == 1)
                    {
                        // The preview box's text is used as the topic, and doubled line breaks are
                        // collapsed to single ones.
                        QuestionContext = rtbQContext.Text;
                        QuestionContext = QuestionContext.Replace("\n\n", "\n");
                        currentCell.SetCellValue(QuestionContext);
                        currentCell.CellStyle = styleTop;
                    }

                    currentCell = kdRow1.CreateCell(2, CellType.Numeric);
                    if (questionCount == 1)
                        currentCell.SetCellValue((double)qScore);

                    currentCell = kdRow1.CreateCell(3);
                    if (questionCount == 1)
                    {
                        currentCell.SetCellValue(tbKnow.Text.Trim());
                        currentCell.CellStyle = styleCenter;
                    }

                    currentCell = kdRow1.CreateCell(4);
                    currentCell.SetCellValue(c_lst.Key);

                    currentCell = kdRow1.CreateCell(5);
                    // The coverage column takes the Know value of the group's first checkpoint
                    // only.
                    currentCell.SetCellValue(c_lst.Value[0].kdKnow.Replace("\n\n", "\n"));
                    currentCell.CellStyle = styleCenter;

                    //计算每一种的考察总分 参考答案文件 考察点
                    desOfficeItem = "";
                    currentScore = 0.0f;
                    currentOrder = 1;
                    string tempValue = "";
                    foreach(OfficeKaoDianInfo kdItem in c_lst.Value)
                    {
                        // Builds one line per checkpoint. For example, with a total of 10 and
                        // qScore 20, a checkpoint with proportion 3 shows a value of 6.00.
                        tempValue = kdItem.kdAttValue;
                        // A value written as ".5" appears as "0.5" in the description. Values that
                        // already contain "0.5" are left unchanged, and so is a ".5" after a digit
                        // ("1.5").
                        if (tempValue.IndexOf("0.5") == -1 && tempValue.IndexOf(".5") > -1)
                        {
                            tempValue = System.Text.RegularExpressions.Regex.Replace(kdItem.kdAttValue, @"(?<!\d)\.5", "0.5");
                        }
                        // examFileName is overwritten on every pass, so column 11 shows the exam
                        // file of the group's last checkpoint.
                        examFileName = kdItem.examFilename;
                        if (currentOrder > 1)
                            desOfficeItem += "\r\n";
                        // The checkpoint value has CRLF pairs removed so that each checkpoint
                        // stays on one line of the cell.
                        desOfficeItem += string.Format("考察点{0}【{1}：{2}，分值：{3}】",
                            currentOrder,
                            kdItem.kdAttDes,
                            tempValue.Replace("\r\n",""),
                            (kdItem.kdscore / sTotalPro * qScore).ToString("0.00"));
                        currentScore += kdItem.kdscore;
                        currentOrder++;
                    }

                    currentCell = kdRow1.CreateCell(6);
                    currentCell.SetCellValue(desOfficeItem);
                    currentCell.CellStyle = styleCenter;

                    // Group share: with proportions 3 and 5 out of 10 and qScore 20, MScorePro is
                    // 0.8, so the row shows 16.00 and 80.00%.
                    MScorePro = currentScore / sTotalPro;
                    keyMScore = MScorePro * qScore;

                    currentCell = kdRow1.CreateCell(7, CellType.Numeric);
                    // The cell is created as numeric, but the value written is the formatted
                    // string.
                    currentCell.SetCellValue(keyMScore.ToString("0.00"));//考察分数

                    currentCell = kdRow1.CreateCell(8, CellType.Numeric);
                    currentCell.SetCellValue((MScorePro * 100).ToString("0.00") + "%");//考察占百分比

                    currentCell = kdRow1.CreateCell(9);
                    if (questionCount == 1)
                        currentCell.SetCellValue(cboDifficultyCoefficient.Text);

                    currentCell = kdRow1.CreateCell(10);
                    // Throws when no content type is selected, because SelectedIndex -1 is not a
                    // valid item index.
                    if (questionCount == 1)
                        currentCell.SetCellValue(cboContentType.Items[cboContentType.SelectedIndex].ToString());

                    currentCell = kdRow1.CreateCell(11);
                    currentCell.SetCellValue(examFileName);

                    string resultFileName = "";
                    // Every result file name is written, each followed by a tab; the same text is
                    // repeated on every row.
                    foreach (string s in otfSource.GetResultfileFile())
                    {
                        resultFileName += s + "\t";
                    }
                    currentCell= kdRow1.CreateCell(12);
                    currentCell.SetCellValue(resultFileName);

                    rowIndex++;
                    questionCount++;
                }

                // Merges rows from startRow to the last data row in the question-level columns 0
                // to 3, 9 and 10.
                newSheet.AddMergedRegion(new CellRangeAddress(startRow, rowIndex - 1, 0, 0));
                newSheet.AddMergedRegion(new CellRangeAddress(startRow, rowIndex - 1, 1, 1));
                newSheet.AddMergedRegion(new CellRangeAddress(startRow, rowIndex - 1, 2, 2));
                newSheet.AddMergedRegion(new CellRangeAddress(startRow, rowIndex - 1, 3, 3));
                newSheet.AddMergedRegion(new CellRangeAddress(startRow, rowIndex - 1, 9, 9));
                newSheet.AddMergedRegion(new CellRangeAddress(startRow, rowIndex - 1, 10, 10));

                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                Question.QuestionInfo qi = new QuestionInfo();
                List<Question.QuestionFileInfo> lstfile = new List<QuestionFileInfo>();
                // The stored question is read again from the bank, so the materials come from the
                // last saved version, not from unsaved changes on the file page.
                qm.GetQuestion(_EditQuestionID, ref qi, ref lstfile);
                foreach (Question.QuestionFileInfo qif in lstfile)
                {
                    // Each stored file is decompressed into "<chosen folder>\<qNumber>-素材\" under
                    // its stored name.
                    BFile_DeCom(string.Format("{0}\\{1}-素材\\", fd.SelectedPath, qNumber),
                        qif.FileName, qif.FileContent, false);
                }


                // Width is in 1/256 of a character: 100 * 128 = 12800, about 50 characters for the
                // topic and checkpoint columns.
                newSheet.SetColumnWidth(1, 100 * 128);
                newSheet.SetColumnWidth(6, 100 * 128);
                string excelFileName = fd.SelectedPath + "\\" + inFileName + ".xlsx";
                // The workbook is written and closed inside the using block, which releases the
                // stream even if Write throws.
                using (FileStream fso = File.Open(excelFileName, FileMode.OpenOrCreate))
                {
                    newWBWK.Write(fso);
                    newWBWK.Close();
                }
                string strMsg = "导出完成！\r\n文件位置：" + excelFileName;
                // Completion toast with the full path, shown for 1000 ms.
                DevComponents.DotNetBar.ToastNotification.Show(this, strMsg, global::BriraVia.Properties.Resources.ToastTip, 1000, DevComponents.DotNetBar.eToastGlowColor.Orange, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }
        /// <summary>
        /// 解压资源文件到指定目录
        /// </summary>
        /// <param name="Path">目录</param>
        /// <param name="fileName">文件名称(比如：word.doc)</param>
        /// <param name="fileContent">压缩后的字节流</param>
        /// <param name="isDir">是否是目录文件</param>
        public void BFile_DeCom(string Path, string fileName, byte[] fileContent, bool isDir)
        {
            // Makes sure the target folder exists, decompresses fileContent into a new array, and
            // writes it under fileName. When isDir is true, it also unzips a companion ".zip"
            // archive into the same folder and deletes that archive. The export above always
            // passes false.
            CreateDir(Path);
            byte[] b = null;
            // The compressed bytes go in, and the decompressed bytes come out in b.
            Encryption.Compress.ZipComress.DeCompressByteArray(ref fileContent, ref b);
            File.WriteAllBytes(Path + "\\" + fileName, b);
            // The local reference is dropped once the bytes are on disk.
            b = null;
            if (isDir)
            {
                Encryption.Compress.ZipComress.UNZipFile(Path, Path + "\\" + fileName + ".zip", "<zip-password>");
                //删除无用文件
                File.Delete(Path + "\\" + fileName + ".zip");
            }
        }
        private bool CreateDir(string Path)
        {
            try
            {
                // Directory.CreateDirectory also succeeds when the folder already exists, so
                // repeated exports to the same folder pass.
                System.IO.Directory.CreateDirectory(Path);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the path and a hint about the disk and write
                // permission, so CreateDir never returns false.
                throw new Exception("消息：" + ex.Message + "\r\n创建本地路径 " + Path + " 失败\r\n\r\n请确认磁盘分区存在并正确格式化且用户对磁盘有写入权限");
            }
        }

        /// <summary>
        /// Grades answer files in a folder the user picks: other files are exported there first,
        /// any export failure is ignored, and the grading window then runs with grid style 1 on
        /// that folder.
        /// </summary>
        private void ofAnswer_TestQuestionSelectFileEvent()
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                BriraVia.Classification.TestForm form = new BriraVia.Classification.TestForm();
                form.currentQuestionType = _SelectedQuestionType;
                form.GridStyle = 1;
                form.FilePath = fd.SelectedPath;
                try
                {
                    otfSource.ExportOtherFile(form.FilePath, "其它文件");
                }
                catch { }
                form.GridCode = ofAnswer.GridCode;
                form.ShowDialog();
            }
        }

        private void WinControl_OpenUI()
        {
            // Each time the Windows editor opens its UI it receives the current topic RTF,
            // including unsaved edits.
            WinControl.TopicRTF = topicContentText.TextRTF;
        }

        private void epRightContext_Click(object sender, EventArgs e)
        {
            // Clicking the preview panel copies the editor's current RTF, so the preview can be
            // refreshed without saving.
            rtbQContext.Rtf = topicContentText.TextRTF;
        }

        private void sbPreview_ValueChanged(object sender, EventArgs e)
        {
            // The chained assignment shows or hides the splitter and the preview panel together,
            // following the status-bar switch, which starts on.
            this.espChange.Visible = this.epRightContext.Visible = sbPreview.Value;
        }
    }
}
