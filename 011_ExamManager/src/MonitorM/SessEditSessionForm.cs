/*
 * Shows one student's exam session: the caller sets the write-only properties and calls
 * InitStudentInfoList, then on Load the form builds the question list from the session's grid and
 * handle reports and fetches the capture photos. Selecting a question row shows its scoring
 * report, and for Office question types rewrites that report to split the row's score across
 * scoring points by their weights. A hidden panel, opened by a key chord, filters other sessions
 * by score and copies one onto this session, or opens dialogs that copy by question type, set
 * standard answers or assign a score. The ids and student number set beforehand drive every
 * database and file lookup, so they must be in place before Load runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using Individuation;
using Monitor;
using Question;
using Session;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// Details dialog for a single session; all state comes from the property setters and
    /// InitStudentInfoList, and nothing is read back out.
    /// </summary>
    public class SessEditSessionForm : MetroForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel plLeft;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.Label lblFaculty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCollege;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblStudentNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel plRightBottom;
        /// <summary>
        /// Holds both header rows (Text is the type caption, Name is the type value) and question
        /// rows (Text empty, Name is the question Guid); the selection handler tells them apart by
        /// Text.
        /// </summary>
        private System.Windows.Forms.ListView lsvQuestion;
        private System.Windows.Forms.ColumnHeader chType;
        private System.Windows.Forms.ColumnHeader chNum;
        private System.Windows.Forms.ColumnHeader chScore;
        private System.Windows.Forms.RichTextBox rtbReport;
        private System.Windows.Forms.ColumnHeader chCurrentScore;
        private System.Windows.Forms.ColumnHeader chDifficuty;
        private DevComponents.DotNetBar.TabControl tabControl3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItemLeft;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        /// <summary>
        /// Starts hidden in the designer; the key chord in SessEditSessionForm_KeyDown shows it,
        /// and a successful clone or the hide button closes it again.
        /// </summary>
        private System.Windows.Forms.Panel pnlClone;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tscbScore;
        private System.Windows.Forms.ToolStripButton tsbSeacher;
        private DevComponents.DotNetBar.Controls.DataGridViewX dbGridMonitor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbClone;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbHideClone;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItemRight;
        private DevComponents.Editors.DoubleInput doubleInputScore;
        private System.Windows.Forms.ToolStripButton tsbCloneByQtype;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private System.Windows.Forms.ToolStripButton tsbSetRight;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Controls.ListViewEx lvPhoto;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private System.Windows.Forms.ListView lsvExamInfo;
        private System.Windows.Forms.ColumnHeader ch1;
        private System.Windows.Forms.ColumnHeader ch2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhoto;
        /// <summary>
        /// Thumbnails for lvPhoto; images are scaled to 80x60 and indexed in the same order as the
        /// photo items.
        /// </summary>
        private System.Windows.Forms.ImageList PhotoList;
        private System.Windows.Forms.ToolStripButton tsbAppointScore;

        /// <summary>
        /// Set only through the SessionID setter; used by the report, clone, photo and
        /// appoint-score calls.
        /// </summary>
        private Guid _SessionID = Guid.Empty;
        private string _SessionName = "";
        private Guid _SolutionID = Guid.Empty;
        private string _PaperNum = "";
        /// <summary>
        /// Total score text kept from InitStudentInfoList and handed to the copy-by-type and
        /// set-answer dialogs; stays "" if that method was never called.
        /// </summary>
        private string _CuScore = "";
        /// <summary>
        /// Set together with lblStudentNumber by the StudentNumber setter; names the per-student
        /// temp folder and filters the photo lookup.
        /// </summary>
        private string stuNumber = "";

        /// <summary>
        /// Off-screen box used only to join an RTF report with its plain-text tail before copying
        /// the result into rtbReport; each use replaces its content by setting Rtf.
        /// </summary>
        private RichTextBox rtb = new RichTextBox();
        /// <summary>
        /// Created with the form, so Program._Confige must already be loaded before the constructor
        /// runs.
        /// </summary>
        private QuestionManager qm = new QuestionManager(Program._Confige.QuesConnString);
        
        public SessEditSessionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; fills both the label and the field that ReLoadPhoto uses.
        /// </summary>
        public string StudentNumber
        {
            set
            {
                stuNumber = lblStudentNumber.Text = value;
            }
        }

        public string StudentName
        {
            set
            {
                lblName.Text = value;
            }
        }

        public string College
        {
            set
            {
                lblCollege.Text = value;
            }
        }

        public string Faculty
        {
            set
            {
                lblFaculty.Text = value;
            }
        }

        public string Class
        {
            set
            {
                lblClass.Text = value;
            }
        }
        /// <summary>
        /// Converts the bytes into an Image; if the conversion leaves mg null, the picture box is
        /// left with no image instead of the designer's default picture.
        /// </summary>
        public byte[] Photo
        {
            set
            {
                Image mg = null;
                ImageByte.ByteArrayToImage(value, ref mg);

                picPhoto.Image = mg;
            }
        }

        public Guid SessionID
        {
            set
            {
                _SessionID = value;
            }
        }

        public string SessionName
        {
            set
            {
                _SessionName = value;
            }
        }

        public Guid SolutionID
        {
            set
            {
                _SolutionID = value;
            }
        }

        public string PaperNum
        {
            set
            {
                _PaperNum = value;
            }
        }

        /// <summary>
        /// Appends nine caption/value rows to the info list in a fixed order without clearing it
        /// first, so calling it twice repeats the rows.
        /// </summary>
        public void InitStudentInfoList(string ip, string clientName, string sequence, string remark, string state, string score, string pscore, string lastTime, string examTime)
        {
            // Kept for the copy and set-answer dialogs opened from the clone panel.
            _CuScore = score;

            AddExamInfoItem("总 得 分：", score);
            AddExamInfoItem("平时成绩：", pscore);
            AddExamInfoItem("状    态：", state);
            AddExamInfoItem("场    次：", sequence);
            AddExamInfoItem("备    注：", remark);
            AddExamInfoItem("机 器 IP：", ip);
            AddExamInfoItem("机 器 名：", clientName);
            AddExamInfoItem("剩余时间：", lastTime);
            AddExamInfoItem("考试时间：", examTime);
        }

        //将评分报告中的元素按题型排序
        private string SortedByTypeValue(string gridReport)
        {
            // Null or empty input comes back unchanged, and InitQuestionList then treats "" as
            // having no grading data.
            if (string.IsNullOrEmpty(gridReport))     //如果gridReport为空
                return gridReport;

            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();//建立一个字典用来存储同一题型的试题 Key-Value
            XmlDocument xmldoc = new XmlDocument();
            // With a null resolver, LoadXml resolves no external DTDs or entities.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(gridReport);
            List<string> lstTypesValue = new List<string>();
            // Every child of answerpaper must carry a qTypeValue attribute; a missing one makes
            // Attributes[...] null and .Value throws. Within each type the nodes keep their
            // original order, so for types A,B,A the output holds the two A nodes next to each
            // other.
            foreach (XmlNode node in xmldoc.SelectSingleNode("answerpaper").ChildNodes)
            {
                if (dic.ContainsKey(node.Attributes["qTypeValue"].Value))
                {
                    dic[node.Attributes["qTypeValue"].Value].Add(node.OuterXml);
                }
                else
                {
                    lstTypesValue = new List<string>();
                    lstTypesValue.Add(node.OuterXml);
                    dic.Add(node.Attributes["qTypeValue"].Value, lstTypesValue);
                }
            }
            // The rebuilt document is a bare answerpaper root; any attributes on the original root
            // and any XML declaration are not carried over.
            string newGridReport = "<answerpaper>";
            foreach (KeyValuePair<string, List<string>> nodeSetByType in dic)
            {
                foreach (string node in nodeSetByType.Value)
                {
                    newGridReport += node;
                }
            }
            newGridReport += "</answerpaper>";
            return newGridReport;
        }

        /// <summary>
        /// Reads both reports for this session and solution, groups the grid report by type, then
        /// adds one header row per type followed by its numbered questions.
        /// </summary>
        private void InitQuestionList()
        {
            string gridReport = "";
            string handleReport = "";
            Session.ExamSession solution = new Session.ExamSession(Program._Confige.InfoConnString);
            solution.GetSessionGridReport(_SolutionID, _SessionID, ref gridReport, ref handleReport);

            // Grouping comes first so each type's questions are adjacent; AddQuestionTitle adds a
            // header only once per type, so ungrouped input would continue numbering under an
            // earlier header.
            gridReport = SortedByTypeValue(gridReport);

            if (gridReport.Equals(""))
            {
                lsvQuestion.Items.Add("没有评分信息");
                return;
            }

            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.LoadXml(gridReport);
            XmlDocument xmlHandle = new XmlDocument();
            xmlHandle.XmlResolver = null;
            // The handle report is optional; when it is empty, every score comes from the grid
            // report.
            if (handleReport != "")
                xmlHandle.LoadXml(handleReport);

            // Question number within its type: reset to 1 when a new header is added, otherwise
            // incremented, so types X,X,Y are numbered 1,2,1.
            int i = 0;
            foreach (XmlNode node in xml.SelectSingleNode("answerpaper").ChildNodes)
            {
                if (AddQuestionTitle(node.Attributes["qTypeValue"].Value, node.Attributes["qtype"].Value))
                {
                    i = 1;
                }
                else
                {
                    i++;
                }

                // The element name minus its first two characters and any "_q" must parse as a
                // Guid, or the constructor throws FormatException.
                Guid qID = new Guid(node.Name.Substring(2).Replace("_q", ""));

                string qReport = node.Attributes["qReport"].Value;

                if (handleReport == "")
                    AddQuestionItem(qID, i.ToString(), node.InnerText, node.Attributes["qscore"].Value, node.Attributes["qdiff"].Value, node.Attributes["qTypeValue"].Value, qReport);
                else
                {
                    // Guid.ToString gives the lowercase hyphenated form, so the handle report's id
                    // attributes must be written that way to match.
                    XmlNode xmlQ = xmlHandle.SelectSingleNode(string.Format("handlereport/q[@id='{0}']", qID));
                    if (xmlQ == null)
                        AddQuestionItem(qID, i.ToString(), node.InnerText, node.Attributes["qscore"].Value, node.Attributes["qdiff"].Value, node.Attributes["qTypeValue"].Value, qReport);
                    else
                        AddQuestionItem(qID, i.ToString(), xmlQ.Attributes["handlescore"].Value, node.Attributes["qscore"].Value, node.Attributes["qdiff"].Value, node.Attributes["qTypeValue"].Value, qReport);
                }
            }
        }
        private void AddExamInfoItem(string caption, string value)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = caption;
            lvi.SubItems.Add(value);
            lsvExamInfo.Items.Add(lvi);
        }

        /// <summary>
        /// Builds a question row whose subitems are, by index: 0 empty text, 1 number, 2 student
        /// score or mask, 3 full score, 4 difficulty, 5 type value, 6 report. The list has only
        /// five columns, so the type and report travel with the row without being shown; the
        /// selection handler reads them back as the last two subitems.
        /// </summary>
        private void AddQuestionItem(Guid qID, string qnumber, string studentScore, string qScore, string qDiff, string qType, string report)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = "";
            // The selection handler rebuilds the question Guid from this name to load the answer
            // key.
            lvi.Name = qID.ToString();
            lvi.SubItems.Add(qnumber);

            //加密学生成绩
            bool isOpenEncodeScore = false;
            string enEncodeScore = "";
            if (Program._GlobalSet.ContainsKey("SCOREENCODE"))
            {
                Program._GlobalSet.TryGetValue("SCOREENCODE", out enEncodeScore);
                // bool.Parse accepts only "True" or "False" in any case; any other stored value
                // throws FormatException.
                isOpenEncodeScore = bool.Parse(enEncodeScore);
            }
            else
            {
                isOpenEncodeScore = false;
            }

            // With masking on, every user except the admin sees Program.ScoreEncode1 in place of
            // the score.
            if (isOpenEncodeScore && !(Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID)))
            {
                lvi.SubItems.Add(Program.ScoreEncode1);
            }
            else
            {
                lvi.SubItems.Add(studentScore);
            }

            lvi.SubItems.Add(qScore);
            lvi.SubItems.Add(qDiff);
            lvi.SubItems.Add(qType);
            lvi.SubItems.Add(report);
            lsvQuestion.Items.Add(lvi);
        }

        /// <summary>
        /// Adds a bold header for a type the first time it is seen and returns true; later calls
        /// for the same type return false, which InitQuestionList uses to restart numbering.
        /// </summary>
        private bool AddQuestionTitle(string titleType, string titleCaption)
        {
            // ContainsKey matches on item Name; headers are named by type value and questions by
            // Guid string, so the two kinds of row never collide.
            if (!lsvQuestion.Items.ContainsKey(titleType))
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = titleCaption;
                lvi.Name = titleType;
                lvi.Font = new Font("宋体", 12, FontStyle.Bold);
                lsvQuestion.Items.Add(lvi);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replaces each bound column's header, matched on its upper-cased data name, with a
        /// display caption; columns not listed keep their original header. It must run after
        /// DataSource is set, once the columns exist.
        /// </summary>
        private void FormatDataGridViewColumnHeadText()
        {
            foreach (DataGridViewColumn node in dbGridMonitor.Columns)
            {
                switch (node.HeaderText.ToUpper())
                {
                    case "STUDENTNUMBER":
                        node.HeaderText = "学号";
                        break;
                    case "NAME":
                        node.HeaderText = "姓名";
                        break;
                    case "COLLEGE":
                        node.HeaderText = "学院";
                        break;
                    case "FACULTY":
                        node.HeaderText = "专业";
                        break;
                    case "CLASS":
                        node.HeaderText = "班级";
                        break;
                    case "STATE":
                        node.HeaderText = "考试状态";
                        break;
                    case "SCORE":
                        node.HeaderText = "机考成绩";
                        break;
                    case "HANDLESCORE":
                        node.HeaderText = "人工成绩";
                        break;
                    case "PAPERNUM":
                        node.HeaderText = "试卷号";
                        break;
                    case "STARTTIME":
                        node.HeaderText = "最后登录时间";
                        break;
                    case "LEFTTIME":
                        node.HeaderText = "剩余时间(分)";
                        break;
                    case "CLIENTIP":
                        node.HeaderText = "机器IP";
                        break;
                    case "CLIENTNAME":
                        node.HeaderText = "机器名称";
                        break;
                    case "EXAMTIME":
                        node.HeaderText = "考试时间(分)";
                        break;
                    case "ID":
                        node.HeaderText = "ID";
                        break;
                    case "SEQUENCE":
                        node.HeaderText = "场次";
                        break;
                    case "REMARK":
                        node.HeaderText = "备注";
                        break;
                    case "CLIENTVERSION":
                        node.HeaderText = "考试版本";
                        break;
                    case "PSSCORE":
                        node.HeaderText = "平时成绩";
                        break;
                    case "SESSIONPASSWORD":
                        node.HeaderText = "考试密码";
                        break;
                }
            }
        }

        private void SessEditSessionForm_Load(object sender, EventArgs e)
        {
            // Both steps depend on the ids and student number set before the form was shown.
            InitQuestionList();
            ReLoadPhoto();
        }

        private void lsvQuestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that deselecting, or selecting a header or the no-data row, leaves
            // the report area empty.
            rtbReport.Rtf = "";

            //只处理题目的选择事件
            if (lsvQuestion.SelectedItems.Count <= 0) return;
            // Header rows and the no-data row have non-empty Text; only question rows built by
            // AddQuestionItem get past this check.
            if (lsvQuestion.SelectedItems[0].Text != "") return;

            string[] arg = new string[2];

            int columnCount = lsvQuestion.SelectedItems[0].SubItems.Count;

            string report = lsvQuestion.SelectedItems[0].SubItems[columnCount - 1].Text;

            string TypeValue = lsvQuestion.SelectedItems[0].SubItems[columnCount - 2].Text;

            #region Office题型得分重设

            switch (TypeValue)
            {
                case "QGT_OFFICE_WORD":
                case "QGT_OFFICE_EXCEL":
                case "QT_PPT_OPERCTIVE":
                case "QGT_OFFICE_POWERPOINT":
                case "QGT_OFFICE_ACCESS":
                case "QT_WORD_OPERCTIVE":
                case "QT_EXCEL_OPERCTIVE":
                case "QT_ACCESS_OPERCTIVE":
                    {
                        #region Office题型重新添加按比例计算分值
                        // A report that already carries an inserted score (a tab, 正确 or 错误, two
                        // tabs) and the unit 分 has been split before and is shown as it is.
                        if ((report.Contains('\t' + "正确" + '\t' + '\t') || report.Contains('\t' + "错误" + '\t' + '\t')) && report.Contains("分"))
                            break;

                        // Column 2 holds the student score as added by AddQuestionItem. When it
                        // holds the masked text instead, the report is shown as is.
                        float itemscore;
                        if (!float.TryParse(lsvQuestion.SelectedItems[0].SubItems[2].Text, out itemscore))
                            break;

                        // The row's Name is the question Guid set by AddQuestionItem.
                        Guid qId = new Guid(lsvQuestion.SelectedItems[0].Name);

                        string handlegrid = report.Replace("HANDLEGRID", "");

                        report = "";//记录添加后的report

                        float itemRightMark = 0;
                        float itemPercent = 0;
                        List<float> percentList = new List<float>();
                        float totalPercent = 0;

                        float resultScore = 0;

                        Question.QuestionInfo qInfo = new Question.QuestionInfo();
                        qm.GetQuestion(qId, ref qInfo);
                        XmlDocument xmlQ = new XmlDocument();
                        xmlQ.XmlResolver = null;
                        xmlQ.LoadXml(qInfo.Answer);
                        // Each SCode node gives one scoring point's weight from SourceProportion;
                        // the weights are summed so that each point's share is its weight over the
                        // total.
                        XmlNodeList xmlSc = xmlQ.SelectSingleNode("GridCode").SelectNodes("SCode");
                        foreach (XmlNode node in xmlSc)
                        {
                            itemPercent = float.Parse(node.Attributes["SourceProportion"].Value);

                            totalPercent += itemPercent;

                            percentList.Add(itemPercent);
                        }
                        // Splitting on 【 puts any text before the first marker into ws[0], which
                        // the rebuilt report drops; ws must hold at least one more piece than
                        // there are SCode nodes, or ws[i + 1] throws IndexOutOfRangeException.
                        string[] ws = handlegrid.Split('【');
                        for (int i = 0; i < xmlSc.Count; i++)
                        {
                            string replaceinfo = ws[i + 1];
                            itemPercent = percentList[i];
                            // Worked case: weights 2, 3 and 5 with a row score of 8 give shares
                            // 0.2, 0.3 and 0.5, so the points get 1.60, 2.40 and 4.00.
                            itemRightMark = itemPercent / totalPercent;
                            resultScore = itemRightMark * itemscore;
                            if (replaceinfo.IndexOf('\t' + "正确") > -1 && replaceinfo.IndexOf('\t' + "正确" + '\t' + '\t') == -1)
                            {
                                // A correct point gets its share of the score and its percentage
                                // after the marker, such as 1.60分 and 20.00%; the check on the
                                // doubled tab skips a point that already has them.
                                replaceinfo = replaceinfo.Replace('\t' + "正确", '\t' + "正确" + '\t' + '\t' + resultScore.ToString("0.00") + "分" + '\t' + (itemRightMark * 100f).ToString("0.00") + '%');
                            }
                            if (replaceinfo.IndexOf('\t' + "错误") > -1 && replaceinfo.IndexOf('\t' + "错误" + '\t' + '\t') == -1)
                            {
                                // A wrong point gets the same share-based amount written after it,
                                // with no percentage.
                                replaceinfo = replaceinfo.Replace('\t' + "错误", '\t' + "错误" + '\t' + '\t' + resultScore.ToString("0.00") + "分");
                            }
                            // Pieces beyond the number of SCode nodes are not appended, so the
                            // rebuilt report ends at the last scoring point.
                            report += "【" + replaceinfo;
                        }
                        break;
                        #endregion
                    }
                default:
                    break;
            }
            #endregion

            // Both tests together mean the report starts with an RTF header; anything else is
            // shown as plain text.
            if (report.IndexOf("{\\rtf1") > -1 && report.IndexOf("{\\rtf1") == 0)
            {
                if (report.IndexOf("HANDLEGRID") > -1)
                {
                    // The marker must follow exactly two CRLF pairs; the offset 14 skips those 4
                    // characters plus the 10 of HANDLEGRID, so arg[1] is the text after the
                    // marker. If the marker appears without the preceding line breaks, IndexOf
                    // returns -1 and Substring throws.
                    arg[0] = report.Substring(0, report.IndexOf("\r\n\r\nHANDLEGRID"));
                    arg[1] = report.Substring(report.IndexOf("\r\n\r\nHANDLEGRID") + 14);

                    // The RTF part is loaded into the off-screen box, the plain tail is appended
                    // after a line break, a font is set at the end, and the combined RTF is copied
                    // into rtbReport.
                    rtb.Select(0, 0);
                    rtb.Rtf = arg[0];

                    rtb.Select(rtb.Rtf.Length, 0);
                    rtb.SelectedText = "\r\n" + arg[1];
                    rtb.Select(rtb.Rtf.Length, 0);
                    rtb.SelectionFont = new Font("微软雅黑", 14);
                    rtbReport.Rtf = rtb.Rtf;
                }
                else
                {
                    rtbReport.Rtf = report;
                }
            }
            else
            {
                // Plain reports are shown with every HANDLEGRID marker removed.
                rtbReport.Text = report.Replace("HANDLEGRID", "");
            }
        }

        /// <summary>
        /// The table must have an ID column; it stays bound but hidden because tsbClone_Click reads
        /// the source session id from it.
        /// </summary>
        private void BindDataTable(ref DataTable dt)
        {
            dbGridMonitor.DataSource = dt;
            this.FormatDataGridViewColumnHeadText();
            dbGridMonitor.Columns["ID"].Visible = false;
        }

        private void tsbSeacher_Click(object sender, EventArgs e)
        {
            // The grid is emptied before validation, so text that is not a number leaves it blank
            // instead of showing stale rows.
            dbGridMonitor.DataSource = null;

            double minScore;
            if (!double.TryParse(tscbScore.Text.Trim(), out minScore))
                return;

            DataTable dt = new DataTable();

            MonitorManager mnMgr = new MonitorManager(Program._Confige.InfoConnString);
            // The parsed number only checks the input; the trimmed text itself is passed on with
            // the score column and the >= operator to build the filter.
            mnMgr.GetMonitorInfo(_SolutionID, 2, "a.Score", tscbScore.Text.Trim(), ">=", ref dt);

            this.BindDataTable(ref dt);
        }

        private void tsbClone_Click(object sender, EventArgs e)
        {
            if (dbGridMonitor.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("是否用所选信息复制给当前学生？\r\n克隆信息后无法还原为当前数据", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    ExamSession es = new ExamSession(Program._Confige.InfoConnString);
                    // The selected row's hidden ID cell must be a Guid, because the cast throws
                    // otherwise. When the call returns false, no message is shown and the panel
                    // stays open.
                    bool rvalue = es.SessionClone(_SolutionID, _SessionID, (Guid)dbGridMonitor.SelectedRows[0].Cells["ID"].Value);
                    if (rvalue)
                    {
                        MessageBox.Show("复制成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The panel is visible whenever its button can be clicked, so this toggle
                        // hides it after a successful copy.
                        this.pnlClone.Visible = !this.pnlClone.Visible;
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择一个需要克隆源做为数据来源", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tsbHideClone_Click(object sender, EventArgs e)
        {
            this.pnlClone.Visible = false;
        }

        private void SessEditSessionForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so this handler sees the chord even while a child
            // control has focus. Ctrl+Alt+Shift with F8 or End asks for a password; matching text
            // toggles the clone panel, and anything else shows a message.
            if (e.Control && e.Alt && e.Shift)
            {
                if (e.KeyCode == Keys.F8 || e.KeyCode == Keys.End)
                {
                    string pwd = InputBox.ShowInputBox("启用开发人员调试模式", "[Enter]确定,[Esc]取消");
                    if (pwd == "DEBUG_PASSWORD_PLACEHOLDER")
                    {
                        this.pnlClone.Visible = !this.pnlClone.Visible;
                    }
                    else
                    {
                        MessageBox.Show("请输入正确的密码谢谢！！！");
                    }
                }
            }
        }

        /// <summary>
        /// Opens a modal copy-by-type dialog with this session's context; CurrentScore is "" unless
        /// InitStudentInfoList ran first.
        /// </summary>
        private void tsbCloneByQtype_Click(object sender, EventArgs e)
        {
            StuInfoSwapFrm si = new StuInfoSwapFrm();
            si.SolutionID = _SolutionID;
            si.SessionID = _SessionID;
            // The dialog's SolutionName is filled from the session name field.
            si.SolutionName = _SessionName;
            si.PaperNum = _PaperNum;
            si.CurrentScore = _CuScore;
            si.StuNumber = lblStudentNumber.Text.Trim();
                
            si.ShowDialog();
        }

        /// <summary>
        /// Opens the standard-answer dialog modally with the same context as the copy-by-type
        /// dialog.
        /// </summary>
        private void tsbSetRight_Click(object sender, EventArgs e)
        {
            StuInfoRightFrm sr = new StuInfoRightFrm();
            sr.SolutionID = _SolutionID;
            sr.SessionID = _SessionID;
            sr.SolutionName = _SessionName;
            sr.PaperNum = _PaperNum;
            sr.CurrentScore = _CuScore;
            sr.StuNumber = lblStudentNumber.Text.Trim();

            sr.ShowDialog();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ReLoadPhoto();
        }

        /// <summary>
        /// Reloads the capture photos from the database, writes each one to a per-solution,
        /// per-student temp folder, and lists them as large icons that link to those files. It runs
        /// on Load and from the refresh link.
        /// </summary>
        private void ReLoadPhoto()
        {
            // Cleared first so that thumbnail indexes restart at 0 and match the items rebuilt
            // below.
            if (PhotoList.Images.Count > 0)
            {
                PhotoList.Images.Clear();
            }

            List<string> photototalstr = new List<string>(); //照片的人数信息
            List<byte[]> photonumberList = new List<byte[]>();  //存储byte[]格式的照片信息。
            // The two lists are filled in parallel, caption i belonging to photo i; the caption
            // list must be at least as long as the photo list.
            ExamSession.CaptureImageGet(Program._Confige.InfoConnString, _SessionID, _SolutionID, stuNumber, ref photototalstr, ref photonumberList);

            Image img = null;
            for (int i = 0; i < photonumberList.Count; i++)
            {
                // The same variable is reused on each pass; each converted image is added to the
                // list before the next conversion.
                ImageByte.ByteArrayToImage(photonumberList[i], ref img);
                PhotoList.Images.Add(img);
            }

            lvPhoto.Items.Clear();
            lvPhoto.LargeImageList = PhotoList;
            lvPhoto.View = View.LargeIcon;

            ListViewItem lvi = null;

            // The folder is Temp under the startup path, then the upper-cased solution Guid, then
            // the student number; it is created when missing.
            string pathTemp = Application.StartupPath + "\\Temp\\" + _SolutionID.ToString().ToUpper() + "\\" + stuNumber + "\\";
            if (!Directory.Exists(pathTemp))
            {
                Directory.CreateDirectory(pathTemp);
            }

            string fileName = "";
            for (int i = 0; i < photonumberList.Count; i++)
            {
                // Photos whose captions clean to the same name write to one file, and their items
                // then point to the same path.
                fileName = FormatFileName(photototalstr[i]) + ".jpg";

                Student.StudentManager.WriteByteToFile(photonumberList[i], pathTemp + fileName);
                
                lvi = new ListViewItem();
                lvi.Text = fileName;
                // A fresh Guid as the item key keeps keys unique even when file names repeat.
                lvi.Name = System.Guid.NewGuid().ToString();
                lvi.Tag = pathTemp + fileName;
                // Works because thumbnails were added to PhotoList in the same order as this loop.
                lvi.ImageIndex = i;
                lvPhoto.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Removes the characters Windows forbids in file names, plus line breaks, so "10:05/a"
        /// becomes "1005a"; a name left empty becomes "缺省".
        /// </summary>
        private string FormatFileName(string sourcename)
        {
            sourcename = sourcename.Replace("\\", "");
            sourcename = sourcename.Replace("/", "");
            sourcename = sourcename.Replace(":", "");
            sourcename = sourcename.Replace("*", "");
            sourcename = sourcename.Replace("?", "");
            sourcename = sourcename.Replace("\"", "");
            sourcename = sourcename.Replace("<", "");
            sourcename = sourcename.Replace(">", "");
            sourcename = sourcename.Replace("|", "");
            sourcename = sourcename.Replace("\r\n", "");
            sourcename = sourcename.Replace("\r", "");
            sourcename = sourcename.Replace("\n", "");
            if (string.IsNullOrEmpty(sourcename))
            {
                sourcename = "缺省";
            }
            return sourcename;
        }

        private void lvPhoto_DoubleClick(object sender, EventArgs e)
        {
            if (lvPhoto.SelectedItems.Count > 0)
            {
                // Tag holds the full path written by ReLoadPhoto; Process.Start opens that JPEG
                // with the program the system associates with it.
                Process.Start(lvPhoto.SelectedItems[0].Tag.ToString());
            }
        }

        private void tsmiPhoto_Click(object sender, EventArgs e)
        {
           
        }

        //指定分数
        private void tsbAppointScore_Click(object sender, EventArgs e)
        {
            AppointScorefrm frm = new AppointScorefrm();
            frm.SessionID = _SessionID;
            frm.SolutionID = _SolutionID;
            frm.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer container, which owns the components created with it, such as the
        /// image list, the context menu and the tab items.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the student panel on the left, the hidden clone panel on top, and the question
        /// list above the report on the right. It also wires the event handlers used above and sets
        /// KeyPreview for the debug chord.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SessEditSessionForm));
            this.plLeft = new System.Windows.Forms.Panel();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lsvExamInfo = new System.Windows.Forms.ListView();
            this.ch1 = new System.Windows.Forms.ColumnHeader();
            this.ch2 = new System.Windows.Forms.ColumnHeader();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.lvPhoto = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPhoto = new System.Windows.Forms.ToolStripMenuItem();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblClass = new System.Windows.Forms.Label();
            this.lblFaculty = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCollege = new System.Windows.Forms.Label();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStudentNumber = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.plRightBottom = new System.Windows.Forms.Panel();
            this.tabControl3 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.lsvQuestion = new System.Windows.Forms.ListView();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chNum = new System.Windows.Forms.ColumnHeader();
            this.chScore = new System.Windows.Forms.ColumnHeader();
            this.chCurrentScore = new System.Windows.Forms.ColumnHeader();
            this.chDifficuty = new System.Windows.Forms.ColumnHeader();
            this.tabItemLeft = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.doubleInputScore = new DevComponents.Editors.DoubleInput();
            this.tabItemRight = new DevComponents.DotNetBar.TabItem(this.components);
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.rtbReport = new System.Windows.Forms.RichTextBox();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.pnlClone = new System.Windows.Forms.Panel();
            this.dbGridMonitor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tscbScore = new System.Windows.Forms.ToolStripComboBox();
            this.tsbSeacher = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbClone = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCloneByQtype = new System.Windows.Forms.ToolStripButton();
            this.tsbSetRight = new System.Windows.Forms.ToolStripButton();
            this.tsbHideClone = new System.Windows.Forms.ToolStripButton();
            this.PhotoList = new System.Windows.Forms.ImageList(this.components);
            this.tsbAppointScore = new System.Windows.Forms.ToolStripButton();
            this.plLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.plRightBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl3)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInputScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.pnlClone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridMonitor)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plLeft
            // 
            this.plLeft.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.plLeft.Controls.Add(this.superTabControl1);
            this.plLeft.Controls.Add(this.linkLabel1);
            this.plLeft.Controls.Add(this.lblClass);
            this.plLeft.Controls.Add(this.lblFaculty);
            this.plLeft.Controls.Add(this.label4);
            this.plLeft.Controls.Add(this.lblCollege);
            this.plLeft.Controls.Add(this.picPhoto);
            this.plLeft.Controls.Add(this.lblName);
            this.plLeft.Controls.Add(this.label3);
            this.plLeft.Controls.Add(this.lblStudentNumber);
            this.plLeft.Controls.Add(this.label1);
            this.plLeft.Controls.Add(this.label5);
            this.plLeft.Controls.Add(this.label2);
            this.plLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.plLeft.ForeColor = System.Drawing.Color.Black;
            this.plLeft.Location = new System.Drawing.Point(0, 0);
            this.plLeft.Name = "plLeft";
            this.plLeft.Size = new System.Drawing.Size(405, 612);
            this.plLeft.TabIndex = 1;
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.White;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 164);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(405, 448);
            this.superTabControl1.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 13;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.lsvExamInfo);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 33);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(405, 415);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // lsvExamInfo
            // 
            this.lsvExamInfo.BackColor = System.Drawing.Color.White;
            this.lsvExamInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvExamInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch1,
            this.ch2});
            this.lsvExamInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvExamInfo.ForeColor = System.Drawing.Color.Black;
            this.lsvExamInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvExamInfo.HideSelection = false;
            this.lsvExamInfo.Location = new System.Drawing.Point(0, 0);
            this.lsvExamInfo.Name = "lsvExamInfo";
            this.lsvExamInfo.Size = new System.Drawing.Size(405, 415);
            this.lsvExamInfo.TabIndex = 8;
            this.lsvExamInfo.UseCompatibleStateImageBehavior = false;
            this.lsvExamInfo.View = System.Windows.Forms.View.Details;
            // 
            // ch1
            // 
            this.ch1.Width = 80;
            // 
            // ch2
            // 
            this.ch2.Width = 260;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "详细信息";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.lvPhoto);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 33);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(363, 415);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // lvPhoto
            // 
            this.lvPhoto.BackColor = System.Drawing.Color.White;
            this.lvPhoto.Border.Class = "ListViewBorder";
            this.lvPhoto.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvPhoto.ContextMenuStrip = this.contextMenuStrip1;
            this.lvPhoto.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPhoto.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvPhoto.ForeColor = System.Drawing.Color.Black;
            this.lvPhoto.HideSelection = false;
            this.lvPhoto.Location = new System.Drawing.Point(0, 0);
            this.lvPhoto.Name = "lvPhoto";
            this.lvPhoto.Size = new System.Drawing.Size(363, 415);
            this.lvPhoto.TabIndex = 0;
            this.lvPhoto.UseCompatibleStateImageBehavior = false;
            this.lvPhoto.DoubleClick += new System.EventHandler(this.lvPhoto_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPhoto});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            // 
            // tsmiPhoto
            // 
            this.tsmiPhoto.Name = "tsmiPhoto";
            this.tsmiPhoto.Size = new System.Drawing.Size(124, 22);
            this.tsmiPhoto.Text = "查看大图";
            this.tsmiPhoto.Click += new System.EventHandler(this.tsmiPhoto_Click);
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "过程拍照";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.ForeColor = System.Drawing.Color.Black;
            this.linkLabel1.Location = new System.Drawing.Point(12, 141);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(65, 20);
            this.linkLabel1.TabIndex = 12;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "刷新照片";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.BackColor = System.Drawing.Color.Transparent;
            this.lblClass.ForeColor = System.Drawing.Color.Black;
            this.lblClass.Location = new System.Drawing.Point(152, 115);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(37, 20);
            this.lblClass.TabIndex = 7;
            this.lblClass.Text = "班级";
            // 
            // lblFaculty
            // 
            this.lblFaculty.AutoSize = true;
            this.lblFaculty.BackColor = System.Drawing.Color.Transparent;
            this.lblFaculty.ForeColor = System.Drawing.Color.Black;
            this.lblFaculty.Location = new System.Drawing.Point(152, 87);
            this.lblFaculty.Name = "lblFaculty";
            this.lblFaculty.Size = new System.Drawing.Size(37, 20);
            this.lblFaculty.TabIndex = 6;
            this.lblFaculty.Text = "专业";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(114, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 20);
            this.label4.TabIndex = 5;
            this.label4.Text = "专业：";
            // 
            // lblCollege
            // 
            this.lblCollege.AutoSize = true;
            this.lblCollege.BackColor = System.Drawing.Color.Transparent;
            this.lblCollege.ForeColor = System.Drawing.Color.Black;
            this.lblCollege.Location = new System.Drawing.Point(152, 60);
            this.lblCollege.Name = "lblCollege";
            this.lblCollege.Size = new System.Drawing.Size(37, 20);
            this.lblCollege.TabIndex = 5;
            this.lblCollege.Text = "学院";
            // 
            // picPhoto
            // 
            this.picPhoto.BackColor = System.Drawing.Color.White;
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.ForeColor = System.Drawing.Color.Black;
            this.picPhoto.Image = global::ExamManager.Properties.Resources.InitnalPhoto;
            this.picPhoto.Location = new System.Drawing.Point(7, 6);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(100, 132);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPhoto.TabIndex = 2;
            this.picPhoto.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(152, 33);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(37, 20);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "姓名";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(114, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "学院：";
            // 
            // lblStudentNumber
            // 
            this.lblStudentNumber.AutoSize = true;
            this.lblStudentNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblStudentNumber.ForeColor = System.Drawing.Color.Black;
            this.lblStudentNumber.Location = new System.Drawing.Point(152, 6);
            this.lblStudentNumber.Name = "lblStudentNumber";
            this.lblStudentNumber.Size = new System.Drawing.Size(37, 20);
            this.lblStudentNumber.TabIndex = 3;
            this.lblStudentNumber.Text = "学号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(114, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "学号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(114, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "班级：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(114, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "姓名：";
            // 
            // plRightBottom
            // 
            this.plRightBottom.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.plRightBottom.Controls.Add(this.tabControl3);
            this.plRightBottom.Controls.Add(this.expandableSplitter1);
            this.plRightBottom.Controls.Add(this.tabControl1);
            this.plRightBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plRightBottom.ForeColor = System.Drawing.Color.Black;
            this.plRightBottom.Location = new System.Drawing.Point(405, 107);
            this.plRightBottom.Name = "plRightBottom";
            this.plRightBottom.Size = new System.Drawing.Size(651, 505);
            this.plRightBottom.TabIndex = 2;
            // 
            // tabControl3
            // 
            this.tabControl3.BackColor = System.Drawing.Color.White;
            this.tabControl3.CanReorderTabs = true;
            this.tabControl3.Controls.Add(this.tabControlPanel1);
            this.tabControl3.Controls.Add(this.tabControlPanel3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.ForeColor = System.Drawing.Color.Black;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl3.SelectedTabIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(651, 252);
            this.tabControl3.TabIndex = 3;
            this.tabControl3.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl3.Tabs.Add(this.tabItemLeft);
            this.tabControl3.Tabs.Add(this.tabItemRight);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.lsvQuestion);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(651, 223);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItemLeft;
            // 
            // lsvQuestion
            // 
            this.lsvQuestion.BackColor = System.Drawing.Color.White;
            this.lsvQuestion.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chType,
            this.chNum,
            this.chScore,
            this.chCurrentScore,
            this.chDifficuty});
            this.lsvQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvQuestion.ForeColor = System.Drawing.Color.Black;
            this.lsvQuestion.FullRowSelect = true;
            this.lsvQuestion.GridLines = true;
            this.lsvQuestion.HideSelection = false;
            this.lsvQuestion.Location = new System.Drawing.Point(1, 1);
            this.lsvQuestion.Name = "lsvQuestion";
            this.lsvQuestion.Size = new System.Drawing.Size(649, 221);
            this.lsvQuestion.TabIndex = 0;
            this.lsvQuestion.UseCompatibleStateImageBehavior = false;
            this.lsvQuestion.View = System.Windows.Forms.View.Details;
            this.lsvQuestion.SelectedIndexChanged += new System.EventHandler(this.lsvQuestion_SelectedIndexChanged);
            // 
            // chType
            // 
            this.chType.Text = "题型";
            this.chType.Width = 150;
            // 
            // chNum
            // 
            this.chNum.Text = "序号";
            this.chNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chNum.Width = 80;
            // 
            // chScore
            // 
            this.chScore.Text = "学生得分";
            this.chScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chScore.Width = 80;
            // 
            // chCurrentScore
            // 
            this.chCurrentScore.Text = "本题分数";
            this.chCurrentScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chCurrentScore.Width = 80;
            // 
            // chDifficuty
            // 
            this.chDifficuty.Text = "试题难度";
            this.chDifficuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDifficuty.Width = 80;
            // 
            // tabItemLeft
            // 
            this.tabItemLeft.AttachedControl = this.tabControlPanel1;
            this.tabItemLeft.Name = "tabItemLeft";
            this.tabItemLeft.Text = "试卷结构";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.doubleInputScore);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(651, 223);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 2;
            this.tabControlPanel3.TabItem = this.tabItemRight;
            this.tabControlPanel3.Visible = false;
            // 
            // doubleInputScore
            // 
            this.doubleInputScore.BackColor = System.Drawing.Color.White;
            this.doubleInputScore.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInputScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInputScore.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInputScore.ForeColor = System.Drawing.Color.Black;
            this.doubleInputScore.Increment = 1D;
            this.doubleInputScore.Location = new System.Drawing.Point(112, 37);
            this.doubleInputScore.Name = "doubleInputScore";
            this.doubleInputScore.ShowUpDown = true;
            this.doubleInputScore.Size = new System.Drawing.Size(71, 26);
            this.doubleInputScore.TabIndex = 0;
            // 
            // tabItemRight
            // 
            this.tabItemRight.AttachedControl = this.tabControlPanel3;
            this.tabItemRight.Name = "tabItemRight";
            this.tabItemRight.Text = "选中试题评分";
            this.tabItemRight.Visible = false;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.White;
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.Empty;
            this.expandableSplitter1.BackColor2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(62));
            this.expandableSplitter1.BackColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(62));
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(254, 142, 75);
            this.expandableSplitter1.ExpandFillColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(34));
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 128);
            this.expandableSplitter1.ExpandLineColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(36));
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 128);
            this.expandableSplitter1.GripDarkColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(36));
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.expandableSplitter1.GripLightColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(41));
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(255, 213, 140);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.Empty;
            this.expandableSplitter1.HotBackColor2SchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(62));
            this.expandableSplitter1.HotBackColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(18));
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(254, 142, 75);
            this.expandableSplitter1.HotExpandFillColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(34));
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 128);
            this.expandableSplitter1.HotExpandLineColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(36));
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 0, 128);
            this.expandableSplitter1.HotGripDarkColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(36));
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.expandableSplitter1.HotGripLightColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(41));
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 252);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(651, 5);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Mozilla;
            this.expandableSplitter1.TabIndex = 1;
            this.expandableSplitter1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.White;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.ForeColor = System.Drawing.Color.Black;
            this.tabControl1.Location = new System.Drawing.Point(0, 257);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(651, 248);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.rtbReport);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 29);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(651, 219);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // rtbReport
            // 
            this.rtbReport.BackColor = System.Drawing.Color.White;
            this.rtbReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbReport.ForeColor = System.Drawing.Color.Black;
            this.rtbReport.Location = new System.Drawing.Point(1, 1);
            this.rtbReport.Name = "rtbReport";
            this.rtbReport.Size = new System.Drawing.Size(649, 217);
            this.rtbReport.TabIndex = 0;
            this.rtbReport.Text = "";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "评分报告";
            // 
            // pnlClone
            // 
            this.pnlClone.BackColor = System.Drawing.Color.FromArgb(211, 211, 211);
            this.pnlClone.Controls.Add(this.dbGridMonitor);
            this.pnlClone.Controls.Add(this.toolStrip1);
            this.pnlClone.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClone.ForeColor = System.Drawing.Color.Black;
            this.pnlClone.Location = new System.Drawing.Point(405, 0);
            this.pnlClone.Name = "pnlClone";
            this.pnlClone.Size = new System.Drawing.Size(651, 107);
            this.pnlClone.TabIndex = 16;
            this.pnlClone.Visible = false;
            // 
            // dbGridMonitor
            // 
            this.dbGridMonitor.AllowUserToAddRows = false;
            this.dbGridMonitor.AllowUserToDeleteRows = false;
            this.dbGridMonitor.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGridMonitor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbGridMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGridMonitor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbGridMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGridMonitor.EnableHeadersVisualStyles = false;
            this.dbGridMonitor.GridColor = System.Drawing.Color.FromArgb(170, 170, 170);
            this.dbGridMonitor.Location = new System.Drawing.Point(0, 27);
            this.dbGridMonitor.Name = "dbGridMonitor";
            this.dbGridMonitor.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dbGridMonitor.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dbGridMonitor.RowTemplate.Height = 23;
            this.dbGridMonitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGridMonitor.Size = new System.Drawing.Size(651, 80);
            this.dbGridMonitor.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.ForeColor = System.Drawing.Color.Black;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAppointScore,
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.tscbScore,
            this.tsbSeacher,
            this.toolStripSeparator1,
            this.tsbClone,
            this.toolStripSeparator2,
            this.tsbCloneByQtype,
            this.tsbSetRight,
            this.tsbHideClone});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(651, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(51, 24);
            this.toolStripLabel1.Text = "筛选：";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(79, 24);
            this.toolStripLabel2.Text = "总成绩 >= ";
            // 
            // tscbScore
            // 
            this.tscbScore.BackColor = System.Drawing.Color.White;
            this.tscbScore.ForeColor = System.Drawing.Color.Black;
            this.tscbScore.Items.AddRange(new object[] {
            "60",
            "70",
            "80",
            "90",
            "100",
            "110",
            "120",
            "130",
            "140",
            "150"});
            this.tscbScore.Name = "tscbScore";
            this.tscbScore.Size = new System.Drawing.Size(75, 27);
            this.tscbScore.Text = "60";
            // 
            // tsbSeacher
            // 
            this.tsbSeacher.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSeacher.Image = ((System.Drawing.Image)(resources.GetObject("tsbSeacher.Image")));
            this.tsbSeacher.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSeacher.Name = "tsbSeacher";
            this.tsbSeacher.Size = new System.Drawing.Size(41, 24);
            this.tsbSeacher.Text = "查询";
            this.tsbSeacher.Click += new System.EventHandler(this.tsbSeacher_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbClone
            // 
            this.tsbClone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbClone.Image = ((System.Drawing.Image)(resources.GetObject("tsbClone.Image")));
            this.tsbClone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClone.Name = "tsbClone";
            this.tsbClone.Size = new System.Drawing.Size(69, 24);
            this.tsbClone.Text = "复制信息";
            this.tsbClone.Click += new System.EventHandler(this.tsbClone_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbCloneByQtype
            // 
            this.tsbCloneByQtype.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCloneByQtype.Image = ((System.Drawing.Image)(resources.GetObject("tsbCloneByQtype.Image")));
            this.tsbCloneByQtype.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCloneByQtype.Name = "tsbCloneByQtype";
            this.tsbCloneByQtype.Size = new System.Drawing.Size(83, 24);
            this.tsbCloneByQtype.Text = "分题型复制";
            this.tsbCloneByQtype.Click += new System.EventHandler(this.tsbCloneByQtype_Click);
            // 
            // tsbSetRight
            // 
            this.tsbSetRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSetRight.Image = ((System.Drawing.Image)(resources.GetObject("tsbSetRight.Image")));
            this.tsbSetRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetRight.Name = "tsbSetRight";
            this.tsbSetRight.Size = new System.Drawing.Size(97, 24);
            this.tsbSetRight.Text = "设置标准答案";
            this.tsbSetRight.Click += new System.EventHandler(this.tsbSetRight_Click);
            // 
            // tsbHideClone
            // 
            this.tsbHideClone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbHideClone.Image = ((System.Drawing.Image)(resources.GetObject("tsbHideClone.Image")));
            this.tsbHideClone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHideClone.Name = "tsbHideClone";
            this.tsbHideClone.Size = new System.Drawing.Size(41, 24);
            this.tsbHideClone.Text = "隐藏";
            this.tsbHideClone.Click += new System.EventHandler(this.tsbHideClone_Click);
            // 
            // PhotoList
            // 
            this.PhotoList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.PhotoList.ImageSize = new System.Drawing.Size(80, 60);
            this.PhotoList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsbAppointScore
            // 
            this.tsbAppointScore.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAppointScore.Image = ((System.Drawing.Image)(resources.GetObject("tsbAppointScore.Image")));
            this.tsbAppointScore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAppointScore.Name = "tsbAppointScore";
            this.tsbAppointScore.Size = new System.Drawing.Size(69, 24);
            this.tsbAppointScore.Text = "指定成绩";
            this.tsbAppointScore.Click += new System.EventHandler(this.tsbAppointScore_Click);
            // 
            // SessEditSessionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1056, 612);
            this.Controls.Add(this.plRightBottom);
            this.Controls.Add(this.pnlClone);
            this.Controls.Add(this.plLeft);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SessEditSessionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看考生考试信息";
            this.Load += new System.EventHandler(this.SessEditSessionForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SessEditSessionForm_KeyDown);
            this.plLeft.ResumeLayout(false);
            this.plLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.plRightBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl3)).EndInit();
            this.tabControl3.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doubleInputScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.pnlClone.ResumeLayout(false);
            this.pnlClone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridMonitor)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
