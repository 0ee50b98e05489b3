namespace Confige.ConfigeUI
{
    partial class ConfigForm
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

        private void InitializeComponent()
        {
            this.lblDataSource = new System.Windows.Forms.Label();
            this.lblInfoDatabase = new System.Windows.Forms.Label();
            this.lblQuestionDatabase = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtDataSource = new System.Windows.Forms.TextBox();
            this.txtInfoDatabase = new System.Windows.Forms.TextBox();
            this.txtQuestionDatabase = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // labels
            //
            this.lblDataSource.Location = new System.Drawing.Point(20, 23);
            this.lblDataSource.Size = new System.Drawing.Size(90, 20);
            this.lblDataSource.Text = "服务器地址：";
            this.lblInfoDatabase.Location = new System.Drawing.Point(20, 58);
            this.lblInfoDatabase.Size = new System.Drawing.Size(90, 20);
            this.lblInfoDatabase.Text = "信息数据库：";
            this.lblQuestionDatabase.Location = new System.Drawing.Point(20, 93);
            this.lblQuestionDatabase.Size = new System.Drawing.Size(90, 20);
            this.lblQuestionDatabase.Text = "试题数据库：";
            this.lblUserName.Location = new System.Drawing.Point(20, 128);
            this.lblUserName.Size = new System.Drawing.Size(90, 20);
            this.lblUserName.Text = "用户名：";
            this.lblPassword.Location = new System.Drawing.Point(20, 163);
            this.lblPassword.Size = new System.Drawing.Size(90, 20);
            this.lblPassword.Text = "密码：";
            //
            // text boxes
            //
            this.txtDataSource.Location = new System.Drawing.Point(115, 20);
            this.txtDataSource.Name = "txtDataSource";
            this.txtDataSource.Size = new System.Drawing.Size(245, 21);
            this.txtDataSource.TabIndex = 0;
            this.txtInfoDatabase.Location = new System.Drawing.Point(115, 55);
            this.txtInfoDatabase.Name = "txtInfoDatabase";
            this.txtInfoDatabase.Size = new System.Drawing.Size(245, 21);
            this.txtInfoDatabase.TabIndex = 1;
            this.txtQuestionDatabase.Location = new System.Drawing.Point(115, 90);
            this.txtQuestionDatabase.Name = "txtQuestionDatabase";
            this.txtQuestionDatabase.Size = new System.Drawing.Size(245, 21);
            this.txtQuestionDatabase.TabIndex = 2;
            this.txtUserName.Location = new System.Drawing.Point(115, 125);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(245, 21);
            this.txtUserName.TabIndex = 3;
            this.txtPassword.Location = new System.Drawing.Point(115, 160);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(245, 21);
            this.txtPassword.TabIndex = 4;
            //
            // lblMessage
            //
            this.lblMessage.Location = new System.Drawing.Point(20, 192);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(340, 48);
            //
            // buttons
            //
            this.btnTest.Location = new System.Drawing.Point(20, 248);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(90, 28);
            this.btnTest.TabIndex = 5;
            this.btnTest.Text = "测试连接";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            this.btnSave.Location = new System.Drawing.Point(175, 248);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(270, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            //
            // ConfigForm
            //
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 292);
            this.Controls.Add(this.lblDataSource);
            this.Controls.Add(this.lblInfoDatabase);
            this.Controls.Add(this.lblQuestionDatabase);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtDataSource);
            this.Controls.Add(this.txtInfoDatabase);
            this.Controls.Add(this.txtQuestionDatabase);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据库连接设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDataSource;
        private System.Windows.Forms.Label lblInfoDatabase;
        private System.Windows.Forms.Label lblQuestionDatabase;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtDataSource;
        private System.Windows.Forms.TextBox txtInfoDatabase;
        private System.Windows.Forms.TextBox txtQuestionDatabase;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
