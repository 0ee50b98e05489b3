/*
 * Lists the exam solutions the logged-in user may see and creates an exam session for each
 * selected student under each checked solution. Load calls FillSolutionName, which picks a query
 * by the user's rank and passes each result table to FillSolutionDT to build the grid rows.
 * CourseNum and SelectedStudentNumber must be set before the form is shown; the OK handler reads
 * the student list without a null check. During inserts, ExamSession raises BeforeInport and
 * Inporting, whose handlers drive the two progress bars.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro;
using System.Threading;
using System.Security.Cryptography;

namespace ExamManager.StudentM
{
    /// <summary>
    /// 选择需要分配的方案
    /// </summary>
    public partial class SelectedSolutionForm : MetroForm
    {
        #region --角色--
        /// <summary>
        /// 当前考试级别ID
        /// </summary>
        private int currentGroup = -1;

        /// <summary>
        /// 当前考试级别
        /// </summary>
        public int CourseNum
        {
            // Write-only; the stored value is passed as the last argument to every solution query,
            // and stays -1 if never set.
            set { currentGroup = value; }
        }
        #endregion 

        public SelectedSolutionForm()
        {
            InitializeComponent();
        }

        private List<string> _SelectedStudent;
        /// <summary>
        /// 只可设置选中的学生学号
        /// </summary>
        public List<string> SelectedStudentNumber
        {
            // Only the reference is stored; btnOK_Click reads its Count and iterates it, so it has
            // to be assigned before OK is pressed.
            set
            {
                _SelectedStudent = value;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, so no explicit Close call is needed.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 填充考试方案
        /// </summary>
        private void FillSolutionName()
        {
            // The subscription goes to the static handler below, which writes unhandled exception
            // details to error.log.
            AppDomain.CurrentDomain.UnhandledException +=
                new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);

            Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
            dgvSolution.Rows.Clear();
            //常规考试
            DataTable dt = new DataTable();
            // Users who get every solution: the admin account with rank 1 and an empty group, or a
            // rank 4 user in the part-time group. Rank 2 is filtered by group and rank 3 by group
            // plus user name; any other rank leaves the grid empty.
            if ((Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
                || (Program._ULSInfo.GroupID.Equals(TeacherManager.UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4))
            {
                //管理员所有试卷            
                dt = sm.GetAllSolutionIDNameCourse(1, false, currentGroup);
                // Each type is queried separately (1 regular, 2 retake, 3 make-up) so
                // FillSolutionDT can colour the rows by type; empty results add nothing.
                if (dt.Rows.Count > 0)
                {
                    FillSolutionDT(dt, 1);//填充常规类方案
                }
                dt = sm.GetAllSolutionIDNameCourse(2, false, currentGroup);
                if (dt.Rows.Count > 0)
                {
                    FillSolutionDT(dt, 2);//填充重考方案
                }
                dt = sm.GetAllSolutionIDNameCourse(3, false, currentGroup);
                if (dt.Rows.Count > 0)
                {
                    FillSolutionDT(dt, 3);//填充补考方案
                }
            }
            else if (Program._ULSInfo.Rank == 2)
            {
                //机构管理员系所试卷
                dt = sm.GetSolutionFMIDNameCourse(Program._ULSInfo.GroupID, 1, false, currentGroup);
                if (dt.Rows.Count > 0)
                {
                    FillSolutionDT(dt, 1);
                }
                dt = sm.GetSolutionFMIDNameCourse(Program._ULSInfo.GroupID, 2, false, currentGroup);
                if (dt.Rows.Count > 0)
                {
                    FillSolutionDT(dt, 2);
                }
                dt = sm.GetSolutionFMIDNameCourse(Program._ULSInfo.GroupID, 3, false, currentGroup);
                if (dt.Rows.Count > 0)
                {
                    FillSolutionDT(dt, 3);
                }
            }
            else if (Program._ULSInfo.Rank == 3)
            {
                //教师试卷
                dt = sm.GetSolutionMIDNameCourse(Program._ULSInfo.GroupID, 1, Program._ULSInfo.Name, false, currentGroup);
                if (dt.Rows.Count > 0)
                {
                    FillSolutionDT(dt, 1);
                }
                dt = sm.GetSolutionMIDNameCourse(Program._ULSInfo.GroupID, 2, Program._ULSInfo.Name, false, currentGroup);
                if (dt.Rows.Count > 0)
                {
                    FillSolutionDT(dt, 2);
                }
                dt = sm.GetSolutionMIDNameCourse(Program._ULSInfo.GroupID, 3, Program._ULSInfo.Name, false, currentGroup);
                if (dt.Rows.Count > 0)
                {
                    FillSolutionDT(dt, 3);
                }
            }
            // dt refers only to the last table it was assigned here.
            dt.Dispose();
        }

        /// <summary>
        /// 将表中方案添加到选择列表
        /// </summary>
        private void FillSolutionDT(DataTable sDt, int mode)
        {
            Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
            foreach (DataRow dr in sDt.Rows)
            {
                Solution.SolutionLoginOption Slos = new Solution.SolutionLoginOption();
                // Loads the solution's login options by its ID, which supply the session list for
                // this row's drop-down.
                sm.GetSolutionLoginOption(new Guid(dr["ID"].ToString()), ref Slos);
                DataGridViewComboBoxCell cbc = new DataGridViewComboBoxCell();
                // Without session info the combo cell stays empty and its value remains null,
                // which btnOK_Click turns into an empty Sequence.
                if (!(Slos.SequenceInfoList == null))
                {
                    foreach (Solution.SequenceOption so in Slos.SequenceInfoList)
                    {
                        // Item text is the sequence number, four spaces, the start time, " - ",
                        // then the end time after its last space. If EndTime has no space,
                        // LastIndexOf gives -1 and the whole string is kept. btnOK_Click relies on
                        // the four-space separator to extract the number.
                        cbc.Items.Add(so.SequenceNO + "    " + so.StartTime + " - " + so.EndTime.Substring(so.EndTime.LastIndexOf(" ") + 1));
                    }
                }
                // Rows.Add() returns the new row index, which is used to fetch the row being
                // filled.
                DataGridViewRow dgr = dgvSolution.Rows[dgvSolution.Rows.Add()];
                dgr.Cells[0].Value = dr["ID"].ToString();
                // Every row gets an explicit false so the bool.Parse calls in the OK and toolbar
                // handlers always find a value; user rows cannot be added because
                // AllowUserToAddRows is off.
                dgr.Cells[1].Value = false;
                dgr.Cells[2].Value = dr["SOLUTIONNAME"].ToString();
                if (mode == 2)
                {
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.ForeColor = Color.Green;
                    dgr.Cells[2].Style = style;
                }
                else if (mode == 3)
                {
                    DataGridViewCellStyle style2 = new DataGridViewCellStyle();
                    style2.ForeColor = Color.OrangeRed;
                    dgr.Cells[2].Style = style2;
                }
                // Replaces the column's default cell with a per-row combo cell, so each solution
                // offers only its own sessions.
                dgr.Cells[3] = cbc;
                dgr.Cells[4].Value = "";
            }
        }

        private void SelectedSolutionForm_Load(object sender, EventArgs e)
        {
            FillSolutionName();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // First pass only counts checked rows, so nothing is inserted and a prompt is shown
            // when none are checked.
            int i = 0;
            foreach (DataGridViewRow dgvr in dgvSolution.Rows)
            {
                if (bool.Parse(dgvr.Cells["clnCheck"].Value.ToString()))
                {
                    i++;
                }
            }
            if (i > 0)
            {
                prbTarget.Visible = true;
                // The maximum is the total row count, checked or not, because prbTarget is
                // advanced once per row in the loop below.
                prbTarget.Maximum = dgvSolution.Rows.Count;
                prbTarget.Value = 0;

                prbStudent.Visible = true;
                prbStudent.Maximum = _SelectedStudent.Count;
                prbStudent.Value = 0;

                Session.ExamSession es = new Session.ExamSession(Program._Confige.InfoConnString);
                // The handlers update the progress bars while InsertNewSessions runs for each
                // checked solution.
                es.BeforeInport += new Session.BeforeInportEventHadler(this.BeforeImportInfo);
                es.Inporting += new Session.InportingEventHadler(this.RefreshImportInfo);

                Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
                List<Session.SessionInfo> lsi = new List<Session.SessionInfo>();
                foreach (DataGridViewRow dgvr in dgvSolution.Rows)
                {
                    // The list is reused for each solution and cleared first, so each insert call
                    // gets only that solution's sessions.
                    lsi.Clear();
                    if (bool.Parse(dgvr.Cells["clnCheck"].Value.ToString()))
                    {
                        //选中的考试方案,循环插入指定学生的考试
                        foreach (string sNum in _SelectedStudent)
                        {
                            Session.SessionInfo si = new Session.SessionInfo();
                            si.ExamSolution = new Guid(dgvr.Cells["clnId"].Value.ToString());
                            // Keeps the text before the first four-space separator, so an item
                            // such as "3    <start> - <end>" gives Sequence "3"; an unselected
                            // combo gives "".
                            si.Sequence = dgvr.Cells["clnSequence"].Value == null ? "" : dgvr.Cells["clnSequence"].Value.ToString().Substring(0, dgvr.Cells["clnSequence"].Value.ToString().IndexOf("    "));
                            si.Remark = dgvr.Cells["clnRemark"].Value == null ? "" : dgvr.Cells["clnRemark"].Value.ToString();
                            // Each session gets its own new ID; one SessionInfo is built per
                            // selected student per checked solution.
                            si.ID = Guid.NewGuid();
                            si.StudentNumber = sNum;
                            lsi.Add(si);
                        }
                        es.InsertNewSessions(ref lsi,true);
                    }
                    // Advanced for unchecked rows too, so the bar ends at its maximum once every
                    // row has been visited.
                    prbTarget.Value++;
                }

                MessageBox.Show("方案分配完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reached only after all rows are processed; the caller sees OK only when at least
                // one solution was checked.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("请勾选需要分配的正式考试方案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private static void UnhandledExceptionEventHandler(object sender,
                                                   UnhandledExceptionEventArgs args)
        {
            try
            {
                // ThreadAbortException is skipped and not logged; any other exception object is
                // cast and written with message, source and stack trace.
                if (!(args.ExceptionObject is System.Threading.ThreadAbortException))
                {
                    Exception e = (Exception)args.ExceptionObject;
                    // The empty catch keeps a logging failure, such as an unwritable file, from
                    // raising a new exception inside the handler.
                    writeLog(Application.StartupPath + @"\error.log",
                        e.Message + "\r\n" + e.Source + "\r\n" + e.StackTrace);
                }
            }
            catch
            {
            }
        }

        #region ==事件==
        public void RefreshImportInfo(object sender, Session.InportingEvent e)
        {
            // InportCount and ListCount come from the event, giving text such as "学生：5/20".
            prbStudent.Value = e.InportCount;
            prbStudent.Text = string.Format("学生：{0}/{1}", e.InportCount, e.ListCount);
        }

        public void BeforeImportInfo(object sender, Session.BeforeInportEvent e)
        {
            // Fired before each solution's insert, while prbTarget.Value still counts the rows
            // already processed, so the first checked solution in row 0 shows 1 out of the row
            // count.
            prbTarget.Text = string.Format("方案：{0}/{1}", (prbTarget.Value + 1), prbTarget.Maximum);
            prbStudent.Value = 0;
            prbStudent.Maximum = e.InportStudentCount;
        }

        public void InportErrorShow(object sender, Session.InportErrorEvent e)
        {
            MessageBox.Show(e.ErrorInfo, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion 

        #region ---日志功能---

        private static void writeLog(string fileName, string content)
        {

            // Each entry is a local timestamp line followed by the content; WriteLine adds a
            // further line break, which leaves a blank line between entries.
            content = DateTime.Now.ToString() +
                "\r\n" +
                content + "\r\n";

            string path = fileName;

            System.IO.StreamWriter sw;

            // AppendText would also create a missing file; both branches give a writer at the
            // file's end.
            if (System.IO.File.Exists(path))
                sw = System.IO.File.AppendText(path);
            else
                sw = System.IO.File.CreateText(path);

            sw.WriteLine(content);
            sw.Close();
        }
        #endregion

        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            foreach(DataGridViewRow dgvr in dgvSolution.Rows)
            {
                // Only unchecked rows are changed; after this every row is checked.
                if(!bool.Parse(dgvr.Cells["clnCheck"].Value.ToString()))
                {
                    dgvr.Cells["clnCheck"].Value = true;
                }
            }
        }

        private void tsbUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgvSolution.Rows)
            {
                // Clears every checked row rather than inverting each one, so afterwards no row is
                // checked.
                if (bool.Parse(dgvr.Cells["clnCheck"].Value.ToString()))
                {
                    dgvr.Cells["clnCheck"].Value = false;
                }
            }
        }
    }
}
