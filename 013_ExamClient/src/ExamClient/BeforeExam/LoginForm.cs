/*
 * Student login dialog. It closes with OK only once a non-blank student number is entered; Exit or
 * Esc closes it with Cancel through CancelButton. The caller reads StudentNumber and Password
 * after it closes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ExamClient.BeforeExam
{
    /// <summary>
    /// 考生登录窗口: the student number and the exam password (the plan's start password or the
    /// student's session password, as the plan asks). OK only with a student number.
    /// </summary>
    public class LoginForm : OfficeForm
    {
        private LabelX lblNumber;
        private LabelX lblPassword;
        private TextBoxX txtNumber;
        private TextBoxX txtPassword;
        private ButtonX btnLogin;
        private ButtonX btnExit;

        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 学号
        /// </summary>
        public string StudentNumber
        {
            // Trimmed, so a number typed with spaces around it still matches, and all-blank counts
            // as empty.
            get { return txtNumber.Text.Trim(); }
        }

        /// <summary>
        /// 考试密码
        /// </summary>
        public string Password
        {
            // Not trimmed: leading or trailing spaces are part of the password.
            get { return txtPassword.Text; }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The password may be empty; only the number is checked here.
            if (StudentNumber == "")
            {
                MsgBox.ShowWarninglMsg("请输入学号！");
                txtNumber.Focus();
                return;
            }
            // Setting DialogResult closes the modal dialog. Enter also reaches here, through
            // AcceptButton.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblNumber = new LabelX();
            this.lblPassword = new LabelX();
            this.txtNumber = new TextBoxX();
            this.txtPassword = new TextBoxX();
            this.btnLogin = new ButtonX();
            this.btnExit = new ButtonX();
            this.SuspendLayout();
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(30, 30);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(70, 23);
            this.lblNumber.Text = "学  号：";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(110, 28);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(180, 23);
            this.txtNumber.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(30, 70);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(70, 23);
            this.lblPassword.Text = "密  码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 68);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 23);
            this.txtPassword.TabIndex = 1;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(110, 115);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(80, 28);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(210, 115);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 28);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(330, 170);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "考生登录";
            this.ResumeLayout(false);
        }
    }
}
