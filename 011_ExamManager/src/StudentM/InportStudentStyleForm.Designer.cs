namespace ExamManager.StudentM
{
    partial class InportStudentStyleForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InportStudentStyleForm));
            this.peBack = new DevComponents.DotNetBar.PanelEx();
            this.lblTemplate = new System.Windows.Forms.LinkLabel();
            this.btnInportPhoto = new DevComponents.DotNetBar.ButtonX();
            this.btnInportInfo = new DevComponents.DotNetBar.ButtonX();
            this.NoticeTip = new DevComponents.DotNetBar.BalloonTip();
            this.peBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // peBack
            // 
            this.peBack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.peBack.Controls.Add(this.lblTemplate);
            this.peBack.Controls.Add(this.btnInportPhoto);
            this.peBack.Controls.Add(this.btnInportInfo);
            this.peBack.DisabledBackColor = System.Drawing.Color.Empty;
            this.peBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peBack.Location = new System.Drawing.Point(0, 0);
            this.peBack.Name = "peBack";
            this.peBack.Size = new System.Drawing.Size(522, 185);
            // 
            // 
            // 
            this.peBack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.peBack.Style.BackColor1.Color = System.Drawing.Color.White;
            this.peBack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.peBack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.peBack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.peBack.Style.GradientAngle = 90;
            this.peBack.TabIndex = 0;
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.ForeColor = System.Drawing.Color.Black;
            this.lblTemplate.LinkColor = System.Drawing.Color.DarkBlue;
            this.lblTemplate.Location = new System.Drawing.Point(278, 46);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(149, 20);
            this.lblTemplate.TabIndex = 4;
            this.lblTemplate.TabStop = true;
            this.lblTemplate.Text = "学生信息导入模板下载";
            this.lblTemplate.Visible = false;
            this.lblTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblTemplate_LinkClicked);
            // 
            // btnInportPhoto
            // 
            this.btnInportPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.NoticeTip.SetBalloonCaption(this.btnInportPhoto, null);
            this.NoticeTip.SetBalloonText(this.btnInportPhoto, "根据学号把对应的照片文件与系统已有的学生关联。");
            this.btnInportPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInportPhoto.Location = new System.Drawing.Point(80, 105);
            this.btnInportPhoto.Name = "btnInportPhoto";
            this.btnInportPhoto.Size = new System.Drawing.Size(132, 39);
            this.btnInportPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnInportPhoto.Symbol = "\uF03E";
            this.btnInportPhoto.SymbolColor = System.Drawing.Color.DarkBlue;
            this.btnInportPhoto.TabIndex = 1;
            this.btnInportPhoto.Text = "导入学生照片";
            this.btnInportPhoto.Click += new System.EventHandler(this.btnInportPhoto_Click);
            // 
            // btnInportInfo
            // 
            this.btnInportInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.NoticeTip.SetBalloonCaption(this.btnInportInfo, null);
            this.NoticeTip.SetBalloonText(this.btnInportInfo, "主要导入学生 学号、姓名、学院、系、班级;可选导入：年级、学年、考试学期、机房、课序号、课程号、任课教师、校区、说明；");
            this.btnInportInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInportInfo.Location = new System.Drawing.Point(80, 37);
            this.btnInportInfo.Name = "btnInportInfo";
            this.btnInportInfo.Size = new System.Drawing.Size(132, 39);
            this.btnInportInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnInportInfo.Symbol = "\uF0C0";
            this.btnInportInfo.SymbolColor = System.Drawing.Color.DarkBlue;
            this.btnInportInfo.TabIndex = 0;
            this.btnInportInfo.Text = "导入学生信息";
            this.btnInportInfo.Click += new System.EventHandler(this.btnInportInfo_Click);
            // 
            // NoticeTip
            // 
            this.NoticeTip.AutoCloseTimeOut = 10;
            this.NoticeTip.DefaultBalloonWidth = 300;
            this.NoticeTip.MinimumBalloonWidth = 200;
            this.NoticeTip.Style = DevComponents.DotNetBar.eBallonStyle.Office2007Alert;
            // 
            // InportStudentStyleForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(522, 185);
            this.Controls.Add(this.peBack);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InportStudentStyleForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请选择需要导入的信息类型";
            this.peBack.ResumeLayout(false);
            this.peBack.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx peBack;
        private DevComponents.DotNetBar.ButtonX btnInportPhoto;
        private DevComponents.DotNetBar.ButtonX btnInportInfo;
        private System.Windows.Forms.LinkLabel lblTemplate;
        private DevComponents.DotNetBar.BalloonTip NoticeTip;
    }
}
