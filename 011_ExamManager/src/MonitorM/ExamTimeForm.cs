/*
 * Holds one integer input for minutes and OK/Cancel buttons that only set the dialog result; Enter
 * accepts and Esc cancels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 考试延时: the minutes to add to the remaining time of the selected students (negative
    /// shortens it). Time is read after an OK result.
    /// </summary>
    public class ExamTimeForm : OfficeForm
    {
        private Label lblTime;
        private IntegerInput iitTime;
        private ButtonX btnOK;
        private ButtonX btnClose;

        public ExamTimeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 延时(分钟)
        /// </summary>
        public long Time
        {
            // Read live from the input, so it stays within -360..360 and is 10 until changed;
            // typing -15, for example, gives -15 widened to long.
            get { return iitTime.Value; }
        }

        private void InitializeComponent()
        {
            this.lblTime = new Label();
            this.iitTime = new IntegerInput();
            this.btnOK = new ButtonX();
            this.btnClose = new ButtonX();
            ((ISupportInitialize)(this.iitTime)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new Point(16, 22);
            this.lblTime.Name = "lblTime";
            this.lblTime.Text = "延长时间(分钟)：";
            // 
            // iitTime
            // 
            this.iitTime.Location = new Point(140, 18);
            this.iitTime.MaxValue = 360;
            this.iitTime.MinValue = -360;
            this.iitTime.Name = "iitTime";
            this.iitTime.ShowUpDown = true;
            this.iitTime.Size = new Size(113, 26);
            this.iitTime.TabIndex = 0;
            this.iitTime.Value = 10;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(96, 64);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定(&O)";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(184, 64);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "取消(&C)";
            // 
            // ExamTimeForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(276, 104);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.iitTime);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExamTimeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "考试延时";
            ((ISupportInitialize)(this.iitTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
