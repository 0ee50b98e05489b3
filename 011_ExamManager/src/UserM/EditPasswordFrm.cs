/*
 * Dialog that lets the logged-in user change their own password. Save runs three steps in order:
 * it verifies the old password against the session hash, checks the new entry against its
 * confirmation, then stores it, updates the session and writes a log entry. Any failed step shows
 * a message and keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Encryption.MD5;
using TeacherManager;

namespace ExamManager.UserM
{
    /// <summary>
    /// 修改密码窗体: checks the current password against the logged-in user's hash (as LockSystem
    /// does), then stores the new one through UserLoginManager.EditPassword; the new hash becomes
    /// Program._ULSInfo.LoginPassword.
    /// </summary>
    public class EditPasswordFrm : OfficeForm
    {
        private LabelX lblOld;
        private LabelX lblNew;
        private LabelX lblConfirm;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOld;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNew;
        private DevComponents.DotNetBar.Controls.TextBoxX txtConfirm;
        private ButtonX btnSave;
        private ButtonX btnCancel;

        public EditPasswordFrm()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The hash input is the user ID string followed by the typed text, and the check is an
            // exact string match against the stored value.
            if (!MD5Encryptor.Encryptor(Program._ULSInfo.ID.ToString() + txtOld.Text).Equals(Program._ULSInfo.LoginPassword))
            {
                MessageBox.Show("原密码错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtOld.SelectAll();
                txtOld.Focus();
                return;
            }
            // The two entries are compared untrimmed, so trailing spaces count and an empty pair
            // passes.
            if (!txtNew.Text.Equals(txtConfirm.Text))
            {
                MessageBox.Show("两次输入的新密码不一致", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtConfirm.SelectAll();
                txtConfirm.Focus();
                return;
            }
            try
            {
                string Pwd = txtNew.Text;
                // Pwd goes in as plain text and comes back through ref as the stored value. That
                // value is copied into the session so the next check uses it.
                new UserLoginManager(Program._Confige.InfoConnString).EditPassword(Program._ULSInfo.ID, ref Pwd);
                Program._ULSInfo.LoginPassword = Pwd;
                // Program.SLog is shared, so its event and content fields are overwritten before
                // each log write.
                Program.SLog.uEvent = "修改密码";
                Program.SLog.uContent = "修改了自己的登录密码";
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("修改密码失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// All three boxes are limited to 16 characters, and Enter triggers Save through
        /// AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOld = new LabelX();
            this.lblNew = new LabelX();
            this.lblConfirm = new LabelX();
            this.txtOld = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNew = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtConfirm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSave = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lblOld.Location = new System.Drawing.Point(20, 18);
            this.lblOld.Size = new System.Drawing.Size(90, 24);
            this.lblOld.Text = "原密码：";
            this.lblNew.Location = new System.Drawing.Point(20, 52);
            this.lblNew.Size = new System.Drawing.Size(90, 24);
            this.lblNew.Text = "新密码：";
            this.lblConfirm.Location = new System.Drawing.Point(20, 86);
            this.lblConfirm.Size = new System.Drawing.Size(90, 24);
            this.lblConfirm.Text = "确认新密码：";
            // 
            // inputs
            // 
            this.txtOld.Location = new System.Drawing.Point(114, 16);
            this.txtOld.MaxLength = 16;
            this.txtOld.Name = "txtOld";
            this.txtOld.PasswordChar = '●';
            this.txtOld.Size = new System.Drawing.Size(220, 26);
            this.txtOld.TabIndex = 0;
            this.txtNew.Location = new System.Drawing.Point(114, 50);
            this.txtNew.MaxLength = 16;
            this.txtNew.Name = "txtNew";
            this.txtNew.PasswordChar = '●';
            this.txtNew.Size = new System.Drawing.Size(220, 26);
            this.txtNew.TabIndex = 1;
            this.txtConfirm.Location = new System.Drawing.Point(114, 84);
            this.txtConfirm.MaxLength = 16;
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.PasswordChar = '●';
            this.txtConfirm.Size = new System.Drawing.Size(220, 26);
            this.txtConfirm.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(166, 126);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(254, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // EditPasswordFrm
            // 
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(360, 170);
            this.Controls.AddRange(new Control[] { this.lblOld, this.lblNew, this.lblConfirm, this.txtOld, this.txtNew, this.txtConfirm, this.btnSave, this.btnCancel });
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditPasswordFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
        }
    }
}
