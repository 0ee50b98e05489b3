/*
 * Lets the user tick teachers in a checklist and hands the listed papers to them through
 * UserLoginManager.AllotTeacher. The caller must fill teacherList and TeacherGradeList before the
 * form is shown, because Load reads both. Checklist rows are built in teacherList order, so a
 * checked row index maps straight back to the teacher at that position. OK gathers those IDs,
 * makes one AllotTeacher call, and closes the dialog only when the call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeacherManager;

namespace ExamManager.GradePaper
{
    /// <summary>
    /// 分配到...: the ticked teachers each get every listed paper to grade (UserLoginManager.AllotTeacher).
    /// </summary>
    public class AllotListForm : Form
    {
        /// <summary>
        /// 可选的阅卷教师
        /// </summary>
        public List<UserLoginStruct> teacherList = new List<UserLoginStruct>();
        /// <summary>
        /// 待分配的试卷 (session, student number, plan)
        /// </summary>
        public List<TeacherGrade> TeacherGradeList = new List<TeacherGrade>();

        private CheckedListBox clbTeacher;
        private Button btnOK;
        private Button btnCancel;

        public AllotListForm()
        {
            InitializeComponent();
        }

        private void AllotListForm_Load(object sender, EventArgs e)
        {
            // Each teacher is added in list order, so row i stands for teacherList[i]; btnOK_Click
            // relies on this when it maps rows back to IDs.
            foreach (UserLoginStruct user in teacherList)
            {
                clbTeacher.Items.Add(user.Name + "(" + user.LoginName + ")");
            }
            this.Text = string.Format("分配 {0} 份试卷到...", TeacherGradeList.Count);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<Guid> uIDl = new List<Guid>();
            // Checked rows are mapped back by position; for example, ticking the first and third
            // rows yields teacherList[0].ID and teacherList[2].ID.
            foreach (int index in clbTeacher.CheckedIndices)
            {
                uIDl.Add(teacherList[index].ID);
            }
            if (uIDl.Count == 0)
            {
                MessageBox.Show("请勾选阅卷教师", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // AllotTeacher takes count by ref, but its value is not read after the call.
                int count = 0;
                new UserLoginManager(Program._Confige.InfoConnString).AllotTeacher(TeacherGradeList, uIDl, ref count);
                MessageBox.Show("评卷信息分配已完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The dialog closes with OK only after AllotTeacher returns; if it throws, the
                // form stays open so the user can retry.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("分配失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.clbTeacher = new CheckedListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.clbTeacher.CheckOnClick = true;
            this.clbTeacher.Location = new System.Drawing.Point(12, 12);
            this.clbTeacher.Name = "clbTeacher";
            this.clbTeacher.Size = new System.Drawing.Size(360, 300);
            this.btnOK.Location = new System.Drawing.Point(196, 322);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(288, 322);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 30);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 364);
            this.Controls.Add(this.clbTeacher);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AllotListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.AllotListForm_Load);
            this.ResumeLayout(false);
        }
    }
}
