/*
 * Handles the monitoring grid's toolbar and context-menu actions for the exam or task solution
 * picked in cboSolution. These actions are re-grading stored answer papers, starting and ending an
 * exam, auto-refresh, searching solutions, setting remarks, exporting, taking the highest score,
 * selecting students from a file, repairing records and cancelling sessions. Most handlers turn
 * the combo's selected index into a solution Guid through m_SolutionID, which btnFind_Click
 * rebuilds together with the two group-header indices m_ExamSplit and m_TaskSplit. Grid rows are
 * read by named cells such as ID, STATE, studentNumber, name and score. Score changes are appended
 * as comma-separated lines through LogErrorRecords to timestamped text files in the application's
 * startup folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Linq;
using System.Xml;
using DevComponents.DotNetBar;
using DataAccessLayer;
using Session;
using DevComponents.DotNetBar.Controls;
using Solution;
using TeacherManager;
using Question;
using DevComponents.Editors;
using DevComponents.AdvTree;
using ExamManager.MonitorM;


namespace ExamManager.MonitorM
{
    public partial class MonitorManagerForm : DevComponents.DotNetBar.Metro.MetroAppForm
    {

        #region 事件

        /// <summary>
        /// Re-grades every selected row except those in the "待考" state. For each one it loads the
        /// record's stored report, answers and paper, and ReGridPaper rebuilds the report and total
        /// using the solution's submit options. The report and score are then written back, the
        /// grid cell is updated and the old and new scores are logged. cShowCount acts as the
        /// progress counter.
        /// </summary>
        private void biReGrid_Click(object sender, EventArgs e)
        {
            if (dbGridMonitor.SelectedRows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("评分操作需要选定考试或完成状态的学生!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            SqlData data = new SqlData();
            cShowCount.Minimum = 0;
            // The loop adds one to Value for every selected row, skipped or graded, so Value ends
            // exactly at Maximum.
            cShowCount.Maximum = this.dbGridMonitor.SelectedRows.Count;
            cShowCount.Value = 0;
            // The Guid comes from m_SolutionID by combo index. An index with no entry in the
            // dictionary makes the indexer throw KeyNotFoundException before any row is touched.
            Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
            SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
            SolutionSubmitOption option = default(SolutionSubmitOption);
            sm.GetSolutionSubmitOption(solutionID, ref option);
            data.ShowProcessUI("评分过程正在进行中");
            string tempFileName;
            // The timestamp has one-second resolution and is taken once per run, so every row of
            // this run lands in one ScoreChange file. Two runs started in the same second append
            // to the same file.
            tempFileName = DateTime.Now.ToString("yyyyMMddHHmmss");
            // The header line goes in first. LogErrorRecords creates the file if needed and
            // otherwise appends, so every later call adds one row under it.
            LogErrorRecords(Application.StartupPath + "\\ScoreChange_" + tempFileName + ".txt", "学号,姓名,原始分数,重评后分数");
            foreach (DataGridViewRow row in this.dbGridMonitor.SelectedRows)
            {
                // Records still waiting for the exam have nothing to grade. They are skipped but
                // still counted toward the progress bar.
                if (row.Cells["State"].Value.ToString().Trim().Equals("待考"))
                {
                    cShowCount.Value++;
                    continue;
                }
                byte[] ctmp = null;
                string org1 = null;
                string org2 = null;
                string org3 = null;
                Guid recordID = (Guid)row.Cells["ID"].Value;
                string newReport;
                string studentNumber = row.Cells["StudentNumber"].Value.ToString().Trim();
                string studentOld = row.Cells["score"].Value.ToString().Trim();
                string log = studentNumber + "," + row.Cells["name"].Value.ToString().Trim() + "," + studentOld;
                // Fills the stored report, answer and paper strings by ref for this one record.
                // The buffers are declared inside the loop, so each row starts from null.
                Session.ExamSession.GetSessionExamInfo(Program._Confige.InfoConnString, solutionID, recordID, ref ctmp, ref org1, ref org2, ref org3);
                // The returned total is already rounded to one decimal by ReGridPaper, and
                // newReport is the rebuilt report XML.
                float count = ReGridPaper(org1, org2, org3, option, out newReport);
                Session.ExamSession.UpdateGridReport(Program._Confige.InfoConnString, solutionID, recordID, newReport);
                Session.ExamSession.UpdateScore(Program._Confige.InfoConnString, recordID, count);
                // The grid shows one decimal, for example a total of 87.26 displays as "87.3". The
                // same text goes into the log line.
                row.Cells["score"].Value = count.ToString("0.0");
                log = log + "," + count.ToString("0.0");
                LogErrorRecords(Application.StartupPath + "\\ScoreChange_" + tempFileName + ".txt", log);
                org2 = null;
                org3 = null;
                org1 = null;
                ctmp = null;
                cShowCount.Value++;
            }
            data.CloseProcessUI();
            data.Close();
            System.Windows.Forms.MessageBox.Show("所选考生重新评分完成", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            cShowCount.Value = 0;
        }

        /// <summary>
        /// 重新评阅一份答卷: org1 is the stored grid report, org2 the student's answers (SA) and
        /// org3 the paper. Radio, check, fill and yes/no questions are graded again with 020's
        /// QuestionGrid; every other question keeps its stored node. Returns the new total, and
        /// newReport the new grid report.
        /// </summary>
        protected float ReGridPaper(string org1, string org2, string org3, SolutionSubmitOption option, out string newReport)
        {
            Guid qID = Guid.Empty;
            float score = 0.0f;
            float studentScore = 0;
            float diff = 0;
            float count = 0;
            XmlDocument xdoc = new XmlDocument();
            XmlDocument xdocAnswer = new XmlDocument();
            XmlDocument xdocReport = new XmlDocument();
            XmlDocument buildSession = new XmlDocument();
            xdoc.LoadXml(org2);
            xdocAnswer.LoadXml(org3);
            // The new report starts as an empty answerpaper root. Each paper question appends one
            // q_<guid>_q node, either through BuildReportNode or by copying in the default branch.
            xdocReport.LoadXml(@"<answerpaper></answerpaper>");
            buildSession.LoadXml(org1);
            XmlNode answernode = null;
            float curScore = 0;
            string answerReport = "";
            // Walks the paper's question nodes in paper order, so the new report keeps that order.
            // Each node needs qID, score, Diff, typecode and typegroup attributes; a missing one
            // makes the attribute access throw out of the method.
            foreach (XmlNode node in xdocAnswer.SelectSingleNode("Paper").ChildNodes)
            {
                qID = new Guid(node.Attributes["qID"].Value);
                // The answer element name is built from Guid.ToString(), which is lowercase with
                // hyphens, so stored element names must use that same form. org2 now holds only
                // this question's answer text.
                org2 = xdoc.SelectSingleNode("SA/q_" + qID.ToString() + "_q").InnerText;
                // float.Parse uses the current culture, so the paper's score and Diff text must
                // match its decimal separator.
                score = float.Parse(node.Attributes["score"].Value);
                diff = float.Parse(node.Attributes["Diff"].Value);
                answernode = null;
                // The stored node for the same question may be absent. In that case curScore stays
                // 0 and answerReport stays empty, so the keep-old rule below cannot apply.
                answernode = buildSession.SelectSingleNode("answerpaper/q_" + qID.ToString() + "_q");
                curScore = 0;
                answerReport = "";
                if (answernode != null)
                {
                    // The stored text is the points earned. BuildReportNode multiplies by the
                    // question's score, so a kept score goes back to it as a share of that score.
                    curScore = score == 0 ? 0 : float.Parse(answernode.InnerText) / score;
                    answerReport = answernode.Attributes["qReport"].Value;
                }
                // Enum.Parse accepts either the member name or its numeric text in typecode. An
                // unknown value throws.
                switch ((QuestionType)Enum.Parse(typeof(QuestionType), node.Attributes["typecode"].Value))
                {
                    case QuestionType.QT_RADIO:
                        // GridRaio writes the fresh score into studentScore and the fresh report
                        // text into org1, which is reused here as the per-question report.
                        this.GridRaio(qID, org2, out studentScore, out org1);
                        // Keep-old rule: if the fresh grading reports "未答此题" but the stored report
                        // did not, the stored report and its share are kept. For example, a stored
                        // node of 4 points on a 5-point question gives curScore 0.8, which
                        // BuildReportNode turns back into 4.
                        if (!string.IsNullOrEmpty(answerReport) && answerReport.IndexOf("未答此题") == -1 && org1.IndexOf("未答此题") > -1)
                        {
                            org1 = answerReport;
                            studentScore = curScore;
                        }
                        // BuildReportNode appends the question node to xdocReport and receives the
                        // running total by ref. The total is not increased anywhere else for the
                        // four graded types.
                        BuildReportNode(ref xdocReport, qID, score, studentScore, diff, ref count, (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), node.Attributes["typegroup"].Value), QuestionType.QT_RADIO, org1);
                        break;
                    case QuestionType.QT_CHECK:
                        // Only check questions also take the solution's MutiScore and JZMutiScore
                        // options, which are read from the submit options loaded by the caller.
                        this.GridChec(qID, org2, out studentScore, out org1, option.MutiScore, option.JZMutiScore);
                        if (!string.IsNullOrEmpty(answerReport) && answerReport.IndexOf("未答此题") == -1 && org1.IndexOf("未答此题") > -1)
                        {
                            org1 = answerReport;
                            studentScore = curScore;
                        }
                        BuildReportNode(ref xdocReport, qID, score, studentScore, diff, ref count, (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), node.Attributes["typegroup"].Value), QuestionType.QT_CHECK, org1);
                        break;
                    case QuestionType.QT_FILL:
                        // Same pattern and keep-old rule as radio questions, with the fill grader.
                        this.GridFill(qID, org2, out studentScore, out org1);
                        if (!string.IsNullOrEmpty(answerReport) && answerReport.IndexOf("未答此题") == -1 && org1.IndexOf("未答此题") > -1)
                        {
                            org1 = answerReport;
                            studentScore = curScore;
                        }
                        BuildReportNode(ref xdocReport, qID, score, studentScore, diff, ref count, (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), node.Attributes["typegroup"].Value), QuestionType.QT_FILL, org1);
                        break;
                    case QuestionType.QT_YESNO:
                        // Same pattern and keep-old rule as radio questions, with the yes/no
                        // grader.
                        this.GridYesNo(qID, org2, out studentScore, out org1);
                        if (!string.IsNullOrEmpty(answerReport) && answerReport.IndexOf("未答此题") == -1 && org1.IndexOf("未答此题") > -1)
                        {
                            org1 = answerReport;
                            studentScore = curScore;
                        }
                        BuildReportNode(ref xdocReport, qID, score, studentScore, diff, ref count, (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), node.Attributes["typegroup"].Value), QuestionType.QT_YESNO, org1);
                        break;
                    // Questions of any other type are not re-graded. Their stored node is copied
                    // attribute by attribute with its text, and that text is added to the total.
                    default:
                        try
                        {
                            XmlNode nSubNode = xdocReport.CreateNode(XmlNodeType.Element, "q_" + qID.ToString() + "_q", "");
                            // If no stored node exists or any of the five attributes is missing,
                            // the access throws and the empty catch swallows it. The question then
                            // has no node in the new report and adds nothing to the total.
                            XmlNode nBuildSub = buildSession.SelectSingleNode("answerpaper/q_" + qID.ToString() + "_q");
                            XmlAttribute nAttribute = xdocReport.CreateAttribute("qTypeValue");
                            nAttribute.Value = nBuildSub.Attributes["qTypeValue"].Value;
                            nSubNode.Attributes.Append(nAttribute);
                            nAttribute = xdocReport.CreateAttribute("qtype");
                            nAttribute.Value = nBuildSub.Attributes["qtype"].Value;
                            nSubNode.Attributes.Append(nAttribute);
                            nAttribute = xdocReport.CreateAttribute("qdiff");
                            nAttribute.Value = nBuildSub.Attributes["qdiff"].Value;
                            nSubNode.Attributes.Append(nAttribute);
                            nAttribute = xdocReport.CreateAttribute("qscore");
                            nAttribute.Value = nBuildSub.Attributes["qscore"].Value;
                            nSubNode.Attributes.Append(nAttribute);
                            nAttribute = xdocReport.CreateAttribute("qReport");
                            nAttribute.Value = nBuildSub.Attributes["qReport"].Value;
                            nSubNode.Attributes.Append(nAttribute);
                            nSubNode.InnerText = nBuildSub.InnerText;
                            xdocReport.SelectSingleNode("answerpaper").AppendChild(nSubNode);
                            // Here the stored text is added to the total as points directly, not
                            // passed through BuildReportNode as a share.
                            count += float.Parse(nSubNode.InnerText);
                        }
                        catch { }
                        break;
                }
            }
            // Rounds the total to one decimal through a string round trip in the current culture,
            // for example 87.26 becomes "87.3" and then 87.3f.
            count = float.Parse(count.ToString("0.0"));
            newReport = xdocReport.OuterXml;
            return count;
        }

        /// <summary>
        /// Opens ReportConfigForm for the selected solution only when tsslOverCount's Tag is an int
        /// greater than zero. Every other case throws an exception that the catch shows in a
        /// message box, and exceptions raised by the dialog are shown the same way.
        /// </summary>
        private void biReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Group-header rows and an empty selection return silently. When a group has no
                // rows its split index is -1, so a SelectedIndex of -1 also matches here.
                if (cboSolution.SelectedIndex == m_ExamSplit || cboSolution.SelectedIndex == m_TaskSplit)
                {
                    return;
                }
                if (((BaseItem)tsslOverCount).Tag is int)
                {
                    if ((int)((BaseItem)tsslOverCount).Tag > 0)
                    {
                        ReportConfigForm form = new ReportConfigForm();
                        form.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
                        form.SolutionCaption = cboSolution.Text;
                        form.ShowDialog();
                    }
                    else
                        throw new Exception("当前方案下没有完成考试的信息，无法继续进行统计");
                }
                else
                    throw new Exception("当前方案下没有完成考试的信息，无法继续进行统计");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The button caption is the only record of which way to toggle. "开始考试" marks the solution
        /// as started, "结束考试" marks it as not started, and any other caption does nothing.
        /// </summary>
        private void biStartExam_Click(object sender, EventArgs e)
        {
            if (biStartExam.Text.Trim().Equals("开始考试"))
            {
                biStartExam.Text = "结束考试";
                SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
                Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
                sm.UpdateSolutionStarted(solutionID, true);
            }
            else if (biStartExam.Text.Trim().Equals("结束考试"))
            {
                biStartExam.Text = "开始考试";
                SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
                Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
                sm.UpdateSolutionStarted(solutionID, false);
            }
        }

        /// <summary>
        /// Starts or stops RefreshTimer, with the caption of bStart choosing the direction. Nothing
        /// happens while no solution is selected.
        /// </summary>
        private void biStart_Click(object sender, EventArgs e)
        {
            if (cboSolution.SelectedIndex > -1)
            {
                if (bStart.Text.Equals("启动"))
                {
                    int value = 0;
                    if (!int.TryParse(tbSeconds.Text, out value) || value <= 0)
                        return;
                    // tbSeconds stays disabled while the timer runs, so the interval cannot change
                    // until the timer is stopped.
                    tbSeconds.Enabled = false;
                    bStart.Text = "停止";
                    // tbSeconds is read as whole seconds, e.g. 15 gives 15000 ms. Text that does
                    // not parse as a positive number starts nothing.
                    RefreshTimer.Interval = value * 1000;
                    RefreshTimer.Start();
                    this.bStart.Symbol = "57398";
                    this.bStart.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
                }
                else if (bStart.Text.Equals("停止"))
                {
                    bStart.Text = "启动";
                    tbSeconds.Enabled = true;
                    RefreshTimer.Stop();
                    this.bStart.Symbol = "57401";
                    this.bStart.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
                }
            }
        }

        private void dtiEnd_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 导出自定义列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biSelectExportScoreReport_Click(object sender, EventArgs e)
        {
            // Exports a score report for the selected rows only, after a confirmation step that
            // warns about the load.
            if (this.dbGridMonitor.SelectedRows != null)
            {
                if (this.dbGridMonitor.SelectedRows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("需要选中学生做为数据源", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("成绩报表将会导出大量的数据，请在没有考试的时候进行。\r\n确认继续导出操作吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    //导出
                    ExportStudentScoreReportForm f = new ExportStudentScoreReportForm();
                    //源
                    DataTable sourceDT = ((DataTable)this.dbGridMonitor.DataSource).Clone();
                    DataRow row;
                    for (int i = 0; i < this.dbGridMonitor.SelectedRows.Count; i++)
                    {
                        // Each selected row must be bound to a DataRowView of the grid's DataTable
                        // for its Row to be reached here.
                        row = (this.dbGridMonitor.SelectedRows[i].DataBoundItem as DataRowView).Row;
                        sourceDT.ImportRow(row);
                    }
                    f.sourceDT = sourceDT;
                    f.solutionID = m_SolutionID[cboSolution.SelectedIndex];
                    ComboItem ca = (ComboItem)this.cboSolution.SelectedItem;
                    f.solutionName = ca.Text;

                    f.ShowDialog();
                }
                else
                    return;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("需要选中学生做为数据源", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the solution combo for the chosen date range and keyword. The visible solutions
        /// depend on the user's rank, and exams are listed first, then tasks, each group under a
        /// header row.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            DateTime start = this.dtiStart.Value;
            DateTime end = this.dtiEnd.Value;
            // The end time must be strictly later than the start, so equal values are rejected
            // too.
            if (DateTime.Compare(end, start) <= 0)
            {
                ToastNotification.Show(this, "截止时间必须大于开始时间!", ExamManager.Properties.Resources.ToastTip, 3000, eToastGlowColor.Red, eToastPosition.MiddleCenter);
                return;
            }
            string keyword = this.txtKeyword.Text.Trim();
            m_SolutionID = new Dictionary<int, Guid>();
            m_SolutionNum = new Dictionary<int, int>();
            m_SolutionID.Clear();
            m_SolutionNum.Clear();
            cboSolution.Items.Clear();
            SolutionisWork.Clear();
            // Both header indices go back to -1 and only become valid again when their group
            // actually has rows.
            m_ExamSplit = -1;
            m_TaskSplit = -1;
            SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
            DataTable data = new DataTable();
            // Rank 1 with an empty GroupID and rank 4 in the part-time group see all solutions.
            // Rank 2 sees its group's solutions, and rank 3 sees its group's solutions filtered by
            // user name. Any other combination leaves the combo empty.
            if ((Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty)))
            {
                data = sm.FindAllSolutionIDName(1, false, start, end, keyword);
                if (data.Rows.Count > 0)
                {
                    // Items.Add returns the new item's index, which marks the header. With exam
                    // rows present this is 0, and the task header follows after all exam items.
                    m_ExamSplit = cboSolution.Items.Add("--------考试方案--------");
                    // FillSolution receives the query rows, with false for the exam group and true
                    // for the task group.
                    FillSolution(data, false);
                }
                data = sm.FindAllSolutionIDName(2, false, start, end, keyword);
                if (data.Rows.Count > 0)
                {
                    m_TaskSplit = cboSolution.Items.Add("--------作业方案--------");
                    FillSolution(data, true);
                }
            }
            else if (Program._ULSInfo.Rank == 2)
            {
                data = sm.FindSolutionFMIDName(Program._ULSInfo.GroupID, 1, false, start, end, keyword);
                if (data.Rows.Count > 0)
                {
                    m_ExamSplit = cboSolution.Items.Add("--------考试方案--------");
                    FillSolution(data, false);
                }
                data = sm.FindSolutionFMIDName(Program._ULSInfo.GroupID, 2, false, start, end, keyword);
                if (data.Rows.Count > 0)
                {
                    m_TaskSplit = cboSolution.Items.Add("--------作业方案--------");
                    FillSolution(data, true);
                }
            }
            else if (Program._ULSInfo.Rank == 3)
            {
                data = sm.FindSolutionMIDName(Program._ULSInfo.GroupID, 1, Program._ULSInfo.Name, false, start, end, keyword);
                if (data.Rows.Count > 0)
                {
                    m_ExamSplit = cboSolution.Items.Add("--------考试方案--------");
                    FillSolution(data, false);
                }
                data = sm.FindSolutionMIDName(Program._ULSInfo.GroupID, 2, Program._ULSInfo.Name, false, start, end, keyword);
                if (data.Rows.Count > 0)
                {
                    m_TaskSplit = cboSolution.Items.Add("--------作业方案--------");
                    FillSolution(data, true);
                }
            }
            else if (Program._ULSInfo.GroupID.Equals(UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4)
            {
                data = sm.FindAllSolutionIDName(1, false, start, end, keyword);
                if (data.Rows.Count > 0)
                {
                    m_ExamSplit = cboSolution.Items.Add("--------考试方案--------");
                    FillSolution(data, false);
                }
                data = sm.FindAllSolutionIDName(2, false, start, end, keyword);
                if (data.Rows.Count > 0)
                {
                    m_TaskSplit = cboSolution.Items.Add("--------作业方案--------");
                    FillSolution(data, true);
                }
            }
            data.Dispose();
            // Index 0 is always a header here, because each header is added before its group's
            // items. The grid is cleared after the selection is set.
            if (cboSolution.Items.Count > 0)
            {
                cboSolution.SelectedIndex = 0;
                this.dbGridMonitor.DataSource = null;
            }
        }

        #region 菜单事件

        /// <summary>
        /// Clears the grid and then reloads the solution names through FillSolutionName.
        /// </summary>
        private void cboStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dbGridMonitor.DataSource = null;
            FillSolutionName();
        }

        /// <summary>
        /// Splits the selected rows into records in the "考试" state and records in the "完成" state;
        /// rows in any other state are left out. Both lists go to SignDiscipline, and the grid is
        /// re-queried only when that dialog returns OK.
        /// </summary>
        private void tsmiDiscipline_Click(object sender, EventArgs e)
        {
            if (this.dbGridMonitor.SelectedRows.Count == 0)
                return;
            List<Guid> sgl = new List<Guid>();  //学生是考试状态的记录集合
            List<Guid> sgo = new List<Guid>();  //学生是完成状态的记录集合
            foreach (DataGridViewRow row in this.dbGridMonitor.SelectedRows)
            {
                if (row.Cells["STATE"].Value.ToString().Equals("考试"))
                {
                    sgl.Add((System.Guid)row.Cells["ID"].Value);
                    continue;
                }
                if (row.Cells["STATE"].Value.ToString().Equals("完成"))
                {
                    sgo.Add((System.Guid)row.Cells["ID"].Value);
                }

            }
            Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
            SignDiscipline sd = new SignDiscipline();
            sd.eGuidList = sgl;
            sd.oGuidList = sgo;
            sd.SolutionID = solutionID;
            if (sd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                biRefer_Click(this.biRefer, new EventArgs());
            }
        }

        /// <summary>
        /// Refresh is the same as running the filter again.
        /// </summary>
        private void TsmiRefresh_Click(object sender, EventArgs e)
        {
            this.biFilter_Click(sender, e);
        }

        private void tsmiQK_Click(object sender, EventArgs e)
        {
            this.FormatRemark("缺考");
        }

        private void tsmlHK_Click(object sender, EventArgs e)
        {
            this.FormatRemark("缓考");
        }

        private void tsmiCX_Click(object sender, EventArgs e)
        {
            this.FormatRemark("重修");
        }

        /// <summary>
        /// Clearing a remark writes a single space rather than an empty string.
        /// </summary>
        private void tsmiCancel_Click(object sender, EventArgs e)
        {
            this.FormatRemark(" ");
        }

        /// <summary>
        /// 设置考试记录是否需要重考
        /// </summary>
        /// <param name="remark"></param>
        private void FormatRemark(string remark)
        {
            // Writes the remark for every selected row regardless of state, keyed by solution and
            // student number, and then re-queries the grid once at the end.
            if (dbGridMonitor.SelectedRows.Count == 0)
                return;
            ExamSession es = new ExamSession(Program._Confige.InfoConnString);
            foreach (DataGridViewRow row in this.dbGridMonitor.SelectedRows)
            {
                ExamSession.UpdateSesRemark(Program._Confige.InfoConnString, m_SolutionID[cboSolution.SelectedIndex], row.Cells["StudentNumber"].Value.ToString(), remark);
            }
            this.biRefer_Click(this.biRefer, new EventArgs());
        }

        /// <summary>
        /// Exports papers for the whole list. The row check uses the grid's DataTable, while the
        /// export itself reads CurrentDataSource.
        /// </summary>
        private void biExportPaper_Click(object sender, EventArgs e)
        {
            if (this.dbGridMonitor.DataSource != null)
            {
                if (((DataTable)this.dbGridMonitor.DataSource).Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("列表中必须存在需要导出的信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                ExportStudentForm f = new ExportStudentForm(ExportStudentInfoType.ESIT_PACKAGE);
                f.SourceDataTable = this.CurrentDataSource;
                ComboItem ca = (ComboItem)this.cboSolution.SelectedItem;
                f.SolutionName = ca.Text;
                f.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
                f.ExportPaper = true;
                f.ExportExamDir = false;
                f.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("列表中必须存在需要导出的信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same as the paper export, but with the flags swapped so exam directories are exported
        /// instead of papers.
        /// </summary>
        private void biExportExamDir_Click(object sender, EventArgs e)
        {
            if (this.dbGridMonitor.DataSource != null)
            {
                if (((DataTable)this.dbGridMonitor.DataSource).Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("列表中必须存在需要导出的信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                ExportStudentForm f = new ExportStudentForm(ExportStudentInfoType.ESIT_PACKAGE);
                f.SourceDataTable = this.CurrentDataSource;
                ComboItem ca = (ComboItem)this.cboSolution.SelectedItem;
                f.SolutionName = ca.Text;
                f.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
                f.ExportPaper = false;
                f.ExportExamDir = true;
                f.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("列表中必须存在需要导出的信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Exports papers for the selected rows only, using a table with the grid's schema that
        /// holds just those rows.
        /// </summary>
        private void biExportSelPaper_Click(object sender, EventArgs e)
        {
            if (this.dbGridMonitor.DataSource != null)
            {
                if (this.dbGridMonitor.SelectedRows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("列表中必须存在需要导出的信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                ExportStudentForm f = new ExportStudentForm(ExportStudentInfoType.ESIT_PACKAGE);
                // Copy followed by Rows.Clear keeps the schema and drops every row.
                DataTable selData = ((DataTable)this.dbGridMonitor.DataSource).Copy();
                selData.Rows.Clear();
                foreach (DataGridViewRow row in this.dbGridMonitor.SelectedRows)
                {
                    // Values are copied by cell position, so this depends on the grid's column
                    // order and count matching the table's columns. Rows.Add throws if there are
                    // more values than columns.
                    object[] dr = new object[row.Cells.Count];
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        dr[i] = row.Cells[i].Value;
                    }
                    selData.Rows.Add(dr);
                }
                f.SourceDataTable = selData;
                ComboItem ca = (ComboItem)this.cboSolution.SelectedItem;
                f.SolutionName = ca.Text;
                f.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
                f.ExportPaper = true;
                f.ExportExamDir = false;
                f.ShowDialog();
                f = null;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("列表中必须存在需要导出的信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same selected-row export as the paper one, but for exam directories. The solution name
        /// here comes from the combo's text.
        /// </summary>
        private void biExportSelExamDir_Click(object sender, EventArgs e)
        {
            if (this.dbGridMonitor.DataSource != null)
            {
                if (this.dbGridMonitor.SelectedRows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("列表中必须存在需要导出的信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                ExportStudentForm f = new ExportStudentForm(ExportStudentInfoType.ESIT_PACKAGE);
                DataTable selData = ((DataTable)this.dbGridMonitor.DataSource).Copy();
                selData.Rows.Clear();
                foreach (DataGridViewRow row in this.dbGridMonitor.SelectedRows)
                {
                    object[] dr = new object[row.Cells.Count];
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        dr[i] = row.Cells[i].Value;
                    }
                    selData.Rows.Add(dr);
                }
                f.SourceDataTable = selData;
                f.SolutionName = this.cboSolution.Text;
                f.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
                f.ExportPaper = false;
                f.ExportExamDir = true;
                f.ShowDialog();
                f = null;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("列表中必须存在需要导出的信息", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 取得最高分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biGetMaxScore_Click(object sender, EventArgs e)
        {
            ExamSession session = new ExamSession(Program._Confige.InfoConnString);
            // This timestamp uses hyphens and a space and is separate from the re-grade log's
            // format, so the two logs never share a file.
            string tempFileName = System.DateTime.Now.ToString("yyyy-MM-dd HHmmss");
            string log = "学号,姓名,提取前原始成绩,提取最高分成绩";
            LogErrorRecords(Application.StartupPath + "\\MaxScoreChange_" + tempFileName + ".txt", log);
            foreach (DataGridViewRow row in this.dbGridMonitor.SelectedRows)
            {
                Guid srid = (Guid)row.Cells["ID"].Value;
                // The grid text is parsed with the current culture, so a cell that does not hold a
                // number throws here.
                float score = float.Parse(row.Cells["score"].Value.ToString());
                float maxScore = session.GetMaxScore(srid, score);
                // Unlike the re-grade handler, this cell text is not fixed to one decimal.
                row.Cells["score"].Value = maxScore.ToString();
                log = string.Format("{0},{1},{2},{3}", row.Cells["studentNumber"].Value, row.Cells["name"].Value, score, maxScore);
                LogErrorRecords(Application.StartupPath + "\\MaxScoreChange_" + tempFileName + ".txt", log);
            }
        }

        /// <summary>
        /// 原始记录数据
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="content"></param>
        private void LogErrorRecords(string fileName, string content)
        {
            string file = fileName;
            StreamWriter swf;
            if (System.IO.File.Exists(file))
            {
                swf = File.AppendText(file);
            }
            else
                swf = File.CreateText(file);
            swf.WriteLine(content);
            swf.Close();
        }

        /// <summary>
        /// 从文本文件加载当前学生列表选定的学生信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biAutoSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "按行保存的学号列表|*.txt";
            ofd.FileName = "";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                List<string> lstNumbers = new List<string>();
                // Encoding.Default is the system's ANSI code page, so the file is decoded with
                // that and not as UTF-8.
                StreamReader sr = new System.IO.StreamReader(ofd.FileName, Encoding.Default);
                String line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Lines are trimmed, so stray spaces do not block a match. A blank line
                    // becomes "" and can only match a row whose number is empty.
                    lstNumbers.Add(line.Trim());
                }
                string snumber = "";
                // Clearing every row first means rows not listed in the file end up unselected.
                foreach (DataGridViewRow row in this.dbGridMonitor.Rows)
                {
                    row.Selected = false;
                }
                foreach (DataGridViewRow row in this.dbGridMonitor.Rows)
                {
                    snumber = row.Cells["studentNumber"].Value.ToString().Trim();
                    foreach (string sn in lstNumbers)
                    {
                        // The comparison is exact and case-sensitive. Every line is checked
                        // against every row, so the cost grows with rows multiplied by lines.
                        if (snumber == sn)
                        {
                            row.Selected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fetches a map of student number to record ID for the selected solution, repairs each
        /// record in turn and then refreshes the grid through the filter handler.
        /// </summary>
        private void biRepair_Click(object sender, EventArgs e)
        {
            if (cboSolution.SelectedIndex == -1)
                return;
            ExamSession session = new ExamSession(Program._Confige.InfoConnString);
            Dictionary<string, Guid> dicStyIDToRecord = new Dictionary<string, Guid>();
            Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
            session.GetSessionIDStuNumber(solutionID, ref dicStyIDToRecord);
            foreach (KeyValuePair<string, Guid> kvp in dicStyIDToRecord)
            {
                session.RepairSolutionExamData(solutionID, kvp.Value, kvp.Key);
            }
            this.biFilter_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// Cancels the session for selected rows in the "待考" or "完成" state only; rows in other
        /// states are skipped. It writes a user-log entry listing the affected student numbers and
        /// then reloads the grid.
        /// </summary>
        private void tsmiCancelSequence_Click(object sender, EventArgs e)
        {
            if (this.dbGridMonitor.SelectedRows.Count > 0)
            {
                List<Guid> lstSelRecordIDs = new List<Guid>();
                string temp = "";
                foreach (DataGridViewRow row in this.dbGridMonitor.SelectedRows)
                {
                    if (!row.Cells["STATE"].Value.ToString().Equals("待考") && !row.Cells["STATE"].Value.ToString().Equals("完成"))
                        continue;
                    lstSelRecordIDs.Add((System.Guid)row.Cells["ID"].Value);
                    // Builds "n1|n2|" with a trailing bar. A null student number adds only the
                    // bar.
                    temp += row.Cells["studentNumber"].Value?.ToString() + "|";
                }
                Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
                // The empty string is written for every collected record. The list is still passed
                // when no selected row qualifies.
                ExamSession.UpdateSequenceList(Program._Confige.InfoConnString, lstSelRecordIDs, "");
                Program.SLog.uEvent = "取消场次";
                Program.SLog.uContent = "取消场次：" + temp;
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                // Reloading the grid reuses the combo's selection-change handler.
                cboSolution_SelectedIndexChanged(sender, e);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请选择需要取消场次的学生", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the session counts window for the selected solution.
        /// </summary>
        private void biSequenceCount_Click(object sender, EventArgs e)
        {
            StudentSequenceFrm frm = new StudentSequenceFrm();
            frm.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
            frm.ShowDialog();
        }

        /// <summary>
        /// Prepares a keyword for LIKE with '/' as the escape character. Quotes, '=', '!', " or "
        /// and " and " are removed, and '[', '%', '_' and '^' get a '/' prefix. '?' then becomes '_',
        /// the one-character wildcard. Example: "A?b 50%" gives "a_b 50/%", and "x or y" gives "xy".
        /// </summary>
        private string formatInput(string input)
        {
            // Lowercasing first means " OR " and " AND " are removed as well.
            input = input.ToLower();
            input = input.Replace("'", "");
            // Only the space-padded words are removed, so "color" and "android" stay as they are,
            // while "cats and dogs" becomes "catsdogs".
            input = input.Replace(" or ", "");
            input = input.Replace(" and ", "");
            input = input.Replace("=", "");
            input = input.Replace("!", "");
            // These escapes run before the '?' replacement, so the '_' created from '?' stays
            // unescaped and works as a wildcard.
            input = input.Replace("[", "/[");
            input = input.Replace("%", "/%");
            input = input.Replace("_", "/_");
            input = input.Replace("^", "/^");
            input = input.Replace("!", "/!");
            input = input.Replace("?", "_");
            // Trimming runs last, so spaces left at either end by the removals above are dropped
            // too.
            input = input.Trim();
            return input;
        }
    }
}
