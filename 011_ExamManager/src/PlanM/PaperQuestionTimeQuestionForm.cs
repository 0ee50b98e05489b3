/*
 * Lets a user inspect a generated exam paper, swap one of its questions for a similar one from the
 * question bank, and change a question's score. The paper is held as XML in lvwQuestions.Tag,
 * which every handler reads and writes. On Shown the XML is loaded, FillQType creates one list
 * group per question type, and BuilderPaper fetches each question, formats its RTF and adds it to
 * its group. Selecting a question shows it. ShowRelQuestions fills the candidate grid, and a
 * replace or score edit rewrites the XML, saves it through Paper.UpdatePaperData and rebuilds the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Question;
using Monitor;
using System.Xml;
using TeacherManager;
using Solution;
using DevComponents.DotNetBar.Metro;




namespace ExamManager.PlanM
{
    public partial class PaperQuestionTimeQuestionForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// The caller sets these through the write-only properties below before showing the form.
        /// The Shown handler reads _PaperID and _PaperNum, and the replace and score handlers read
        /// _RuleID and _SolutionID.
        /// </summary>
        private Guid _PaperID;//试卷ID
        private Guid _RuleID;//规则
        private long _PaperNum;//试卷编号
        private bool _isReplaced;//是否被替换过
        private Guid _SolutionID;//方案编号
        public PaperQuestionTimeQuestionForm()
        {
            InitializeComponent();
        }
        //试卷ID
        public Guid PaperID
        {
            set { _PaperID = value; }
        }
        //试卷规则ID
        public Guid RuleID
        {
            set { _RuleID = value; }
        }
        //试卷编号
        public long PaperNum
        {
            set { _PaperNum = value; }
        }
        //试卷所属方案
        public Guid SolutionID
        {
            set { _SolutionID = value; }
        }

        public bool IsReplaced
        {
            set { _isReplaced = value; }
        }


        /// <summary>
        /// Returns the one-character string for a code from 0 to 255 and throws outside that range.
        /// ASCIIEncoding turns codes above 127 into '?'. It is only called with 65 and upward to
        /// make option letters, so 65 gives "A" and 66 gives "B".
        /// </summary>
        private string Chr(int asciiCode)
        {
            if (asciiCode >= 0 && asciiCode <= 255)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                byte[] byteArray = new byte[] { (byte)asciiCode };
                return asciiEncoding.GetString(byteArray);
            }
            else
            {
                throw new Exception("ASCII Code is not valid.");
            }
        }

        /// <summary>
        /// Strips the generator group from an RTF string and drops its last seven characters. The
        /// rest can then be spliced into another RTF document, as the option-building loops do.
        /// </summary>
        private string FormatRTF(string sourceRTF)
        {
            string Result = sourceRTF.Replace("{\\*\\generator Msftedit 5.41.21.2508;}", "");
            Result = Result.Substring(0, Result.Length - 7);
            return Result;
        }




        /// <summary>
        /// 向试题列表添加一个试题
        /// </summary>
        /// <param name="qi">要添加的试题</param>
        /// <param name="GroupName">分组键</param>
        /// <param name="Selected">是否选中状态</param>
        public void AddQuestion(QuestionInfo qi, string GroupName, bool Selected, string qScore)
        {
            // The item's Name is the question ID, its Tag is the full QuestionInfo, and its Text
            // holds the position within the group plus the score. SelectQuestionReplace later
            // reads the score back out of that Text.
            ListViewItem li = new ListViewItem();
            // Numbering restarts in each group: the third question added to a group gets "3".
            // Groups[GroupName] must already exist, which is why FillQType has to run first with
            // the same group keys.
            string name = (this.lvwQuestions.Groups[GroupName].Items.Count + 1).ToString();
            li.Name = qi.QuestionID.ToString();
            li.Text = name.ToString() + "-" + qScore + "分";
            li.Group = this.lvwQuestions.Groups[GroupName];
            li.Tag = qi;
            li.Selected = Selected;
            this.lvwQuestions.Items.Add(li);
        }

        /// <summary>
        /// Rebuilds the list items from the paper XML, one per child node of the root "Paper"
        /// element. The node whose qID equals SelectedQID is selected. Callers pass Guid.Empty to
        /// select nothing, or a question ID to keep it selected after a save.
        /// </summary>
        private void BuilderPaper(string XML,string SelectedQID)
        {
            
            Guid SelectedQuestionID = new Guid(SelectedQID);

            XmlDocument doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            doc1.LoadXml(XML);
            // Each child node must carry typecode, typegroup, qID and score attributes. Enum.Parse
            // throws on any typecode or typegroup name the enums do not define.
            XmlNode pNode = doc1.SelectSingleNode("Paper");
            QuestionManager qmananger = new QuestionManager(Program._Confige.QuesConnString);
            
            foreach (XmlNode qNode in pNode.ChildNodes)
            {
                // Group keys must match those FillQType creates: the typecode name for most types,
                // the typegroup name for QT_OFFICE_OPERCTIVE, and CustomGroup for QT_CUSTOM_OPERCTIVE.
                string TypeName = QuestionTypeManager.GetQuestionTypeName((QuestionType)Enum.Parse(typeof(QuestionType), qNode.Attributes["typecode"].Value));
                string QID = Enum.GetName(typeof(QuestionType), Enum.Parse(typeof(QuestionType), qNode.Attributes["typecode"].Value));
                QuestionType _Type = (QuestionType)Enum.Parse(typeof(QuestionType), qNode.Attributes["typecode"].Value);
                QuestionGroupType _Group = (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), qNode.Attributes["typegroup"].Value);
                Guid qID = new Guid(qNode.Attributes["qID"].Value);
                bool IsSelected = qID.Equals(SelectedQuestionID);
                // Scores are shown with two decimals, so an attribute of "5" becomes "5.00" and
                // the item text becomes e.g. "3-5.00分".
                string qscore = string.Format("{0:0.00}", float.Parse(qNode.Attributes["score"].Value.Trim()));
                QuestionInfo _QI = new QuestionInfo();
                switch (_Type)
                {
                    case QuestionType.QT_RADIO:
                    case QuestionType.QT_CHECK :
                        // The choice-question overload also returns the option rows, which are
                        // appended to the stem as lettered paragraphs.
                        List<ChangeQuestionAnswerInfo> _ListCanswer = new List<ChangeQuestionAnswerInfo>();
                        qmananger.GetQuestion(qID, ref _QI,ref _ListCanswer);
                        // A question missing from the bank comes back with an empty ID. The user
                        // is told and the node is skipped, so it gets no list item.
                        if (_QI.QuestionID.Equals(System.Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }
                        // Option letters start at "A" and advance once per option in the order the
                        // manager returned them.
                        int asciiCode = 65;
                        RichTextBox rtb = new RichTextBox();
                        rtb.Rtf = _QI.Content;
                        string _Asnwer = "";
                        foreach (ChangeQuestionAnswerInfo ai in _ListCanswer)
                        {
                            RichTextBox _rtb = new RichTextBox();
                            _rtb.Rtf = ai.AIS_CONTENT_RTF;
                            _rtb.SelectAll();
                            _rtb.SelectionFont = new Font("宋体", 10.0F);
                            // The option body is captured here before _rtb.Text is overwritten
                            // with the letter prefix. Both fragments are then trimmed by FormatRTF
                            // and joined.
                            string fRTF = FormatRTF(_rtb.Rtf);

                            string _RTF = "";
                            _rtb.Text = Chr(asciiCode) + "、";
                            // When the option has media, a paragraph break goes between the letter
                            // and the body, so the content starts on its own line.
                            if (!ai.AIS_HASMEDIA)
                            {
                                _RTF = FormatRTF(_rtb.Rtf) + fRTF;
                            }
                            else
                            {
                                _RTF = FormatRTF(_rtb.Rtf) + "\\par" + fRTF;
                            }
                            // The joined fragment is inserted three characters before the end of
                            // the stem's RTF and a closing brace is added back, growing the stem
                            // one option at a time.
                            rtb.Rtf = rtb.Rtf.Insert(rtb.Rtf.Length - 3, _RTF) + "}";
                            // An option counts as correct when its GUID text appears anywhere in
                            // the question's Answer string. With options two and three correct,
                            // _Asnwer becomes "BC".
                            if (_QI.Answer.IndexOf(ai.AIS_GUID.ToString()) > -1)
                            {
                                _Asnwer = _Asnwer + Chr(asciiCode);
                            }
                            asciiCode++;
                        }
                        _QI.Answer = "答案：" + _Asnwer;
                        // A blank line and then the "答案：" line with the collected letters are
                        // appended after the options. The whole text is then set in one font
                        // before being stored back into Content.
                        rtb.Select(rtb.Rtf.Length, 0);
                        rtb.SelectedText += "\r\n";
                        rtb.Select(rtb.Rtf.Length, 0);
                        rtb.SelectedText = _QI.Answer + "\r\n";
                        rtb.SelectAll();
                        rtb.SelectionFont = new Font("微软雅黑", 12.0F);
                        _QI.Content = rtb.Rtf;
                        this.AddQuestion(_QI, QID, IsSelected,qscore);
                        break;
                    // Office operation questions are grouped by their typegroup name, matching the
                    // key FillQType uses for this type.
                    case QuestionType.QT_OFFICE_OPERCTIVE :
                        qmananger.GetQuestion(qID,ref _QI);
                        if (_QI.QuestionID.Equals(System.Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;                           
                        }
                        string _key = QuestionTypeManager.GetQuestionGroupName(_Group);
                        this.AddQuestion(_QI, _Group.ToString(), IsSelected, qscore);
                        break;                        
                    case QuestionType.QT_C_ZHLS :
                    case QuestionType.QT_C_DEVELOP :
                    case QuestionType.QT_BI_INSIDECLASS :
                    case QuestionType.QT_BI_OUTSIDECLASS :                
                    case QuestionType.QT_C_ANALYZE :
                    case QuestionType.QT_C_VIDEO :
                    case QuestionType.QT_C_SAQS :
                        qmananger.GetQuestion(qID, ref _QI);
                        if (_QI.QuestionID.Equals(System.Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }
                        this.AddQuestion(_QI, QID, IsSelected, qscore);
                        break;
                    case  QuestionType.QT_MA_ESSAY:
                    case QuestionType.QT_MA_ANALYZE:
                    case QuestionType.QT_MA_NOUNS:
                    case QuestionType.QT_C_GLOSSARY:
                        qmananger.GetQuestion(qID, ref _QI);
                        if (_QI.QuestionID.Equals(System.Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }
                        this.AddQuestion(_QI, QID, IsSelected, qscore);
                        break;
                    // Custom operation questions are grouped by the question's CustomGroup, which
                    // is only known after fetching it. FillQType fetches the same question to
                    // create that group.
                    case QuestionType.QT_CUSTOM_OPERCTIVE :
                        qmananger.GetQuestion(qID, ref _QI);
                        if (_QI.QuestionID.Equals(System.Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }
                        this.AddQuestion(_QI, _QI.CustomGroup.ToString(), IsSelected, qscore);
                        break;
                    case QuestionType.QT_E_READCHOOSE:
                    case QuestionType.QT_E_TBYD:
                    case QuestionType.QT_E_READINGDEPTH:
                    case QuestionType.QT_E_READCOMPREHENSION:
                    case QuestionType.QT_E_WORDS:
                    case QuestionType.QT_E_PHRASETRANSTOENG:
                    case QuestionType.QT_E_YYH:
                    case QuestionType.QT_E_LISTEN:
                    case QuestionType.QT_E_NEWSITEMSLISTEN:
                    case QuestionType.QT_E_DLPP:
                    case QuestionType.QT_E_XCTK:
                    case QuestionType.QT_E_BANKEDCLOZE:
                    case QuestionType.QT_E_HYY:
                    case QuestionType.QT_E_KSYD:
                    case QuestionType.QT_E_CLOZE:
                    case QuestionType.QT_E_PEIDUI:
                    case QuestionType.QT_E_YDLJ:
                    case QuestionType.QT_E_WRITE:
                    case QuestionType.QT_E_LONGLISTEN:
                        qmananger.GetQuestion(qID, ref _QI);
                        // In this branch and the default branch, a missing question also closes
                        // the form after the message.
                        if (_QI.QuestionID.Equals(System.Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                            continue; 
                        }
                        // For these types Answer holds XML: a "list" root whose children each
                        // yield a "custom" element with sort, title, showtype, option and answer
                        // attributes. The loop turns each child into a readable text block.
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.LoadXml(_QI.Answer);
                        List<string> listAnser = new List<string>();
                        int qCount = doc.SelectSingleNode("list").ChildNodes.Count;
                        foreach (XmlNode node in doc.SelectSingleNode("list"))
                        {
                            XmlDocument ddd = new XmlDocument();
                            ddd.XmlResolver = null;
                            ddd.LoadXml(node.OuterXml);
                            string s = "";
                            string sort = ddd.SelectSingleNode("custom").Attributes["sort"].Value;
                            // When sort is empty, the number comes from the countdown qCount,
                            // starting at the child count. With three unsorted children, the first
                            // gets "3.", the second "2." and the third "1.".
                            if (sort == "")
                            {
                                s = s + qCount.ToString() + ".";
                            }
                            else
                            {
                                s = s + sort + ".";
                            }
                            qCount--;
                            s = s + ddd.SelectSingleNode("custom").Attributes["title"].Value + "\n";

                            int showty = 0;
                            // An empty showtype is treated as 0. Any other non-numeric value makes
                            // int.Parse throw.
                            if (!ddd.SelectSingleNode("custom").Attributes["showtype"].Value.Equals(""))
                            {
                                showty = int.Parse(ddd.SelectSingleNode("custom").Attributes["showtype"].Value);
                            }
                            if (showty == (int)QuestionItemShowType.QIST_RADIO)
                            {
                                // Options are split on '●' and the first four are shown as A) to
                                // D). Fewer than four parts throws an index error, and parts
                                // beyond the fourth are not shown. Both show types render the same
                                // way, and any other show type gets only the title and the answer.
                                string[] op = ddd.SelectSingleNode("custom").Attributes["option"].Value.Split('●');
                                s = s + "A)." + op[0].Trim() + "\r\n" + "B)." + op[1].Trim() + "\r\n" + "C)." + op[2].Trim() + "\r\n" + "D)." + op[3].Trim() + "\r\n";


                            }
                            else if (showty == (int)QuestionItemShowType.Select)
                            {
                                string[] op = ddd.SelectSingleNode("custom").Attributes["option"].Value.Split('●');
                                s = s + "A)." + op[0].Trim() + "\r\n";
                                s = s + "B)." + op[1].Trim() + "\r\n";
                                s = s + "C)." + op[2].Trim() + "\r\n";
                                s = s + "D)." + op[3].Trim() + "\r\n";
                            }
                            else
                            {
                            }

                            s = s + "标准答案：" + ddd.SelectSingleNode("custom").Attributes["answer"].Value.Trim() + "\r\n";

                            listAnser.Add(s);
                        }
                        //插入答案，倒置顺序
                        listAnser.Reverse();
                        // After the reverse, the three-child example above prints the third child
                        // first as "1." and the first child last as "3.".
                        _QI.Answer = "";
                        foreach (string s in listAnser)
                        {
                            _QI.Answer = _QI.Answer + s;
                        }

                        // Unlike the choice branch, the stem is inserted as SelectedRtf into an
                        // empty box, and the answer text is appended as plain text before the
                        // whole box is refonted.
                        using (RichTextBox rrrr = new RichTextBox())
                        {
                            rrrr.Select(0, 0);
                            rrrr.SelectedRtf =  _QI.Content ;
                            rrrr.Select(rrrr.Rtf.Length, 0);
                            rrrr.SelectedText += "\r\n";
                            
                            rrrr.Select(rrrr.Rtf.Length, 0);
                            rrrr.SelectedText =  _QI.Answer;
                           
                            rrrr.SelectAll();
                            rrrr.SelectionFont = new Font("Times New Roman", 12.0F);
                            _QI.Content = rrrr.Rtf;
                            
                            this.AddQuestion(_QI, QID, IsSelected, qscore);
                        }
                        break;
                    default:
                        // Any type not listed above is added under its typecode name with its
                        // stored content unchanged.
                        qmananger.GetQuestion(qID, ref _QI);
                        if (_QI.QuestionID.Equals(System.Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                            continue; 
                        }
                        this.AddQuestion(_QI, QID, IsSelected, qscore);
                        break;
                }

            }
        }




        /// <summary>
        /// 显示可替换题
        /// </summary>
        private void ShowRelQuestions()
        {
            // Needs a selected list question. Candidates are queried using that question's
            // difficulty, Bloom fields, number, type and group.
            if (this.lvwQuestions.SelectedItems .Count > 0)
            {
                QuestionManager mananger = new QuestionManager(Program._Confige.QuesConnString);
                DataTable table = new DataTable();
                QuestionInfo qi = (QuestionInfo)lvwQuestions.SelectedItems[0].Tag;
                // The label text set in the Shown handler decides the query scope. Free-mode
                // papers search with Paper.NullClassIDValue as the class, and node-based papers
                // use the selected question's own ClassID.
                if (this.lblBuilderStyle.Text.Equals("自由出题"))
                {
                    mananger.GetRelQuestionList(ref table, new Guid(Paper.NullClassIDValue), false, qi.DifficultyCoefficient, qi.BloomMain, qi.BloomClass, qi.QuestionNumber, qi.Type, qi.Group);
                }
                else
                {
                    mananger.GetRelQuestionList(ref table, qi.ClassID, false, qi.DifficultyCoefficient, qi.BloomMain, qi.BloomClass, qi.QuestionNumber, qi.Type, qi.Group);
                }
                mananger.FormatColumnCaption(table.Columns);
                // Removes from the candidates every question already in the same list group,
                // matched on QNUMBER, so the grid does not offer a question the paper already
                // contains. Only the first matching row is removed for each question.
                foreach (ListViewItem li in lvwQuestions.SelectedItems[0].Group.Items)
                {
                    QuestionInfo _qi = (QuestionInfo)li.Tag;
                    DataRow[] row = table.Select("QNUMBER=" + _qi.QuestionNumber.ToString());
                    if (row.Length != 0)
                    {
                        table.Rows.Remove(row[0]);
                    }
                }
                this.dgvRelQuestion.DataSource = table;
                // Copies the captions set by FormatColumnCaption onto the grid headers, since
                // binding shows the column names.
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    if (i <= this.dgvRelQuestion.Columns.Count)
                    {
                        this.dgvRelQuestion.Columns[i].HeaderText = table.Columns[i].Caption;
                    }
                }
                // These columns are looked up by name, so the table returned by GetRelQuestionList
                // must contain contenttext, qID, etime, shield and cuser.
                this.dgvRelQuestion.Columns["contenttext"].Width = 500;
                this.dgvRelQuestion.Columns["qID"].Visible = false;
                this.dgvRelQuestion.Columns["etime"].Visible = false;
                this.dgvRelQuestion.Columns["shield"].Visible = false;
                this.dgvRelQuestion.Columns["cuser"].Visible = false;
                // Shows the preview of the grid's current row, if any, and the replace button is
                // enabled only when at least one candidate remains.
                this.ShowRelQuestionInfo();
                this.biRelQuestion.Enabled = (this.dgvRelQuestion.Rows.Count > 0);
            }
            else
            {
                MessageBox.Show("请选择一个需要替换的试题", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// 显示预览
        /// </summary>
        private void ShowRelQuestionInfo()
        {
            // Fills rtbRelQuestion for the grid's selected row. The preview RTF is built once per
            // row and cached in the row's Tag, so returning to a row does not query the bank
            // again.
            if (this.dgvRelQuestion.SelectedRows.Count == 0) return;
            QuestionManager manager = new QuestionManager(Program._Confige.QuesConnString);
            QuestionInfo info = new QuestionInfo();
            // The formatting is chosen by the type of the question selected in the list, not by
            // anything stored in the candidate row.
            QuestionInfo qi = (QuestionInfo)lvwQuestions.SelectedItems[0].Tag;
            QuestionType _Type = qi.Type ;
            if (this.dgvRelQuestion.SelectedRows[0].Tag == null)
            {
                switch (_Type)
                {
                    case QuestionType.QT_RADIO:
                    case QuestionType.QT_CHECK:
                        List<ChangeQuestionAnswerInfo> _ListCanswer = new List<ChangeQuestionAnswerInfo>();
                        // Candidate choice questions get their options appended the same way
                        // BuilderPaper does, but with no answer line.
                        manager.GetQuestion(new Guid(this.dgvRelQuestion.SelectedRows[0].Cells["qID"].Value.ToString()), ref info, ref _ListCanswer);
                        int asciiCode = 65;
                        RichTextBox rtb = new RichTextBox();
                        rtb.Rtf = info.Content;
                        foreach (ChangeQuestionAnswerInfo ai in _ListCanswer)
                        {
                            RichTextBox _rtb = new RichTextBox();
                            _rtb.Rtf = ai.AIS_CONTENT_RTF;
                            _rtb.SelectAll();
                            _rtb.SelectionFont = new Font("宋体", 10.0F);
                            string fRTF = FormatRTF(_rtb.Rtf);
                            string _RTF = "";
                            _rtb.Text = Chr(asciiCode) + "、";
                            if (!ai.AIS_HASMEDIA)
                            {
                                _RTF = FormatRTF(_rtb.Rtf) + fRTF;
                            }
                            else
                            {
                                _RTF = FormatRTF(_rtb.Rtf) + "\\par" + fRTF;
                            }
                            rtb.Rtf = rtb.Rtf.Insert(rtb.Rtf.Length - 3, _RTF) + "}";
                            asciiCode++;
                        }
                        this.dgvRelQuestion.SelectedRows[0].Tag = rtb.Rtf;
                        break;
                    default:
                        manager.GetQuestion(new Guid(this.dgvRelQuestion.SelectedRows[0].Cells["qID"].Value.ToString()), ref info);
                        this.dgvRelQuestion.SelectedRows[0].Tag = info.Content;
                        break;
                }
            }
            this.rtbRelQuestion.Rtf = this.dgvRelQuestion.SelectedRows[0].Tag.ToString();
        }

        /// <summary>
        /// Runs once when the form first appears. It loads the paper XML by _PaperID and resets
        /// both panes.
        /// </summary>
        private void PaperReplaceQuestionForm_Shown(object sender, EventArgs e)
        {
            this.Text = "试卷中试题更换，当前操作试卷【 " + _PaperNum.ToString() + "】";
            Paper paper = new Paper(Program._Confige.InfoConnString);
            string XML = "";
            paper.GetPaper(_PaperID, out XML);
            // A paper counts as free mode when Paper.NullClassIDValue appears anywhere in its XML
            // text. The label text then drives ShowRelQuestions.
            if (XML.IndexOf(Paper.NullClassIDValue) > -1)
            {
                this.lblBuilderStyle.Text = "自由出题";
            }
            else
            {
                this.lblBuilderStyle.Text = "按节点出题";
            }
            this.lvwQuestions.Items.Clear();
            // FillQType must come before BuilderPaper because AddQuestion looks up groups by key.
            // The XML is kept in lvwQuestions.Tag for the replace and score handlers.
            this.FillQType(XML);
            this.lvwQuestions.Tag = XML;
            this.dgvRelQuestion.DataSource = null;
            this.rtbRelQuestion.Rtf = "";
            this.rtbQuestion.Rtf ="";
            BuilderPaper(XML,Guid.Empty.ToString());
        }
        /// <summary>
        /// 添加试题分组
        /// </summary>
        /// <param name="XML">试卷XML</param>
        private void FillQType(string XML)
        {
            // Creates one ListViewGroup per distinct key. For office operation questions the key
            // is the typegroup name; for custom operation questions it is the question's
            // CustomGroup, with the subject name and display text as header; for other types it is
            // the typecode name. Repeated keys are skipped by the null check below.
            if (this.lvwQuestions.Groups.Count > 0)
            {
                this.lvwQuestions.Groups.Clear();
            }
            QuestionManager qm = new QuestionManager(Program._Confige.QuesConnString);
            CustomSubjectInfo _CSI = new CustomSubjectInfo();
            //插入分组
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(XML);
            foreach (XmlNode qNode in doc.SelectSingleNode("Paper").ChildNodes)
            {
                string TypeName = Enum.GetName(typeof(QuestionType), Enum.Parse(typeof(QuestionType), qNode.Attributes["typecode"].Value));
                string value = "";
                QuestionType _Type = (QuestionType)Enum.Parse(typeof(QuestionType), qNode.Attributes["typecode"].Value);
                QuestionGroupType _Group = (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), qNode.Attributes["typegroup"].Value);
                switch (_Type)
                {
                    case QuestionType.QT_OFFICE_OPERCTIVE:
                        TypeName = _Group.ToString();
                        value = QuestionTypeManager.GetQuestionGroupName(_Group);
                        break;
                    case QuestionType.QT_CUSTOM_OPERCTIVE:

                        QuestionInfo _QI = new QuestionInfo();
                        Guid qID = new Guid(qNode.Attributes["qID"].Value);
                        // The question is fetched here only to learn its CustomGroup, which the
                        // paper XML does not carry.
                        qm.GetQuestion(qID, ref _QI);
                        _CSI = new CustomSubjectInfo();
                        CustomSubject.GetCustomSubjectInfo(Program._Confige.InfoConnString, _QI.CustomGroup, ref _CSI);
                        TypeName = _QI.CustomGroup.ToString();
                        value = _CSI.CSI_Name + " " + _CSI.CSI_Show;
                        break;
                    default:
                       
                        value = QuestionTypeManager.GetQuestionTypeName(_Type);
                        break;
                }
                

                if (this.lvwQuestions.Groups[TypeName] == null)
                {
                    ListViewGroup _group = new ListViewGroup();
                    _group.Name = TypeName;
                    _group.Header = value;
                    this.lvwQuestions.Groups.Add(_group);
                }
            }
        }
        private void lvwQuestions_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectQuestionReplace();
        }
        /// <summary>
        /// 显示选中试题的内容、题号和分数，上一题的可换试题不再有效
        /// </summary>
        private void SelectQuestionReplace()
        {
            // Shows the selected question's content, number and score. The candidate grid, preview
            // and replace button are cleared because their candidates belonged to the previously
            // selected question.
            if (this.lvwQuestions.SelectedItems.Count == 0) return;
            QuestionInfo qi = (QuestionInfo)this.lvwQuestions.SelectedItems[0].Tag;
            this.rtbQuestion.Rtf = qi.Content;
            this.lblNum.Text = qi.QuestionNumber.ToString();
            // 列表文字为"序号-分数分"
            string text = this.lvwQuestions.SelectedItems[0].Text;
            // Recovers the score from the item text built in AddQuestion: "3-5.00分" yields "5.00"
            // after the dash, once the trailing 分 is trimmed.
            this.tbQScore.Text = text.Substring(text.IndexOf('-') + 1).TrimEnd('分');
            this.dgvRelQuestion.DataSource = null;
            this.rtbRelQuestion.Rtf = "";
            this.biRelQuestion.Enabled = false;
        }
        /// <summary>
        /// Refreshes the preview as the user moves between candidate rows.
        /// </summary>
        private void dgvRelQuestion_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.ShowRelQuestionInfo();
        }
        private void dgvRelQuestion_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Paints a 1-based row number in each row header. The color is the header's selection
            // color when the row is selected.
            System.Drawing.Color ForeColor = this.dgvRelQuestion.RowHeadersDefaultCellStyle.ForeColor;

            if (this.dgvRelQuestion.Rows[e.RowIndex].Selected)
            {
                ForeColor = this.dgvRelQuestion.RowHeadersDefaultCellStyle.SelectionForeColor;
            }
            else
            {
                ForeColor = this.dgvRelQuestion.RowHeadersDefaultCellStyle.ForeColor;
            }
            using (SolidBrush b = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y);
            }
        }
        private void biShowRelQuestions_Click(object sender, EventArgs e)
        {
            this.ShowRelQuestions();
        }

        /// <summary>
        /// Replaces the selected paper question with the selected candidate. If students already
        /// use the paper, only the admin account may do this; otherwise anyone may.
        /// </summary>
        private void biRelQuestion_Click(object sender, EventArgs e)
        {
            bool StudentUsed  = (new Paper(Program._Confige.InfoConnString).CheckPaperStudentUse(this._SolutionID ,this._PaperNum));
            // Read as (StudentUsed && admin) || !StudentUsed, so an unused paper never reaches the
            // admin check.
            if ((StudentUsed) && (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID)) || (!StudentUsed))
            {
                try
                {
                    QuestionInfo curQI = (QuestionInfo)this.lvwQuestions.SelectedItems[0].Tag;
                    // Both the new question number and its ID come from the candidate grid's
                    // selected row. With no selected row, the indexer throws and the catch below
                    // reports it.
                    string newQB = this.dgvRelQuestion.SelectedRows[0].Cells["QNumber"].Value.ToString();//新的试题编号
                    Paper paper = new Paper(Program._Confige.InfoConnString);
                    Guid newQID = new Guid(this.dgvRelQuestion.SelectedRows[0].Cells["QID"].Value.ToString());
                    string XML = this.lvwQuestions.Tag.ToString();
                    //找到当前试题在XML中的位置
                    int QPos = XML.IndexOf(curQI.QuestionID.ToString());
                    XML = XML.Remove(QPos, curQI.QuestionID.ToString().Length);
                    //将新试题添加到当前试题所在的位置
                    XML = XML.Insert(QPos, newQID.ToString());

                    // The edited XML is saved, stored back in the list's Tag, and the list is
                    // rebuilt with the new question selected. ShowRelQuestions then refreshes the
                    // candidate grid for it.
                    paper.UpdatePaperData(_RuleID, _PaperID, XML);
                    this.lvwQuestions.Tag = XML;
                    this.lvwQuestions.Items.Clear();
                    this.rtbRelQuestion.Rtf = "";
                    this.rtbQuestion.Rtf = "";
                    BuilderPaper(lvwQuestions.Tag.ToString(),newQID .ToString ());
                    this.ShowRelQuestions();
                    // Records the swap in the user log as paper number, old question number and
                    // new question number.
                    Program.SLog.uEvent = "换题";
                    Program.SLog.uContent = string.Format("试卷换题{0}：{1}->{2}", this._PaperNum, curQI.QuestionNumber, newQB);
                    UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    MessageBox.Show("更换试题成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("更换试题失败" + "\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("由于当前试卷已经有学生正在使用，请使用管理员帐号进行换题操作!!!");
            }
        }

       

        /// <summary>
        /// Saves a new score for the selected question. It does nothing when no question is
        /// selected or the score box is empty, and it shows "分数无效" when the text does not parse as
        /// a float.
        /// </summary>
        private void bisave_Click(object sender, EventArgs e)
        {
            if (this.lvwQuestions.SelectedItems.Count > 0 && !string.IsNullOrEmpty(this.tbQScore.Text.Trim()))
            {
                float _score = 0.0f;
                try
                {
                    _score = float.Parse(this.tbQScore.Text.Trim());
                }
                catch
                {
                    MessageBox.Show("分数无效");
                    return;
                }
                string _XMLold = this.lvwQuestions.Tag.ToString();
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Unlike the replace handler, this edit goes through the XML DOM: it finds the q
                // child of Paper whose qID matches and overwrites its score attribute. If no such
                // node exists, SelectSingleNode returns null and the assignment throws.
                doc.LoadXml(_XMLold);
                XmlNode pNode = doc.SelectSingleNode("Paper");

                QuestionInfo _QI = (QuestionInfo)this.lvwQuestions.SelectedItems[0].Tag;
                Paper _Paper = new Paper(Program._Confige.InfoConnString);
                pNode.SelectSingleNode(string.Format("q[@qID='{0}']", _QI.QuestionID)).Attributes["score"].Value = _score.ToString();
                // The whole serialized document is saved and becomes the new Tag. The list is
                // rebuilt with the same question reselected so its item text shows the new score.
                _Paper.UpdatePaperData(_RuleID, _PaperID, doc.OuterXml);
                this.lvwQuestions.Tag = doc.OuterXml;
                this.lvwQuestions.Items.Clear();
                this.rtbRelQuestion.Rtf = "";
                this.rtbQuestion.Rtf = "";
                BuilderPaper(lvwQuestions.Tag.ToString(), _QI.QuestionID.ToString());
                this.ShowRelQuestions();
                MessageBox.Show(string.Format("当前选中试题满分已修改为{0}", _score));
              
                
            }
        }



    }
}
