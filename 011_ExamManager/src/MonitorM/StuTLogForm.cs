/*
 * Shows one student's operation log in a read-only, unwrapped, scrollable text box; the caller
 * sets the write-only FrmTitle and LogContent before showing.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 考试操作过程: one student's operation log, read only
    /// </summary>
    public class StuTLogForm : OfficeForm
    {
        private TextBox txtLog;

        public StuTLogForm()
        {
            InitializeComponent();
        }

        public string FrmTitle
        {
            set { this.Text = value; }
        }

        public string LogContent
        {
            set { this.txtLog.Text = value; }
        }

        private void InitializeComponent()
        {
            this.txtLog = new TextBox();
            this.SuspendLayout();
            // 
            // txtLog
            // 
            this.txtLog.BackColor = Color.White;
            this.txtLog.Dock = DockStyle.Fill;
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = ScrollBars.Both;
            this.txtLog.WordWrap = false;
            // 
            // StuTLogForm
            // 
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.txtLog);
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "StuTLogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "考试操作过程";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
