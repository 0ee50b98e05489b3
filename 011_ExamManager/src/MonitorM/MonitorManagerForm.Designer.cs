namespace ExamManager.MonitorM
{
    public partial class MonitorManagerForm : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorManagerForm));
            this.saveFd = new System.Windows.Forms.SaveFileDialog();
            this.dbGridMonitor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmsStudentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiConverState = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExamTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancelSequence = new System.Windows.Forms.ToolStripMenuItem();
            this.tssTwo = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiForceSubmit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDiscipline = new System.Windows.Forms.ToolStripMenuItem();
            this.tssThree = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiClearClientInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmModiSequence = new System.Windows.Forms.ToolStripMenuItem();
            this.tssFour = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSeeInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tssFive = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiModifyRemark = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmlHK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiListeningRePlaying = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSeeLog = new System.Windows.Forms.ToolStripMenuItem();
            this.openFd = new System.Windows.Forms.OpenFileDialog();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.MonitorShell = new DevComponents.DotNetBar.Metro.MetroShell();
            this.metroTabPanel1 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.pTop = new DevComponents.DotNetBar.PanelEx();
            this.pFind = new DevComponents.DotNetBar.PanelEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dtiEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dtiStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.SolutionToolbar = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.llStyle = new DevComponents.DotNetBar.LabelItem();
            this.cboStyle = new DevComponents.DotNetBar.ComboBoxItem();
            this.cboAll = new DevComponents.Editors.ComboItem();
            this.cbExam = new DevComponents.Editors.ComboItem();
            this.cbTask = new DevComponents.Editors.ComboItem();
            this.cbTest = new DevComponents.Editors.ComboItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.cboSolution = new DevComponents.DotNetBar.ComboBoxItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.cbiStudentState = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.biRefer = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.cbiCondition = new DevComponents.DotNetBar.ComboBoxItem();
            this.cbiSymbol = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.cbiValue = new DevComponents.DotNetBar.ComboBoxItem();
            this.biFilter = new DevComponents.DotNetBar.ButtonItem();
            this.biAutoSelect = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel3 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.ExportTool = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biPrint = new DevComponents.DotNetBar.ButtonItem();
            this.biAnaDiff = new DevComponents.DotNetBar.ButtonItem();
            this.biExportExcel = new DevComponents.DotNetBar.ButtonItem();
            this.biExportScoreReport = new DevComponents.DotNetBar.ButtonItem();
            this.biSelectExportScoreReport = new DevComponents.DotNetBar.ButtonItem();
            this.biExportPackage = new DevComponents.DotNetBar.ButtonItem();
            this.biExportPaper = new DevComponents.DotNetBar.ButtonItem();
            this.biExportExamDir = new DevComponents.DotNetBar.ButtonItem();
            this.biExportPackageSel = new DevComponents.DotNetBar.ButtonItem();
            this.biExportSelPaper = new DevComponents.DotNetBar.ButtonItem();
            this.biExportSelExamDir = new DevComponents.DotNetBar.ButtonItem();
            this.bitsmiExcelZIP = new DevComponents.DotNetBar.ButtonItem();
            this.biExportServerDataPackage = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel7 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.lblShowScore = new DevComponents.DotNetBar.LabelItem();
            this.tbShowScore = new DevComponents.DotNetBar.TextBoxItem();
            this.biReWriteCusScore = new DevComponents.DotNetBar.ButtonItem();
            this.biSum = new DevComponents.DotNetBar.ButtonItem();
            this.biReGrid = new DevComponents.DotNetBar.ButtonItem();
            this.biReport = new DevComponents.DotNetBar.ButtonItem();
            this.biGetMaxScore = new DevComponents.DotNetBar.ButtonItem();
            this.biPhotoCompare = new DevComponents.DotNetBar.ButtonItem();
            this.biRepair = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tbthreshold = new DevComponents.DotNetBar.TextBoxItem();
            this.metroTabPanel4 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.StudentToolbar = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biStartExam = new DevComponents.DotNetBar.ButtonItem();
            this.biStateChange = new DevComponents.DotNetBar.ButtonItem();
            this.biExamTimeAdd = new DevComponents.DotNetBar.ButtonItem();
            this.biSubmint = new DevComponents.DotNetBar.ButtonItem();
            this.bIDiscipline = new DevComponents.DotNetBar.ButtonItem();
            this.biChangeMaching = new DevComponents.DotNetBar.ButtonItem();
            this.biSeeInfo = new DevComponents.DotNetBar.ButtonItem();
            this.biSeeOperation = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel5 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.ColumnToolbarTwo = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.ColumnToolbarOne = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.metroTabPanel6 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.ImportToolBar = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biInportServerDataPackage = new DevComponents.DotNetBar.ButtonItem();
            this.biImportScore = new DevComponents.DotNetBar.ButtonItem();
            this.biSetSolutionScale = new DevComponents.DotNetBar.ButtonItem();
            this.biImport = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel2 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.pSearch = new DevComponents.DotNetBar.PanelEx();
            this.grade = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.campus = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.examsem = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.coursename = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.courseno = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.sbSearch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.roomno = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.Sequence = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.cmsColumn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cteacher = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.Class = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.ParperNum = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.faculty = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.college = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.name = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.studentNumber = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.metroAppButton1 = new DevComponents.DotNetBar.Metro.MetroAppButton();
            this.mtiSolution = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiSearch = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiDataExport = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiImport = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiStudentOP = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiShowColumn = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.mtiData = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.lTime = new DevComponents.DotNetBar.LabelItem();
            this.tbSeconds = new DevComponents.DotNetBar.TextBoxItem();
            this.bStart = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.tsslSessionCount = new DevComponents.DotNetBar.LabelItem();
            this.tsSLblCount = new DevComponents.DotNetBar.LabelItem();
            this.tsslWaitCount = new DevComponents.DotNetBar.LabelItem();
            this.tsslExamingCount = new DevComponents.DotNetBar.LabelItem();
            this.tsslOverCount = new DevComponents.DotNetBar.LabelItem();
            this.tsslMaxScore = new DevComponents.DotNetBar.LabelItem();
            this.tsslMinScore = new DevComponents.DotNetBar.LabelItem();
            this.tsslAvgScore = new DevComponents.DotNetBar.LabelItem();
            this.tsslAvgPsScore = new DevComponents.DotNetBar.LabelItem();
            this.cShowCount = new DevComponents.DotNetBar.CircularProgressItem();
            this.biSequenceCount = new DevComponents.DotNetBar.ButtonItem();
            this.cbiSubjects = new DevComponents.DotNetBar.ComboBoxItem();
            this.liSubLabel = new DevComponents.DotNetBar.LabelItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.comboItem12 = new DevComponents.Editors.ComboItem();
            this.pgbTarget = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridMonitor)).BeginInit();
            this.cmsStudentMenu.SuspendLayout();
            this.MonitorShell.SuspendLayout();
            this.metroTabPanel1.SuspendLayout();
            this.pTop.SuspendLayout();
            this.pFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiStart)).BeginInit();
            this.metroTabPanel3.SuspendLayout();
            this.metroTabPanel7.SuspendLayout();
            this.metroTabPanel4.SuspendLayout();
            this.metroTabPanel5.SuspendLayout();
            this.metroTabPanel6.SuspendLayout();
            this.metroTabPanel2.SuspendLayout();
            this.pSearch.SuspendLayout();
            this.cmsColumn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // dbGridMonitor
            // 
            this.dbGridMonitor.AllowUserToAddRows = false;
            this.dbGridMonitor.AllowUserToDeleteRows = false;
            this.dbGridMonitor.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGridMonitor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbGridMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGridMonitor.ContextMenuStrip = this.cmsStudentMenu;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGridMonitor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbGridMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGridMonitor.EnableHeadersVisualStyles = false;
            this.dbGridMonitor.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dbGridMonitor.Location = new System.Drawing.Point(1, 131);
            this.dbGridMonitor.Name = "dbGridMonitor";
            this.dbGridMonitor.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dbGridMonitor.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dbGridMonitor.RowHeadersWidth = 82;
            this.dbGridMonitor.RowTemplate.Height = 23;
            this.dbGridMonitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGridMonitor.Size = new System.Drawing.Size(1458, 490);
            this.dbGridMonitor.TabIndex = 3;
            this.dbGridMonitor.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dbGridMonitor_RowPostPaint);
            // 
            // cmsStudentMenu
            // 
            this.cmsStudentMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.cmsStudentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConverState,
            this.tsmiExamTime,
            this.tsmiRefresh,
            this.tsmiCancelSequence,
            this.tssTwo,
            this.tsmiForceSubmit,
            this.tsmiDiscipline,
            this.tssThree,
            this.tsmiClearClientInfo,
            this.tsmModiSequence,
            this.tssFour,
            this.tsmiSeeInfo,
            this.tssFive,
            this.tsmiModifyRemark,
            this.tsmiListeningRePlaying,
            this.tsmiSeeLog});
            this.cmsStudentMenu.Name = "cmsStudentMenu";
            this.cmsStudentMenu.Size = new System.Drawing.Size(150, 292);
            this.cmsStudentMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cmsStudentMenu_Opening);
            // 
            // tsmiConverState
            // 
            this.tsmiConverState.Name = "tsmiConverState";
            this.tsmiConverState.Size = new System.Drawing.Size(149, 22);
            this.tsmiConverState.Text = "状态转换(&C)...";
            this.tsmiConverState.Click += new System.EventHandler(this.tsmiConverState_Click);
            // 
            // tsmiExamTime
            // 
            this.tsmiExamTime.Name = "tsmiExamTime";
            this.tsmiExamTime.Size = new System.Drawing.Size(149, 22);
            this.tsmiExamTime.Text = "考试延时(&T)...";
            this.tsmiExamTime.Click += new System.EventHandler(this.tsmiExamTime_Click);
            // 
            // tsmiRefresh
            // 
            this.tsmiRefresh.Name = "tsmiRefresh";
            this.tsmiRefresh.Size = new System.Drawing.Size(149, 22);
            this.tsmiRefresh.Text = "刷新(&E)";
            this.tsmiRefresh.Click += new System.EventHandler(this.TsmiRefresh_Click);
            // 
            // tsmiCancelSequence
            // 
            this.tsmiCancelSequence.Name = "tsmiCancelSequence";
            this.tsmiCancelSequence.Size = new System.Drawing.Size(149, 22);
            this.tsmiCancelSequence.Text = "取消场次(&A)";
            this.tsmiCancelSequence.Click += new System.EventHandler(this.tsmiCancelSequence_Click);
            // 
            // tssTwo
            // 
            this.tssTwo.Name = "tssTwo";
            this.tssTwo.Size = new System.Drawing.Size(146, 6);
            // 
            // tsmiForceSubmit
            // 
            this.tsmiForceSubmit.Name = "tsmiForceSubmit";
            this.tsmiForceSubmit.Size = new System.Drawing.Size(149, 22);
            this.tsmiForceSubmit.Text = "强制收卷(&P)";
            this.tsmiForceSubmit.Click += new System.EventHandler(this.tsmiForceSubmit_Click);
            // 
            // tsmiDiscipline
            // 
            this.tsmiDiscipline.Name = "tsmiDiscipline";
            this.tsmiDiscipline.Size = new System.Drawing.Size(149, 22);
            this.tsmiDiscipline.Text = "标记违纪(&G)";
            this.tsmiDiscipline.Click += new System.EventHandler(this.tsmiDiscipline_Click);
            // 
            // tssThree
            // 
            this.tssThree.Name = "tssThree";
            this.tssThree.Size = new System.Drawing.Size(146, 6);
            // 
            // tsmiClearClientInfo
            // 
            this.tsmiClearClientInfo.Name = "tsmiClearClientInfo";
            this.tsmiClearClientInfo.Size = new System.Drawing.Size(149, 22);
            this.tsmiClearClientInfo.Text = "更换机器(&L)";
            this.tsmiClearClientInfo.Click += new System.EventHandler(this.tsmiClearClientInfo_Click);
            // 
            // tsmModiSequence
            // 
            this.tsmModiSequence.Name = "tsmModiSequence";
            this.tsmModiSequence.Size = new System.Drawing.Size(149, 22);
            this.tsmModiSequence.Text = "修改场次(&K)";
            this.tsmModiSequence.ToolTipText = "完成状态考生无效";
            // 
            // tssFour
            // 
            this.tssFour.Name = "tssFour";
            this.tssFour.Size = new System.Drawing.Size(146, 6);
            // 
            // tsmiSeeInfo
            // 
            this.tsmiSeeInfo.Name = "tsmiSeeInfo";
            this.tsmiSeeInfo.Size = new System.Drawing.Size(149, 22);
            this.tsmiSeeInfo.Text = "查看信息(&S)...";
            this.tsmiSeeInfo.Click += new System.EventHandler(this.tsmiSeeInfo_Click);
            // 
            // tssFive
            // 
            this.tssFive.Name = "tssFive";
            this.tssFive.Size = new System.Drawing.Size(146, 6);
            // 
            // tsmiModifyRemark
            // 
            this.tsmiModifyRemark.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiQK,
            this.tsmlHK,
            this.tsmiCX,
            this.tsmiCancel});
            this.tsmiModifyRemark.Name = "tsmiModifyRemark";
            this.tsmiModifyRemark.Size = new System.Drawing.Size(149, 22);
            this.tsmiModifyRemark.Text = "更改备注(&R)";
            this.tsmiModifyRemark.Click += new System.EventHandler(this.tsmiModifyRemark_Click);
            // 
            // tsmiQK
            // 
            this.tsmiQK.Name = "tsmiQK";
            this.tsmiQK.Size = new System.Drawing.Size(100, 22);
            this.tsmiQK.Text = "缺考";
            this.tsmiQK.Click += new System.EventHandler(this.tsmiQK_Click);
            // 
            // tsmlHK
            // 
            this.tsmlHK.Name = "tsmlHK";
            this.tsmlHK.Size = new System.Drawing.Size(100, 22);
            this.tsmlHK.Text = "缓考";
            this.tsmlHK.Click += new System.EventHandler(this.tsmlHK_Click);
            // 
            // tsmiCX
            // 
            this.tsmiCX.Name = "tsmiCX";
            this.tsmiCX.Size = new System.Drawing.Size(100, 22);
            this.tsmiCX.Text = "重修";
            this.tsmiCX.Click += new System.EventHandler(this.tsmiCX_Click);
            // 
            // tsmiCancel
            // 
            this.tsmiCancel.Name = "tsmiCancel";
            this.tsmiCancel.Size = new System.Drawing.Size(100, 22);
            this.tsmiCancel.Text = "清空";
            this.tsmiCancel.Click += new System.EventHandler(this.tsmiCancel_Click);
            // 
            // tsmiListeningRePlaying
            // 
            this.tsmiListeningRePlaying.Name = "tsmiListeningRePlaying";
            this.tsmiListeningRePlaying.Size = new System.Drawing.Size(149, 22);
            this.tsmiListeningRePlaying.Text = "听力重播(&P)";
            this.tsmiListeningRePlaying.Click += new System.EventHandler(this.tsmiListeningRePlaying_Click);
            // 
            // tsmiSeeLog
            // 
            this.tsmiSeeLog.Name = "tsmiSeeLog";
            this.tsmiSeeLog.Size = new System.Drawing.Size(149, 22);
            this.tsmiSeeLog.Text = "操作过程(&N)";
            this.tsmiSeeLog.ToolTipText = "显示目前为止考生的操作过程";
            this.tsmiSeeLog.Click += new System.EventHandler(this.tsmiSeeLog_Click);
            // 
            // openFd
            // 
            this.openFd.FileName = "打开文件";
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Interval = 1000;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // MonitorShell
            // 
            this.MonitorShell.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.MonitorShell.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MonitorShell.CaptionVisible = true;
            this.MonitorShell.Controls.Add(this.metroTabPanel1);
            this.MonitorShell.Controls.Add(this.metroTabPanel3);
            this.MonitorShell.Controls.Add(this.metroTabPanel7);
            this.MonitorShell.Controls.Add(this.metroTabPanel4);
            this.MonitorShell.Controls.Add(this.metroTabPanel5);
            this.MonitorShell.Controls.Add(this.metroTabPanel6);
            this.MonitorShell.Controls.Add(this.metroTabPanel2);
            this.MonitorShell.Dock = System.Windows.Forms.DockStyle.Top;
            this.MonitorShell.ForeColor = System.Drawing.Color.Black;
            this.MonitorShell.HelpButtonText = null;
            this.MonitorShell.HelpButtonVisible = false;
            this.MonitorShell.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroAppButton1,
            this.mtiSolution,
            this.mtiSearch,
            this.mtiDataExport,
            this.mtiImport,
            this.mtiStudentOP,
            this.mtiShowColumn,
            this.mtiData,
            this.lTime,
            this.tbSeconds,
            this.bStart});
            this.MonitorShell.KeyTipsFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonitorShell.Location = new System.Drawing.Point(1, 1);
            this.MonitorShell.Name = "MonitorShell";
            this.MonitorShell.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.qatCustomizeItem1});
            this.MonitorShell.SettingsButtonVisible = false;
            this.MonitorShell.Size = new System.Drawing.Size(1458, 130);
            this.MonitorShell.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.MonitorShell.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.MonitorShell.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.MonitorShell.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.MonitorShell.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.MonitorShell.SystemText.QatDialogAddButton = "&Add >>";
            this.MonitorShell.SystemText.QatDialogCancelButton = "Cancel";
            this.MonitorShell.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.MonitorShell.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.MonitorShell.SystemText.QatDialogOkButton = "OK";
            this.MonitorShell.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.MonitorShell.SystemText.QatDialogRemoveButton = "&Remove";
            this.MonitorShell.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.MonitorShell.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.MonitorShell.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.MonitorShell.TabIndex = 5;
            this.MonitorShell.TabStripFont = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Bold);
            // 
            // metroTabPanel1
            // 
            this.metroTabPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel1.Controls.Add(this.pTop);
            this.metroTabPanel1.Controls.Add(this.SolutionToolbar);
            this.metroTabPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel1.Location = new System.Drawing.Point(0, 53);
            this.metroTabPanel1.Name = "metroTabPanel1";
            this.metroTabPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.metroTabPanel1.Size = new System.Drawing.Size(1458, 77);
            // 
            // 
            // 
            this.metroTabPanel1.Style.BackColor = System.Drawing.Color.White;
            this.metroTabPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.TabIndex = 1;
            // 
            // pTop
            // 
            this.pTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pTop.Controls.Add(this.pFind);
            this.pTop.DisabledBackColor = System.Drawing.Color.Empty;
            this.pTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTop.Location = new System.Drawing.Point(3, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(1452, 45);
            // 
            // 
            // 
            this.pTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pTop.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pTop.Style.GradientAngle = 90;
            this.pTop.TabIndex = 1;
            // 
            // pFind
            // 
            this.pFind.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pFind.Controls.Add(this.labelX3);
            this.pFind.Controls.Add(this.txtKeyword);
            this.pFind.Controls.Add(this.btnFind);
            this.pFind.Controls.Add(this.labelX2);
            this.pFind.Controls.Add(this.dtiEnd);
            this.pFind.Controls.Add(this.labelX1);
            this.pFind.Controls.Add(this.dtiStart);
            this.pFind.DisabledBackColor = System.Drawing.Color.Empty;
            this.pFind.Location = new System.Drawing.Point(154, 5);
            this.pFind.Name = "pFind";
            this.pFind.Size = new System.Drawing.Size(826, 31);
            // 
            // 
            // 
            this.pFind.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pFind.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pFind.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pFind.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pFind.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pFind.Style.GradientAngle = 90;
            this.pFind.TabIndex = 0;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(548, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(51, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "搜索：";
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtKeyword.Border.Class = "TextBoxBorder";
            this.txtKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeyword.DisabledBackColor = System.Drawing.Color.White;
            this.txtKeyword.ForeColor = System.Drawing.Color.Black;
            this.txtKeyword.Location = new System.Drawing.Point(605, 3);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.PreventEnterBeep = true;
            this.txtKeyword.Size = new System.Drawing.Size(126, 26);
            this.txtKeyword.TabIndex = 5;
            this.txtKeyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKeyword.WatermarkText = "输入文字";
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnFind.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFind.Location = new System.Drawing.Point(737, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFind.TabIndex = 4;
            this.btnFind.Text = "搜索";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(280, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(78, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "截止时间：";
            // 
            // dtiEnd
            // 
            // 
            // 
            // 
            this.dtiEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiEnd.ButtonDropDown.Visible = true;
            this.dtiEnd.ForeColor = System.Drawing.Color.Black;
            // 
            // 
            // 
            this.dtiEnd.IsPopupCalendarOpen = false;
            this.dtiEnd.Location = new System.Drawing.Point(364, 3);
            this.dtiEnd.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtiEnd.MinDate = new System.DateTime(2009, 6, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this.dtiEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEnd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiEnd.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEnd.MonthCalendar.DisplayMonth = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dtiEnd.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            // 
            // 
            // 
            this.dtiEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEnd.MonthCalendar.TodayButtonVisible = true;
            this.dtiEnd.Name = "dtiEnd";
            this.dtiEnd.Size = new System.Drawing.Size(158, 26);
            this.dtiEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiEnd.TabIndex = 2;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(11, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(78, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "开始时间：";
            // 
            // dtiStart
            // 
            // 
            // 
            // 
            this.dtiStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiStart.ButtonDropDown.Visible = true;
            this.dtiStart.ForeColor = System.Drawing.Color.Black;
            // 
            // 
            // 
            this.dtiStart.IsPopupCalendarOpen = false;
            this.dtiStart.Location = new System.Drawing.Point(95, 3);
            this.dtiStart.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtiStart.MinDate = new System.DateTime(2009, 6, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this.dtiStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiStart.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStart.MonthCalendar.DisplayMonth = new System.DateTime(2018, 3, 1, 0, 0, 0, 0);
            this.dtiStart.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            // 
            // 
            // 
            this.dtiStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiStart.MonthCalendar.TodayButtonVisible = true;
            this.dtiStart.Name = "dtiStart";
            this.dtiStart.Size = new System.Drawing.Size(158, 26);
            this.dtiStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiStart.TabIndex = 0;
            this.dtiStart.TimeSelectorTimeFormat = DevComponents.Editors.DateTimeAdv.eTimeSelectorFormat.HourMinSec24;
            this.dtiStart.TimeSelectorType = DevComponents.Editors.DateTimeAdv.eTimeSelectorType.ClockTime;
            // 
            // SolutionToolbar
            // 
            this.SolutionToolbar.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.SolutionToolbar.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.SolutionToolbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SolutionToolbar.ContainerControlProcessDialogKey = true;
            this.SolutionToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SolutionToolbar.DragDropSupport = true;
            this.SolutionToolbar.ExpandButtonVisible = false;
            this.SolutionToolbar.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SolutionToolbar.ForeColor = System.Drawing.Color.Black;
            this.SolutionToolbar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.llStyle,
            this.cboStyle,
            this.labelItem2,
            this.cboSolution,
            this.labelItem4,
            this.cbiStudentState,
            this.biRefer,
            this.labelItem3,
            this.cbiCondition,
            this.cbiSymbol,
            this.cbiValue,
            this.biFilter,
            this.biAutoSelect});
            this.SolutionToolbar.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.SolutionToolbar.Location = new System.Drawing.Point(3, 45);
            this.SolutionToolbar.Name = "SolutionToolbar";
            this.SolutionToolbar.Size = new System.Drawing.Size(1452, 29);
            this.SolutionToolbar.TabIndex = 0;
            // 
            // llStyle
            // 
            this.llStyle.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.llStyle.Name = "llStyle";
            this.llStyle.Text = "模式：";
            // 
            // cboStyle
            // 
            this.cboStyle.ComboWidth = 100;
            this.cboStyle.DropDownHeight = 106;
            this.cboStyle.DropDownWidth = 120;
            this.cboStyle.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cboStyle.ItemHeight = 21;
            this.cboStyle.Items.AddRange(new object[] {
            this.cboAll,
            this.cbExam,
            this.cbTask,
            this.cbTest});
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.SelectedIndexChanged += new System.EventHandler(this.cboStyle_SelectedIndexChanged);
            // 
            // cboAll
            // 
            this.cboAll.FontSize = 10F;
            this.cboAll.Text = "全    部";
            this.cboAll.Value = "all";
            // 
            // cbExam
            // 
            this.cbExam.FontSize = 10F;
            this.cbExam.Text = "考试模式";
            this.cbExam.Value = "examing";
            // 
            // cbTask
            // 
            this.cbTask.FontSize = 10F;
            this.cbTask.Text = "作业模式";
            this.cbTask.Value = "homework";
            // 
            // cbTest
            // 
            this.cbTest.Text = "实验模式";
            this.cbTest.Value = "Testing";
            // 
            // labelItem2
            // 
            this.labelItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "方案：";
            // 
            // cboSolution
            // 
            this.cboSolution.ComboWidth = 230;
            this.cboSolution.DropDownHeight = 106;
            this.cboSolution.DropDownWidth = 666;
            this.cboSolution.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cboSolution.ItemHeight = 21;
            this.cboSolution.Name = "cboSolution";
            this.cboSolution.SelectedIndexChanged += new System.EventHandler(this.cboSolution_SelectedIndexChanged);
            // 
            // labelItem4
            // 
            this.labelItem4.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "考生状态：";
            // 
            // cbiStudentState
            // 
            this.cbiStudentState.ComboWidth = 80;
            this.cbiStudentState.DropDownHeight = 106;
            this.cbiStudentState.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cbiStudentState.ItemHeight = 21;
            this.cbiStudentState.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.cbiStudentState.Name = "cbiStudentState";
            this.cbiStudentState.SelectedIndexChanged += new System.EventHandler(this.cboSolution_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = global::ExamManager.Properties.Resources.FILTER_WHERE_ALL;
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "待考";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "考试";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "完成";
            // 
            // biRefer
            // 
            this.biRefer.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biRefer.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biRefer.Name = "biRefer";
            this.biRefer.Symbol = "\uF021";
            this.biRefer.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biRefer.SymbolSize = 15F;
            this.biRefer.Text = "刷新";
            this.biRefer.Click += new System.EventHandler(this.biRefer_Click);
            // 
            // labelItem3
            // 
            this.labelItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "筛选：";
            // 
            // cbiCondition
            // 
            this.cbiCondition.ComboWidth = 80;
            this.cbiCondition.DropDownHeight = 106;
            this.cbiCondition.DropDownWidth = 200;
            this.cbiCondition.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cbiCondition.ItemHeight = 21;
            this.cbiCondition.Name = "cbiCondition";
            this.cbiCondition.SelectedIndexChanged += new System.EventHandler(this.cbiCondition_SelectedIndexChanged);
            // 
            // cbiSymbol
            // 
            this.cbiSymbol.DropDownHeight = 106;
            this.cbiSymbol.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cbiSymbol.ItemHeight = 21;
            this.cbiSymbol.Items.AddRange(new object[] {
            this.comboItem5,
            this.comboItem6});
            this.cbiSymbol.Name = "cbiSymbol";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "包含";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "等于";
            // 
            // cbiValue
            // 
            this.cbiValue.ComboWidth = 121;
            this.cbiValue.DropDownHeight = 106;
            this.cbiValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbiValue.DropDownWidth = 366;
            this.cbiValue.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cbiValue.ItemHeight = 21;
            this.cbiValue.Name = "cbiValue";
            // 
            // biFilter
            // 
            this.biFilter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biFilter.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biFilter.Name = "biFilter";
            this.biFilter.Symbol = "58391";
            this.biFilter.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biFilter.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biFilter.SymbolSize = 15F;
            this.biFilter.Text = "显示筛选";
            this.biFilter.Click += new System.EventHandler(this.biFilter_Click);
            // 
            // biAutoSelect
            // 
            this.biAutoSelect.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.biAutoSelect.Name = "biAutoSelect";
            this.biAutoSelect.Text = "快速选中";
            this.biAutoSelect.Tooltip = "选中文本学号列表快速选中";
            this.biAutoSelect.Click += new System.EventHandler(this.biAutoSelect_Click);
            // 
            // metroTabPanel3
            // 
            this.metroTabPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel3.Controls.Add(this.ExportTool);
            this.metroTabPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel3.Location = new System.Drawing.Point(0, 53);
            this.metroTabPanel3.Name = "metroTabPanel3";
            this.metroTabPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.metroTabPanel3.Size = new System.Drawing.Size(1458, 77);
            // 
            // 
            // 
            this.metroTabPanel3.Style.BackColor = System.Drawing.Color.White;
            this.metroTabPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel3.TabIndex = 3;
            this.metroTabPanel3.Visible = false;
            // 
            // ExportTool
            // 
            this.ExportTool.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ExportTool.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ExportTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ExportTool.ContainerControlProcessDialogKey = true;
            this.ExportTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.ExportTool.DragDropSupport = true;
            this.ExportTool.ExpandButtonVisible = false;
            this.ExportTool.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExportTool.ForeColor = System.Drawing.Color.Black;
            this.ExportTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biPrint,
            this.biAnaDiff,
            this.biExportExcel,
            this.biExportScoreReport,
            this.biSelectExportScoreReport,
            this.biExportPackage,
            this.biExportPackageSel,
            this.bitsmiExcelZIP,
            this.biExportServerDataPackage});
            this.ExportTool.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ExportTool.Location = new System.Drawing.Point(3, 0);
            this.ExportTool.Name = "ExportTool";
            this.ExportTool.Size = new System.Drawing.Size(1452, 28);
            this.ExportTool.TabIndex = 0;
            // 
            // biPrint
            // 
            this.biPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPrint.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biPrint.Name = "biPrint";
            this.biPrint.Symbol = "\uF02F";
            this.biPrint.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPrint.SymbolSize = 15F;
            this.biPrint.Text = "打印表格";
            this.biPrint.Click += new System.EventHandler(this.biPrint_Click);
            // 
            // biAnaDiff
            // 
            this.biAnaDiff.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biAnaDiff.Name = "biAnaDiff";
            this.biAnaDiff.Text = "调整难度";
            this.biAnaDiff.Visible = false;
            this.biAnaDiff.Click += new System.EventHandler(this.biAnaDiff_Click);
            // 
            // biExportExcel
            // 
            this.biExportExcel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExportExcel.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biExportExcel.Name = "biExportExcel";
            this.biExportExcel.Symbol = "\uF1C3";
            this.biExportExcel.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportExcel.SymbolSize = 15F;
            this.biExportExcel.Text = "成绩单";
            this.biExportExcel.Tooltip = "导出成绩单(适用于32位Office，可分类)";
            this.biExportExcel.Click += new System.EventHandler(this.biExportExcel_Click);
            // 
            // biExportScoreReport
            // 
            this.biExportScoreReport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExportScoreReport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biExportScoreReport.Name = "biExportScoreReport";
            this.biExportScoreReport.Symbol = "\uF0CE";
            this.biExportScoreReport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportScoreReport.SymbolSize = 15F;
            this.biExportScoreReport.Text = "报表";
            this.biExportScoreReport.Tooltip = "导出报表Excel";
            this.biExportScoreReport.Click += new System.EventHandler(this.biExportScoreReport_Click);
            // 
            // biSelectExportScoreReport
            // 
            this.biSelectExportScoreReport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSelectExportScoreReport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biSelectExportScoreReport.Name = "biSelectExportScoreReport";
            this.biSelectExportScoreReport.Symbol = "\uF073";
            this.biSelectExportScoreReport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSelectExportScoreReport.SymbolSize = 15F;
            this.biSelectExportScoreReport.Text = "选中报表";
            this.biSelectExportScoreReport.Tooltip = "导出选中学生的报表";
            this.biSelectExportScoreReport.Click += new System.EventHandler(this.biSelectExportScoreReport_Click);
            // 
            // biExportPackage
            // 
            this.biExportPackage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExportPackage.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biExportPackage.Name = "biExportPackage";
            this.biExportPackage.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biExportPaper,
            this.biExportExamDir});
            this.biExportPackage.SubItemsExpandWidth = 20;
            this.biExportPackage.Symbol = "\uF1B3";
            this.biExportPackage.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportPackage.SymbolSize = 15F;
            this.biExportPackage.Text = "所有试卷包";
            this.biExportPackage.Tooltip = "导出所有学生答题试卷包";
            this.biExportPackage.Click += new System.EventHandler(this.biExportPackage_Click);
            // 
            // biExportPaper
            // 
            this.biExportPaper.Name = "biExportPaper";
            this.biExportPaper.Text = "仅导出试卷";
            this.biExportPaper.Click += new System.EventHandler(this.biExportPaper_Click);
            // 
            // biExportExamDir
            // 
            this.biExportExamDir.Name = "biExportExamDir";
            this.biExportExamDir.Text = "仅导出考生目录";
            this.biExportExamDir.Click += new System.EventHandler(this.biExportExamDir_Click);
            // 
            // biExportPackageSel
            // 
            this.biExportPackageSel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExportPackageSel.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biExportPackageSel.Name = "biExportPackageSel";
            this.biExportPackageSel.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biExportSelPaper,
            this.biExportSelExamDir});
            this.biExportPackageSel.SubItemsExpandWidth = 20;
            this.biExportPackageSel.Symbol = "\uF1B2";
            this.biExportPackageSel.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportPackageSel.SymbolSize = 15F;
            this.biExportPackageSel.Text = "选中试卷包";
            this.biExportPackageSel.Tooltip = "导出选中学生答题试卷包";
            this.biExportPackageSel.Click += new System.EventHandler(this.biExportPackageSel_Click);
            // 
            // biExportSelPaper
            // 
            this.biExportSelPaper.Name = "biExportSelPaper";
            this.biExportSelPaper.Text = "仅导出试卷";
            this.biExportSelPaper.Click += new System.EventHandler(this.biExportSelPaper_Click);
            // 
            // biExportSelExamDir
            // 
            this.biExportSelExamDir.Name = "biExportSelExamDir";
            this.biExportSelExamDir.Text = "仅导出考生目录";
            this.biExportSelExamDir.Click += new System.EventHandler(this.biExportSelExamDir_Click);
            // 
            // bitsmiExcelZIP
            // 
            this.bitsmiExcelZIP.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bitsmiExcelZIP.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.bitsmiExcelZIP.Name = "bitsmiExcelZIP";
            this.bitsmiExcelZIP.Symbol = "59509";
            this.bitsmiExcelZIP.SymbolColor = System.Drawing.Color.DarkBlue;
            this.bitsmiExcelZIP.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.bitsmiExcelZIP.SymbolSize = 15F;
            this.bitsmiExcelZIP.Text = "成绩单、试卷包和报表";
            this.bitsmiExcelZIP.Tooltip = "导出成绩单、所有试卷包和报表";
            this.bitsmiExcelZIP.Click += new System.EventHandler(this.bitsmiExcelZIP_Click);
            // 
            // biExportServerDataPackage
            // 
            this.biExportServerDataPackage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExportServerDataPackage.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biExportServerDataPackage.Name = "biExportServerDataPackage";
            this.biExportServerDataPackage.Symbol = "59505";
            this.biExportServerDataPackage.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportServerDataPackage.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biExportServerDataPackage.SymbolSize = 15F;
            this.biExportServerDataPackage.Text = "服务器合并包";
            this.biExportServerDataPackage.Tooltip = "导出服务器合并数据包";
            this.biExportServerDataPackage.Click += new System.EventHandler(this.biExportServerDataPackage_Click);
            // 
            // metroTabPanel7
            // 
            this.metroTabPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel7.Controls.Add(this.metroToolbar1);
            this.metroTabPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel7.Location = new System.Drawing.Point(0, 53);
            this.metroTabPanel7.Name = "metroTabPanel7";
            this.metroTabPanel7.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.metroTabPanel7.Size = new System.Drawing.Size(1458, 77);
            // 
            // 
            // 
            this.metroTabPanel7.Style.BackColor = System.Drawing.Color.White;
            this.metroTabPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel7.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel7.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel7.TabIndex = 7;
            this.metroTabPanel7.Visible = false;
            // 
            // metroToolbar1
            // 
            this.metroToolbar1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.metroToolbar1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.metroToolbar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar1.ContainerControlProcessDialogKey = true;
            this.metroToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbar1.DragDropSupport = true;
            this.metroToolbar1.ExpandButtonVisible = false;
            this.metroToolbar1.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblShowScore,
            this.tbShowScore,
            this.biReWriteCusScore,
            this.biSum,
            this.biReGrid,
            this.biReport,
            this.biGetMaxScore,
            this.biPhotoCompare,
            this.biRepair,
            this.labelItem1,
            this.tbthreshold});
            this.metroToolbar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.metroToolbar1.Location = new System.Drawing.Point(3, 0);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(1452, 28);
            this.metroToolbar1.TabIndex = 0;
            // 
            // lblShowScore
            // 
            this.lblShowScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lblShowScore.Name = "lblShowScore";
            this.lblShowScore.Text = "显示成绩";
            // 
            // tbShowScore
            // 
            this.tbShowScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tbShowScore.Name = "tbShowScore";
            // 
            // 
            // 
            this.tbShowScore.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // biReWriteCusScore
            // 
            this.biReWriteCusScore.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biReWriteCusScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biReWriteCusScore.Name = "biReWriteCusScore";
            this.biReWriteCusScore.Symbol = "\uF1EC";
            this.biReWriteCusScore.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biReWriteCusScore.SymbolSize = 15F;
            this.biReWriteCusScore.Text = "计算自定义";
            this.biReWriteCusScore.Tooltip = "根据方案自定义成绩规则计算选中学生的结果成绩";
            this.biReWriteCusScore.Click += new System.EventHandler(this.biReWriteCusScore_Click);
            // 
            // biSum
            // 
            this.biSum.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSum.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biSum.Name = "biSum";
            this.biSum.Symbol = "\uF16C";
            this.biSum.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSum.SymbolSize = 15F;
            this.biSum.Text = "汇总";
            this.biSum.Tooltip = "累加各试题分项成绩，显示在机考成绩";
            this.biSum.Click += new System.EventHandler(this.tsbSum_Click);
            // 
            // biReGrid
            // 
            this.biReGrid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biReGrid.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biReGrid.Name = "biReGrid";
            this.biReGrid.Symbol = "58314";
            this.biReGrid.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biReGrid.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biReGrid.SymbolSize = 15F;
            this.biReGrid.Text = "重新评分";
            this.biReGrid.Tooltip = "四种客观题重新评分,其它题型得分和报告将保持不变!";
            this.biReGrid.Click += new System.EventHandler(this.biReGrid_Click);
            // 
            // biReport
            // 
            this.biReport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biReport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biReport.Name = "biReport";
            this.biReport.Symbol = "57373";
            this.biReport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biReport.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biReport.SymbolSize = 15F;
            this.biReport.Text = "统计报表";
            this.biReport.Visible = false;
            this.biReport.Click += new System.EventHandler(this.biReport_Click);
            // 
            // biGetMaxScore
            // 
            this.biGetMaxScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biGetMaxScore.Name = "biGetMaxScore";
            this.biGetMaxScore.Text = "提取最高分";
            this.biGetMaxScore.Click += new System.EventHandler(this.biGetMaxScore_Click);
            // 
            // biPhotoCompare
            // 
            this.biPhotoCompare.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPhotoCompare.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biPhotoCompare.Name = "biPhotoCompare";
            this.biPhotoCompare.SubItemsExpandWidth = 25;
            this.biPhotoCompare.Symbol = "59473";
            this.biPhotoCompare.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPhotoCompare.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biPhotoCompare.SymbolSize = 15F;
            this.biPhotoCompare.Text = "照片对比";
            this.biPhotoCompare.Tooltip = "人脸对比";
            this.biPhotoCompare.Click += new System.EventHandler(this.biPhotoCompare_Click);
            // 
            // biRepair
            // 
            this.biRepair.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.biRepair.Name = "biRepair";
            this.biRepair.Text = "修复显示不完整";
            this.biRepair.Tooltip = "修复监控列表显示不全";
            this.biRepair.Click += new System.EventHandler(this.biRepair_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "临界阈值:";
            // 
            // tbthreshold
            // 
            this.tbthreshold.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tbthreshold.MaxLength = 6;
            this.tbthreshold.Name = "tbthreshold";
            this.tbthreshold.Text = "0.9";
            this.tbthreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // 
            // 
            this.tbthreshold.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbthreshold.WatermarkText = "范围0-1";
            // 
            // metroTabPanel4
            // 
            this.metroTabPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel4.Controls.Add(this.StudentToolbar);
            this.metroTabPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel4.Location = new System.Drawing.Point(0, 53);
            this.metroTabPanel4.Name = "metroTabPanel4";
            this.metroTabPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.metroTabPanel4.Size = new System.Drawing.Size(1458, 77);
            // 
            // 
            // 
            this.metroTabPanel4.Style.BackColor = System.Drawing.Color.White;
            this.metroTabPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel4.TabIndex = 4;
            this.metroTabPanel4.Visible = false;
            // 
            // StudentToolbar
            // 
            this.StudentToolbar.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.StudentToolbar.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.StudentToolbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.StudentToolbar.ContainerControlProcessDialogKey = true;
            this.StudentToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.StudentToolbar.DragDropSupport = true;
            this.StudentToolbar.ExpandButtonVisible = false;
            this.StudentToolbar.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StudentToolbar.ForeColor = System.Drawing.Color.Black;
            this.StudentToolbar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biStartExam,
            this.biStateChange,
            this.biExamTimeAdd,
            this.biSubmint,
            this.bIDiscipline,
            this.biChangeMaching,
            this.biSeeInfo,
            this.biSeeOperation});
            this.StudentToolbar.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.StudentToolbar.Location = new System.Drawing.Point(3, 0);
            this.StudentToolbar.Name = "StudentToolbar";
            this.StudentToolbar.Size = new System.Drawing.Size(1452, 32);
            this.StudentToolbar.TabIndex = 0;
            // 
            // biStartExam
            // 
            this.biStartExam.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biStartExam.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biStartExam.Name = "biStartExam";
            this.biStartExam.Text = "开始考试";
            this.biStartExam.Visible = false;
            this.biStartExam.Click += new System.EventHandler(this.biStartExam_Click);
            // 
            // biStateChange
            // 
            this.biStateChange.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biStateChange.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biStateChange.Name = "biStateChange";
            this.biStateChange.Symbol = "57408";
            this.biStateChange.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biStateChange.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biStateChange.SymbolSize = 15F;
            this.biStateChange.Text = "状态转换";
            this.biStateChange.Tooltip = "转换选中考生状态";
            this.biStateChange.Click += new System.EventHandler(this.tsmiConverState_Click);
            // 
            // biExamTimeAdd
            // 
            this.biExamTimeAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExamTimeAdd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biExamTimeAdd.Name = "biExamTimeAdd";
            this.biExamTimeAdd.Symbol = "57431";
            this.biExamTimeAdd.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExamTimeAdd.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biExamTimeAdd.SymbolSize = 18F;
            this.biExamTimeAdd.Text = "考试延时";
            this.biExamTimeAdd.Click += new System.EventHandler(this.tsmiExamTime_Click);
            // 
            // biSubmint
            // 
            this.biSubmint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSubmint.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biSubmint.Name = "biSubmint";
            this.biSubmint.Symbol = "57551";
            this.biSubmint.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSubmint.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biSubmint.SymbolSize = 15F;
            this.biSubmint.Text = "强制收卷";
            this.biSubmint.Click += new System.EventHandler(this.tsmiForceSubmit_Click);
            // 
            // bIDiscipline
            // 
            this.bIDiscipline.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bIDiscipline.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.bIDiscipline.Name = "bIDiscipline";
            this.bIDiscipline.Symbol = "\uF05B";
            this.bIDiscipline.SymbolColor = System.Drawing.Color.DarkBlue;
            this.bIDiscipline.SymbolSize = 15F;
            this.bIDiscipline.Text = "标记违纪";
            this.bIDiscipline.Click += new System.EventHandler(this.tsmiDiscipline_Click);
            // 
            // biChangeMaching
            // 
            this.biChangeMaching.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biChangeMaching.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biChangeMaching.Name = "biChangeMaching";
            this.biChangeMaching.Symbol = "58143";
            this.biChangeMaching.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biChangeMaching.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biChangeMaching.SymbolSize = 15F;
            this.biChangeMaching.Text = "更换考试机";
            this.biChangeMaching.Click += new System.EventHandler(this.tsmiClearClientInfo_Click);
            // 
            // biSeeInfo
            // 
            this.biSeeInfo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSeeInfo.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biSeeInfo.Name = "biSeeInfo";
            this.biSeeInfo.Symbol = "59389";
            this.biSeeInfo.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSeeInfo.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biSeeInfo.SymbolSize = 15F;
            this.biSeeInfo.Text = "查看信息";
            this.biSeeInfo.Click += new System.EventHandler(this.tsmiSeeInfo_Click);
            // 
            // biSeeOperation
            // 
            this.biSeeOperation.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSeeOperation.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biSeeOperation.Name = "biSeeOperation";
            this.biSeeOperation.Symbol = "59610";
            this.biSeeOperation.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSeeOperation.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biSeeOperation.SymbolSize = 15F;
            this.biSeeOperation.Text = "操作过程";
            this.biSeeOperation.Click += new System.EventHandler(this.tsmiSeeLog_Click);
            // 
            // metroTabPanel5
            // 
            this.metroTabPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel5.Controls.Add(this.ColumnToolbarTwo);
            this.metroTabPanel5.Controls.Add(this.ColumnToolbarOne);
            this.metroTabPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel5.Location = new System.Drawing.Point(0, 53);
            this.metroTabPanel5.Name = "metroTabPanel5";
            this.metroTabPanel5.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.metroTabPanel5.Size = new System.Drawing.Size(1458, 77);
            // 
            // 
            // 
            this.metroTabPanel5.Style.BackColor = System.Drawing.Color.White;
            this.metroTabPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel5.TabIndex = 5;
            this.metroTabPanel5.Visible = false;
            // 
            // ColumnToolbarTwo
            // 
            this.ColumnToolbarTwo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ColumnToolbarTwo.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ColumnToolbarTwo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnToolbarTwo.ContainerControlProcessDialogKey = true;
            this.ColumnToolbarTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ColumnToolbarTwo.DragDropSupport = true;
            this.ColumnToolbarTwo.ExpandButtonVisible = false;
            this.ColumnToolbarTwo.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColumnToolbarTwo.ForeColor = System.Drawing.Color.Black;
            this.ColumnToolbarTwo.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ColumnToolbarTwo.Location = new System.Drawing.Point(3, 28);
            this.ColumnToolbarTwo.Name = "ColumnToolbarTwo";
            this.ColumnToolbarTwo.Size = new System.Drawing.Size(1452, 28);
            this.ColumnToolbarTwo.TabIndex = 1;
            this.ColumnToolbarTwo.Text = "metroToolbar2";
            // 
            // ColumnToolbarOne
            // 
            this.ColumnToolbarOne.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ColumnToolbarOne.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ColumnToolbarOne.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColumnToolbarOne.ContainerControlProcessDialogKey = true;
            this.ColumnToolbarOne.Dock = System.Windows.Forms.DockStyle.Top;
            this.ColumnToolbarOne.DragDropSupport = true;
            this.ColumnToolbarOne.ExpandButtonVisible = false;
            this.ColumnToolbarOne.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColumnToolbarOne.ForeColor = System.Drawing.Color.Black;
            this.ColumnToolbarOne.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ColumnToolbarOne.Location = new System.Drawing.Point(3, 0);
            this.ColumnToolbarOne.Name = "ColumnToolbarOne";
            this.ColumnToolbarOne.Size = new System.Drawing.Size(1452, 28);
            this.ColumnToolbarOne.TabIndex = 0;
            this.ColumnToolbarOne.Text = "显示列";
            // 
            // metroTabPanel6
            // 
            this.metroTabPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel6.Controls.Add(this.ImportToolBar);
            this.metroTabPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel6.Location = new System.Drawing.Point(0, 53);
            this.metroTabPanel6.Name = "metroTabPanel6";
            this.metroTabPanel6.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.metroTabPanel6.Size = new System.Drawing.Size(1582, 77);
            // 
            // 
            // 
            this.metroTabPanel6.Style.BackColor = System.Drawing.Color.White;
            this.metroTabPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel6.TabIndex = 6;
            this.metroTabPanel6.Visible = false;
            // 
            // ImportToolBar
            // 
            this.ImportToolBar.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ImportToolBar.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ImportToolBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ImportToolBar.ContainerControlProcessDialogKey = true;
            this.ImportToolBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportToolBar.DragDropSupport = true;
            this.ImportToolBar.ExpandButtonVisible = false;
            this.ImportToolBar.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImportToolBar.ForeColor = System.Drawing.Color.Black;
            this.ImportToolBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biInportServerDataPackage,
            this.biImportScore,
            this.biSetSolutionScale,
            this.biImport});
            this.ImportToolBar.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.ImportToolBar.Location = new System.Drawing.Point(3, 0);
            this.ImportToolBar.Name = "ImportToolBar";
            this.ImportToolBar.Size = new System.Drawing.Size(1576, 28);
            this.ImportToolBar.TabIndex = 0;
            // 
            // biInportServerDataPackage
            // 
            this.biInportServerDataPackage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biInportServerDataPackage.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biInportServerDataPackage.Name = "biInportServerDataPackage";
            this.biInportServerDataPackage.Symbol = "\uF122";
            this.biInportServerDataPackage.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biInportServerDataPackage.SymbolSize = 15F;
            this.biInportServerDataPackage.Text = "服务器合并包";
            this.biInportServerDataPackage.Tooltip = "导入服务器数据合并包";
            this.biInportServerDataPackage.Click += new System.EventHandler(this.biInportServerDataPackage_Click);
            // 
            // biImportScore
            // 
            this.biImportScore.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biImportScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biImportScore.Name = "biImportScore";
            this.biImportScore.Symbol = "\uF18D";
            this.biImportScore.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biImportScore.SymbolSize = 15F;
            this.biImportScore.Text = "学生平时和操作成绩";
            this.biImportScore.Tooltip = "学生平时和操作成绩";
            this.biImportScore.Click += new System.EventHandler(this.biImportScore_Click);
            // 
            // biSetSolutionScale
            // 
            this.biSetSolutionScale.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSetSolutionScale.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biSetSolutionScale.Name = "biSetSolutionScale";
            this.biSetSolutionScale.Symbol = "\uF1FE";
            this.biSetSolutionScale.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSetSolutionScale.SymbolSize = 15F;
            this.biSetSolutionScale.Text = "设置多方案合并参数";
            this.biSetSolutionScale.Click += new System.EventHandler(this.biSetSolutionScale_Click);
            // 
            // biImport
            // 
            this.biImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biImport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biImport.Name = "biImport";
            this.biImport.Symbol = "\uF1DA";
            this.biImport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biImport.SymbolSize = 15F;
            this.biImport.Text = "考生回收数据导入";
            this.biImport.Tooltip = "离线版使用";
            this.biImport.Click += new System.EventHandler(this.biImport_Click);
            // 
            // metroTabPanel2
            // 
            this.metroTabPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.metroTabPanel2.Controls.Add(this.pSearch);
            this.metroTabPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel2.Location = new System.Drawing.Point(0, 53);
            this.metroTabPanel2.Name = "metroTabPanel2";
            this.metroTabPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.metroTabPanel2.Size = new System.Drawing.Size(1582, 77);
            // 
            // 
            // 
            this.metroTabPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.TabIndex = 8;
            this.metroTabPanel2.Visible = false;
            // 
            // pSearch
            // 
            this.pSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pSearch.Controls.Add(this.grade);
            this.pSearch.Controls.Add(this.campus);
            this.pSearch.Controls.Add(this.examsem);
            this.pSearch.Controls.Add(this.coursename);
            this.pSearch.Controls.Add(this.courseno);
            this.pSearch.Controls.Add(this.labelX4);
            this.pSearch.Controls.Add(this.sbSearch);
            this.pSearch.Controls.Add(this.btnHelp);
            this.pSearch.Controls.Add(this.roomno);
            this.pSearch.Controls.Add(this.btnSearch);
            this.pSearch.Controls.Add(this.Sequence);
            this.pSearch.Controls.Add(this.cteacher);
            this.pSearch.Controls.Add(this.Class);
            this.pSearch.Controls.Add(this.ParperNum);
            this.pSearch.Controls.Add(this.faculty);
            this.pSearch.Controls.Add(this.college);
            this.pSearch.Controls.Add(this.name);
            this.pSearch.Controls.Add(this.studentNumber);
            this.pSearch.DisabledBackColor = System.Drawing.Color.Empty;
            this.pSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSearch.Location = new System.Drawing.Point(3, 0);
            this.pSearch.Name = "pSearch";
            this.pSearch.Size = new System.Drawing.Size(1576, 74);
            // 
            // 
            // 
            this.pSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pSearch.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pSearch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pSearch.Style.GradientAngle = 90;
            this.pSearch.TabIndex = 0;
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.grade.BackgroundStyle.Class = "DateTimeInputBackground";
            this.grade.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grade.CheckBoxesVisible = true;
            this.grade.DropDownButtonVisible = true;
            this.grade.DropDownHeight = 180;
            this.grade.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grade.ForeColor = System.Drawing.Color.Black;
            this.grade.Location = new System.Drawing.Point(703, 42);
            this.grade.MaxHeightLines = 20;
            this.grade.Name = "grade";
            this.grade.Separators.Add(";");
            this.grade.Separators.Add(",");
            this.grade.Size = new System.Drawing.Size(128, 24);
            this.grade.TabIndex = 64;
            this.grade.Tag = "st.gradeno";
            this.grade.TextSeparator = "○";
            this.grade.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_GRADENO;
            // 
            // campus
            // 
            this.campus.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.campus.BackgroundStyle.Class = "DateTimeInputBackground";
            this.campus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.campus.CheckBoxesVisible = true;
            this.campus.DropDownButtonVisible = true;
            this.campus.DropDownHeight = 180;
            this.campus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.campus.ForeColor = System.Drawing.Color.Black;
            this.campus.Location = new System.Drawing.Point(951, 41);
            this.campus.MaxHeightLines = 20;
            this.campus.Name = "campus";
            this.campus.Separators.Add(";");
            this.campus.Separators.Add(",");
            this.campus.Size = new System.Drawing.Size(128, 24);
            this.campus.TabIndex = 62;
            this.campus.Tag = "st.campus";
            this.campus.TextSeparator = "○";
            this.campus.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_CAMPUS;
            // 
            // examsem
            // 
            this.examsem.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.examsem.BackgroundStyle.Class = "DateTimeInputBackground";
            this.examsem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.examsem.CheckBoxesVisible = true;
            this.examsem.DropDownButtonVisible = true;
            this.examsem.DropDownHeight = 180;
            this.examsem.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.examsem.ForeColor = System.Drawing.Color.Black;
            this.examsem.Location = new System.Drawing.Point(837, 41);
            this.examsem.MaxHeightLines = 20;
            this.examsem.Name = "examsem";
            this.examsem.Separators.Add(";");
            this.examsem.Separators.Add(",");
            this.examsem.Size = new System.Drawing.Size(108, 24);
            this.examsem.TabIndex = 61;
            this.examsem.Tag = "st.examsem";
            this.examsem.TextSeparator = "○";
            this.examsem.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_SEMESTER;
            // 
            // coursename
            // 
            this.coursename.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.coursename.BackgroundStyle.Class = "DateTimeInputBackground";
            this.coursename.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.coursename.CheckBoxesVisible = true;
            this.coursename.DropDownButtonVisible = true;
            this.coursename.DropDownHeight = 180;
            this.coursename.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.coursename.ForeColor = System.Drawing.Color.Black;
            this.coursename.Location = new System.Drawing.Point(565, 41);
            this.coursename.MaxHeightLines = 20;
            this.coursename.Name = "coursename";
            this.coursename.Separators.Add(";");
            this.coursename.Separators.Add(",");
            this.coursename.Size = new System.Drawing.Size(132, 24);
            this.coursename.TabIndex = 60;
            this.coursename.Tag = "st.coursename";
            this.coursename.TextSeparator = "○";
            this.coursename.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_COURSENAME;
            // 
            // courseno
            // 
            this.courseno.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.courseno.BackgroundStyle.Class = "DateTimeInputBackground";
            this.courseno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.courseno.CheckBoxesVisible = true;
            this.courseno.DropDownButtonVisible = true;
            this.courseno.DropDownHeight = 180;
            this.courseno.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.courseno.ForeColor = System.Drawing.Color.Black;
            this.courseno.Location = new System.Drawing.Point(406, 41);
            this.courseno.MaxHeightLines = 20;
            this.courseno.Name = "courseno";
            this.courseno.Separators.Add(";");
            this.courseno.Separators.Add(",");
            this.courseno.Size = new System.Drawing.Size(153, 24);
            this.courseno.TabIndex = 59;
            this.courseno.Tag = "st.courseno";
            this.courseno.TextSeparator = "○";
            this.courseno.WatermarkText = "课序号/课程号";
            // 
            // labelX4
            // 
            this.labelX4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(1455, 43);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(45, 23);
            this.labelX4.TabIndex = 58;
            this.labelX4.Text = "切换";
            this.labelX4.Visible = false;
            // 
            // sbSearch
            // 
            this.sbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.sbSearch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbSearch.ForeColor = System.Drawing.Color.Black;
            this.sbSearch.Location = new System.Drawing.Point(1502, 43);
            this.sbSearch.Name = "sbSearch";
            this.sbSearch.OffText = "筛选";
            this.sbSearch.OnText = "查询";
            this.sbSearch.Size = new System.Drawing.Size(66, 22);
            this.sbSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbSearch.TabIndex = 57;
            this.sbSearch.Visible = false;
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Location = new System.Drawing.Point(1235, 41);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(43, 30);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.Symbol = "\uF059";
            this.btnHelp.SymbolColor = System.Drawing.Color.Maroon;
            this.btnHelp.TabIndex = 56;
            this.btnHelp.Tooltip = "1001表示包含匹配，代表包含1001情况\r\n=1001表示精准匹配，代表等于1001情况\r\n!100?!表示模糊匹配，代表查询条件值四位并且以100开头，\r\n?表示一位通配符" +
    "\r\n123!表示 模糊匹配，代表123结尾";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // roomno
            // 
            this.roomno.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.roomno.BackgroundStyle.Class = "DateTimeInputBackground";
            this.roomno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.roomno.CheckBoxesVisible = true;
            this.roomno.DropDownButtonVisible = true;
            this.roomno.DropDownHeight = 180;
            this.roomno.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.roomno.ForeColor = System.Drawing.Color.Black;
            this.roomno.Location = new System.Drawing.Point(274, 41);
            this.roomno.MaxHeightLines = 20;
            this.roomno.Name = "roomno";
            this.roomno.Separators.Add(";");
            this.roomno.Separators.Add(",");
            this.roomno.Size = new System.Drawing.Size(126, 24);
            this.roomno.TabIndex = 54;
            this.roomno.Tag = "st.roomno";
            this.roomno.TextSeparator = "○";
            this.roomno.WatermarkText = "机房";
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.Location = new System.Drawing.Point(1282, 43);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(77, 27);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 53;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // Sequence
            // 
            this.Sequence.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.Sequence.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Sequence.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Sequence.CheckBoxesVisible = true;
            this.Sequence.ContextMenuStrip = this.cmsColumn;
            this.Sequence.DropDownButtonVisible = true;
            this.Sequence.DropDownHeight = 180;
            this.Sequence.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Sequence.ForeColor = System.Drawing.Color.Black;
            this.Sequence.Location = new System.Drawing.Point(184, 41);
            this.Sequence.MaxHeightLines = 20;
            this.Sequence.Name = "Sequence";
            this.Sequence.Separators.Add(";");
            this.Sequence.Separators.Add(",");
            this.Sequence.Size = new System.Drawing.Size(83, 24);
            this.Sequence.TabIndex = 51;
            this.Sequence.Tag = "a.Sequence";
            this.Sequence.TextSeparator = "○";
            this.Sequence.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_SEQUENCE;
            // 
            // cmsColumn
            // 
            this.cmsColumn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClose,
            this.tsmiOpen});
            this.cmsColumn.Name = "cmsColumn";
            this.cmsColumn.Size = new System.Drawing.Size(101, 48);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(100, 22);
            this.tsmiClose.Text = "禁用";
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.Size = new System.Drawing.Size(100, 22);
            this.tsmiOpen.Text = "启用";
            // 
            // cteacher
            // 
            this.cteacher.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.cteacher.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cteacher.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cteacher.CheckBoxesVisible = true;
            this.cteacher.ContextMenuStrip = this.cmsColumn;
            this.cteacher.DropDownButtonVisible = true;
            this.cteacher.DropDownHeight = 180;
            this.cteacher.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cteacher.ForeColor = System.Drawing.Color.Black;
            this.cteacher.Location = new System.Drawing.Point(92, 41);
            this.cteacher.MaxHeightLines = 20;
            this.cteacher.Name = "cteacher";
            this.cteacher.Separators.Add(";");
            this.cteacher.Separators.Add(",");
            this.cteacher.Size = new System.Drawing.Size(86, 24);
            this.cteacher.TabIndex = 49;
            this.cteacher.Tag = "st.cteacher";
            this.cteacher.TextSeparator = "○";
            this.cteacher.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_CTEACHER;
            // 
            // Class
            // 
            this.Class.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.Class.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Class.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Class.CheckBoxesVisible = true;
            this.Class.ContextMenuStrip = this.cmsColumn;
            this.Class.DropDownButtonVisible = true;
            this.Class.DropDownHeight = 180;
            this.Class.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Class.ForeColor = System.Drawing.Color.Black;
            this.Class.Location = new System.Drawing.Point(406, 7);
            this.Class.MaxHeightLines = 20;
            this.Class.Name = "Class";
            this.Class.Separators.Add(";");
            this.Class.Separators.Add(",");
            this.Class.Size = new System.Drawing.Size(270, 24);
            this.Class.TabIndex = 47;
            this.Class.Tag = "st.class";
            this.Class.TextSeparator = "○";
            this.Class.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_CLASS;
            // 
            // ParperNum
            // 
            this.ParperNum.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ParperNum.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ParperNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ParperNum.CheckBoxesVisible = true;
            this.ParperNum.ContextMenuStrip = this.cmsColumn;
            this.ParperNum.DropDownButtonVisible = true;
            this.ParperNum.DropDownHeight = 180;
            this.ParperNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ParperNum.ForeColor = System.Drawing.Color.Black;
            this.ParperNum.Location = new System.Drawing.Point(3, 41);
            this.ParperNum.MaxHeightLines = 20;
            this.ParperNum.Name = "ParperNum";
            this.ParperNum.Separators.Add(";");
            this.ParperNum.Separators.Add(",");
            this.ParperNum.Size = new System.Drawing.Size(83, 24);
            this.ParperNum.TabIndex = 45;
            this.ParperNum.Tag = "b.PaperNum";
            this.ParperNum.TextSeparator = "○";
            this.ParperNum.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_PAPERNUM;
            // 
            // faculty
            // 
            this.faculty.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.faculty.BackgroundStyle.Class = "DateTimeInputBackground";
            this.faculty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.faculty.CheckBoxesVisible = true;
            this.faculty.ContextMenuStrip = this.cmsColumn;
            this.faculty.DropDownButtonVisible = true;
            this.faculty.DropDownHeight = 180;
            this.faculty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.faculty.ForeColor = System.Drawing.Color.Black;
            this.faculty.Location = new System.Drawing.Point(197, 7);
            this.faculty.MaxHeightLines = 20;
            this.faculty.Name = "faculty";
            this.faculty.Separators.Add(";");
            this.faculty.Separators.Add(",");
            this.faculty.Size = new System.Drawing.Size(203, 24);
            this.faculty.TabIndex = 43;
            this.faculty.Tag = "st.faculty";
            this.faculty.TextSeparator = "○";
            this.faculty.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_FACULTY;
            // 
            // college
            // 
            this.college.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.college.BackgroundStyle.Class = "DateTimeInputBackground";
            this.college.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.college.CheckBoxesVisible = true;
            this.college.ContextMenuStrip = this.cmsColumn;
            this.college.DropDownButtonVisible = true;
            this.college.DropDownHeight = 180;
            this.college.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.college.ForeColor = System.Drawing.Color.Black;
            this.college.Location = new System.Drawing.Point(3, 7);
            this.college.MaxHeightLines = 20;
            this.college.Name = "college";
            this.college.Separators.Add(";");
            this.college.Separators.Add(",");
            this.college.Size = new System.Drawing.Size(188, 24);
            this.college.TabIndex = 41;
            this.college.Tag = "st.college";
            this.college.TextSeparator = "○";
            this.college.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnMouseOver;
            this.college.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_COLLEGE;
            // 
            // name
            // 
            this.name.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.name.BackgroundStyle.Class = "DateTimeInputBackground";
            this.name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.name.CheckBoxesVisible = true;
            this.name.ContextMenuStrip = this.cmsColumn;
            this.name.DropDownButtonVisible = true;
            this.name.DropDownHeight = 180;
            this.name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.name.ForeColor = System.Drawing.Color.Black;
            this.name.Location = new System.Drawing.Point(982, 7);
            this.name.MaxHeightLines = 20;
            this.name.Name = "name";
            this.name.Separators.Add(";");
            this.name.Separators.Add(",");
            this.name.Size = new System.Drawing.Size(238, 24);
            this.name.TabIndex = 39;
            this.name.Tag = "st.name";
            this.name.TextSeparator = "○";
            this.name.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_STUDENTNAME;
            // 
            // studentNumber
            // 
            this.studentNumber.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.studentNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.studentNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.studentNumber.CheckBoxesVisible = true;
            this.studentNumber.ContextMenuStrip = this.cmsColumn;
            this.studentNumber.DropDownButtonVisible = true;
            this.studentNumber.DropDownHeight = 180;
            this.studentNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.studentNumber.ForeColor = System.Drawing.Color.Black;
            this.studentNumber.Location = new System.Drawing.Point(682, 7);
            this.studentNumber.MaxHeightLines = 20;
            this.studentNumber.Name = "studentNumber";
            this.studentNumber.Separators.Add(";");
            this.studentNumber.Separators.Add(",");
            this.studentNumber.Size = new System.Drawing.Size(294, 24);
            this.studentNumber.TabIndex = 37;
            this.studentNumber.Tag = "st.studentNumber";
            this.studentNumber.TextSeparator = "○";
            this.studentNumber.WatermarkText = global::ExamManager.Properties.Resources.FILTER_WHERE_STUDENTNUMBER;
            // 
            // metroAppButton1
            // 
            this.metroAppButton1.AutoExpandOnClick = true;
            this.metroAppButton1.CanCustomize = false;
            this.metroAppButton1.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.metroAppButton1.ImagePaddingHorizontal = 0;
            this.metroAppButton1.ImagePaddingVertical = 0;
            this.metroAppButton1.Name = "metroAppButton1";
            this.metroAppButton1.ShowSubItems = false;
            this.metroAppButton1.Text = "&方案监控";
            this.metroAppButton1.Visible = false;
            // 
            // mtiSolution
            // 
            this.mtiSolution.Checked = true;
            this.mtiSolution.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.mtiSolution.Name = "mtiSolution";
            this.mtiSolution.Panel = this.metroTabPanel1;
            this.mtiSolution.Text = "&考试方案";
            this.mtiSolution.Tooltip = "选择考试方案";
            // 
            // mtiSearch
            // 
            this.mtiSearch.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.mtiSearch.Name = "mtiSearch";
            this.mtiSearch.Panel = this.metroTabPanel2;
            this.mtiSearch.Text = "查询";
            // 
            // mtiDataExport
            // 
            this.mtiDataExport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.mtiDataExport.Name = "mtiDataExport";
            this.mtiDataExport.Panel = this.metroTabPanel3;
            this.mtiDataExport.Text = "&数据导出";
            // 
            // mtiImport
            // 
            this.mtiImport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.mtiImport.Name = "mtiImport";
            this.mtiImport.Panel = this.metroTabPanel6;
            this.mtiImport.Text = "&数据导入";
            // 
            // mtiStudentOP
            // 
            this.mtiStudentOP.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.mtiStudentOP.Name = "mtiStudentOP";
            this.mtiStudentOP.Panel = this.metroTabPanel4;
            this.mtiStudentOP.Text = "&考生菜单";
            this.mtiStudentOP.Visible = false;
            // 
            // mtiShowColumn
            // 
            this.mtiShowColumn.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.mtiShowColumn.Name = "mtiShowColumn";
            this.mtiShowColumn.Panel = this.metroTabPanel5;
            this.mtiShowColumn.Text = "显示列";
            // 
            // mtiData
            // 
            this.mtiData.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.mtiData.Name = "mtiData";
            this.mtiData.Panel = this.metroTabPanel7;
            this.mtiData.Text = "数据处理";
            // 
            // lTime
            // 
            this.lTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lTime.ForeColor = System.Drawing.Color.White;
            this.lTime.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lTime.Name = "lTime";
            this.lTime.Text = "  定时刷新[秒]：";
            // 
            // tbSeconds
            // 
            this.tbSeconds.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tbSeconds.MaxLength = 4;
            this.tbSeconds.Name = "tbSeconds";
            this.tbSeconds.Text = "300";
            this.tbSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbSeconds.TextBoxWidth = 50;
            this.tbSeconds.Tooltip = "自动刷新毫秒";
            // 
            // 
            // 
            this.tbSeconds.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbSeconds.Click += new System.EventHandler(this.biStart_Click);
            // 
            // bStart
            // 
            this.bStart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bStart.ForeColor = System.Drawing.Color.White;
            this.bStart.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.bStart.Name = "bStart";
            this.bStart.Symbol = "57401";
            this.bStart.SymbolColor = System.Drawing.Color.White;
            this.bStart.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.bStart.SymbolSize = 13F;
            this.bStart.Text = "启动";
            this.bStart.Tooltip = "启动定时刷新";
            this.bStart.Click += new System.EventHandler(this.biStart_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "考试监控";
            this.buttonItem1.Visible = false;
            // 
            // qatCustomizeItem1
            // 
            this.qatCustomizeItem1.BeginGroup = true;
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            this.qatCustomizeItem1.Visible = false;
            // 
            // bar1
            // 
            // 
            // 
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackColor = System.Drawing.Color.White;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tsslSessionCount,
            this.tsSLblCount,
            this.tsslWaitCount,
            this.tsslExamingCount,
            this.tsslOverCount,
            this.tsslMaxScore,
            this.tsslMinScore,
            this.tsslAvgScore,
            this.tsslAvgPsScore,
            this.cShowCount,
            this.biSequenceCount});
            this.bar1.Location = new System.Drawing.Point(1, 644);
            this.bar1.Name = "bar1";
            this.bar1.SingleLineColor = System.Drawing.Color.CornflowerBlue;
            this.bar1.Size = new System.Drawing.Size(1458, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 6;
            this.bar1.TabStop = false;
            // 
            // tsslSessionCount
            // 
            this.tsslSessionCount.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslSessionCount.Name = "tsslSessionCount";
            this.tsslSessionCount.Text = "方案总人数：0";
            this.tsslSessionCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tsSLblCount
            // 
            this.tsSLblCount.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsSLblCount.Name = "tsSLblCount";
            this.tsSLblCount.Text = "显示人数：0";
            this.tsSLblCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tsslWaitCount
            // 
            this.tsslWaitCount.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslWaitCount.Name = "tsslWaitCount";
            this.tsslWaitCount.Text = "待考人数：0";
            this.tsslWaitCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tsslExamingCount
            // 
            this.tsslExamingCount.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslExamingCount.Name = "tsslExamingCount";
            this.tsslExamingCount.Text = "考试人数：0";
            this.tsslExamingCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tsslOverCount
            // 
            this.tsslOverCount.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslOverCount.Name = "tsslOverCount";
            this.tsslOverCount.Text = "完成人数：0";
            this.tsslOverCount.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tsslMaxScore
            // 
            this.tsslMaxScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslMaxScore.Name = "tsslMaxScore";
            this.tsslMaxScore.Text = "最高分：0";
            this.tsslMaxScore.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tsslMinScore
            // 
            this.tsslMinScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslMinScore.Name = "tsslMinScore";
            this.tsslMinScore.Text = "最低分：0";
            this.tsslMinScore.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tsslAvgScore
            // 
            this.tsslAvgScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslAvgScore.Name = "tsslAvgScore";
            this.tsslAvgScore.Text = "平均分：0";
            this.tsslAvgScore.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tsslAvgPsScore
            // 
            this.tsslAvgPsScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslAvgPsScore.Name = "tsslAvgPsScore";
            this.tsslAvgPsScore.Text = "平时成绩平均分：0";
            this.tsslAvgPsScore.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cShowCount
            // 
            this.cShowCount.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cShowCount.Name = "cShowCount";
            this.cShowCount.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Wedge;
            this.cShowCount.ProgressColor = System.Drawing.Color.DarkBlue;
            // 
            // biSequenceCount
            // 
            this.biSequenceCount.ForeColor = System.Drawing.Color.Maroon;
            this.biSequenceCount.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.biSequenceCount.Name = "biSequenceCount";
            this.biSequenceCount.Text = "查看场次人数";
            this.biSequenceCount.Click += new System.EventHandler(this.biSequenceCount_Click);
            // 
            // cbiSubjects
            // 
            this.cbiSubjects.ComboWidth = 200;
            this.cbiSubjects.DropDownHeight = 106;
            this.cbiSubjects.DropDownWidth = 450;
            this.cbiSubjects.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cbiSubjects.ItemHeight = 21;
            this.cbiSubjects.Name = "cbiSubjects";
            this.cbiSubjects.Visible = false;
            this.cbiSubjects.SelectedIndexChanged += new System.EventHandler(this.cbiSubjects_SelectedIndexChanged);
            // 
            // liSubLabel
            // 
            this.liSubLabel.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.liSubLabel.Name = "liSubLabel";
            this.liSubLabel.Text = "选择科目：";
            this.liSubLabel.Visible = false;
            // 
            // comboItem7
            // 
            this.comboItem7.Text = global::ExamManager.Properties.Resources.FILTER_WHERE_ALL;
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "待考";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "考试";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "完成";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "包含";
            // 
            // comboItem12
            // 
            this.comboItem12.Text = "等于";
            // 
            // pgbTarget
            // 
            this.pgbTarget.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.pgbTarget.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pgbTarget.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbTarget.ForeColor = System.Drawing.Color.Black;
            this.pgbTarget.Location = new System.Drawing.Point(1, 621);
            this.pgbTarget.Name = "pgbTarget";
            this.pgbTarget.Size = new System.Drawing.Size(1458, 23);
            this.pgbTarget.TabIndex = 8;
            this.pgbTarget.Text = "导入进度";
            this.pgbTarget.TextVisible = true;
            this.pgbTarget.Visible = false;
            // 
            // fbd
            // 
            this.fbd.Description = "选择回收数据ReferData文件夹";
            this.fbd.ShowNewFolderButton = false;
            // 
            // MonitorManagerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1460, 672);
            this.Controls.Add(this.dbGridMonitor);
            this.Controls.Add(this.pgbTarget);
            this.Controls.Add(this.MonitorShell);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MonitorManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "考试监控";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MonitorManagerForm_FormClosing);
            this.Shown += new System.EventHandler(this.MonitorManagerForm_Shown);
            this.Resize += new System.EventHandler(this.MonitorManagerForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dbGridMonitor)).EndInit();
            this.cmsStudentMenu.ResumeLayout(false);
            this.MonitorShell.ResumeLayout(false);
            this.MonitorShell.PerformLayout();
            this.metroTabPanel1.ResumeLayout(false);
            this.pTop.ResumeLayout(false);
            this.pFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtiEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiStart)).EndInit();
            this.metroTabPanel3.ResumeLayout(false);
            this.metroTabPanel7.ResumeLayout(false);
            this.metroTabPanel4.ResumeLayout(false);
            this.metroTabPanel5.ResumeLayout(false);
            this.metroTabPanel6.ResumeLayout(false);
            this.metroTabPanel2.ResumeLayout(false);
            this.pSearch.ResumeLayout(false);
            this.cmsColumn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
