/*
 * Shows a red warning with OK and Cancel buttons that only set the dialog result.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// Asks again before students go back to waiting: that clears their answers, scores and
    /// machine. Cancel keeps them as they are.
    /// </summary>
    public class CheckInfoForm : OfficeForm
    {
        private Label lblInfo;
        private ButtonX btnOK;
        private ButtonX btnCancel;

        public CheckInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enter and Esc both mean Cancel, and Cancel gets first focus, so only a click on OK
        /// returns OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.btnOK = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.ForeColor = Color.Red;
            this.lblInfo.Location = new Point(16, 14);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(330, 66);
            this.lblInfo.Text = "转换为待考状态将清除所选考生的答案、成绩和考试机器信息，且无法恢复。\r\n确定要继续吗？";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(180, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定(&O)";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(268, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            // 
            // CheckInfoForm
            // 
            this.AcceptButton = this.btnCancel;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 128);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "确认转换为待考";
            this.ResumeLayout(false);
        }
    }
}
