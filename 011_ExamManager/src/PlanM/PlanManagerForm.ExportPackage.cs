/*
 * Handles three plan toolbar actions: clearing a stopped plan after a typed confirmation, copying
 * a plan and its papers into a new plan, and exporting a plan's pre-exam resource package into a
 * SQLite file. The export runs on a worker thread. StarExportData reads the selected grid row
 * through Invoke, loads the plan's options and hands everything to an ExamOPManager. That
 * manager's events come back to handlers that marshal progress-bar and message updates onto the UI
 * thread. The click handler and the worker share the dialog's chosen file name, SQLiteConnStr,
 * m_ExportThread and the progress bar pgbTarget.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SolutionEntity = Solution.SolutionEntity;
using ExamManager.Properties;
using System.IO;

namespace ExamManager.PlanM
{
    /// <summary>
    /// 方案管理窗体
    /// </summary>
    public partial class PlanManagerForm : OfficeForm
    {
        #region 生成考前资源框数据包
        /// <summary>
        /// 清空方案试题
        /// </summary>
        private void biClear_Click(object sender, EventArgs e)
        {
            // Only the first selected row is acted on; with no selection the click does nothing.
            if (dgvSolution.SelectedRows.Count > 0)
            {
                string solutionState = dgvSolution.SelectedRows[0].Cells["isStarted"].Value.ToString();

                // A plan whose state cell reads "启动" is refused with a red toast before any prompt
                // appears.
                if ("启动".Equals(solutionState))
                {
                    ToastNotification.Show(this, "请将方案停止后再进行此操作!", Resources.ToastTip, 2000, eToastGlowColor.Red, eToastPosition.MiddleCenter);
                    return;
                }

                // Only an exact match of the typed text proceeds; any other input, including
                // closing the box, leaves the plan untouched.
                string pass = Microsoft.VisualBasic.Interaction.InputBox("请输入清空密码确认", "清空方案确认");
                if ("2134.".Equals(pass))
                {
                    Guid id = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
                    // The plan is deleted in the database first; the selection is checked again
                    // before its row is removed from the grid.
                    Session.ExamSession.SolutionDel(Program._Confige.InfoConnString, id);
                    if (dgvSolution.SelectedRows.Count > 0)
                        dgvSolution.Rows.Remove(dgvSolution.SelectedRows[0]);
                }
            }
        }
        #endregion

        #region 方案管理工具条事件

        /// <summary>
        ///复制选中方案
        /// </summary>
        private void biCopySolution_Click(object sender, EventArgs e)
        {
            // The toolbar state is refreshed even when nothing is selected.
            SolutionToolBoxState();
            if (dgvSolution.SelectedRows.Count > 0)
            {
                bool hasSession = false;
                Guid copySolutionId =
                    new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
                //构造新副本的信息
                Guid id = Guid.NewGuid();
                // id becomes the new plan's key, and uid becomes the rule id stamped on every
                // copied paper.
                Guid uid = Guid.NewGuid();
                string solutionName =
                    dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString();
                if (solutionName.IndexOf("复制-") > -1)
                {
                    // A name that already holds the copy prefix loses everything up to and including
                    // that prefix before being prefixed again, so copies of copies don't
                    // stack prefixes.
                    solutionName = solutionName.Substring(solutionName.IndexOf("复制-") + "复制-".Length);
                }
                else
                {
                    // A name without the prefix is cut to 40 characters, so the new name is at
                    // most 43 characters. A name that has the prefix is not cut.
                    if(solutionName.Length>40)
                        solutionName = solutionName.Substring(0, 40);
                }
                // Example: "复制-期中" is reduced to "期中" and becomes "复制-期中" again, not "复制-复制-期中".
                string newSolutionName = string.Format("复制-{0}", solutionName);

                //复制方案
                Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
                sm.CopySolution(copySolutionId, newSolutionName, id, uid, Program._ULSInfo.Name.Trim());

                string useMode = dgvSolution.SelectedRows[0].Cells["USEMODE"].Value.ToString();
                // Only these three use modes get a per-plan exam table, named after the
                // upper-cased new id and emptied right after creation.
                if (useMode == "考试模式" || useMode == "作业模式" || useMode == "实验模式")
                {
                    hasSession = true;
                }
                else
                {
                    hasSession = false;
                }

                if (hasSession)
                {
                    //创建临时表
                    sm.ExamTBCreate(id.ToString().ToUpper());
                    //清空临时表的数据
                    sm.ExamTBClear(id);
                }
                //拆分新副本方案
                Solution.Paper ptr = new Solution.Paper(Program._Confige.InfoConnString);

                //获取副本试卷数据
                m_PaperPolicy.ID = Guid.Empty;
                // m_PaperPolicy is reset to Guid.Empty before GetSolutionPaper fills it and dt
                // through ref.
                DataTable dt = new DataTable();
                ptr.GetSolutionPaper(copySolutionId, ref m_PaperPolicy, ref dt);

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Copying stops at the first row with blank PaperData, so any rows after
                        // it are not copied.
                        if (dt.Rows[i]["PaperData"].ToString().Trim() == "")
                            break;
                        // Each copy keeps the source paper's data, lock flag, AB label, sequence
                        // and name, but is attached to the new plan id and the new rule id.
                        Solution.PaperInfo paperinfo = new Solution.PaperInfo();
                        paperinfo.paperData = dt.Rows[i]["PaperData"].ToString();
                        paperinfo.SolutionID = id;
                        paperinfo.RuleID = uid;
                        paperinfo.locked = (bool)dt.Rows[i]["Locked"];
                        paperinfo.ABPaper = dt.Rows[i]["ABPaper"].ToString();
                        paperinfo.Sequence = dt.Rows[i]["Sequence"].ToString();
                        paperinfo.PaperName = dt.Rows[i]["PaperName"].ToString();
                        ptr.CreateSignalPaper(paperinfo);

                    }
                }
                // The plan grid, paper toolbar and paper menu are reloaded so the new plan shows
                // up.
                GetAllSolution();
                PaperToolBoxState();
                SetPaperAssignMenu();
                string msg = "考试方案复制成功!\r\n复制生成的方案名称格式：[日期] 复制于-" + newSolutionName;
                ToastNotification.Show(this, msg, Resources.ToastTip, 3000, eToastGlowColor.Orange,
                                       eToastPosition.MiddleCenter);
            }
        }
        #endregion

        private void biExport_Click(object sender, EventArgs e)
        {
            if (dgvSolution.SelectedRows.Count > 0)
            {
                string ssName = dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString();
                // The default name joins the plan name, a fixed suffix and a timestamp whose date
                // and time parts have no separator between them.
                sfd.FileName = ssName + "-考前资源数据包-" + DateTime.Now.ToString("yyyy-MM-ddHHmmss");
                sfd.Title =  "导出 " + ssName + " 方案考前资源数据包";
                DialogResult dRst = sfd.ShowDialog();
                if (dRst == DialogResult.OK)
                {
                    pgbTarget.Visible = true;
                    // The chosen path fills the {0} slot of the initial connection string; the
                    // worker later reads both SQLiteConnStr and the dialog's FileName.
                    SQLiteConnStr = string.Format(SQLiteInitConnStr, sfd.FileName);
                    // A still-running earlier export is aborted before the new thread replaces it
                    // in m_ExportThread.
                    if ((m_ExportThread != null) && (m_ExportThread.ThreadState == System.Threading.ThreadState.Running))
                    {
                        m_ExportThread.Abort();
                    }
                    // A failure outside the export's own catch (the grid, the plan's options) is
                    // reported as the export's errors are: a message, and the bar hidden.
                    m_ExportThread = new System.Threading.Thread(() =>
                    {
                        try
                        {
                            StarExportData();
                        }
                        catch (Exception ex)
                        {
                            // The inner exception's message is preferred when there is one;
                            // otherwise the exception's own message is shown.
                            sm_ExportError((ex.InnerException ?? ex).Message);
                        }
                    });
                    m_ExportThread.Start();
                }
            }
        }

        /// <summary>
        /// 启动导出方案
        /// </summary>
        private void StarExportData()
        {
            #region 获取方案系统配置
            Solution.SolutionEntity ssVO = new Solution.SolutionEntity();
            // The grid is read on the UI thread, so the plan exported is the one selected when the
            // export started.
            int paperCount = 0;
            this.Invoke(new MethodInvoker(delegate
            {
                ssVO.id = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
                ssVO.creater = dgvSolution.SelectedRows[0].Cells["CREATER"].Value.ToString();
                ssVO.createTime = (DateTime)dgvSolution.SelectedRows[0].Cells["CREATETIME"].Value;
                ssVO.lasteditTime = (DateTime)dgvSolution.SelectedRows[0].Cells["LASTEDITTIME"].Value;
                ssVO.solutionName = dgvSolution.SelectedRows[0].Cells["SOLUTIONNAME"].Value.ToString();
                // useMode starts at 0: "考试模式" maps to 1, "作业模式" to 2, and any other text, "实验模式"
                // included, stays 0.
                ssVO.useMode = 0;
                ssVO.CourseNum = int.Parse(dgvSolution.SelectedRows[0].Cells["Num"].Value.ToString());
                switch (dgvSolution.SelectedRows[0].Cells["USEMODE"].Value.ToString())
                {
                    case "考试模式":
                        ssVO.useMode = 1;
                        break;
                    case "作业模式":
                        ssVO.useMode = 2;
                        break;
                    default:
                        ssVO.useMode = 0;
                        break;
                }
                // The paper count comes from the paper grid's row count as it stands at this
                // moment and is passed on to the exporter.
                paperCount = dgvPaper.Rows.Count;
            }));
            Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
            // The remaining plan options are loaded into ssVO by ref on the worker thread, after
            // the grid fields are set.
            sm.GetSolutionOptionEntity(ref ssVO);
            #endregion

            #region 导出数据包
            string filePath = sfd.FileName;
            // The export call gets the directory and the bare file name separately.
            string path = Path.GetDirectoryName(filePath);
            string fileName = Path.GetFileName(filePath);
            Solution.ExamOPManager Sm_Pr = new Solution.ExamOPManager(Program._Confige.InfoConnString);

            // All four handlers are subscribed before ExportBeforeExamData runs, so events raised
            // during that call reach them on this worker thread.
            Sm_Pr.BeforeExport += new Solution.ExportBeforeEventHadler(sm_BeforeExport);
            Sm_Pr.Exporting += new Solution.ExportEventHandler(sm_Exporting);
            Sm_Pr.ExportOver += new Solution.OverExportEventHandler(sm_ExportOver);
            Sm_Pr.ExportError += new Solution.ErrorExportEventHadler(sm_ExportError);
            Sm_Pr.ExportBeforeExamData(Program._Confige.QuesConnString, Program._Confige.InfoConnString, this.SQLiteConnStr,
                ssVO, Application.StartupPath, path, fileName, paperCount);

            #endregion
        }

        #region 导出的事件
        /// <summary>
        /// 导出进度
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="sum"></param>
        /// <param name="msg"></param>
        void sm_Exporting(int Index, int sum, string msg)
        {
            // Index becomes the bar value, and the text reads, for message "X" at 3 of 10,
            // "X-进度：3/10".
            SetExportCount(Index);
            SetExportText(string.Format("{0}-进度：{1}/{2}", msg, Index, sum));
        }

        /// <summary>
        /// 导出过程中出错
        /// </summary>
        /// <param name="ErrorInfo"></param>
        void sm_ExportError(string ErrorInfo)
        {
            // Both the error and the success handler end in SetExportState, which shows the
            // message and hides the bar.
            SetExportState("导出过程中出现异常\r\n" + ErrorInfo);
        }

        /// <summary>
        /// 导出完毕
        /// </summary>
        /// <param name="filepath"></param>
        void sm_ExportOver(string filepath)
        {
            SetExportState("导出成功，文件位置：\r\n" + filepath);
        }

        /// <summary>
        /// 导出前
        /// </summary>
        /// <param name="ExportCount"></param>
        void sm_BeforeExport(int ExportCount)
        {
            // The bar's maximum is set before its value is reset to 0, so the bar begins each
            // export empty.
            SetStudentCount(ExportCount);
            SetExportCount(0);
        }

        /// <summary>
        /// 设置导出总量
        /// </summary>
        /// <param name="ExportSum"></param>
        private void SetStudentCount(int ExportSum)
        {
            // Invoke re-enters this same method on the UI thread through the delegate and blocks
            // the calling thread until it returns.
            if (pgbTarget.InvokeRequired)
            {
                StudentCount sCount = new StudentCount(SetStudentCount);
                this.Invoke(sCount, new object[] { ExportSum });
            }
            else
            {
                pgbTarget.Maximum = ExportSum;
            }
        }

        /// <summary>
        /// 设置导出进度
        /// </summary>
        /// <param name="percent">进度条</param>
        private void SetExportCount(int percent)
        {
            if (pgbTarget.InvokeRequired)
            {
                ExportingCount eCount = new ExportingCount(SetExportCount);
                this.Invoke(eCount, new object[] { percent });
            }
            else
            {
                // Round-tripping through a string yields the same int; a value above Maximum is
                // not clamped here.
                pgbTarget.Value = int.Parse(percent.ToString());
            }
        }

        /// <summary>
        /// 设置导出进度文本
        /// </summary>
        /// <param name="text">进度文本</param>
        private void SetExportText(string text)
        {
            if (pgbTarget.InvokeRequired)
            {
                ExportingText eText = new ExportingText(SetExportText);
                this.Invoke(eText, new object[] { text });
            }
            else
            {
                pgbTarget.Text = text;
            }
        }

        /// <summary>
        /// 显示导出结果
        /// </summary>
        /// <param name="state"></param>
        private void SetExportState(string state)
        {
            // Unlike the other setters, this checks the form rather than the bar for a thread
            // switch.
            if (this.InvokeRequired)
            {
                ExportState eRate = new ExportState(SetExportState);
                this.Invoke(eRate, new object[] { state });
            }
            else
            {
                // Because Invoke waits, the worker that raised the event stays blocked until the
                // message box is closed.
                MessageBox.Show(state, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pgbTarget.Visible = false;

            }
        }
        #endregion

        private void PlanManagerForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt)
            {
                // Ctrl+Alt with F8 or End reveals the data export button; this handler never hides
                // it again.
                if (e.KeyCode == Keys.F8 || e.KeyCode == Keys.End)
                {
                    this.biExportData.Visible = true;
                }
            }    
        }

        /// <summary>
        /// The designer's components container is disposed only on explicit disposal, then the base
        /// form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
