/*
 * Toolbar click handlers for the plan manager form, acting on the selected row of the solution
 * grid (dgvSolution) and the rows of the paper grid (dgvPaper). Most handlers read cell values
 * from the selected row, build a Solution.SolutionManage, Session.ExamSession or Solution.Paper
 * from the connection strings in Program._Confige, and run one database operation. They then
 * either patch the grid cells in place or reload the grids through GetAllSolution,
 * GetAllPaperFormSolution and the ToolBoxState helpers. Audited actions set uEvent and uContent on
 * the shared Program.SLog object and then call UserLogM.LogSync. Paper generation reads
 * m_SelectedSolutionID and m_PaperPolicy, which biPaperConfige_Click and biBuildRule_Click assign.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using TeacherManager;
using System.Security.Cryptography;
namespace ExamManager.PlanM
{
    /// <summary>
    /// 方案主窗体
    /// <para>使用方法:</para>
    /// <para>创建本窗体，并使用ShowDialog或是Show方法显示窗口</para>
    /// </summary>
    public partial class PlanManagerForm : OfficeForm
    {
        #region 方案配置

        /// <summary>
        /// Edits the selected solution. It rebuilds a SolutionInfo from the row's cells and lets
        /// GetSolutionOption add the stored options. It then opens PlanConfigeForm, and on OK saves
        /// the result and writes it back into the same grid row without reloading. Any exception
        /// lands in the catch and becomes a red toast, including the one thrown by SelectedRows[0]
        /// when nothing is selected, a failed Guid or int parse, and a database error.
        /// </summary>
        private void biPlanConfige_Click(object sender, EventArgs e)
        {
            try
            {
                bool bModeWithData=false,IsModeChanged=true;
                Solution.SolutionInfo vSolutionInfo = new Solution.SolutionInfo();
                vSolutionInfo.id = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
                vSolutionInfo.Creater = dgvSolution.SelectedRows[0].Cells["CREATER"].Value.ToString();
                // TryParse leaves CreateTime at DateTime.MinValue when the cell text does not
                // parse. LasteditTime uses Parse, so bad text there throws and ends in the catch.
                DateTime.TryParse(dgvSolution.SelectedRows[0].Cells["CREATETIME"].Value.ToString(), out vSolutionInfo.CreateTime);
                vSolutionInfo.LasteditTime = DateTime.Parse(dgvSolution.SelectedRows[0].Cells["LASTEDITTIME"].Value.ToString());
                vSolutionInfo.SolutionName = dgvSolution.SelectedRows[0].Cells["SOLUTIONNAME"].Value.ToString();
                // Exercise is the starting mode here, and the switch below overwrites it in every
                // branch.
                vSolutionInfo.UseMode = Solution.SolutionUseMode.SUM_EXERCISE;
                vSolutionInfo.IsPrivate = false;
                // IsPrivate becomes true only when the isPrivate cell holds exactly the text 共享.
                // Any other text leaves it false.
                if (dgvSolution.SelectedRows[0].Cells["isPrivate"].Value.ToString().Equals("共享"))
                {
                    vSolutionInfo.IsPrivate = true;
                }
                vSolutionInfo.IsPublic = false;
                
                // Num must be an integer string; otherwise int.Parse throws a FormatException that
                // the catch reports.
                vSolutionInfo.CourseNum = int.Parse(dgvSolution.SelectedRows[0].Cells["Num"].Value.ToString());
                if (dgvSolution.SelectedRows[0].Cells["USEMODE"].Value.ToString().Equals("考试模式"))
                {
                    vSolutionInfo.UseMode = Solution.SolutionUseMode.SUM_EXAM;
                }
                // Maps the grid's display label to the enum. Any label other than the exam, task
                // or test labels, including the exercise label or an empty cell, takes the default
                // branch. For example, a row showing 练习模式 yields SUM_EXERCISE and sets
                // bModeWithData.
                switch (dgvSolution.SelectedRows[0].Cells["USEMODE"].Value.ToString())
                {
                    case "考试模式":
                        vSolutionInfo.UseMode = Solution.SolutionUseMode.SUM_EXAM;
                        break;
                    case "作业模式":
                        vSolutionInfo.UseMode = Solution.SolutionUseMode.SUM_TASK;
                        break;
                    case "实验模式":
                        vSolutionInfo.UseMode = Solution.SolutionUseMode.SUM_TEST;
                        break;
                    default:
                        vSolutionInfo.UseMode = Solution.SolutionUseMode.SUM_EXERCISE;
                        bModeWithData = true;
                        break;
                }
                vSolutionInfo.IsStarted = false;
                if (dgvSolution.SelectedRows[0].Cells["ISSTARTED"].Value.ToString().Equals("启动"))
                {
                    vSolutionInfo.IsStarted = true;
                }
                // vSolutionInfo is passed by ref so GetSolutionOption can add stored option values
                // to the fields already filled from the grid. This happens before the info is
                // handed with the form to SetSolutionAttribute.
                Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
                sm.GetSolutionOption(ref vSolutionInfo);
                PlanConfigeForm vPCF = new PlanConfigeForm();
                // The form receives the class-level subject group list and its sort, along with
                // the course number taken from the row.
                vPCF.psBaseInfo.SubjectsSort = qGroupSort;
                vPCF.psBaseInfo.Subjects = qGroupList;
                vPCF.psBaseInfo.CourseNum = vSolutionInfo.CourseNum;

                // The form is put in MODIFY mode for this solution id. SolutionDT is cast from the
                // grid's DataSource, which throws InvalidCastException if the grid is not bound
                // directly to a DataTable.
                vPCF.PlanCreateModify = "MODIFY";
                vPCF.SolutionID = vSolutionInfo.id.ToString();
                vPCF.SolutionDT = (DataTable)dgvSolution.DataSource;
                SetSolutionAttribute(ref vSolutionInfo, ref vPCF);
                if (vPCF.ShowDialog() == DialogResult.OK)
                {

                    
                    // Runs only on OK. Edited values are read back from the form into
                    // vSolutionInfo, persisted with UpdateSolution, and then copied into the
                    // selected row's cells so the grid matches the database without a reload.
                    GetSolutionAttribute(ref vSolutionInfo, ref vPCF);
                    sm.UpdateSolution(vSolutionInfo);
                    dgvSolution.SelectedRows[0].Cells["SOLUTIONNAME"].Value = vSolutionInfo.SolutionName;
                    // Reverse of the earlier mapping. Any mode that is not exam, test or task is
                    // shown as 练习模式 and clears IsModeChanged.
                    switch (vSolutionInfo.UseMode)
                    {
                        case Solution.SolutionUseMode.SUM_EXAM:
                            dgvSolution.SelectedRows[0].Cells["USEMODE"].Value = "考试模式";
                            break;
                        case Solution.SolutionUseMode.SUM_TEST:
                            dgvSolution.SelectedRows[0].Cells["USEMODE"].Value = "实验模式";
                            break;
                        case Solution.SolutionUseMode.SUM_TASK:
                            dgvSolution.SelectedRows[0].Cells["USEMODE"].Value = "作业模式";
                            break;
                        default:
                            dgvSolution.SelectedRows[0].Cells["USEMODE"].Value = "练习模式";
                            IsModeChanged = false;
                            break;
                    }
                    dgvSolution.SelectedRows[0].Cells["Num"].Value = vSolutionInfo.CourseNum;
                    // CourseTitle receives the same CourseNum value as the Num cell.
                    dgvSolution.SelectedRows[0].Cells["CourseTitle"].Value = vSolutionInfo.CourseNum;

                    // Both flags are bool, so & gives a plain logical AND here. Exercise to exam
                    // gives true and true, so the exam table is created and the exercise data is
                    // cleared. Exam to task skips the block because bModeWithData is false.
                    // Exercise to exercise skips it because IsModeChanged is false.
                    if (bModeWithData & IsModeChanged)
                    {
                        // ExamTBCreate takes the solution id as an upper-case string, the same
                        // form the import handlers pass.
                        sm.ExamTBCreate(vSolutionInfo.id.ToString().ToUpper());
                        Session.ExamSession es1 = new Session.ExamSession(Program._Confige.InfoConnString);
                        es1.ClearExerciseData(vSolutionInfo.id);
                    }

                    // Rebuilds the paper-assignment menu after the mode or course number may have
                    // changed.
                    SetPaperAssignMenu();
                    // Audit entry: the shared Program.SLog carries the event name and content, and
                    // LogSync writes it with the info connection string.
                    Program.SLog.uEvent = "修改方案";
                    Program.SLog.uContent = "修改方案 " + vSolutionInfo.SolutionName;
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    string Tips = "方案配置已成功修改";
                    ToastNotification.Show(this, Tips, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomRight);
                }
                // Reached after both OK and Cancel, as long as nothing threw earlier in the try.
                vPCF.Dispose();
            }
            catch (Exception ex)
            {
                ToastNotification.Show(this, "配置方案失败，原因:\r\n" + ex.Message, Properties.Resources.ToastTip, 6000, eToastGlowColor.Red, eToastPosition.BottomRight);
            }
        }
        #endregion

        void AlertClicked(long alertId)
        {

        }

        #region 方案配置的删除

        /// <summary>
        /// Deletes the selected solution only if three checks pass: the solution is not started, it
        /// has no in-progress or finished exam sessions, and the user confirms. With no selected
        /// row, nothing happens.
        /// </summary>
        private void biPlanDelete_Click(object sender, EventArgs e)
        {
            if (dgvSolution.SelectedRows.Count > 0)
            {
                string isStarted = dgvSolution.SelectedRows[0].Cells["isStarted"].Value.ToString();
                // A started solution is refused with a red toast before any database call.
                if ("启动".Equals(isStarted))
                {
                    string vTips = "请将方案停止后再进行此操作!";
                    ToastNotification.Show(this, vTips, Properties.Resources.ToastTip, 2000, eToastGlowColor.Red, eToastPosition.BottomRight);
                    return;
                }
                Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
                long lngExercise = 0, lngExamIng = 0, lngExamFinshed = 0;
                // The three counters are filled by ref. Only the in-progress and finished counts
                // block deletion. For example, 0 in progress and 3 finished still refuses and
                // reports both numbers. The exercise count is not checked.
                sm.GetSolutionSessionCount((Guid)dgvSolution.SelectedRows[0].Cells["ID"].Value, ref lngExercise, ref lngExamIng, ref lngExamFinshed);
                if (lngExamIng > 0 || lngExamFinshed > 0)
                {
                    string vTips = "无法删除此方案，原因：此方案包含考试数据：如下\r\n  [" + lngExamIng.ToString() +
                        "] 个考试状态的学生\r\n [" + lngExamFinshed.ToString()
                        + "] 个完成状态的学生\r\n请清空考生数据再进行删除操作";
                    ToastNotification.Show(this, vTips, Properties.Resources.ToastTip, 6000, eToastGlowColor.Orange, eToastPosition.BottomRight);
                    return;
                }


                // Cancel leaves the solution and its data untouched.
                if (MessageBox.Show("确认要删除当前选中的考试方案吗？\r\n此操作将会连同方案下的试卷和学生数据一起删除并且无法恢复", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The name is read before deletion because the grid is reloaded afterwards and
                    // the row will be gone when the log entry is written.
                    string strSolutionName = dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString();
                    sm.DeleteSolution((Guid)dgvSolution.SelectedRows[0].Cells["ID"].Value);
                    // Any exception from ExamSignDel is swallowed. By this point DeleteSolution
                    // has already run, so the refresh and the log still happen.
                    try
                    {
                        sm.ExamSignDel((Guid)dgvSolution.SelectedRows[0].Cells["ID"].Value);
                    }
                    catch
                    {
                    }
                    // Reloads the solution and paper grids, then refreshes the paper toolbar state
                    // and the solution style counts in that order.
                    GetAllSolution();
                    GetAllPaperFormSolution();
                    PaperToolBoxState();
                    FormatSolutionStyleCount();
                    Program.SLog.uEvent = "删除方案";
                    Program.SLog.uContent = "删除方案 " + strSolutionName;
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    FormatSolutionStyleCount();
                }
            }
        }

        #endregion

        #region 方案导入学生

        /// <summary>
        /// Opens the student import dialog for the selected solution. The ID cell is unboxed
        /// directly as a Guid, so the cell must hold a Guid value and not a string. CurrentGroup is
        /// parsed from the Num cell.
        /// </summary>
        private void biImportStudent_Click(object sender, EventArgs e)
        {
            ExamManager.StudentM.ImportExamForm sif = new ExamManager.StudentM.ImportExamForm();
            sif.SolutionGuid = (Guid)dgvSolution.SelectedRows[0].Cells["ID"].Value;
            sif.CurrentGroup = int.Parse(dgvSolution.SelectedRows[0].Cells["Num"].Value.ToString());
            sif.ShowDialog();
            sif.Dispose();
        }

        /// <summary>
        /// Same setup as biImportStudent_Click, using ImportExamTwoForm instead.
        /// </summary>
        private void biOnly_Click(object sender, EventArgs e)
        {
            ExamManager.StudentM.ImportExamTwoForm sif = new ExamManager.StudentM.ImportExamTwoForm();
            sif.SolutionGuid = (Guid)dgvSolution.SelectedRows[0].Cells["ID"].Value;
            sif.CurrentGroup = int.Parse(dgvSolution.SelectedRows[0].Cells["Num"].Value.ToString());
            sif.ShowDialog();
            sif.Dispose();
        }
        #endregion

        #region 生成密码

        /// <summary>
        /// Regenerates exam passwords for the selected solution after a Yes/No prompt that defaults
        /// to No. BuildeSessionPassword is called with false and returns the count shown in the
        /// toast. The log content records the solution id, not its name.
        /// </summary>
        private void biBuildSessionPassword_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("是否要重新生成考试密码？\r\n重新生成后，现有放下下考试密码将会失效", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Guid g = (Guid)dgvSolution.SelectedRows[0].Cells["ID"].Value;
                Session.ExamSession es = new Session.ExamSession(Program._Confige.InfoConnString);
                int intesc = es.BuildeSessionPassword(g, false);
                Program.SLog.uEvent = "生成学生密码";
                Program.SLog.uContent = "为" + dgvSolution.SelectedRows[0].Cells["ID"].Value + "方案下学生重置密码";
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                string Tips = string.Format("已经重新为 {0} 个学生生成了考试密码", intesc);
                ToastNotification.Show(this, Tips, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomRight);
            }
        }

        /// <summary>
        /// Calls BuildeSessionPassword with true instead of false, with no confirmation and no
        /// audit entry. The returned count goes into the toast.
        /// </summary>
        private void biBuildSessionPasswordNull_Click(object sender, EventArgs e)
        {
            Guid g = (Guid)dgvSolution.SelectedRows[0].Cells["ID"].Value;
            Session.ExamSession es = new Session.ExamSession(Program._Confige.InfoConnString);
            int intesc = es.BuildeSessionPassword(g, true);
            string Tips = string.Format("为 {0} 个学生生成了考试密码", intesc);
            ToastNotification.Show(this, Tips, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomRight);
        }

        #endregion

        #region 方案导入方案配置
        
        
        /// <summary>
        /// Hides the selected solution by calling UpdateSolutionVisible with true, then removes the
        /// row from the grid without a reload. It refuses when the grid has only one row, so at
        /// least one solution stays listed. With no selection it returns silently.
        /// </summary>
        private void biVisible_Click(object sender, EventArgs e)
        {
            if (dgvSolution.SelectedRows.Count == 0)
            {
                return;
            }
            if (dgvSolution.Rows.Count == 1)
            {
                ToastNotification.Show(this, "列表中至少需要保留一个活动方案", Properties.Resources.ToastTip, 3000, eToastGlowColor.Orange, eToastPosition.BottomRight);
                return;
            }
            Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
            Guid g = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
            sm.UpdateSolutionVisible(g, true);
            int i = dgvSolution.SelectedRows[0].Index;
            // The name is read before RemoveAt so it is still available for the log entry.
            string name = dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString();
            dgvSolution.Rows.RemoveAt(i);
            Program.SLog.uEvent = "隐藏方案";
            Program.SLog.uContent = "隐藏方案" + name;
            UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
        }

        /// <summary>
        /// Opens the visibility list and then reloads the solutions and both toolbars, whatever the
        /// dialog's result, since the dialog may have changed which solutions are visible.
        /// </summary>
        private void biSolutionShow_Click(object sender, EventArgs e)
        {
            PlanVisibleList pvl = new PlanVisibleList();
            pvl.ShowDialog();
            GetAllSolution();
            SolutionToolBoxState();
            PaperToolBoxState();
        }

        #endregion

        private void biSolutionCopy_Click(object sender, EventArgs e)
        {

        }

        #region 方案的启动

        /// <summary>
        /// Starts the selected solution only when the paper grid has at least one row. Otherwise it
        /// throws into its own catch so the reason appears in the same red toast. On success the
        /// database flag and the ISSTARTED cell are both set before the toolbar and status
        /// formatting refresh.
        /// </summary>
        private void biPlanStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPaper.Rows.Count > 0)
                {
                    Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
                    Guid g = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
                    sm.UpdateSolutionStarted(g, true);
                    // The cell text 启动 is the value that biPlanConfige_Click and
                    // biPlanDelete_Click compare against to detect a started solution.
                    dgvSolution.SelectedRows[0].Cells["ISSTARTED"].Value = "启动";

                    Session.ExamSession es = new Session.ExamSession(Program._Confige.InfoConnString);
                    Dictionary<string, Guid> dictSessionIDStuNumbers = new Dictionary<string, Guid>();
                    es.GetSessionIDStuNumber(g, ref dictSessionIDStuNumbers);
                    SolutionToolBoxState();
                    FormatSolutionStatus();
                    Program.SLog.uEvent = "启动方案";
                    Program.SLog.uContent = "启动方案" + dgvSolution.SelectedRows[0].Cells["solutionName"].Value;
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                }
                else
                {
                    throw new Exception("没有试卷的方案无法启动进行考试");
                }
            }
            catch (Exception ex)
            {
                ToastNotification.Show(this, "启动方案失败，原因:\r\n" + ex.Message, Properties.Resources.ToastTip, 6000, eToastGlowColor.Red, eToastPosition.BottomRight);
            }
        }

        #endregion

        #region 方案的停止

        /// <summary>
        /// Stops the selected solution with no precondition. The database flag is cleared and the
        /// cell is set to 停止, which is not the started label, so deletion and the start check
        /// elsewhere treat the solution as stopped.
        /// </summary>
        private void biPlanStop_Click(object sender, EventArgs e)
        {
            try
            {
                Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
                Guid g = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
                sm.UpdateSolutionStarted(g, false);
                dgvSolution.SelectedRows[0].Cells["ISSTARTED"].Value = "停止";
                SolutionToolBoxState();
                FormatSolutionStatus();
                Program.SLog.uEvent = "停止方案";
                Program.SLog.uContent = "停止方案" + dgvSolution.SelectedRows[0].Cells["solutionName"].Value;
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
            }
            catch (Exception ex)
            {
                ToastNotification.Show(this, "停止方案失败，原因:\r\n" + ex.Message, Properties.Resources.ToastTip, 3000, eToastGlowColor.Red, eToastPosition.BottomRight);
            }
        }

        #endregion

        #region 导出方案

        /// <summary>
        /// Exports the selected solution's configuration to a .planconfige file. The default file
        /// name is the solution name. Cancelling the save dialog does nothing, and export errors
        /// show as a red toast.
        /// </summary>
        private void biPlanExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdExport = new SaveFileDialog();
            sfdExport.DefaultExt = "planconfige";
            sfdExport.Filter = "方案配置文件(*.planconfige)|*.planconfige";
            sfdExport.Title = "导出方案配置到文件";
            sfdExport.FileName = dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString();
            try
            {
                if (sfdExport.ShowDialog() == DialogResult.OK)
                {
                    Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
                    Guid g = (Guid)dgvSolution.SelectedRows[0].Cells["ID"].Value;
                    sm.Export(g, sfdExport.FileName);
                    Program.SLog.uEvent = "导出方案";
                    Program.SLog.uContent = "导出方案" + dgvSolution.SelectedRows[0].Cells["solutionName"].Value;
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    
                    ToastNotification.Show(this, "方案配置已经成功导出到指定位置", Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomRight);
                }
            }
            catch (Exception ex)
            {
                ToastNotification.Show(this, "导出方案配置失败\r\n" + ex.Message, Properties.Resources.ToastTip, 6000, eToastGlowColor.Red, eToastPosition.BottomRight);
            }
        }

        #endregion
        
        #region 新建导入方案配置
        /// <summary>
        /// Imports a .planconfige file as a solution. Import returns the new solution's id and mode
        /// through ref parameters, which start as Guid.Empty and exercise. Errors here show in a
        /// MessageBox rather than a toast.
        /// </summary>
        private void biPlanImportNew_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdImport = new OpenFileDialog();
            ofdImport.DefaultExt = "planconfige";
            ofdImport.Filter = "方案配置文件(*.planconfige)|*.planconfige";
            ofdImport.Title = "导入方案配置";
            ofdImport.FileName = "";
            try
            {
                if (ofdImport.ShowDialog() == DialogResult.OK)
                {
                    Guid objSolutionID=Guid.Empty;
                    Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
                    Solution.SolutionUseMode objSolutionMode=Solution.SolutionUseMode.SUM_EXERCISE;
                    sm.Import(ofdImport.FileName, Program._ULSInfo.Name, true, ref objSolutionID, ref objSolutionMode);

                    // Exam, test and task modes get an exam table created under the returned id in
                    // upper case. Exercise and any other mode skip it, which matches the rule in
                    // biPlanConfige_Click that only non-exercise modes have the table.
                    switch (objSolutionMode)
                    {
                        case Solution.SolutionUseMode.SUM_EXAM:
                        case Solution.SolutionUseMode.SUM_TEST:
                        case Solution.SolutionUseMode.SUM_TASK:
                            sm.ExamTBCreate(objSolutionID.ToString().ToUpper());
                            break;
                        default:break;
                    }

                    Program.SLog.uEvent = "导入方案";
                    Program.SLog.uContent = "全新导入方案" + ofdImport.FileName;
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    ToastNotification.Show(this, "方案配置已经从指定位置成功导入", Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomRight);
                    // Reloads the solution and paper grids so the imported solution appears.
                    GetAllSolution();
                    GetAllPaperFormSolution();
                    PaperToolBoxState();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入方案配置失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 覆盖导入方案配置
        /// <summary>
        /// Overwrite import: an OK/Cancel prompt that defaults to Cancel, then the same file
        /// dialog, Import call and exam-table rule as biPlanImportNew_Click. The log text, toast
        /// wording and toast-based error display differ.
        /// </summary>
        private void biPlanImportCheck_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要执行覆盖方案形式的导入吗？这样导入后将不能恢复被覆盖方案当前的状态。\r\n覆盖导入将会覆盖方案的配置、方案的组卷规则、方案的所有试卷", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                OpenFileDialog ofdImport = new OpenFileDialog();
                ofdImport.DefaultExt = "planconfige";
                ofdImport.Filter = "方案配置文件(*.planconfige)|*.planconfige";
                ofdImport.Title = "导入方案配置";
                ofdImport.FileName = "";
                try
                {
                    if (ofdImport.ShowDialog() == DialogResult.OK)
                    {
                        Guid objSolutionID = Guid.Empty;
                        Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
                        Solution.SolutionUseMode objSolutionMode = Solution.SolutionUseMode.SUM_EXERCISE;
                        sm.Import(ofdImport.FileName, Program._ULSInfo.Name, true, ref objSolutionID, ref objSolutionMode);
                        switch (objSolutionMode)
                        {
                            case Solution.SolutionUseMode.SUM_EXAM:
                            case Solution.SolutionUseMode.SUM_TEST:
                            case Solution.SolutionUseMode.SUM_TASK:
                                sm.ExamTBCreate(objSolutionID.ToString().ToUpper());
                                break;
                            default: break;
                        }
                        Program.SLog.uEvent = "导入方案";
                        Program.SLog.uContent = "覆盖导入方案" + ofdImport.FileName;
                        UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                        ToastNotification.Show(this, "方案配置已经从指定位置成功覆盖导入", Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomRight);
                        GetAllSolution();
                        GetAllPaperFormSolution();
                        PaperToolBoxState();
                    }
                }
                catch (Exception ex)
                {
                    ToastNotification.Show(this, "导入方案配置失败\r\n" + ex.Message, Properties.Resources.ToastTip, 6000, eToastGlowColor.Red, eToastPosition.BottomRight);
                }
            }
        }
        #endregion

        #region 配置试卷规则

        /// <summary>
        /// Opens the paper policy form for the single selected solution and records that solution
        /// as m_SelectedSolutionID. The stored m_PaperPolicy is passed in only when its ID is not
        /// Guid.Empty, and it is replaced only on OK.
        /// </summary>
        private void biPaperConfige_Click(object sender, EventArgs e)
        {
            if (dgvSolution.SelectedRows.Count == 1)
            {
                PaperConfigeForm pf = new PaperConfigeForm();
                m_SelectedSolutionID = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
                pf.SolutionID = m_SelectedSolutionID;
                pf.SolutionName = dgvSolution.SelectedRows[0].Cells["SolutionName"].Value.ToString();
                pf.PaperCount = dgvPaper.Rows.Count;
                if (!m_PaperPolicy.ID.Equals(Guid.Empty))
                {
                    pf.PaperPolicy = m_PaperPolicy;
                }
                if (pf.ShowDialog() == DialogResult.OK)
                {
                    m_PaperPolicy = pf.PaperPolicy;
                    PaperToolBoxState();
                }
            }
        }

        #endregion

        #region 生成试卷
        /// <summary>
        /// Generates the number of papers typed in cbiPaperNewCount for m_SelectedSolutionID using
        /// m_PaperPolicy. The generator depends on the user's rank and, for ranks 2 and 3, on the
        /// SeeAllQuestion Authorize attribute in the user's permission XML. A non-numeric count, a
        /// missing XML node or a generator failure becomes a red toast.
        /// </summary>
        private void biPaperCreate_Click(object sender, EventArgs e)
        {
            try
            {
                Solution.Paper p = new Solution.Paper(Program._Confige.InfoConnString, Program._Confige.QuesConnString);
                // The XML document is loaded only for ranks 2 and 3. For rank 1 it stays empty.
                XmlDocument vxd = new XmlDocument();
                if(Program._ULSInfo.Rank==1)
                {
                     // Rank 1 always uses CreatePaper with no group or user restriction.
                     p.CreatePaper(m_SelectedSolutionID, m_PaperPolicy, int.Parse(cbiPaperNewCount.Text));
                }
                else if (Program._ULSInfo.Rank == 2)
                {
                    vxd.LoadXml(Program._ULSInfo.Content);
                    // SelectSingleNode returns null when the path is absent, so reading Attributes
                    // on it throws and the catch reports the failure.
                    string strSeeAllareas = vxd.SelectSingleNode("Purview/ExamManager/SeeAllQuestion").Attributes["Authorize"].Value.Trim();
                    if ("1".Equals(strSeeAllareas))
                    {
                        p.CreatePaper(m_SelectedSolutionID, m_PaperPolicy, int.Parse(cbiPaperNewCount.Text));
                    }
                    else
                    {
                        // Rank 2 without the 1 authorization uses CreateFMPaper and passes the
                        // user's GroupID.
                        p.CreateFMPaper(m_SelectedSolutionID, m_PaperPolicy, int.Parse(cbiPaperNewCount.Text), Program._ULSInfo.GroupID);
                    }
                }
                else if (Program._ULSInfo.Rank == 3)
                {
                    vxd.LoadXml(Program._ULSInfo.Content);
                    string strSeeAllareas = vxd.SelectSingleNode("Purview/ExamManager/SeeAllQuestion").Attributes["Authorize"].Value.Trim();
                    if ("1".Equals(strSeeAllareas))
                    {
                        p.CreatePaper(m_SelectedSolutionID, m_PaperPolicy, int.Parse(cbiPaperNewCount.Text));
                    }
                    else
                    {
                        // Rank 3 without the 1 authorization uses CreateMPaper and passes both
                        // GroupID and the user name.
                        p.CreateMPaper(m_SelectedSolutionID, m_PaperPolicy, int.Parse(cbiPaperNewCount.Text), Program._ULSInfo.GroupID, Program._ULSInfo.Name);
                    }
                }
                // Any other rank generates nothing, but it still reaches this point, so the list
                // is refreshed and a log entry is written.
                GetAllPaperFormSolution();
                Program.SLog.uEvent = "生成试卷";
                Program.SLog.uContent = string.Format(  "方案{0},生成试卷{1}张" ,dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString(),int.Parse(cbiPaperNewCount.Text));
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
            }
            catch (Exception ex)
            {
                ToastNotification.Show(this, "生成试卷失败\r\n" + ex.Message, Properties.Resources.ToastTip, 6000, eToastGlowColor.Red, eToastPosition.BottomRight);
            }
        }
        #endregion

        #region 制定规则

        /// <summary>
        /// Opens the paper rule form for the single selected solution. The form is kept in the
        /// m_prf field, and its SolutionRefreshed delegate is wired to RefreshPaper so the rule
        /// form can request a paper refresh while it is open. The existing policy is passed only
        /// when its ID is not empty, and the paper list is reloaded on OK.
        /// </summary>
        private void biBuildRule_Click(object sender, EventArgs e)
        {
            if (dgvSolution.SelectedRows.Count == 1)
            {
                m_prf = new PaperRuleForm();
                m_prf.SolutionRefreshed = new PaperRuleForm.SolutionRefreshedHandler(RefreshPaper);
                m_SelectedSolutionID = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
                m_prf.SolutionID = m_SelectedSolutionID;
                m_prf.SolutionName = dgvSolution.SelectedRows[0].Cells["SolutionName"].Value.ToString();
                m_prf.PaperCount = dgvPaper.Rows.Count;
                if (!m_PaperPolicy.ID.Equals(Guid.Empty))
                {
                    m_prf.PaperPolicy = m_PaperPolicy;
                }
                if (m_prf.ShowDialog() == DialogResult.OK)
                {
                    GetAllPaperFormSolution();
                }
            }
        }

        #endregion

        #region 查看试卷

        /// <summary>
        /// Shows the first selected paper. Cell 0 must hold a boxed Guid and cell 1 a boxed long,
        /// because unboxing to any other type throws InvalidCastException. With no selection an
        /// orange toast asks the user to pick one.
        /// </summary>
        private void biSeePaper_Click(object sender, EventArgs e)
        {
            if (dgvPaper.SelectedRows.Count > 0)
            {
                PaperShowForm psf = new PaperShowForm();
                psf.PaperID = (Guid)dgvPaper.SelectedRows[0].Cells[0].Value;
                psf.PaperNum = (long)dgvPaper.SelectedRows[0].Cells[1].Value;
                psf.ShowDialog();
            }
            else
            {
                string Tips = "请选择需要查看的试卷!";
                ToastNotification.Show(this, Tips, Properties.Resources.ToastTip, 3000, eToastGlowColor.Orange, eToastPosition.BottomRight);
            }
        }    
        #endregion

        #region 全选

        private void biSelectAll_Click(object sender, EventArgs e)
        {
            dgvPaper.SelectAll();
        }

        #endregion

        #region 反选

        /// <summary>
        /// Flips the selection state of every paper row. For example, if rows 1 and 3 of 4 are
        /// selected, rows 2 and 4 end up selected.
        /// </summary>
        private void biInvertSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow vDR in dgvPaper.Rows)
            {
                vDR.Selected = !vDR.Selected;
            }
        }

        #endregion

        #region 导出普通试卷

        /// <summary>
        /// Collects every selected paper into a dictionary keyed by its paper number (cell 1) with
        /// its id (cell 0) and hands it to PaperExportForm. Dictionary.Add throws ArgumentException
        /// if two selected rows share a number, and nothing here catches it. With no selection an
        /// orange toast is shown instead.
        /// </summary>
        private void biNomalPaper_Click(object sender, EventArgs e)
        {
            if (dgvPaper.SelectedRows.Count > 0)
            {
                string vSign = "";

                PaperExportForm pef = new PaperExportForm();
                Dictionary<int, Guid> objPapers = new Dictionary<int, Guid>();
                for (int i = 0; i < dgvPaper.SelectedRows.Count; i++)
                {
                    int idx = int.Parse(dgvPaper.SelectedRows[i].Cells[1].Value.ToString());
                    vSign += idx.ToString() + "|";

                    Guid objPaperID = (Guid)dgvPaper.SelectedRows[i].Cells[0].Value;
                    objPapers.Add(idx, objPaperID);
                }
                pef.PapersDict =objPapers;
                pef.ShowDialog();
            }
            else
            {
                string Tips = "请选中需要导出的试卷!";
                ToastNotification.Show(this, Tips, Properties.Resources.ToastTip, 3000, eToastGlowColor.Orange, eToastPosition.BottomRight);
            }
        }

        #endregion
    }
}
