namespace win7displaysetting
{
    partial class DisplayForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.llblSetCustomDPI = new System.Windows.Forms.LinkLabel();
            this.llblAdjustClearType = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.llblDeviceAndPrinter = new System.Windows.Forms.LinkLabel();
            this.llblIndividuation = new System.Windows.Forms.LinkLabel();
            this.llblChangeDisplaySetting = new System.Windows.Forms.LinkLabel();
            this.llblCorrectColor = new System.Windows.Forms.LinkLabel();
            this.llblAdjustResolution = new System.Windows.Forms.LinkLabel();
            this.llblControlPanel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMagnify = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.rbDPI100 = new System.Windows.Forms.RadioButton();
            this.rbDPI125 = new System.Windows.Forms.RadioButton();
            this.rbDPI150 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.picNotice = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picbPreview = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.llblSetCustomDPI);
            this.panel1.Controls.Add(this.llblAdjustClearType);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.llblDeviceAndPrinter);
            this.panel1.Controls.Add(this.llblIndividuation);
            this.panel1.Controls.Add(this.llblChangeDisplaySetting);
            this.panel1.Controls.Add(this.llblCorrectColor);
            this.panel1.Controls.Add(this.llblAdjustResolution);
            this.panel1.Controls.Add(this.llblControlPanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(199, 522);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(9, 92);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // llblSetCustomDPI
            // 
            this.llblSetCustomDPI.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblSetCustomDPI.AutoSize = true;
            this.llblSetCustomDPI.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblSetCustomDPI.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblSetCustomDPI.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblSetCustomDPI.Location = new System.Drawing.Point(33, 190);
            this.llblSetCustomDPI.Name = "llblSetCustomDPI";
            this.llblSetCustomDPI.Size = new System.Drawing.Size(143, 12);
            this.llblSetCustomDPI.TabIndex = 10;
            this.llblSetCustomDPI.TabStop = true;
            this.llblSetCustomDPI.Text = "设置自定义文本大小(DPI)";
            this.llblSetCustomDPI.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSetCustomDPI_LinkClicked);
            // 
            // llblAdjustClearType
            // 
            this.llblAdjustClearType.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblAdjustClearType.AutoSize = true;
            this.llblAdjustClearType.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblAdjustClearType.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblAdjustClearType.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblAdjustClearType.Location = new System.Drawing.Point(33, 158);
            this.llblAdjustClearType.Name = "llblAdjustClearType";
            this.llblAdjustClearType.Size = new System.Drawing.Size(125, 12);
            this.llblAdjustClearType.TabIndex = 9;
            this.llblAdjustClearType.TabStop = true;
            this.llblAdjustClearType.Text = "调整 Clear Type 文本";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(33, 425);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "另请参阅";
            // 
            // llblDeviceAndPrinter
            // 
            this.llblDeviceAndPrinter.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblDeviceAndPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llblDeviceAndPrinter.AutoSize = true;
            this.llblDeviceAndPrinter.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblDeviceAndPrinter.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblDeviceAndPrinter.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblDeviceAndPrinter.Location = new System.Drawing.Point(33, 479);
            this.llblDeviceAndPrinter.Name = "llblDeviceAndPrinter";
            this.llblDeviceAndPrinter.Size = new System.Drawing.Size(77, 12);
            this.llblDeviceAndPrinter.TabIndex = 7;
            this.llblDeviceAndPrinter.TabStop = true;
            this.llblDeviceAndPrinter.Text = "设备和打印机";
            // 
            // llblIndividuation
            // 
            this.llblIndividuation.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblIndividuation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llblIndividuation.AutoSize = true;
            this.llblIndividuation.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblIndividuation.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblIndividuation.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblIndividuation.Location = new System.Drawing.Point(33, 453);
            this.llblIndividuation.Name = "llblIndividuation";
            this.llblIndividuation.Size = new System.Drawing.Size(41, 12);
            this.llblIndividuation.TabIndex = 6;
            this.llblIndividuation.TabStop = true;
            this.llblIndividuation.Text = "个性化";
            this.llblIndividuation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            // 
            // llblChangeDisplaySetting
            // 
            this.llblChangeDisplaySetting.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblChangeDisplaySetting.AutoSize = true;
            this.llblChangeDisplaySetting.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblChangeDisplaySetting.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblChangeDisplaySetting.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblChangeDisplaySetting.Location = new System.Drawing.Point(33, 126);
            this.llblChangeDisplaySetting.Name = "llblChangeDisplaySetting";
            this.llblChangeDisplaySetting.Size = new System.Drawing.Size(89, 12);
            this.llblChangeDisplaySetting.TabIndex = 3;
            this.llblChangeDisplaySetting.TabStop = true;
            this.llblChangeDisplaySetting.Text = "更改显示器设置";
            this.llblChangeDisplaySetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // llblCorrectColor
            // 
            this.llblCorrectColor.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblCorrectColor.AutoSize = true;
            this.llblCorrectColor.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblCorrectColor.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblCorrectColor.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblCorrectColor.Location = new System.Drawing.Point(33, 94);
            this.llblCorrectColor.Name = "llblCorrectColor";
            this.llblCorrectColor.Size = new System.Drawing.Size(53, 12);
            this.llblCorrectColor.TabIndex = 2;
            this.llblCorrectColor.TabStop = true;
            this.llblCorrectColor.Text = "校准颜色";
            // 
            // llblAdjustResolution
            // 
            this.llblAdjustResolution.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblAdjustResolution.AutoSize = true;
            this.llblAdjustResolution.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblAdjustResolution.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblAdjustResolution.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblAdjustResolution.Location = new System.Drawing.Point(33, 62);
            this.llblAdjustResolution.Name = "llblAdjustResolution";
            this.llblAdjustResolution.Size = new System.Drawing.Size(65, 12);
            this.llblAdjustResolution.TabIndex = 1;
            this.llblAdjustResolution.TabStop = true;
            this.llblAdjustResolution.Text = "调整分辨率";
            this.llblAdjustResolution.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // llblControlPanel
            // 
            this.llblControlPanel.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblControlPanel.AutoSize = true;
            this.llblControlPanel.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblControlPanel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblControlPanel.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblControlPanel.Location = new System.Drawing.Point(33, 20);
            this.llblControlPanel.Name = "llblControlPanel";
            this.llblControlPanel.Size = new System.Drawing.Size(77, 12);
            this.llblControlPanel.TabIndex = 0;
            this.llblControlPanel.TabStop = true;
            this.llblControlPanel.Text = "控制面板主页";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label1.Location = new System.Drawing.Point(230, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "使阅读屏幕上的内容更容易";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(521, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "通过选择其中一个选项，可以更改屏幕上的文本大小以及其他项。若要暂时放大部分屏幕，请使用";
            // 
            // lblMagnify
            // 
            this.lblMagnify.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.lblMagnify.AutoSize = true;
            this.lblMagnify.DisabledLinkColor = System.Drawing.SystemColors.HotTrack;
            this.lblMagnify.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblMagnify.LinkColor = System.Drawing.Color.MidnightBlue;
            this.lblMagnify.Location = new System.Drawing.Point(748, 50);
            this.lblMagnify.Name = "lblMagnify";
            this.lblMagnify.Size = new System.Drawing.Size(41, 12);
            this.lblMagnify.TabIndex = 4;
            this.lblMagnify.TabStop = true;
            this.lblMagnify.Text = "放大镜";
            this.lblMagnify.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMagnify_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(230, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "工具。";
            // 
            // rbDPI100
            // 
            this.rbDPI100.AutoSize = true;
            this.rbDPI100.Checked = true;
            this.rbDPI100.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbDPI100.Location = new System.Drawing.Point(253, 112);
            this.rbDPI100.Name = "rbDPI100";
            this.rbDPI100.Size = new System.Drawing.Size(146, 21);
            this.rbDPI100.TabIndex = 6;
            this.rbDPI100.TabStop = true;
            this.rbDPI100.Text = "较小(&S) - 100% (默认)";
            this.rbDPI100.UseVisualStyleBackColor = true;
            this.rbDPI100.CheckedChanged += new System.EventHandler(this.rbDPI100_CheckedChanged);
            // 
            // rbDPI125
            // 
            this.rbDPI125.AutoSize = true;
            this.rbDPI125.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbDPI125.Location = new System.Drawing.Point(253, 158);
            this.rbDPI125.Name = "rbDPI125";
            this.rbDPI125.Size = new System.Drawing.Size(144, 25);
            this.rbDPI125.TabIndex = 7;
            this.rbDPI125.TabStop = true;
            this.rbDPI125.Text = "中等(&M) - 125%";
            this.rbDPI125.UseVisualStyleBackColor = true;
            this.rbDPI125.CheckedChanged += new System.EventHandler(this.rbDPI100_CheckedChanged);
            // 
            // rbDPI150
            // 
            this.rbDPI150.AutoSize = true;
            this.rbDPI150.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbDPI150.Location = new System.Drawing.Point(253, 207);
            this.rbDPI150.Name = "rbDPI150";
            this.rbDPI150.Size = new System.Drawing.Size(173, 32);
            this.rbDPI150.TabIndex = 8;
            this.rbDPI150.TabStop = true;
            this.rbDPI150.Text = "较大(&L) - 150%";
            this.rbDPI150.UseVisualStyleBackColor = true;
            this.rbDPI150.CheckedChanged += new System.EventHandler(this.rbDPI100_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(442, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "预览";
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(714, 325);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 12;
            this.btnApply.Text = "应用";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // picNotice
            // 
            this.picNotice.Image = global::win7displaysetting.Properties.Resources.DPINotice;
            this.picNotice.InitialImage = null;
            this.picNotice.Location = new System.Drawing.Point(230, 304);
            this.picNotice.Name = "picNotice";
            this.picNotice.Size = new System.Drawing.Size(439, 21);
            this.picNotice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNotice.TabIndex = 14;
            this.picNotice.TabStop = false;
            this.picNotice.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::win7displaysetting.Properties.Resources.DPILine;
            this.pictureBox3.Location = new System.Drawing.Point(472, 117);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(317, 13);
            this.pictureBox3.TabIndex = 13;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::win7displaysetting.Properties.Resources.DPILine;
            this.pictureBox2.Location = new System.Drawing.Point(230, 285);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(559, 13);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // picbPreview
            // 
            this.picbPreview.Image = global::win7displaysetting.Properties.Resources.DPI100;
            this.picbPreview.Location = new System.Drawing.Point(555, 147);
            this.picbPreview.Name = "picbPreview";
            this.picbPreview.Size = new System.Drawing.Size(150, 116);
            this.picbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picbPreview.TabIndex = 10;
            this.picbPreview.TabStop = false;
            // 
            // DisplayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(947, 522);
            this.Controls.Add(this.picNotice);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.picbPreview);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.rbDPI150);
            this.Controls.Add(this.rbDPI125);
            this.Controls.Add(this.rbDPI100);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblMagnify);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "DisplayForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DisplayForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel llblDeviceAndPrinter;
        private System.Windows.Forms.LinkLabel llblIndividuation;
        private System.Windows.Forms.LinkLabel llblChangeDisplaySetting;
        private System.Windows.Forms.LinkLabel llblCorrectColor;
        private System.Windows.Forms.LinkLabel llblAdjustResolution;
        private System.Windows.Forms.LinkLabel llblControlPanel;
        private System.Windows.Forms.LinkLabel llblSetCustomDPI;
        private System.Windows.Forms.LinkLabel llblAdjustClearType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lblMagnify;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbDPI100;
        private System.Windows.Forms.RadioButton rbDPI125;
        private System.Windows.Forms.RadioButton rbDPI150;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox picbPreview;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox picNotice;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
