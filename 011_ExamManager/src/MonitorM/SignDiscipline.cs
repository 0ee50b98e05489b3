/*
 * Writes a discipline mark for two groups of students in one plan. The caller fills eGuidList,
 * oGuidList and SolutionID before showing. Load shows both counts and disables the mark button
 * when both lists are empty. Clicking writes each non-empty list through
 * ExamSession.UpdateDiscipline, passing state 1 or 2, the remark, and the score only when the box
 * is ticked. It then logs the action and closes with OK; any exception shows a message and leaves
 * the dialog open.
 */
using System;
using System.Collections.Generic;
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
    /// 标记违纪: marks the selected students in the exam state (eGuidList) and in the finished
    /// state (oGuidList), each keeping its state, with a remark and optionally a set score. OK
    /// means the marks were written.
    /// </summary>
    public class SignDiscipline : OfficeForm
    {
        /// <summary>
        /// Passed by ref, so the count logged afterwards is whatever the list holds after the call.
        /// </summary>
        public List<Guid> eGuidList = new List<Guid>();
        public List<Guid> oGuidList = new List<Guid>();
        public Guid SolutionID;

        private Label lblCount;
        private Label lblRemark;
        private TextBoxX txtRemark;
        private CheckBoxX cbSetScore;
        private DoubleInput diScore;
        private ButtonX btnOK;
        private ButtonX btnClose;

        public SignDiscipline()
        {
            InitializeComponent();
        }

        private void SignDiscipline_Load(object sender, EventArgs e)
        {
            lblCount.Text = string.Format("考试状态学生：{0}人，完成状态学生：{1}人", eGuidList.Count, oGuidList.Count);
            btnOK.Enabled = eGuidList.Count + oGuidList.Count > 0;
        }

        private void cbSetScore_CheckedChanged(object sender, EventArgs e)
        {
            // The score box is editable only while ticked; unticked, its value is still passed but
            // with setScore false.
            diScore.Enabled = cbSetScore.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only remark becomes "违纪".
            string remark = txtRemark.Text.Trim() == "" ? "违纪" : txtRemark.Text.Trim();
            try
            {
                // The state passed is the one the students are in: the mark does not end an exam.
                if (eGuidList.Count > 0)
                {
                    ExamSession.UpdateDiscipline(Program._Confige.InfoConnString, SolutionID, ref eGuidList, 1, cbSetScore.Checked, (float)diScore.Value, remark);
                }
                if (oGuidList.Count > 0)
                {
                    ExamSession.UpdateDiscipline(Program._Confige.InfoConnString, SolutionID, ref oGuidList, 2, cbSetScore.Checked, (float)diScore.Value, remark);
                }
                Program.SLog.uEvent = "标记违纪";
                Program.SLog.uContent = string.Format("标记违纪{0}人：{1}", eGuidList.Count + oGuidList.Count, remark);
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                // Setting DialogResult closes the modal dialog.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // If the second call fails, the marks written by the first call are not undone
                // here.
                MessageBox.Show("标记违纪失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblCount = new Label();
            this.lblRemark = new Label();
            this.txtRemark = new TextBoxX();
            this.cbSetScore = new CheckBoxX();
            this.diScore = new DoubleInput();
            this.btnOK = new ButtonX();
            this.btnClose = new ButtonX();
            ((ISupportInitialize)(this.diScore)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new Point(16, 14);
            this.lblCount.Name = "lblCount";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new Point(16, 48);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "违纪说明：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new Point(100, 44);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(250, 26);
            this.txtRemark.TabIndex = 0;
            // 
            // cbSetScore
            // 
            this.cbSetScore.Location = new Point(16, 84);
            this.cbSetScore.Name = "cbSetScore";
            this.cbSetScore.Size = new Size(150, 24);
            this.cbSetScore.TabIndex = 1;
            this.cbSetScore.Text = "同时将成绩设为：";
            this.cbSetScore.CheckedChanged += new EventHandler(this.cbSetScore_CheckedChanged);
            // 
            // diScore
            // 
            this.diScore.Enabled = false;
            this.diScore.Increment = 1D;
            this.diScore.Location = new Point(170, 82);
            this.diScore.MaxValue = 1000D;
            this.diScore.MinValue = 0D;
            this.diScore.Name = "diScore";
            this.diScore.ShowUpDown = true;
            this.diScore.Size = new Size(100, 26);
            this.diScore.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(184, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "标记(&G)";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(272, 124);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭(&C)";
            // 
            // SignDiscipline
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(368, 162);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.cbSetScore);
            this.Controls.Add(this.diScore);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignDiscipline";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "标记违纪";
            this.Load += new EventHandler(this.SignDiscipline_Load);
            ((ISupportInitialize)(this.diScore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
