/*
 * Unlock dialog shown while the system is locked. It returns DialogResult.OK only when the MD5
 * value of the current user's ID followed by the typed text equals the LoginPassword stored in
 * Program._ULSInfo. A wrong password shows an error and keeps the dialog open for another try, and
 * Cancel returns DialogResult.Cancel. With ControlBox off, these two buttons, or Enter in the
 * password box, are the ways the user closes it.
 */
using System;
using DevComponents.DotNetBar;
using Encryption.MD5;

namespace ExamManager
{
    /// <summary>
    /// 解锁窗体
    /// </summary>
    public class LockSystem : DevComponents.DotNetBar.Metro.MetroForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPassword;
        private PanelEx panelEx1;
        private ButtonX butUnLock;
        private ButtonX btnCancel;
        private System.Windows.Forms.PictureBox picICON;

        /// <summary>
        /// 窗体构造方法
        /// </summary>
        public LockSystem()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 设置，窗体Icon
        /// </summary>
        public System.Drawing.Image SIcon
        {
            // Write-only. picICON is created in InitializeComponent, which the constructor runs,
            // so setting this on any constructed form works.
            set
            {
                picICON.Image = value;
            }
        }
        /// <summary>
        /// 解锁按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butUnlock_Click(object sender, System.EventArgs e)
        {
            // The stored value must be the hash of the ID text followed by the password, not of
            // the password alone. Equals is an ordinal, case-sensitive comparison, so the hash
            // text must match the letter case in which LoginPassword was saved.
            if (MD5Encryptor.Encryptor(Program._ULSInfo.ID.ToString() + this.txtPassword.Text).Equals(Program._ULSInfo.LoginPassword))
            {
                // Setting DialogResult closes a form shown with ShowDialog and hands OK back to
                // the caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("解锁密码错误", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Selecting the wrong entry lets the next keystrokes replace it without clearing
                // the box first.
                this.txtPassword.SelectAll();
                this.txtPassword.Focus();
            }
        }
        private void txtPassword_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // A fresh EventArgs is enough because the click handler reads neither of its
                // arguments.
                this.butUnlock_Click(this, new EventArgs());
            }
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// 释放窗体资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // components holds designer-created non-control components, if any; the child
                    // controls are disposed by the base class.
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 窗体设计方法
        /// 警告: 此方法的内容不能用代码编辑器修改。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockSystem));
            this.lblInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.picICON = new System.Windows.Forms.PictureBox();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.butUnLock = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Location = new System.Drawing.Point(60, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(275, 20);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "本系统已由使用者锁定，请输入使用者密码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(48, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "密码：";
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.ForeColor = System.Drawing.Color.Black;
            this.txtPassword.Location = new System.Drawing.Point(101, 52);
            this.txtPassword.MaxLength = 16;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '●';
            this.txtPassword.Size = new System.Drawing.Size(238, 26);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyUp);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelEx1.Controls.Add(this.picICON);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.butUnLock);
            this.panelEx1.Controls.Add(this.lblInfo);
            this.panelEx1.Controls.Add(this.txtPassword);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(353, 135);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // picICON
            // 
            this.picICON.ForeColor = System.Drawing.Color.Black;
            this.picICON.Location = new System.Drawing.Point(12, 52);
            this.picICON.Name = "picICON";
            this.picICON.Size = new System.Drawing.Size(32, 32);
            this.picICON.TabIndex = 7;
            this.picICON.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(248, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2, 10, 2, 10);
            this.btnCancel.Size = new System.Drawing.Size(76, 27);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // butUnLock
            // 
            this.butUnLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butUnLock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butUnLock.Location = new System.Drawing.Point(167, 88);
            this.butUnLock.Name = "butUnLock";
            this.butUnLock.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10, 2, 10, 2);
            this.butUnLock.Size = new System.Drawing.Size(76, 27);
            this.butUnLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.butUnLock.TabIndex = 5;
            this.butUnLock.Text = "解锁(&U)";
            this.butUnLock.Click += new System.EventHandler(this.butUnlock_Click);
            // 
            // LockSystem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(353, 135);
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IconTooltip = "解除锁定";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LockSystem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "锁定";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picICON)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
