/*
 * Two export wizards share this form: the constructor shows either the Excel wizard or the package
 * wizard, and the caller fills in data through write-only properties before showing it. The Excel
 * path runs on the UI thread and makes one blocking StudentManager.ExportStudentInfo call, built
 * from the chosen columns and the solution's score options; that call's events drive the progress
 * bar and report the outcome. The package path copies its options, then runs StarExportToPackage
 * on a worker thread, whose events return through the Set* helpers, which re-enter the UI thread
 * with Invoke. m_ExportThread is shared by the start handler, SetExportState and FormClosing,
 * which aborts it while it is still alive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 包含2种:导出考试结果到Excel、导出学生考试信息到文件夹
    /// </summary>
    public partial class ExportStudentForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Rows to export; assigned through SourceDataTable and passed unchanged to both export
        /// calls.
        /// </summary>
        DataTable _SourceDataTable;
        string _SolutionName;
        Guid _SolutionID;
        /// <summary>
        /// Worker for the package export; null when none is running or once it has reported its
        /// end.
        /// </summary>
        Thread m_ExportThread;

        /// <summary>
        /// Delegates used by the Set* helpers to call themselves again through Invoke.
        /// </summary>
        private delegate void StudentCount(int studentMax);
        private delegate void ExportingText(string text);
        private delegate void ExportingCount(int exportCount);
        private delegate void ExportState(string state);

        /// <summary>
        /// Empty start value for the Excel path box, so the first Next click is blocked until a
        /// file is chosen.
        /// </summary>
        string isTranscript = "";
        /// <summary>
        /// Default package folder is the user's desktop.
        /// </summary>
        string DataPackage = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
        /// <summary>
        /// Kept as "-" unless the global settings hold ENCODEPWD.
        /// </summary>
        string ScorePwd = "-";

        /// <summary>
        /// Index copied from cbVarietyList when the package export starts and cast to
        /// ExportPackageClassStyle.
        /// </summary>
        int PackageStyle = 0;


        bool solutionisHomeWork = false;
        bool isGlobal = true;
        bool exportPaper = false;
        bool exportExamDir = false;

        bool ScoreEncode;
        bool isAdmin;
        public ExportStudentForm(ExportStudentInfoType esit)
        {
            InitializeComponent();
            string se = "";
            // bool.Parse accepts only "True" or "False" in any letter case; any other stored value
            // throws FormatException here.
            if (Program._GlobalSet.ContainsKey("SCOREENCODE"))
            {
                Program._GlobalSet.TryGetValue("SCOREENCODE", out se);
                this.ScoreEncode = bool.Parse(se);
            }
            else
            {
                this.ScoreEncode = false;
            }

            if (Program._GlobalSet.ContainsKey("ENCODEPWD"))
            {
                Program._GlobalSet.TryGetValue("ENCODEPWD", out this.ScorePwd);
            }

            // Only the user whose ID equals AdminID counts as admin; that flag goes to the Excel
            // export and controls the options below.
            this.isAdmin = Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID);

            // With score encoding on, a non-admin gets both score-hiding options forced on and the
            // operation log forced off, and the three boxes are hidden so the values cannot be
            // changed.
            if (ScoreEncode == true && isAdmin == false)
            {
                cbPaperTitleScore.Checked = cbPaperQuestionScore.Checked = true;
                cbTLogOption.Checked = false;
                cbPaperTitleScore.Visible = cbPaperQuestionScore.Visible = cbTLogOption.Visible = false;
            }

            // Only one wizard is made visible; any other type leaves both in their designer state.
            switch (esit)
            {
                case ExportStudentInfoType.ESIT_EXCEL:
                    this.wzdExcel.Visible = true;
                    this.wzdHtml.Visible = false;
                    // Preselects the first sheet grouping so the Finish check for -1 does not fire
                    // by default.
                    this.cboExcelClass.SelectedIndex = 0;
                    txtExcelFile.Text = isTranscript;
                    break;
                case ExportStudentInfoType.ESIT_PACKAGE:
                    this.wzdExcel.Visible = false;
                    this.wzdHtml.Visible = true;
                    this.txtHTMLExportFolder.Text = DataPackage;
                    break;
                default: break;
            }


        }

        /// <summary>
        /// Write-only inputs; set them before the user can press Finish, because the export methods
        /// read the backing fields directly.
        /// </summary>
        public DataTable SourceDataTable
        {
            set
            {
                this._SourceDataTable = value;
            }
        }
       
        public string SolutionName
        {
            set { this._SolutionName = value; }
        }
    
        public Guid SolutionID
        {
            set { this._SolutionID = value; }
        }

        public bool ExportPaper
        {
            set
            {
                this.exportPaper = value;
            }
        }

        public bool ExportExamDir
        {
            set
            {
                this.exportExamDir = value;
            }
        }

        public bool SolutionGlobal
        {
            set
            {
                this.isGlobal = value;
            }
        }

        public bool SolutionisHomeWork
        {
            set
            {
                this.solutionisHomeWork = value;
            }
        }


        /// <summary>
        /// Builds a Tag-to-Text map from the selected list, in its display order. Tags must be
        /// distinct: a repeated Tag makes Dictionary.Add throw ArgumentException.
        /// </summary>
        private void GetColumnNameList(ref Dictionary<string, string> columnNameList)
        {
            columnNameList = new Dictionary<string, string>();

            foreach (ListViewItem item in this.lvwExcelSelectedField.Items)
            {
                columnNameList.Add(item.Tag.ToString(), item.Text);
            }
        }
        #region ExportExcel
        /// <summary>
        /// Runs on the UI thread from the Finish handler and blocks until the export returns.
        /// Because of that, its event handlers set the progress bar without marshalling, and the
        /// wizard is disabled only for the duration of the call.
        /// </summary>
        private void StarExportToExcel()
        {
            this.wzdExcel.Enabled = false;
            Dictionary<string, string> fields = new Dictionary<string, string>();
            GetColumnNameList(ref fields);

            Student.StudentManager exportExcelsm = new Student.StudentManager(Program._Confige.InfoConnString);

            exportExcelsm.BeforeExport += new Student.BeforeExportEventHadler(exportExcelsm_BeforeExport);
            exportExcelsm.Exporting += new Student.ExportingEventHandler(exportExcelsm_Exporting);
            exportExcelsm.ExportError += new Student.ExportErrorEventHadler(exportExcelsm_ExportError);
            exportExcelsm.ExportOver += new Student.ExportOverEventHandler(exportExcelsm_ExportOver);

            // Start values that GetScoreOption may overwrite by ref. The two it fills are later
            // turned into fractions, so 33 becomes 0.33f.
            int psScale = 0, czScale = 33, jkScale = 67;
            Solution.SolutionSubmitOption subOpt = new Solution.SolutionSubmitOption();
            Solution.SolutionManage solsm = new Solution.SolutionManage(Program._Confige.InfoConnString);
            solsm.GetScoreOption(this._SolutionID, ref psScale, ref czScale);
            solsm.GetSolutionSubmitOption(this._SolutionID, ref subOpt);

            // Merge settings for the solution, used when the merge box is checked; btnEditScale
            // opens the editor for them.
            List<Session.MergeSolution> mergesolution = new List<Session.MergeSolution>();
            solsm.GetScoreMergeOption(this._SolutionID, ref mergesolution);

            Student.SumScoreSet sumScoreSet = new Student.SumScoreSet();
            sumScoreSet.Used = subOpt.CustomState;
            sumScoreSet.PSPassScore = subOpt.PsPass;
            sumScoreSet.JSPassScore = subOpt.JsPass;
            sumScoreSet.SecondScore = subOpt.ScoreSet;

            Student.CustomSumScore customSumScore = new Student.CustomSumScore();
            customSumScore.SumScore = subOpt.SumScore;
            customSumScore.psScale = subOpt.psScale;
            customSumScore.czScale = subOpt.czScale;
            customSumScore.jkScale = subOpt.jkScale;

            string fileName = this.txtExcelFile.Text;
            // The combo index is cast directly to ExportClassStyle, so item order decides the
            // grouping: index 2 becomes (ExportClassStyle)2.
            exportExcelsm.ExportStudentInfo(_SourceDataTable, ref fields, (Student.ExportClassStyle)this.cboExcelClass.SelectedIndex
                , fileName, this._SolutionID, this.chkPCJSS.Checked, this.cbScoreSum.Checked, cbShowQS.Checked, psScale / 100f, czScale / 100f
                , cbMutiSolutionMerge.Checked, mergesolution, sumScoreSet, customSumScore, solutionisHomeWork, _SolutionName, this.ScoreEncode, this.ScorePwd, this.isAdmin);

            // The log entry is written after the export call returns, whatever the outcome
            // reported by the events.
            Program.SLog.uEvent = "导出成绩单";
            Program.SLog.uContent = "导出成绩单" + fileName;
            TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);

            this.wzdExcel.Enabled = true;
        }

        private void exportExcelsm_Exporting(int ExportCount)
        {
            this.SetExportCount(ExportCount);
            // Example: with Maximum 120 after 45 rows the text reads "正在导出 120 中 45".
            this.SetExportText("正在导出 " + pgbTarget.Maximum.ToString() + " 中 " + ExportCount.ToString());
        }
        /// <summary>
        /// Success closes the form; the error handler below only shows the message and leaves it
        /// open.
        /// </summary>
        private void exportExcelsm_ExportOver(int ExportCount)
        {
            MessageBox.Show("已经将学生考试信息成功导出到指定文件", "提示", MessageBoxButtons.OK,MessageBoxIcon.Asterisk );
            this.Close();
        }
        private void exportExcelsm_ExportError(string ErrorInfo)
        {
            MessageBox.Show("导出过程中出现异常\r\n" + ErrorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Sets the bar's range before Exporting events raise Value; a Value above Maximum would be
        /// rejected by the bar.
        /// </summary>
        private void exportExcelsm_BeforeExport(int ExportCount)
        {
            this.pgbTarget.Maximum = ExportCount;
            this.pgbTarget.Value = 0;
        }

        #endregion

        #region ExportHTML
        /// <summary>
        /// Runs on m_ExportThread. Control values are read once inside Invoke on the UI thread into
        /// locals, and the export then works only from those copies.
        /// </summary>
        private void StarExportToPackage()
        {
            string exportFolder = null;
            bool titleScore = false, questionScore = false, tLog = false, byClass = false, unRar = false;
            this.Invoke(new MethodInvoker(delegate
            {
                exportFolder = this.txtHTMLExportFolder.Text;
                titleScore = this.cbPaperTitleScore.Checked;
                questionScore = cbPaperQuestionScore.Checked;
                tLog = cbTLogOption.Checked;
                byClass = this.cbClass.Checked;
                unRar = this.cbUnRar.Checked;
            }));

            Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
            sm.BeforeExport += new Student.BeforeExportEventHadler(sm_BeforeExport);
            sm.Exporting += new Student.ExportingEventHandler(sm_Exporting);
            sm.ExportOver += new Student.ExportOverEventHandler(sm_ExportOver);
            sm.ExportError += new Student.ExportErrorEventHadler(sm_ExportError);

            // Blocking call on the worker thread; its events arrive on that thread, so the
            // handlers below go through the Set* helpers.
            sm.ExportStuExamPackage(Program._Confige.QuesConnString, exportFolder, this._SolutionName, ref _SourceDataTable, this._SolutionName
                , titleScore, questionScore, tLog, byClass, (Student.ExportPackageClassStyle)this.PackageStyle,
                unRar, this._SolutionID, exportPaper, this.exportExamDir);

            // Written after ExportStuExamPackage returns, on the worker thread.
            Program.SLog.uEvent = "导出试卷包";
            Program.SLog.uContent = "导出试卷包" + exportFolder;
            TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
        }
        private void sm_Exporting(int ExportCount)
        {
            this.SetExportCount(ExportCount);
            this.SetExportText("正在导出 " + pgbTarget.Maximum.ToString() + " 中 " + ExportCount.ToString());
        }
        /// <summary>
        /// Both the error and the success handler end in SetExportState, which shows the text and
        /// closes the form.
        /// </summary>
        private void sm_ExportError(string ErrorInfo)
        {
            SetExportState("导出过程中出现异常\r\n" + ErrorInfo);
        }
        private void sm_ExportOver(int ExportCount)
        {
            SetExportState("已经将 " + ExportCount.ToString() + " 名学生考试试卷包成功导出到指定位置");
        }

        /// <summary>
        /// Sets the range before resetting Value to 0, so progress starts from an empty bar.
        /// </summary>
        private void sm_BeforeExport(int ExportCount)
        {
            SetStudentCount(ExportCount);
            SetExportCount(0);
        }

        /// <summary>
        /// Each Set* helper checks InvokeRequired; from the worker it re-invokes itself
        /// synchronously through Invoke, and on the UI thread it writes the control.
        /// </summary>
        private void SetStudentCount(int studentMax)
        {
            if (this.pgbTarget.InvokeRequired)
            {
                StudentCount d = new StudentCount(SetStudentCount);
                this.Invoke(d, new object[] { studentMax });
            }
            else
            {
                this.pgbTarget.Maximum = studentMax;
            }
        }
        private void SetExportCount(int exportCount)
        {
            if (this.pgbTarget.InvokeRequired)
            {
                ExportingCount d = new ExportingCount(SetExportCount);
                this.Invoke(d, new object[] { exportCount });
            }
            else
            {
                this.pgbTarget.Value = exportCount;
            }
        }
        private void SetExportText(string text)
        {
            if (this.pgbTarget.InvokeRequired)
            {
                ExportingText d = new ExportingText(SetExportText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                this.pgbTarget.Text = text;
            }
        }
        /// <summary>
        /// Checks InvokeRequired on the form rather than on the progress bar, since it shows a
        /// message box and closes the form.
        /// </summary>
        private void SetExportState(string state)
        {
            if (this.InvokeRequired)
            {
                ExportState d = new ExportState(SetExportState);
                this.Invoke(d, new object[] { state });
            }
            else
            {
                // An empty state closes the form without a message; any other text is shown first.
                // Both branches close the form. The export has ended, so closing must not abort it.
                m_ExportThread = null;
                if (state.Equals(""))
                {
                    this.Close();
                }
                else
                {
                    MessageBox.Show(state, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }


            }
        }
        #endregion

        #region Excel导出设置界面操作
        private void txtExcelFile_ButtonCustomClick(object sender, EventArgs e)
        {
            this.sfdExcelFile.Title = "选择成绩单保存位置";
            this.sfdExcelFile.Filter = "Excel文件|*.xlsx";
            // Default name is the solution name in 《》 followed by the current time; the time uses
            // hyphens because colons are not allowed in Windows file names.
            this.sfdExcelFile.FileName = String.Format("《{0}》成绩单-{1}", this._SolutionName
                                                    , DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss"));
            if (this.sfdExcelFile.ShowDialog() == DialogResult.OK)
            {
                this.txtExcelFile.Text = this.sfdExcelFile.FileName;
            }
        }


        /// <summary>
        /// Checks the page now shown; setting e.Cancel keeps the wizard on that page.
        /// </summary>
        private void wzdExcel_NextButtonClick(object sender, CancelEventArgs e)
        {
            if (this.wdpExcelFile.Visible)
            {
                if (this.txtExcelFile.Text.Equals(""))
                {
                    MessageBox.Show("请选择Excel文件存储路径", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }
            }
            if (this.wdpExcelField.Visible)
            {
                if (this.lvwExcelSelectedField.Items.Count == 0)
                {
                    MessageBox.Show("请选择需要导出的字段", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Excel export starts only when Finish is pressed on the last page.
        /// </summary>
        private void wzdExcel_FinishButtonClick(object sender, CancelEventArgs e)
        {
            if (this.wdpExcelExport.Visible)
            {
                if (this.cboExcelClass.SelectedIndex == -1)
                {
                    MessageBox.Show("请选择按照什么字段做分类", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                this.StarExportToExcel();
            }
        }

        /// <summary>
        /// Also attached to the package wizard's Cancel button.
        /// </summary>
        private void wzdExcel_CancelButtonClick(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A clone is added because a ListViewItem cannot belong to two lists at once; the clone
        /// keeps Text, Tag, ForeColor and Checked, and the original is then removed.
        /// </summary>
        private void btnAllHasToSelected_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvwExcelHasField.Items)
            {
                ListViewItem sItem = (ListViewItem)item.Clone();

                this.lvwExcelSelectedField.Items.Add(sItem);
                item.Remove();
            }
        }

        private void btnHasToSelected_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvwExcelHasField.SelectedItems)
            {
                ListViewItem sItem = (ListViewItem)item.Clone();

                this.lvwExcelSelectedField.Items.Add(sItem);
                item.Remove();
            }
        }

        /// <summary>
        /// Checked items are the required fields, red in the list; both moves back to the available
        /// list skip them, so they can never leave the selected list.
        /// </summary>
        private void btnSelectedToHas_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvwExcelSelectedField.SelectedItems)
            {
                if (item.Checked)
                {
                    continue;
                }
                ListViewItem sItem = (ListViewItem)item.Clone();

                this.lvwExcelHasField.Items.Add(sItem);
                item.Remove();
            }

        }

        private void btnAllSelectedToHas_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.lvwExcelSelectedField.Items)
            {
                if (item.Checked)
                {
                    continue;
                }
                ListViewItem sItem = (ListViewItem)item.Clone();

                this.lvwExcelHasField.Items.Add(sItem);
                item.Remove();
            }
        }
        #endregion


        #region Html导出界面

        /// <summary>
        /// Returning without setting e.Cancel only shows the message. Disabling the wizard before
        /// the thread starts stops a second export from being launched.
        /// </summary>
        private void wzdHtml_FinishButtonClick(object sender, CancelEventArgs e)
        {
            if (this.txtHTMLExportFolder.Text.Equals(""))
            {
                MessageBox.Show("请选择一个存放试卷包的目录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.wzdHtml.Enabled = false;
            // Equals -1 when the folder option was never toggled, because
            // cbClass_CheckValueChanged is what sets index 0.
            this.PackageStyle = this.cbVarietyList.SelectedIndex;
            m_ExportThread = new System.Threading.Thread(this.StarExportToPackage);
            m_ExportThread.Start();
        }


        private void txtHTMLExportFolder_ButtonCustomClick(object sender, EventArgs e)
        {
            this.fbdHtmlPath.Description = "请选择一个要存放试卷包的目录位置";
            this.fbdHtmlPath.SelectedPath = this.txtHTMLExportFolder.Text;
            this.fbdHtmlPath.ShowNewFolderButton = true;
            if (this.fbdHtmlPath.ShowDialog() == DialogResult.OK)
            {
                this.txtHTMLExportFolder.Text = this.fbdHtmlPath.SelectedPath;
            }
        }
#endregion

        /// <summary>
        /// For a non-global solution both lists are rebuilt with a different set of tags: the
        /// required fields are red and checked, so they stay selected, and the optional fields are
        /// green and unchecked.
        /// </summary>
        private void ExportStudentForm_Shown(object sender, EventArgs e)
        {
            if (!this.isGlobal)
            {
                lvwExcelHasField.Items.Clear();
                lvwExcelSelectedField.Items.Clear();
                ListViewItem li = new ListViewItem();

                string[] orgitems = { "studentNumber", "name", "College", "faulty", "class", "score", "HandleScore" };
                string[] orgnames = { "学号", "姓名", "学院", "专业", "班级", "机试成绩", "人工成绩" };

                string[] extitems = { "SesCusGrade", "State", "PaperNum", "SessionPassword", "StartTime", "LeftTime", "ExamTime", "ClientIP", "ClientName",
                "Sequence", "Remark", "classtype", "techclass", "cteacher", "tasknum", "coursenum", "coursename", "gradeno", "semester", "campus","roomno" };
                string[] extnames = { "自定义总成绩", "考试状态", "试卷号", "考试密码", "开始时间", "剩余时间", "考试总时长", "机器IP", "机器名称", "场次",
                "备注", "班别", "教学班", "任课教师", "任务号", "课程号", "课程名", "年级", "学期", "校区", "机房"};

                for (int i = 0; i < orgitems.Length; i++)
                {
                    li = new ListViewItem();
                    li.Text = orgnames[i];
                    li.Tag = orgitems[i];
                    li.ForeColor = Color.Red;
                    li.Checked = true;
                    this.lvwExcelSelectedField.Items.Add(li);
                }

                for (int i = 0; i < extitems.Length; i++)
                {
                    li = new ListViewItem();
                    li.Text = extnames[i];
                    li.Tag = extitems[i];
                    li.ForeColor = Color.Green;
                    li.Checked = false;
                    this.lvwExcelHasField.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Runs on every close, including the success and error paths; a package export still alive
        /// at that moment is aborted.
        /// </summary>
        private void ExportStudentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_ExportThread != null && m_ExportThread.IsAlive)
            {
                m_ExportThread.Abort();
            }
            m_ExportThread = null;
        }

        /// <summary>
        /// Each toggle resets the grouping to its first item, so enabling the option always starts
        /// from index 0.
        /// </summary>
        private void cbClass_CheckValueChanged(object sender, EventArgs e)
        {
            cbVarietyList.Enabled = cbClass.Checked;
            cbVarietyList.SelectedIndex = 0;
        }

        /// <summary>
        /// Scale editing is possible only while merging is on.
        /// </summary>
        private void cbMutiSolutionMerge_CheckedChanged(object sender, EventArgs e)
        {
            this.btnEditScale.Enabled = cbMutiSolutionMerge.Checked;
        }

        private void btnEditScale_Click(object sender, EventArgs e)
        {
            // Modal editor for the merge settings of this solution; StarExportToExcel reads them
            // again through GetScoreMergeOption when the export starts.
            SolutionScoreMergeFrm editfrm = new SolutionScoreMergeFrm();
            editfrm.SolutionID = _SolutionID;
            editfrm.ShowDialog();
        }
    }
}
