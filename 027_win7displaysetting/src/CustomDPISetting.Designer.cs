namespace win7displaysetting
{
    partial class CustomDPISetting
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboDPIChange = new System.Windows.Forms.ComboBox();
            this.cbUseWinXP = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();

            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "若要使用此缩放比例，请选择列表中的百分比，或者键入百分比。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 55);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "缩放为正常大小的百分比:";
            // 
            // cboDPIChange
            // 
            this.cboDPIChange.FormattingEnabled = true;
            this.cboDPIChange.Items.AddRange(new object[] {
            "100%",
            "125%",
            "150%",
            "200%"});
            this.cboDPIChange.Location = new System.Drawing.Point(170, 51);
            this.cboDPIChange.Name = "cboDPIChange";
            this.cboDPIChange.Size = new System.Drawing.Size(100, 20);
            this.cboDPIChange.TabIndex = 2;
            // 
            // cbUseWinXP
            // 
            this.cbUseWinXP.AutoSize = true;
            this.cbUseWinXP.UseVisualStyleBackColor = true;
            this.cbUseWinXP.Location = new System.Drawing.Point(22, 90);
            this.cbUseWinXP.Name = "cbUseWinXP";
            this.cbUseWinXP.TabIndex = 3;
            this.cbUseWinXP.Text = "使用 Windows XP 风格 DPI 缩放比例";
            // 
            // btnOK
            // 
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Location = new System.Drawing.Point(196, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(277, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CustomDPISetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 170);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "自定义 DPI 设置";
            this.Load += new System.EventHandler(this.CustomDPISetting_Load);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbUseWinXP);
            this.Controls.Add(this.cboDPIChange);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "CustomDPISetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboDPIChange;
        private System.Windows.Forms.CheckBox cbUseWinXP;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
