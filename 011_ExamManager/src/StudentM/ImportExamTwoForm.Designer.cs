namespace ExamManager.StudentM
{
    partial class ImportExamTwoForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExamTwoForm));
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
            this.wizardPage3 = new DevComponents.DotNetBar.WizardPage();
            this.dgExamvStudent = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cboSheetName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.wzdImportES.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.tspbProgress.Size = new System.Drawing.Size(100, 29);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.ForeColor = System.Drawing.Color.Black;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tspbProgress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 402);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(793, 35);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 4;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(676, 30);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "就绪";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // llTemplate
            // 
            this.llTemplate.AutoSize = true;
            this.llTemplate.BackColor = System.Drawing.Color.Transparent;
            this.llTemplate.ForeColor = System.Drawing.Color.Black;
            this.llTemplate.Location = new System.Drawing.Point(15, 321);
            this.llTemplate.Name = "llTemplate";
            this.llTemplate.Size = new System.Drawing.Size(149, 20);
            this.llTemplate.TabIndex = 5;
            this.llTemplate.TabStop = true;
            this.llTemplate.Text = "学生名单分配模板下载";
            this.llTemplate.Visible = false;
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
            this.wzdImportES.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.wzdImportES.Location = new System.Drawing.Point(0, 0);
            this.wzdImportES.Name = "wzdImportES";
            this.wzdImportES.NextButtonText = "下一步 >";
            this.wzdImportES.Size = new System.Drawing.Size(793, 407);
            this.wzdImportES.TabIndex = 3;
            this.wzdImportES.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage2,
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
            this.wizardPage2.Controls.Add(this.llTemplate);
            this.wizardPage2.Controls.Add(this.pictureBox1);
            this.wizardPage2.Controls.Add(this.butExceFile);
            this.wizardPage2.Controls.Add(this.txtExcelFile);
            this.wizardPage2.Controls.Add(this.label2);
            this.wizardPage2.HelpButtonVisible = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wizardPage2.Location = new System.Drawing.Point(7, 102);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageTitle = "1、选择第一列是学号的Excel文件";
            this.wizardPage2.Size = new System.Drawing.Size(779, 247);
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = global::ExamManager.Properties.Resources.ImportStudentNumber1;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(115, 35);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(592, 236);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // butExceFile
            // 
            this.butExceFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butExceFile.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.butExceFile.Location = new System.Drawing.Point(653, 1);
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
            this.txtExcelFile.Size = new System.Drawing.Size(488, 26);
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
            // wizardPage3
            // 
            this.wizardPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage3.AntiAlias = false;
            this.wizardPage3.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage3.Controls.Add(this.dgExamvStudent);
            this.wizardPage3.HelpButtonVisible = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wizardPage3.Location = new System.Drawing.Point(7, 102);
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.PageTitle = "2、请查看信息，然后点击开始进行分配";
            this.wizardPage3.Size = new System.Drawing.Size(779, 247);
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
            this.dgExamvStudent.RowHeadersWidth = 82;
            this.dgExamvStudent.RowTemplate.Height = 23;
            this.dgExamvStudent.Size = new System.Drawing.Size(779, 247);
            this.dgExamvStudent.TabIndex = 2;
            // 
            // cboSheetName
            // 
            this.cboSheetName.BackColor = System.Drawing.Color.White;
            this.cboSheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheetName.ForeColor = System.Drawing.Color.Black;
            this.cboSheetName.FormattingEnabled = true;
            this.cboSheetName.Location = new System.Drawing.Point(232, 367);
            this.cboSheetName.Name = "cboSheetName";
            this.cboSheetName.Size = new System.Drawing.Size(267, 28);
            this.cboSheetName.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(101, 371);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "选择数据工作表：";
            // 
            // ImportExamTwoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(793, 437);
            this.ControlBox = false;
            this.Controls.Add(this.cboSheetName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.wzdImportES);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ImportExamTwoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入考生信息";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.wzdImportES.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.wizardPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgExamvStudent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.LinkLabel llTemplate;
        private System.Windows.Forms.ComboBox cboSheetName;
        private System.Windows.Forms.Label label1;
    }
}
