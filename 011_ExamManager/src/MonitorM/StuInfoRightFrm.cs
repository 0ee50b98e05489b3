/*
 * A dialog that shows one student's graded answer card for a solution and session, and lets an
 * operator overwrite the answers to selected single-choice, multiple-choice and true/false
 * questions with the question bank's stored answer. On load it fills the question list from the
 * session's report XML, optionally overlaid with hand-entered scores, and unpacks the student's
 * content package into Temp\current. Each edit regrades the affected questions, rewrites their
 * nodes in copies of the SA and report XML, sums a new total with ReportTotal, and saves all three
 * with one SessionCopyByQtype call before reloading the list. A second handler does the same for a
 * writing question after the operator edits the answer text. SolutionID, SessionID and
 * CurrentScore must be set before the form loads, because the Load handler reads them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Session;
using System.IO;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 数据清理复制标准答案
    /// </summary>
    public class StuInfoRightFrm : System.Windows.Forms.Form
    {
        #region 属性

        

        /// <summary>
        /// Passed together with _SessionID to every session and content query in this form;
        /// Guid.Empty is sent as it is when the setter was never called.
        /// </summary>
        System.Guid _SolutionID = System.Guid.Empty;
        /// <summary>
        /// 方案ID
        /// </summary>
        public Guid SolutionID
        {
            set { this._SolutionID = value; }
        }

        private string _SolutionName;
        /// <summary>
        /// 方案名称
        /// </summary>
        public string SolutionName
        {
            set { this._SolutionName = value; }
        }

        private bool _sContainReport;

        System.Guid _SessionID = System.Guid.Empty;
        /// <summary>
        /// 考试编码
        /// </summary>
        public Guid SessionID
        {
            set { this._SessionID = value; }
        }

        System.Guid _SourceSID = System.Guid.Empty;

        string _cuStuNumber = "";
        /// <summary>
        /// 当前选择学生操作答题卡
        /// </summary>
        public string StuNumber
        {
            set { this._cuStuNumber = value; }
        }

        private string _PaperNum = "";
        /// <summary>
        /// 当前试卷编号
        /// </summary>
        public string PaperNum
        {
            set { this._PaperNum = value; }
        }

        #endregion

        #region 属性
        /// <summary>
        /// 当前学生答题卡中的SA串
        /// </summary>
        private string currentSA = "";
        /// <summary>
        /// 标准答案中的SA串
        /// </summary>
        private string sourceSA = "";

        /// <summary>
        /// 当前学生的报告
        /// </summary>
        private string currentReport = "";

        /// <summary>
        /// 标准答案的报告
        /// </summary>
        private string sourceReport = "";
        #endregion

        public StuInfoRightFrm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }


        /// <summary>
        /// 当前学生考试分数，用于Title
        /// </summary>
        string cuScore = "";
        /// <summary>
        /// 当前学生考试分数，用于Title
        /// </summary>
        public string CurrentScore
        {
            // Read only by the Load handler for the group box title, so setting it after the form
            // has loaded changes nothing on screen.
            set
            {
                this.cuScore = value;
            }
        }



        /// <summary>
        /// Ends with a backslash so the Load handler can append current\ and current.bkypackage
        /// directly; the path is fixed when the form instance is created.
        /// </summary>
        string optempPath = System.Windows.Forms.Application.StartupPath + "\\Temp\\";
        /// <summary>
        /// 初始化试题列表，
        /// </summary>
        private void InitQuestionList()
        {
            // Clearing first lets the method run again after each save without duplicating rows,
            // and makes AddQuestionTitle add every type header anew.
            this.lsvQuestion.Items.Clear();
            string suniteScore = "";
            string qReport = "";
            string result = "";
            Session.ExamSession er = new Session.ExamSession(Program._Confige.InfoConnString);
            // Fills result with the SA XML, qReport with the report XML (root answerpaper) and
            // suniteScore with the handlereport XML of hand scores; the code treats an empty
            // qReport or suniteScore as absent.
            er.GetSessionSAGridReport(this._SolutionID, this._SessionID, ref result, ref qReport, ref suniteScore);
            // Cached so the clone and writing handlers start from the SA and report as last
            // loaded, without fetching them again.
            this.currentSA = result;
            this.currentReport = qReport;
            // Without a report there is nothing to list, so a single placeholder row is shown
            // instead.
            if (qReport.Equals(""))
            {
                this.lsvQuestion.Items.Add("没有评分信息");
                return;
            }
            System.Xml.XmlDocument allReport = new System.Xml.XmlDocument();
            allReport.LoadXml(qReport);
            System.Xml.XmlDocument allUnite = new System.Xml.XmlDocument();
            // allUnite stays an empty document when there are no hand scores; it is queried only
            // in the branch where suniteScore is non-empty.
            if (suniteScore != "")
            {
                allUnite.LoadXml(suniteScore);
            }
            XmlNode root = allReport.SelectSingleNode("answerpaper");
            int Number = 0;
            foreach (XmlNode q in root.ChildNodes)
            {
                // AddQuestionTitle returns true only when it adds a new header for this
                // qTypeValue, which restarts numbering; e.g. two radio nodes then one check node
                // are numbered 1, 2 and then 1.
                if (this.AddQuestionTitle(q.Attributes["qTypeValue"].Value, q.Attributes["qtype"].Value))
                {
                    Number = 1;
                }
                else
                {
                    Number += 1;
                }
                // Report node names have the form q_<guid>_q; Substring(2) drops the leading q_
                // and Replace drops the trailing _q, leaving the GUID text.
                Guid qID = new Guid(q.Name.Substring(2).Replace("_q", ""));
                string report = q.Attributes["qReport"].Value;
                if (suniteScore == "")
                {
                    this.AddQuestionItem(qID, Number.ToString(), q.InnerText, q.Attributes["qscore"].Value,
                       q.Attributes["qdiff"].Value, q.Attributes["qtype"].Value, report);
                }
                else
                {
                    //添加数据判断
                    System.Xml.XmlNode unite = allUnite.SelectSingleNode(string.Format("handlereport/q[@id='{0}']",qID));
                    // A handlereport q entry with this question's id replaces the computed score
                    // in the student score column; full score, difficulty, type and report still
                    // come from the report node.
                    if (unite == null)
                    {
                        this.AddQuestionItem(qID, Number.ToString(), q.InnerText, q.Attributes["qscore"].Value,
                            q.Attributes["qdiff"].Value, q.Attributes["qtype"].Value, report);
                    }
                    else
                    {
                        this.AddQuestionItem(qID, Number.ToString(), unite.Attributes["handlescore"].Value, q.Attributes["qscore"].Value,
                            q.Attributes["qdiff"].Value, q.Attributes["qtype"].Value, report);
                    }
                }

           }
            
        }


        /// <summary>
        /// 添加试题明细列表行
        /// </summary>
        /// <param name="qID">试题ID</param>
        /// <param name="qnumber">序号</param>
        /// <param name="studentScore">得分</param>
        /// <param name="qScore">满分</param>
        /// <param name="qDiff">难度</param>
        /// <param name="qType">试题类型</param>
        private void AddQuestionItem(Guid qID, string qnumber, string studentScore, string qScore, string qDiff, string qType, string report)
        {
            // Text stays empty so the type column is blank on question rows; Name carries the
            // question GUID, which both toolbar handlers parse back with new Guid, and Tag Q
            // separates question rows from QT headers.
            System.Windows.Forms.ListViewItem lsv = new System.Windows.Forms.ListViewItem();
            lsv.Text = "";
            lsv.Name = qID.ToString();
            lsv.Tag = "Q";
            lsv.SubItems.Add(qnumber);
            lsv.SubItems.Add(studentScore);
            lsv.SubItems.Add(qScore);
            lsv.SubItems.Add(qDiff);
            lsv.SubItems.Add(qType.Trim());
            // The report is a seventh subitem with no matching column, so it is not displayed, but
            // lsvQuestion_SelectedIndexChanged reads it as the last subitem.
            lsv.SubItems.Add(report);
            this.lsvQuestion.Items.Add(lsv);
        }

        /// <summary>
        /// 往列表里面添加试题类型标头(控件名称)
        /// </summary>
        /// <param name="titleType"></param>
        /// <param name="titleCaption"></param>
        /// <returns></returns>
        private bool AddQuestionTitle(string titleType, string titleCaption)
        {
            // Items.ContainsKey matches on Name, so one header is added per distinct qTypeValue;
            // question rows are named by GUID and do not collide with it.
            if (!this.lsvQuestion.Items.ContainsKey(titleType))
            {
                System.Windows.Forms.ListViewItem lsv = new System.Windows.Forms.ListViewItem();
                lsv.Text = titleCaption;
                lsv.Name = titleType;
                lsv.Tag = "QT";
                lsv.Font = new System.Drawing.Font("宋体", 10.0f, System.Drawing.FontStyle.Bold);
                this.lsvQuestion.Items.Add(lsv);
                return true;
            }
            return false;
        }

        private void lsvQuestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first means an empty selection leaves the report box empty.
            this.rtbReport.Rtf = "";
            if (this.lsvQuestion.SelectedItems.Count > 0)
            {
                // On question rows the last subitem is the hidden report; on header rows, which
                // have only the main item, it is the header caption itself.
                string report = this.lsvQuestion.SelectedItems[0].SubItems[this.lsvQuestion.SelectedItems[0].SubItems.Count - 1].Text;
                // Text containing {\rtf1 anywhere, in any letter case, is loaded as RTF; anything
                // else is shown as plain text with every HANDLEGRID occurrence removed.
                if (!string.IsNullOrEmpty(report) && report.IndexOf("{\\rtf1", StringComparison.OrdinalIgnoreCase) > -1)
                {
                    this.rtbReport.Rtf = report;
                }
                else
                {
                    this.rtbReport.Text = report.Replace("HANDLEGRID", "");
                }
            }

        }

        private void StuInfoSwapFrm_Load(object sender, EventArgs e)
        {
            this.groupBox1.Text = "试卷结构-当前学生(机试成绩：" + this.cuScore + " 分)";
            // The list is filled before the package is unpacked, so an exception in
            // InitQuestionList ends the Load handler before Temp\current is touched.
            this.InitQuestionList();
            // ManagerIO.DeleteExamFolder is given Temp\current\ as both arguments before the new
            // package is unpacked into that same folder.
            ExamManager.ManagerIO.DeleteExamFolder(optempPath + "current\\", optempPath + "current\\");
            byte[] studentPackage = null;
            Session.ExamSession.GetStudentContent(Program._Confige.InfoConnString, this._SolutionID, this._SessionID, ref studentPackage);
            // When no package comes back nothing is written or unpacked; otherwise the package
            // file is written, extracted into Temp\current\ and then deleted, leaving only the
            // extracted content.
            if (studentPackage != null)
            {
                ExamManager.ManagerIO.BuilderFile(optempPath, "current.bkypackage", studentPackage);
                Encryption.Compress.ZipComress.UNZipFile(optempPath + "current\\", optempPath + "current.bkypackage");
                File.Delete(optempPath + "current.bkypackage");
            }
        }


        #region 文件处理，同步学生卡与标准答案卡

        /// <summary>
        /// 复制目录
        /// </summary>
        /// <param name="srcdir"></param>
        /// <param name="desdir"></param>
        private void CopyDirectory(string srcdir, string desdir)
        {
            // folderName is the last path segment of srcdir, and the copy lands in
            // desdir\folderName; e.g. srcdir C:\a\b with desdir D:\x or D:\x\ both give D:\x\b.
            string folderName = srcdir.Substring(srcdir.LastIndexOf("\\") + 1);

            string desfolderdir = desdir + "\\" + folderName;

            // Avoids a doubled backslash when desdir already ends with one.
            if (desdir.LastIndexOf("\\") == (desdir.Length - 1))
            {
                desfolderdir = desdir + folderName;
            }
            string[] filenames = Directory.GetFileSystemEntries(srcdir);

            foreach (string file in filenames)         // 遍历所有的文件和目录 
            {
                // Subfolders are created under desfolderdir and copied by recursing with
                // desfolderdir as the new destination, so C:\a\b\c ends up at D:\x\b\c.
                if (Directory.Exists(file))                // 先当作目录处理如果存在这个目录就递归Copy该目录下面的文件 
                {

                    string currentdir = desfolderdir + "\\" + file.Substring(file.LastIndexOf("\\") + 1);
                    if (!Directory.Exists(currentdir))
                    {
                        Directory.CreateDirectory(currentdir);
                    }
                    CopyDirectory(file, desfolderdir);
                }
                else        // 否则直接Copy文件 
                {
                    string srcfileName = file.Substring(file.LastIndexOf("\\") + 1);
                    srcfileName = desfolderdir + "\\" + srcfileName;

                    // The destination folder is created on the first file, so an empty top-level
                    // source folder creates nothing.
                    if (!Directory.Exists(desfolderdir))
                    {
                        Directory.CreateDirectory(desfolderdir);
                    }
                    // File.Copy without the overwrite flag throws when the target exists, so an
                    // existing copy is deleted first.
                    if (File.Exists(srcfileName))
                    {
                        File.Delete(srcfileName);
                    }
                    File.Copy(file, srcfileName);
                    
                }
            }
        }
        #endregion

        #region 克隆数据源确认
        //克隆数据
        private void tsbClone_Click(object sender, EventArgs e)
        {
            // Several rows may be selected; header rows among them are skipped inside the loop.
            if (this.lsvQuestion.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("设置当前选中试题为标准答案？\r\n操作后无法恢复当前数据",
                   "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    DataAccessLayer.SqlData Loader = new DataAccessLayer.SqlData();
                    try
                    {
                        // Edits go into local copies, and nothing is stored until the single
                        // SessionCopyByQtype call after the loop, so an exception inside the loop
                        // saves nothing.
                        string cuSa = this.currentSA;
                        string cuReport = this.currentReport;
                        // Each ShowProcessUI is preceded by CloseProcessUI, and Loader is closed
                        // on both the success path and the exception path.
                        Loader.CloseProcessUI();
                        Loader.ShowProcessUI("设置选中试题为标准答案");

                        // Question details come through QuesConnString, while the session load and
                        // save use InfoConnString.
                        Question.QuestionManager question = new Question.QuestionManager(Program._Confige.QuesConnString);
                        float changScore = 0.0f;
                        string report = "";
                        for (int i = 0; i < this.lsvQuestion.SelectedItems.Count; i++)
                        {

                            // Header rows (Tag QT) can be selected too and are skipped here.
                            if (this.lsvQuestion.SelectedItems[i].Tag.ToString().Trim() != "Q")
                                continue;
                            string qID = this.lsvQuestion.SelectedItems[i].Name;
                            Question.QuestionInfo qInfo = new Question.QuestionInfo();
                            question.GetQuestion(new Guid(qID), ref qInfo);

                            // The listed types are skipped outright; any other type that is not
                            // radio, check or yes/no also falls through the checks below without
                            // changes.
                            switch(qInfo.Type)
                            {
                                case Question.QuestionType.QT_E_CLOZE:
                                case Question.QuestionType.QT_E_BANKEDCLOZE:
                                case Question.QuestionType.QT_FILL:
                                case Question.QuestionType.QT_M_BLANK:
                                case Question.QuestionType.QT_C_SAQFILL:
                                case Question.QuestionType.QT_E_XCTK:
                                case Question.QuestionType.QT_E_READCOMPREHENSION:
                                case Question.QuestionType.QT_M_TOF:
                                case Question.QuestionType.QT_E_READCHOOSE:
                                case Question.QuestionType.QT_M_SHORTANSWER:
                                    //以上题型暂不支持
                                    continue;
                            }

                            // For each supported type, the question's stored answer rather than
                            // the student's is graded, written into the student's SA node, and
                            // used to refresh that question's report node.
                            if (qInfo.Type == Question.QuestionType.QT_RADIO)
                            {
                                string studetnAnswer = qInfo.Answer;
                                changScore = 0;
                                report = "";
                                this.GridRaio(new Guid(qID), studetnAnswer, out changScore, out report);
                                cuSa = this.XmlItemReplace(cuSa, studetnAnswer, "SA", qID);
                                // Assigning the result back to cuReport chains the edits, so with
                                // several selected questions each refresh starts from the previous
                                // one's output.
                                this.currentReport = cuReport = this.ReportFormatRefresh(cuReport, qID, changScore, report);
                                continue;
                            }
                            if(qInfo.Type == Question.QuestionType.QT_CHECK) 
                            {
                                string studetnAnswer = qInfo.Answer;
                                changScore = 0;
                                report = "";
                                this.GridChec(new Guid(qID), studetnAnswer, out changScore, out report);

                                cuSa = this.XmlItemReplace(cuSa, studetnAnswer, "SA", qID);
                                this.currentReport = cuReport = this.ReportFormatRefresh(cuReport, qID, changScore, report);
                                continue;
                               
                            }
                            if(qInfo.Type == Question.QuestionType.QT_YESNO)
                            {
                                string studetnAnswer = qInfo.Answer;
                                changScore = 0;
                                report = "";

                                this.GridYesNo(new Guid(qID), studetnAnswer, out changScore, out report);
                                cuSa = this.XmlItemReplace(cuSa, studetnAnswer, "SA", qID);
                                this.currentReport = cuReport = this.ReportFormatRefresh(cuReport, qID, changScore, report);
                                continue;
                            }
                        }


                        // The new total is taken from the edited report, so hand scores from
                        // handlereport are not part of it.
                        float uniteUserScore = this.ReportTotal(cuReport);
                        Loader.CloseProcessUI();
                        Loader.ShowProcessUI("重新计算总分");
                        Session.ExamSession er = new Session.ExamSession(Program._Confige.InfoConnString);
                        // The total, report and SA are stored together; only when this returns
                        // true are the title and the list refreshed, and InitQuestionList then
                        // reloads currentSA and currentReport from storage.
                        bool result = er.SessionCopyByQtype(this._SolutionID, this._SessionID, uniteUserScore, cuReport, cuSa);

                        Loader.CloseProcessUI();
                        Loader.Close();
                        if (result)
                        {
                            this.groupBox1.Text = "试卷结构-当前学生(机试成绩：" + uniteUserScore.ToString() + " 分)";
                            this.InitQuestionList();
                        }
                    }
                    catch (Exception error)
                    {
                        // Shows the message and stack trace, then closes the progress UI; nothing
                        // was saved if the failure came before SessionCopyByQtype.
                        MessageBox.Show("此处出错了，原因如下：\r\n" + error.Message + "\r\n" + error.StackTrace);
                        Loader.CloseProcessUI();
                        Loader.Close();
                    }
                }
            }
            else
            {
                // Reached only when nothing is selected; no data is read or changed.
                MessageBox.Show("请选择需要设置标准答案的试题(可多选)", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        
        #region 文件服务，生成XML服务


        /// <summary>
        /// 英语问答评分
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="studentAnswer"></param>
        /// <param name="gridScore"></param>
        /// <param name="Report"></param>
        private void GridEnglish(Guid qID, string studentAnswer, out float gridScore, out string Report)
        {
            // Loads the English question with its files and items through InfoConnString, then
            // passes the items to GridCustom together with the stored and the given answer.
            BaseGrid.QuestionGrid grid = new BaseGrid.QuestionGrid();
            Question.QuestionManager question = new Question.QuestionManager(Program._Confige.InfoConnString);
            Question.QuestionInfo qInfo = new Question.QuestionInfo();
            System.Collections.Generic.List<Question.EnglishItemInfo> englishItems = new List<Question.EnglishItemInfo>();
            System.Collections.Generic.List<Question.QuestionFileInfo> oFiles = new List<Question.QuestionFileInfo>();
            Report = "";
            gridScore = 0.0f;
            question.GetEnglishQuestion(qID, ref qInfo, ref oFiles, ref englishItems);
            grid.GridCustom(qInfo.Answer, studentAnswer, out Report, out gridScore, englishItems);
        }
        /// <summary>
        /// 作文评分
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="studentAnswer"></param>
        /// <param name="gridScore"></param>
        /// <param name="Report"></param>
        private void GridWrite(Guid qID, string studentAnswer, out float gridScore, out string Report)
        {
            // Grades with GridAttach, passing an empty string as the third argument; score and
            // report return to the caller through the out parameters.
            BaseGrid.QuestionGrid grid = new BaseGrid.QuestionGrid();
            Question.QuestionManager question = new Question.QuestionManager(Program._Confige.QuesConnString);
            Question.QuestionInfo qInfo = new Question.QuestionInfo();
            Report = "";
            gridScore = 0.0f;
            question.GetQuestion(qID, ref qInfo);
            grid.GridAttach(qInfo.Answer, studentAnswer, "", out gridScore, out Report);
        }
        /// <summary>
        /// 单选评分
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="studentAnswer"></param>
        /// <param name="gridScore"></param>
        /// <param name="Report"></param>
        private void GridRaio(Guid qID, string studentAnswer, out float gridScore, out string Report)
        {
            // cAnswer is filled by GetQuestion and passed by ref to GridRadio together with the
            // stored answer and the given answer.
            BaseGrid.QuestionGrid grid = new BaseGrid.QuestionGrid();
            Question.QuestionManager question = new Question.QuestionManager(Program._Confige.QuesConnString);
            Question.QuestionInfo qInfo = new Question.QuestionInfo();
            System.Collections.Generic.List<Question.ChangeQuestionAnswerInfo> cAnswer = new List<Question.ChangeQuestionAnswerInfo>();

            Report = "";
            gridScore = 0.0f;
            question.GetQuestion(qID, ref qInfo, ref cAnswer);
            grid.GridRadio(qInfo.Answer, studentAnswer, out Report, out gridScore, ref cAnswer);

        }
        /// <summary>
        /// 多选评分
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="studentAnswer"></param>
        /// <param name="gridScore"></param>
        /// <param name="Report"></param>
        private void GridChec(Guid qID, string studentAnswer, out float gridScore, out string Report)
        {
            // Same flow as GridRaio, but grading is done by GridCheck with both trailing flags set
            // to false.
            BaseGrid.QuestionGrid grid = new BaseGrid.QuestionGrid();
            Question.QuestionManager question = new Question.QuestionManager(Program._Confige.QuesConnString);
            Question.QuestionInfo qInfo = new Question.QuestionInfo();
            System.Collections.Generic.List<Question.ChangeQuestionAnswerInfo> cAnswer = new List<Question.ChangeQuestionAnswerInfo>();


            Report = "";
            gridScore = 0.0f;
            question.GetQuestion(qID, ref qInfo, ref cAnswer);
            grid.GridCheck(qInfo.Answer, studentAnswer, out Report, out gridScore, ref cAnswer, false, false);
            
        }
        /// <summary>
        /// 填空评分
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="studentAnswer"></param>
        /// <param name="gridScore"></param>
        /// <param name="Report"></param>
        private void GridFill(Guid qID, string studentAnswer, out float gridScore, out string Report)
        {
            // Loads only the basic question record and grades with GridFillIgnoreSpaceUpper.
            BaseGrid.QuestionGrid grid = new BaseGrid.QuestionGrid();
            Question.QuestionManager question = new Question.QuestionManager(Program._Confige.QuesConnString);
            Question.QuestionInfo qInfo = new Question.QuestionInfo();
            Report = "";
            gridScore = 0.0f;
            question.GetQuestion(qID, ref qInfo);
            grid.GridFillIgnoreSpaceUpper(qInfo.Answer, studentAnswer, out Report, out gridScore);
        }
        /// <summary>
        /// 判断评分
        /// </summary>
        /// <param name="qID"></param>
        /// <param name="studentAnswer"></param>
        /// <param name="gridScore"></param>
        /// <param name="Report"></param>
        private void GridYesNo(Guid qID, string studentAnswer, out float gridScore, out string Report)
        {
            // Loads the basic question record and grades with QuestionGrid.GridYesNo; both out
            // values come straight from that call.
            BaseGrid.QuestionGrid grid = new BaseGrid.QuestionGrid();
            Question.QuestionManager question = new Question.QuestionManager(Program._Confige.QuesConnString);
            Question.QuestionInfo qInfo = new Question.QuestionInfo();
            Report = "";
            gridScore = 0.0f;
            question.GetQuestion(qID, ref qInfo);
            grid.GridYesNo(qInfo.Answer, studentAnswer, out Report, out gridScore);
        }

        /// <summary>
        /// 生成报告节点
        /// </summary>
        /// <param name="xmlReport"></param>
        /// <param name="qID"></param>
        /// <param name="questionScore"></param>
        /// <param name="gridScore"></param>
        /// <param name="dc"></param>
        /// <param name="qtype"></param>
        /// <param name="report"></param>
        private void BuildReportNode(ref XmlDocument xmlReport, Guid qID, float questionScore,
            float gridScore, float dc, Question.QuestionType qtype, string report)
        {
            // The earned score is the full score times gridScore, rounded to one decimal with
            // midpoints away from zero: 5 × 0.25 = 1.25 becomes 1.3.
            float questionCount = (float)System.Math.Round((decimal)(questionScore * gridScore), 1, System.MidpointRounding.AwayFromZero);
            // The node name and the attributes qTypeValue, qtype, qdiff, qscore and qReport match
            // what InitQuestionList reads, so a node built here is listed like a stored one.
            XmlNode node = xmlReport.CreateNode(XmlNodeType.Element, "q_" + qID.ToString() + "_q", "");
            XmlAttribute attr = xmlReport.CreateAttribute("qTypeValue");
            attr.Value = qtype.ToString();
            node.Attributes.Append(attr);

            attr = xmlReport.CreateAttribute("qtype");
            attr.Value = Question.QuestionTypeManager.GetQuestionTypeName(qtype);
            node.Attributes.Append(attr);

            attr = xmlReport.CreateAttribute("qdiff");
            attr.Value = Question.QuestionManager.GetDifficultyCoefficientText(dc);
            node.Attributes.Append(attr);

            attr = xmlReport.CreateAttribute("qscore");
            attr.Value = questionScore.ToString("0.0");
            node.Attributes.Append(attr);

            attr = xmlReport.CreateAttribute("qReport");
            attr.Value = report;
            node.Attributes.Append(attr);

            node.InnerText = questionCount.ToString("0.0");
            // xmlReport must already contain an answerpaper element; the node is appended after
            // any questions already there.
            xmlReport.SelectSingleNode("answerpaper").AppendChild(node);
        }

        /// <summary>
        /// 更换报告节点
        /// </summary>
        /// <param name="cuReport"></param>
        /// <param name="qID"></param>
        /// <param name="gridScore"></param>
        /// <param name="Report"></param>
        /// <returns></returns>
        private string ReportFormatRefresh(string cuReport, string qID, float gridScore, string Report)
        {
            // cuReport must be well-formed XML with an answerpaper root, or the exception goes to
            // the caller, since it is raised before the try block.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(cuReport);
            // Node is null when the report has no node for qID; the resulting exception is caught
            // below and the report comes back unchanged.
            System.Xml.XmlNode Node = doc.SelectSingleNode("answerpaper").SelectSingleNode("q_" + qID + "_q");

            try
            {
                // gridScore scales the full score: qscore 4.0 with gridScore 0.5 gives 2.0, stored
                // as 2.00; the score is computed before anything is written, so a parse failure
                // leaves the node untouched.
                float questionCount = (float)System.Math.Round((decimal)(float.Parse(Node.Attributes["qscore"].Value) * gridScore), 1, System.MidpointRounding.AwayFromZero);
                Node.Attributes["qReport"].Value = Report;
                Node.InnerText = questionCount.ToString("0.00");
            }
            catch (Exception) 
            {
            }
            // Returns the whole document serialized again, whether or not the node was changed.
            return doc.OuterXml;
        }


        /// <summary>
        /// 替换SA中指定试题的答案
        /// </summary>
        /// <param name="sa1"></param>
        /// <param name="answer"></param>
        /// <param name="RootName"></param>
        /// <param name="itemName"></param>
        /// <returns></returns>
        public string XmlItemReplace(string sa1, string answer, string RootName, string itemName)
        {
            // Sets the text of RootName/q_<itemName>_q to answer, and XmlDocument escapes it on
            // output; a missing node throws a NullReferenceException, which in tsbClone_Click
            // aborts the run before saving.
            string parentName = "q_" + itemName + "_q";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(sa1);
            doc.SelectSingleNode(RootName).SelectSingleNode(parentName).InnerText = answer;
            return doc.OuterXml;
        }

        /// <summary>
        /// XML节点交换
        /// </summary>
        /// <param name="sa1"></param>
        /// <param name="sa2"></param>
        /// <param name="RootName"></param>
        /// <param name="itemName"></param>
        /// <returns></returns>
        public string XmlItemSwap(string sa1, string sa2, string RootName, string itemName)
        {
            // Both documents are placed under a temporary SWAP element so their nodes belong to
            // one XmlDocument, which ReplaceChild needs; the result is sa1 with its q_<itemName>_q
            // node taken from sa2.
            string parentName = "q_" + itemName + "_q";
            XmlDocument docTemp = new XmlDocument();
            XmlDocument docTemp1 = new XmlDocument();
            string docitem = "<SWAP>";
            docTemp1.LoadXml(sa1);
            docitem += docTemp1.OuterXml;
            docTemp1.LoadXml(sa2);
            docitem += docTemp1.OuterXml;
            docitem += "</SWAP>";
            docTemp.LoadXml(docitem);
            System.Xml.XmlNodeList getNode = docTemp.SelectNodes("SWAP/" + RootName);
            System.Xml.XmlNode oldNode = getNode.Item(0);
            System.Xml.XmlNode node1 = getNode.Item(0).SelectSingleNode(parentName);
            System.Xml.XmlNode node2 = getNode.Item(1).SelectSingleNode(parentName);
            // ReplaceChild moves node2 out of the second root, which is then discarded; only the
            // first root is returned.
            oldNode.ReplaceChild(node2, node1);
            return oldNode.OuterXml;
        }

        #endregion
        #endregion

        #region 写作题设置学生答案
        private void TsbSetWrite_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used, and its Name is parsed as a question GUID.
            if (this.lsvQuestion.SelectedItems.Count > 0)
            {
                string qID = this.lsvQuestion.SelectedItems[0].Name;
                Question.QuestionManager question = new Question.QuestionManager(Program._Confige.QuesConnString);
                Question.QuestionInfo qInfo = new Question.QuestionInfo();
                question.GetQuestion(new Guid(qID), ref qInfo);
                // Only writing questions can be edited here; any other type shows a notice and
                // changes nothing.
                if (qInfo.Type == Question.QuestionType.QT_E_WRITING)
                {
                    DataAccessLayer.SqlData Loader = new DataAccessLayer.SqlData();

                    System.Xml.XmlDocument sar = new XmlDocument();
                    sar.LoadXml(this.currentSA);
                    // The editor is prefilled with this question's current SA text and shows the
                    // question content as a tip.
                    System.Xml.XmlNode node = sar.SelectSingleNode("SA/q_" + qID+"_q");
                    StudentAnswerForm f = new StudentAnswerForm();
                    f.StudentAnswer = node.InnerText;
                    f.QuestionTip = qInfo.Content;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The new text is written into the loaded SA document, and currentSA is
                        // replaced with it before the save, so it holds the edit even if the save
                        // fails.
                        node.InnerText = f.StudentAnswer;
                        //替换原来的数据
                        try
                        {
                            this.currentSA = sar.OuterXml;
                            string cuReport = this.currentReport;
                            Loader.CloseProcessUI();
                            Loader.ShowProcessUI("设置作文学生答案并更新报告");
                            
                            float changScore = 0.0f;
                            string report = "";
                            // GridWrite regrades the edited answer and ReportFormatRefresh writes
                            // the score and report into the question's node; every pass uses the
                            // same qID and answer.
                            for (int i = 0; i < this.lsvQuestion.SelectedItems.Count; i++)
                            {
                                string studetnAnswer = f.StudentAnswer;
                                changScore = 0;
                                report = "";
                                this.GridWrite(new Guid(qID), studetnAnswer, out changScore, out report);
                                cuReport = this.ReportFormatRefresh(cuReport, qID, changScore, report);

                            }
                            // Kept in currentReport so a following edit in this form starts from
                            // the regraded report.
                            this.currentReport = cuReport;
                            float uniteUserScore = this.ReportTotal(cuReport);
                            Session.ExamSession er = new Session.ExamSession(Program._Confige.InfoConnString);
                            // Saves the total, the report and the edited SA together, as 设置为标准答案 does.
                            bool result = er.SessionCopyByQtype(this._SolutionID, this._SessionID, uniteUserScore, cuReport, this.currentSA);
                            Loader.CloseProcessUI();
                            Loader.Close();
                            if (result)
                            {
                                this.groupBox1.Text = "试卷结构-当前学生(机试成绩：" + uniteUserScore.ToString() + " 分)";
                            }
                            // The list is reloaded only if the save succeeded and the operator
                            // picks Yes, which is not the default button.
                            if (result && MessageBox.Show("作文学生答案设置成功✔，报告也一并更新", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                //刷新报告显示控件
                                this.InitQuestionList();
                            }
                            //清空评分报告信息
                            this.rtbReport.Text = "";
                        }
                        catch (Exception error) 
                        {
                            // Shows the message and stack trace, then closes the progress UI;
                            // currentSA may already hold the edited text.
                            MessageBox.Show("此处出错了，原因如下：\r\n" + error.Message + "\r\n" + error.StackTrace);
                            Loader.CloseProcessUI();
                            Loader.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("此操作仅对知识写作题型有效", "有效性提示");
                }
            }
        }
        #endregion


        /// <summary>
        /// The new total is the sum of every question's score text in the report, rounded to one
        /// decimal through a string round trip, so 87.46 is stored as 87.5. Each node's InnerText
        /// must parse as a float, or the whole operation fails before anything is saved.
        /// </summary>
        private float ReportTotal(string report)
        {
            float total = 0.0f;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(report);
            // Every child of answerpaper is added, including scores rewritten with two decimals by
            // ReportFormatRefresh; rounding happens only once, on the sum.
            foreach (XmlNode nn in doc.SelectSingleNode("answerpaper").ChildNodes)
            {
                total += float.Parse(nn.InnerText);
            }
            return float.Parse(total.ToString("0.0"));
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only
            // base.Dispose releases the controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StuInfoRightFrm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rtbReport = new System.Windows.Forms.RichTextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lsvQuestion = new System.Windows.Forms.ListView();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chNum = new System.Windows.Forms.ColumnHeader();
            this.chScore = new System.Windows.Forms.ColumnHeader();
            this.chCurrentScore = new System.Windows.Forms.ColumnHeader();
            this.chDifficuty = new System.Windows.Forms.ColumnHeader();
            this.chQType = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbClone = new System.Windows.Forms.ToolStripButton();
            this.tsbSetWrite = new System.Windows.Forms.ToolStripButton();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rtbReport);
            this.groupBox1.Controls.Add(this.splitter1);
            this.groupBox1.Controls.Add(this.lsvQuestion);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(680, 561);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "试卷结构-当前学生";
            // 
            // rtbReport
            // 
            this.rtbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbReport.Location = new System.Drawing.Point(3, 381);
            this.rtbReport.Name = "rtbReport";
            this.rtbReport.Size = new System.Drawing.Size(674, 177);
            this.rtbReport.TabIndex = 2;
            this.rtbReport.Text = "报告";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(3, 378);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(674, 3);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // lsvQuestion
            // 
            this.lsvQuestion.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chType,
            this.chNum,
            this.chScore,
            this.chCurrentScore,
            this.chDifficuty,
            this.chQType});
            this.lsvQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lsvQuestion.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsvQuestion.FullRowSelect = true;
            this.lsvQuestion.GridLines = true;
            this.lsvQuestion.HideSelection = false;
            this.lsvQuestion.Location = new System.Drawing.Point(3, 22);
            this.lsvQuestion.Name = "lsvQuestion";
            this.lsvQuestion.Size = new System.Drawing.Size(674, 356);
            this.lsvQuestion.TabIndex = 1;
            this.lsvQuestion.UseCompatibleStateImageBehavior = false;
            this.lsvQuestion.View = System.Windows.Forms.View.Details;
            this.lsvQuestion.SelectedIndexChanged += new System.EventHandler(this.lsvQuestion_SelectedIndexChanged);
            // 
            // chType
            // 
            this.chType.Text = "题型";
            this.chType.Width = 120;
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
            this.chDifficuty.Text = "难度";
            this.chDifficuty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDifficuty.Width = 80;
            // 
            // chQType
            // 
            this.chQType.Text = "题型";
            this.chQType.Width = 100;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbClone,
            this.tsbSetWrite});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(680, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbClone
            // 
            this.tsbClone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbClone.Image = ((System.Drawing.Image)(resources.GetObject("tsbClone.Image")));
            this.tsbClone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClone.Name = "tsbClone";
            this.tsbClone.Size = new System.Drawing.Size(111, 24);
            this.tsbClone.Text = "设置为标准答案";
            this.tsbClone.ToolTipText = "复制当前学生试卷结构选中题型";
            this.tsbClone.Click += new System.EventHandler(this.tsbClone_Click);
            // 
            // tsbSetWrite
            // 
            this.tsbSetWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSetWrite.Image = ((System.Drawing.Image)(resources.GetObject("tsbSetWrite.Image")));
            this.tsbSetWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetWrite.Name = "tsbSetWrite";
            this.tsbSetWrite.Size = new System.Drawing.Size(125, 24);
            this.tsbSetWrite.Text = "作文设置学生答案";
            this.tsbSetWrite.Visible = false;
            this.tsbSetWrite.Click += new System.EventHandler(this.TsbSetWrite_Click);
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Location = new System.Drawing.Point(0, 27);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(680, 3);
            this.splitter3.TabIndex = 5;
            this.splitter3.TabStop = false;
            // 
            // StuInfoRightFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 591);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "StuInfoRightFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "复制标准答案 - 当前操作仅适用于单选多选和判断三种题型";
            this.Load += new System.EventHandler(this.StuInfoSwapFrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 控件
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds QT header rows named by qTypeValue and Q question rows named by question GUID;
        /// both toolbar handlers read their selection from it.
        /// </summary>
        private System.Windows.Forms.ListView lsvQuestion;
        private System.Windows.Forms.ColumnHeader chType;
        private System.Windows.Forms.ColumnHeader chNum;
        private System.Windows.Forms.ColumnHeader chScore;
        private System.Windows.Forms.ColumnHeader chCurrentScore;
        private System.Windows.Forms.ColumnHeader chDifficuty;
        private System.Windows.Forms.RichTextBox rtbReport;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Its Click runs tsbClone_Click; the form title limits it to single choice, multiple
        /// choice and true/false, the three types that handler edits.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbClone;
        private System.Windows.Forms.ColumnHeader chQType;
        private System.Windows.Forms.Splitter splitter3;
        /// <summary>
        /// Created with Visible set to false in InitializeComponent, so it stays hidden until
        /// Visible is set to true.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbSetWrite;
        private System.ComponentModel.IContainer components;
        #endregion

    }
}
