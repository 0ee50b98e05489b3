/*
 * Handles the toolbar and menu commands that act on the exam papers of the solution selected in
 * dgvSolution: generation, derivation, deletion, locking, renaming, difficulty summaries, question
 * search, A/B paper assignment, and starting or stopping solutions. Each handler reads its input
 * from the selected rows of dgvPaper or dgvSolution and passes it to a Paper, SolutionManage or
 * QuestionManager object built from the connection strings in Program._Confige. In dgvPaper, cell
 * 0 holds the paper Guid and cell 1 the paper number. Most handlers that change papers then call
 * GetAllPaperFormSolution, so the grid reloads from the database. Several also record the action
 * by filling the shared Program.SLog and passing it to UserLogM.LogSync. A/B assignments live in
 * the SolutionDrawoffOption held in biPaperAB.Tag, are mirrored in the Tags of biPaperA and
 * biPaperB, and are persisted through SaveSolutionPaperAB.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using ExamManager.PlanM;
using ExamManager.Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Question;
using Solution;
using TeacherManager;

namespace ExamManager.PlanM
{
    public partial class PlanManagerForm : DevComponents.DotNetBar.OfficeForm
    {
        #region 方法列表
        /// <summary>
        /// Opens the generation dialog for every selected paper. The dialog receives a map from
        /// paper number to paper Guid, plus the name of the first selected solution.
        /// </summary>
        void biGAPaper_Click(object sender, EventArgs e)
        {
            if (dgvPaper.SelectedRows.Count > 0)
            {
                string newPath = "";
                GAPaperShowFrm gf = new GAPaperShowFrm();
                Dictionary<int, Guid> _PapersDict = new Dictionary<int, Guid>();
                for (int i = 0; i < dgvPaper.SelectedRows.Count; i++)
                {
                    // The number is parsed with int.Parse from the cell text, so a non-numeric
                    // value throws FormatException. Two selected rows with the same number make
                    // Dictionary.Add throw ArgumentException, and neither exception is caught
                    // here.
                    long paperNum = int.Parse(dgvPaper.SelectedRows[i].Cells[1].Value.ToString());
                    newPath = newPath + paperNum.ToString() + "|";
                    Guid paperID = (Guid)dgvPaper.SelectedRows[i].Cells[0].Value;
                    _PapersDict.Add((int)paperNum, paperID);
                }
                gf.PapersDict = _PapersDict;
                // Reads SelectedRows[0] of dgvSolution, so a solution row must be selected before
                // this command runs.
                gf.solutionName = dgvSolution.SelectedRows[0].Cells["SOLUTIONNAME"].Value.ToString();
                gf.ShowDialog();
            }
            else
            {
                ToastNotification.Show(this, "请选中需要生成的试卷!",
                    Resources.ToastTip, 3000, eToastGlowColor.Orange,
                    DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }
        /// <summary>
        /// Summarises question difficulty for every paper in the grid, not only the selected ones.
        /// GetPaperNumAndData fills papers with one XML string per paper, keyed by paper number.
        /// Each child of the root Paper element is then counted by its Diff attribute. An empty
        /// grid shows nothing.
        /// </summary>
        void biExportDifficult_Click(object sender, EventArgs e)
        {
            if (dgvPaper.Rows.Count > 0)
            {
                Dictionary<int, Guid> _PapersDict = new Dictionary<int, Guid>();
                for (int i = 0; i < dgvPaper.Rows.Count; i++)
                {
                    int paperNum = int.Parse(dgvPaper.Rows[i].Cells[1].Value.ToString());
                    Guid paperID = (Guid)dgvPaper.Rows[i].Cells[0].Value;
                    _PapersDict.Add(paperNum, paperID);
                }
                Paper pp = new Paper(Program._Confige.InfoConnString);
                Dictionary<int, string> papers = new Dictionary<int, string>();
                pp.GetPaperNumAndData(_PapersDict, ref papers);
                string tipString = "";
                foreach (KeyValuePair<int, string> kv in papers)
                {
                    int easy = 0;
                    int medium = 0;
                    int hard = 0;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(kv.Value);

                    // Example: children with Diff values "1", "1", "0.6" and "0.2" give easy 2,
                    // medium 1 and hard 1. The match is on exact text, so a value such as "1.0"
                    // lands in no bucket. A child without a Diff attribute makes the indexer
                    // return null, and the .Value access then throws.
                    foreach (XmlNode node in doc.SelectSingleNode("Paper").ChildNodes)
                    {
                        string diff = node.Attributes["Diff"].Value;
                        switch (diff)
                        {
                            case "0.6":
                                medium++;
                                break;
                            case "1":
                                easy++;
                                break;
                            case "0.2":
                                hard++;
                                break;
                        }
                    }
                    // The line lists hard, medium and easy in that order, one line per paper
                    // joined by CRLF. The combined text is shown for six seconds.
                    string value = String.Format("试卷号：{0}，[难：{1}]，[中：{2}]，[易：{3}]", kv.Key, hard, medium, easy);
                    tipString = tipString + value + "\r\n";
                }
                ToastNotification.Show(this, tipString,
                    Resources.ToastTip, 6000, eToastGlowColor.Blue,
                    DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// Deletion is refused while the solution's ISSTARTED cell reads exactly "启动". Stopping the
        /// solution through biSolutionStopAll changes that text to "停止".
        /// </summary>
        void biPaperDeleteSelected_Click(object sender, EventArgs e)
        {
            if (!dgvSolution.SelectedRows[0].Cells["ISSTARTED"].Value.ToString().Equals("启动"))
            {
                if (dgvPaper.SelectedRows.Count > 0 && MessageBox.Show("确定要删除所选试卷吗?", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    string noDelIDs = "";
                    string delInfo = "";
                    Paper paper = new Paper(Program._Confige.InfoConnString);
                    // DeletePaper gets the solution Guid and the selected rows. Through the ref
                    // strings it returns noDelIDs, text describing the papers it kept and why, and
                    // delInfo, text naming what was deleted for the log entry.
                    paper.DeletePaper((Guid)dgvSolution.SelectedRows[0].Cells["ID"].Value,
                        dgvPaper.SelectedRows, ref noDelIDs, ref delInfo);
                    // The grid is reloaded before CheckABPaper, so the A/B check sees the papers
                    // that remain after deletion.
                    GetAllPaperFormSolution();
                    CheckABPaper();
                    // Program.SLog is one shared log object: its event and content are overwritten
                    // here and then written by LogSync.
                    Program.SLog.uEvent = "删除试卷";

                    Program.SLog.uContent = string.Format("方案{0},删除试卷{1}", dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString(),
                       delInfo);
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    // A partial delete is not an error; the papers that were kept are only
                    // reported in a toast.
                    if (noDelIDs != "")
                    {
                        ToastNotification.Show(this, "以下试卷未被删除，因为\r\n\r\n" + noDelIDs,
                    Resources.ToastTip, 6000, eToastGlowColor.Blue,
                    DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                    }
                }
            }
            else
            {
                ToastNotification.Show(this, "处于启动状态的方案，无法删除本方案中的任何试卷",
                    Resources.ToastTip, 3000, eToastGlowColor.Orange,
                    DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }

        }
        /// <summary>
        /// Deletes every paper of the solution, with the same started-state guard and confirmation
        /// as the selective delete.
        /// </summary>
        void biPaperDeleteAll_Click(object sender, EventArgs e)
        {
            if (!dgvSolution.SelectedRows[0].Cells["ISSTARTED"].Value.ToString().Equals("启动"))
            {
                if (dgvPaper.Rows.Count > 0 && MessageBox.Show("确定要删除本方案全部试卷吗?", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // SelectAll makes SelectedRows cover every row, so the same DeletePaper call
                    // used for a partial delete removes the whole list.
                    dgvPaper.SelectAll();
                    string noDelIDs = "";
                    string delInfo = "";
                    Paper paper = new Paper(Program._Confige.InfoConnString);
                    paper.DeletePaper((Guid)dgvSolution.SelectedRows[0].Cells["ID"].Value,
                        dgvPaper.SelectedRows, ref noDelIDs, ref delInfo);
                    GetAllPaperFormSolution();
                    CheckABPaper();

                    Program.SLog.uEvent = "删除试卷";

                    Program.SLog.uContent = string.Format("方案{0},删除全部试卷{1}", dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString(),
                        delInfo);
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    if (noDelIDs != "")
                    {
                        ToastNotification.Show(this, "以下试卷未被删除，因为\r\n\r\n" + noDelIDs,
                    Resources.ToastTip, 6000, eToastGlowColor.Blue,
                    DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                    }
                }
            }
            else
            {
                ToastNotification.Show(this, "处于启动状态的方案，无法删除本方案中的任何试卷",
                    Resources.ToastTip, 3000, eToastGlowColor.Orange,
                    DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// Only the first selected paper is handed to the replace dialog, together with the current
        /// policy's ID and the solution Guid.
        /// </summary>
        void biPaperReplaceQuestion_Click(object sender, EventArgs e)
        {
            if (dgvPaper.SelectedRows.Count > 0)
            {
                PaperQuestionTimeQuestionForm form = new PaperQuestionTimeQuestionForm();
                form.PaperID = (Guid)dgvPaper.SelectedRows[0].Cells[0].Value;
                form.RuleID = m_PaperPolicy.ID;
                // An unboxing cast: it succeeds only when the cell holds a boxed long.
                form.PaperNum = (long)dgvPaper.SelectedRows[0].Cells[1].Value;
                form.SolutionID = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
                form.ShowDialog();
            }
            else
            {
                ToastNotification.Show(this, "请选中试卷，然后进行换题操作",
                    Resources.ToastTip, 3000, eToastGlowColor.Orange,
                    DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// The guard checks that the grid has rows, but the rows passed on are the selected ones.
        /// lockinfo comes back as text describing them for the log entry.
        /// </summary>
        void biLockPaper_Click(object sender, EventArgs e)
        {
            if (dgvPaper.Rows.Count > 0)
            {
                string lockinfo = "";
                Paper paper = new Paper(Program._Confige.InfoConnString);
                paper.UpdatePaperLocked(dgvPaper.SelectedRows, true, ref lockinfo);
                GetAllPaperFormSolution();
                Program.SLog.uEvent = "屏蔽试卷";
                Program.SLog.uContent = string.Format("方案{0},屏蔽试卷{1}", dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString(),
                    lockinfo);
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
            }
        }

        /// <summary>
        /// Mirrors locking with false; no log entry is written here.
        /// </summary>
        void biUnlockPaper_Click(object sender, EventArgs e)
        {
            if (dgvPaper.Rows.Count > 0)
            {
                string lockinfo = "";
                Paper paper = new Paper(Program._Confige.InfoConnString);
                paper.UpdatePaperLocked(dgvPaper.SelectedRows, false, ref lockinfo);
                GetAllPaperFormSolution();
            }
        }

        /// <summary>
        /// Resets the use count of the selected papers both in the database and in the grid.
        /// </summary>
        void biPaperUseCountClear_Click(object sender, EventArgs e)
        {
            Paper paper = new Paper(Program._Confige.InfoConnString, Program._Confige.QuesConnString);
            try
            {
                string IDs = "";
                string IDsNames = "";
                for (int i = 0; i < dgvPaper.SelectedRows.Count; i++)
                {
                    Guid id = (Guid)dgvPaper.SelectedRows[i].Cells[0].Value;
                    // Builds a quoted, comma-separated Guid list. Two selections give
                    // ",'g1','g2'", and the Substring below drops the leading comma. With no
                    // selection IDs is empty, so Substring(1, -1) throws
                    // ArgumentOutOfRangeException, which the catch shows as a red toast.
                    IDs += ",'" + id.ToString() + "'";
                    IDsNames = IDsNames + dgvPaper.SelectedRows[i].Cells[1].Value + "|";
                }
                IDs = IDs.Substring(1, IDs.Length - 1);
                paper.ClearPaperUseCount(IDs);
                // Instead of reloading, column 4 of each selected row is set to 0. This runs only
                // after ClearPaperUseCount returned without throwing.
                for (int i = 0; i < dgvPaper.SelectedRows.Count; i++)
                {
                    dgvPaper.SelectedRows[i].Cells[4].Value = 0;
                }
                Program.SLog.uEvent = "清零";
                Program.SLog.uContent = string.Format("方案{0},试卷使用次数清零{1}", dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString(),
                     IDsNames);
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
            }
            catch (Exception ex)
            {
                ToastNotification.Show(this, "清零操作出错,原因" + "\r\n" + ex.Message,
                Resources.ToastTip, 6000, eToastGlowColor.Red,
                DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// Derives new papers from exactly one selected paper. m_SelectedSolutionID is the solution
        /// recorded by biHandPaper or BiNewSolutionPaper. The count comes from
        /// cbiPaperNewCount.Text, so non-numeric text throws FormatException and ends in the catch
        /// toast.
        /// </summary>
        void biReCreatePaper_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPaper.SelectedRows.Count == 1)
                {
                    Paper paper = new Paper(Program._Confige.InfoConnString, Program._Confige.QuesConnString);
                    paper.CreateRandomSortPaper(m_SelectedSolutionID,
                        m_PaperPolicy, (Guid)dgvPaper.SelectedRows[0].Cells[0].Value, int.Parse(cbiPaperNewCount.Text));
                    GetAllPaperFormSolution();
                    Program.SLog.uEvent = "衍生试卷";
                    Program.SLog.uContent = string.Format("方案{0},对试卷{1}衍生{2}张试卷", dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString(),
                        dgvPaper.SelectedRows[0].Cells[1].Value, cbiPaperNewCount.Text);
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                }
                else
                    throw new Exception("只能对一张试卷进行衍生操作");
            }
            catch (Exception ex)
            {
                ToastNotification.Show(this, "衍生试卷失败\r\n" + ex.Message,
                Resources.ToastTip, 6000, eToastGlowColor.Red,
                DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// One handler can serve several menu items: the clicked item's Tag is the value passed to
        /// SetPaperAB.
        /// </summary>
        void biPaper_A_Click(object sender, EventArgs e)
        {
            if (dgvPaper.SelectedRows.Count == 0)
                return;
            ButtonItem item = (ButtonItem)sender;
            // A single selected paper must have a non-empty Sequence cell. With several papers
            // selected this check is skipped and all of them are set.
            if (dgvPaper.SelectedRows.Count == 1)//选择一个试卷的情况下可以检查是否设置场次
            {
                if (dgvPaper.SelectedRows[0].Cells["Sequence"].Value.ToString() == "")
                {
                    string s = "当前试卷没有设置场次，不能设置场次下的AB卷！";
                    ToastNotification.Show(this, s, Resources.ToastTip,
                    3000, eToastGlowColor.Orange,
                    DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                    return;
                }
                Paper paper = new Paper(Program._Confige.InfoConnString);
                paper.SetPaperAB(dgvPaper.SelectedRows, item.Tag.ToString());
                GetAllPaperFormSolution();
            }
            else
            {
                Paper paper = new Paper(Program._Confige.InfoConnString);
                paper.SetPaperAB(dgvPaper.SelectedRows, item.Tag.ToString());
                GetAllPaperFormSolution();
            }
        }

        void biPaperA_Click(object sender, EventArgs e)
        {
            if (dgvPaper.SelectedRows.Count > 0)
            {
                // The A/B option object lives in the Tag of biPaperAB and is read back, changed
                // and stored again on every assignment.
                SolutionDrawoffOption option = (SolutionDrawoffOption)biPaperAB.Tag;
                // Choosing the paper that is already A returns without saving or logging.
                if (option.PaperA != null && option.PaperA.Equals(dgvPaper.SelectedRows[0].Cells["PaperNum"].Value.ToString()))
                    return;
                else
                    option.PaperA = dgvPaper.SelectedRows[0].Cells["PaperNum"].Value.ToString();
                // PaperA is assigned before the comparison. Example: B is "5" and paper 5 is
                // chosen as A, so both hold "5" and a warning is shown. The method then returns
                // before SaveSolutionPaperAB, so nothing is persisted and the button text is
                // unchanged.
                if (option.PaperB != null && option.PaperA.Equals(option.PaperB))
                {
                    string s = "相同试卷不能同时当做A B卷";
                    ToastNotification.Show(this, s,
                   Resources.ToastTip,
                   3000, eToastGlowColor.Orange,
                   DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                    return;
                }
                biPaperAB.Tag = option;
                SaveSolutionPaperAB();
                biPaperA.Text = "A卷试卷号(" + option.PaperA + ")";
                // The button Tag keeps the bare paper number; biConverPaperAB reads it when
                // swapping.
                biPaperA.Tag = option.PaperA;
                Program.SLog.uEvent = "AB卷";
                Program.SLog.uContent = string.Format("方案{0},指定A卷：{1}", dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString(),
                         option.PaperA);
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
            }
        }

        void biPaperB_Click(object sender, EventArgs e)
        {
            if (dgvPaper.SelectedRows.Count > 0)
            {
                // Mirror of biPaperA_Click for the B paper: a repeated choice returns early, and a
                // paper equal to A is rejected before saving.
                SolutionDrawoffOption option = (SolutionDrawoffOption)biPaperAB.Tag;
                if (option.PaperB != null && option.PaperB.Equals(dgvPaper.SelectedRows[0].Cells["PaperNum"].Value.ToString()))
                    return;
                else
                    option.PaperB = dgvPaper.SelectedRows[0].Cells["PaperNum"].Value.ToString();
                if (option.PaperA != null && option.PaperB.Equals(option.PaperA))
                {
                    string s = "相同试卷不能同时当做A B卷！";
                    ToastNotification.Show(this, s,
                   Resources.ToastTip, 3000, eToastGlowColor.Orange,
                   DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                    return;
                }
                biPaperAB.Tag = option;
                SaveSolutionPaperAB();
                biPaperB.Text = "B卷试卷号(" + option.PaperB + ")";
                // Stores the bare number for the swap handler, while Text shows it in a label.
                biPaperB.Tag = option.PaperB;
                Program.SLog.uEvent = "AB卷";
                Program.SLog.uContent = string.Format("方案{0},指定B卷{1}", dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString(),
                         option.PaperB);
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
            }
        }

        void biConverPaperAB_Click(object sender, EventArgs e)
        {
            // The swap works from the button Tags, not the option fields, so both Tags must hold
            // non-empty numbers.
            if (biPaperAB.Tag != null)
            {
                if (biPaperA.Tag == null || biPaperB.Tag == null || biPaperA.Tag.ToString() == "" || biPaperB.Tag.ToString() == "")
                {
                    string s = "无法更换AB卷，因为AB卷的信息不够完整！";
                    ToastNotification.Show(this, s, Resources.ToastTip, 3000, eToastGlowColor.Orange, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                    return;
                }
                else
                {
                    if (MessageBox.Show("确认要将本方案中的AB卷互相调换吗?", "提示",
                     MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        SolutionDrawoffOption option = (SolutionDrawoffOption)biPaperAB.Tag;
                        // Example: A "3" and B "8" become A "8" and B "3". The swap is saved, and
                        // PaperABState then redraws the buttons from the new state.
                        option.PaperB = biPaperA.Tag.ToString();
                        option.PaperA = biPaperB.Tag.ToString();
                        biPaperAB.Tag = option;
                        SaveSolutionPaperAB();
                        PaperABState();
                        string s = "A / B卷已经调换成功！";
                        ToastNotification.Show(this, s, Resources.ToastTip, 3000, eToastGlowColor.Green, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                    }

                }
            }
        }

        /// <summary>
        /// Opens the sign-file dialog for the first selected solution, passing its ID, name and
        /// USEMODE cell.
        /// </summary>
        void biBeforeExamFile_Click(object sender, EventArgs e)
        {
            PlanSignFileForm signFile = new PlanSignFileForm();
            signFile.sID = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
            signFile.sName = dgvSolution.SelectedRows[0].Cells["SOLUTIONNAME"].Value.ToString();
            signFile.uMode = dgvSolution.SelectedRows[0].Cells["USEMODE"].Value.ToString();
            signFile.ShowDialog();
        }

        void biSolutionStartAll_Click(object sender, EventArgs e)
        {
            SolutionManage solManager = new SolutionManage(Program._Confige.InfoConnString);
            // Only a user whose ID equals UserLoginManager.AdminID, with Rank 1 and an empty
            // GroupID, starts every solution. Any other user starts only the rows whose Creater
            // cell equals their Name.
            if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) &&
                Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                foreach (DataGridViewRow row in dgvSolution.Rows)
                {
                    solManager.UpdateSolutionStarted(new Guid(row.Cells["ID"].Value.ToString()), true);
                    // Each row is updated in the database and then its cell text is set, so the
                    // grid matches without a reload. FormatSolutionStatus restyles the rows
                    // afterwards. The toast appears even if no row matched.
                    row.Cells["ISSTARTED"].Value = "启动";
                }
            }
            else
            {
                foreach (DataGridViewRow row in dgvSolution.Rows)
                {
                    if (Program._ULSInfo.Name.Equals(row.Cells["Creater"].Value.ToString()))
                    {
                        solManager.UpdateSolutionStarted(new Guid(row.Cells["ID"].Value.ToString()), true);
                        row.Cells["ISSTARTED"].Value = "启动";
                    }
                }
            }
            ToastNotification.Show(this, "全部启动完成",
                    Resources.ToastTip, 2000, eToastGlowColor.Green,
                    DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            FormatSolutionStatus();
        }

        void biSolutionStopAll_Click(object sender, EventArgs e)
        {
            SolutionManage solManager = new SolutionManage(Program._Confige.InfoConnString);
            // Same administrator rule as starting. The written text "停止" is what the delete
            // handlers compare against "启动".
            if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) &&
                Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                foreach (DataGridViewRow row in dgvSolution.Rows)
                {
                    solManager.UpdateSolutionStarted(new Guid(row.Cells["ID"].Value.ToString()), false);
                    row.Cells["ISSTARTED"].Value = "停止";
                }
            }
            else
            {
                foreach (DataGridViewRow row in dgvSolution.Rows)
                {
                    if (Program._ULSInfo.Name.Equals(row.Cells["Creater"].Value.ToString()))
                    {
                        solManager.UpdateSolutionStarted(new Guid(row.Cells["ID"].Value.ToString()), false);
                        row.Cells["ISSTARTED"].Value = "停止";
                    }
                }
            }
            ToastNotification.Show(this, "全部停止完成",
                    Resources.ToastTip, 2000, eToastGlowColor.Green,
                    DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            FormatSolutionStatus();
        }

        void biReRight_Click(object sender, EventArgs e)
        {
        }

        void biSetPaperNum_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string on cancel, so a cancelled or blank entry changes
            // nothing.
            string paperName = Microsoft.VisualBasic.Interaction.InputBox("设置试卷名", "请输入试卷名称", "", -1,
                   -1);
            if (!string.IsNullOrEmpty(paperName) && dgvPaper.SelectedRows.Count > 0)
            {
                string paperViewIds = "";
                for (int i = 0; i < dgvPaper.SelectedRows.Count; i++)
                {
                    Guid GpaperViewID = (Guid)dgvPaper.SelectedRows[i].Cells[0].Value;
                    // Each Guid is quoted and followed by a comma. Two papers give "'g1','g2',",
                    // and the Substring call drops the trailing comma; the count check guarantees
                    // at least one entry.
                    paperViewIds += string.Format("'{0}',", GpaperViewID);
                }
                Paper paper = new Paper(Program._Confige.InfoConnString);
                paper.PaperNameSetting(paperName, paperViewIds.Substring(0, paperViewIds.Length - 1));
                GetAllPaperFormSolution();
            }
        }
        /// <summary>
        /// Sets the selected papers' name to the Text of the clicked menu item, so each preset item
        /// carries its own name.
        /// </summary>
        void biSetName_Click(object sender, EventArgs e)
        {
            ButtonItem item = (ButtonItem)sender;
            if (dgvPaper.SelectedRows.Count > 0)
            {
                string paperViewIds = "";
                for (int i = 0; i < dgvPaper.SelectedRows.Count; i++)
                {
                    Guid GpaperViewID = (Guid)dgvPaper.SelectedRows[i].Cells[0].Value;
                    paperViewIds += string.Format("'{0}',", GpaperViewID);
                }
                Paper paper = new Paper(Program._Confige.InfoConnString);
                paper.PaperNameSetting(item.Text, paperViewIds.Substring(0, paperViewIds.Length - 1));
                GetAllPaperFormSolution();
            }
        }

        void biHandPaper_Click(object sender, EventArgs e)
        {
            // Requires exactly one selected solution. The solution Guid is stored in
            // m_SelectedSolutionID, which the derive handlers later use.
            if (dgvSolution.SelectedRows.Count == 1)
            {

                m_phf = new PaperHandFrm();
                // RefreshPaper is handed to the dialog as its SolutionRefreshed callback. The
                // paper grid is also reloaded when the dialog closes with OK.
                m_phf.SolutionRefreshed = RefreshPaper;
                m_SelectedSolutionID = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
                m_phf.SolutionID = m_SelectedSolutionID;
                m_phf.SolutionName = dgvSolution.SelectedRows[0].Cells["SolutionName"].Value.ToString();
                if (m_phf.ShowDialog() == DialogResult.OK)
                {
                    GetAllPaperFormSolution();
                }
            }
        }
        /// <summary>
        /// Reports which papers in the grid contain a question, by its question number.
        /// </summary>
        void ButtonItem1_Click(object sender, EventArgs e)
        {
            string questionNum = Microsoft.VisualBasic.Interaction.InputBox("搜索试题列表", "请输入试题题号", "", -1, -1);
            if (!string.IsNullOrEmpty(questionNum) && dgvPaper.Rows.Count > 0)
            {
                QuestionManager qManager = new QuestionManager(Program._Confige.QuesConnString);
                // The entered number must be a decimal integer; other input ends the search.
                int qNum;
                if (!int.TryParse(questionNum, out qNum))
                    return;
                // Resolves the number to a question ID in the question database. The lookup then
                // runs against the paper view IDs of every grid row.
                string questionID = qManager.FindQuestionID(qNum);
                List<string> paperNums = new List<string>();
                string paperViewIds = "";
                for (int i = 0; i < dgvPaper.Rows.Count; i++)
                {
                    Guid GpaperViewID = (Guid)dgvPaper.Rows[i].Cells[0].Value;
                    paperViewIds += string.Format("'{0}',", GpaperViewID);
                }
                Paper paper = new Paper(Program._Confige.InfoConnString);
                paper.GetPaperNumList(questionID, paperViewIds.Substring(0, paperViewIds.Length - 1), ref paperNums);
                string values = "";
                for (int i = 0; i < paperNums.Count; i++)
                {
                    values = values + paperNums[i] + "，";
                    // i % 4 == 0 holds at i = 0, 4, 8, so the break follows the 1st, 5th and 9th
                    // numbers. Example: six numbers 1 to 6 give "1，\r\n2，3，4，5，\r\n6，".
                    if (i % 4 == 0)
                    {
                        values += "\r\n";
                    }
                }
                // values is empty only when GetPaperNumList found no paper.
                if (string.IsNullOrEmpty(values))
                {
                    MessageBox.Show(string.Format("题号 {0} 在当前试卷列表中不存在！", questionNum));
                    return;
                }
                MessageBox.Show(string.Format("题号 {0} 存在于下列试卷列表：\r\n{1}", questionNum, values));

            }
        }

        /// <summary>
        /// Same dialog setup as biHandPaper, but without the selection-count check, and on OK it
        /// reloads the solution list with GetAllSolution instead of the papers.
        /// </summary>
        void BiNewSolutionPaper_Click(object sender, EventArgs e)
        {
            m_phf = new PaperHandFrm();
            m_phf.SolutionRefreshed = RefreshPaper;
            m_SelectedSolutionID = new Guid(dgvSolution.SelectedRows[0].Cells["ID"].Value.ToString());
            m_phf.SolutionID = m_SelectedSolutionID;
            m_phf.SolutionName = dgvSolution.SelectedRows[0].Cells["SolutionName"].Value.ToString();
            if (m_phf.ShowDialog() == DialogResult.OK)
            {
                GetAllSolution();
            }
        }

        private void BtnInit_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Same derivation as biReCreatePaper, but any number of selected papers is accepted and
        /// only the first is used. With nothing selected it does nothing, and failures show
        /// "生成试卷失败".
        /// </summary>
        private void BiSomeToOne_Click(object sender, EventArgs e)
        {

            try
            {
                if (dgvPaper.SelectedRows.Count > 0)
                {
                    Paper paper = new Paper(Program._Confige.InfoConnString, Program._Confige.QuesConnString);
                    paper.CreateRandomSortPaper(m_SelectedSolutionID,
                        m_PaperPolicy, (Guid)dgvPaper.SelectedRows[0].Cells[0].Value, int.Parse(cbiPaperNewCount.Text));
                    GetAllPaperFormSolution();
                    Program.SLog.uEvent = "衍生试卷";
                    Program.SLog.uContent = string.Format("方案{0},对试卷{1}衍生{2}张试卷", dgvSolution.SelectedRows[0].Cells["solutionName"].Value.ToString(),
                        dgvPaper.SelectedRows[0].Cells[1].Value, cbiPaperNewCount.Text);
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                }
            }
            catch (Exception ex)
            {
                ToastNotification.Show(this, "生成试卷失败\r\n" + ex.Message,
                Resources.ToastTip, 6000, eToastGlowColor.Red,
                DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }


        #endregion

    }
}
