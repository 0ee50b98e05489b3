namespace ExamAttribute
{
    partial class PlanDrawoffAttribute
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
            this.lblSelectPaperMethod = new System.Windows.Forms.Label();
            this.cboSelectPaperMethod = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblPaperNumber = new System.Windows.Forms.Label();
            this.tbPaperNumber = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbOptionalPaper = new System.Windows.Forms.CheckBox();
            this.cbPaperContent = new System.Windows.Forms.CheckBox();
            this.cbPaperNoSort = new System.Windows.Forms.CheckBox();
            this.cbOptionDisOrder = new System.Windows.Forms.CheckBox();
            this.cbWorkHigh = new System.Windows.Forms.CheckBox();
            this.cbContinueAnswer = new System.Windows.Forms.CheckBox();
            this.cbReportIn = new System.Windows.Forms.CheckBox();
            this.cbOfficeBtn = new System.Windows.Forms.CheckBox();
            this.cbExcelBtn = new System.Windows.Forms.CheckBox();
            this.cbFileUnique = new System.Windows.Forms.CheckBox();
            this.tbUniqueInfo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.backG.SuspendLayout();
            this.SuspendLayout();
            // 
            // backG
            // 
            this.backG.CanvasColor = System.Drawing.SystemColors.Control;
            this.backG.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backG.Controls.Add(this.tbUniqueInfo);
            this.backG.Controls.Add(this.cbFileUnique);
            this.backG.Controls.Add(this.cbExcelBtn);
            this.backG.Controls.Add(this.cbOfficeBtn);
            this.backG.Controls.Add(this.cbReportIn);
            this.backG.Controls.Add(this.cbContinueAnswer);
            this.backG.Controls.Add(this.cbWorkHigh);
            this.backG.Controls.Add(this.cbOptionDisOrder);
            this.backG.Controls.Add(this.cbPaperNoSort);
            this.backG.Controls.Add(this.cbPaperContent);
            this.backG.Controls.Add(this.cbOptionalPaper);
            this.backG.Controls.Add(this.tbPaperNumber);
            this.backG.Controls.Add(this.lblPaperNumber);
            this.backG.Controls.Add(this.cboSelectPaperMethod);
            this.backG.Controls.Add(this.lblSelectPaperMethod);
            this.backG.DisabledBackColor = System.Drawing.Color.Empty;
            this.backG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backG.Location = new System.Drawing.Point(0, 0);
            this.backG.Name = "backG";
            this.backG.Size = new System.Drawing.Size(834, 470);
            this.backG.Style.BackColor1.Color = System.Drawing.Color.White;
            this.backG.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.backG.TabIndex = 0;
            // 
            // lblSelectPaperMethod
            // 
            this.lblSelectPaperMethod.AutoSize = true;
            this.lblSelectPaperMethod.Location = new System.Drawing.Point(40, 30);
            this.lblSelectPaperMethod.Name = "lblSelectPaperMethod";
            this.lblSelectPaperMethod.Size = new System.Drawing.Size(0, 20);
            this.lblSelectPaperMethod.TabIndex = 1;
            this.lblSelectPaperMethod.Text = "抽卷方式：";
            // 
            // cboSelectPaperMethod
            // 
            this.cboSelectPaperMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectPaperMethod.Items.AddRange(new object[] {
            "随机抽卷方式",
            "A、B卷方式",
            "学号轮循方式",
            "固定单一试卷"});
            this.cboSelectPaperMethod.Location = new System.Drawing.Point(140, 27);
            this.cboSelectPaperMethod.Name = "cboSelectPaperMethod";
            this.cboSelectPaperMethod.Size = new System.Drawing.Size(200, 26);
            this.cboSelectPaperMethod.TabIndex = 2;
            this.cboSelectPaperMethod.SelectedIndexChanged += new System.EventHandler(this.cboSelectPaperMethod_SelectedIndexChanged);
            // 
            // lblPaperNumber
            // 
            this.lblPaperNumber.AutoSize = true;
            this.lblPaperNumber.Location = new System.Drawing.Point(380, 30);
            this.lblPaperNumber.Name = "lblPaperNumber";
            this.lblPaperNumber.Size = new System.Drawing.Size(0, 20);
            this.lblPaperNumber.TabIndex = 3;
            this.lblPaperNumber.Text = "固定试卷号：";
            // 
            // tbPaperNumber
            // 
            this.tbPaperNumber.Border.Class = "TextBoxBorder";
            this.tbPaperNumber.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPaperNumber.Location = new System.Drawing.Point(480, 27);
            this.tbPaperNumber.Name = "tbPaperNumber";
            this.tbPaperNumber.Size = new System.Drawing.Size(120, 26);
            this.tbPaperNumber.TabIndex = 4;
            // 
            // cbOptionalPaper
            // 
            this.cbOptionalPaper.AutoSize = true;
            this.cbOptionalPaper.Location = new System.Drawing.Point(40, 75);
            this.cbOptionalPaper.Name = "cbOptionalPaper";
            this.cbOptionalPaper.Size = new System.Drawing.Size(0, 24);
            this.cbOptionalPaper.TabIndex = 5;
            this.cbOptionalPaper.Text = "考生手动选择试卷";
            this.cbOptionalPaper.UseVisualStyleBackColor = true;
            // 
            // cbPaperContent
            // 
            this.cbPaperContent.AutoSize = true;
            this.cbPaperContent.Location = new System.Drawing.Point(300, 75);
            this.cbPaperContent.Name = "cbPaperContent";
            this.cbPaperContent.Size = new System.Drawing.Size(0, 24);
            this.cbPaperContent.TabIndex = 6;
            this.cbPaperContent.Text = "显示试卷内容概览";
            this.cbPaperContent.UseVisualStyleBackColor = true;
            // 
            // cbPaperNoSort
            // 
            this.cbPaperNoSort.AutoSize = true;
            this.cbPaperNoSort.Location = new System.Drawing.Point(40, 115);
            this.cbPaperNoSort.Name = "cbPaperNoSort";
            this.cbPaperNoSort.Size = new System.Drawing.Size(0, 24);
            this.cbPaperNoSort.TabIndex = 7;
            this.cbPaperNoSort.Text = "试题顺序不打乱";
            this.cbPaperNoSort.UseVisualStyleBackColor = true;
            // 
            // cbOptionDisOrder
            // 
            this.cbOptionDisOrder.AutoSize = true;
            this.cbOptionDisOrder.Location = new System.Drawing.Point(300, 115);
            this.cbOptionDisOrder.Name = "cbOptionDisOrder";
            this.cbOptionDisOrder.Size = new System.Drawing.Size(0, 24);
            this.cbOptionDisOrder.TabIndex = 8;
            this.cbOptionDisOrder.Text = "选择题选项乱序";
            this.cbOptionDisOrder.UseVisualStyleBackColor = true;
            // 
            // cbWorkHigh
            // 
            this.cbWorkHigh.AutoSize = true;
            this.cbWorkHigh.Location = new System.Drawing.Point(40, 155);
            this.cbWorkHigh.Name = "cbWorkHigh";
            this.cbWorkHigh.Size = new System.Drawing.Size(0, 24);
            this.cbWorkHigh.TabIndex = 9;
            this.cbWorkHigh.Text = "作业取最高成绩";
            this.cbWorkHigh.UseVisualStyleBackColor = true;
            // 
            // cbContinueAnswer
            // 
            this.cbContinueAnswer.AutoSize = true;
            this.cbContinueAnswer.Location = new System.Drawing.Point(300, 155);
            this.cbContinueAnswer.Name = "cbContinueAnswer";
            this.cbContinueAnswer.Size = new System.Drawing.Size(0, 24);
            this.cbContinueAnswer.TabIndex = 10;
            this.cbContinueAnswer.Text = "允许断点续考";
            this.cbContinueAnswer.UseVisualStyleBackColor = true;
            // 
            // cbReportIn
            // 
            this.cbReportIn.AutoSize = true;
            this.cbReportIn.Location = new System.Drawing.Point(40, 195);
            this.cbReportIn.Name = "cbReportIn";
            this.cbReportIn.Size = new System.Drawing.Size(0, 24);
            this.cbReportIn.TabIndex = 11;
            this.cbReportIn.Text = "答题报告录入";
            this.cbReportIn.UseVisualStyleBackColor = true;
            // 
            // cbOfficeBtn
            // 
            this.cbOfficeBtn.AutoSize = true;
            this.cbOfficeBtn.Location = new System.Drawing.Point(300, 195);
            this.cbOfficeBtn.Name = "cbOfficeBtn";
            this.cbOfficeBtn.Size = new System.Drawing.Size(0, 24);
            this.cbOfficeBtn.TabIndex = 12;
            this.cbOfficeBtn.Text = "显示Office打开按钮";
            this.cbOfficeBtn.UseVisualStyleBackColor = true;
            // 
            // cbExcelBtn
            // 
            this.cbExcelBtn.AutoSize = true;
            this.cbExcelBtn.Location = new System.Drawing.Point(560, 195);
            this.cbExcelBtn.Name = "cbExcelBtn";
            this.cbExcelBtn.Size = new System.Drawing.Size(0, 24);
            this.cbExcelBtn.TabIndex = 13;
            this.cbExcelBtn.Text = "显示Excel打开按钮";
            this.cbExcelBtn.UseVisualStyleBackColor = true;
            // 
            // cbFileUnique
            // 
            this.cbFileUnique.AutoSize = true;
            this.cbFileUnique.Location = new System.Drawing.Point(40, 235);
            this.cbFileUnique.Name = "cbFileUnique";
            this.cbFileUnique.Size = new System.Drawing.Size(0, 24);
            this.cbFileUnique.TabIndex = 14;
            this.cbFileUnique.Text = "考生文件唯一性检查，不唯一时提示：";
            this.cbFileUnique.UseVisualStyleBackColor = true;
            this.cbFileUnique.CheckedChanged += new System.EventHandler(this.cbFileUnique_CheckedChanged);
            // 
            // tbUniqueInfo
            // 
            this.tbUniqueInfo.Border.Class = "TextBoxBorder";
            this.tbUniqueInfo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbUniqueInfo.Location = new System.Drawing.Point(40, 265);
            this.tbUniqueInfo.Name = "tbUniqueInfo";
            this.tbUniqueInfo.Size = new System.Drawing.Size(560, 26);
            this.tbUniqueInfo.TabIndex = 15;
            // 
            // PlanDrawoffAttribute
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.backG);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PlanDrawoffAttribute";
            this.Size = new System.Drawing.Size(834, 470);
            this.backG.ResumeLayout(false);
            this.backG.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx backG;
        private System.Windows.Forms.Label lblSelectPaperMethod;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboSelectPaperMethod;
        private System.Windows.Forms.Label lblPaperNumber;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPaperNumber;
        private System.Windows.Forms.CheckBox cbOptionalPaper;
        private System.Windows.Forms.CheckBox cbPaperContent;
        private System.Windows.Forms.CheckBox cbPaperNoSort;
        private System.Windows.Forms.CheckBox cbOptionDisOrder;
        private System.Windows.Forms.CheckBox cbWorkHigh;
        private System.Windows.Forms.CheckBox cbContinueAnswer;
        private System.Windows.Forms.CheckBox cbReportIn;
        private System.Windows.Forms.CheckBox cbOfficeBtn;
        private System.Windows.Forms.CheckBox cbExcelBtn;
        private System.Windows.Forms.CheckBox cbFileUnique;
        private DevComponents.DotNetBar.Controls.TextBoxX tbUniqueInfo;
    }
}
