/*
 * A WinForms dialog that overwrites chosen questions in one student's exam result with the same
 * questions from another student's result. On load it lists the current session's questions from
 * its scoring XML and unpacks that session's stored answer package into Temp\current\. A search
 * fills the grid with candidate sources, and selecting a row lists that source's questions on the
 * right. The clone button swaps the selected question nodes between the two sets of XML, copies
 * each question's folder from the unpacked source package, re-totals the score, saves it, and
 * re-uploads the current folder. The caller must set the write-only properties before the form
 * loads, because the Load handler reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataAccessLayer;
using DevComponents.DotNetBar.Metro;
namespace ExamManager.MonitorM
{
    /// <summary>
    /// Left side: the current (target) student. Right side: the clone source picked in the grid.
    /// All paths, XML and IDs the handlers share are held in the fields below.
    /// </summary>
    public class StuInfoSwapFrm : MetroForm
    {
        public StuInfoSwapFrm()
        {
            InitializeComponent();
        }

        #region 对象
        /// <summary>
        /// 解决方案标识
        /// </summary>
        private Guid _SolutionID = Guid.Empty;
        /// <summary>
        /// Every database call in the form passes this solution ID together with one session ID.
        /// </summary>
        public Guid SolutionID { set { this._SolutionID = value; } }

        /// <summary>
        /// 解决方案名称
        /// </summary>
        private string _SolutionName = "";
        public string SolutionName { set { this._SolutionName = value; } }

        /// <summary>
        /// 考试会话标识
        /// </summary>
        private Guid _SessionID = Guid.Empty;
        /// <summary>
        /// Target session. The Load handler reads from it, and the clone handler saves and uploads
        /// to it.
        /// </summary>
        public Guid SessionID { set { this._SessionID = value; } }

        /// <summary>
        /// 试卷号
        /// </summary>
        private string _PaperNum = "";
        public string PaperNum { set { this._PaperNum = value; } }

        /// <summary>
        /// 学号
        /// </summary>
        private string _cuStuNumber = "";
        /// <summary>
        /// Sent with the paper number to GetMonitorResult when searching for clone sources.
        /// </summary>
        public string StuNumber { set { this._cuStuNumber = value; } }

        /// <summary>
        /// Session of the grid row picked as the clone source. The grid selection handlers set it,
        /// and tsbClone_Click downloads its package.
        /// </summary>
        private Guid _SourceSID = Guid.Empty;

        /// <summary>
        /// 复制源是否包含报告
        /// </summary>
        private bool _sContainReport;

        /// <summary>
        /// Hold the XML returned in the SAReport slot, whose root is "SA". XmlItemSwap replaces
        /// nodes between the current and source copies.
        /// </summary>
        private string currentSA = "";
        private string sourceSA = "";

        /// <summary>
        /// Hold the XML returned in the SAxml slot (root "answerpaper"). The lists are built from
        /// it, and the new total is summed from its child texts.
        /// </summary>
        private string currentReport = "";
        private string sourceReport = "";
        /// <summary>
        /// Shared work area. The current\ and source\ subfolders and the .bkypackage/.bkysc files
        /// are created here by Load and by the clone handler.
        /// </summary>
        private string optempPath = Application.StartupPath + "\\Temp\\";

        /// <summary>
        /// 当前机试成绩
        /// </summary>
        private string cuScore = "";
        /// <summary>
        /// Only shown in the group title by the Load handler. The clone handler replaces that title
        /// with the recalculated total.
        /// </summary>
        public string CurrentScore
        {
            set { this.cuScore = value; }
        }

        #endregion 对象

        #region 加载当前学生题目和报告
        /// <summary>
        /// 初始化试题列表
        /// </summary>
        private void InitQuestionList()
        {
            
            // Rebuilds the left list from the database and caches currentSA and currentReport.
            // tsbClone_Click calls it again after a successful save when the user asks for a
            // refresh.
            lsvQuestion.Items.Clear();
            string SAxml = "", reportxml = "", SAReport = "";
            Session.ExamSession obj = new Session.ExamSession(Program._Confige.InfoConnString);
            // The three ref strings fill in the order SAReport, SAxml, reportxml. The list is
            // parsed from SAxml, and reportxml is the optional manual-score XML.
            obj.GetSessionSAGridReport(_SolutionID, _SessionID, ref SAReport, ref SAxml, ref reportxml);
            currentSA = SAReport;
            currentReport = SAxml;
            // With no answer-paper XML, a single placeholder row is shown and the caches stay as
            // fetched.
            if (SAxml.Equals(""))
            {
                lsvQuestion.Items.Add("没有评分信息");
                return;
            }

            System.Xml.XmlDocument objDoc = new System.Xml.XmlDocument();
            objDoc.LoadXml(SAxml);
            System.Xml.XmlDocument objDocReport = new System.Xml.XmlDocument();
            // An empty reportxml leaves objDocReport unloaded. The branch below then falls back to
            // the machine score.
            if (reportxml != "")
            {
                objDocReport.LoadXml(reportxml);
            }
            int nNum = 0;
            // Each child of "answerpaper" is one question, named q_<guid>_q. It carries the
            // attributes qTypeValue, qtype, qReport, qscore and qdiff, and its inner text is the
            // student's score.
            System.Xml.XmlNodeList nodelist = objDoc.SelectSingleNode("answerpaper").ChildNodes;
            foreach (System.Xml.XmlNode xmlItem in nodelist)
            {
                System.Text.StringBuilder sbQueston = new System.Text.StringBuilder(xmlItem.Name);
                sbQueston.Replace("q_", "").Replace("_q", "");

                // The numbering restarts at 1 whenever a new type heading is added, and otherwise
                // increments. Example: types A, A, B give 1, 2, 1. If type A appears again after
                // B, it finds its heading already present, so it continues B's count.
                if (AddQuestionTitle(xmlItem.Attributes["qTypeValue"].Value, xmlItem.Attributes["qtype"].Value))
                {
                    nNum = 1;
                }
                else
                {
                    nNum++;
                }

                // Substring(2) drops the leading "q_" and Replace removes the trailing "_q",
                // leaving the GUID text. For example, "q_<guid>_q" becomes "<guid>".
                Guid qID = new Guid(xmlItem.Name.Substring(2).Replace("_q", ""));
                string nodeReport = xmlItem.Attributes["qReport"].Value;

                if (reportxml == "")
                {
                    AddQuestionItem(qID, nNum.ToString(), xmlItem.InnerText,
                        xmlItem.Attributes["qscore"].Value, xmlItem.Attributes["qdiff"].Value,
                        xmlItem.Attributes["qtype"].Value, nodeReport
                        );
                }
                else
                {
                    // Looks for a manual score entry whose id attribute matches the question GUID.
                    System.Xml.XmlNode objReportNode
                        = objDocReport.SelectSingleNode(string.Format("handlereport/q[@id='{0}']", qID));
                    if (objReportNode == null)
                    {
                        AddQuestionItem(qID, nNum.ToString(), xmlItem.InnerText,
                        xmlItem.Attributes["qscore"].Value, xmlItem.Attributes["qdiff"].Value,
                        xmlItem.Attributes["qtype"].Value, nodeReport
                        );
                    }
                    else
                    {
                        // A matching manual entry's handlescore attribute is shown instead of the
                        // machine score from the answer-paper node.
                        AddQuestionItem(qID, nNum.ToString(), objReportNode.Attributes["handlescore"].Value,
                           xmlItem.Attributes["qscore"].Value, xmlItem.Attributes["qdiff"].Value,
                           xmlItem.Attributes["qtype"].Value, nodeReport
                           );
                    }
                }
            }
        }

        /// <summary>
        /// 添加数据行
        /// </summary>
        /// <param name="qID">题目标识</param>
        /// <param name="qScore">题目分数</param>
        /// <param name="qDiff">题目难度</param>
        /// <param name="qType">题型</param>
        /// <param name="report">题目报告</param>
        private void AddQuestionItem(Guid qID, string qnumber, string studentScore, string qScore, string qDiff, string qType, string report)
        {
            // The sub-item layout is [0] text, [1] number, [2] student score, [3] full score, [4]
            // difficulty, [5] type, [6] report. tsbClone_Click reads indices 1 and 5, and the
            // selection handler reads the last one.
            System.Windows.Forms.ListViewItem lItem = new ListViewItem();
            lItem.Text = "";
            lItem.Name = System.Convert.ToString(qID);
            // "Q" marks a question row. tsbClone_Click skips any selected row whose Tag is not
            // "Q", so heading rows are never cloned.
            lItem.Tag = "Q";
            lItem.SubItems.Add(qnumber);
            lItem.SubItems.Add(studentScore);
            lItem.SubItems.Add(qScore);
            lItem.SubItems.Add(qDiff);
            // Trimmed because tsbClone_Click uses this text as a folder name under Temp\current\
            // and Temp\source\.
            lItem.SubItems.Add(qType.Trim());
            lItem.SubItems.Add(report);
            lsvQuestion.Items.Add(lItem);
        }

        /// <summary>
        /// 添加行标题
        /// </summary>
        /// <param name="titleType">题型</param>
        /// <param name="titleCaption">标题名称</param>
        /// <returns>如果已存在该标题，返回false</returns>
        private bool AddQuestionTitle(string titleType, string titleCaption)
        {
            // Heading rows are keyed by qTypeValue. Question rows use GUID strings as keys, so
            // ContainsKey only matches an earlier heading of the same type.
            if (!lsvQuestion.Items.ContainsKey(titleType))
            {
                System.Windows.Forms.ListViewItem lItem = new ListViewItem();
                lItem.Text = titleCaption;
                lItem.Name = titleType;
                // "QT" tags a heading row. Only "Q" rows take part in cloning.
                lItem.Tag = "QT";
                lItem.Font = new Font("宋体", 10.0f, FontStyle.Bold);
                lsvQuestion.Items.Add(lItem);
                return true;
            }
            else { return false; }
        }

        private void lsvQuestion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that a deselect leaves the box empty.
            rtbReport.Rtf = "";
            if (lsvQuestion.SelectedItems.Count > 0)
            {
                // The report is always the last sub-item. For a heading row the last sub-item is
                // the caption itself, so the caption is what gets shown.
                string subqReport = lsvQuestion.SelectedItems[0].SubItems[lsvQuestion.SelectedItems[0].SubItems.Count - 1].Text;
                // Text containing an RTF header is loaded as rich text. Anything else is shown as
                // plain text with the HANDLEGRID marker removed.
                if (!string.IsNullOrEmpty(subqReport) && subqReport.IndexOf(@"{\rtf1", StringComparison.OrdinalIgnoreCase) > -1)
                {
                    rtbReport.Rtf = subqReport;
                }
                else
                {
                    rtbReport.Text = subqReport.Replace("HANDLEGRID", "");
                }
            }
        }

        private void StuInfoSwapFrm_Load(object sender, EventArgs e)
        {
            // cuScore must be set through CurrentScore before the form is shown.
            this.groupBox1.Text = "试卷结构-当前学生(机试成绩：" + this.cuScore + " 分)";
            //初始化console试卷列表
            InitQuestionList();
            // Temp\current\ goes through DeleteExamFolder before the fresh package is unzipped
            // into it. tsbClone_Click later copies into this folder and zips it back up.
            ManagerIO.DeleteExamFolder(optempPath + "current\\", optempPath + "current\\");
            byte[] buffer = null;
            // When no content comes back, the buffer stays null and nothing is unpacked, so later
            // clones only change the XML.
            Session.ExamSession.GetStudentContent(Program._Confige.InfoConnString, this._SolutionID, this._SessionID, ref buffer);
            if (buffer != null)
            {
                ManagerIO.BuilderFile(optempPath, "current.bkypackage", buffer);
                Encryption.Compress.ZipComress.UNZipFile(optempPath + "current\\", optempPath + "current.bkypackage");
                System.IO.File.Delete(optempPath + "current.bkypackage");
            }
        }
        #endregion 加载当前学生题目和报告

        /// <summary>
        /// 克隆复制目录
        /// </summary>
        /// <param name="srcdir">原目录</param>
        /// <param name="desdir">目标目录</param>
        private void CopyDirectory(string srcdir, string desdir)
        {
            // Copies srcdir itself as a child of desdir. Example: srcdir ...\source\T\3 with
            // desdir ...\current\T\ gives the target ...\current\T\3.
            string folderName = srcdir.Substring(srcdir.LastIndexOf("\\") + 1);

            string desfolderdir = desdir + "\\" + folderName;

            // Avoids a doubled separator when desdir already ends in a backslash.
            if (desdir.LastIndexOf("\\") == (desdir.Length - 1))
            {
                desfolderdir = desdir + folderName;
            }
            string[] filenames = System.IO.Directory.GetFileSystemEntries(srcdir);

            foreach (string file in filenames)
            {
                // A subfolder is created in the target and then copied by recursing with
                // desfolderdir as the new parent. So ...\3\img lands in ...\current\T\3\img.
                if (System.IO.Directory.Exists(file))
                {
                    string currentdir = desfolderdir + "\\" + file.Substring(file.LastIndexOf("\\") + 1);
                    if (!System.IO.Directory.Exists(currentdir))
                    {
                        System.IO.Directory.CreateDirectory(currentdir);
                    }

                    CopyDirectory(file, desfolderdir);
                }

                else
                {
                    string srcfileName = file.Substring(file.LastIndexOf("\\") + 1);

                    srcfileName = desfolderdir + "\\" + srcfileName;

                    // The target folder is only created when a file is found, so an empty source
                    // folder creates nothing at the top level.
                    if (!System.IO.Directory.Exists(desfolderdir))
                    {
                        System.IO.Directory.CreateDirectory(desfolderdir);
                    }

                    // An existing file of the same name is deleted first, because File.Copy
                    // without overwrite would throw.
                    if (System.IO.File.Exists(srcfileName))
                    {
                        System.IO.File.Delete(srcfileName);
                    }
                    System.IO.File.Copy(file, srcfileName);
                }
            }
        }

        /// <summary>
        /// 按试题克隆报告
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbClone_Click(object sender, EventArgs e)
        {
            // Cloning needs a source row, at least one selected question, and a source whose
            // question list has been loaded (_sContainReport).
            if (dbGridMonitor.SelectedRows.Count > 0 && lsvQuestion.SelectedItems.Count > 0 && _sContainReport)
            {
                if (System.Windows.Forms.MessageBox.Show("是否用所选试题信息复制给当前学生？\r\n复制信息后无法恢复当前数据", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    // Drives the progress messages shown between steps. It is closed on both the
                    // success path and the exception path.
                    SqlData journal = new SqlData();
                    try
                    {
                        journal.ShowProcessUI("下载考生目录");
                        //下载克隆源内容
                        ManagerIO.DeleteExamFolder(optempPath + "source\\", optempPath + "source\\");
                        byte[] sourceBuffer = null;
                        Session.ExamSession.GetStudentContent(Program._Confige.InfoConnString, this._SolutionID, this._SourceSID, ref sourceBuffer);
                        if (sourceBuffer != null)
                        {
                            ManagerIO.BuilderFile(optempPath, "source.bkypackage", sourceBuffer);
                            Encryption.Compress.ZipComress.UNZipFile(optempPath + "source\\", optempPath + "source.bkypackage");
                            System.IO.File.Delete(optempPath + "source.bkypackage");
                        }

                        //准备sa与report表
                        string currentSAtmp = currentSA;
                        // These are working copies, swapped once per selected question so several
                        // questions apply in one pass. currentSA and currentReport themselves
                        // take these values once the save below succeeds.
                        string currentReporttmp = currentReport;

                        // Records whether any question folder was copied. Only then is the current
                        // folder re-zipped and uploaded.
                        bool hasEachDir = false;
                        journal.CloseProcessUI();
                        journal.ShowProcessUI("复制选中试题信息");
                        for (int i = 0; i < lsvQuestion.SelectedItems.Count; i++)
                        {
                            // Only question rows (Tag "Q") are processed, so selected headings are
                            // ignored.
                            if (lsvQuestion.SelectedItems[i].Tag.ToString().Trim() == "Q")
                            {
                                string qitemName = lsvQuestion.SelectedItems[i].Name;
                                //克隆XMLSA
                                currentSAtmp = this.XmlItemSwap(currentSAtmp, this.sourceSA, "SA", qitemName);

                                //克隆XMLREPORT
                                currentReporttmp = this.XmlItemSwap(currentReporttmp, this.sourceReport, "answerpaper", qitemName);

                                string filepath = optempPath;
                                // The destination is Temp\current\<type>\, and the source is
                                // Temp\source\<type>\<number>. With type T and number 3,
                                // CopyDirectory recreates ...\current\T\3.
                                filepath += string.Format("current\\{0}\\", lsvQuestion.SelectedItems[i].SubItems[5].Text.Trim());
                                string cloneSourcePath = optempPath;
                                cloneSourcePath += string.Format("source\\{0}\\{1}", lsvQuestion.SelectedItems[i].SubItems[5].Text.Trim(), lsvQuestion.SelectedItems[i].SubItems[1].Text.Trim());
                                if (System.IO.Directory.Exists(cloneSourcePath))
                                {
                                    hasEachDir = true;
                                    //克隆试题目录
                                    CopyDirectory(cloneSourcePath, filepath);
                                }
                            }
                        }
                        // The new total is the sum of every question's inner text in the swapped
                        // answer-paper XML, parsed as float.
                        float cnScore = 0.0f;
                        System.Xml.XmlDocument objDoc = new System.Xml.XmlDocument();
                        objDoc.LoadXml(currentReporttmp);
                        foreach (System.Xml.XmlNode objNode in objDoc.SelectSingleNode("answerpaper").ChildNodes)
                        {
                            cnScore += float.Parse(objNode.InnerText);
                        }
                        journal.CloseProcessUI();
                        journal.ShowProcessUI("重新计算总分");
                        // Rounds to one decimal place through text. Example: 12.5 + 30 + 27.36 =
                        // 69.86, which becomes "69.9", which becomes 69.9.
                        cnScore = float.Parse(cnScore.ToString("0.0"));
                        Session.ExamSession obj = new Session.ExamSession(Program._Confige.InfoConnString);
                        // Saves the new total and both XML strings. The cached fields are only
                        // replaced when the call returns true.
                        Boolean result = obj.SessionCopyByQtype(_SolutionID, _SessionID, cnScore, currentReporttmp, currentSAtmp);
                        if (result)
                        {
                            currentSA = currentSAtmp;
                            currentReport = currentReporttmp;
                        }

                        // Zips Temp\current\ to current.bkysc and uploads the bytes for the target
                        // session. The zip's return value and the file check gate the upload.
                        if (hasEachDir)
                        {
                            //压缩目录
                            if (System.IO.Directory.Exists(optempPath + "current\\")
                                && Encryption.Compress.ZipComress.ZipFile(optempPath + "current\\", optempPath + "\\current.bkysc")
                                && System.IO.File.Exists(optempPath + "\\current.bkysc"))
                            {
                                journal.ShowProcessUI("上传考生目录");

                                //上传目录
                                byte[] srcBuffer = System.IO.File.ReadAllBytes(optempPath + "\\current.bkysc");
                                Session.ExamSession.UpdateStudentContent(Program._Confige.InfoConnString, this._SolutionID, this._SessionID, srcBuffer);
                                System.IO.File.Delete(optempPath + "\\current.bkysc");
                                journal.CloseProcessUI();
                            }
                        }

                        journal.CloseProcessUI();
                        journal.Close();

                        // Defaults to No. Choosing Yes refreshes the title with the new total and
                        // rebuilds the left list from the database.
                        if (result && System.Windows.Forms.MessageBox.Show("信息复制成功✔，是否更新左侧复制后的报告？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            this.groupBox1.Text = "试卷结构-当前学生(机试成绩：" + cnScore.ToString() + " 分)";
                            this.InitQuestionList();
                        }
                    }
                    catch (Exception err)
                    {
                        // Shows the message and stack trace, then closes the progress UI. Anything
                        // saved before the exception stays saved.
                        System.Windows.Forms.MessageBox.Show("此处出错了，原因如下：\r\n" + err.Message + "\r\n" + err.StackTrace);
                        journal.CloseProcessUI();
                        journal.Close();
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请选择需要左侧试题题型(可多选)\r\n并且筛选并加载右侧克隆源数据报告", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #region 筛选克隆源

        private void tsbSeacher_Click(object sender, EventArgs e)
        {
            // Unbinds first so the grid rebuilds its columns from the new table.
            dbGridMonitor.DataSource = null;
            DataTable tbl = new DataTable();
            Monitor.MonitorManager obj = new Monitor.MonitorManager(Program._Confige.InfoConnString);
            // The combo text goes through unparsed. It is editable, so it can be any typed value
            // as well as one of the 60–90 presets.
            obj.GetMonitorResult(_SolutionID, tscbScore.Text, _cuStuNumber, _PaperNum, ref tbl);
            BindDataTable(ref tbl);
        }

        private void BindDataTable(ref DataTable dt)
        {
            // Binding raises DataBindingComplete, which loads the first selected row as the
            // source.
            dbGridMonitor.DataSource = dt;
            FormatDataGridViewColumnHeadText();
            // The ID column must exist. It is hidden but read as a Guid by both grid selection
            // handlers.
            dbGridMonitor.Columns["ID"].Visible = false;
        }

        /// <summary>
        /// 格式化列名
        /// </summary>
        private void FormatDataGridViewColumnHeadText()
        {
            foreach (DataGridViewColumn dc in dbGridMonitor.Columns)
            {
                // Compares case-insensitively through ToUpper. For example, a "StudentNumber"
                // column becomes 学号. Names not listed here keep their original header.
                switch (dc.HeaderText.ToUpper())
                {
                    case "STUDENTNUMBER": dc.HeaderText = "学号"; break;
                    case "NAME": dc.HeaderText = "姓名"; break;
                    case "COLLEGE": dc.HeaderText = "学院"; break;
                    case "FACULTY": dc.HeaderText = "专业"; break;
                    case "CLASS": dc.HeaderText = "班级"; break;
                    case "STATE": dc.HeaderText = "考试状态"; break;
                    case "SCORE": dc.HeaderText = "机考成绩"; break;
                    case "HANDLESCORE": dc.HeaderText = "人工成绩"; break;
                    case "PAPERNUM": dc.HeaderText = "试卷号"; break;
                    case "STARTTIME": dc.HeaderText = "最后登录时间"; break;
                    case "LEFTTIME": dc.HeaderText = "剩余时间(分)"; break;
                    case "CLIENTIP": dc.HeaderText = "机器IP"; break;
                    case "CLIENTNAME": dc.HeaderText = "机器名称"; break;
                    case "EXAMTIME": dc.HeaderText = "考试时间(分)"; break;
                    case "ID": dc.HeaderText = "ID"; break;
                    case "SEQUENCE": dc.HeaderText = "场次"; break;
                    case "REMARK": dc.HeaderText = "备注"; break;
                    case "CLIENTVERSION": dc.HeaderText = "客户端版本"; break;
                    case "PSSCORE": dc.HeaderText = "平时成绩"; break;
                    case "SESSIONPASSWORD": dc.HeaderText = "考试密码"; break;
                }
            }
        }
        #endregion 筛选克隆源

        #region 加载克隆源题目和报告

        /// <summary>
        /// 初始化试题列表
        /// </summary>
        private void InitSourceQuestionList(Guid sourceID)
        {
            // Mirrors InitQuestionList for the right-hand list and caches sourceSA and
            // sourceReport, which tsbClone_Click reads.
            lsvSource.Items.Clear();
            string SAxml = "", reportxml = "", SAReport = "";
            Session.ExamSession obj = new Session.ExamSession(Program._Confige.InfoConnString);
            obj.GetSessionSAGridReport(_SolutionID, sourceID, ref SAReport, ref SAxml, ref reportxml);
            sourceSA = SAReport;
            sourceReport = SAxml;
            if (SAxml.Equals(""))
            {
                lsvSource.Items.Add("没有评分信息");
                return;
            }
            System.Xml.XmlDocument objDoc = new System.Xml.XmlDocument();
            objDoc.LoadXml(SAxml);
            System.Xml.XmlDocument objDocReport = new System.Xml.XmlDocument();
            if (reportxml != "")
            {
                objDocReport.LoadXml(reportxml);
            }
            int nNum = 0;
            System.Xml.XmlNodeList nodelist = objDoc.SelectSingleNode("answerpaper").ChildNodes;
            foreach (System.Xml.XmlNode xmlItem in nodelist)
            {
                System.Text.StringBuilder sbQueston = new System.Text.StringBuilder(xmlItem.Name);
                sbQueston.Replace("q_", "").Replace("_q", "");

                if (AddSourceTitle(xmlItem.Attributes["qTypeValue"].Value, xmlItem.Attributes["qtype"].Value))
                {
                    nNum = 1;
                }
                else
                {
                    nNum++;
                }

                Guid qID = new Guid(xmlItem.Name.Substring(2).Replace("_q", ""));
                string nodeReport = xmlItem.Attributes["qReport"].Value;

                if (reportxml == "")
                {
                    AddSourceItem(qID, nNum.ToString(), xmlItem.InnerText,
                        xmlItem.Attributes["qscore"].Value, xmlItem.Attributes["qdiff"].Value,
                        nodeReport
                        );
                }
                else
                {
                    System.Xml.XmlNode objReportNode
                        = objDocReport.SelectSingleNode(string.Format("handlereport/q[@id='{0}']", qID));
                    if (objReportNode == null)
                    {
                        AddSourceItem(qID, nNum.ToString(), xmlItem.InnerText,
                         xmlItem.Attributes["qscore"].Value, xmlItem.Attributes["qdiff"].Value,
                        nodeReport
                        );
                    }
                    else
                    {
                        AddSourceItem(qID, nNum.ToString(), objReportNode.Attributes["handlescore"].Value,
                           xmlItem.Attributes["qscore"].Value, xmlItem.Attributes["qdiff"].Value,
                        nodeReport
                           );
                    }
                }
                // Set once at least one source question has been listed. It is one of the
                // conditions tsbClone_Click checks.
                _sContainReport = true;
            }
        }

        /// <summary>
        /// 添加数据行
        /// </summary>
        /// <param name="qID">题目标识</param>
        /// <param name="qScore">题目分数</param>
        /// <param name="qDiff">题目难度</param>
        /// <param name="report">题目报告</param>
        private void AddSourceItem(Guid qID, string qnumber, string studentScore, string qScore, string qDiff, string report)
        {
            // Has no Tag and no type column, so the report sits at SubItems[5]. The selection
            // handler reads the last sub-item, so it still finds it.
            System.Windows.Forms.ListViewItem lItem = new ListViewItem();
            lItem.Text = "";
            lItem.Name = System.Convert.ToString(qID);
            lItem.SubItems.Add(qnumber);
            lItem.SubItems.Add(studentScore);
            lItem.SubItems.Add(qScore);
            lItem.SubItems.Add(qDiff);
            lItem.SubItems.Add(report);
            lsvSource.Items.Add(lItem);
        }

        /// <summary>
        /// 添加行标题
        /// </summary>
        /// <param name="titleType">题型</param>
        /// <param name="titleCaption">标题名称</param>
        /// <returns>如果已存在该标题，返回false</returns>
        private bool AddSourceTitle(string titleType, string titleCaption)
        {
            if (!lsvSource.Items.ContainsKey(titleType))
            {
                System.Windows.Forms.ListViewItem lItem = new ListViewItem();
                lItem.Text = titleCaption;
                lItem.Name = titleType;
                // Source headings carry no Tag. lsvSource_SelectedIndexChanged tells them apart by
                // their non-empty Text.
                lItem.Font = new Font("宋体", 10.0f, FontStyle.Bold);
                lsvSource.Items.Add(lItem);
                return true;
            }
            else { return false; }
        }

        private void lsvSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            rtbSource.Rtf = "";
            // Question rows have empty Text, so selecting a heading row leaves the report box
            // empty.
            if (lsvSource.SelectedItems.Count > 0 && lsvSource.SelectedItems[0].Text.Equals(""))
            {
                string subqReport = lsvSource.SelectedItems[0].SubItems[lsvSource.SelectedItems[0].SubItems.Count - 1].Text;
                if (!string.IsNullOrEmpty(subqReport) && subqReport.IndexOf(@"{\rtf1", StringComparison.OrdinalIgnoreCase) > -1)
                {
                    rtbSource.Rtf = subqReport;
                }
                else
                {
                    rtbSource.Text = subqReport.Replace("HANDLEGRID", "");
                }
            }
        }
        #endregion 加载克隆源题目和报告

        /// <summary>
        /// Fires after each bind, so a search immediately loads whichever row the grid selects.
        /// </summary>
        private void dbGridMonitor_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (dbGridMonitor.SelectedRows.Count > 0)
            {
                // Unboxes the ID cell, so the bound table's ID column must hold Guid values.
                Guid sourceID = (Guid)dbGridMonitor.SelectedRows[0].Cells["ID"].Value;
                InitSourceQuestionList(sourceID);
                _SourceSID = sourceID;
            }
        }

        /// <summary>
        /// Returns sa1's root element with its q_&lt;itemName&gt;_q child replaced by sa2's child
        /// of the same name. Both inputs must have RootName as their root and contain that child.
        /// </summary>
        public string XmlItemSwap(string sa1, string sa2, string RootName, string itemName)
        {
            string qName = "q_" + itemName + "_q";
            System.Xml.XmlDocument objMain = new System.Xml.XmlDocument();
            System.Xml.XmlDocument objItem = new System.Xml.XmlDocument();
            // Wraps both documents under one SWAP root, so the two nodes belong to the same
            // XmlDocument, as ReplaceChild requires.
            string outxml = "<SWAP>";
            objItem.LoadXml(sa1);
            outxml += objItem.OuterXml;
            objItem.LoadXml(sa2);
            outxml += objItem.OuterXml;
            outxml += "</SWAP>";
            objMain.LoadXml(outxml);

            // Item(0) is sa1's root and Item(1) is sa2's root, in the order they were appended.
            System.Xml.XmlNodeList node = objMain.SelectNodes("SWAP/" + RootName);
            System.Xml.XmlNode mainNode = node.Item(0);
            System.Xml.XmlNode targetChildNode = node.Item(0).SelectSingleNode(qName);
            System.Xml.XmlNode newChildNode = node.Item(1).SelectSingleNode(qName);
            // Moves sa2's node into sa1's tree. Only the first root's XML is returned.
            mainNode.ReplaceChild(newChildNode, targetChildNode);
            return mainNode.OuterXml;

        }

        /// <summary>
        /// Also reloads the source when the user moves to another row. With MultiSelect off, this
        /// is at most one row.
        /// </summary>
        private void dbGridMonitor_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dbGridMonitor.SelectedRows.Count > 0)
            {
                Guid sourceID = (Guid)dbGridMonitor.SelectedRows[0].Cells["ID"].Value;
                InitSourceQuestionList(sourceID);
                _SourceSID = sourceID;
            }
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            // Shows the step order the handlers expect: search, pick a source row, select
            // questions on the left, then clone.
            MessageBox.Show(
                "1.输入分数点击查询，筛选克隆源(要复制的学生)\r\n"
                + "2.选中查询到的克隆源列表中学生(筛选到的学生试卷与当前学生相同)\r\n"
                + "3.右侧复制源列表中会自动加载当前选中学生的报告数据\r\n"
                + "4.在左侧选中将要修改的当前学生试卷的试题(选中题型名无效)\r\n"
                + "5.最后点击上方按钮“复制选中题型”\r\n"
                + "补充：左右两侧报告列表中，点击试题可以查看报告\r\n"
                );
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView lsvQuestion;
        private System.Windows.Forms.ColumnHeader chType;
        private System.Windows.Forms.ColumnHeader chNum;
        private System.Windows.Forms.ColumnHeader chScore;
        private System.Windows.Forms.ColumnHeader chCurrentScore;
        private System.Windows.Forms.ColumnHeader chDifficuty;
        private System.Windows.Forms.RichTextBox rtbReport;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pnlClone;
        private DevComponents.DotNetBar.Controls.DataGridViewX dbGridMonitor;
        private System.Windows.Forms.RichTextBox rtbSource;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.ListView lsvSource;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader chQType;
        private System.Windows.Forms.Splitter splitter3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupBox1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupBox2;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ComboBoxItem tscbScore;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.ButtonItem tsbSeacher;
        private DevComponents.DotNetBar.ButtonItem tsbClone;
        private DevComponents.DotNetBar.ButtonItem tsbHelp;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-generated disposal of the component container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The top panel holds the toolbar and the source grid. Below it, a split container puts
        /// the current student (left) beside the source (right), each with a question list above a
        /// report box.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rtbReport = new System.Windows.Forms.RichTextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lsvQuestion = new System.Windows.Forms.ListView();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chNum = new System.Windows.Forms.ColumnHeader();
            this.chScore = new System.Windows.Forms.ColumnHeader();
            this.chCurrentScore = new System.Windows.Forms.ColumnHeader();
            this.chDifficuty = new System.Windows.Forms.ColumnHeader();
            this.chQType = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rtbSource = new System.Windows.Forms.RichTextBox();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.lsvSource = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.pnlClone = new System.Windows.Forms.Panel();
            this.dbGridMonitor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.metroToolbar = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.tscbScore = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.tsbSeacher = new DevComponents.DotNetBar.ButtonItem();
            this.tsbClone = new DevComponents.DotNetBar.ButtonItem();
            this.tsbHelp = new DevComponents.DotNetBar.ButtonItem();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlClone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridMonitor)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.ForeColor = System.Drawing.Color.Black;
            this.splitContainer1.Location = new System.Drawing.Point(0, 149);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.ForeColor = System.Drawing.Color.Black;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.ForeColor = System.Drawing.Color.Black;
            this.splitContainer1.Size = new System.Drawing.Size(1119, 497);
            this.splitContainer1.SplitterDistance = 553;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupBox1.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Green;
            this.groupBox1.Controls.Add(this.rtbReport);
            this.groupBox1.Controls.Add(this.splitter1);
            this.groupBox1.Controls.Add(this.lsvQuestion);
            this.groupBox1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(553, 497);
            // 
            // 
            // 
            this.groupBox1.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(217)))), ((int)(((byte)(185)))));
            this.groupBox1.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(191)))), ((int)(((byte)(139)))));
            this.groupBox1.Style.BackColorGradientAngle = 90;
            this.groupBox1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox1.Style.BorderBottomWidth = 1;
            this.groupBox1.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(164)))), ((int)(((byte)(90)))));
            this.groupBox1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox1.Style.BorderLeftWidth = 1;
            this.groupBox1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox1.Style.BorderRightWidth = 1;
            this.groupBox1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox1.Style.BorderTopWidth = 1;
            this.groupBox1.Style.CornerDiameter = 4;
            this.groupBox1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupBox1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupBox1.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(74)))), ((int)(((byte)(31)))));
            this.groupBox1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupBox1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupBox1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupBox1.TabIndex = 4;
            this.groupBox1.Text = "试卷结构=当前学生(机考成绩：0分)";
            // 
            // rtbReport
            // 
            this.rtbReport.BackColor = System.Drawing.Color.White;
            this.rtbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbReport.ForeColor = System.Drawing.Color.Black;
            this.rtbReport.Location = new System.Drawing.Point(0, 288);
            this.rtbReport.Name = "rtbReport";
            this.rtbReport.Size = new System.Drawing.Size(547, 180);
            this.rtbReport.TabIndex = 2;
            this.rtbReport.Text = "报告";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.White;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.ForeColor = System.Drawing.Color.Black;
            this.splitter1.Location = new System.Drawing.Point(0, 285);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(547, 3);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // lsvQuestion
            // 
            this.lsvQuestion.BackColor = System.Drawing.Color.White;
            this.lsvQuestion.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chType,
            this.chNum,
            this.chScore,
            this.chCurrentScore,
            this.chDifficuty,
            this.chQType});
            this.lsvQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.lsvQuestion.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsvQuestion.ForeColor = System.Drawing.Color.Black;
            this.lsvQuestion.FullRowSelect = true;
            this.lsvQuestion.GridLines = true;
            this.lsvQuestion.Location = new System.Drawing.Point(0, 0);
            this.lsvQuestion.Name = "lsvQuestion";
            this.lsvQuestion.Size = new System.Drawing.Size(547, 285);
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
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupBox2.ColorTable = DevComponents.DotNetBar.Controls.ePanelColorTable.Red;
            this.groupBox2.Controls.Add(this.rtbSource);
            this.groupBox2.Controls.Add(this.splitter2);
            this.groupBox2.Controls.Add(this.lsvSource);
            this.groupBox2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(561, 497);
            // 
            // 
            // 
            this.groupBox2.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.groupBox2.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.groupBox2.Style.BackColorGradientAngle = 90;
            this.groupBox2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox2.Style.BorderBottomWidth = 1;
            this.groupBox2.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(55)))), ((int)(((byte)(52)))));
            this.groupBox2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox2.Style.BorderLeftWidth = 1;
            this.groupBox2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox2.Style.BorderRightWidth = 1;
            this.groupBox2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupBox2.Style.BorderTopWidth = 1;
            this.groupBox2.Style.CornerDiameter = 4;
            this.groupBox2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupBox2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupBox2.Style.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(36)))), ((int)(((byte)(35)))));
            this.groupBox2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupBox2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupBox2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupBox2.TabIndex = 4;
            this.groupBox2.Text = "试卷结构-复制源";
            // 
            // rtbSource
            // 
            this.rtbSource.BackColor = System.Drawing.Color.White;
            this.rtbSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSource.ForeColor = System.Drawing.Color.Black;
            this.rtbSource.Location = new System.Drawing.Point(0, 288);
            this.rtbSource.Name = "rtbSource";
            this.rtbSource.Size = new System.Drawing.Size(555, 183);
            this.rtbSource.TabIndex = 2;
            this.rtbSource.Text = "报告";
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.White;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.ForeColor = System.Drawing.Color.Black;
            this.splitter2.Location = new System.Drawing.Point(0, 285);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(555, 3);
            this.splitter2.TabIndex = 3;
            this.splitter2.TabStop = false;
            // 
            // lsvSource
            // 
            this.lsvSource.BackColor = System.Drawing.Color.White;
            this.lsvSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lsvSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.lsvSource.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsvSource.ForeColor = System.Drawing.Color.Black;
            this.lsvSource.FullRowSelect = true;
            this.lsvSource.GridLines = true;
            this.lsvSource.Location = new System.Drawing.Point(0, 0);
            this.lsvSource.Name = "lsvSource";
            this.lsvSource.Size = new System.Drawing.Size(555, 285);
            this.lsvSource.TabIndex = 1;
            this.lsvSource.UseCompatibleStateImageBehavior = false;
            this.lsvSource.View = System.Windows.Forms.View.Details;
            this.lsvSource.SelectedIndexChanged += new System.EventHandler(this.lsvSource_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "题型";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "序号";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "学生得分";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "本题分数";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 80;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "难度";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 80;
            // 
            // pnlClone
            // 
            this.pnlClone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.pnlClone.Controls.Add(this.dbGridMonitor);
            this.pnlClone.Controls.Add(this.metroToolbar);
            this.pnlClone.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClone.ForeColor = System.Drawing.Color.Black;
            this.pnlClone.Location = new System.Drawing.Point(0, 0);
            this.pnlClone.Name = "pnlClone";
            this.pnlClone.Size = new System.Drawing.Size(1119, 146);
            this.pnlClone.TabIndex = 17;
            // 
            // dbGridMonitor
            // 
            this.dbGridMonitor.AllowUserToAddRows = false;
            this.dbGridMonitor.AllowUserToDeleteRows = false;
            this.dbGridMonitor.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGridMonitor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbGridMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGridMonitor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbGridMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGridMonitor.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dbGridMonitor.Location = new System.Drawing.Point(0, 29);
            this.dbGridMonitor.MultiSelect = false;
            this.dbGridMonitor.Name = "dbGridMonitor";
            this.dbGridMonitor.ReadOnly = true;
            this.dbGridMonitor.RowTemplate.Height = 23;
            this.dbGridMonitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGridMonitor.Size = new System.Drawing.Size(1119, 117);
            this.dbGridMonitor.TabIndex = 4;
            this.dbGridMonitor.CurrentCellChanged += new System.EventHandler(this.dbGridMonitor_CurrentCellChanged);
            this.dbGridMonitor.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dbGridMonitor_DataBindingComplete);
            // 
            // metroToolbar
            // 
            this.metroToolbar.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.metroToolbar.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.metroToolbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar.ContainerControlProcessDialogKey = true;
            this.metroToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbar.DragDropSupport = true;
            this.metroToolbar.ExpandButtonVisible = false;
            this.metroToolbar.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbar.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.labelItem2,
            this.tscbScore,
            this.tsbSeacher,
            this.tsbClone,
            this.tsbHelp});
            this.metroToolbar.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.metroToolbar.Location = new System.Drawing.Point(0, 0);
            this.metroToolbar.Name = "metroToolbar";
            this.metroToolbar.Size = new System.Drawing.Size(1119, 29);
            this.metroToolbar.TabIndex = 5;
            this.metroToolbar.Text = "metroToolbar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "筛选复制源：";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "总成绩 >= ";
            // 
            // tscbScore
            // 
            this.tscbScore.DropDownHeight = 106;
            this.tscbScore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.tscbScore.ItemHeight = 21;
            this.tscbScore.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.tscbScore.Name = "tscbScore";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "60";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "70";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "80";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "90";
            // 
            // tsbSeacher
            // 
            this.tsbSeacher.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbSeacher.Name = "tsbSeacher";
            this.tsbSeacher.Symbol = "\uf002";
            this.tsbSeacher.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbSeacher.SymbolSize = 15F;
            this.tsbSeacher.Text = "查询";
            this.tsbSeacher.Click += new System.EventHandler(this.tsbSeacher_Click);
            // 
            // tsbClone
            // 
            this.tsbClone.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbClone.Name = "tsbClone";
            this.tsbClone.Symbol = "\uf0c4";
            this.tsbClone.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbClone.SymbolSize = 15F;
            this.tsbClone.Text = "复制选中题型";
            this.tsbClone.Click += new System.EventHandler(this.tsbClone_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Symbol = "\uf128";
            this.tsbHelp.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbHelp.SymbolSize = 15F;
            this.tsbHelp.Text = "使用说明";
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // splitter3
            // 
            this.splitter3.BackColor = System.Drawing.Color.White;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.ForeColor = System.Drawing.Color.Black;
            this.splitter3.Location = new System.Drawing.Point(0, 146);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1119, 3);
            this.splitter3.TabIndex = 5;
            this.splitter3.TabStop = false;
            // 
            // StuInfoSwapFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1119, 646);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.pnlClone);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "StuInfoSwapFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "按题型复制学生试卷";
            this.Load += new System.EventHandler(this.StuInfoSwapFrm_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.pnlClone.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbGridMonitor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
