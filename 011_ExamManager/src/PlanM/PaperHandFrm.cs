/*
 * Lets a user build an exam paper by choosing questions one at a time, and each step needs the one
 * before it. The Shown handler fills the subject combo. A subject choice fills the type combo. A
 * type choice stores the subject, custom group and type in shared fields and loads the class tree.
 * Picking a class fills the question grid, and the insert button copies the selected grid rows
 * into the grouped list view, each with the score from diScore. Saving walks the list view groups,
 * writes one q element per question into a Paper XML, stores it under SolutionID and closes the
 * form with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;
using System.Xml;
using System.IO;

using DevComponents.DotNetBar;

using BriraVia;

/// <summary>
/// 试卷制作
/// </summary>
namespace ExamManager.PlanM
{
    /// <summary>
    /// 手工选题组卷
    /// </summary>
    public partial class PaperHandFrm : OfficeForm
    {
        /// <summary>
        /// Solution the finished paper is stored under. btnCreate_Click passes it to
        /// CreateSignalPaper, so a caller sets SolutionID before showing the form; otherwise the
        /// default Guid.Empty is passed.
        /// </summary>
        private Guid _SolutionID = Guid.Empty;
        /// <summary>
        /// Current question type, set by cboQuestionType_SelectedIndexChanged. It filters the grid
        /// query in qtClass_AfterSelected and becomes the last part of the list view group name in
        /// btInsert_Click, which btnCreate_Click later writes out as typecode.
        /// </summary>
        private Question.QuestionType m_QuestionType;
        /// <summary>
        /// Custom subject index: 0 for built-in subjects, and the CSI_Index of the chosen subject
        /// for custom ones. It is passed to the class tree, forms the middle part of the group name
        /// and becomes typecgroup in the saved XML.
        /// </summary>
        private short m_CustomQuestionGroup;
        /// <summary>
        /// Subject of the current selection. ShowSelectedSubject loads the class tree for it, and
        /// btInsert_Click puts its enum name first in the group name, which ends up as typegroup in
        /// the XML.
        /// </summary>
        private Question.QuestionGroupType m_QuestionGroupType;
        private Solution.PaperQuestionTypeName m_PaperQuestionTypeName;
        /// <summary>
        /// 是否允许手动选题组卷
        /// </summary>
        bool m_IsEditPaperPolicy = false;
        /// <summary>
        /// 试题ID对应的分类ID
        /// </summary>
        private Dictionary<string, string> m_QuestionClassIDs = new Dictionary<string, string>();

        /// <summary>
        /// 当Solution更新后发生的委托
        /// </summary>
        public delegate void SolutionRefreshedHandler();
        /// <summary>
        /// 当Solution更新后发生的事件
        /// </summary>
        public SolutionRefreshedHandler SolutionRefreshed;

        /// <summary>
        /// 组卷基础类
        /// </summary>
        public PaperHandFrm()
        {
            // All controls and event wiring come from the designer part. No data is loaded until
            // the Shown event runs LoadQuestionGroup.
            InitializeComponent();
        }

        /// <summary>
        /// 默认方案ID
        /// </summary>
        public Guid SolutionID
        {
            get 
            {
                return _SolutionID;
            }
            set 
            { 
                _SolutionID = value; 
            }
        }

        /// <summary>
        /// 方案名称
        /// </summary>
        public string SolutionName
        {
            set
            {
                // The setter adds a prefix to the caption instead of replacing it. Setting "Exam
                // A" on the default caption gives "Exam A - 手动选题组卷", and setting it again gives
                // "Exam A - Exam A - 手动选题组卷".
                this.Text = value + " - " + this.Text;
            }
        }

        /// <summary>
        /// 载入试卷信息
        /// </summary>
        void ReferPaperInfo()
        {
        }

        private void btnSelectSubject_Click(object sender, EventArgs e)
        {
            QuestionM.QuestionTypeSelectForm typeSelect = new ExamManager.QuestionM.QuestionTypeSelectForm();
            if (typeSelect.ShowDialog() == DialogResult.OK)
            {
                this.m_QuestionGroupType = typeSelect.SelectedQuestionGroupType;
                this.m_QuestionType = typeSelect.SelectedQuestionType;
                this.m_CustomQuestionGroup = typeSelect.CustomQuestionGroup;
                this.ShowSelectedSubject();
            }
        }

        /// <summary>
        /// 显示选定的科目和题型，并按科目加载分类树
        /// </summary>
        private void ShowSelectedSubject()
        {
            string Group = "";
            string Type = "";
            // A custom subject has no fixed name, so its group name and, for CustomProgram, its
            // type label come from the custom subject record looked up by m_CustomQuestionGroup.
            // Built-in subjects get both labels from the name lookups in QuestionTypeManager.
            if (this.m_QuestionGroupType.Equals(Question.QuestionGroupType.QGT_CUSTOM))
            {
                Question.CustomSubjectInfo csi = new Question.CustomSubjectInfo();
                // The record is filled through the ref argument from the InfoConnString database,
                // using the index saved when the type was chosen.
                Question.CustomSubject.GetCustomSubjectInfo(Program._Confige.InfoConnString, this.m_CustomQuestionGroup, ref csi);
                Group = csi.CSI_Name;
                // For a custom subject, CustomProgram is labelled with the subject's own CSI_Show
                // text, the same label LoadCustomQuestionType gives its last entry. Every other
                // type keeps its standard name.
                if (this.m_QuestionType.Equals(Question.QuestionType.CustomProgram))
                {
                    Type = csi.CSI_Show;
                }
                else
                {
                    Type = Question.QuestionTypeManager.GetQuestionTypeName(this.m_QuestionType);
                }
                
                // Both status labels get plain text. The designer's <b> markup is not used here,
                // and InitStatus later resets them to 无.
                this.tsslGroup.Text = "科目：" + Group;
                this.tsslType.Text = "题型：" + Type;
            }
            else
            {
                Group = Question.QuestionTypeManager.GetQuestionGroupName(this.m_QuestionGroupType);
                Type = Question.QuestionTypeManager.GetQuestionTypeName(this.m_QuestionType);
                this.tsslGroup.Text = "科目：" + Group;
                this.tsslType.Text = "题型：" + Type;
            }

            // The tree is cleared first. Its connection, custom group, teacher and admin flag are
            // then set, and FullBaseClass is called only after all of them, so the load sees the
            // new values for this subject and user.
            this.qtClass.ClearClass();
            // Classes come from QuesConnString, the question database. Subject records and the
            // subject list come from InfoConnString.
            this.qtClass.ExamDataConnectionString = Program._Confige.QuesConnString;
            this.qtClass.CustomQuestionGroup = this.m_CustomQuestionGroup;
            // In this form the tree only selects a class for the grid query, so expert editing and
            // node dragging are switched off.
            this.qtClass.ShowExpertEdit = false;
            this.qtClass.NodeCanDrag = false;
            this.qtClass.CurrentTeacher = Program._ULSInfo.ID;
            // A user is admin only when the login ID equals UserLoginManager.AdminID.
            // LoadQuestionGroup uses the same test to decide whether subjects are filtered.
            this.qtClass.AdminUser = Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID);
            // FullBaseClass receives the built-in subject enum, which is QGT_CUSTOM for custom
            // subjects. The specific custom subject reaches the tree through CustomQuestionGroup,
            // set just above.
            this.qtClass.FullBaseClass(this.m_QuestionGroupType);
        }

        /// <summary>
        /// Gives each column of a query result a display caption, which qtClass_AfterSelected then
        /// copies into the grid headers. Names are upper-cased before matching, so "qNumber",
        /// "QNumber" and "QNUMBER" all get 题号. The QID caption stays "QID", and that column is
        /// hidden after binding.
        /// </summary>
        public void FormatColumnCaption(DataColumnCollection dtc)
        {
            foreach (DataColumn dc in dtc)
            {
                switch (dc.ColumnName.ToUpper())
                {
                    case "QID":
                        dc.Caption = "QID";
                        break;
                    case "CID":
                        dc.Caption = "分类ID";
                        break;
                    case "QNUMBER":
                        dc.Caption = "题号";
                        break;
                    case "CONTENTTEXT":
                        dc.Caption = "题干文本";
                        break;
                    case "CONTENT":
                        dc.Caption = "富题干";
                        break;
                    case "ANSWER":
                        dc.Caption = "评分标准";
                        break;
                    case "QGROUP":
                        dc.Caption = "所属试题组";
                        break;
                    case "QTYPE":
                        dc.Caption = "试题类型";
                        break;
                    case "CTIME":
                        dc.Caption = "创建时间";
                        break;
                    case "ETIME":
                        dc.Caption = "修改时间";
                        break;
                    case "CUSER":
                        dc.Caption = "创建人";
                        break;
                    case "SHIELD":
                        dc.Caption = "组卷屏蔽";
                        break;
                    case "DIFFICULTYCOEFFICIENT":
                        dc.Caption = "难度";
                        break;
                    case "BLOOMMAIN":
                        dc.Caption = "布卢姆主类";
                        break;
                    case "BLOOMCLASS":
                        dc.Caption = "布卢姆子类";
                        break;
                    case "ISPRIVATE":
                        dc.Caption = "是否开放";
                        break;
                    case "USECOUNT":
                        dc.Caption = "使用次数";
                        break;
                    // A column not listed keeps its raw name as its caption, so extra columns from
                    // a query still get a readable header.
                    default:
                        dc.Caption = dc.ColumnName;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the subject combo from the subject list the server object returns. For users other
        /// than the admin it keeps only the subjects named in their permission XML. Each item's Tag
        /// holds either a QuestionGroupType or a CustomSubjectInfo, and LoadQuestionType and
        /// cboQuestionType_SelectedIndexChanged branch on which of the two it is.
        /// </summary>
        private void LoadQuestionGroup()
        {
            // The list is cleared first, so calling this again rebuilds the subjects instead of
            // appending duplicates.
            this.cboQuestionGroup.Items.Clear();

            bool isLockExist = false;
            // The server object is built on InfoConnString. This same instance runs the check
            // below and then returns the subject XML.
            DorleTra.ServerRockey3 sr = new DorleTra.ServerRockey3(Program._Confige.InfoConnString);
            // CheckTimeLine reports through the ref flag, and the flag is then inverted. After the
            // inversion, true means the check did not succeed and the form shuts down.
            sr.CheckTimeLine(ref isLockExist, 5);
            isLockExist = !isLockExist;
            if (isLockExist)
            {
                MessageBox.Show("远程服务器软件锁关联失败，请检查软件锁状态。程序将终止运行", "提示", MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
                // ExitThread ends the message loop on this thread, and the return stops the combo
                // fill, so nothing after the error message runs.
                System.Windows.Forms.Application.ExitThread();
                return;
            }
            string XmlContent = "";
            string Subject = "";
            // XmlContent receives the subject list as XML. Its slList root has one child per
            // subject, and each child carries a no attribute.
            sr.GetVS(ref XmlContent);
            // Admins skip this block and keep Subject empty. The admin test in the loop below is
            // evaluated first, so the empty string is never searched for them.
            if (!TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID))
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(Program._ULSInfo.Content);
                // Subject holds the user's allowed subjects as tokens in angle brackets. The
                // checks below look for "<QGT_OFFICE_WORD>" for a built-in subject and "<3>" for
                // custom subject index 3.
                Subject = doc.SelectSingleNode("Purview/Subject").InnerText;
            }


            XmlDocument doc1 = new XmlDocument();
            // LoadXml throws XmlException on malformed content. The exception is not caught in
            // this method.
            doc1.LoadXml(XmlContent);

            XmlNode node1 = doc1.SelectSingleNode("slList");
            foreach (XmlNode node1_1 in node1.ChildNodes)
            {
                // Enum.Parse accepts the no attribute either as an enum name or as a numeric
                // value. A value that matches neither throws ArgumentException and stops the fill
                // partway through.
                Question.QuestionGroupType QGType = (Question.QuestionGroupType)Enum.Parse(typeof(Question.QuestionGroupType), node1_1.Attributes["no"].Value);
                // The QGT_CUSTOM entry always passes this test. For custom subjects, filtering
                // happens per subject inside the branch instead.
                if ( TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) ||  Subject.IndexOf("<" + QGType + ">") >= 0 || QGType == Question.QuestionGroupType.QGT_CUSTOM)
                {
                    if (QGType == Question.QuestionGroupType.QGT_CUSTOM)
                    {
                        List<Question.CustomSubjectInfo> CSIList = new List<Question.CustomSubjectInfo>();
                        // The number of child nodes under the custom entry in the server XML is
                        // passed as the count argument. The list returned can therefore depend on
                        // how many children that entry has.
                        Question.CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref CSIList, node1_1.ChildNodes.Count);

                        foreach (Question.CustomSubjectInfo CSI in CSIList)
                        {
                            // Users other than the admin see only the custom subjects whose index
                            // token, such as "<3>", appears in their Subject text.
                            if (!TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID))
                            {
                                if (Subject.IndexOf("<" + CSI.CSI_Index + ">") < 0)
                                {
                                    continue;
                                }
                            }
                            DevComponents.Editors.ComboItem cboItem = null;
                            cboItem = new DevComponents.Editors.ComboItem();
                            cboItem.Text = CSI.CSI_Name;
                            // Tag holds the whole CustomSubjectInfo.
                            // cboQuestionType_SelectedIndexChanged reads CSI_Index from it, and
                            // LoadQuestionType passes its CSI_Show to LoadCustomQuestionType.
                            cboItem.Tag = CSI;
                            this.cboQuestionGroup.Items.Add(cboItem);
                        }
                    }
                    else
                    {
                        // The display text comes from QuestionTypeManager, and the enum is kept in
                        // Tag so later code can cast it back directly.
                        string Name = Question.QuestionTypeManager.GetQuestionGroupName(QGType);

                        DevComponents.Editors.ComboItem cboItem = null;
                        cboItem = new DevComponents.Editors.ComboItem();
                        cboItem.Text = Name;
                        cboItem.Tag = QGType;
                        this.cboQuestionGroup.Items.Add(cboItem);
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the save button. It writes the chosen questions as a Paper XML and stores it
        /// for the current solution. With an empty list it returns without saving, and the form
        /// stays open.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (lvQuestion.Items.Count == 0)
            {
                return;
            }

            XmlDocument doc = new XmlDocument();

            // The document has a single Paper root. Each question becomes one q child, written
            // group by group and then in item order within each group.
            doc.LoadXml("<Paper></Paper>");

            //分类群组-自定义分类群组-分类群组
            foreach (ListViewGroup lvGroup in this.lvQuestion.Groups)
            {
                // The group name was built in btInsert_Click as "{group}-{custom group}-{type}",
                // so the split gives exactly three parts only while none of those pieces contains
                // a '-'. Enum names keep that true, but a negative custom group number would add
                // one and shift the parts. Example: "QGT_OFFICE_WORD-0-QT_RADIO" gives "QGT_OFFICE_WORD", "0"
                // and "QT_RADIO".
                string[] NameGroup = lvGroup.Name.Split('-');

                string QuestionGroup = NameGroup[0];
                string CustomQuestionGroup = NameGroup[1];
                string QType = NameGroup[2];

                //单题
                foreach (ListViewItem lvItem in lvGroup.Items)
                {
                    // The item name is the question ID set in btInsert_Click. The same ID is the
                    // key into m_QuestionClassIDs below.
                    string qId = lvItem.Name;

                    XmlNode node1 = doc.CreateNode(XmlNodeType.Element, "q", null);

                    XmlAttribute attr1 = doc.CreateAttribute("qID");
                    attr1.Value = qId;
                    node1.Attributes.Append(attr1);

                    // prName, Diff, bloomMain and bloomClass get fixed values: an empty prName and
                    // "0" for the other three. Only qID, CID, the three type parts and score
                    // change from question to question.
                    attr1 = doc.CreateAttribute("prName");
                    attr1.Value = "";
                    node1.Attributes.Append(attr1);

                    attr1 = doc.CreateAttribute("Diff");
                    attr1.Value = "0";
                    node1.Attributes.Append(attr1);

                    attr1 = doc.CreateAttribute("bloomMain");
                    attr1.Value = "0";
                    node1.Attributes.Append(attr1);

                    attr1 = doc.CreateAttribute("bloomClass");
                    attr1.Value = "0";
                    node1.Attributes.Append(attr1);

                    attr1 = doc.CreateAttribute("CID");
                    // CID is the class that was selected in the tree when the question was added.
                    attr1.Value = this.m_QuestionClassIDs[qId];
                    node1.Attributes.Append(attr1);

                    attr1 = doc.CreateAttribute("typecode");
                    // typecode, typegroup and typecgroup come from the split group name, so every
                    // question in one group carries the same three values.
                    attr1.Value = QType;
                    node1.Attributes.Append(attr1);

                    attr1 = doc.CreateAttribute("typegroup");
                    attr1.Value = QuestionGroup;
                    node1.Attributes.Append(attr1);

                    attr1 = doc.CreateAttribute("typecgroup");
                    attr1.Value = CustomQuestionGroup;
                    node1.Attributes.Append(attr1);

                    attr1 = doc.CreateAttribute("score");
                    // Tag holds the double taken from diScore. A score of 2 is written as "2" and
                    // 2.5 as "2.5", with the decimal separator following the current culture.
                    attr1.Value = lvItem.Tag.ToString();
                    node1.Attributes.Append(attr1);

                    attr1 = doc.CreateAttribute("contenttype");
                    // Every question is written with content type QCT_BASE, whatever its subject
                    // or type.
                    attr1.Value = Question.QuestionContentType.QCT_BASE.ToString();
                    node1.Attributes.Append(attr1);

                    // A finished element looks like: q with qID, prName="", Diff="0",
                    // bloomMain="0", bloomClass="0", CID, typecode="QT_RADIO",
                    // typegroup="QGT_OFFICE_WORD", typecgroup="0", score="2" and
                    // contenttype="QCT_BASE".
                    doc.SelectSingleNode("Paper").AppendChild(node1);
                }
            }

            // OuterXml serialises the whole document into one string. It has no XML declaration,
            // because the document was loaded from a bare Paper element.
            string strPaper = doc.OuterXml;

            // A new ID is generated on every save and passed on together with the solution ID and
            // the XML text.
            Guid SignalID = Guid.NewGuid();
            Solution.Paper paper = new Solution.Paper(Program._Confige.InfoConnString);
            paper.CreateSignalPaper(this._SolutionID, SignalID, strPaper);

            // Setting DialogResult on a modal form closes it and hands OK back to the caller of
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Subjects load on Shown rather than in the constructor, so the server check and any error
        /// message appear once the window is on screen.
        /// </summary>
        private void PaperRuleForm_Shown(object sender, EventArgs e)
        {
            // The subject combo must be filled before the drop-down sizes are set. Every later
            // step starts from a subject chosen in it.
            this.LoadQuestionGroup();

            // The designer's 106-pixel drop-down height is replaced by the height of the primary
            // screen's working area. For example, a 1080-pixel screen with a 40-pixel taskbar
            // gives 1040 for both combos.
            System.Drawing.Rectangle r = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            this.cboQuestionGroup.DropDownHeight = r.Height;
            this.cboQuestionType.DropDownHeight = r.Height;
        }

        /// <summary>
        /// Each subject change rebuilds the type list and resets the status. A type has to be
        /// chosen again before the class tree is enabled.
        /// </summary>
        private void cboQuestionGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadQuestionType();
        }

        /// <summary>
        /// 按选中的科目加载题型：除按科目另列者外先列基础题型，再列科目的题型，其他科目列出题型配置中的题型
        /// </summary>
        private void LoadQuestionType()
        {
            // The tree is disabled and the labels reset first. No class can then be picked for the
            // old subject while the new type list has no selection.
            InitStatus();
            cboQuestionType.Items.Clear();
            DevComponents.Editors.ComboItem ci = (DevComponents.Editors.ComboItem)cboQuestionGroup.SelectedItem;
            // With no subject selected, the type list stays empty.
            if (ci == null) return;
            // A custom subject gets the six base types followed by the 18 custom entries, 24 in
            // all. The list ends with the subject's own CSI_Show label.
            if (ci.Tag is Question.CustomSubjectInfo)
            {
                LoadBaseQuestionType();
                LoadCustomQuestionType(((Question.CustomSubjectInfo)ci.Tag).CSI_Show);
                return;
            }
            Question.QuestionGroupType qgt = (Question.QuestionGroupType)ci.Tag;
            // This first switch decides whether the six base types head the list. The subjects
            // named here skip them. Four of those subjects (QGT_OFFICELEVELTWO, both WPS subjects
            // and QGT_WINDOWS10) get the four-entry single base list from the second switch
            // instead.
            switch (qgt)
            {
                case Question.QuestionGroupType.QGT_OFFICELEVELTWO:
                case Question.QuestionGroupType.QGT_WPSOFFICE:
                case Question.QuestionGroupType.QGT_WPSOFFICEHLEVEL:
                case Question.QuestionGroupType.QGT_WINDOWS10:
                case Question.QuestionGroupType.QGT_PRESTARTERS:
                case Question.QuestionGroupType.QGT_NEWHORIZONENG:
                case Question.QuestionGroupType.QGT_INTERPRETATION:
                case Question.QuestionGroupType.SciencePhysicsChemistryBiology:
                case Question.QuestionGroupType.ArtsPoliticsHistoryGeology:
                    break;
                default:
                    LoadBaseQuestionType();
                    break;
            }
            // This second switch appends the subject's own types. QGT_OFFICE_WORD gets the 6 base
            // entries plus one office entry prefixed "Word", 7 in all. QGT_WINDOWS10 gets 4
            // single-base entries plus 10 Windows 10 entries, 14 in all.
            switch (qgt)
            {
                case Question.QuestionGroupType.QGT_OFFICE_WORD: LoadOfficeQuestionType("Word"); break;
                case Question.QuestionGroupType.QGT_OFFICE_EXCEL: LoadOfficeQuestionType("Excel"); break;
                case Question.QuestionGroupType.QGT_OFFICE_POWERPOINT: LoadOfficeQuestionType("PowerPoint"); break;
                case Question.QuestionGroupType.QGT_OFFICE_ACCESS: LoadOfficeQuestionType("Access"); break;
                case Question.QuestionGroupType.QGT_FRONTPAGE:
                case Question.QuestionGroupType.QGT_DREAMWEAVER: LoadHTMLQuestionType(""); break;
                case Question.QuestionGroupType.QGT_WINDOWS_OPERCTIVE: LoadWindowsQuestionType("Windows"); break;
                case Question.QuestionGroupType.QGT_WINDOWS10: LoadSingleBaseQuestionType(); LoadWindows10QuestionType(""); break;
                case Question.QuestionGroupType.QGT_NET_OPERCTIVE: LoadNetQuestionType("Internet"); break;
                // TypingCheck gets 6 base, 3 typing and 2 composite entries, 11 in all.
                case Question.QuestionGroupType.TypingCheck: LoadTypingQuestionType(""); LoadFUHEQuestionType(""); break;
                case Question.QuestionGroupType.QGT_OFFICELEVELTWO: LoadSingleBaseQuestionType(); LoadOfficeLevelTwoQuestionType(""); break;
                case Question.QuestionGroupType.QGT_WPSOFFICE:
                case Question.QuestionGroupType.QGT_WPSOFFICEHLEVEL: LoadSingleBaseQuestionType(); LoadWPSOfficeQuestionType(""); break;
                case Question.QuestionGroupType.QGT_C:
                // QGT_C and QGT_CPLUS get 6 base, 7 C/C++ and 2 composite entries, 15 in all.
                case Question.QuestionGroupType.QGT_CPLUS: LoadProgramCPPQuestionType(""); LoadFUHEQuestionType(""); break;
                // QGT_PYTHON gets 6 base and 5 Python entries, 11 in all.
                case Question.QuestionGroupType.QGT_PYTHON: LoadProgramPwQuestionType(""); break;
                // QGT_JAVA gets 6 base, 5 program and 2 composite entries, 13 in all.
                case Question.QuestionGroupType.QGT_JAVA: LoadProgramQuestionType(""); LoadFUHEQuestionType(""); break;
                // QGT_VISUALBASIC6 gets 6 base, 5 program, 1 form and 2 composite entries, 14 in
                // all.
                case Question.QuestionGroupType.QGT_VISUALBASIC6: LoadProgramQuestionType(""); LoadProgramFormQuestionType(""); LoadFUHEQuestionType(""); break;
                case Question.QuestionGroupType.QGT_VISUALBASIC_NET: LoadVBNETQuestionType(""); LoadFUHEQuestionType(""); break;
                case Question.QuestionGroupType.QGT_MSSQL: LoadMSSQLQuestionType(""); break;
                case Question.QuestionGroupType.QGT_VISUALFOXPRO6:
                case Question.QuestionGroupType.QGT_VISUALFOXPRO9: LoadVFProgramQuestionType(""); break;
                case Question.QuestionGroupType.QGT_PRESTARTERS: LoadPrestartersQuestionType(); break;
                case Question.QuestionGroupType.QGT_NEWHORIZONENG: LoadNewHorizonEngQuestionType(); break;
                case Question.QuestionGroupType.QGT_ENGLEVELONE:
                case Question.QuestionGroupType.QGT_ENGLEVELTWO:
                case Question.QuestionGroupType.QGT_ENGLEVELTHREE:
                case Question.QuestionGroupType.QGT_ENGLEVELFOUR:
                case Question.QuestionGroupType.QGT_ENGLEVELFIVE:
                case Question.QuestionGroupType.QGT_ENGLEVELSIX:
                case Question.QuestionGroupType.QGT_ENGLISTH: LoadEnglishQuestionType(""); break;
                default:
                    // Every subject not listed reads its type codes from the question store,
                    // including those skipped in the first switch such as QGT_INTERPRETATION. The
                    // first switch has already decided whether base types come before them.
                    List<short> qtList = new List<short>();
                    // The subject enum is passed as its int value, and the type codes come back as
                    // shorts through the ref list.
                    new Question.QuestionManager(Program._Confige.QuesConnString).QuestionTypeGetAll((int)qgt, ref qtList);
                    LoadAutoQuestionType(qtList);
                    break;
            }
        }

        /// <summary>
        /// 选定题型后显示科目和题型并加载分类树
        /// </summary>
        private void cboQuestionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If either combo has no selection, for example right after the type list is rebuilt,
            // the handler does nothing.
            DevComponents.Editors.ComboItem group = (DevComponents.Editors.ComboItem)cboQuestionGroup.SelectedItem;
            DevComponents.Editors.ComboItem type = (DevComponents.Editors.ComboItem)cboQuestionType.SelectedItem;
            if (group == null || type == null) return;
            // A custom subject maps to QGT_CUSTOM plus its index. A built-in subject resets the
            // index to 0, so a custom choice made earlier does not carry into the group name or
            // the tree.
            if (group.Tag is Question.CustomSubjectInfo)
            {
                m_QuestionGroupType = Question.QuestionGroupType.QGT_CUSTOM;
                m_CustomQuestionGroup = ((Question.CustomSubjectInfo)group.Tag).CSI_Index;
            }
            else
            {
                m_QuestionGroupType = (Question.QuestionGroupType)group.Tag;
                m_CustomQuestionGroup = 0;
            }
            // Every type item carries a QuestionType in Tag. That includes the CSI_Show entry,
            // which carries CustomProgram.
            m_QuestionType = (Question.QuestionType)type.Tag;
            // The fields are set before this call because ShowSelectedSubject reads them to build
            // the labels and load the tree.
            ShowSelectedSubject();
            // The tree is enabled only here, once both a subject and a type are known. InitStatus
            // disables it again on the next subject change.
            qtClass.Enabled = true;
        }

        /// <summary>
        /// Restores the no-selection state: the tree is disabled and both labels show 无. Only
        /// LoadQuestionType calls it, before it rebuilds the type list.
        /// </summary>
        private void InitStatus()
        {
            this.qtClass.Enabled = false;
            this.tsslGroup.Text = "科目：无";
            this.tsslType.Text = "题型：无";
        }

        /// <summary>
        /// Used for subjects without a fixed list. Each short from the store is cast to
        /// QuestionType for both the label and the Tag, and the items keep the order the store
        /// returned.
        /// </summary>
        private void LoadAutoQuestionType(List<short> qtList)
        {
            DevComponents.Editors.ComboItem cboItem = null;
            foreach (short qt in qtList)
            {
                cboItem = new DevComponents.Editors.ComboItem();
                cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName((Question.QuestionType)qt);
                cboItem.Tag = (Question.QuestionType)qt;
                this.cboQuestionType.Items.Add(cboItem);
            }
        }

        /// <summary>
        /// QGT_MSSQL shows the six base types and then this single entry, seven in all.
        /// </summary>
        private void LoadMSSQLQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //判断题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_MSSQL_APPLY);
            cboItem.Tag = Question.QuestionType.QT_MSSQL_APPLY;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Five VB.NET entries. With the base and composite lists, QGT_VISUALBASIC_NET shows 13
        /// types.
        /// </summary>
        private void LoadVBNETQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //单选题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_PROCEDURE);
            cboItem.Tag = Question.QuestionType.QT_VBNET_PROCEDURE;
            this.cboQuestionType.Items.Add(cboItem);

            //程序填空题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_FILL);
            cboItem.Tag = Question.QuestionType.QT_VBNET_FILL;
            this.cboQuestionType.Items.Add(cboItem);

            //读程序写结果
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_ERROR);
            cboItem.Tag = Question.QuestionType.QT_VBNET_ERROR;
            this.cboQuestionType.Items.Add(cboItem);

            //程序编写题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_APPLY);
            cboItem.Tag = Question.QuestionType.QT_VBNET_APPLY;
            this.cboQuestionType.Items.Add(cboItem);

            //程序综合题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_FORM_LAYOUT);
            cboItem.Tag = Question.QuestionType.QT_VBNET_FORM_LAYOUT;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Four Python entries, each labelled name plus type name, followed by CustomProgram under
        /// its plain name. The only caller passes an empty name, so the labels equal the type
        /// names.
        /// </summary>
        private void LoadProgramPwQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //问答题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROGRAMING);
            cboItem.Tag = Question.QuestionType.QT_PROGRAMING;
            this.cboQuestionType.Items.Add(cboItem);

            //程序编写题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PY_ERROR);
            cboItem.Tag = Question.QuestionType.QT_PY_ERROR;
            this.cboQuestionType.Items.Add(cboItem);

            //程序填空题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PY_FILL);
            cboItem.Tag = Question.QuestionType.QT_PY_FILL;
            this.cboQuestionType.Items.Add(cboItem);

            //读程序写结果
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PY_APPLY);
            cboItem.Tag = Question.QuestionType.QT_PY_APPLY;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CustomProgram);
            cboItem.Tag = Question.QuestionType.CustomProgram;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// The six base types that head most subjects' lists, shown in this order. LoadQuestionType
        /// skips this method for the subjects named in its first switch.
        /// </summary>
        private void LoadBaseQuestionType()
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //单选题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_RADIO);
            cboItem.Tag = Question.QuestionType.QT_RADIO;
            this.cboQuestionType.Items.Add(cboItem);

            //复合单选题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_YESNO);
            cboItem.Tag = Question.QuestionType.QT_YESNO;
            this.cboQuestionType.Items.Add(cboItem);

            //问答题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_FILL);
            cboItem.Tag = Question.QuestionType.QT_FILL;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_ANALYZE);
            cboItem.Tag = Question.QuestionType.QT_C_ANALYZE;
            this.cboQuestionType.Items.Add(cboItem);

            //多文件
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CHECK);
            cboItem.Tag = Question.QuestionType.QT_CHECK;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ExtendOne);
            cboItem.Tag = Question.QuestionType.ExtendOne;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Same entries as LoadBaseQuestionType, without QT_CHECK and ExtendOne.
        /// </summary>
        private void LoadSingleBaseQuestionType()
        {
            // Called only for the four subjects that skip the full base list, so these four
            // entries come first in their lists.
            DevComponents.Editors.ComboItem cboItem = null;

            //单选题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_RADIO);
            cboItem.Tag = Question.QuestionType.QT_RADIO;
            this.cboQuestionType.Items.Add(cboItem);

            //复合单选题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_YESNO);
            cboItem.Tag = Question.QuestionType.QT_YESNO;
            this.cboQuestionType.Items.Add(cboItem);

            //问答题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_FILL);
            cboItem.Tag = Question.QuestionType.QT_FILL;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_ANALYZE);
            cboItem.Tag = Question.QuestionType.QT_C_ANALYZE;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Adds one entry labelled with the product name passed in followed by the office operation
        /// name. All four Office subjects share the QT_OFFICE_OPERCTIVE tag and differ only in that
        /// label.
        /// </summary>
        private void LoadOfficeQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //办公软件应用
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_OFFICE_OPERCTIVE);
            cboItem.Tag = Question.QuestionType.QT_OFFICE_OPERCTIVE;
            this.cboQuestionType.Items.Add(cboItem);
        }

        private void LoadOfficeOpQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //办公软件Word Excel综合操作题||单文件
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WORD_OPERCTIVE);
            cboItem.Tag = Question.QuestionType.QT_WORD_OPERCTIVE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_EXCEL_OPERCTIVE);
            cboItem.Tag = Question.QuestionType.QT_EXCEL_OPERCTIVE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PPT_OPERCTIVE);
            cboItem.Tag = Question.QuestionType.QT_PPT_OPERCTIVE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_ACCESS_OPERCTIVE);
            cboItem.Tag = Question.QuestionType.QT_ACCESS_OPERCTIVE;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Word, Excel and PowerPoint operations plus CustomProgram. QGT_OFFICELEVELTWO shows these
        /// after the four single-base entries, 8 in all.
        /// </summary>
        private void LoadOfficeLevelTwoQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //办公软件Word Excel综合操作题||单文件
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WORD_OPERCTIVE);
            cboItem.Tag = Question.QuestionType.QT_WORD_OPERCTIVE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_EXCEL_OPERCTIVE);
            cboItem.Tag = Question.QuestionType.QT_EXCEL_OPERCTIVE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PPT_OPERCTIVE);
            cboItem.Tag = Question.QuestionType.QT_PPT_OPERCTIVE;
            this.cboQuestionType.Items.Add(cboItem);

            //自定义主观题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CustomProgram);
            cboItem.Tag = Question.QuestionType.CustomProgram;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Three WPS entries plus CustomProgram. Both WPS subjects use this list after the single
        /// base list, 8 entries each.
        /// </summary>
        private void LoadWPSOfficeQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //办公软件Word Excel综合操作题||单文件
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSPPT);
            cboItem.Tag = Question.QuestionType.QT_WPSPPT;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSWORD);
            cboItem.Tag = Question.QuestionType.QT_WPSWORD;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSEXCEL);
            cboItem.Tag = Question.QuestionType.QT_WPSEXCEL;
            this.cboQuestionType.Items.Add(cboItem);

            //自定义主观题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CustomProgram);
            cboItem.Tag = Question.QuestionType.CustomProgram;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Seven Windows entries, each prefixed with the name passed in ("Windows" for
        /// QGT_WINDOWS_OPERCTIVE). They follow the six base types, 13 entries in all.
        /// </summary>
        private void LoadWindowsQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_OPERATION);
            cboItem.Tag = Question.QuestionType.QT_WINDOWS_OPERATION;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_DISPLAY_SETTING);
            cboItem.Tag = Question.QuestionType.QT_WINDOWS_DISPLAY_SETTING;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_TASK_BAR);
            cboItem.Tag = Question.QuestionType.QT_WINDOWS_TASK_BAR;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_IME_SETTING);
            cboItem.Tag = Question.QuestionType.QT_WINDOWS_IME_SETTING;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_AREA_LANGUAGE);
            cboItem.Tag = Question.QuestionType.QT_WINDOWS_AREA_LANGUAGE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_PRINTER_SETTING);
            cboItem.Tag = Question.QuestionType.QT_WINDOWS_PRINTER_SETTING;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_FILE);
            cboItem.Tag = Question.QuestionType.QT_WINDOWS_FILE;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Shares QT_WINDOWS_OPERATION with LoadWindowsQuestionType; all other entries differ.
        /// </summary>
        private void LoadWindows10QuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //Windows10操作系统
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_OPERATION);
            cboItem.Tag = Question.QuestionType.QT_WINDOWS_OPERATION;
            this.cboQuestionType.Items.Add(cboItem);

            //快速访问
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_SYSTEM);
            cboItem.Tag = Question.QuestionType.QT_WIN_SYSTEM;
            this.cboQuestionType.Items.Add(cboItem);

            //磁盘管理
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_DEVICE);
            cboItem.Tag = Question.QuestionType.QT_WIN_DEVICE;
            this.cboQuestionType.Items.Add(cboItem);

            //文件和文件夹管理
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_FILE);
            cboItem.Tag = Question.QuestionType.QT_WINDOWS_FILE;
            this.cboQuestionType.Items.Add(cboItem);

            //账户管理
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_PERSONALIZE);
            cboItem.Tag = Question.QuestionType.QT_WIN_PERSONALIZE;
            this.cboQuestionType.Items.Add(cboItem);

            //计划任务
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_APPLICATION);
            cboItem.Tag = Question.QuestionType.QT_WIN_APPLICATION;
            this.cboQuestionType.Items.Add(cboItem);

            //搜索
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_TIMELANGUAGE);
            cboItem.Tag = Question.QuestionType.QT_WIN_TIMELANGUAGE;
            this.cboQuestionType.Items.Add(cboItem);

            //注册表编辑器
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_EASYTOUSE);
            cboItem.Tag = Question.QuestionType.QT_WIN_EASYTOUSE;
            this.cboQuestionType.Items.Add(cboItem);

            //任务管理器
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_PRIVACY);
            cboItem.Tag = Question.QuestionType.QT_WIN_PRIVACY;
            this.cboQuestionType.Items.Add(cboItem);

            //控制面板
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = name + Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_UPDATESECURITY);
            cboItem.Tag = Question.QuestionType.QT_WIN_UPDATESECURITY;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Four network entries, labelled by type name alone. QGT_NET_OPERCTIVE shows them after
        /// the base six, 10 entries in all.
        /// </summary>
        private void LoadNetQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION);
            cboItem.Tag = Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_INTERNET_EXPLORER);
            cboItem.Tag = Question.QuestionType.QT_INTERNET_EXPLORER;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_OUTLOOK);
            cboItem.Tag = Question.QuestionType.QT_OUTLOOK;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_IE_WEB_OPERATION);
            cboItem.Tag = Question.QuestionType.QT_IE_WEB_OPERATION;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Three typing entries. TypingCheck follows them with the two entries from
        /// LoadFUHEQuestionType.
        /// </summary>
        private void LoadTypingQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //指法练习题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_TYPING);
            cboItem.Tag = Question.QuestionType.QT_TYPING;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_TYPING);
            cboItem.Tag = Question.QuestionType.QT_C_TYPING;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CE_TYPING);
            cboItem.Tag = Question.QuestionType.QT_CE_TYPING;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Appended after the subject's own list for TypingCheck, C, C++, Java, VB6 and VB.NET, so
        /// those lists end with QT_C_FUHETI and CustomProgram.
        /// </summary>
        private void LoadFUHEQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_FUHETI);
            cboItem.Tag = Question.QuestionType.QT_C_FUHETI;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CustomProgram);
            cboItem.Tag = Question.QuestionType.CustomProgram;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Java and VB6 share this list: four program types followed by CustomProgram.
        /// </summary>
        private void LoadProgramQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //程序设计题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE);
            cboItem.Tag = Question.QuestionType.QT_PROCEDURE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_FILL);
            cboItem.Tag = Question.QuestionType.QT_PROCEDURE_FILL;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_ERROR);
            cboItem.Tag = Question.QuestionType.QT_PROCEDURE_ERROR;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CPLUS_APPLY);
            cboItem.Tag = Question.QuestionType.QT_CPLUS_APPLY;
            this.cboQuestionType.Items.Add(cboItem);

            //自定义主观题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CustomProgram);
            cboItem.Tag = Question.QuestionType.CustomProgram;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// List for C and C++: the same entries as LoadProgramQuestionType, plus QT_CPPPROCEDURE
        /// and QT_CPP_FILL placed after their general counterparts. That makes seven entries.
        /// </summary>
        private void LoadProgramCPPQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //程序设计题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE);
            cboItem.Tag = Question.QuestionType.QT_PROCEDURE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CPPPROCEDURE);
            cboItem.Tag = Question.QuestionType.QT_CPPPROCEDURE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_FILL);
            cboItem.Tag = Question.QuestionType.QT_PROCEDURE_FILL;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CPP_FILL);
            cboItem.Tag = Question.QuestionType.QT_CPP_FILL;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_ERROR);
            cboItem.Tag = Question.QuestionType.QT_PROCEDURE_ERROR;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CPLUS_APPLY);
            cboItem.Tag = Question.QuestionType.QT_CPLUS_APPLY;
            this.cboQuestionType.Items.Add(cboItem);

            //自定义主观题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CustomProgram);
            cboItem.Tag = Question.QuestionType.CustomProgram;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// VB6 gets this one form-layout entry between its program list and the composite list.
        /// </summary>
        private void LoadProgramFormQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //表单程序设计
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_FORM_LAYOUT);
            cboItem.Tag = Question.QuestionType.QT_PROCEDURE_FORM_LAYOUT;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Both Visual FoxPro subjects show the base six and then this single entry.
        /// </summary>
        private void LoadVFProgramQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            //程序设计题
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_APPLY);
            cboItem.Tag = Question.QuestionType.QT_PROCEDURE_APPLY;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Seven entries. QGT_PRESTARTERS skips the base list, so these are the only types it
        /// shows.
        /// </summary>
        private void LoadPrestartersQuestionType()
        {
            DevComponents.Editors.ComboItem cboItem = null;

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PRestartersOperation);
            cboItem.Tag = Question.QuestionType.PRestartersOperation;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_LISTEN);
            cboItem.Tag = Question.QuestionType.QT_E_LISTEN;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCHOOSE);
            cboItem.Tag = Question.QuestionType.QT_E_READCHOOSE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.DbStoryTheme);
            cboItem.Tag = Question.QuestionType.DbStoryTheme;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PlayWithLanguageTheme);
            cboItem.Tag = Question.QuestionType.PlayWithLanguageTheme;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.MyBooksTheme);
            cboItem.Tag = Question.QuestionType.MyBooksTheme;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WRITING);
            cboItem.Tag = Question.QuestionType.QT_E_WRITING;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Shares QT_E_LISTEN, QT_E_READCHOOSE and QT_E_WRITING with
        /// LoadPrestartersQuestionType.
        /// </summary>
        private void LoadNewHorizonEngQuestionType()
        {
            // QGT_NEWHORIZONENG also skips the base list, so these seven entries are all it shows.
            DevComponents.Editors.ComboItem cboItem = null;

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_LISTEN);
            cboItem.Tag = Question.QuestionType.QT_E_LISTEN;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCHOOSE);
            cboItem.Tag = Question.QuestionType.QT_E_READCHOOSE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FamilyTheme);
            cboItem.Tag = Question.QuestionType.FamilyTheme;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE);
            cboItem.Tag = Question.QuestionType.QT_E_CLOZE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCOMPREHENSION);
            cboItem.Tag = Question.QuestionType.QT_E_READCOMPREHENSION;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_PHRASETRANSTOENG);
            cboItem.Tag = Question.QuestionType.QT_E_PHRASETRANSTOENG;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WRITING);
            cboItem.Tag = Question.QuestionType.QT_E_WRITING;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// Eleven entries, used by every English level subject and QGT_ENGLISTH after the base six,
        /// 17 in all.
        /// </summary>
        private void LoadEnglishQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_TYPING);
            cboItem.Tag = Question.QuestionType.QT_C_TYPING;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_TYPING);
            cboItem.Tag = Question.QuestionType.QT_TYPING;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WORDS);
            cboItem.Tag = Question.QuestionType.QT_E_WORDS;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillAllBlanks);
            cboItem.Tag = Question.QuestionType.FillAllBlanks;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillInTheBlank);
            cboItem.Tag = Question.QuestionType.FillInTheBlank;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.WordChoice);
            cboItem.Tag = Question.QuestionType.WordChoice;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_FUHETI);
            cboItem.Tag = Question.QuestionType.QT_C_FUHETI;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ComponentParagraph);
            cboItem.Tag = Question.QuestionType.ComponentParagraph;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE);
            cboItem.Tag = Question.QuestionType.QT_E_CLOZE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCOMPREHENSION);
            cboItem.Tag = Question.QuestionType.QT_E_READCOMPREHENSION;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.Application);
            cboItem.Tag = Question.QuestionType.Application;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// FrontPage and Dreamweaver share this single HTML entry, shown after the base six.
        /// </summary>
        private void LoadHTMLQuestionType(string name)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_HTML_OPERCTIVE);
            cboItem.Tag = Question.QuestionType.QT_HTML_OPERCTIVE;
            this.cboQuestionType.Items.Add(cboItem);
        }

        /// <summary>
        /// The last entry shows the caller's text show but carries CustomProgram as its tag, so
        /// its label does not come from GetQuestionTypeName.
        /// </summary>
        private void LoadCustomQuestionType(string show)
        {
            DevComponents.Editors.ComboItem cboItem = null;

            // Seventeen entries labelled by type name come before the final CSI_Show entry. Custom
            // subjects see all 18 after the base six.
            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.BankerListenBasic);
            cboItem.Tag = Question.QuestionType.BankerListenBasic;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_M_RADIO);
            cboItem.Tag = Question.QuestionType.QT_M_RADIO;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillBlanks);
            cboItem.Tag = Question.QuestionType.FillBlanks;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_TYPING);
            cboItem.Tag = Question.QuestionType.QT_TYPING;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillInTheBlank);
            cboItem.Tag = Question.QuestionType.FillInTheBlank;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WORDS);
            cboItem.Tag = Question.QuestionType.QT_E_WORDS;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillAllBlanks);
            cboItem.Tag = Question.QuestionType.FillAllBlanks;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.WordChoice);
            cboItem.Tag = Question.QuestionType.WordChoice;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE);
            cboItem.Tag = Question.QuestionType.QT_E_CLOZE;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_FUHETI);
            cboItem.Tag = Question.QuestionType.QT_C_FUHETI;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.Application);
            cboItem.Tag = Question.QuestionType.Application;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.AnalysisOperation);
            cboItem.Tag = Question.QuestionType.AnalysisOperation;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_VIDEO);
            cboItem.Tag = Question.QuestionType.QT_C_VIDEO;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PretreatmentOperation);
            cboItem.Tag = Question.QuestionType.PretreatmentOperation;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CreatedOperation);
            cboItem.Tag = Question.QuestionType.CreatedOperation;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.DesignOperation);
            cboItem.Tag = Question.QuestionType.DesignOperation;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = Question.QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CustomProgram);
            cboItem.Tag = Question.QuestionType.CustomProgram;
            this.cboQuestionType.Items.Add(cboItem);

            cboItem = new DevComponents.Editors.ComboItem();
            cboItem.Text = show;
            cboItem.Tag = Question.QuestionType.CustomProgram;
            this.cboQuestionType.Items.Add(cboItem);
        }

        private void biExit_Click(object sender, EventArgs e)
        {
            if (m_IsEditPaperPolicy)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void biSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when a class is picked in the tree. It loads the questions of that class and the
        /// current type, choosing the query by the user's Rank and permission XML, and binds the
        /// result to the grid.
        /// </summary>
        private void qtClass_AfterSelected(object sender, TreeViewEventArgs e)
        {
            XmlDocument doc = new XmlDocument();

            //当前添加方案时对应分类下的试题
            System.Data.DataTable dt = new System.Data.DataTable();
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);

            // The class ID is read once for the query. btInsert_Click reads SelectedID again at
            // insert time to record each question's class.
            Guid classId = this.qtClass.SelectedID;
            // Any exception in this block falls back to the user's own questions, filtered by
            // group and name. One example is permission XML without a SeeAllQuestion node.
            try
            {
                // Rank 1 always sees every question in the class. Ranks 2 and 3 see everything
                // only when SeeAllQuestion has Authorize="1". Otherwise rank 2 gets the list
                // filtered by group, and rank 3 the list filtered by group and user name. Any
                // other rank leaves the table empty.
                if (Program._ULSInfo.Rank == 1)
                {
                    qm.GetQuestionList(ref dt, classId, this.m_QuestionType);
                }
                else if (Program._ULSInfo.Rank == 2)
                {
                    // Content is the login's permission XML, the same document LoadQuestionGroup
                    // reads Purview/Subject from.
                    doc.LoadXml(Program._ULSInfo.Content);
                    if (doc.SelectSingleNode("Purview/ExamManager/SeeAllQuestion").Attributes["Authorize"].Value == "1")
                    {
                        qm.GetQuestionList(ref dt, classId, this.m_QuestionType);
                    }
                    else
                    {
                        qm.GetQuestionFMList(ref dt, classId, this.m_QuestionType, Program._ULSInfo.GroupID);
                    }
                }
                else if (Program._ULSInfo.Rank == 3)
                {
                    doc.LoadXml(Program._ULSInfo.Content);
                    if (doc.SelectSingleNode("Purview/ExamManager/SeeAllQuestion").Attributes["Authorize"].Value == "1")
                    {
                        qm.GetQuestionList(ref dt, classId, this.m_QuestionType);
                    }
                    else
                    {
                        qm.GetQuestionMList(ref dt, classId, this.m_QuestionType, Program._ULSInfo.GroupID, Program._ULSInfo.Name);
                    }
                }

            }
            catch
            {
                //获取自己的试题
                qm.GetQuestionMList(ref dt, classId, this.m_QuestionType, Program._ULSInfo.GroupID, Program._ULSInfo.Name);
            }
            // Captions are set on the table before binding and are then copied into the grid
            // headers below.
            FormatColumnCaption(dt.Columns);

            this.dgvQuestionList.DataSource = dt;
            // The result needs a QID column. The ID stays in each row, hidden, for btInsert_Click
            // and the content preview.
            this.dgvQuestionList.Columns["QID"].Visible = false;
            // Headers are matched by position. This assumes the grid created one column per table
            // column, in the same order.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i <= this.dgvQuestionList.Columns.Count)
                {
                    this.dgvQuestionList.Columns[i].HeaderText = dt.Columns[i].Caption;
                }
            }
        }

        /// <summary>
        /// Copies the selected grid rows into the paper list, under the group for the current
        /// subject, custom group and type, each with the score in diScore. It then recomputes the
        /// footer counts and the total.
        /// </summary>
        private void btInsert_Click(object sender, EventArgs e)
        {
            // Nothing is added without a selected row or with a score of 0. The designer caps
            // diScore at 300.
            if (this.dgvQuestionList.SelectedRows.Count == 0
                || diScore.Value == 0)
            {
                return;
            }

            ListViewGroup lvGroup = new ListViewGroup();

            // There is one ListView group per subject, custom group and type, for example
            // "QGT_OFFICE_WORD-0-QT_RADIO". btnCreate_Click splits this name back into those three parts, so
            // the format here and the split there must change together.
            string lvgName = string.Format("{0}-{1}-{2}", this.m_QuestionGroupType.ToString(),
                this.m_CustomQuestionGroup, this.m_QuestionType.ToString());
            // Groups are looked up by name, so each subject, custom group and type combination
            // gets one group that later inserts reuse. The header shows only the type name.
            if (this.lvQuestion.Groups[lvgName] == null)
            {
                lvGroup = new ListViewGroup();
                lvGroup.Name = lvgName;
                lvGroup.Header = Question.QuestionTypeManager.GetQuestionTypeName(this.m_QuestionType);
                this.lvQuestion.Groups.Add(lvGroup);
            }

            ListViewItem lvItem = new ListViewItem();
            // Rows are walked from the last selected index down to the first, and items are added
            // in that order.
            for (int i = this.dgvQuestionList.SelectedRows.Count - 1; i >= 0; i--)
            {
                string qid = this.dgvQuestionList.SelectedRows[i].Cells["qID"].Value.ToString();
                string qNumber = this.dgvQuestionList.SelectedRows[i].Cells["qNumber"].Value.ToString();
                // FindItemWithText matches the start of an item's text, so a question number
                // already in the list, in any group, is skipped. With "12-2.0分" present, inserting
                // question 12 again adds nothing, while question 120 searches for "120-" and is
                // added.
                lvItem = this.lvQuestion.FindItemWithText(qNumber + "-");

                if (lvItem == null)
                {
                    lvItem = new ListViewItem();
                    lvItem.Name = qid;
                    lvItem.Group = this.lvQuestion.Groups[lvgName];
                    // Question number 12 with a score of 2.5 shows as "12-2.5分". The score is
                    // always printed with one decimal place.
                    lvItem.Text = string.Format("{0}-{1}分", qNumber, this.diScore.Value.ToString("0.0"));
                    lvItem.ToolTipText = string.Format("{0}-{1}分", qNumber, this.diScore.Value.ToString("0.0"));
                    lvItem.ImageIndex = 0;
                    // The raw double stored in Tag is what btnCreate_Click writes as score and
                    // what the total below adds up.
                    lvItem.Tag = diScore.Value;
                    // The class is recorded only when the item is new, so a question keeps the
                    // class it was first added from.
                    this.m_QuestionClassIDs[qid] = this.qtClass.SelectedID.ToString();
                    this.lvQuestion.Items.Add(lvItem);
                }
            }

            this.tsslQuestionTypeCount.Text = string.Format("题型数：<b>{0}</b>", this.lvQuestion.Groups.Count.ToString());
            this.tsslQuestionCount.Text = string.Format("试题数：<b>{0}</b>", this.lvQuestion.Items.Count.ToString());

            // The total is recomputed over every item in the list, not just those added now. Items
            // scored 2.5, 2.5 and 5 give 10.
            double score = 0;
            foreach (ListViewItem lvItem1 in this.lvQuestion.Items)
            {
                // Tag is converted to its string form and parsed back into a double for each item.
                score += Double.Parse(lvItem1.Tag.ToString());
            }

            this.tsslPaperScore.Text = string.Format("分数：<b>{0}</b>", score);
        }

        /// <summary>
        /// Removes the selected paper item, and MultiSelect is off, so there is at most one. Only
        /// the list view changes here; the footer counts and total are recomputed on the next
        /// insert.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            if (this.lvQuestion.SelectedItems.Count > 0)
            {
                this.lvQuestion.Items.Remove(this.lvQuestion.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Shows the selected question's rich content below the grid whenever the current cell
        /// moves and exactly one row is selected.
        /// </summary>
        private void dgvQuestionList_CurrentCellChanged(object sender, EventArgs e)
        {
            //内容
            if (this.dgvQuestionList.SelectedRows.Count == 1)
            {
                // The hidden QID cell is parsed as a Guid. A value that is not a valid Guid throws
                // FormatException.
                Guid qId = new Guid(this.dgvQuestionList.SelectedRows[0].Cells["qID"].Value.ToString());
                Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);
                Question.QuestionInfo qi;
                qi = new Question.QuestionInfo();
                // The question record is filled through the ref argument from the question
                // database, by ID.
                qm.GetQuestion(qId, ref qi);
                // Content is assigned as RTF. RichTextBox throws ArgumentException if the text is
                // not valid RTF.
                this.rtbContent.Rtf = qi.Content;
            }
        }
    }
}
