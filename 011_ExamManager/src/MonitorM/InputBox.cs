/*
 * Shows a modal dialog with a password-masked text box and returns what was typed. ShowInputBox
 * builds the form, sets its caption and hint, then blocks in ShowDialog. The KeyDown handler ends
 * the dialog, keeping the text on Enter and clearing it on Escape.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;


namespace ExamManager.MonitorM
{
    public class InputBox : MetroForm
    {
        private System.ComponentModel.IContainer components;
        private TextBox txtData;
        private Label lblInfo;

        public InputBox()
        {
            InitializeComponent();
        }

        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.Close();

                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Clearing before closing makes ShowInputBox return an empty string, so a cancel
                // reads the same as an empty entry.
                this.txtData.Text = string.Empty;
                this.Close();
            }
        }

        /// <summary>
        /// 输入框
        /// </summary>
        public static string ShowInputBox(string Title, string keyInfo)
        {
            InputBox input = new InputBox();
            input.Text = Title;
            // A blank hint leaves the default key help text in place.
            if (keyInfo.Trim() != string.Empty)
            {
                input.lblInfo.Text = keyInfo;
            }
            input.ShowDialog();
            // This runs after ShowDialog returns, so it holds the text as it stood when the form
            // closed.
            return input.txtData.Text;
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
            this.txtData = new TextBox();
            this.lblInfo = new Label();
            this.SuspendLayout();
            // 
            // txtData
            // 
            this.txtData.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtData.Location = new Point(18, 8);
            this.txtData.Name = "txtData";
            this.txtData.PasswordChar = '*';
            this.txtData.Size = new Size(260, 26);
            this.txtData.TabIndex = 0;
            this.txtData.KeyDown += new KeyEventHandler(this.txtData_KeyDown);
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = SystemColors.Info;
            this.lblInfo.BorderStyle = BorderStyle.Fixed3D;
            this.lblInfo.FlatStyle = FlatStyle.System;
            this.lblInfo.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblInfo.ForeColor = Color.Gray;
            this.lblInfo.Location = new Point(18, 36);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(260, 28);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "[Enter]确认 | [Esc]取消";
            // 
            // InputBox
            // 
            this.AutoScaleBaseSize = new Size(7, 19);
            this.ClientSize = new Size(297, 59);
            this.ControlBox = false;
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.txtData);
            this.DoubleBuffered = true;
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "InputBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "启用调试模式";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
