/*
 * Lists the plans of modes 1, 2 and 3 that the login may see for the current course, lets the user
 * tick some, and cancels each ticked plan for every student in SelectedStudentNumbers. The virtual
 * SolutionModes, GetSolutionList and CancelSessions are what a subclass overrides to list and
 * cancel other plan kinds while keeping the load and confirm logic. CourseNum and
 * SelectedStudentNumbers are set from outside before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using TeacherManager;

namespace ExamManager.StudentM
{
    /// <summary>
    /// 撤销考试方案: the plans of the current course that the user may see (as SelectedSolutionForm
    /// lists them); the ticked ones are taken from the selected students.
    /// </summary>
    public partial class CancelSolutionForm : MetroForm
    {
        /// <summary>
        /// Stays -1 until CourseNum is set, and is passed to every Course query as the course
        /// filter.
        /// </summary>
        private int currentGroup = -1;
        /// <summary>
        /// Set only through SelectedStudentNumbers; btnOK_Click iterates it for each ticked plan,
        /// so it must be assigned before a ticked plan is confirmed.
        /// </summary>
        private List<string> _SelectedStudent;

        /// <summary>
        /// 当前考试级别
        /// </summary>
        public int CourseNum
        {
            set { currentGroup = value; }
        }

        /// <summary>
        /// 选中的学生学号
        /// </summary>
        public List<string> SelectedStudentNumbers
        {
            set { _SelectedStudent = value; }
        }

        public CancelSolutionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 方案类型: 1 exam, 2 retake, 3 make-up
        /// </summary>
        protected virtual int[] SolutionModes
        {
            get { return new int[] { 1, 2, 3 }; }
        }

        /// <summary>
        /// 用户权限内的方案, by rank as SelectedSolutionForm reads them; other users get none.
        /// </summary>
        protected virtual DataTable GetSolutionList(Solution.SolutionManage sm, int mode)
        {
            // Admin means the admin ID at rank 1 with an empty group, or the part-time group at
            // rank 4, and these users see all plans; rank 2 sees its group's plans, and rank 3
            // sees its group's plans filtered by user name.
            if ((Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
                || (Program._ULSInfo.GroupID.Equals(UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4))
                return sm.GetAllSolutionIDNameCourse(mode, false, currentGroup);
            else if (Program._ULSInfo.Rank == 2)
                return sm.GetSolutionFMIDNameCourse(Program._ULSInfo.GroupID, mode, false, currentGroup);
            else if (Program._ULSInfo.Rank == 3)
                return sm.GetSolutionMIDNameCourse(Program._ULSInfo.GroupID, mode, Program._ULSInfo.Name, false, currentGroup);
            return new DataTable();
        }

        /// <summary>
        /// 撤销 the given sessions (student number and plan)
        /// </summary>
        protected virtual void CancelSessions(Session.ExamSession es, List<Session.SessionInfo> lsi)
        {
            // The checkbox state is passed as the flag that its caption describes: whether exams
            // already started or finished are also cancelled.
            es.DeleteSession(ref lsi, chkAllState.Checked);
        }

        private void CancelSolutionForm_Load(object sender, EventArgs e)
        {
            try
            {
                Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
                // Rows from each mode are appended in SolutionModes order; an exception stops
                // loading but keeps the rows already added.
                dgvSolution.Rows.Clear();
                foreach (int mode in SolutionModes)
                {
                    foreach (DataRow dr in GetSolutionList(sm, mode).Rows)
                    {
                        // Values follow the column order: hidden plan ID, an unticked box, then
                        // the plan name.
                        dgvSolution.Rows.Add(dr["ID"].ToString(), false, dr["SOLUTIONNAME"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取方案列表失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<Session.SessionInfo> lsi = new List<Session.SessionInfo>();
            foreach (DataGridViewRow dgvr in dgvSolution.Rows)
            {
                // Each check cell starts as false at load time, so its value always parses as a
                // bool.
                if (!bool.Parse(dgvr.Cells["clnCheck"].Value.ToString()))
                    continue;
                // Every ticked plan is paired with every student: 2 ticked plans and 3 students
                // give 6 SessionInfo entries.
                foreach (string sNum in _SelectedStudent)
                {
                    Session.SessionInfo si = new Session.SessionInfo();
                    si.ExamSolution = new Guid(dgvr.Cells["clnID"].Value.ToString());
                    si.StudentNumber = sNum;
                    lsi.Add(si);
                }
            }
            // The count is also zero when plans are ticked but the student list is empty.
            if (lsi.Count == 0)
            {
                MessageBox.Show("请勾选需要撤销的方案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                CancelSessions(new Session.ExamSession(Program._Confige.InfoConnString), lsi);
                MessageBox.Show("方案撤销完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Setting DialogResult closes the modal form; on failure the form stays open so
                // the user can retry.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("撤销方案失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
