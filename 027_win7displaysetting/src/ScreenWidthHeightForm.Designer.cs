namespace win7displaysetting
{
    partial class ScreenWidthHeightForm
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
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cboScreenWH = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboDisplayOrder = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboScreenRefer = new System.Windows.Forms.ComboBox();
            this.chkHideNoRefer = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboColorStyle = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "更改显示器的外观";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 60);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            this.label2.Text = "显示器:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(100, 60);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "1. 通用非即插即用监视器";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 95);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            this.label4.Text = "分辨率:";
            // 
            // cboScreenWH
            // 
            this.cboScreenWH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScreenWH.FormattingEnabled = true;
            this.cboScreenWH.Items.AddRange(new object[] {
            "1400 X 900 (推荐)",
            "1280 X 1024",
            "1280 X 800",
            "1024 X 768",
            "800 X 600"});
            this.cboScreenWH.Location = new System.Drawing.Point(100, 91);
            this.cboScreenWH.Name = "cboScreenWH";
            this.cboScreenWH.Size = new System.Drawing.Size(200, 20);
            this.cboScreenWH.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 130);
            this.label5.Name = "label5";
            this.label5.TabIndex = 5;
            this.label5.Text = "方向:";
            // 
            // cboDisplayOrder
            // 
            this.cboDisplayOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDisplayOrder.FormattingEnabled = true;
            this.cboDisplayOrder.Items.AddRange(new object[] {
            "横向",
            "纵向",
            "横向(翻转)",
            "纵向(翻转)"});
            this.cboDisplayOrder.Location = new System.Drawing.Point(100, 126);
            this.cboDisplayOrder.Name = "cboDisplayOrder";
            this.cboDisplayOrder.Size = new System.Drawing.Size(200, 20);
            this.cboDisplayOrder.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cboScreenRefer);
            this.groupBox1.Controls.Add(this.chkHideNoRefer);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cboColorStyle);
            this.groupBox1.Location = new System.Drawing.Point(20, 165);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 120);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.Text = "监视器设置";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 28);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "屏幕刷新频率:";
            // 
            // cboScreenRefer
            // 
            this.cboScreenRefer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScreenRefer.FormattingEnabled = true;
            this.cboScreenRefer.Items.AddRange(new object[] {
            "40赫兹",
            "60赫兹",
            "75赫兹"});
            this.cboScreenRefer.Location = new System.Drawing.Point(110, 24);
            this.cboScreenRefer.Name = "cboScreenRefer";
            this.cboScreenRefer.Size = new System.Drawing.Size(150, 20);
            this.cboScreenRefer.TabIndex = 1;
            // 
            // chkHideNoRefer
            // 
            this.chkHideNoRefer.AutoSize = true;
            this.chkHideNoRefer.UseVisualStyleBackColor = true;
            this.chkHideNoRefer.Location = new System.Drawing.Point(17, 55);
            this.chkHideNoRefer.Name = "chkHideNoRefer";
            this.chkHideNoRefer.TabIndex = 2;
            this.chkHideNoRefer.Text = "隐藏该监视器无法显示的模式";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 88);
            this.label7.Name = "label7";
            this.label7.TabIndex = 3;
            this.label7.Text = "颜色:";
            // 
            // cboColorStyle
            // 
            this.cboColorStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColorStyle.FormattingEnabled = true;
            this.cboColorStyle.Items.AddRange(new object[] {
            "增强色(16位)",
            "真彩色(32位)"});
            this.cboColorStyle.Location = new System.Drawing.Point(110, 84);
            this.cboColorStyle.Name = "cboColorStyle";
            this.cboColorStyle.Size = new System.Drawing.Size(150, 20);
            this.cboColorStyle.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Location = new System.Drawing.Point(183, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(264, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Location = new System.Drawing.Point(345, 300);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 10;
            this.btnApply.Text = "应用";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // ScreenWidthHeightForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 340);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "屏幕分辨率";
            this.Load += new System.EventHandler(this.ScreenWidthHeightForm_Load);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cboDisplayOrder);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboScreenWH);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ScreenWidthHeightForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboScreenWH;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboDisplayOrder;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboScreenRefer;
        private System.Windows.Forms.CheckBox chkHideNoRefer;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboColorStyle;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
    }
}
