/*
 * Takes a score (bounded 0 to 1000 by the input's limits) and a trimmed reason. When OK is clicked
 * it writes them for SolutionID and SessionID, adds a user-log entry and closes with an OK result.
 * Any exception from those calls is shown, and the dialog stays open for another try.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Session;
using TeacherManager;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 指定分数: sets one session's score by hand, with the reason kept as its remark
    /// </summary>
    public class AppointScorefrm : OfficeForm
    {
        /// <summary>
        /// The caller sets both IDs before showing the form. SessionID goes by ref to
        /// UpdateAppointScore, so the log line records whatever value that call leaves in it.
        /// </summary>
        public Guid SessionID;
        public Guid SolutionID;

        private Label lblScore;
        private DoubleInput diScore;
        private Label lblRemark;
        private TextBoxX txtRemark;
        private ButtonX btnOK;
        private ButtonX btnClose;

        public AppointScorefrm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                ExamSession.UpdateAppointScore(Program._Confige.InfoConnString, SolutionID, ref SessionID, (float)diScore.Value, txtRemark.Text.Trim());
                Program.SLog.uEvent = "指定分数";
                Program.SLog.uContent = string.Format("考试记录{0}指定分数{1}：{2}", SessionID, diScore.Value, txtRemark.Text.Trim());
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("指定分数失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblScore = new Label();
            this.diScore = new DoubleInput();
            this.lblRemark = new Label();
            this.txtRemark = new TextBoxX();
            this.btnOK = new ButtonX();
            this.btnClose = new ButtonX();
            ((ISupportInitialize)(this.diScore)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new Point(16, 18);
            this.lblScore.Name = "lblScore";
            this.lblScore.Text = "指定分数：";
            // 
            // diScore
            // 
            this.diScore.Increment = 1D;
            this.diScore.Location = new Point(100, 14);
            this.diScore.MaxValue = 1000D;
            this.diScore.MinValue = 0D;
            this.diScore.Name = "diScore";
            this.diScore.ShowUpDown = true;
            this.diScore.Size = new Size(100, 26);
            this.diScore.TabIndex = 0;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new Point(16, 54);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "原因：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(100, 50);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(250, 26);
            this.txtRemark.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(184, 92);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(272, 92);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "取消(&C)";
            // 
            // AppointScorefrm
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(368, 130);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.diScore);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppointScorefrm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "指定分数";
            ((ISupportInitialize)(this.diScore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
