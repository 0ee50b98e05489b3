namespace ExamManager.PlanM
{
    partial class PaperExportForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.tbTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPath = new DevComponents.DotNetBar.LabelX();
            this.tbPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnBrowse = new DevComponents.DotNetBar.ButtonX();
            this.chkShowAnswer = new System.Windows.Forms.CheckBox();
            this.pbExport = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnExport = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.fbdPath = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(90, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "试卷标题：";
            // 
            // tbTitle
            // 
            this.tbTitle.Border.Class = "TextBoxBorder";
            this.tbTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbTitle.Location = new System.Drawing.Point(120, 20);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(410, 26);
            this.tbTitle.TabIndex = 1;
            // 
            // lblPath
            // 
            this.lblPath.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPath.Location = new System.Drawing.Point(20, 60);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(90, 26);
            this.lblPath.TabIndex = 2;
            this.lblPath.Text = "保存位置：";
            // 
            // tbPath
            // 
            this.tbPath.Border.Class = "TextBoxBorder";
            this.tbPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPath.ReadOnly = true;
            this.tbPath.Location = new System.Drawing.Point(120, 60);
            this.tbPath.Name = "tbPath";
            this.tbPath.Size = new System.Drawing.Size(330, 26);
            this.tbPath.TabIndex = 3;
            // 
            // btnBrowse
            // 
            this.btnBrowse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnBrowse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBrowse.Location = new System.Drawing.Point(460, 58);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(70, 30);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // chkShowAnswer
            // 
            this.chkShowAnswer.AutoSize = true;
            this.chkShowAnswer.Location = new System.Drawing.Point(120, 100);
            this.chkShowAnswer.Name = "chkShowAnswer";
            this.chkShowAnswer.Size = new System.Drawing.Size(0, 24);
            this.chkShowAnswer.TabIndex = 5;
            this.chkShowAnswer.Text = "试卷中显示答案";
            this.chkShowAnswer.UseVisualStyleBackColor = true;
            // 
            // pbExport
            // 
            this.pbExport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbExport.Location = new System.Drawing.Point(20, 140);
            this.pbExport.Name = "pbExport";
            this.pbExport.Size = new System.Drawing.Size(510, 23);
            this.pbExport.TabIndex = 6;
            // 
            // btnExport
            // 
            this.btnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExport.Location = new System.Drawing.Point(330, 190);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(95, 37);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.Location = new System.Drawing.Point(435, 190);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 37);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // fbdPath
            // 
            this.fbdPath.Description = "选择试卷保存的文件夹";
            // 
            // PaperExportForm
            // 
            this.ClientSize = new System.Drawing.Size(560, 250);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.tbPath);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkShowAnswer);
            this.Controls.Add(this.pbExport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaperExportForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导出试卷";
            this.ResumeLayout(false);
        }

        #endregion

        protected DevComponents.DotNetBar.LabelX lblTitle;
        protected DevComponents.DotNetBar.Controls.TextBoxX tbTitle;
        private DevComponents.DotNetBar.LabelX lblPath;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPath;
        private DevComponents.DotNetBar.ButtonX btnBrowse;
        private System.Windows.Forms.CheckBox chkShowAnswer;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbExport;
        private DevComponents.DotNetBar.ButtonX btnExport;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.FolderBrowserDialog fbdPath;
    }
}
