/*
 * Dialog that lists the exercise/experiment solutions open to the logged-in user and assigns the
 * checked ones to student rows handed in by the caller. On load, FillSolutionName picks a query
 * from the user's rank and group, and FillSolutionDT writes each result row into the grid. The
 * caller must set SelectedStudent before OK is pressed. btnOK_Click then pairs every selected
 * student number with every checked solution and sends the whole list to ExerciseAssign in one
 * call. A static handler registered on load appends unhandled exceptions to error.log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using TeacherManager;

namespace ExamManager.StudentM
{
    public partial class AddExerciseFrm : MetroForm
    {
        /// <summary>
        /// Rows from the caller's student grid; each row must have a STUDENTNUMBER cell. This field
        /// is set only through SelectedStudent.
        /// </summary>
        private DataGridViewSelectedRowCollection _SelectedStudent;

        public AddExerciseFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 填充用户权限内的策略数据
        /// </summary>
        private void FillSolutionName()
        {
            //处理未处理异常
            System.AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);
            Solution.SolutionManage sManage = new Solution.SolutionManage(ExamManager.Program._Confige.InfoConnString);
            // The grid is cleared first so that loading again does not duplicate rows.
            dgvSolution.Rows.Clear();
            DataTable dtR = new DataTable();
            // The branches are tested in order and only the first match loads data. A user who
            // matches none keeps an empty grid, so OK then reports that nothing is checked.
            if (ExamManager.Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && ExamManager.Program._ULSInfo.Rank == 1 && ExamManager.Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                // This is the same query that the rank-4 part-time branch uses.
                dtR = sManage.GetAllSolutionIDName(0, false);
                if (dtR.Rows.Count > 0)
                {
                    FillSolutionDT(dtR);
                }
            }
            else if (ExamManager.Program._ULSInfo.Rank == 2)//院校用户
            {
                // Rank 2 filters by the user's group.
                dtR = sManage.GetSolutionFMIDName(ExamManager.Program._ULSInfo.GroupID, 0, false);
                if (dtR.Rows.Count > 0)
                {
                    FillSolutionDT(dtR);
                }
            }
            else if (ExamManager.Program._ULSInfo.Rank == 3)//专业用户
            {
                // Rank 3 passes both the user's group and the user's name.
                dtR = sManage.GetSolutionMIDName(ExamManager.Program._ULSInfo.GroupID, 0, ExamManager.Program._ULSInfo.Name, false);
                if (dtR.Rows.Count > 0)
                {
                    FillSolutionDT(dtR);
                }
            }
            else if (ExamManager.Program._ULSInfo.GroupID.Equals(UserLoginManager.PartTimeID) && ExamManager.Program._ULSInfo.Rank == 4)
            {
                dtR = sManage.GetAllSolutionIDName(0, false);
                if (dtR.Rows.Count > 0)
                {
                    FillSolutionDT(dtR);
                }
            }
            dtR.Dispose();

        }

        /// <summary>
        /// Writes one grid row per data row. The cell indexes 0 to 4 must match the designer column
        /// order: ID, check, sort number, name, remark. Sort numbers start at 1, so three rows get
        /// 1, 2 and 3. Every check cell starts as false, which btnOK_Click relies on when it parses
        /// the value.
        /// </summary>
        private void FillSolutionDT(DataTable sDt)
        {
            Solution.SolutionManage sManage = new Solution.SolutionManage(ExamManager.Program._Confige.InfoConnString);
            int sortID = 1;
            foreach (DataRow dr in sDt.Rows)
            {
                DataGridViewRow tdr = dgvSolution.Rows[dgvSolution.Rows.Add()];
                tdr.Cells[0].Value = dr["ID"].ToString();
                tdr.Cells[1].Value = false;
                tdr.Cells[2].Value = sortID;
                tdr.Cells[3].Value = dr["SOLUTIONNAME"].ToString();
                tdr.Cells[4].Value = "";//备注
                sortID++;
            }
        }

        /// <summary>
        /// 已选择的考生行
        /// </summary>
        public DataGridViewSelectedRowCollection SelectedStudent
        {
            // Write-only. It must be set before OK is clicked, because btnOK_Click reads its Count
            // and its rows.
            set { this._SelectedStudent = value; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 窗口加载是操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectedSolutionForm_Load(object sender, EventArgs e)
        {
            this.FillSolutionName();
        }

        /// <summary>
        /// 指定方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The first pass only counts checked rows, so nothing is built or sent when none are
            // checked.
            int solutionNumber = 0;
            foreach (DataGridViewRow row in dgvSolution.Rows)
            {
                // Parsing the text form of the value works because FillSolutionDT seeded every
                // check cell with false.
                if (bool.Parse(row.Cells["clnCheck"].Value.ToString()))
                {
                    solutionNumber++;
                }
            }
            if (solutionNumber > 0)
            {
                // The bar advances once per student, not once per assignment, so Maximum is the
                // student count.
                prbTarget.Maximum = _SelectedStudent.Count;
                prbTarget.Value = 0;
                prbTarget.Visible = true;
                Solution.SolutionManage sManage = new Solution.SolutionManage(ExamManager.Program._Confige.InfoConnString);
                Session.ExamSession sysManage = new Session.ExamSession(ExamManager.Program._Confige.InfoConnString);
                List<Session.SessionInfo> lsSInfo = new List<Session.SessionInfo>();
                List<string> lsExamNum = new List<string>();
                lsExamNum.Clear();
                // Student numbers are collected first, so the caller's rows are read only once.
                foreach (DataGridViewRow row in _SelectedStudent)
                {
                    lsExamNum.Add(row.Cells["STUDENTNUMBER"].Value.ToString());
                }
                foreach (string temp in lsExamNum)
                {//遍历对应考生
                    Session.SessionInfo sInfo;
                    sInfo = new Session.SessionInfo();
                    sInfo.StudentNumber = temp;
                    // With 3 students and 2 checked solutions, Add is called 2 times per student,
                    // 6 times in all. Each time a new ID is set along with the solution ID and
                    // remark.
                    foreach (DataGridViewRow row in dgvSolution.Rows)
                    {
                        if (bool.Parse(row.Cells["clnCheck"].Value.ToString()))
                        {
                            sInfo.ID = Guid.NewGuid();
                            sInfo.ExamSolution = new Guid(row.Cells["clnId"].Value.ToString());//编号
                            // A remark cell holding null yields an empty string.
                            sInfo.Remark = row.Cells["clnRemark"].Value == null ? "" : row.Cells["clnRemark"].Value.ToString();//备注;
                            lsSInfo.Add(sInfo);//方案对应考生集合
                        }
                    }
                    prbTarget.Value++;
                }

                #region WaitObject
                // All pairs go to the database in a single call after the loop, and the list is
                // passed by reference.
                sysManage.ExerciseAssign(ref lsSInfo);
                #endregion

                MessageBox.Show("练习/实验方案指定考生列表完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returning OK closes the dialog for the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("请勾选需要指定的练习/实验方案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 处理未处理异常（现象：正常使用停止，原因：软件没有处理某个异常）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // ThreadAbortException is skipped. Any other exception's message, source and stack
                // trace are written to error.log in the program folder, and any failure while
                // logging is swallowed.
                if (!(args.ExceptionObject is System.Threading.ThreadAbortException))
                {
                    Exception e = args.ExceptionObject as Exception;
                    writeLog(Application.StartupPath + "\\error.log", e.Message + "\r\n" + e.Source + "\r\n" + e.StackTrace);
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// 未捕获异常日志写入（主要用于调试）
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="content"></param>
        static void writeLog(string fileName, string content)
        {
            // Each entry starts with the current time. WriteLine adds one more line break, which
            // leaves a blank line between entries.
            content = DateTime.Now.ToString() + "\r\n" +
                        content +
                        "\r\n";
            string path = fileName;
            StreamWriter mySw;
            // The file is appended to when it exists and created otherwise.
            if (File.Exists(path))
            {
                mySw = File.AppendText(path);
            }
            else
            {
                mySw = File.CreateText(path);
            }
            mySw.WriteLine(content);
            // Close flushes the writer and releases the file.
            mySw.Close();
        }
    }
}
