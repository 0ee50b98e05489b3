namespace ExamManager.StudentM
{
    partial class InportStudentPhotoForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InportStudentPhotoForm));
            this.fbdFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.wzdInportPhoto = new DevComponents.DotNetBar.Wizard();
            this.wdpFolder = new DevComponents.DotNetBar.WizardPage();
            this.lblexplain = new System.Windows.Forms.Label();
            this.lblPre = new DevComponents.DotNetBar.LabelX();
            this.intInput = new DevComponents.Editors.IntegerInput();
            this.txtPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.wizardPage2 = new DevComponents.DotNetBar.WizardPage();
            this.rdoNone = new System.Windows.Forms.RadioButton();
            this.rdoCover = new System.Windows.Forms.RadioButton();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.pnlTask = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pgbTask = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.wzdInportPhoto.SuspendLayout();
            this.wdpFolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInput)).BeginInit();
            this.wizardPage2.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.pnlTask.SuspendLayout();
            this.SuspendLayout();
            // 
            // wzdInportPhoto
            // 
            this.wzdInportPhoto.BackButtonText = "< 上一步";
            this.wzdInportPhoto.BackColor = System.Drawing.Color.White;
            this.wzdInportPhoto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wzdInportPhoto.BackgroundImage")));
            this.wzdInportPhoto.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wzdInportPhoto.CancelButtonText = "取消";
            this.wzdInportPhoto.Cursor = System.Windows.Forms.Cursors.Default;
            this.wzdInportPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzdInportPhoto.FinishButtonTabIndex = 3;
            this.wzdInportPhoto.FinishButtonText = "开始";
            this.wzdInportPhoto.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wzdInportPhoto.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzdInportPhoto.ForeColor = System.Drawing.Color.Black;
            this.wzdInportPhoto.HeaderCaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.wzdInportPhoto.HeaderDescriptionFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wzdInportPhoto.HeaderDescriptionIndent = 78;
            this.wzdInportPhoto.HeaderDescriptionVisible = false;
            this.wzdInportPhoto.HeaderHeight = 90;
            this.wzdInportPhoto.HeaderImage = global::ExamManager.Properties.Resources.ImportPhoto;
            this.wzdInportPhoto.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wzdInportPhoto.HeaderImageSize = new System.Drawing.Size(64, 64);
            this.wzdInportPhoto.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wzdInportPhoto.HeaderStyle.BackColorGradientAngle = 90;
            this.wzdInportPhoto.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wzdInportPhoto.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wzdInportPhoto.HeaderStyle.BorderBottomWidth = 1;
            this.wzdInportPhoto.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzdInportPhoto.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wzdInportPhoto.HeaderTitleIndent = 78;
            this.wzdInportPhoto.HelpButtonVisible = false;
            this.wzdInportPhoto.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.wzdInportPhoto.Location = new System.Drawing.Point(0, 0);
            this.wzdInportPhoto.Name = "wzdInportPhoto";
            this.wzdInportPhoto.NextButtonText = "下一步 >";
            this.wzdInportPhoto.Size = new System.Drawing.Size(699, 422);
            this.wzdInportPhoto.TabIndex = 0;
            this.wzdInportPhoto.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wdpFolder,
            this.wizardPage2,
            this.wizardPage1});
            this.wzdInportPhoto.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdInportPhoto_NextButtonClick);
            this.wzdInportPhoto.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdInportPhoto_FinishButtonClick);
            this.wzdInportPhoto.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdInportPhoto_CancelButtonClick);
            // 
            // wdpFolder
            // 
            this.wdpFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wdpFolder.AntiAlias = false;
            this.wdpFolder.BackColor = System.Drawing.Color.Transparent;
            this.wdpFolder.Controls.Add(this.label1);
            this.wdpFolder.Controls.Add(this.lblexplain);
            this.wdpFolder.Controls.Add(this.lblPre);
            this.wdpFolder.Controls.Add(this.intInput);
            this.wdpFolder.Controls.Add(this.txtPath);
            this.wdpFolder.Location = new System.Drawing.Point(7, 102);
            this.wdpFolder.Name = "wdpFolder";
            this.wdpFolder.PageDescription = "< Wizard step description >";
            this.wdpFolder.PageTitle = "1、请选择学生照片文件夹";
            this.wdpFolder.Size = new System.Drawing.Size(685, 262);
            this.wdpFolder.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpFolder.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpFolder.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpFolder.TabIndex = 7;
            // 
            // lblexplain
            // 
            this.lblexplain.AutoSize = true;
            this.lblexplain.ForeColor = System.Drawing.Color.Black;
            this.lblexplain.Location = new System.Drawing.Point(65, 101);
            this.lblexplain.Name = "lblexplain";
            this.lblexplain.Size = new System.Drawing.Size(355, 80);
            this.lblexplain.TabIndex = 4;
            this.lblexplain.Text = "适用环境(无此特殊情况保持默认数值0)：\r\n照片名为考生学号，系统中的学号带有前缀位数\r\n(例如：系统中学号=前缀+学号)\r\n学生学号:1001;系统中导入的学号为101001，此处填写2";
            // 
            // lblPre
            // 
            this.lblPre.AutoSize = true;
            this.lblPre.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPre.ForeColor = System.Drawing.Color.Black;
            this.lblPre.Location = new System.Drawing.Point(69, 63);
            this.lblPre.Name = "lblPre";
            this.lblPre.Size = new System.Drawing.Size(108, 23);
            this.lblPre.TabIndex = 3;
            this.lblPre.Text = "学号前缀位数：";
            // 
            // intInput
            // 
            this.intInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intInput.ForeColor = System.Drawing.Color.Black;
            this.intInput.Location = new System.Drawing.Point(176, 61);
            this.intInput.MaxValue = 8;
            this.intInput.MinValue = 0;
            this.intInput.Name = "intInput";
            this.intInput.ShowUpDown = true;
            this.intInput.Size = new System.Drawing.Size(77, 26);
            this.intInput.TabIndex = 2;
            this.intInput.TabStop = false;
            // 
            // txtPath
            // 
            this.txtPath.BackColor = System.Drawing.Color.White;
            this.txtPath.Border.Class = "TextBoxBorder";
            this.txtPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPath.ButtonCustom.Symbol = "\uF114";
            this.txtPath.ButtonCustom.SymbolColor = System.Drawing.Color.DarkBlue;
            this.txtPath.ButtonCustom.Tooltip = "选择照片文件夹位置";
            this.txtPath.ButtonCustom.Visible = true;
            this.txtPath.DisabledBackColor = System.Drawing.Color.White;
            this.txtPath.ForeColor = System.Drawing.Color.Black;
            this.txtPath.Location = new System.Drawing.Point(69, 3);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(545, 26);
            this.txtPath.TabIndex = 1;
            this.txtPath.WatermarkText = "照片文件夹位置";
            this.txtPath.ButtonCustomClick += new System.EventHandler(this.txtPath_ButtonCustomClick);
            // 
            // wizardPage2
            // 
            this.wizardPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage2.AntiAlias = false;
            this.wizardPage2.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage2.Controls.Add(this.rdoNone);
            this.wizardPage2.Controls.Add(this.rdoCover);
            this.wizardPage2.Location = new System.Drawing.Point(7, 102);
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.PageDescription = "< Wizard step description >";
            this.wizardPage2.PageTitle = "2、请选择已有照片学生的处理方式";
            this.wizardPage2.Size = new System.Drawing.Size(685, 262);
            this.wizardPage2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage2.TabIndex = 9;
            // 
            // rdoNone
            // 
            this.rdoNone.AutoSize = true;
            this.rdoNone.Checked = true;
            this.rdoNone.ForeColor = System.Drawing.Color.Black;
            this.rdoNone.Location = new System.Drawing.Point(62, 40);
            this.rdoNone.Name = "rdoNone";
            this.rdoNone.Size = new System.Drawing.Size(293, 24);
            this.rdoNone.TabIndex = 4;
            this.rdoNone.TabStop = true;
            this.rdoNone.Text = "遇到学生已有照片时，不替换现有学生照片";
            this.rdoNone.UseVisualStyleBackColor = true;
            // 
            // rdoCover
            // 
            this.rdoCover.AutoSize = true;
            this.rdoCover.ForeColor = System.Drawing.Color.Black;
            this.rdoCover.Location = new System.Drawing.Point(62, 3);
            this.rdoCover.Name = "rdoCover";
            this.rdoCover.Size = new System.Drawing.Size(279, 24);
            this.rdoCover.TabIndex = 3;
            this.rdoCover.Text = "遇到学生已有照片时，替换现有学生照片";
            this.rdoCover.UseVisualStyleBackColor = true;
            // 
            // wizardPage1
            // 
            this.wizardPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage1.AntiAlias = false;
            this.wizardPage1.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage1.Controls.Add(this.pnlTask);
            this.wizardPage1.Controls.Add(this.label2);
            this.wizardPage1.Location = new System.Drawing.Point(7, 102);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.PageTitle = "3、请点击开始按钮进行导入操作";
            this.wizardPage1.Size = new System.Drawing.Size(685, 262);
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.TabIndex = 8;
            // 
            // pnlTask
            // 
            this.pnlTask.Controls.Add(this.label3);
            this.pnlTask.Controls.Add(this.pgbTask);
            this.pnlTask.ForeColor = System.Drawing.Color.Black;
            this.pnlTask.Location = new System.Drawing.Point(5, 3);
            this.pnlTask.Name = "pnlTask";
            this.pnlTask.Size = new System.Drawing.Size(673, 273);
            this.pnlTask.TabIndex = 2;
            this.pnlTask.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(59, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "根据照片文件与学号对应导入...";
            // 
            // pgbTask
            // 
            this.pgbTask.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pgbTask.ForeColor = System.Drawing.Color.Black;
            this.pgbTask.Location = new System.Drawing.Point(53, 130);
            this.pgbTask.Name = "pgbTask";
            this.pgbTask.Size = new System.Drawing.Size(417, 32);
            this.pgbTask.TabIndex = 0;
            this.pgbTask.Text = "0/0";
            this.pgbTask.TextVisible = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(34, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(219, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "操作已准备就绪，点开始进行操作";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(334, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "支持导入格式：.jpg、.png、.gif";
            // 
            // InportStudentPhotoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(699, 422);
            this.ControlBox = false;
            this.Controls.Add(this.wzdInportPhoto);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InportStudentPhotoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入学生照片";
            this.wzdInportPhoto.ResumeLayout(false);
            this.wdpFolder.ResumeLayout(false);
            this.wdpFolder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInput)).EndInit();
            this.wizardPage2.ResumeLayout(false);
            this.wizardPage2.PerformLayout();
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.pnlTask.ResumeLayout(false);
            this.pnlTask.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Wizard wzdInportPhoto;
        private DevComponents.DotNetBar.WizardPage wdpFolder;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPath;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbTask;
        private System.Windows.Forms.FolderBrowserDialog fbdFolder;
        private DevComponents.DotNetBar.WizardPage wizardPage2;
        private System.Windows.Forms.RadioButton rdoNone;
        private System.Windows.Forms.RadioButton rdoCover;
        private System.Windows.Forms.Panel pnlTask;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevComponents.Editors.IntegerInput intInput;
        private System.Windows.Forms.Label lblexplain;
        private DevComponents.DotNetBar.LabelX lblPre;
        private System.Windows.Forms.Label label1;
    }
}
