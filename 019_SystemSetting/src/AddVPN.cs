/*
 * A borderless dialog collects VPN connection settings. When it loads, it passes its content panel
 * to ProgValue.SetCtrlValue. On Save, it hands each filled text box and each combo box with a
 * selection to ProgValue, then closes with OK. The caller sets FormWidth and FormHeight before
 * showing it, because the Shown handler sizes the window from them. A picture box acts as a
 * checkbox, keeping its state as a boolean in its Tag.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using SystemSetting.Properties;

namespace SystemSetting
{
    public class AddVPN : Form
    {
        public AddVPN()
        {
            InitializeComponent();
            // Subscribing at the app-domain level sends unhandled exceptions from any thread to
            // the log, not only those raised by this form.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);
        }

        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // A thread abort is not logged.
                if (args.ExceptionObject is ThreadAbortException) return;
                Exception ex = args.ExceptionObject as Exception;
                // The log sits beside the executable. If ExceptionObject is not an Exception, ex
                // is null and the empty catch swallows the failure.
                LogErrorRecords(Application.StartupPath + @"\ErrorAddVPN.log", ex.Message + "\r\n" + ex.Source + "\r\n" + ex.StackTrace);
            }
            catch{}
        }

        private static void LogErrorRecords(string fileName, string content)
        {
            // Each entry starts with the current time. WriteLine then adds a second line break, so
            // entries end up separated by a blank line.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string fn = fileName;
            StreamWriter sw;
            if (File.Exists(fn))
            {
                sw = File.AppendText(fn);
            }
            else
            {
                sw = File.CreateText(fn);
            }
            sw.WriteLine(content);
            sw.Close();
        }
        #region - 公开设置属性  -
        public int FormHeight
        {
            set
            {
                this.formHeight = value;
            }
        }
        public int FormWidth
        {
            set
            {
                this.formWidth = value;
            }
        }
        /// <summary>
        /// Reads the text box live, so after the dialog closes it returns whatever was typed last.
        /// </summary>
        public string VPNName
        {
            get
            {
                return this.tbVPNConnectionName.Text;
            }
        }
        #endregion
        #region - contentPanel控制事件  -
        private void pContentCheckedUnChecked_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            // Tag starts as the string "true" and holds a bool after the first click. Parsing
            // "True" from bool.ToString still succeeds.
            switchStatus = Boolean.Parse(currentPB.Tag.ToString());
            currentPB.Tag = !switchStatus;
            currentPB.Image = !switchStatus ? Resources.CheckBoxChecked_Blue : Resources.CheckBoxUnChecked;
            // Runs after the Tag is flipped, so ProgValue receives the new state.
            ProgValue.SetStaticCheckBoxValue(currentPB);
        }
        #endregion
        private IContainer components;
        private Panel pContent;
        private Label label1;
        private Label label3;
        private Label label2;
        private Label label8;
        private Label label7;
        private Label label5;
        private Label label4;
        private Label label9;
        private Panel panel7;
        private ComboBox cbVPNProvider;
        private PictureBox pbVPNRememberLoginInfo;
        private Button btnVPNCancel;
        private Button btnVPNSave;
        private TextBox tbVPNConnectionName;
        private Panel panel2;
        private ComboBox cbVPNLoginInfoType;
        private Panel panel1;
        private ComboBox cbVPNType;
        private TextBox tbVPNAddress;
        private TextBox tbVPNPwd;
        private TextBox tbVPNUsername;
        private Label label10;
        private PictureBox currentPB;
        private bool switchStatus;
        private int formWidth;
        private int formHeight;
        private void Personalize_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load. For example, a FormWidth of 1100 gives a window 900 pixels
            // wide.
            this.Height = formHeight;
            this.Width = formWidth - 200;
        }

        private void Personalize_Load(object sender, EventArgs e)
        {
            ProgValue.SetCtrlValue(pContent);
        }

        private void btnVPNCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnVPNSave_Click(object sender, EventArgs e)
        {
            // Only direct children of pContent are visited. Combo boxes are reached through their
            // wrapping panels.
            foreach (Control ctrl in pContent.Controls)
            {
                if (ctrl is TextBox)
                {
                    TextBox tb = (TextBox)ctrl;
                    // Empty boxes are skipped, so ProgValue is never called with blank text.
                    if (!string.IsNullOrEmpty(tb.Text))
                    {
                        ProgValue.SetStaticTextBoxValue(tb);
                    }
                }
                else if (ctrl is Panel && ctrl.Controls.Count == 1 && ctrl.Controls[0] is ComboBox)
                {
                    // Each combo box sits alone in a bordered panel. Only a combo box with an item
                    // selected is written.
                    ComboBox cb = (ComboBox)ctrl.Controls[0];
                    if (cb.SelectedIndex > -1)
                    {
                        ProgValue.SetStaticComboBoxValue(cb);
                    }
                }
            }
            // Setting DialogResult closes a modal dialog and returns OK to ShowDialog.
            this.DialogResult = DialogResult.OK;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AddVPN));
			this.pContent = new Panel();
			this.tbVPNPwd = new TextBox();
			this.tbVPNUsername = new TextBox();
			this.label10 = new Label();
			this.tbVPNAddress = new TextBox();
			this.tbVPNConnectionName = new TextBox();
			this.panel2 = new Panel();
			this.cbVPNLoginInfoType = new ComboBox();
			this.panel1 = new Panel();
			this.cbVPNType = new ComboBox();
			this.btnVPNCancel = new Button();
			this.btnVPNSave = new Button();
			this.pbVPNRememberLoginInfo = new PictureBox();
			this.panel7 = new Panel();
			this.cbVPNProvider = new ComboBox();
			this.label9 = new Label();
			this.label8 = new Label();
			this.label7 = new Label();
			this.label5 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.pContent.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbVPNRememberLoginInfo)).BeginInit();
			this.panel7.SuspendLayout();
			this.SuspendLayout();
			// 
			// pContent
			// 
			this.pContent.AutoScroll = true;
			this.pContent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.pContent.BackColor = Color.FromArgb(14, 105, 176);
			this.pContent.Controls.Add(this.tbVPNPwd);
			this.pContent.Controls.Add(this.tbVPNUsername);
			this.pContent.Controls.Add(this.label10);
			this.pContent.Controls.Add(this.tbVPNAddress);
			this.pContent.Controls.Add(this.tbVPNConnectionName);
			this.pContent.Controls.Add(this.panel2);
			this.pContent.Controls.Add(this.panel1);
			this.pContent.Controls.Add(this.btnVPNCancel);
			this.pContent.Controls.Add(this.btnVPNSave);
			this.pContent.Controls.Add(this.pbVPNRememberLoginInfo);
			this.pContent.Controls.Add(this.panel7);
			this.pContent.Controls.Add(this.label9);
			this.pContent.Controls.Add(this.label8);
			this.pContent.Controls.Add(this.label7);
			this.pContent.Controls.Add(this.label5);
			this.pContent.Controls.Add(this.label4);
			this.pContent.Controls.Add(this.label3);
			this.pContent.Controls.Add(this.label2);
			this.pContent.Controls.Add(this.label1);
			this.pContent.Dock = DockStyle.Fill;
			this.pContent.Location = new Point(0, 0);
			this.pContent.Name = "pContent";
			this.pContent.Size = new Size(900, 700);
			this.pContent.TabIndex = 10;
			// 
			// tbVPNPwd
			// 
			this.tbVPNPwd.Anchor = AnchorStyles.Top;
			this.tbVPNPwd.Location = new Point(280, 527);
			this.tbVPNPwd.MaxLength = 50;
			this.tbVPNPwd.Name = "tbVPNPwd";
			this.tbVPNPwd.Size = new Size(340, 29);
			this.tbVPNPwd.TabIndex = 71;
			// 
			// tbVPNUsername
			// 
			this.tbVPNUsername.Anchor = AnchorStyles.Top;
			this.tbVPNUsername.Location = new Point(280, 449);
			this.tbVPNUsername.MaxLength = 50;
			this.tbVPNUsername.Name = "tbVPNUsername";
			this.tbVPNUsername.Size = new Size(340, 29);
			this.tbVPNUsername.TabIndex = 70;
			// 
			// label10
			// 
			this.label10.Anchor = AnchorStyles.Top;
			this.label10.AutoSize = true;
			this.label10.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label10.ForeColor = Color.White;
			this.label10.Location = new Point(280, 426);
			this.label10.Name = "label10";
			this.label10.Size = new Size(89, 20);
			this.label10.TabIndex = 69;
			this.label10.Text = "用户名(可选)";
			// 
			// tbVPNAddress
			// 
			this.tbVPNAddress.Anchor = AnchorStyles.Top;
			this.tbVPNAddress.Location = new Point(280, 230);
			this.tbVPNAddress.MaxLength = 50;
			this.tbVPNAddress.Name = "tbVPNAddress";
			this.tbVPNAddress.Size = new Size(340, 29);
			this.tbVPNAddress.TabIndex = 68;
			// 
			// tbVPNConnectionName
			// 
			this.tbVPNConnectionName.Anchor = AnchorStyles.Top;
			this.tbVPNConnectionName.Location = new Point(280, 157);
			this.tbVPNConnectionName.MaxLength = 50;
			this.tbVPNConnectionName.Name = "tbVPNConnectionName";
			this.tbVPNConnectionName.Size = new Size(340, 29);
			this.tbVPNConnectionName.TabIndex = 67;
			// 
			// panel2
			// 
			this.panel2.Anchor = AnchorStyles.Top;
			this.panel2.BorderStyle = BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.cbVPNLoginInfoType);
			this.panel2.Location = new Point(280, 376);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(340, 30);
			this.panel2.TabIndex = 66;
			// 
			// cbVPNLoginInfoType
			// 
			this.cbVPNLoginInfoType.BackColor = Color.White;
			this.cbVPNLoginInfoType.Dock = DockStyle.Fill;
			this.cbVPNLoginInfoType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbVPNLoginInfoType.FlatStyle = FlatStyle.Flat;
			this.cbVPNLoginInfoType.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.cbVPNLoginInfoType.FormattingEnabled = true;
			this.cbVPNLoginInfoType.ItemHeight = 21;
			this.cbVPNLoginInfoType.Items.AddRange(new object[] {
            "用户名和密码",
            "智能卡",
            "一次性密码",
            "证书"});
			this.cbVPNLoginInfoType.Location = new Point(0, 0);
			this.cbVPNLoginInfoType.Name = "cbVPNLoginInfoType";
			this.cbVPNLoginInfoType.Size = new Size(338, 29);
			this.cbVPNLoginInfoType.TabIndex = 3;
			// 
			// panel1
			// 
			this.panel1.Anchor = AnchorStyles.Top;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.cbVPNType);
			this.panel1.Location = new Point(280, 303);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(340, 30);
			this.panel1.TabIndex = 65;
			// 
			// cbVPNType
			// 
			this.cbVPNType.BackColor = Color.White;
			this.cbVPNType.Dock = DockStyle.Fill;
			this.cbVPNType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbVPNType.FlatStyle = FlatStyle.Flat;
			this.cbVPNType.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.cbVPNType.FormattingEnabled = true;
			this.cbVPNType.ItemHeight = 21;
			this.cbVPNType.Items.AddRange(new object[] {
            "自动",
            "点对点隧道协议(PPTP)",
            "使用证书的 L2TP/IPsec",
            "使用预共享密钥的 L2TP/IPsec",
            "安全套接字隧道协议(SSTP)",
            "IKEv2"});
			this.cbVPNType.Location = new Point(0, 0);
			this.cbVPNType.Name = "cbVPNType";
			this.cbVPNType.Size = new Size(338, 29);
			this.cbVPNType.TabIndex = 3;
			// 
			// btnVPNCancel
			// 
			this.btnVPNCancel.Anchor = AnchorStyles.Top;
			this.btnVPNCancel.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.btnVPNCancel.Image = Resources.VPNCancel;
			this.btnVPNCancel.Location = new Point(778, 635);
			this.btnVPNCancel.Name = "btnVPNCancel";
			this.btnVPNCancel.Size = new Size(90, 30);
			this.btnVPNCancel.TabIndex = 64;
			this.btnVPNCancel.UseVisualStyleBackColor = true;
			this.btnVPNCancel.Click += new EventHandler(this.btnVPNCancel_Click);
			// 
			// btnVPNSave
			// 
			this.btnVPNSave.Anchor = AnchorStyles.Top;
			this.btnVPNSave.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.btnVPNSave.Image = Resources.VPNSave;
			this.btnVPNSave.Location = new Point(669, 635);
			this.btnVPNSave.Name = "btnVPNSave";
			this.btnVPNSave.Size = new Size(90, 30);
			this.btnVPNSave.TabIndex = 63;
			this.btnVPNSave.UseVisualStyleBackColor = true;
			this.btnVPNSave.Click += new EventHandler(this.btnVPNSave_Click);
			// 
			// pbVPNRememberLoginInfo
			// 
			this.pbVPNRememberLoginInfo.Anchor = AnchorStyles.Top;
			this.pbVPNRememberLoginInfo.Image = Resources.CheckBoxUnChecked;
			this.pbVPNRememberLoginInfo.Location = new Point(280, 586);
			this.pbVPNRememberLoginInfo.Name = "pbVPNRememberLoginInfo";
			this.pbVPNRememberLoginInfo.Size = new Size(20, 20);
			this.pbVPNRememberLoginInfo.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pbVPNRememberLoginInfo.TabIndex = 62;
			this.pbVPNRememberLoginInfo.TabStop = false;
			this.pbVPNRememberLoginInfo.Tag = "true";
			this.pbVPNRememberLoginInfo.Click += new EventHandler(this.pContentCheckedUnChecked_Click);
			// 
			// panel7
			// 
			this.panel7.Anchor = AnchorStyles.Top;
			this.panel7.BorderStyle = BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.cbVPNProvider);
			this.panel7.Location = new Point(280, 84);
			this.panel7.Name = "panel7";
			this.panel7.Size = new Size(340, 30);
			this.panel7.TabIndex = 30;
			// 
			// cbVPNProvider
			// 
			this.cbVPNProvider.BackColor = Color.White;
			this.cbVPNProvider.Dock = DockStyle.Fill;
			this.cbVPNProvider.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbVPNProvider.FlatStyle = FlatStyle.Flat;
			this.cbVPNProvider.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.cbVPNProvider.FormattingEnabled = true;
			this.cbVPNProvider.ItemHeight = 21;
			this.cbVPNProvider.Items.AddRange(new object[] {
            "Windows (内置)"});
			this.cbVPNProvider.Location = new Point(0, 0);
			this.cbVPNProvider.Name = "cbVPNProvider";
			this.cbVPNProvider.Size = new Size(338, 29);
			this.cbVPNProvider.TabIndex = 3;
			// 
			// label9
			// 
			this.label9.Anchor = AnchorStyles.Top;
			this.label9.AutoSize = true;
			this.label9.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label9.ForeColor = Color.White;
			this.label9.Location = new Point(280, 280);
			this.label9.Name = "label9";
			this.label9.Size = new Size(70, 20);
			this.label9.TabIndex = 8;
			this.label9.Text = "VPN 类型";
			// 
			// label8
			// 
			this.label8.Anchor = AnchorStyles.Top;
			this.label8.AutoSize = true;
			this.label8.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label8.ForeColor = Color.White;
			this.label8.Location = new Point(304, 586);
			this.label8.Name = "label8";
			this.label8.Size = new Size(121, 20);
			this.label8.TabIndex = 7;
			this.label8.Text = "记住我的登录信息";
			// 
			// label7
			// 
			this.label7.Anchor = AnchorStyles.Top;
			this.label7.AutoSize = true;
			this.label7.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label7.ForeColor = Color.White;
			this.label7.Location = new Point(280, 499);
			this.label7.Name = "label7";
			this.label7.Size = new Size(75, 20);
			this.label7.TabIndex = 6;
			this.label7.Text = "密码(可选)";
			// 
			// label5
			// 
			this.label5.Anchor = AnchorStyles.Top;
			this.label5.AutoSize = true;
			this.label5.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label5.ForeColor = Color.White;
			this.label5.Location = new Point(280, 353);
			this.label5.Name = "label5";
			this.label5.Size = new Size(107, 20);
			this.label5.TabIndex = 4;
			this.label5.Text = "登录信息的类型";
			// 
			// label4
			// 
			this.label4.Anchor = AnchorStyles.Top;
			this.label4.AutoSize = true;
			this.label4.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label4.ForeColor = Color.White;
			this.label4.Location = new Point(280, 207);
			this.label4.Name = "label4";
			this.label4.Size = new Size(121, 20);
			this.label4.TabIndex = 3;
			this.label4.Text = "服务器名称或地址";
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.Top;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = Color.White;
			this.label3.Location = new Point(280, 134);
			this.label3.Name = "label3";
			this.label3.Size = new Size(65, 20);
			this.label3.TabIndex = 2;
			this.label3.Text = "连接名称";
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Top;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(280, 61);
			this.label2.Name = "label2";
			this.label2.Size = new Size(84, 20);
			this.label2.TabIndex = 1;
			this.label2.Text = "VPN 提供商";
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Top;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("微软雅黑", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(280, 19);
			this.label1.Name = "label1";
			this.label1.Size = new Size(152, 28);
			this.label1.TabIndex = 0;
			this.label1.Text = "添加 VPN 连接";
			// 
			// AddVPN
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.BackColor = Color.White;
			this.ClientSize = new Size(900, 700);
			this.ControlBox = false;
			this.Controls.Add(this.pContent);
			this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new Padding(5);
			this.Name = "AddVPN";
			this.Opacity = 0.9;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.Personalize_Load);
			this.Shown += new EventHandler(this.Personalize_Shown);
			this.pContent.ResumeLayout(false);
			this.pContent.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbVPNRememberLoginInfo)).EndInit();
			this.panel7.ResumeLayout(false);
			this.ResumeLayout(false);
        }
    }
}
