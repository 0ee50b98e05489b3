/*
 * Part of PlanManagerForm that fills and formats the solution grid and the paper grid for the
 * selected solution. A change of selection drives this chain: solution toolbar state; the paper
 * list and rule, loaded into m_PaperPolicy and m_SelectedSolutionID; paper toolbar state; and the
 * draw-off option menu. The draw-off option is cached on biPaperAB.Tag. SetPaperAssignMenu stores
 * it there, and PaperABState, SaveSolutionPaperAB and CheckABPaper read it back. Status-bar
 * counters are recomputed from grid cell text after each data binding.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Solution;
using TeacherManager;

namespace ExamManager.PlanM
{
    public partial class PlanManagerForm : OfficeForm
    {
        #region 窗体与方案列表

        private void PlanManagerForm_Shown(object sender, EventArgs e)
        {
            // 授权检查与可用科目
            InitSubjects();
            BuidlerPaperCount();
            // 导出方案数据只在 Ctrl+Alt+F8 后出现
            biExportData.Visible = false;
            // 兼职教师只能启动、停止方案和分配学生
            if (Program._ULSInfo.Rank == 4)
            {
                // Only rank 4 changes toolbar visibility here; every other rank keeps the designer
                // settings.
                partTool.Visible = true;
                solutionTool.Visible = false;
                paperTool.Visible = false;
            }
            // The solutions load before the handler is called directly, so the paper side reflects
            // the loaded rows even if no cell-change event fires.
            RefreshSolution();
            // 选中的第一个方案的试卷
            dgvSolution_CurrentCellChanged(dgvSolution, EventArgs.Empty);
        }

        private void biExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 新建方案
        /// </summary>
        private void biPlanNew_Click(object sender, EventArgs e)
        {
            try
            {
                PlanConfigeForm vPCF = new PlanConfigeForm();
                vPCF.psBaseInfo.SubjectsSort = qGroupSort;
                vPCF.psBaseInfo.Subjects = qGroupList;
                vPCF.PlanCreateModify = "CREATE";
                vPCF.SolutionDT = (DataTable)dgvSolution.DataSource;
                vPCF.psBaseInfo.Creater = Program._ULSInfo.Name;
                vPCF.psBaseInfo.CreateTime = vPCF.psBaseInfo.LastEditTime = DateTime.Now;
                vPCF.psBaseAttribute.Notice = ShowNotice;
                // Nothing is written unless the dialog returns OK. The solution then gets a new
                // Guid and the trimmed login name as creator, and GetSolutionAttribute copies the
                // remaining fields from the dialog.
                if (vPCF.ShowDialog() == DialogResult.OK)
                {
                    SolutionInfo vSolutionInfo = new SolutionInfo();
                    vSolutionInfo.id = Guid.NewGuid();
                    vSolutionInfo.Creater = Program._ULSInfo.Name.Trim();
                    vSolutionInfo.CreateTime = vSolutionInfo.LasteditTime = DateTime.Now;
                    GetSolutionAttribute(ref vSolutionInfo, ref vPCF);
                    SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
                    sm.CreateSolution(vSolutionInfo);
                    // 考试、作业、实验方案有自己的考试数据表，练习方案没有
                    if (vSolutionInfo.UseMode != SolutionUseMode.SUM_EXERCISE)
                    {
                        // The exam table key is the Guid's default hyphenated lower-case text
                        // converted to upper case.
                        sm.ExamTBCreate(vSolutionInfo.id.ToString().ToUpper());
                    }
                    // The list reloads and the creation is logged only after both database steps
                    // succeed. An exception skips to the catch and shows a red toast for six
                    // seconds.
                    GetAllSolution();
                    Program.SLog.uEvent = "新建方案";
                    Program.SLog.uContent = "新建方案 " + vSolutionInfo.SolutionName;
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    ToastNotification.Show(this, "方案已成功创建", Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomRight);
                }
                vPCF.Dispose();
            }
            catch (Exception ex)
            {
                ToastNotification.Show(this, "新建方案失败，原因:\r\n" + ex.Message, Properties.Resources.ToastTip, 6000, eToastGlowColor.Red, eToastPosition.BottomRight);
            }
        }

        private void dgvSolution_CurrentCellChanged(object sender, EventArgs e)
        {
            // GetAllPaperFormSolution must run before PaperToolBoxState, which reads the
            // m_PaperPolicy and paper grid it fills. SetPaperAssignMenu uses the
            // m_SelectedSolutionID it sets.
            SolutionToolBoxState();
            GetAllPaperFormSolution();
            PaperToolBoxState();
            SetPaperAssignMenu();
        }

        private void dgvSolution_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            FormatSolutionStyleCount();
        }

        private void dgvSolution_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DrawRowNumber(dgvSolution, e);
        }

        private void dgvPaper_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DrawRowNumber(dgvPaper, e);
        }

        /// <summary>
        /// 行头显示从1开始的行号
        /// </summary>
        private static void DrawRowNumber(DataGridView dgv, DataGridViewRowPostPaintEventArgs e)
        {
            // Selected rows use the header's selection colour. The header font falls back to the
            // grid font when it is unset. The number is drawn 10 px right and 4 px down from the
            // row's top-left corner, so row index 0 shows "1".
            Color foreColor = dgv.Rows[e.RowIndex].Selected ? dgv.RowHeadersDefaultCellStyle.SelectionForeColor : dgv.RowHeadersDefaultCellStyle.ForeColor;
            using (SolidBrush b = new SolidBrush(foreColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dgv.RowHeadersDefaultCellStyle.Font ?? dgv.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
            }
        }

        /// <summary>
        /// 方案总数与各模式的方案数
        /// </summary>
        private void FormatSolutionStyleCount()
        {
            // Modes are matched by the display text in USEMODE. Any text other than the three
            // listed modes counts as practice, so the four counters always add up to the row
            // count.
            int exam = 0, task = 0, prac = 0, test = 0;
            foreach (DataGridViewRow row in dgvSolution.Rows)
            {
                switch (row.Cells["USEMODE"].Value.ToString())
                {
                    case "考试模式": exam++; break;
                    case "作业模式": task++; break;
                    case "实验模式": test++; break;
                    default: prac++; break;
                }
            }
            liSolutionCount.Text = "方案数：" + dgvSolution.Rows.Count;
            // These labels use DotNetBar markup for bold and colour.
            liExamCount.Text = "考试：<b><font color=\"#BA1419\">" + exam + "</font></b> ";
            liTaskCount.Text = "作业：<font color=\"#2F3699\"><b>" + task + "</b></font> ";
            liPracCount.Text = "练习：<font color=\"#22B14C\"><b>" + prac + "</b></font>";
            liTestCount.Text = " 实验：<font color=\"#6F3198\"><b>" + test + "</b></font>";
            // Status counting is chained here so it also follows every data binding.
            FormatSolutionStatus();
        }

        /// <summary>
        /// 启动、停止的方案数，状态列启动为绿色、停止为红色
        /// </summary>
        private void FormatSolutionStatus()
        {
            int started = 0;
            foreach (DataGridViewRow row in dgvSolution.Rows)
            {
                // Any text other than "启动" counts as stopped, so started plus stopped always
                // equals the row count.
                bool isStarted = row.Cells["ISSTARTED"].Value.ToString().Equals("启动");
                if (isStarted) started++;
                row.Cells["ISSTARTED"].Style.ForeColor = isStarted ? Color.Green : Color.Red;
            }
            liStartCount.Text = "启动：" + started;
            liStopCount.Text = "停止：" + (dgvSolution.Rows.Count - started);
        }

        #endregion

        #region 方案的试卷

        /// <summary>
        /// 加载选中方案的组卷规则和试卷列表
        /// </summary>
        private void GetAllPaperFormSolution()
        {
            // The policy is reset first so a previous solution's rule is never left behind, even
            // on the early return.
            m_PaperPolicy = new PaperPolicy();
            if (dgvSolution.SelectedRows.Count == 0)
            {
                dgvPaper.DataSource = null;
                liPaperCount.Text = "试卷数：0";
                liPaperLockCount.Text = "屏蔽：0";
                return;
            }
            // Only the first selected row is used, and its ID cell text must parse as a Guid.
            m_SelectedSolutionID = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
            Paper p = new Paper(Program._Confige.InfoConnString);
            DataTable dt = new DataTable();
            p.GetSolutionPaperList(m_SelectedSolutionID, ref m_PaperPolicy, ref dt);
            // 查看、换题等按位置读取：0 为试卷ID，1 为试卷号，4 为已用次数
            string[] order = { "ID", "PAPERNUM", "PAPERNAME", "LOCKED", "USECOUNT", "SEQUENCE", "ABPAPER", "CREATETIME" };
            // Known columns move to the front in the listed order and absent ones are skipped, so
            // ordinal ends as the number of columns moved. For example, if all eight exist they
            // take positions 0 to 7 and ordinal is 8.
            int ordinal = 0;
            foreach (string name in order)
            {
                if (dt.Columns.Contains(name)) dt.Columns[name].SetOrdinal(ordinal++);
            }
            p.FormatPaperColumnName(dt.Columns);
            dgvPaper.DataSource = dt;
            int locked = 0;
            foreach (DataColumn dc in dt.Columns)
            {
                dgvPaper.Columns[dc.ColumnName].HeaderText = dc.Caption;
                // Only moved columns after position 0 are visible. Whatever sits at position 0,
                // normally ID, is hidden, and so is every extra column the query returned.
                dgvPaper.Columns[dc.ColumnName].Visible = (dc.Ordinal < ordinal) && dc.Ordinal > 0;
            }
            foreach (DataRow dr in dt.Rows)
            {
                // A paper counts as locked when its LOCKED value prints as "True", which is how a
                // boolean true converts to text.
                if (dt.Columns.Contains("LOCKED") && dr["LOCKED"].ToString().Equals("True")) locked++;
            }
            liPaperCount.Text = "试卷数：" + dt.Rows.Count;
            liPaperLockCount.Text = "屏蔽：" + locked;
        }

        /// <summary>
        /// 试卷工具条：选中方案才能配置规则和组卷，有规则才能生成，有试卷才能操作试卷
        /// </summary>
        private void PaperToolBoxState()
        {
            bool isSolution = dgvSolution.SelectedRows.Count > 0;
            // A rule exists when the loaded policy ID is not Guid.Empty, and papers exist when the
            // paper grid has rows. Both flags also need a selected solution.
            bool hasRule = isSolution && !m_PaperPolicy.ID.Equals(Guid.Empty);
            bool hasPaper = isSolution && dgvPaper.Rows.Count > 0;
            biPaperConfige.Enabled = biBuildRule.Enabled = biHandPaper.Enabled = isSolution;
            biPaperCreate.Enabled = cbiPaperNewCount.Enabled = hasRule;
            biSeePaper.Enabled = biSomeToOne.Enabled = biNomalPaper.Enabled = biSetPaperName.Enabled = buttonItem1.Enabled = hasPaper;
            biLockPaper.Enabled = biUnlockPaper.Enabled = biSelect.Enabled = biPaperReplaceQuestion.Enabled = biGAPaper.Enabled = hasPaper;
            biExportDifficult.Enabled = biPaperDelete.Enabled = biPaperUseCountClear.Enabled = biReCreatePaper.Enabled = hasPaper;
            biPaperAssign.Enabled = biPaperAB.Enabled = buttonItem2.Enabled = hasPaper;
        }

        /// <summary>
        /// 抽卷方式说明和AB卷菜单，AB卷设置保存在 biPaperAB.Tag 中
        /// </summary>
        private void SetPaperAssignMenu()
        {
            if (dgvSolution.SelectedRows.Count == 0)
            {
                llGetPaperStyle.Text = "[无]";
                biPaperAB.Visible = false;
                return;
            }
            // The option is read fresh from the database on every selection change and cached on
            // biPaperAB.Tag. The AB menu is visible only for SSPM_AB, but its captions are
            // refreshed either way.
            SolutionDrawoffOption option = new SolutionDrawoffOption();
            SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
            sm.GetSolutionDrawoffOption(m_SelectedSolutionID, ref option);
            llGetPaperStyle.Text = "[" + SolutionManage.GetSelectPaperMethodDescribe(option.SelectPaperMethod, option.OptionalPaper) + "]";
            biPaperAB.Tag = option;
            biPaperAB.Visible = option.SelectPaperMethod == SolutionSelectPaperMethod.SSPM_AB;
            PaperABState();
        }

        /// <summary>
        /// A、B卷菜单显示当前指定的试卷号
        /// </summary>
        private void PaperABState()
        {
            SolutionDrawoffOption option = (SolutionDrawoffOption)biPaperAB.Tag;
            // The A and B item Tags carry the paper numbers, and an empty number is shown as "无".
            biPaperA.Tag = option.PaperA;
            biPaperB.Tag = option.PaperB;
            biPaperA.Text = "A卷试卷号(" + (string.IsNullOrEmpty(option.PaperA) ? "无" : option.PaperA) + ")";
            biPaperB.Text = "B卷试卷号(" + (string.IsNullOrEmpty(option.PaperB) ? "无" : option.PaperB) + ")";
        }

        /// <summary>
        /// 保存方案的AB卷设置
        /// </summary>
        private void SaveSolutionPaperAB()
        {
            SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
            // The cached option is written as it stands, so callers update biPaperAB.Tag first.
            sm.UpdateDrawoffOption(m_SelectedSolutionID, (SolutionDrawoffOption)biPaperAB.Tag);
        }

        /// <summary>
        /// 删除试卷后，已被删除的A、B卷不再作为AB卷
        /// </summary>
        private void CheckABPaper()
        {
            // With no cached option there is nothing to check.
            if (biPaperAB.Tag == null) return;
            SolutionDrawoffOption option = (SolutionDrawoffOption)biPaperAB.Tag;
            bool hasA = false, hasB = false;
            foreach (DataGridViewRow row in dgvPaper.Rows)
            {
                // Each PaperNum cell is compared with the stored A and B numbers. For example, if
                // A is "3" and no row has "3", A will be cleared.
                string num = row.Cells["PaperNum"].Value.ToString();
                hasA |= num.Equals(option.PaperA);
                hasB |= num.Equals(option.PaperB);
            }
            // A write happens only when a non-empty A or B number has no remaining row; an empty
            // number that matches nothing causes no save. The cleared option is stored back on
            // Tag, saved, and the captions are refreshed.
            if ((!hasA && !string.IsNullOrEmpty(option.PaperA)) || (!hasB && !string.IsNullOrEmpty(option.PaperB)))
            {
                if (!hasA) option.PaperA = "";
                if (!hasB) option.PaperB = "";
                biPaperAB.Tag = option;
                SaveSolutionPaperAB();
                PaperABState();
            }
        }

        #endregion
    }
}
