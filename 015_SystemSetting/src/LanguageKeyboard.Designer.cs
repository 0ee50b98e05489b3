namespace SystemSetting
{
    partial class LanguageKeyboard
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pMiddleContent;
        private System.Windows.Forms.PictureBox pbReturn;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbKeyboardReplaceDefault;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbKeyboardAllowEveryInput;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pbKeyboardUseDesktopLanguageBar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbKeyboardInputEmojiNotClosePanel;
        private System.Windows.Forms.Label label7;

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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pMiddleContent = new System.Windows.Forms.Panel();
            this.pbReturn = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbKeyboardReplaceDefault = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pbKeyboardAllowEveryInput = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbKeyboardUseDesktopLanguageBar = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pbKeyboardInputEmojiNotClosePanel = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pMiddleContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyboardAllowEveryInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyboardUseDesktopLanguageBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyboardInputEmojiNotClosePanel)).BeginInit();
            this.SuspendLayout();
            // 
            // pMiddleContent
            // 
            this.pMiddleContent.AutoScroll = true;
            this.pMiddleContent.Controls.Add(this.pbReturn);
            this.pMiddleContent.Controls.Add(this.lblTitle);
            this.pMiddleContent.Controls.Add(this.label1);
            this.pMiddleContent.Controls.Add(this.label2);
            this.pMiddleContent.Controls.Add(this.panel1);
            this.pMiddleContent.Controls.Add(this.label3);
            this.pMiddleContent.Controls.Add(this.pbKeyboardAllowEveryInput);
            this.pMiddleContent.Controls.Add(this.label4);
            this.pMiddleContent.Controls.Add(this.pbKeyboardUseDesktopLanguageBar);
            this.pMiddleContent.Controls.Add(this.label5);
            this.pMiddleContent.Controls.Add(this.label6);
            this.pMiddleContent.Controls.Add(this.pbKeyboardInputEmojiNotClosePanel);
            this.pMiddleContent.Controls.Add(this.label7);
            this.pMiddleContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMiddleContent.Location = new System.Drawing.Point(0, 0);
            this.pMiddleContent.Name = "pMiddleContent";
            this.pMiddleContent.Size = new System.Drawing.Size(1440, 860);
            this.pMiddleContent.TabIndex = 0;
            // 
            // pbReturn
            // 
            this.pbReturn.Image = global::SystemSetting.Properties.Resources.Return;
            this.pbReturn.Location = new System.Drawing.Point(7, 5);
            this.pbReturn.Name = "pbReturn";
            this.pbReturn.Size = new System.Drawing.Size(46, 30);
            this.pbReturn.TabIndex = 0;
            this.pbReturn.TabStop = false;
            this.pbReturn.Click += new System.EventHandler(this.pbReturn_Click);
            this.pbReturn.MouseLeave += new System.EventHandler(this.pbReturn_MouseLeave);
            this.pbReturn.MouseHover += new System.EventHandler(this.pbReturn_MouseHover);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(22, 40);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "高级键盘设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(29, 110);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "替代默认输入法";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(29, 150);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "如果你想使用与语言列表中最靠前的输入法不同的输入法，请在此处选择";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cbKeyboardReplaceDefault);
            this.panel1.Location = new System.Drawing.Point(32, 180);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 30);
            this.panel1.TabIndex = 4;
            // 
            // cbKeyboardReplaceDefault
            // 
            this.cbKeyboardReplaceDefault.BackColor = System.Drawing.Color.White;
            this.cbKeyboardReplaceDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbKeyboardReplaceDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKeyboardReplaceDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbKeyboardReplaceDefault.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbKeyboardReplaceDefault.FormattingEnabled = true;
            this.cbKeyboardReplaceDefault.ItemHeight = 21;
            this.cbKeyboardReplaceDefault.Items.AddRange(new object[] {
            "使用语言列表(推荐)",
            "中文(简体，中国) - 微软拼音",
            "中文(简体，中国) - 微软五笔"});
            this.cbKeyboardReplaceDefault.Location = new System.Drawing.Point(0, 0);
            this.cbKeyboardReplaceDefault.Name = "cbKeyboardReplaceDefault";
            this.cbKeyboardReplaceDefault.Size = new System.Drawing.Size(300, 29);
            this.cbKeyboardReplaceDefault.TabIndex = 0;
            this.cbKeyboardReplaceDefault.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(29, 240);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "切换输入法";
            // 
            // pbKeyboardAllowEveryInput
            // 
            this.pbKeyboardAllowEveryInput.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbKeyboardAllowEveryInput.Location = new System.Drawing.Point(31, 285);
            this.pbKeyboardAllowEveryInput.Name = "pbKeyboardAllowEveryInput";
            this.pbKeyboardAllowEveryInput.Size = new System.Drawing.Size(20, 20);
            this.pbKeyboardAllowEveryInput.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKeyboardAllowEveryInput.TabIndex = 6;
            this.pbKeyboardAllowEveryInput.TabStop = false;
            this.pbKeyboardAllowEveryInput.Tag = "false";
            this.pbKeyboardAllowEveryInput.Visible = false;
            this.pbKeyboardAllowEveryInput.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbKeyboardAllowEveryInput.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(54, 285);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "允许我为每个应用窗口使用不同的输入法";
            // 
            // pbKeyboardUseDesktopLanguageBar
            // 
            this.pbKeyboardUseDesktopLanguageBar.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbKeyboardUseDesktopLanguageBar.Location = new System.Drawing.Point(31, 320);
            this.pbKeyboardUseDesktopLanguageBar.Name = "pbKeyboardUseDesktopLanguageBar";
            this.pbKeyboardUseDesktopLanguageBar.Size = new System.Drawing.Size(20, 20);
            this.pbKeyboardUseDesktopLanguageBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKeyboardUseDesktopLanguageBar.TabIndex = 8;
            this.pbKeyboardUseDesktopLanguageBar.TabStop = false;
            this.pbKeyboardUseDesktopLanguageBar.Tag = "false";
            this.pbKeyboardUseDesktopLanguageBar.Visible = false;
            this.pbKeyboardUseDesktopLanguageBar.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbKeyboardUseDesktopLanguageBar.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(54, 320);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "使用桌面语言栏(如果可用)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(29, 370);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "表情符号面板";
            // 
            // pbKeyboardInputEmojiNotClosePanel
            // 
            this.pbKeyboardInputEmojiNotClosePanel.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbKeyboardInputEmojiNotClosePanel.Location = new System.Drawing.Point(31, 415);
            this.pbKeyboardInputEmojiNotClosePanel.Name = "pbKeyboardInputEmojiNotClosePanel";
            this.pbKeyboardInputEmojiNotClosePanel.Size = new System.Drawing.Size(20, 20);
            this.pbKeyboardInputEmojiNotClosePanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKeyboardInputEmojiNotClosePanel.TabIndex = 11;
            this.pbKeyboardInputEmojiNotClosePanel.TabStop = false;
            this.pbKeyboardInputEmojiNotClosePanel.Tag = "false";
            this.pbKeyboardInputEmojiNotClosePanel.Visible = false;
            this.pbKeyboardInputEmojiNotClosePanel.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbKeyboardInputEmojiNotClosePanel.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(54, 415);
            this.label7.Name = "label7";
            this.label7.TabIndex = 12;
            this.label7.Text = "输入表情符号后请勿关闭面板";
            // 
            // LanguageKeyboard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1440, 860);
            this.ControlBox = false;
            this.Controls.Add(this.pMiddleContent);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "LanguageKeyboard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "键盘";
            this.Load += new System.EventHandler(this.LanguageKeyboard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyboardAllowEveryInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyboardUseDesktopLanguageBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyboardInputEmojiNotClosePanel)).EndInit();
            this.pMiddleContent.ResumeLayout(false);
            this.pMiddleContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
