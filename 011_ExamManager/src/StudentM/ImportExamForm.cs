/*
 * Runs a three-page wizard that imports examinees from an Excel worksheet. The user picks a
 * workbook and sheet, chooses how existing student numbers are handled, then previews the rows.
 * Each Next press re-validates the file and rebinds the preview grid. On Finish, the grid's
 * DataTable goes to StudentManager, which imports either students or course students depending on
 * currentGroup. Each valid grid row then becomes a SessionInfo, and the whole list goes to
 * ExamSession. Both managers report progress through events that drive the same status-bar
 * progress bar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Aspose.Cells;
using Student;
using Session;
using Solution;

namespace ExamManager.StudentM
{
   public class ImportExamForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Exam solution id. It is stamped onto every created SessionInfo and used to look up the
        /// solution's login options.
        /// </summary>
        private Guid _SolutionGuid;
        /// <summary>
        /// Set to -1 for plain student import; any other value switches to course-student import.
        /// Load, the template link and ImportExamStudent all branch on it, so CurrentGroup must be
        /// set before the form is shown.
        /// </summary>
        private int currentGroup = -1;
        /// <summary>
        /// Receives the group, exam term and user ID just before the course-student import.
        /// </summary>
        private Student.CourseStudentInfo currentTI;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog ofdExcelFile;
        private System.Windows.Forms.ToolStripStatusLabel tsslInfo;
        private System.Windows.Forms.ToolStripProgressBar tspbProgress;
        private DevComponents.DotNetBar.Wizard wzdImportES;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.ButtonX butExceFile;
        private System.Windows.Forms.TextBox txtExcelFile;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.WizardPage wizardPage3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgExamvStudent;
        private DevComponents.DotNetBar.WizardPage wizardPage4;
        private System.Windows.Forms.RadioButton rdoNone;
        private System.Windows.Forms.RadioButton rdoCover;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.LinkLabel llTemplate;
        private System.Windows.Forms.ComboBox cboSheetName;
        private System.Windows.Forms.Label label1;
        public ImportExamForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 设置当前考试的guid
        /// </summary>
        public Guid SolutionGuid
        {
            set { this._SolutionGuid = value; }
        }
        public int CurrentGroup
        {
            set { currentGroup = value; }
        }
        /// <summary>
        /// Maps the radio buttons to a same-number policy. rdoCover gives ToCover, and anything
        /// else gives None. rdoNone starts checked, so the default is None.
        /// </summary>
        private Student.InportExportStudentSameNumberState GetUserSelectState()
        {
            if (rdoCover.Checked)
                return Student.InportExportStudentSameNumberState.ToCover;
            else
                return Student.InportExportStudentSameNumberState.None;
        }
        #region 导入考生信息

        /// <summary>
        /// 导入考试考生信息
        /// </summary>
        private void ImportExamStudent()
        {
            try
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                sm.InportError += new Student.InportErrorEventHadler(sm_InportError);
                sm.Inporting += new Student.InportingEventHadler(sm_Inporting);
                sm.BeforeInport += new Student.BeforeInportEventHadler(sm_BeforeInport);
                // With -1 the table is imported as plain student records. Otherwise it goes to the
                // course import with currentTI carrying the group, current exam term and current
                // user ID.
                if (currentGroup == -1)
                    sm.InportStudentinfo((DataTable)dgExamvStudent.DataSource, GetUserSelectState());
                else
                {
                    currentTI.currentGroup = currentGroup;
                    currentTI.examsem = Program.currentExamTerm;
                    currentTI.teacher = Program._ULSInfo.ID;
                    sm.InportStudentCourseinfo((DataTable)dgExamvStudent.DataSource, GetUserSelectState(), currentTI);
                }
                Session.ExamSession es = new Session.ExamSession(
                        Program._Confige.InfoConnString);
                es.BeforeInport += new Session.BeforeInportEventHadler(es_BeforeInport);
                es.InportError += new Session.InportErrorEventHadler(es_InportError);
                es.Inporting += new Session.InportingEventHadler(es_Inporting);
                List<Session.SessionInfo> lsi = new List<Session.SessionInfo>();
                Solution.SolutionManage SM = new Solution.SolutionManage(
                    Program._Confige.InfoConnString);
                Solution.SolutionLoginOption slo = new Solution.SolutionLoginOption();
                SM.GetSolutionLoginOption(this._SolutionGuid, ref slo);
                // Builds one session per grid row. A row is skipped when its 学号 or 姓名 cell is null
                // or empty, so blank lines in the sheet produce no sessions.
                foreach (DataGridViewRow dgvr in dgExamvStudent.Rows)
                {
                    if (dgvr.Cells["学号"].Value == null || dgvr.Cells["姓名"].Value == null)
                        continue;
                    if (dgvr.Cells["学号"].Value.ToString() == ""
                        || dgvr.Cells["姓名"].Value.ToString() == "")
                        continue;
                    Session.SessionInfo si = new Session.SessionInfo();
                    // Removes apostrophes and every space, not just the ends. For example, "'2021
                    // 001 " becomes "2021 001 " and then "2021001".
                    si.StudentNumber = dgvr.Cells["学号"].Value.ToString().Replace("'", "").Replace(" ", "").Trim();
                    // A new GUID is generated per row, so each run inserts fresh session IDs.
                    si.ID = Guid.NewGuid();
                    si.ExamSolution = this._SolutionGuid;
                    si.Sequence = dgvr.Cells["场次"].Value.ToString().Trim();
                    si.Remark = dgvr.Cells["备注"].Value.ToString().Trim();
                    lsi.Add(si);
                }
                // Passes true only when the user chose ToCover, so the same duplicate-number
                // choice applies to sessions as well as to students.
                es.InsertNewSessions(ref lsi, GetUserSelectState() == Student.InportExportStudentSameNumberState.ToCover ? true : false);
                this.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show("导入失败\r\n" + exp.Message, "提示", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves the bar to the count reported so far and shows "done / total". DoEvents lets the
        /// label and bar repaint while the import blocks the UI thread.
        /// </summary>
        private void es_Inporting(object sender, Session.InportingEvent e)
        {
            this.tspbProgress.Value = e.InportCount;
            this.tsslInfo.Text = e.InportCount.ToString() + " / "
                + e.ListCount.ToString();
            Application.DoEvents();
        }

        /// <summary>
        /// Resets the bar and label to idle before showing the error text. This matches the
        /// student-import error handler.
        /// </summary>
        private void es_InportError(object sender, Session.InportErrorEvent e)
        {
            this.tspbProgress.Value = 0;
            this.tsslInfo.Text = "就绪";
            MessageBox.Show("导入过程中出现错误\r\n" + e.ErrorInfo, "提示", 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Sets the bar's range from the number of records about to be imported. The student phase
        /// used the same bar, so the range is reset here for the session phase.
        /// </summary>
        private void es_BeforeInport(object sender, Session.BeforeInportEvent e)
        {
            this.tspbProgress.Minimum = 0;
            this.tspbProgress.Maximum = e.InportStudentCount;
            this.tspbProgress.Value = 0;
            this.tsslInfo.Text = "0 / " + e.InportStudentCount.ToString();
            Application.DoEvents();
        }

        /// <summary>
        /// Sets the bar range for the student phase. The session phase later resets it through
        /// es_BeforeInport.
        /// </summary>
        private void sm_BeforeInport(object sender, Student.BeforeInportEvent e)
        {
            this.tspbProgress.Minimum = 0;
            this.tspbProgress.Maximum = e.InportStudentCount;
            this.tspbProgress.Value = 0;
            this.tsslInfo.Text = "0 / " + e.InportStudentCount.ToString();
            Application.DoEvents();
        }

        private void sm_Inporting(object sender, Student.InportingEvent e)
        {
            this.tspbProgress.Value = e.InportCount;
            this.tsslInfo.Text = e.InportCount.ToString() + " / " 
                + e.ListCount.ToString();
            Application.DoEvents();
        }

        private void sm_InportError(object sender, Student.InportErrorEvent e)
        {
            this.tspbProgress.Value = 0;
            this.tsslInfo.Text = "就绪";
            MessageBox.Show("导入过程中出现错误\r\n" + e.ErrorInfo, "提示", 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        /// <summary>
        /// Clears the sheet list on every pick, so a cancelled dialog leaves an empty path and no
        /// sheets. The list is filled only when a file was chosen.
        /// </summary>
        private void butExceFile_Click(object sender, EventArgs e)
        {
            string path = GetXlsFilePath();
            this.txtExcelFile.Text = path;
            this.cboSheetName.Items.Clear();
            if (path != "")
                ReadSheetNameList();
        }

        /// <summary>
        /// Opens the workbook with Aspose.Cells and lists its worksheet names in file order. Each
        /// name's position becomes the sheet index later sent to the column check and reader. The
        /// first sheet is preselected.
        /// </summary>
        private void ReadSheetNameList()
        {
            Workbook wb = new Workbook(this.txtExcelFile.Text);
            foreach (Worksheet ws in wb.Worksheets)
            {
                this.cboSheetName.Items.Add(ws.Name);
            }
            this.cboSheetName.SelectedIndex = 0;
        }

        private void wzdImportES_CancelButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to every Next press. A failed CheckExceFile cancels the page change, so the
        /// preview page can only be reached with a readable, non-empty sheet.
        /// </summary>
        private void wzdImportES_NextButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!CheckExceFile())
                e.Cancel = true;
        }

        /// <summary>
        /// Returns the chosen path, or an empty string on cancel. Callers test for "" rather than
        /// null.
        /// </summary>
        private string GetXlsFilePath()
        {
            this.ofdExcelFile.Title = "打开Excel文件";
            this.ofdExcelFile.Filter = "Excel文件|*.xls;*.xlsx";
            this.ofdExcelFile.FileName = "";
            if (this.ofdExcelFile.ShowDialog() == DialogResult.OK)
                return this.ofdExcelFile.FileName;
            else
                return "";
        }

        /// <summary>
        /// Checks, in order, that a path is given, that the file exists, that the selected sheet
        /// has the expected columns, and that reading it returns at least one row. Each failure
        /// shows its own message and returns false.
        /// </summary>
        private bool CheckExceFile()
        {
            if (!this.txtExcelFile.Text.Equals(""))
            {
                if (System.IO.File.Exists(this.txtExcelFile.Text))
                {
                    Student.StudentManager sm=new StudentManager(Program._Confige.InfoConnString);
                    if (sm.CheckExamFileColumns(txtExcelFile.Text,cboSheetName.SelectedIndex))
                    {
                        try
                        {
                            // The grid is bound before the row check, so an empty sheet is still
                            // shown as empty while navigation is refused.
                            DataTable dtResult = sm.ReadXlsExamStudent(txtExcelFile.Text, 
                                cboSheetName.SelectedIndex);
                            this.dgExamvStudent.DataSource = dtResult;
                            if (dtResult.Rows.Count == 0)
                            {
                                MessageBox.Show(string.Format("在所选工作表{0}没有发现学生信息",
                                    cboSheetName.Items[cboSheetName.SelectedIndex].ToString()), "提示",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }
                        catch (Exception exp)
                        {
                            MessageBox.Show(exp.Message, "提示", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Excel文件信息列有错误\r\n必填列：学号、姓名、学院、专业、班级、场次、备注\r\n选填列：年级、学年、考试学期、机房、课程名、任课教师、课序号、校区、说明", "提示", 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("路径中Excel文件未找到", "提示", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("请选择一个存有学生信息的Excel文件", "提示", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Reached only after every check passes and the grid holds the data that
            // ImportExamStudent will read.
            return true;
        }

        private void wzdImportES_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ImportExamStudent();
        }

        /// <summary>
        /// Copies the bundled template into a location the user chooses. The source folder depends
        /// on the mode. File.Copy does not overwrite, so an existing target file throws and lands
        /// in the catch.
        /// </summary>
        private void llTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel表格|*.xls";
            sfd.Title = "请选择模板需要保存到的位置";
            // Default name is the template title plus a "yyyyMMdd HHmmss" timestamp, so repeated
            // downloads get distinct names.
            if (currentGroup == -1)
                sfd.FileName = "学生名单分配模板" + DateTime.Now.ToString("yyyyMMdd HHmmss");
            else
                sfd.FileName = "学生课程名单分配模板" + DateTime.Now.ToString("yyyyMMdd HHmmss");
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (currentGroup == -1)
                    {
                        System.IO.File.Copy(Application.StartupPath
                            + "\\Template\\学生名单分配模板.xls",
                            sfd.FileName);
                        if (MessageBox.Show("是否继续打开下载的学生信息分配模板", "继续", 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Process.Start on a file path opens it with the program associated
                            // with .xls.
                            System.Diagnostics.Process.Start(sfd.FileName);
                        }
                    }
                    else
                    {
                        System.IO.File.Copy(Application.StartupPath
                            + "\\Template\\Course\\学生课程名单分配模板.xls",
                            sfd.FileName);
                        if (MessageBox.Show("是否继续打开下载的学生信息分配模板", "继续", 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(sfd.FileName);
                        }
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show("下载失败，请在安装目录下Template文件夹查看模板;\r\n原因："
                        + exp.Message);
                }
            }
        }

        /// <summary>
        /// Swaps the instruction picture to the course version when a group is set. This relies on
        /// CurrentGroup being assigned before the form loads.
        /// </summary>
        private void ImportExamForm_Load(object sender, EventArgs e)
        {
            if (currentGroup == -1)
                pictureBox1.Image = ExamManager.Properties.Resources.allotStudent;
            else
                pictureBox1.Image = ExamManager.Properties.Resources.AllotCourseStudent;
        }

        /// <summary>
        /// Disposes designer-tracked components only on explicit disposal, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The wizard pages are added as wizardPage2,
        /// wizardPage4, wizardPage3, so the user sees file choice, then duplicate handling, then
        /// preview. The sheet combo box and template link sit outside the wizard and stay visible
        /// on every page.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExamForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ofdExcelFile = new System.Windows.Forms.OpenFileDialog();
            this.tsslInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.llTemplate = new System.Windows.Forms.LinkLabel();
            this.wzdImportES = new DevComponents.DotNetBar.Wizard();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.butExceFile = new DevComponents.DotNetBar.ButtonX();
            this.txtExcelFile = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.wizardPage4 = new DevComponents.DotNetBar.WizardPage();
            this.rdoNone = new System.Windows.Forms.RadioButton();
            this.rdoCover = new System.Windows.Forms.RadioButton();
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.dgExamvStudent = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cboSheetName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.wzdImportES.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.wizardPage4.SuspendLayout();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgExamvStudent)).BeginInit();
            this.SuspendLayout();
            // 
            // ofdExcelFile
            // 
            this.ofdExcelFile.FileName = "打开Excel文件";
            // 
            // tsslInfo
            // 
            this.tsslInfo.Name = "tsslInfo";
            this.tsslInfo.Size = new System.Drawing.Size(574, 17);
            this.tsslInfo.Spring = true;
            this.tsslInfo.Text = "就绪";
            this.tsslInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tspbProgress
            // 
            this.tspbProgress.BackColor = System.Drawing.Color.White;
            this.tspbProgress.ForeColor = System.Drawing.Color.Black;
            this.tspbProgress.Name = "tspbProgress";
            this.tspbProgress.Size = new System.Drawing.Size(100, 23);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.ForeColor = System.Drawing.Color.Black;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tspbProgress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 456);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1064, 29);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 4;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(947, 24);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "就绪";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // llTemplate
            // 
            this.llTemplate.AutoSize = true;
            this.llTemplate.BackColor = System.Drawing.Color.Transparent;
            this.llTemplate.ForeColor = System.Drawing.Color.Black;
            this.llTemplate.Location = new System.Drawing.Point(475, 405);
            this.llTemplate.Name = "llTemplate";
            this.llTemplate.Size = new System.Drawing.Size(149, 20);
            this.llTemplate.TabIndex = 5;
            this.llTemplate.TabStop = true;
            this.llTemplate.Text = "学生名单分配模板下载";
            this.llTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTemplate_LinkClicked);
            // 
            // wzdImportES
            // 
            this.wzdImportES.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wzdImportES.BackButtonText = "< 上一步";
            this.wzdImportES.BackColor = System.Drawing.Color.White;
            this.wzdImportES.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wzdImportES.BackgroundImage")));
            this.wzdImportES.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wzdImportES.CancelButtonText = "取消";
            this.wzdImportES.Cursor = System.Windows.Forms.Cursors.Default;
            this.wzdImportES.Dock = System.Windows.Forms.DockStyle.Top;
            this.wzdImportES.FinishButtonTabIndex = 3;
            this.wzdImportES.FinishButtonText = "开始";
            this.wzdImportES.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wzdImportES.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzdImportES.ForeColor = System.Drawing.Color.Black;
            this.wzdImportES.HeaderCaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.wzdImportES.HeaderDescriptionFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wzdImportES.HeaderDescriptionIndent = 62;
            this.wzdImportES.HeaderDescriptionVisible = false;
            this.wzdImportES.HeaderHeight = 90;
            this.wzdImportES.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wzdImportES.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wzdImportES.HeaderStyle.BackColorGradientAngle = 90;
            this.wzdImportES.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wzdImportES.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wzdImportES.HeaderStyle.BorderBottomWidth = 1;
            this.wzdImportES.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzdImportES.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wzdImportES.HeaderTitleIndent = 62;
            this.wzdImportES.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.wzdImportES.Location = new System.Drawing.Point(0, 0);
            this.wzdImportES.Name = "wzdImportES";
            this.wzdImportES.NextButtonText = "下一步 >";
            this.wzdImportES.Size = new System.Drawing.Size(1064, 444);
            this.wzdImportES.TabIndex = 3;
            this.wzdImportES.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage2,
            this.wizardPage4,
            this.wizardPage3});
            this.wzdImportES.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdImportES_NextButtonClick);
            this.wzdImportES.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdImportES_FinishButtonClick);
            this.wzdImportES.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdImportES_CancelButtonClick);
            // 
            // wizardPage2
            // 
            this.wizardPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage2.AntiAlias = false;
            this.wizardPage2.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage2.Controls.Add(this.pictureBox1);
            this.wizardPage2.Controls.Add(this.butExceFile);
            this.wizardPage2.Controls.Add(this.txtExcelFile);
            this.wizardPage2.Controls.Add(this.label2);
            this.wizardPage2.HelpButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wizardPage2.Location = new System.Drawing.Point(7, 102);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageTitle = "2、选择满足条件格式的存有考生信息的Excel文件";
            this.wizardPage2.Size = new System.Drawing.Size(1050, 284);
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = ExamManager.Properties.Resources.allotStudent;
            this.pictureBox1.InitialImage = ExamManager.Properties.Resources.AllotCourseStudent;
            this.pictureBox1.Location = new System.Drawing.Point(67, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(961, 238);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // butExceFile
            // 
            this.butExceFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butExceFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butExceFile.Location = new System.Drawing.Point(945, 0);
            this.butExceFile.Name = "butExceFile";
            this.butExceFile.Size = new System.Drawing.Size(70, 27);
            this.butExceFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.butExceFile.TabIndex = 12;
            this.butExceFile.Text = "选择文件";
            this.butExceFile.Click += new System.EventHandler(this.butExceFile_Click);
            // 
            // txtExcelFile
            // 
            this.txtExcelFile.BackColor = System.Drawing.Color.White;
            this.txtExcelFile.ForeColor = System.Drawing.Color.Black;
            this.txtExcelFile.Location = new System.Drawing.Point(159, 1);
            this.txtExcelFile.Name = "txtExcelFile";
            this.txtExcelFile.Size = new System.Drawing.Size(780, 26);
            this.txtExcelFile.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(68, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "Excel位置：";
            // 
            // wizardPage4
            // 
            this.wizardPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage4.AntiAlias = false;
            this.wizardPage4.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage4.Controls.Add(this.rdoNone);
            this.wizardPage4.Controls.Add(this.rdoCover);
            this.wizardPage4.HelpButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wizardPage4.Location = new System.Drawing.Point(7, 102);
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.PageTitle = "3、请选择系统对相同学号学生时的处理方式";
            this.wizardPage4.Size = new System.Drawing.Size(1050, 284);
            this.wizardPage4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage4.TabIndex = 10;
            // 
            // rdoNone
            // 
            this.rdoNone.AutoSize = true;
            this.rdoNone.Checked = true;
            this.rdoNone.ForeColor = System.Drawing.Color.Black;
            this.rdoNone.Location = new System.Drawing.Point(176, 57);
            this.rdoNone.Name = "rdoNone";
            this.rdoNone.Size = new System.Drawing.Size(447, 24);
            this.rdoNone.TabIndex = 4;
            this.rdoNone.TabStop = true;
            this.rdoNone.Text = "系统中已存在学号不替换信息列（推荐，可防止考生信息列被替换）";
            this.rdoNone.UseVisualStyleBackColor = true;
            // 
            // rdoCover
            // 
            this.rdoCover.AutoSize = true;
            this.rdoCover.ForeColor = System.Drawing.Color.Black;
            this.rdoCover.Location = new System.Drawing.Point(176, 20);
            this.rdoCover.Name = "rdoCover";
            this.rdoCover.Size = new System.Drawing.Size(335, 24);
            this.rdoCover.TabIndex = 3;
            this.rdoCover.Text = "系统中已存在学号替换信息列（仅替换学生信息）";
            this.rdoCover.UseVisualStyleBackColor = true;
            // 
            // wizardPage3
            // 
            this.wizardPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage3.AntiAlias = false;
            this.wizardPage3.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage3.Controls.Add(this.dgExamvStudent);
            this.wizardPage3.HelpButtonVisible = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wizardPage3.Location = new System.Drawing.Point(7, 102);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.PageTitle = "4、请查看信息，然后点击开始进行导入操作";
            this.wizardPage3.Size = new System.Drawing.Size(1050, 284);
            this.wizardPage3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage3.TabIndex = 9;
            // 
            // dgExamvStudent
            // 
            this.dgExamvStudent.AllowUserToAddRows = false;
            this.dgExamvStudent.AllowUserToDeleteRows = false;
            this.dgExamvStudent.BackgroundColor = System.Drawing.Color.White;
            this.dgExamvStudent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgExamvStudent.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgExamvStudent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgExamvStudent.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgExamvStudent.Location = new System.Drawing.Point(0, 0);
            this.dgExamvStudent.Name = "dgExamvStudent";
            this.dgExamvStudent.ReadOnly = true;
            this.dgExamvStudent.RowTemplate.Height = 23;
            this.dgExamvStudent.Size = new System.Drawing.Size(1050, 284);
            this.dgExamvStudent.TabIndex = 2;
            // 
            // cboSheetName
            // 
            this.cboSheetName.BackColor = System.Drawing.Color.White;
            this.cboSheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheetName.ForeColor = System.Drawing.Color.Black;
            this.cboSheetName.FormattingEnabled = true;
            this.cboSheetName.Location = new System.Drawing.Point(202, 401);
            this.cboSheetName.Name = "cboSheetName";
            this.cboSheetName.Size = new System.Drawing.Size(267, 28);
            this.cboSheetName.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(71, 405);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "选择数据工作表：";
            // 
            // ImportExamForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1064, 485);
            this.ControlBox = false;
            this.Controls.Add(this.cboSheetName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.llTemplate);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.wzdImportES);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ImportExamForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入考生信息";
            this.Load += new System.EventHandler(this.ImportExamForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.wzdImportES.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage4.PerformLayout();
            this.wizardPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgExamvStudent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
