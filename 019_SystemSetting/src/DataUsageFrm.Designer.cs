using System.Windows.Forms;
namespace SystemSetting
{
    partial class DataUsageFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel pRight;
        private PictureBox pbReturn;
        private Label label1;
        private Panel pStatus;
        private Label lblBackground;
        private Panel pHelpFeedback;
        private LinkLabel linkLabel7;
        private LinkLabel linkLabel8;
        private PictureBox pbGetHelp;
        private PictureBox pbPutFeedback;
        private Panel pMenuBox;
        private PictureBox pbMinimizeBox;
        private PictureBox pbCloseBox;
        private PictureBox pbMaximumBox;
        private Panel pContent;
        private Label label14;
        private PictureBox pictureBox5;
        private Panel pIPSet;
        private Label label5;
        private Label lblDHCP;
        private Button button1;
        private Panel panel1;
        private Button btnNetworkFlowStatistics;
        private PictureBox pictureBox1;
        private Panel pComBox1;
        private ComboBox cbNetworkSelect;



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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataUsageFrm));
            this.label1 = new System.Windows.Forms.Label();
            this.pRight = new System.Windows.Forms.Panel();
            this.pMenuBox = new System.Windows.Forms.Panel();
            this.pbCloseBox = new System.Windows.Forms.PictureBox();
            this.pbMaximumBox = new System.Windows.Forms.PictureBox();
            this.pbMinimizeBox = new System.Windows.Forms.PictureBox();
            this.pHelpFeedback = new System.Windows.Forms.Panel();
            this.pbPutFeedback = new System.Windows.Forms.PictureBox();
            this.pbGetHelp = new System.Windows.Forms.PictureBox();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.pStatus = new System.Windows.Forms.Panel();
            this.pComBox1 = new System.Windows.Forms.Panel();
            this.cbNetworkSelect = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnNetworkFlowStatistics = new System.Windows.Forms.Button();
            this.pIPSet = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.lblDHCP = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblBackground = new System.Windows.Forms.Label();
            this.pbReturn = new System.Windows.Forms.PictureBox();
            this.pContent = new System.Windows.Forms.Panel();
            this.pRight.SuspendLayout();
            this.pMenuBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).BeginInit();
            this.pHelpFeedback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPutFeedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGetHelp)).BeginInit();
            this.pStatus.SuspendLayout();
            this.pComBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pIPSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).BeginInit();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(56, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "设置";
            // 
            // pRight
            // 
            this.pRight.Controls.Add(this.pMenuBox);
            this.pRight.Controls.Add(this.pHelpFeedback);
            this.pRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRight.Location = new System.Drawing.Point(1146, 0);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(294, 920);
            this.pRight.TabIndex = 1;
            // 
            // pMenuBox
            // 
            this.pMenuBox.Controls.Add(this.pbCloseBox);
            this.pMenuBox.Controls.Add(this.pbMaximumBox);
            this.pMenuBox.Controls.Add(this.pbMinimizeBox);
            this.pMenuBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMenuBox.Location = new System.Drawing.Point(0, 0);
            this.pMenuBox.Name = "pMenuBox";
            this.pMenuBox.Size = new System.Drawing.Size(294, 41);
            this.pMenuBox.TabIndex = 6;
            // 
            // pbCloseBox
            // 
            this.pbCloseBox.Image = global::SystemSetting.Properties.Resources.CloseBox;
            this.pbCloseBox.Location = new System.Drawing.Point(247, 2);
            this.pbCloseBox.Name = "pbCloseBox";
            this.pbCloseBox.Size = new System.Drawing.Size(45, 30);
            this.pbCloseBox.TabIndex = 2;
            this.pbCloseBox.TabStop = false;
            this.pbCloseBox.Click += new System.EventHandler(this.pbCloseBox_Click);
            this.pbCloseBox.MouseLeave += new System.EventHandler(this.pbControlBox_MouseLeave);
            this.pbCloseBox.MouseHover += new System.EventHandler(this.pbControlBox_MouseHover);
            // 
            // pbMaximumBox
            // 
            this.pbMaximumBox.Image = global::SystemSetting.Properties.Resources.MaximumBox2;
            this.pbMaximumBox.Location = new System.Drawing.Point(199, 2);
            this.pbMaximumBox.Name = "pbMaximumBox";
            this.pbMaximumBox.Size = new System.Drawing.Size(45, 30);
            this.pbMaximumBox.TabIndex = 1;
            this.pbMaximumBox.TabStop = false;
            this.pbMaximumBox.Click += new System.EventHandler(this.pbMaximumBox_Click);
            this.pbMaximumBox.MouseLeave += new System.EventHandler(this.pbControlBox_MouseLeave);
            this.pbMaximumBox.MouseHover += new System.EventHandler(this.pbControlBox_MouseHover);
            // 
            // pbMinimizeBox
            // 
            this.pbMinimizeBox.Image = global::SystemSetting.Properties.Resources.MinimizeBox;
            this.pbMinimizeBox.Location = new System.Drawing.Point(151, 2);
            this.pbMinimizeBox.Name = "pbMinimizeBox";
            this.pbMinimizeBox.Size = new System.Drawing.Size(45, 30);
            this.pbMinimizeBox.TabIndex = 0;
            this.pbMinimizeBox.TabStop = false;
            this.pbMinimizeBox.Click += new System.EventHandler(this.pbMinimizeBox_Click);
            this.pbMinimizeBox.MouseLeave += new System.EventHandler(this.pbControlBox_MouseLeave);
            this.pbMinimizeBox.MouseHover += new System.EventHandler(this.pbControlBox_MouseHover);
            // 
            // pHelpFeedback
            // 
            this.pHelpFeedback.Controls.Add(this.pbPutFeedback);
            this.pHelpFeedback.Controls.Add(this.pbGetHelp);
            this.pHelpFeedback.Controls.Add(this.linkLabel7);
            this.pHelpFeedback.Controls.Add(this.linkLabel8);
            this.pHelpFeedback.Location = new System.Drawing.Point(72, 57);
            this.pHelpFeedback.Name = "pHelpFeedback";
            this.pHelpFeedback.Size = new System.Drawing.Size(134, 135);
            this.pHelpFeedback.TabIndex = 2;
            // 
            // pbPutFeedback
            // 
            this.pbPutFeedback.Image = ((System.Drawing.Image)(resources.GetObject("pbPutFeedback.Image")));
            this.pbPutFeedback.Location = new System.Drawing.Point(20, 96);
            this.pbPutFeedback.Name = "pbPutFeedback";
            this.pbPutFeedback.Size = new System.Drawing.Size(28, 27);
            this.pbPutFeedback.TabIndex = 11;
            this.pbPutFeedback.TabStop = false;
            this.pbPutFeedback.Visible = false;
            // 
            // pbGetHelp
            // 
            this.pbGetHelp.Image = global::SystemSetting.Properties.Resources.gethelp;
            this.pbGetHelp.Location = new System.Drawing.Point(20, 66);
            this.pbGetHelp.Name = "pbGetHelp";
            this.pbGetHelp.Size = new System.Drawing.Size(28, 27);
            this.pbGetHelp.TabIndex = 10;
            this.pbGetHelp.TabStop = false;
            // 
            // linkLabel7
            // 
            this.linkLabel7.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel7.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(122)))), ((int)(((byte)(212)))));
            this.linkLabel7.Location = new System.Drawing.Point(55, 99);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(65, 20);
            this.linkLabel7.TabIndex = 9;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "提供反馈";
            this.linkLabel7.Visible = false;
            this.linkLabel7.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // linkLabel8
            // 
            this.linkLabel8.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel8.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(122)))), ((int)(((byte)(212)))));
            this.linkLabel8.Location = new System.Drawing.Point(55, 69);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(65, 20);
            this.linkLabel8.TabIndex = 8;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "获取帮助";
            this.linkLabel8.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // pStatus
            // 
            this.pStatus.AutoScroll = true;
            this.pStatus.Controls.Add(this.pComBox1);
            this.pStatus.Controls.Add(this.panel1);
            this.pStatus.Controls.Add(this.pIPSet);
            this.pStatus.Controls.Add(this.pictureBox5);
            this.pStatus.Controls.Add(this.label1);
            this.pStatus.Controls.Add(this.label14);
            this.pStatus.Controls.Add(this.lblBackground);
            this.pStatus.Controls.Add(this.pbReturn);
            this.pStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pStatus.Location = new System.Drawing.Point(0, 0);
            this.pStatus.Name = "pStatus";
            this.pStatus.Size = new System.Drawing.Size(1146, 920);
            this.pStatus.TabIndex = 0;
            this.pStatus.Visible = false;
            // 
            // pComBox1
            // 
            this.pComBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pComBox1.Controls.Add(this.cbNetworkSelect);
            this.pComBox1.Location = new System.Drawing.Point(32, 156);
            this.pComBox1.Name = "pComBox1";
            this.pComBox1.Size = new System.Drawing.Size(460, 30);
            this.pComBox1.TabIndex = 34;
            // 
            // cbNetworkSelect
            // 
            this.cbNetworkSelect.BackColor = System.Drawing.Color.White;
            this.cbNetworkSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbNetworkSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNetworkSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbNetworkSelect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbNetworkSelect.FormattingEnabled = true;
            this.cbNetworkSelect.ItemHeight = 21;
            this.cbNetworkSelect.Items.AddRange(new object[] {
            "以太网 2",
            "以太网 1",
            "以太网 0"});
            this.cbNetworkSelect.Location = new System.Drawing.Point(0, 0);
            this.cbNetworkSelect.Name = "cbNetworkSelect";
            this.cbNetworkSelect.Size = new System.Drawing.Size(458, 29);
            this.cbNetworkSelect.TabIndex = 27;
            this.cbNetworkSelect.SelectedIndexChanged += new System.EventHandler(this.cbPersonalizeComBox_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.btnNetworkFlowStatistics);
            this.panel1.Location = new System.Drawing.Point(28, 363);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 493);
            this.panel1.TabIndex = 31;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SystemSetting.Properties.Resources.FlowUseage;
            this.pictureBox1.Location = new System.Drawing.Point(9, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(450, 400);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            // 
            // btnNetworkFlowStatistics
            // 
            this.btnNetworkFlowStatistics.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNetworkFlowStatistics.Location = new System.Drawing.Point(9, 419);
            this.btnNetworkFlowStatistics.Name = "btnNetworkFlowStatistics";
            this.btnNetworkFlowStatistics.Size = new System.Drawing.Size(170, 30);
            this.btnNetworkFlowStatistics.TabIndex = 47;
            this.btnNetworkFlowStatistics.Text = "重置使用率统计信息";
            this.btnNetworkFlowStatistics.UseVisualStyleBackColor = true;
            this.btnNetworkFlowStatistics.Click += new System.EventHandler(this.btnContentButtonClicked_Click);
            // 
            // pIPSet
            // 
            this.pIPSet.Controls.Add(this.button1);
            this.pIPSet.Controls.Add(this.lblDHCP);
            this.pIPSet.Controls.Add(this.label5);
            this.pIPSet.Location = new System.Drawing.Point(28, 206);
            this.pIPSet.Name = "pIPSet";
            this.pIPSet.Size = new System.Drawing.Size(464, 148);
            this.pIPSet.TabIndex = 30;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(10, 100);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 33);
            this.button1.TabIndex = 26;
            this.button1.Text = "输入限制";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // lblDHCP
            // 
            this.lblDHCP.AutoSize = true;
            this.lblDHCP.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDHCP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDHCP.Location = new System.Drawing.Point(9, 50);
            this.lblDHCP.Name = "lblDHCP";
            this.lblDHCP.Size = new System.Drawing.Size(453, 40);
            this.lblDHCP.TabIndex = 25;
            this.lblDHCP.Text = "Windows 可以帮助你避免超出流量上限。请输入你的流量上限，当你接\r\n近流量上限时，我们将向你发出警告。这不会更改你的流量套餐";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(4, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 27);
            this.label5.TabIndex = 23;
            this.label5.Text = "流量上限";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::SystemSetting.Properties.Resources.HomeWhite;
            this.pictureBox5.Location = new System.Drawing.Point(28, 51);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(48, 48);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 20;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.MouseLeave += new System.EventHandler(this.PBGrey_MouseLeave);
            this.pictureBox5.MouseHover += new System.EventHandler(this.PBGrey_MouseHover);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(28, 119);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 20);
            this.label14.TabIndex = 10;
            this.label14.Text = "选择网络";
            // 
            // lblBackground
            // 
            this.lblBackground.AutoSize = true;
            this.lblBackground.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBackground.Location = new System.Drawing.Point(82, 56);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(162, 38);
            this.lblBackground.TabIndex = 1;
            this.lblBackground.Text = "数据使用量";
            // 
            // pbReturn
            // 
            this.pbReturn.Image = global::SystemSetting.Properties.Resources.returnWhite;
            this.pbReturn.Location = new System.Drawing.Point(1, 1);
            this.pbReturn.Name = "pbReturn";
            this.pbReturn.Size = new System.Drawing.Size(46, 30);
            this.pbReturn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbReturn.TabIndex = 0;
            this.pbReturn.TabStop = false;
            this.pbReturn.Click += new System.EventHandler(this.pbCloseBox_Click);
            this.pbReturn.MouseLeave += new System.EventHandler(this.pbReturn_MouseLeave);
            this.pbReturn.MouseHover += new System.EventHandler(this.pbReturn_MouseHover);
            // 
            // pContent
            // 
            this.pContent.AutoScroll = true;
            this.pContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pContent.Controls.Add(this.pStatus);
            this.pContent.Controls.Add(this.pRight);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(1440, 920);
            this.pContent.TabIndex = 10;
            // 
            // DataUsageFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1440, 920);
            this.ControlBox = false;
            this.Controls.Add(this.pContent);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "DataUsageFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据使用量";
            this.Load += new System.EventHandler(this.Personalize_Load);
            this.Shown += new System.EventHandler(this.Personalize_Shown);
            this.pRight.ResumeLayout(false);
            this.pMenuBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).EndInit();
            this.pHelpFeedback.ResumeLayout(false);
            this.pHelpFeedback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPutFeedback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGetHelp)).EndInit();
            this.pStatus.ResumeLayout(false);
            this.pStatus.PerformLayout();
            this.pComBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pIPSet.ResumeLayout(false);
            this.pIPSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).EndInit();
            this.pContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
