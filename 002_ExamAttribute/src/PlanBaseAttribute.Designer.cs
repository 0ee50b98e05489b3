namespace ExamAttribute
{
    partial class PlanBaseAttribute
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.backG = new DevComponents.DotNetBar.PanelEx();
            this.lblExamPath = new System.Windows.Forms.Label();
            this.tbExamPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblExamTime = new System.Windows.Forms.Label();
            this.iiExamTime = new DevComponents.Editors.IntegerInput();
            this.lblEndNoticeTime = new System.Windows.Forms.Label();
            this.iiEndNoticeTime = new DevComponents.Editors.IntegerInput();
            this.lblInvigilatePassword = new System.Windows.Forms.Label();
            this.tbInvigilatePassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbKeySign = new System.Windows.Forms.CheckBox();
            this.cbExamBeforeCapture = new System.Windows.Forms.CheckBox();
            this.cbAutoUpData = new System.Windows.Forms.CheckBox();
            this.iiAutoUpDataInterval = new DevComponents.Editors.IntegerInput();
            this.lblNotice = new System.Windows.Forms.Label();
            this.rtbNotice = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.backG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiExamTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiEndNoticeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiAutoUpDataInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // backG
            // 
            this.backG.CanvasColor = System.Drawing.SystemColors.Control;
            this.backG.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backG.Controls.Add(this.rtbNotice);
            this.backG.Controls.Add(this.lblNotice);
            this.backG.Controls.Add(this.iiAutoUpDataInterval);
            this.backG.Controls.Add(this.cbAutoUpData);
            this.backG.Controls.Add(this.cbExamBeforeCapture);
            this.backG.Controls.Add(this.cbKeySign);
            this.backG.Controls.Add(this.tbInvigilatePassword);
            this.backG.Controls.Add(this.lblInvigilatePassword);
            this.backG.Controls.Add(this.iiEndNoticeTime);
            this.backG.Controls.Add(this.lblEndNoticeTime);
            this.backG.Controls.Add(this.iiExamTime);
            this.backG.Controls.Add(this.lblExamTime);
            this.backG.Controls.Add(this.tbExamPath);
            this.backG.Controls.Add(this.lblExamPath);
            this.backG.DisabledBackColor = System.Drawing.Color.Empty;
            this.backG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backG.Location = new System.Drawing.Point(0, 0);
            this.backG.Name = "backG";
            this.backG.Size = new System.Drawing.Size(845, 432);
            this.backG.Style.BackColor1.Color = System.Drawing.Color.White;
            this.backG.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.backG.TabIndex = 0;
            // 
            // lblExamPath
            // 
            this.lblExamPath.AutoSize = true;
            this.lblExamPath.Location = new System.Drawing.Point(40, 30);
            this.lblExamPath.Name = "lblExamPath";
            this.lblExamPath.Size = new System.Drawing.Size(0, 20);
            this.lblExamPath.TabIndex = 1;
            this.lblExamPath.Text = "考试文件路径：";
            // 
            // tbExamPath
            // 
            this.tbExamPath.Border.Class = "TextBoxBorder";
            this.tbExamPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbExamPath.Location = new System.Drawing.Point(180, 27);
            this.tbExamPath.Name = "tbExamPath";
            this.tbExamPath.Size = new System.Drawing.Size(300, 26);
            this.tbExamPath.TabIndex = 2;
            // 
            // lblExamTime
            // 
            this.lblExamTime.AutoSize = true;
            this.lblExamTime.Location = new System.Drawing.Point(40, 70);
            this.lblExamTime.Name = "lblExamTime";
            this.lblExamTime.Size = new System.Drawing.Size(0, 20);
            this.lblExamTime.TabIndex = 3;
            this.lblExamTime.Text = "考试时长[分钟]：";
            // 
            // iiExamTime
            // 
            this.iiExamTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiExamTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiExamTime.MinValue = 0;
            this.iiExamTime.MaxValue = 1440;
            this.iiExamTime.ShowUpDown = true;
            this.iiExamTime.Location = new System.Drawing.Point(180, 67);
            this.iiExamTime.Name = "iiExamTime";
            this.iiExamTime.Size = new System.Drawing.Size(80, 26);
            this.iiExamTime.TabIndex = 4;
            // 
            // lblEndNoticeTime
            // 
            this.lblEndNoticeTime.AutoSize = true;
            this.lblEndNoticeTime.Location = new System.Drawing.Point(300, 70);
            this.lblEndNoticeTime.Name = "lblEndNoticeTime";
            this.lblEndNoticeTime.Size = new System.Drawing.Size(0, 20);
            this.lblEndNoticeTime.TabIndex = 5;
            this.lblEndNoticeTime.Text = "结束前提示[分钟]：";
            // 
            // iiEndNoticeTime
            // 
            this.iiEndNoticeTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiEndNoticeTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiEndNoticeTime.MinValue = 0;
            this.iiEndNoticeTime.MaxValue = 60;
            this.iiEndNoticeTime.ShowUpDown = true;
            this.iiEndNoticeTime.Location = new System.Drawing.Point(450, 67);
            this.iiEndNoticeTime.Name = "iiEndNoticeTime";
            this.iiEndNoticeTime.Size = new System.Drawing.Size(80, 26);
            this.iiEndNoticeTime.TabIndex = 6;
            // 
            // lblInvigilatePassword
            // 
            this.lblInvigilatePassword.AutoSize = true;
            this.lblInvigilatePassword.Location = new System.Drawing.Point(40, 110);
            this.lblInvigilatePassword.Name = "lblInvigilatePassword";
            this.lblInvigilatePassword.Size = new System.Drawing.Size(0, 20);
            this.lblInvigilatePassword.TabIndex = 7;
            this.lblInvigilatePassword.Text = "监考密码：";
            // 
            // tbInvigilatePassword
            // 
            this.tbInvigilatePassword.Border.Class = "TextBoxBorder";
            this.tbInvigilatePassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbInvigilatePassword.WatermarkText = "结束考试时输入的密码";
            this.tbInvigilatePassword.Location = new System.Drawing.Point(180, 107);
            this.tbInvigilatePassword.Name = "tbInvigilatePassword";
            this.tbInvigilatePassword.Size = new System.Drawing.Size(180, 26);
            this.tbInvigilatePassword.TabIndex = 8;
            // 
            // cbKeySign
            // 
            this.cbKeySign.AutoSize = true;
            this.cbKeySign.Location = new System.Drawing.Point(40, 150);
            this.cbKeySign.Name = "cbKeySign";
            this.cbKeySign.Size = new System.Drawing.Size(0, 24);
            this.cbKeySign.TabIndex = 9;
            this.cbKeySign.Text = "考试前签到";
            this.cbKeySign.UseVisualStyleBackColor = true;
            // 
            // cbExamBeforeCapture
            // 
            this.cbExamBeforeCapture.AutoSize = true;
            this.cbExamBeforeCapture.Location = new System.Drawing.Point(180, 150);
            this.cbExamBeforeCapture.Name = "cbExamBeforeCapture";
            this.cbExamBeforeCapture.Size = new System.Drawing.Size(0, 24);
            this.cbExamBeforeCapture.TabIndex = 10;
            this.cbExamBeforeCapture.Text = "考试前拍照";
            this.cbExamBeforeCapture.UseVisualStyleBackColor = true;
            // 
            // cbAutoUpData
            // 
            this.cbAutoUpData.AutoSize = true;
            this.cbAutoUpData.Location = new System.Drawing.Point(340, 150);
            this.cbAutoUpData.Name = "cbAutoUpData";
            this.cbAutoUpData.Size = new System.Drawing.Size(0, 24);
            this.cbAutoUpData.TabIndex = 11;
            this.cbAutoUpData.Text = "自动上传考试数据，间隔[分钟]：";
            this.cbAutoUpData.UseVisualStyleBackColor = true;
            this.cbAutoUpData.CheckedChanged += new System.EventHandler(this.cbAutoUpData_CheckedChanged);
            // 
            // iiAutoUpDataInterval
            // 
            this.iiAutoUpDataInterval.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiAutoUpDataInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiAutoUpDataInterval.MinValue = 1;
            this.iiAutoUpDataInterval.MaxValue = 60;
            this.iiAutoUpDataInterval.ShowUpDown = true;
            this.iiAutoUpDataInterval.Location = new System.Drawing.Point(620, 148);
            this.iiAutoUpDataInterval.Name = "iiAutoUpDataInterval";
            this.iiAutoUpDataInterval.Size = new System.Drawing.Size(70, 26);
            this.iiAutoUpDataInterval.TabIndex = 12;
            // 
            // lblNotice
            // 
            this.lblNotice.AutoSize = true;
            this.lblNotice.Location = new System.Drawing.Point(40, 190);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(0, 20);
            this.lblNotice.TabIndex = 13;
            this.lblNotice.Text = "考试须知：";
            // 
            // rtbNotice
            // 
            this.rtbNotice.Location = new System.Drawing.Point(40, 215);
            this.rtbNotice.Name = "rtbNotice";
            this.rtbNotice.Size = new System.Drawing.Size(760, 200);
            this.rtbNotice.TabIndex = 14;
            // 
            // PlanBaseAttribute
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.backG);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PlanBaseAttribute";
            this.Size = new System.Drawing.Size(845, 432);
            this.backG.ResumeLayout(false);
            this.backG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiExamTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiEndNoticeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiAutoUpDataInterval)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx backG;
        private System.Windows.Forms.Label lblExamPath;
        private DevComponents.DotNetBar.Controls.TextBoxX tbExamPath;
        private System.Windows.Forms.Label lblExamTime;
        private DevComponents.Editors.IntegerInput iiExamTime;
        private System.Windows.Forms.Label lblEndNoticeTime;
        private DevComponents.Editors.IntegerInput iiEndNoticeTime;
        private System.Windows.Forms.Label lblInvigilatePassword;
        private DevComponents.DotNetBar.Controls.TextBoxX tbInvigilatePassword;
        private System.Windows.Forms.CheckBox cbKeySign;
        private System.Windows.Forms.CheckBox cbExamBeforeCapture;
        private System.Windows.Forms.CheckBox cbAutoUpData;
        private DevComponents.Editors.IntegerInput iiAutoUpDataInterval;
        private System.Windows.Forms.Label lblNotice;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx rtbNotice;
    }
}
