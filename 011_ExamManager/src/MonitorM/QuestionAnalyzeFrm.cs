/*
 * Tallies, per question, how many students answered it and how many got full marks, from each
 * student's answer-paper XML for one exam solution, and can reclassify question difficulty from
 * that rate. FreshAnalyze fills one list row per question and keeps that question's student scores
 * in a DataTable held in the row's Tag, which the score-list dialog later reads. The analyze
 * handler runs that pass, maps each full-mark percentage onto the entered hard, medium and easy
 * ranges, saves changed coefficients, optionally logs the results, and files changed questions
 * under a new classification node. SolutionID and SolutionName must be set before the form is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.Editors;
using Question;
using Session;

namespace ExamManager.MonitorM
{
    public class QuestionAnalyzeFrm : MetroForm
    {
        /// <summary>
        /// Set only through SolutionID; selects which student reports FreshAnalyze loads.
        /// </summary>
        private Guid c_SolutionID;

        public Guid SolutionID
        {
            set { c_SolutionID = value; }
        }

        /// <summary>
        /// Set only through SolutionName; shown in the title on load and built into the name of the
        /// classification node created after adjustment.
        /// </summary>
        private string c_SolutionName;

        public string SolutionName
        {
            set { c_SolutionName = value; }
        }

        private IContainer components;
        private PanelEx panelEx1;
        private Label label1;
        private ListViewEx lvQuestions;
        private DoubleInput diDiffMax;
        private DoubleInput diDiffMin;
        private ButtonX btnAnalyze;
        private ColumnHeader QID;
        private LabelX labelX1;
        private Label label2;
        private Label label4;
        private LabelX labelX3;
        private DoubleInput diEasyMax;
        private DoubleInput diEasyMin;
        private Label label3;
        private LabelX labelX2;
        private DoubleInput diMidMax;
        private DoubleInput diMidMin;
        private ButtonX btnExit;
        private GroupPanel gpDifficult;
        private ButtonX buttonX1;
        private ProgressBarX pb;
        private ColumnHeader cch1;
        private ColumnHeader cch2;
        private ColumnHeader cch3;
        private ColumnHeader cch4;
        private CheckBox cbChange;
        private ColumnHeader cch5;
        private FolderBrowserDialog fbd;
        private TextBoxX textBoxX1;
        private LabelX labelX4;
        private Label label5;

        public QuestionAnalyzeFrm()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Creates an empty per-question score table: an auto-incrementing integer id as primary
        /// key, plus student number, score and full mark, all kept as strings in the "0.00" form
        /// FreshAnalyze writes.
        /// </summary>
        private DataTable MakeStuListTable()
        {
            var dtt = new DataTable("StuList");
            //id
            var dtc = new DataColumn();
            dtc.DataType = Type.GetType("System.Int32");
            dtc.ColumnName = "id";
            dtc.AutoIncrement = true;
            dtt.Columns.Add(dtc);
            //学号
            dtc = new DataColumn();
            dtc.DataType = Type.GetType("System.String");
            dtc.ColumnName = "StuNum";
            dtt.Columns.Add(dtc);
            //分数
            dtc = new DataColumn();
            dtc.DataType = Type.GetType("System.String");
            dtc.ColumnName = "Score";
            dtt.Columns.Add(dtc);
            //总分
            dtc = new DataColumn();
            dtc.DataType = Type.GetType("System.String");
            dtc.ColumnName = "Qscore";
            dtt.Columns.Add(dtc);
            var dcs = new DataColumn[1];
            dcs[0] = dtt.Columns["id"];
            dtt.PrimaryKey = dcs;
            return dtt;
        }

        /// <summary>
        /// Rebuilds the question list from scratch. Each report adds one row to the score table of
        /// every question it contains and bumps that question's counters. A question seen for the
        /// first time is fetched once and gets a new list row.
        /// </summary>
        private void FreshAnalyze()
        {
            lvQuestions.Items.Clear();
            var es = new ExamSession(Program._Confige.InfoConnString);
            var qm = new QuestionManager(Program._Confige.QuesConnString);
            var qInfo = new QuestionInfo();
            var Reports = new List<string>();
            var Stus = new List<string>();
            // Fills two parallel lists: Reports[i] is the answer-paper XML of the student whose
            // number is Stus[i].
            es.GetStudentReport(c_SolutionID, ref Reports, ref Stus);
            // The bar advances once per report, not once per question.
            pb.Maximum = Reports.Count;
            pb.Minimum = 0;
            pb.Value = 0;
            var xd = new XmlDocument();
            //一共Stus.Count，此处每一个学号的成绩可以计算，耦合这个循环进行分析即可！
            for (var i = 0; i < Reports.Count; i++)
            {
                //计算
                var report = Reports[i];
                var stuNum = Stus[i];
                xd.LoadXml(report);
                //分析：
                ListViewItem plvi = null;
                ListViewItem lvi = null;
                var newFalg = false;

                DataTable dtt = null; //2014-07-11添加
                //此处以答题分析记录表为单位进行遍历
                foreach (XmlNode answerNode in xd.SelectSingleNode("answerpaper").ChildNodes)
                {
                    //取出QID,QScore,Score
                    var qID = answerNode.Name.Substring(2, 36);
                    // Characters 2 to 37 of the element name are the question GUID. The qscore
                    // attribute is the full mark and the element text is the student's score; both
                    // are normalised to two decimals so they can be compared as strings below.
                    var qScore = double.Parse(answerNode.Attributes["qscore"].Value).ToString("0.00");
                    var score = double.Parse(answerNode.InnerText).ToString("0.00");
                    // FindItemWithText throws when its start index is not a valid item index, so
                    // the lookup is skipped while the list is empty.
                    if (lvQuestions.Items.Count >= 1)
                    {
                        // Matches the item text, which is the question ID, exactly rather than by
                        // prefix, and ignores subitems.
                        plvi = lvQuestions.FindItemWithText(qID.Trim(), false, 0, false);
                    }
                    if (plvi != null)
                    {
                        //fresh
                        lvi = plvi;
                        dtt = (DataTable) lvi.Tag;
                        var drr = dtt.NewRow();
                        drr["StuNum"] = stuNum;
                        drr["Score"] = score;
                        drr["Qscore"] = qScore;
                        dtt.Rows.Add(drr);
                    }
                    else
                    {
                        //new
                        dtt = MakeStuListTable();
                        var drr = dtt.NewRow();
                        drr["StuNum"] = stuNum;
                        drr["Score"] = score;
                        drr["Qscore"] = qScore;
                        dtt.Rows.Add(drr);
                        //2014-07-11已经创建好dtt对应数据表对象了(学生列表，学生总分)，以此为标识项附加到该试题的一个item来展示统计结果，记录响应
                        qInfo = new QuestionInfo();
                        // The question record is read only the first time the question appears, to
                        // fill its number, difficulty label, coefficient and groups.
                        qm.GetQuestion(new Guid(qID), ref qInfo); //取出题目
                        newFalg = true;
                        lvi = new ListViewItem();
                        lvi.Text = qID;
                        lvi.Name = qID;
                        lvi.Tag = dtt;
                        // The analyze handler relies on this subitem layout: 1 number, 2 attempts,
                        // 3 full-mark count, 4 label, 5 coefficient, 6 group as a short, 7 custom
                        // group. Only six columns exist, so 6 and 7 are stored but not shown.
                        lvi.SubItems.Add(qInfo.QuestionNumber.ToString()); //题号
                        lvi.SubItems.Add("0"); //做题人数
                        lvi.SubItems.Add("0"); //满分人数
                        lvi.SubItems.Add(FormatDifficulty(qInfo.DifficultyCoefficient.ToString()));
                        lvi.SubItems.Add(qInfo.DifficultyCoefficient.ToString()); //难度系数
                        lvi.SubItems.Add(((short) qInfo.Group).ToString());
                        lvi.SubItems.Add(qInfo.CustomGroup.ToString());
                    }
                    //2014-07-11更改直接fresh人数和满分人数
                    lvi.SubItems[2].Text = (int.Parse(lvi.SubItems[2].Text) + 1).ToString(); //做题人数加1
                    // A full mark means the formatted strings match. For example, a score of 9.999
                    // against a full mark of 10 gives "10.00" and "10.00", so it counts.
                    if (qScore.Equals(score))
                    {
                        lvi.SubItems[3].Text = (int.Parse(lvi.SubItems[3].Text) + 1).ToString(); //满分人数加1
                    }
                    if (newFalg)
                    {
                        lvQuestions.Items.Add(lvi);
                        newFalg = false;
                    }
                }
                //更新进度条
                pb.Value = pb.Value + 1;
                pb.Text = pb.Value.ToString() + " 之 " + pb.Maximum.ToString();
            }
        }

        /// <summary>
        /// Runs a fresh analysis, optionally rewrites difficulty, shows a message, then analyses
        /// again so the list shows the coefficients as they are now stored.
        /// </summary>
        private void btnAnalyze_Click(object sender, EventArgs e)
        {
            lvQuestions.Items.Clear();
            var es = new ExamSession(Program._Confige.InfoConnString);
            var qm = new QuestionManager(Program._Confige.QuesConnString);
            FreshAnalyze();
            //计算每一道题目的满分率，调整难度等级，记录日志
            if (cbChange.Checked)
            {
                //调整难度，新建节点
                var df = new double[3, 2];
                // Row 0 is the hard range, row 1 medium and row 2 easy. Each pair is an inclusive
                // minimum and maximum percentage.
                df[0, 0] = diDiffMin.Value;
                df[0, 1] = diDiffMax.Value;
                df[1, 0] = diMidMin.Value;
                df[1, 1] = diMidMax.Value;
                df[2, 0] = diEasyMin.Value;
                df[2, 1] = diEasyMax.Value;
                double fmRate;
                double qscoreAve;
                ListViewItem lvi = null;
                var newDiff = 0.6f;
                var sb = new StringBuilder();
                var flag = false;
                var group = QuestionGroupType.QGT_OFFICE_WORD;
                var cgroup = 0;
                var logInfo = "";
                var unLogInfo = "";
                var group_Diff = "";
                string group_Level;
                string qNumber;
                //此处以题目列表为单位遍历调整
                for (var i = 0; i < lvQuestions.Items.Count; i++)
                {
                    //取出分析计算成绩所需要的参数
                    lvi = lvQuestions.Items[i];
                    var qID = new Guid(lvi.Text.Trim());
                    // Here qscoreAve holds the full-mark count and fmRate the attempt count.
                    // fmRate is at least 1, because a row exists only once a student answered the
                    // question.
                    qscoreAve = double.Parse(lvi.SubItems[3].Text); // 满分数
                    fmRate = double.Parse(lvi.SubItems[2].Text); //做题人数
                    group_Diff = lvi.SubItems[5].Text; // 难度系数
                    group_Level = lvi.SubItems[4].Text; //难度等级
                    var label = ""; //2014-07-11添加后台标签记录，方便操作
                    qNumber = lvi.SubItems[1].Text; //题号
                    // Example: 6 full marks out of 8 attempts gives 0.75, which is compared below
                    // as 75 percent.
                    var rateSubmitMark = qscoreAve/fmRate; //计算满分率
                    group = (QuestionGroupType) short.Parse(lvi.SubItems[6].Text);
                    cgroup = int.Parse(lvi.SubItems[7].Text);
                    // Starts from the current coefficient, so a rate outside every range keeps
                    // that value and only adds an unmatched note.
                    newDiff = float.Parse(group_Diff);
                    // Ranges are tested hard, then medium, then easy, so the first match wins
                    // where ranges overlap. With medium set to 40–80, the 75 percent above becomes
                    // 0.6 with the label 中.
                    if ((rateSubmitMark*100) >= df[0, 0] && (rateSubmitMark*100) <= df[0, 1])
                    {
                        newDiff = 0.2f;
                        label = "难";
                    }
                    else if ((rateSubmitMark*100) >= df[1, 0] && (rateSubmitMark*100) <= df[1, 1])
                    {
                        newDiff = 0.6f;
                        label = "中";
                    }
                    else if ((rateSubmitMark*100) >= df[2, 0] && (rateSubmitMark*100) <= df[2, 1])
                    {
                        newDiff = 1.0f;
                        label = "易";
                    }
                    else
                    {
                        unLogInfo += string.Format("题号：{0}，满分率{1}%不匹配\r\n", qNumber, rateSubmitMark*100);
                    }

                    // Compares text forms. The question is updated, logged and collected only when
                    // the new coefficient prints differently from the stored one.
                    if (newDiff.ToString().Equals(group_Diff)) // 系数不同才修改
                    {
                        unLogInfo += string.Format("题号：{0}，难度未调整：{1}\r\n", qNumber, group_Level);
                    }
                    else
                    {
                        //调整系数，记录条件加入更新批量修改条件
                        qm.UpdateQuestionDiff(qID, newDiff);
                        //2014-07-11添加日志字符串构造
                        logInfo += string.Format("题号：{0}，难度调整：{1}->{2},满分率：{3}%\r\n", qNumber, group_Level, label,
                            rateSubmitMark*100);

                        // Each changed question adds one condition; the whole builder is later
                        // passed to UpdateQuestionClassID.
                        sb.Append("qID='" + qID.ToString() + "' OR ");
                        flag = true;
                    }
                }
                //保存日志,移动新建节点
                if (textBoxX1.Text.Trim().Length > 0)
                {
                    // Both logs are written to the chosen folder only when a folder was entered.
                    LogRecords(textBoxX1.Text + "\\难度调整列表.txt", logInfo);
                    LogRecords(textBoxX1.Text + "\\难度未调整列表.txt", unLogInfo);
                }
                // A classification node is created only when at least one question changed.
                if (flag)
                {
                    var cgdStruct = default(ClassificationInfoStruct);
                    var cq = new QuestionClassification(Program._Confige.QuesConnString);
                    cgdStruct.classID = Guid.NewGuid();
                    cgdStruct.name = "根据方案：" + c_SolutionName + "难度调整试题" + "[创建于" + DateTime.Now.ToString() + "]";
                    // The node sits under SuperBaseID and takes its group and custom group from
                    // the last question in the list.
                    cgdStruct.parentID = cq.SuperBaseID;
                    cgdStruct.qGroup = group;
                    cgdStruct.qcGroup = cgroup;
                    cgdStruct.cTime = DateTime.Now;
                    cq.AddLGClass(ref cgdStruct);
                    qm.UpdateQuestionClassID(sb, cgdStruct.classID);
                }
            }
            MessageBox.Show("分析/调整 完成！");
            FreshAnalyze(); //调整后重新处理一次最新值
        }

        /// <summary>
        /// Appends to the file if it exists and creates it otherwise. The content is written framed
        /// by the current time and a trailing blank line.
        /// </summary>
        private void LogRecords(string fileName, string content)
        {
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            var lrpath = fileName;
            StreamWriter sw;
            if (File.Exists(lrpath))
            {
                sw = File.AppendText(lrpath);
            }
            else
            {
                sw = File.CreateText(lrpath);
            }
            sw.WriteLine(content);
            sw.Close();
        }

        /// <summary>
        /// Turns a coefficient's text into its label: "0.2" is 难, "0.6" is 中 and "1" is 易. Any
        /// other text, such as "0.5", falls back to 中.
        /// </summary>
        private string FormatDifficulty(string diff)
        {
            var rValue = "中";
            switch (diff)
            {
                case "0.2":
                    rValue = "难";
                    break;
                case "0.6":
                    rValue = "中";
                    break;
                case "1":
                    rValue = "易";
                    break;
            }
            return rValue;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (lvQuestions.SelectedItems.Count > 0)
            {
                var qs = new qScoreFrm();
                // The selected row's Tag holds the score table FreshAnalyze built; the dialog
                // receives it before it opens modally.
                qs.dtt = (DataTable) lvQuestions.SelectedItems[0].Tag;
                qs.ShowDialog();
            }
            else
            {
                MessageBox.Show("请选中上方列表中任一试题，再进行该操作！");
            }
        }

        private void lvQuestions_DoubleClick(object sender, EventArgs e)
        {
            buttonX1_Click(sender, e); //2014-07-31增加点击对应查看 
        }

        private void textBoxX1_ButtonCustom2Click(object sender, EventArgs e)
        {
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                textBoxX1.Text = fbd.SelectedPath;
            }
        }

        private void cbChange_CheckedChanged(object sender, EventArgs e)
        {
            // The range and log inputs stay disabled, as set at design time, until adjustment is
            // enabled.
            gpDifficult.Enabled = cbChange.Checked;
        }

        private void QuestionAnalyzeFrm_Load(object sender, EventArgs e)
        {
            // Puts the solution name in the title, so SolutionName must already be set.
            Text = "分析试题 - 调整难度[" + c_SolutionName + "]";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the six range inputs accept 0 to 100 in steps of 1, gpDifficult starts
        /// disabled, and the coefficient column has zero width so it stays hidden.
        /// </summary>
        private void InitializeComponent()
        {
            panelEx1 = new PanelEx();
            label5 = new Label();
            pb = new ProgressBarX();
            buttonX1 = new ButtonX();
            cbChange = new CheckBox();
            gpDifficult = new GroupPanel();
            labelX4 = new LabelX();
            textBoxX1 = new TextBoxX();
            labelX1 = new LabelX();
            diDiffMin = new DoubleInput();
            label4 = new Label();
            diDiffMax = new DoubleInput();
            labelX3 = new LabelX();
            label2 = new Label();
            diEasyMax = new DoubleInput();
            diMidMin = new DoubleInput();
            diEasyMin = new DoubleInput();
            diMidMax = new DoubleInput();
            label3 = new Label();
            labelX2 = new LabelX();
            btnExit = new ButtonX();
            btnAnalyze = new ButtonX();
            lvQuestions = new ListViewEx();
            QID = new ColumnHeader();
            cch1 = new ColumnHeader();
            cch2 = new ColumnHeader();
            cch3 = new ColumnHeader();
            cch4 = new ColumnHeader();
            cch5 = new ColumnHeader();
            label1 = new Label();
            fbd = new FolderBrowserDialog();
            panelEx1.SuspendLayout();
            gpDifficult.SuspendLayout();
            ((ISupportInitialize) diDiffMin).BeginInit();
            ((ISupportInitialize) diDiffMax).BeginInit();
            ((ISupportInitialize) diEasyMax).BeginInit();
            ((ISupportInitialize) diMidMin).BeginInit();
            ((ISupportInitialize) diEasyMin).BeginInit();
            ((ISupportInitialize) diMidMax).BeginInit();
            SuspendLayout();
            //
            // panelEx1
            //
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            panelEx1.Controls.Add(label5);
            panelEx1.Controls.Add(pb);
            panelEx1.Controls.Add(buttonX1);
            panelEx1.Controls.Add(cbChange);
            panelEx1.Controls.Add(gpDifficult);
            panelEx1.Controls.Add(btnExit);
            panelEx1.Controls.Add(btnAnalyze);
            panelEx1.Controls.Add(lvQuestions);
            panelEx1.Controls.Add(label1);
            panelEx1.DisabledBackColor = Color.Empty;
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 0);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(959, 622);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx1.Style.Border = eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 0;
            //
            // label5
            //
            label5.AutoSize = true;
            label5.ForeColor = Color.Maroon;
            label5.Location = new Point(210, 534);
            label5.Name = "label5";
            label5.Size = new Size(231, 14);
            label5.TabIndex = 19;
            label5.Text = "可选中试题，双击查看学生得分列表";
            //
            // pb
            //
            pb.BackgroundStyle.CornerType = eCornerType.Square;
            pb.Dock = DockStyle.Bottom;
            pb.Location = new Point(0, 593);
            pb.Name = "pb";
            pb.Size = new Size(959, 29);
            pb.Style = eDotNetBarStyle.StyleManagerControlled;
            pb.TabIndex = 18;
            pb.Text = "{0} 之 {1}";
            pb.TextVisible = true;
            //
            // buttonX1
            //
            buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            buttonX1.Location = new Point(32, 527);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new Size(153, 28);
            buttonX1.TabIndex = 17;
            buttonX1.Text = "查看试题得分列表";
            buttonX1.Click += new EventHandler(buttonX1_Click);
            //
            // cbChange
            //
            cbChange.AutoSize = true;
            cbChange.Location = new Point(581, 117);
            cbChange.Name = "cbChange";
            cbChange.Size = new Size(110, 18);
            cbChange.TabIndex = 15;
            cbChange.Text = "启用难度调整";
            cbChange.UseVisualStyleBackColor = true;
            cbChange.CheckedChanged += new EventHandler(cbChange_CheckedChanged);
            //
            // gpDifficult
            //
            gpDifficult.BackColor = Color.FromArgb(255, 255, 255);
            gpDifficult.CanvasColor = SystemColors.Control;
            gpDifficult.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            gpDifficult.Controls.Add(labelX4);
            gpDifficult.Controls.Add(textBoxX1);
            gpDifficult.Controls.Add(labelX1);
            gpDifficult.Controls.Add(diDiffMin);
            gpDifficult.Controls.Add(label4);
            gpDifficult.Controls.Add(diDiffMax);
            gpDifficult.Controls.Add(labelX3);
            gpDifficult.Controls.Add(label2);
            gpDifficult.Controls.Add(diEasyMax);
            gpDifficult.Controls.Add(diMidMin);
            gpDifficult.Controls.Add(diEasyMin);
            gpDifficult.Controls.Add(diMidMax);
            gpDifficult.Controls.Add(label3);
            gpDifficult.Controls.Add(labelX2);
            gpDifficult.DisabledBackColor = Color.Empty;
            gpDifficult.Enabled = false;
            gpDifficult.Location = new Point(518, 162);
            gpDifficult.Name = "gpDifficult";
            gpDifficult.Size = new Size(389, 340);
            gpDifficult.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            gpDifficult.Style.BackColorGradientAngle = 90;
            gpDifficult.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            gpDifficult.Style.BorderBottom = eStyleBorderType.Solid;
            gpDifficult.Style.BorderBottomWidth = 1;
            gpDifficult.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            gpDifficult.Style.BorderLeft = eStyleBorderType.Solid;
            gpDifficult.Style.BorderLeftWidth = 1;
            gpDifficult.Style.BorderRight = eStyleBorderType.Solid;
            gpDifficult.Style.BorderRightWidth = 1;
            gpDifficult.Style.BorderTop = eStyleBorderType.Solid;
            gpDifficult.Style.BorderTopWidth = 1;
            gpDifficult.Style.CornerDiameter = 4;
            gpDifficult.Style.CornerType = eCornerType.Rounded;
            gpDifficult.Style.TextAlignment = eStyleTextAlignment.Center;
            gpDifficult.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            gpDifficult.Style.TextLineAlignment = eStyleTextAlignment.Near;
            gpDifficult.StyleMouseDown.CornerType = eCornerType.Square;
            gpDifficult.StyleMouseOver.CornerType = eCornerType.Square;
            gpDifficult.TabIndex = 16;
            gpDifficult.Text = "设置试题满分率区间(包含设置数值)";
            //
            // labelX4
            //
            labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            labelX4.Location = new Point(27, 241);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(113, 27);
            labelX4.TabIndex = 17;
            labelX4.Text = "调整日志保存：";
            //
            // textBoxX1
            //
            textBoxX1.BackColor = Color.White;
            textBoxX1.Border.Class = "TextBoxBorder";
            textBoxX1.Border.CornerType = eCornerType.Square;
            textBoxX1.ButtonCustom2.Visible = true;
            textBoxX1.DisabledBackColor = Color.White;
            textBoxX1.ForeColor = Color.Black;
            textBoxX1.Location = new Point(140, 241);
            textBoxX1.Name = "textBoxX1";
            textBoxX1.Size = new Size(187, 23);
            textBoxX1.TabIndex = 16;
            textBoxX1.ButtonCustom2Click += new EventHandler(textBoxX1_ButtonCustom2Click);
            //
            // labelX1
            //
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(58, 27);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(57, 27);
            labelX1.TabIndex = 5;
            labelX1.Text = "难(%)：";
            //
            // diDiffMin
            //
            diDiffMin.BackgroundStyle.Class = "DateTimeInputBackground";
            diDiffMin.BackgroundStyle.CornerType = eCornerType.Square;
            diDiffMin.ButtonFreeText.Shortcut = eShortcut.F2;
            diDiffMin.Increment = 1d;
            diDiffMin.Location = new Point(140, 29);
            diDiffMin.MaxValue = 100d;
            diDiffMin.MinValue = 0d;
            diDiffMin.Name = "diDiffMin";
            diDiffMin.ShowUpDown = true;
            diDiffMin.Size = new Size(77, 23);
            diDiffMin.TabIndex = 3;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new Point(223, 175);
            label4.Name = "label4";
            label4.Size = new Size(21, 14);
            label4.TabIndex = 14;
            label4.Text = "～";
            //
            // diDiffMax
            //
            diDiffMax.BackgroundStyle.Class = "DateTimeInputBackground";
            diDiffMax.BackgroundStyle.CornerType = eCornerType.Square;
            diDiffMax.ButtonFreeText.Shortcut = eShortcut.F2;
            diDiffMax.Increment = 1d;
            diDiffMax.Location = new Point(250, 29);
            diDiffMax.MaxValue = 100d;
            diDiffMax.MinValue = 0d;
            diDiffMax.Name = "diDiffMax";
            diDiffMax.ShowUpDown = true;
            diDiffMax.Size = new Size(77, 23);
            diDiffMax.TabIndex = 4;
            //
            // labelX3
            //
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(58, 170);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(59, 27);
            labelX3.TabIndex = 13;
            labelX3.Text = "易(%)：";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(223, 34);
            label2.Name = "label2";
            label2.Size = new Size(21, 14);
            label2.TabIndex = 6;
            label2.Text = "～";
            //
            // diEasyMax
            //
            diEasyMax.BackgroundStyle.Class = "DateTimeInputBackground";
            diEasyMax.BackgroundStyle.CornerType = eCornerType.Square;
            diEasyMax.ButtonFreeText.Shortcut = eShortcut.F2;
            diEasyMax.Increment = 1d;
            diEasyMax.Location = new Point(250, 170);
            diEasyMax.MaxValue = 100d;
            diEasyMax.MinValue = 0d;
            diEasyMax.Name = "diEasyMax";
            diEasyMax.ShowUpDown = true;
            diEasyMax.Size = new Size(77, 23);
            diEasyMax.TabIndex = 12;
            //
            // diMidMin
            //
            diMidMin.BackgroundStyle.Class = "DateTimeInputBackground";
            diMidMin.BackgroundStyle.CornerType = eCornerType.Square;
            diMidMin.ButtonFreeText.Shortcut = eShortcut.F2;
            diMidMin.Increment = 1d;
            diMidMin.Location = new Point(140, 98);
            diMidMin.MaxValue = 100d;
            diMidMin.MinValue = 0d;
            diMidMin.Name = "diMidMin";
            diMidMin.ShowUpDown = true;
            diMidMin.Size = new Size(77, 23);
            diMidMin.TabIndex = 7;
            //
            // diEasyMin
            //
            diEasyMin.BackgroundStyle.Class = "DateTimeInputBackground";
            diEasyMin.BackgroundStyle.CornerType = eCornerType.Square;
            diEasyMin.ButtonFreeText.Shortcut = eShortcut.F2;
            diEasyMin.Increment = 1d;
            diEasyMin.Location = new Point(140, 170);
            diEasyMin.MaxValue = 100d;
            diEasyMin.MinValue = 0d;
            diEasyMin.Name = "diEasyMin";
            diEasyMin.ShowUpDown = true;
            diEasyMin.Size = new Size(77, 23);
            diEasyMin.TabIndex = 11;
            //
            // diMidMax
            //
            diMidMax.BackgroundStyle.Class = "DateTimeInputBackground";
            diMidMax.BackgroundStyle.CornerType = eCornerType.Square;
            diMidMax.ButtonFreeText.Shortcut = eShortcut.F2;
            diMidMax.Increment = 1d;
            diMidMax.Location = new Point(250, 98);
            diMidMax.MaxValue = 100d;
            diMidMax.MinValue = 0d;
            diMidMax.Name = "diMidMax";
            diMidMax.ShowUpDown = true;
            diMidMax.Size = new Size(77, 23);
            diMidMax.TabIndex = 8;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new Point(223, 103);
            label3.Name = "label3";
            label3.Size = new Size(21, 14);
            label3.TabIndex = 10;
            label3.Text = "～";
            //
            // labelX2
            //
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(58, 98);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(59, 27);
            labelX2.TabIndex = 9;
            labelX2.Text = "中(%)：";
            //
            // btnExit
            //
            btnExit.AccessibleRole = AccessibleRole.PushButton;
            btnExit.ColorTable = eButtonColor.OrangeWithBackground;
            btnExit.Location = new Point(835, 528);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(98, 45);
            btnExit.TabIndex = 15;
            btnExit.Text = "退出";
            btnExit.Click += new EventHandler(btnExit_Click);
            //
            // btnAnalyze
            //
            btnAnalyze.AccessibleRole = AccessibleRole.PushButton;
            btnAnalyze.ColorTable = eButtonColor.OrangeWithBackground;
            btnAnalyze.Location = new Point(701, 528);
            btnAnalyze.Name = "btnAnalyze";
            btnAnalyze.Size = new Size(109, 45);
            btnAnalyze.TabIndex = 2;
            btnAnalyze.Text = "分析调整";
            btnAnalyze.Click += new EventHandler(btnAnalyze_Click);
            //
            // lvQuestions
            //
            lvQuestions.BackColor = Color.White;
            lvQuestions.Border.Class = "ListViewBorder";
            lvQuestions.Border.CornerType = eCornerType.Square;
            lvQuestions.Columns.AddRange(new ColumnHeader[] { QID, cch1, cch2, cch3, cch4, cch5 });
            lvQuestions.DisabledBackColor = Color.Empty;
            lvQuestions.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            lvQuestions.ForeColor = Color.Black;
            lvQuestions.FullRowSelect = true;
            lvQuestions.Location = new Point(32, 85);
            lvQuestions.MultiSelect = false;
            lvQuestions.Name = "lvQuestions";
            lvQuestions.Size = new Size(469, 417);
            lvQuestions.TabIndex = 1;
            lvQuestions.UseCompatibleStateImageBehavior = false;
            lvQuestions.View = View.Details;
            lvQuestions.DoubleClick += new EventHandler(lvQuestions_DoubleClick);
            //
            // QID
            //
            QID.Text = "试题标识";
            QID.Width = 120;
            //
            // cch1
            //
            cch1.Text = "试题题号";
            cch1.Width = 120;
            //
            // cch2
            //
            cch2.Text = "做题人数";
            cch2.Width = 80;
            //
            // cch3
            //
            cch3.Text = "满分人数";
            cch3.Width = 80;
            //
            // cch4
            //
            cch4.Text = "难度";
            //
            // cch5
            //
            cch5.Text = "难度系数";
            cch5.Width = 0;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 134);
            label1.ForeColor = Color.Maroon;
            label1.Location = new Point(244, 25);
            label1.Name = "label1";
            label1.Size = new Size(494, 21);
            label1.TabIndex = 0;
            label1.Text = "设置试题满分率，调整难度并自动移动到新建节点";
            //
            // fbd
            //
            fbd.Description = "选择位置保存试题难度修改日志记录";
            fbd.SelectedPath = "D:\\Desktop";
            //
            // QuestionAnalyzeFrm
            //
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(959, 622);
            ControlBox = false;
            Controls.Add(panelEx1);
            DoubleBuffered = true;
            Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            Name = "QuestionAnalyzeFrm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "分析试题-调整难度";
            Load += new EventHandler(QuestionAnalyzeFrm_Load);
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            gpDifficult.ResumeLayout(false);
            gpDifficult.PerformLayout();
            ((ISupportInitialize) diDiffMin).EndInit();
            ((ISupportInitialize) diDiffMax).EndInit();
            ((ISupportInitialize) diEasyMax).EndInit();
            ((ISupportInitialize) diMidMin).EndInit();
            ((ISupportInitialize) diEasyMin).EndInit();
            ((ISupportInitialize) diMidMax).EndInit();
            ResumeLayout(false);
        }
    }
}
