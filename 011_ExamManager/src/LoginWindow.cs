/*
 * Takes a login name and password and checks them against the server named by the configured
 * connection string. The login button, or Enter in the password box, runs the check; success
 * stores the filled login record in Program._ULSInfo and returns OK, while failure leaves the
 * window open with a message. Cancel returns Cancel.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TeacherManager;

namespace ExamManager
{
    /// <summary>
    /// 登录窗体: logs in through UserLoginManager.UserLogin, which fills Program._ULSInfo (the
    /// password kept as the MD5 hash LockSystem checks); the admin account is created on the
    /// first login when the server has none. OK once logged in.
    /// </summary>
    public class LoginWindow : DevComponents.DotNetBar.Metro.MetroForm
    {
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblLoginName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtLoginName;
        private System.Windows.Forms.TextBox txtPassword;
        private PanelEx panelEx1;
        private ButtonX btnLogin;
        private ButtonX btnCancel;

        public LoginWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 登录按钮事件
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            UserLoginStruct uls = new UserLoginStruct();
            // The name is trimmed but the password is kept exactly as typed, so spaces in it
            // count.
            uls.LoginName = txtLoginName.Text.Trim();
            uls.LoginPassword = txtPassword.Text;
            // An empty name stops here, before any server call.
            if (uls.LoginName.Equals(""))
            {
                MessageBox.Show("登录名不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLoginName.Focus();
                return;
            }
            UserLoginManager tULM = new UserLoginManager(Program._Confige.InfoConnString);
            bool isLogin;
            try
            {
                // Both calls run on every attempt, and any exception from either one is reported
                // as a connection failure.
                tULM.CheckAdminUser();
                // uls is passed by ref, and the record it comes back with is the one stored as the
                // current user.
                isLogin = tULM.UserLogin(ref uls);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法连接服务器，请检查数据库设置。\r\n原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (isLogin)
            {
                Program._ULSInfo = uls;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("用户名或密码错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Selecting the password means the next typing replaces it.
                txtPassword.SelectAll();
                txtPassword.Focus();
            }
        }

        private void txtPassword_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp with Enter takes the same path as the login button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnLogin_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtLoginName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnLogin = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Location = new System.Drawing.Point(40, 14);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Text = "请输入教师用户名和密码";
            // 
            // lblLoginName
            // 
            this.lblLoginName.AutoSize = true;
            this.lblLoginName.ForeColor = System.Drawing.Color.Black;
            this.lblLoginName.Location = new System.Drawing.Point(40, 52);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Text = "用户名：";
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(110, 49);
            this.txtLoginName.MaxLength = 50;
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(220, 26);
            this.txtLoginName.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.ForeColor = System.Drawing.Color.Black;
            this.lblPassword.Location = new System.Drawing.Point(40, 88);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "密  码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 85);
            this.txtPassword.MaxLength = 16;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '●';
            this.txtPassword.Size = new System.Drawing.Size(220, 26);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.KeyUp += new KeyEventHandler(this.txtPassword_KeyUp);
            // 
            // btnLogin
            // 
            this.btnLogin.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnLogin.Location = new System.Drawing.Point(168, 128);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Shape = new RoundRectangleShapeDescriptor(10, 2, 10, 2);
            this.btnLogin.Size = new System.Drawing.Size(76, 27);
            this.btnLogin.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录(&L)";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(252, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new RoundRectangleShapeDescriptor(2, 10, 2, 10);
            this.btnCancel.Size = new System.Drawing.Size(76, 27);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.AddRange(new Control[] { this.lblInfo, this.lblLoginName, this.txtLoginName, this.lblPassword, this.txtPassword, this.btnLogin, this.btnCancel });
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            // 
            // LoginWindow
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(370, 172);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginWindow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "教师登录";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
