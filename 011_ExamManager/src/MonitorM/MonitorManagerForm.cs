/*
 * Shows exam monitoring data for a chosen exam solution and lets the user filter students by a
 * single condition. The constructor builds the filter controls and the solution list, then shows
 * admin-only items and loads the subject list for the admin account. The Shown handler hides menus
 * for part-time rank-4 users, then re-enables some of them from an XML permission document. To
 * filter, FillValueList offers candidate values for the chosen condition label.
 * GetConditionStudent or GetConditionStudentInfo then checks the typed value, maps the label to a
 * column and queries Monitor.MonitorManager for the solution chosen in cboSolution. m_SolutionID
 * and m_Subject are keyed by combo item index, so they must be rebuilt together with their combo
 * items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using TeacherManager;
using Solution;
using Student;

using ExamModelMgr = Solution.SolutionManage;

namespace ExamManager.MonitorM
{
    public partial class MonitorManagerForm : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// Before each course query in GetConditionStudent, its teacher member is set to the
        /// logged-in user's ID, and the value is passed along to MonitorManager.
        /// </summary>
        private CourseStudentInfo currentTI;
        private DataTable CurrentDataSource;

        /// <summary>
        /// These labels have two jobs: InitializeControl adds them to cbiCondition as display
        /// items, and the filter methods switch on cbiCondition.Text against them. Editing one
        /// label's text changes both the menu and the matching.
        /// </summary>
        private const string FILTER_WHERE_COLLEGE = "学院";
        private const string FILTER_WHERE_FACULTY = "专业";
        private const string FILTER_WHERE_CLASS = "班级";
        private const string FILTER_WHERE_STUDENTNUMBER = "学号";
        private const string FILTER_WHERE_STUDENTNAME = "姓名";
        private const string FILTER_WHERE_PAPERNUM = "试卷号";
        private const string FILTER_WHERE_IP = "机器IP";
        private const string FILTER_WHERE_COMPUTERNAME = "机器名称";
        private const string FILTER_WHERE_GRADENO = "年级";
        private const string FILTER_WHERE_ACAYEAR = "学年";
        private const string FILTER_WHERE_EXAMSEM = "考试学期";
        private const string FILTER_WHERE_ROOMNO = "机房号";
        private const string FILTER_WHERE_COURSENO = "课序号";
        private const string FILTER_WHERE_COURSENAME = "课程名";
        private const string FILTER_WHERE_CTEACHER = "任课教师";
        private const string FILTER_WHERE_CAMPUS = "校区";
        private const string FILTER_WHERE_ACCFOR = "说明";
        private const string FILTER_WHERE_CLASSTYPE = "班别";
        private const string FILTER_WHERE_TECHCLASS = "教学班";
        private const string FILTER_WHERE_TASKNUM = "任务号";
        private const string FILTER_WHERE_COURSENUM = "课程号";
        private const string FILTER_WHERE_SEMESTER = "学期";
        private const string FILTER_WHERE_SEQUENCE = "场次";
        private const string FILTER_WHERE_REMARK = "备注";
        /// <summary>
        /// InitializeControl adds this label last and selects it by default. FillValueList then
        /// disables the value box for it.
        /// </summary>
        private const string FILTER_WHERE_ALL = "全部";

        private string filePath;
        private System.Threading.Thread m_ExportThread;

        private SaveFileDialog saveFd;
        private DevComponents.DotNetBar.Controls.DataGridViewX dbGridMonitor;
        private ContextMenuStrip cmsStudentMenu;
        private ToolStripMenuItem tsmiConverState;
        private ToolStripMenuItem tsmiExamTime;
        private ToolStripSeparator tssTwo;
        private ToolStripMenuItem tsmiClearClientInfo;
        private ToolStripMenuItem tsmiForceSubmit;
        private ToolStripSeparator tssThree;
        private ToolStripSeparator tssFour;
        private ToolStripMenuItem tsmiSeeInfo;
        private ToolStripSeparator tssFive;
        private ToolStripMenuItem tsmModiSequence;
        private OpenFileDialog openFd;
        private ToolStripMenuItem tsmiModifyRemark;
        private ToolStripMenuItem tsmiListeningRePlaying;
        private ToolStripMenuItem tsmiSeeLog;
        private Timer RefreshTimer;
        private DevComponents.DotNetBar.Metro.MetroShell MonitorShell;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel1;
        private DevComponents.DotNetBar.Metro.MetroAppButton metroAppButton1;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiSolution;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
        private DevComponents.DotNetBar.Metro.MetroToolbar SolutionToolbar;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel4;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel3;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiDataExport;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiStudentOP;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ComboBoxItem cboSolution;
        private DevComponents.DotNetBar.Metro.MetroToolbar ExportTool;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel5;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiShowColumn;
        private DevComponents.DotNetBar.ButtonItem biPrint;
        private DevComponents.DotNetBar.ButtonItem biExportExcel;
        private DevComponents.DotNetBar.ButtonItem biExportScoreReport;
        private DevComponents.DotNetBar.ButtonItem biExportPackage;
        private DevComponents.DotNetBar.ButtonItem biExportPackageSel;
        private DevComponents.DotNetBar.ButtonItem biExportServerDataPackage;
        private DevComponents.DotNetBar.ButtonItem bitsmiExcelZIP;
        private DevComponents.DotNetBar.ButtonItem biAnaDiff;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel6;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiImport;
        private DevComponents.DotNetBar.Metro.MetroToolbar ImportToolBar;
        private DevComponents.DotNetBar.ButtonItem biInportServerDataPackage;
        private DevComponents.DotNetBar.ButtonItem biImportScore;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel7;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiData;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.ButtonItem biReWriteCusScore;
        private DevComponents.DotNetBar.ButtonItem biReGrid;
        private DevComponents.DotNetBar.ButtonItem biReport;
        private DevComponents.DotNetBar.Metro.MetroToolbar StudentToolbar;
        private DevComponents.DotNetBar.ButtonItem biStateChange;
        private DevComponents.DotNetBar.ButtonItem biExamTimeAdd;
        private DevComponents.DotNetBar.ButtonItem biSubmint;
        private DevComponents.DotNetBar.ButtonItem biChangeMaching;
        private DevComponents.DotNetBar.ButtonItem biSeeInfo;
        private DevComponents.DotNetBar.ButtonItem biSeeOperation;
        private DevComponents.DotNetBar.ButtonItem biStartExam;
        private DevComponents.DotNetBar.Metro.MetroToolbar ColumnToolbarOne;
        private DevComponents.DotNetBar.Metro.MetroToolbar ColumnToolbarTwo;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.PanelEx pTop;
        private DevComponents.DotNetBar.PanelEx pFind;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiStart;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiEnd;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.LabelItem tsslSessionCount;
        private DevComponents.DotNetBar.LabelItem tsslWaitCount;
        private DevComponents.DotNetBar.LabelItem tsslExamingCount;
        private DevComponents.DotNetBar.LabelItem tsslOverCount;
        private DevComponents.DotNetBar.LabelItem tsSLblCount;
        private DevComponents.DotNetBar.LabelItem tsslMaxScore;
        private DevComponents.DotNetBar.LabelItem tsslMinScore;
        private DevComponents.DotNetBar.LabelItem tsslAvgScore;
        private DevComponents.DotNetBar.LabelItem tsslAvgPsScore;
        private DevComponents.DotNetBar.CircularProgressItem cShowCount;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKeyword;
        private DevComponents.DotNetBar.ButtonItem biSelectExportScoreReport;
        private DevComponents.DotNetBar.ComboBoxItem cbiSubjects;
        private DevComponents.DotNetBar.LabelItem liSubLabel;
        private DevComponents.DotNetBar.LabelItem llStyle;
        private DevComponents.DotNetBar.ComboBoxItem cboStyle;
        private DevComponents.Editors.ComboItem cbExam;
        private DevComponents.Editors.ComboItem cbTask;
        private DevComponents.Editors.ComboItem cboAll;
        private DevComponents.DotNetBar.LabelItem lTime;
        private DevComponents.DotNetBar.TextBoxItem tbSeconds;
        private DevComponents.DotNetBar.ButtonItem bStart;
        private ToolStripMenuItem tsmiDiscipline;
        private DevComponents.DotNetBar.ButtonItem bIDiscipline;
        private DevComponents.DotNetBar.ButtonItem biSum;
        private DevComponents.Editors.ComboItem cbTest;
        private ToolStripMenuItem tsmiRefresh;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.DotNetBar.ButtonItem biFilter;
        private DevComponents.DotNetBar.ComboBoxItem cbiStudentState;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.ButtonItem biRefer;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ComboBoxItem cbiCondition;
        private DevComponents.DotNetBar.ComboBoxItem cbiSymbol;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.ComboBoxItem cbiValue;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private ToolStripMenuItem tsmiQK;
        private ToolStripMenuItem tsmlHK;
        private ToolStripMenuItem tsmiCX;
        private ToolStripMenuItem tsmiCancel;
        private DevComponents.DotNetBar.ButtonItem biExportPaper;
        private DevComponents.DotNetBar.ButtonItem biExportExamDir;
        private DevComponents.DotNetBar.ButtonItem biExportSelPaper;
        private DevComponents.DotNetBar.ButtonItem biExportSelExamDir;
        private DevComponents.DotNetBar.ButtonItem biGetMaxScore;
        private DevComponents.DotNetBar.ButtonItem biAutoSelect;
        private DevComponents.DotNetBar.ButtonItem biRepair;
        private ToolStripMenuItem tsmiCancelSequence;
        private DevComponents.DotNetBar.ButtonItem biSequenceCount;
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel2;
        private DevComponents.DotNetBar.Metro.MetroTabItem mtiSearch;
        private DevComponents.DotNetBar.PanelEx pSearch;
        private DevComponents.DotNetBar.Controls.TokenEditor ParperNum;
        private DevComponents.DotNetBar.Controls.TokenEditor faculty;
        private DevComponents.DotNetBar.Controls.TokenEditor college;
        private DevComponents.DotNetBar.Controls.TokenEditor name;
        private DevComponents.DotNetBar.Controls.TokenEditor studentNumber;
        private DevComponents.DotNetBar.Controls.TokenEditor Class;
        private DevComponents.DotNetBar.Controls.TokenEditor cteacher;
        private DevComponents.DotNetBar.Controls.TokenEditor Sequence;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private ContextMenuStrip cmsColumn;
        private ToolStripMenuItem tsmiClose;
        private ToolStripMenuItem tsmiOpen;
        private DevComponents.DotNetBar.Controls.TokenEditor roomno;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.Controls.SwitchButton sbSearch;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TokenEditor courseno;
        private DevComponents.DotNetBar.ButtonItem biSetSolutionScale;
        private DevComponents.DotNetBar.Controls.TokenEditor coursename;
        private DevComponents.DotNetBar.Controls.TokenEditor campus;
        private DevComponents.DotNetBar.Controls.TokenEditor examsem;
        private DevComponents.DotNetBar.ButtonItem biImport;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbTarget;
        private FolderBrowserDialog fbd;
        private DevComponents.DotNetBar.ButtonItem biPhotoCompare;
        private DevComponents.DotNetBar.Controls.TokenEditor grade;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem tbthreshold;
        private DevComponents.DotNetBar.LabelItem lblShowScore;
        private DevComponents.DotNetBar.TextBoxItem tbShowScore;

        /// <summary>
        /// Maps a cboSolution item index to that solution's Guid. Lookups use
        /// cboSolution.SelectedIndex directly, so an index of -1 with no entry raises
        /// KeyNotFoundException, which the filter methods' catch blocks show as a message.
        /// </summary>
        private Dictionary<int, Guid> m_SolutionID = new Dictionary<int, Guid>();
        private Dictionary<int, int> m_SolutionNum = new Dictionary<int, int>();
        private Dictionary<int, bool> SolutionisWork = new Dictionary<int, bool>();
        private Guid m_SelectSolutionID = Guid.Empty;
        private int m_ExamSplit = -1;
        private int m_TaskSplit = -1;
        private int m_TestSplit = -1;
        /// <summary>
        /// Maps a cbiSubjects item index to a subject key: the enum name for a built-in group, or
        /// the custom subject index as text. Index 0, the "加载全部..." item, has no entry.
        /// </summary>
        private Dictionary<int, string> m_Subject = new Dictionary<int, string>();
        /// <summary>
        /// Filled by AnalyzeSubjects with the names of non-admin users whose purview includes the
        /// selected subject.
        /// </summary>
        private List<string> cTeacherList = new List<string>();
        /// <summary>
        /// A format string whose {0} is the SQLite database file. The connection is opened
        /// read-only, fails when the file is absent, and stores GUIDs as text rather than blobs.
        /// </summary>
        private string SQLiteConnStr = "Data Source={0};Version=3;BinaryGUID=False;Read Only=True;FailIfMissing=True;";

        public MonitorManagerForm()
        {
            // InitializeComponent must run first, because every later call here uses the designer
            // controls. InitializeControl picks the "全部" condition, so its FillValueList call does
            // not read cboSolution before FillSolutionName fills it.
            InitializeComponent();
            InitializeControl();
            FillSolutionName();
            cbiStudentState.SelectedIndex = 0;
            // All three checks must pass: the admin ID, rank 1 and an empty group. Any other user
            // gets neither the extra items nor a LoadSubject call.
            if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                biAnaDiff.Visible = true;
                liSubLabel.Visible = true;
                cbiSubjects.Visible = true;
                biSum.Visible = true;
                mtiStudentOP.Visible = true;
                LoadSubject();
            }
            // Each drop-down list gets the full height of the primary screen's working area, so
            // long solution or value lists need little scrolling.
            Rectangle oArea = Screen.PrimaryScreen.WorkingArea;
            cboSolution.DropDownHeight = oArea.Height;
            cbiSubjects.DropDownHeight = oArea.Height;
            cbiCondition.DropDownHeight = oArea.Height;
            cbiValue.DropDownHeight = oArea.Height;
            cbiSymbol.DropDownHeight = oArea.Height;
            cboStyle.SelectedIndex = 0;
        }

        private void MonitorManagerForm_Shown(object sender, EventArgs e)
        {
            // Centres the search panel across the form. The Resize handler repeats this so the
            // panel stays centred.
            pFind.Left = (this.Width - pFind.Width) / 2;
            // The default search range is the 24 hours before the form appears.
            dtiStart.Value = DateTime.Now.AddDays(-1);
            dtiEnd.Value = DateTime.Now;
            // Part-time group users with rank 4 first lose the student, data and import tabs and
            // every export button. The XML flags below can then turn some export buttons back on.
            if (Program._ULSInfo.GroupID.Equals(UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4)
            {
                mtiStudentOP.Visible = false;
                mtiData.Visible = false;
                mtiImport.Visible = false;
                biPrint.Visible = false;
                biExportExcel.Visible = false;
                biExportScoreReport.Visible = false;
                biSelectExportScoreReport.Visible = false;
                biExportPackage.Visible = false;
                biExportPackageSel.Visible = false;
                bitsmiExcelZIP.Visible = false;
                biExportServerDataPackage.Visible = false;
                try
                {
                    // Null XmlResolver means the permission XML cannot pull in external entities
                    // or DTDs.
                    XmlDocument oDoc = new XmlDocument { XmlResolver = null };
                    oDoc.LoadXml(Program.EGMonitorManage);
                    XmlNode oRoot = oDoc.SelectSingleNode("EG_Monitor");
                    // A button returns only when its node holds exactly "1". A missing node throws
                    // NullReferenceException, so later flags are skipped while any button already
                    // re-enabled stays visible.
                    if ("1".Equals(oRoot.SelectSingleNode("ExportScoreList").InnerText))
                    {
                        biExportExcel.Visible = true;
                    }
                    if ("1".Equals(oRoot.SelectSingleNode("ExportScoreReport").InnerText))
                    {
                        biExportScoreReport.Visible = true;
                        biSelectExportScoreReport.Visible = true;
                    }
                    if ("1".Equals(oRoot.SelectSingleNode("ExportStudentPackage").InnerText))
                    {
                        biExportPackage.Visible = true;
                        biExportPackageSel.Visible = true;
                    }
                }
                catch (Exception eError)
                {
                    MessageBox.Show("读取权限失败，显示监控菜单失败，\r\n原因：" + eError.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void MonitorManagerForm_Resize(object sender, EventArgs e)
        {
            pFind.Left = (this.Width - pFind.Width) / 2;
        }

        /// <summary>
        /// 加载科目
        /// </summary>
        public void LoadSubject()
        {
            bool oAllowContinue = false;
            DorleTra.ServerRockey3 oAgent = new DorleTra.ServerRockey3(Program._Confige.InfoConnString);
            // The flag is inverted right after this call, so the exit branch runs only when
            // CheckTimeLine left it false.
            oAgent.CheckTimeLine(ref oAllowContinue, 5);
            oAllowContinue = !oAllowContinue;
            if (oAllowContinue)
            {
                MessageBox.Show("远程服务器软件锁关联失败，请检查软件锁状态。程序将终止运行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.ExitThread();
            }
            string sVSInfo = "", sRight = "";
            // sVSInfo receives XML whose "slList" children each carry a "no" attribute naming a
            // question group.
            oAgent.GetVS(ref sVSInfo);
            XmlDocument oDoc = new XmlDocument { XmlResolver = null };
            // Other users' rights are the Subject text of their purview.
            if (!UserLoginManager.AdminID.Equals(Program._ULSInfo.ID))
            {
                // Both documents share one XmlDocument, and LoadXml replaces its contents. The
                // purview Subject text must therefore be read here, before sVSInfo is loaded
                // below.
                oDoc.LoadXml(Program._ULSInfo.Content);
                sRight = oDoc.SelectSingleNode("Purview/Subject").InnerText;
            }
            oDoc.LoadXml(sVSInfo);

            // Both collections are cleared together so combo indices and dictionary keys restart
            // at the same point. The placeholder item takes index 0 and gets no key.
            m_Subject.Clear();
            cbiSubjects.Items.Clear();
            cbiSubjects.Items.Add("加载全部...");

            foreach (XmlNode oTi in oDoc.SelectSingleNode("slList").ChildNodes)
            {
                // Enum.Parse accepts the member name or its numeric value. An unknown value
                // throws, and this method does not catch it.
                Question.QuestionGroupType iGType = (Question.QuestionGroupType)(Enum.Parse(typeof(Question.QuestionGroupType), oTi.Attributes["no"].Value));
                if (iGType == Question.QuestionGroupType.QGT_CUSTOM)//自定义科目
                {
                    List<Question.CustomSubjectInfo> oLi = new List<Question.CustomSubjectInfo>();
                    // Custom subjects are fetched from the info database, with the group's child
                    // node count passed as a size argument.
                    Question.CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref oLi, oTi.ChildNodes.Count);
                    foreach (Question.CustomSubjectInfo oCSI in oLi)
                    {
                        // A non-admin sees a custom subject only if their Subject text contains
                        // its index in angle brackets. For example, index 3 needs "<3>" somewhere
                        // in that text.
                        if (!UserLoginManager.AdminID.Equals(Program._ULSInfo.ID)
                            && sRight.IndexOf("<" + oCSI.CSI_Index.ToString() + ">") < 0)
                        {
                            continue;
                        }
                        // The index returned by Items.Add becomes the key, so a combo selection
                        // maps straight back to its subject key.
                        int Index = cbiSubjects.Items.Add(oCSI.CSI_Name);
                        m_Subject.Add(Index, oCSI.CSI_Index.ToString());
                    }
                    // Skips the built-in naming path below, so the custom group itself never
                    // becomes a combo item.
                    continue;
                }
                string sGTName = Question.QuestionTypeManager.GetQuestionGroupName(iGType);
                int iIndex = cbiSubjects.Items.Add(sGTName);
                // Built-in groups are keyed by enum name. This is the text AnalyzeSubjects looks
                // for in each user's purview.
                m_Subject.Add(iIndex, iGType.ToString());
            }
        }

        /// <summary>
        /// 分析科目
        /// 主要思想是，统计哪些用户有此科目当就考试参与老师
        /// </summary>
        private void AnalyzeSubjects()
        {
            cTeacherList.Clear();
            List<UserLoginStruct> oULSL = new List<UserLoginStruct>();
            UserLoginManager oULS = new UserLoginManager(Program._Confige.InfoConnString);
            oULS.GetAllUser(ref oULSL, Program._ULSInfo.ID);

            foreach (UserLoginStruct oSL in oULSL)
            {
                if (UserLoginManager.AdminID == oSL.ID)
                {
                    continue;
                }
                XmlDocument oDoc = new XmlDocument { XmlResolver = null };
                oDoc.LoadXml(oSL.Content);
                // m_Subject is indexed with the current selection. Index 0 (the placeholder) or -1
                // has no key and throws KeyNotFoundException, which this method does not catch.
                if (oDoc.SelectSingleNode("Purview/Subject").InnerText.IndexOf(m_Subject[cbiSubjects.SelectedIndex]) >= 0)
                {
                    cTeacherList.Add(oSL.Name);
                }
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeControl()
        {
            cbiCondition.Items.Add(FILTER_WHERE_COLLEGE);
            cbiCondition.Items.Add(FILTER_WHERE_FACULTY);
            cbiCondition.Items.Add(FILTER_WHERE_CLASS);
            cbiCondition.Items.Add(FILTER_WHERE_STUDENTNUMBER);
            cbiCondition.Items.Add(FILTER_WHERE_STUDENTNAME);
            cbiCondition.Items.Add(FILTER_WHERE_PAPERNUM);
            cbiCondition.Items.Add(FILTER_WHERE_IP);
            cbiCondition.Items.Add(FILTER_WHERE_COMPUTERNAME);
            cbiCondition.Items.Add(FILTER_WHERE_GRADENO);
            cbiCondition.Items.Add(FILTER_WHERE_ACAYEAR);
            cbiCondition.Items.Add(FILTER_WHERE_EXAMSEM);
            cbiCondition.Items.Add(FILTER_WHERE_ROOMNO);
            cbiCondition.Items.Add(FILTER_WHERE_COURSENO);
            cbiCondition.Items.Add(FILTER_WHERE_COURSENAME);
            cbiCondition.Items.Add(FILTER_WHERE_CTEACHER);
            cbiCondition.Items.Add(FILTER_WHERE_CAMPUS);
            cbiCondition.Items.Add(FILTER_WHERE_ACCFOR);
            cbiCondition.Items.Add(FILTER_WHERE_SEQUENCE);
            cbiCondition.Items.Add(FILTER_WHERE_REMARK);
            cbiCondition.Items.Add(FILTER_WHERE_ALL);
            // Selects the last item, "全部". The FillValueList call below then starts with the value
            // box disabled.
            cbiCondition.SelectedIndex = cbiCondition.Items.Count - 1;
            cbiSymbol.SelectedIndex = 0;
            this.FillValueList(cbiCondition.Text);
        }

        /// <summary>
        /// 依据 查找内容 来填充该项条件的可选值
        /// </summary>
        private void FillValueList(string whereName)
        {
            List<string> oList = new List<string>();
            cbiValue.Enabled = true;
            cbiValue.Items.Clear();
            try
            {
                StudentManager oSA = new StudentManager(Program._Confige.InfoConnString);
                switch (whereName)
                {
                    case FILTER_WHERE_COLLEGE:
                        {
                            oSA.GetCollege(ref oList);
                        } break;//for学院专业班级的筛选
                    case FILTER_WHERE_FACULTY:
                        {
                            oSA.GetFaculty(ref oList);
                        } break;
                    case FILTER_WHERE_CLASS:
                        {
                            oSA.GetClass(ref oList);
                        } break;
                    case FILTER_WHERE_SEQUENCE:
                        {
                            // With no solution selected, the list stays empty. This check also
                            // keeps m_SolutionID from being indexed with -1.
                            if (cboSolution.SelectedIndex > -1)
                            {
                                SolutionLoginOption oSLO = default(SolutionLoginOption);
                                ExamModelMgr oSA2 = new ExamModelMgr(Program._Confige.InfoConnString);
                                oSA2.GetSolutionLoginOption(m_SolutionID[cboSolution.SelectedIndex], ref oSLO);
                                foreach (SequenceOption oSO in oSLO.SequenceInfoList)
                                {
                                    oList.Add(oSO.SequenceNO.ToString());
                                }
                            }
                        } break;
                    case FILTER_WHERE_ALL:
                        {
                            //可查询的属性过多，考虑到效率优先
                            cbiValue.Enabled = false;
                        } break;
                    default:
                        {
                            cbiValue.Items.Clear();
                            cbiValue.Enabled = true;
                        } break;
                }
                // Values are added only when a case filled the list, so free-text conditions keep
                // an empty drop-down.
                if (oList.Count > 0)//判断条件为可选
                {
                    foreach (string sValue in oList)
                    {
                        cbiValue.Items.Add(sValue);
                    }
                }
            }
            catch (Exception eError)
            {
                MessageBox.Show("读取可选条件失败\r\n" + eError.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                oList = null;
            }

        }

        /// <summary>
        /// 检查筛选条件有效性
        /// </summary>
        /// <param name="condition">筛选条件</param>
        /// <returns>true:条件有效；false:条件无效</returns>
        private bool CheckCondition(ref string condition)
        {
            condition = condition.Trim();
            if (cbiCondition.SelectedIndex == -1)
            {
                MessageBox.Show("查询前请选择一个考试方案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            condition = condition.Replace("'", "");//防SQL注入
            if (condition.Equals(""))
            {
                MessageBox.Show("查询条件不能为空或空格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Filters the course-based view. Only the student number and name labels map to their own
        /// columns; every other label falls back to studentNumber. The column is prefixed "s." for
        /// the monitor query.
        /// </summary>
        private void GetConditionStudent(string condition)
        {
            if (!CheckCondition(ref condition))//检查条件有效性
            {
                return;//条件无效
            }
            try
            {
                string sWhereName = "";
                switch (cbiCondition.Text)
                {
                    case FILTER_WHERE_STUDENTNUMBER: { sWhereName = "studentNumber"; } break;
                    case FILTER_WHERE_STUDENTNAME: { sWhereName = "name"; } break;
                    default: { sWhereName = "studentNumber"; } break;
                }

                DataTable dtInfo = new DataTable();

                Monitor.MonitorManager oMonitorAgent = new Monitor.MonitorManager(Program._Confige.InfoConnString);
                Guid iSolutionID = m_SolutionID[cboSolution.SelectedIndex];
                currentTI.teacher = Program._ULSInfo.ID;
                // State item 0 passes -1. Every later item passes its index minus one, so item 2
                // passes 1.
                if (cbiStudentState.SelectedIndex <= 0)
                {
                    // Program.ShowAllStudent decides between GetMonitorCourseInfo and
                    // GetMonitorCourseInfoCT. Both get the same solution, state, column, value,
                    // GetSymbol operator and currentTI.
                    if (Program.ShowAllStudent)
                    {
                        oMonitorAgent.GetMonitorCourseInfo(iSolutionID, -1, "s." + sWhereName, condition,
                        GetSymbol(), ref dtInfo, currentTI);
                    }
                    else
                    {
                        oMonitorAgent.GetMonitorCourseInfoCT(iSolutionID, -1, "s." + sWhereName, condition,
                        GetSymbol(), ref dtInfo, currentTI);
                    }

                }
                else
                {
                    if (Program.ShowAllStudent)//是否过滤视图限制
                    {
                        oMonitorAgent.GetMonitorCourseInfo(iSolutionID, cbiStudentState.SelectedIndex - 1, "s." + sWhereName, condition,
                        GetSymbol(), ref dtInfo, currentTI);
                    }
                    else
                    {
                        oMonitorAgent.GetMonitorCourseInfoCT(iSolutionID, cbiStudentState.SelectedIndex - 1, "s." + sWhereName, condition,
                        GetSymbol(), ref dtInfo, currentTI);
                    }
                }
                // The filled table reaches the grid only through BindDataTable. If any step above
                // throws, the catch shows the error and the grid keeps its old data.
                BindDataTable(ref dtInfo);
            }
            catch (Exception eError)
            {
                MessageBox.Show("筛查学生信息错误(1)\r\n" + eError.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Filters through GetMonitorInfo, with no ShowAllStudent branch and without currentTI. It
        /// maps more labels than GetConditionStudent and prefixes each column with "[Student].".
        /// </summary>
        private void GetConditionStudentInfo(string condition)
        {
            if (!CheckCondition(ref condition))//检查条件有效性
            {
                return;//条件无效
            }
            try
            {
                string sWhereName = "";
                switch (cbiCondition.Text)
                {
                    case FILTER_WHERE_COLLEGE: sWhereName = "college"; break;
                    case FILTER_WHERE_FACULTY: sWhereName = "faculty"; break;
                    case FILTER_WHERE_CLASS: sWhereName = "class"; break;
                    case FILTER_WHERE_STUDENTNUMBER: sWhereName = "studentNumber"; break;
                    case FILTER_WHERE_STUDENTNAME: sWhereName = "name"; break;
                    case FILTER_WHERE_GRADENO: sWhereName = "gradeno"; break;
                    case FILTER_WHERE_ACAYEAR: sWhereName = "acayear"; break;
                    case FILTER_WHERE_EXAMSEM: sWhereName = "examsem"; break;
                    case FILTER_WHERE_ROOMNO: sWhereName = "roomno"; break;
                    case FILTER_WHERE_COURSENO: sWhereName = "courseno"; break;
                    case FILTER_WHERE_COURSENAME: sWhereName = "coursename"; break;
                    case FILTER_WHERE_CTEACHER: sWhereName = "cteacher"; break;
                    case FILTER_WHERE_CAMPUS: sWhereName = "campus"; break;
                    case FILTER_WHERE_ACCFOR: sWhereName = "accfor"; break;
                    // Labels with no case here, such as paper number, IP, computer name, sequence,
                    // remark and "全部", are matched against studentNumber.
                    default: sWhereName = "studentNumber"; break;
                }
                DataTable dtInfo = new DataTable();
                Monitor.MonitorManager oMonitorAgent = new Monitor.MonitorManager(Program._Confige.InfoConnString);
                Guid iSolutionID = m_SolutionID[cboSolution.SelectedIndex];
                // The state mapping matches GetConditionStudent: item 0 passes -1, and item n
                // passes n minus 1.
                if (cbiStudentState.SelectedIndex <= 0)
                {
                    oMonitorAgent.GetMonitorInfo(iSolutionID, -1, "[Student]." + sWhereName, condition,
                    GetSymbol(), ref dtInfo);
                }
                else
                {
                    oMonitorAgent.GetMonitorInfo(iSolutionID, cbiStudentState.SelectedIndex - 1, "[Student]." + sWhereName, condition,
                    GetSymbol(), ref dtInfo);
                }
                BindDataTable(ref dtInfo);
            }
            catch (Exception eError)
            {
                MessageBox.Show("筛查学生信息错误\r\n" + eError.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
