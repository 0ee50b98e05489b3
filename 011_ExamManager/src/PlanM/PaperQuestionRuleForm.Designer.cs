namespace ExamManager.PlanM
{
    partial class PaperQuestionRuleForm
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
            this.ppqRule = new BriraVia.PaperQuestion();
            this.pBack = new DevComponents.DotNetBar.PanelEx();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.pBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // ppqRule
            // 
            this.ppqRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppqRule.Name = "ppqRule";
            this.ppqRule.Size = new System.Drawing.Size(640, 362);
            this.ppqRule.TabIndex = 0;
            // 
            // pBack
            // 
            this.pBack.Controls.Add(this.btnCancel);
            this.pBack.Controls.Add(this.btnOK);
            this.pBack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pBack.DisabledBackColor = System.Drawing.Color.Empty;
            this.pBack.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pBack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pBack.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBack.Name = "pBack";
            this.pBack.Size = new System.Drawing.Size(640, 58);
            this.pBack.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.Location = new System.Drawing.Point(420, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 37);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Location = new System.Drawing.Point(525, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 37);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PaperQuestionRuleForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.ppqRule);
            this.Controls.Add(this.pBack);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaperQuestionRuleForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "组卷规则";
            this.Shown += new System.EventHandler(this.PaperQuestionRuleForm_Shown);
            this.pBack.ResumeLayout(false);
            this.pBack.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public BriraVia.PaperQuestion ppqRule;
        private DevComponents.DotNetBar.PanelEx pBack;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
