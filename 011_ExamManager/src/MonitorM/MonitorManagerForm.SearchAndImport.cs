/*
 * Builds a SQL filter from the search panel's token editors and loads monitor rows for the chosen
 * plan. It also imports exam data from a folder on a worker thread, with progress shown in
 * pgbTarget, and colours rows picked for photo comparison. Each TokenEditor in pSearch names its
 * column in Tag; pieces of its text split by ○ are ORed, and separate editors are ANDed. Worker
 * callbacks reach controls only through Set* methods that re-invoke themselves on the UI thread,
 * and m_ExportThread is aborted when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.AdvTree;
using Solution;
using System.Threading;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;

namespace ExamManager.MonitorM
{
    public partial class MonitorManagerForm : MetroAppForm
    { 
        #region 回调
        /// <summary>
        /// A piece without the = prefix becomes LIKE with % on both sides; a leading ! drops the
        /// front %, and a trailing ! drops the back one. Each piece goes to formatInput whole,
        /// markers included. For example, Tag STUDENTNUMBER and text 1001○=2002 give (
        /// STUDENTNUMBER LIKE '%formatInput(1001)%' escape '/' OR  STUDENTNUMBER =
        /// 'formatInput(=2002)' ).
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string split = "○";
            char cSplit = '○';
            string filter = string.Empty;
            System.Text.StringBuilder theFilterStr = new System.Text.StringBuilder("");
            System.Text.StringBuilder theSQLWhereStr = new System.Text.StringBuilder("");
            TokenEditor tok;
            String theOneStr = "";
            String theTailStr = "";
            // Controls are visited in collection order; an editor holding only spaces and ○ adds
            // nothing.
            foreach (Control ctl in this.pSearch.Controls)
            {
                if (ctl is TokenEditor)
                {
                    tok = (TokenEditor)ctl;
                    if (tok != null && !string.IsNullOrEmpty(tok.Text) && tok.Text.Trim(' ', cSplit).Length > 0)
                    {
                        filter = tok.Text.ToString().Trim(' ', cSplit);
                        // AND goes in only once the filter built so far has more than two
                        // characters, so the first real condition gets a plain space instead.
                        if (!string.IsNullOrEmpty(theFilterStr.ToString().Trim()) && theFilterStr.ToString().Trim().Length > 2)
                        {
                            theSQLWhereStr.Append(" AND ");
                        }
                        else
                        {
                            theSQLWhereStr.Append(" ");
                        }
                        theSQLWhereStr.Append("(");
                        if (filter.IndexOf(split) > -1)
                        {
                            // Each piece is trimmed and gets the same =, ! and % handling as the
                            // single-value branch below.
                            string[] theStr = filter.Split(new char[] { cSplit });
                            for (int i = 0; i < theStr.Length; i++)
                            {
                                if (i > 0)
                                {
                                    theSQLWhereStr.Append(" OR ");
                                }
                                theStr[i] = theStr[i].Trim();
                                theOneStr = theStr[i].Substring(0, 1);
                                // First and last characters are taken after trimming, so ' !12! '
                                // still counts as anchored at both ends.
                                theTailStr = theStr[i].Substring(theStr[i].Length - 1, 1);

                                if (theOneStr == "=") //精确匹配
                                {
                                    theSQLWhereStr.Append(string.Format(" {0} = '{1}' ", tok.Tag.ToString(), formatInput(theStr[i])));
                                }
                                else
                                {
                                    theSQLWhereStr.Append(string.Format(" {0} LIKE ", tok.Tag.ToString()));
                                    if ("!".Equals(theOneStr))
                                    {
                                        theSQLWhereStr.Append("'");
                                    }
                                    else
                                    {
                                        theSQLWhereStr.Append("'%");
                                    }
                                    theSQLWhereStr.Append(string.Format("{0}", formatInput(theStr[i])));
                                    if ("!".Equals(theTailStr))
                                    {
                                        // The literal closes with an escape clause naming / as
                                        // LIKE's escape character.
                                        theSQLWhereStr.Append("' escape '/'");
                                    }
                                    else
                                    {
                                        theSQLWhereStr.Append("%' escape '/'");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The same rules as the ○ branch, applied to the whole text as one
                            // piece.
                            filter = filter.Trim();
                            theOneStr = filter.Substring(0, 1);
                            theTailStr = filter.Substring(filter.Length - 1, 1);

                            if (theOneStr == "=") //精确匹配
                            {
                                theSQLWhereStr.Append(string.Format(" {0} = '{1}' ", tok.Tag.ToString(), formatInput(filter)));
                            }
                            else
                            {
                                theSQLWhereStr.Append(string.Format(" {0} LIKE ", tok.Tag.ToString()));
                                if ("!".Equals(theOneStr))
                                {
                                    theSQLWhereStr.Append("'");
                                }
                                else
                                {
                                    theSQLWhereStr.Append("'%");
                                }
                                theSQLWhereStr.Append(string.Format("{0}", formatInput(filter)));
                                if ("!".Equals(theTailStr))
                                {
                                    theSQLWhereStr.Append("' escape '/'");
                                }
                                else
                                {
                                    theSQLWhereStr.Append("%' escape '/'");
                                }
                            }
                        }
                        theSQLWhereStr.Append(")");
                    }
                    // Adds this editor's clause, or nothing, then resets the builder for the next
                    // editor.
                    theFilterStr.Append(theSQLWhereStr.ToString());
                    theSQLWhereStr = new System.Text.StringBuilder("");
                }
            }
            // Without a selected plan nothing is queried and the grid is left as it was.
            if (cboSolution.SelectedIndex > -1)
            {
                 string filterStr = theFilterStr.ToString();
                 DataTable dataSource = new DataTable();
                 Monitor.MonitorManager theMonitorMgr = new Monitor.MonitorManager(Program._Confige.InfoConnString);
                 // m_SolutionID runs parallel to the combo's items, so the selected index picks
                 // the plan's Guid.
                 Guid selectedSolutionGUID = m_SolutionID[cboSolution.SelectedIndex];
                 // currentGroup -1 loads every student of the plan, and 0 or more goes through the
                 // course queries with currentTI. Any value below -1 matches neither branch and
                 // binds an empty table.
                 if (currentTI.currentGroup == -1)
                 {
                     // State item 0 means any state and maps to -1; item n maps to state n-1, so
                     // item 2 asks for state 1.
                     if (cbiStudentState.SelectedIndex <= 0)
                     {
                         //获得所有学生的监控信息
                         theMonitorMgr.GetMonitorInfo(selectedSolutionGUID, -1, filterStr, ref dataSource);
                     }
                     else
                     {
                         theMonitorMgr.GetMonitorInfo(selectedSolutionGUID, cbiStudentState.SelectedIndex - 1, filterStr, ref dataSource);
                     }
                 }
                 else if (currentTI.currentGroup >= 0)
                 {
                     // The course queries take currentTI, so it is stamped with the signed-in
                     // user's ID first.
                     currentTI.teacher = Program._ULSInfo.ID;
                     //获得指定方案下，考试班对应的班级的学生	
                     if (!Program.ShowAllStudent)
                     {
                         theMonitorMgr.GetMonitorCourseInfoCT(selectedSolutionGUID, cbiStudentState.SelectedIndex <= 0 ? -1 : cbiStudentState.SelectedIndex - 1, filterStr, ref dataSource, currentTI);
                     }
                     else
                     {
                         theMonitorMgr.GetMonitorCourseInfo(selectedSolutionGUID, cbiStudentState.SelectedIndex <= 0 ? -1 : cbiStudentState.SelectedIndex - 1, filterStr, ref dataSource, currentTI);
                     }
                    
                 }
                 BindDataTable(ref dataSource);
            }
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The help text is shown as is; the rules it lists are the ones btnSearch_Click
            // applies.
            System.Windows.Forms.MessageBox.Show("1001表示包含匹配，代表包含1001情况\r\n=1001表示精准匹配，代表等于1001情况\r\n!100?!表示模糊匹配，代表查询条件值四位并且以100开头，?表示一位通配符\r\n123!表示 模糊匹配，代表123结尾");
        }
        private void biSetSolutionScale_Click(object sender, EventArgs e)
        {
            // Does nothing while the combo sits on nothing or on the index held in m_ExamSplit or
            // m_TaskSplit; any other index maps into m_SolutionID.
            if (cboSolution.SelectedIndex == m_ExamSplit || cboSolution.SelectedIndex == m_TaskSplit || cboSolution.SelectedIndex == -1)
            {
                return;
            }
            SolutionScoreMergeFrm solutionScoreMergeFrm = new SolutionScoreMergeFrm();
            solutionScoreMergeFrm.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
            solutionScoreMergeFrm.ShowDialog();
        }
 
        private void biImport_Click(object sender, EventArgs e)
        {
            if (cboSolution.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("请选择考试方案后再执行导入操作", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // filePath is a form field shared with the worker, so it is set before the thread
            // starts. The thread is kept in m_ExportThread so closing the form can abort it.
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                filePath = fbd.SelectedPath;

                m_ExportThread = new System.Threading.Thread(new System.Threading.ThreadStart(StartImportData));
                m_ExportThread.Start();
            }
        }
        /// <summary>
        /// Runs on m_ExportThread. The four ExamOPManager events feed the Set* methods, which
        /// marshal to the UI, and ImportExamReferData reads the folder in filePath for the selected
        /// plan.
        /// </summary>
        private void StartImportData()
        {
            ExamOPManager eoge = new ExamOPManager("");
            eoge.BeforeExport += new ExportBeforeEventHadler(sm_BeforeExport);
            eoge.Exporting += new ExportEventHandler(sm_Exporting);
            eoge.ExportOver += new OverExportEventHandler(sm_ExportOver);
            eoge.ExportError += new ErrorExportEventHadler(sm_ExportError);
            eoge.ImportExamReferData(Program._Confige.InfoConnString, SQLiteConnStr, m_SolutionID[cboSolution.SelectedIndex], filePath);
        }
        private void StartComparePhoto()
        {
        }
        private void StartImportPhotoData()
        {
            ExamOPManager eoge = new ExamOPManager("");
            eoge.BeforeExport += new ExportBeforeEventHadler(sm_BeforeExport);
            eoge.Exporting += new ExportEventHandler(sm_Exporting);
            eoge.ExportOver += new OverExportEventHandler(sm_ExportOver);
            eoge.ExportError += new ErrorExportEventHadler(sm_ExportError);
            eoge.ImportExamReferDataPhoto(Program._Confige.InfoConnString, SQLiteConnStr, m_SolutionID[cboSolution.SelectedIndex], filePath);
        }
        /// <summary>
        /// Index goes both to the bar value and to the text; Index 3, sum 20 and msg X show
        /// X-进度：3/20.
        /// </summary>
        private void sm_Exporting(int Index, int sum,string msg)
        {
            this.SetExportCount(Index);
            this.SetExportText(msg+"-" + "进度：" + Index + "/" + sum);
        }
        /// <summary>
        /// Error and completion both end in SetExportState, which refreshes the grid before the
        /// message box.
        /// </summary>
        private void sm_ExportError(string ErrorInfo)
        { 
            this.SetExportState("导入过程中出现异常\r\n" + ErrorInfo);
        }
        private void sm_ExportOver(String filepath)
        {          
            this.SetExportState("导入成功！");
        }

        /// <summary>
        /// Sets the total as the bar's Maximum, so 120 students gives a 0..120 bar.
        /// </summary>
        private void sm_BeforeExport(int ExportCount)
        {
            this.SetStudentCount(ExportCount);
        }

        /// <summary>
        /// Each setter checks InvokeRequired and, on a worker, re-enters itself through Invoke with
        /// a matching delegate. The work then runs on the UI thread while the worker waits for it.
        /// </summary>
        private void SetStudentCount(int studentMax)
        {
            if (this.pgbTarget.InvokeRequired)
            {
                StudentCount sc = new StudentCount(SetStudentCount);
                this.Invoke(sc, new object[] { studentMax });
            }
            else
            {
                pgbTarget.Maximum = studentMax;
            }
        }

        private void SetExportCount(float percent)
        {
            if (this.pgbTarget.InvokeRequired)
            {
                ExportingCount ec = new ExportingCount(SetExportCount);
                this.Invoke(ec, new object[] { percent });
            }
            else
            {
                // percent arrives from an int Index, so its string has no fraction and parses
                // back; 37 becomes "37", then 37.
                pgbTarget.Value = int.Parse(percent.ToString());
            }
        }
        private void SetExportText(string text)
        {
            if (this.pgbTarget.InvokeRequired)
            {
                ExportingText et = new ExportingText(SetExportText);
                this.Invoke(et, new object[] { text });
            }
            else
            {
                pgbTarget.Text = text;
            }
        }
        private void SetExportState(String state)
        {
            if (this.InvokeRequired)
            {
                ExportState es = new ExportState(SetExportState);
                this.Invoke(es, new object[] { state });
            }
            else
            {
                // biRefer_Click runs first so the grid shows the imported data before the user
                // sees the result.
                biRefer_Click(this.biRefer, new System.EventArgs());

                MessageBox.Show(state, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// Delegate types for Invoke; each matches the parameter list of the setter it re-calls.
        /// </summary>
        private delegate void StudentCount(int studentMax);
        private delegate void ExportingCount(float percent);
        private delegate void ExportingText(String text);
        private delegate void ExportState(String state);

        #endregion
        #region 事件

        /// <summary>
        /// Aborts a running import or comparison thread so it cannot call back into a closing form,
        /// then drops the reference.
        /// </summary>
        private void MonitorManagerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_ExportThread != null)
            {
                if (m_ExportThread.IsAlive)
                {
                    m_ExportThread.Abort();
                }
            }
            m_ExportThread = null;
        }

        #endregion

        #region 函数

        private void biSelected_Click(object sender, EventArgs e)
        {
            if (this.cboSolution.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("请选择考试方案后再执行此操作", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // The comparison thread starts only when rows are selected; with none, nothing
            // happens.
            if (this.dbGridMonitor.SelectedRows.Count > 0)
            {
                this.m_ExportThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.StartComparePhoto));
                this.m_ExportThread.Start();
            }
        }

        private void biSelectAll_Click(object sender, EventArgs e)
        {
            if (this.cboSolution.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("请选择考试方案后再执行此操作", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // Unlike biSelected_Click, this starts without looking at the grid selection.
            this.m_ExportThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.StartComparePhoto));
            this.m_ExportThread.Start();
        }

        private void biSelected_Click_1(object sender, EventArgs e)
        {

        }

        private void biPhotoCompare_Click(object sender, EventArgs e)
        {
            // Needs bound data and at least one selected row; otherwise the same message is shown.
            if (this.dbGridMonitor.DataSource != null)
            {
                if (this.dbGridMonitor.SelectedRows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("列表中必须存在需要对比照片的学号", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    Guid solutionID = this.m_SolutionID[cboSolution.SelectedIndex];
                    for (int i = 0; i < this.dbGridMonitor.SelectedRows.Count; i++)
                    {
                        for (int j = 0; j < this.dbGridMonitor.SelectedRows[i].Cells.Count; j++)
                        {
                            // Both BackColor and SelectionBackColor turn red, so the mark shows
                            // whether or not the row stays selected.
                            this.dbGridMonitor.SelectedRows[i].Cells[j].Style.BackColor = System.Drawing.Color.Red;
                            this.dbGridMonitor.SelectedRows[i].Cells[j].Style.SelectionBackColor = System.Drawing.Color.Red;
                        }
                    }
                    // Clearing the selection afterwards leaves only the red colour marking those
                    // rows.
                    this.dbGridMonitor.ClearSelection();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("列表中必须存在需要对比照片的学号", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
        }

        #endregion
    }
}
