namespace ExamManager.MonitorM
{
    partial class CommandSetting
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
            this.pForm = new DevComponents.DotNetBar.PanelEx();
            this.lveQuestions = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.ch1 = new System.Windows.Forms.ColumnHeader();
            this.ch2 = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.pForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // pForm
            // 
            this.pForm.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pForm.Controls.Add(this.lveQuestions);
            this.pForm.Controls.Add(this.btnClose);
            this.pForm.Controls.Add(this.btnSubmit);
            this.pForm.DisabledBackColor = System.Drawing.Color.Empty;
            this.pForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pForm.Location = new System.Drawing.Point(0, 0);
            this.pForm.Name = "pForm";
            this.pForm.Size = new System.Drawing.Size(470, 311);
            this.pForm.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pForm.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pForm.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pForm.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pForm.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pForm.Style.GradientAngle = 90;
            this.pForm.TabIndex = 0;
            // 
            // lveQuestions
            // 
            this.lveQuestions.BackColor = System.Drawing.Color.White;
            this.lveQuestions.Border.Class = "ListViewBorder";
            this.lveQuestions.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lveQuestions.CheckBoxes = true;
            this.lveQuestions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch1,
            this.ch2});
            this.lveQuestions.DisabledBackColor = System.Drawing.Color.Empty;
            this.lveQuestions.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lveQuestions.ForeColor = System.Drawing.Color.Black;
            this.lveQuestions.FullRowSelect = true;
            this.lveQuestions.GridLines = true;
            this.lveQuestions.Location = new System.Drawing.Point(12, 12);
            this.lveQuestions.Name = "lveQuestions";
            this.lveQuestions.Size = new System.Drawing.Size(447, 255);
            this.lveQuestions.TabIndex = 2;
            this.lveQuestions.UseCompatibleStateImageBehavior = false;
            this.lveQuestions.View = System.Windows.Forms.View.Details;
            // 
            // ch1
            // 
            this.ch1.Text = "选中";
            // 
            // ch2
            // 
            this.ch2.Text = "试卷中试题顺序";
            this.ch2.Width = 360;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Location = new System.Drawing.Point(384, 277);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.Location = new System.Drawing.Point(289, 277);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "确定";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // CommandSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 311);
            this.Controls.Add(this.pForm);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommandSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "听力重播设置";
            this.Load += new System.EventHandler(this.CommandSetting_Load);
            this.Shown += new System.EventHandler(this.CommandSetting_Shown);
            this.pForm.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pForm;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnSubmit;
        private DevComponents.DotNetBar.Controls.ListViewEx lveQuestions;
        private System.Windows.Forms.ColumnHeader ch1;
        private System.Windows.Forms.ColumnHeader ch2;
    }
}
