/*
 * Renders a stored exam paper as one RTF file per question and then assembles those files into a
 * Word document (ShowPaper) or a single RTF file (SavePaper). The paper is read as XML through
 * Solution.Paper: a root "Paper" element whose children each name a question by qID, typecode,
 * typegroup and score. FillQType must run first, because it creates the ListView groups that
 * BuilderPaper's AddQuestion calls look up by name. BuilderPaper loads each question through
 * QuestionManager, formats its stem and answer in a scratch RichTextBox, and saves it under
 * %TEMP%\<PaperID>\examfile\<QuestionID>.rtf. Each list item's Tag keeps that path for the
 * assembly step. The progress bar is shared: BuilderPaper fills the first half and ShowPaper the
 * second.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Question;
using System.Xml;
using Encryption;
using System.Text.RegularExpressions;
using System.IO;
using System.Data;
using System.Drawing;
using Encryption.Compress;

namespace ExamManager.PlanM
{
    /// <summary>
    /// 试卷显示窗体
    /// </summary>
    public partial class PaperShowForm : DevComponents.DotNetBar.OfficeForm
    {
        #region 变量

        /// <summary>
        /// Used both to fetch the paper XML and as the name of the temp folder that holds the
        /// per-question RTF files.
        /// </summary>
        private Guid _PaperID;
        private long _PaperNum;
        /// <summary>
        /// Separates the blanks in a fill-in item's plain-text answer, so "a●b" is read as two
        /// blanks.
        /// </summary>
        private const char m_splitChar = '●';
        /// <summary>
        /// Separates the accepted alternatives inside one blank; each one is printed as " 或 " when
        /// the answer is shown.
        /// </summary>
        private const char m_splitMutiChar = '‖';
        // Set when the form starts closing: Close does not dispose a modal form.
        private bool m_Closing;

        #endregion 变量

        #region 属性

        /// <summary>
        /// Must be set before BtnBuild_Click or SavePaper runs, since both fetch the paper by this
        /// ID and BuilderPaper builds the file paths from it.
        /// </summary>
        public Guid PaperID
        {
            get { return _PaperID; }
            set { _PaperID = value; }
        }

        public long PaperNum
        {
            get { return _PaperNum; }
            set { _PaperNum = value; }
        }

        #endregion 属性

        #region 构造

        /// <summary>
        /// The designer controls are created first. After that the closing flag is wired up, and
        /// BuilderPaper polls that flag between questions.
        /// </summary>
        public PaperShowForm()
        {
            InitializeComponent();
            // Every Close, including the ones BuilderPaper makes when a question is missing,
            // raises FormClosing and so sets the flag that stops the build loop.
            this.FormClosing += delegate { m_Closing = true; };
        }

        #endregion 构造

        #region 方法

        /// <summary>
        /// 用ASCII码获取字母
        /// </summary>
        /// <param name="asciiCode"></param>
        /// <returns></returns>
        private string Chr(int asciiCode)
        {
            // Codes from 0 to 255 are encoded as a single byte and decoded back into a
            // one-character string, so 65 gives "A" and 67 gives "C". Any other code throws.
            if (asciiCode >= 0 && asciiCode <= 255)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                byte[] byteArray = new byte[] { (byte)asciiCode };
                return asciiEncoding.GetString(byteArray);
            }
            else
            { throw new System.Exception("ASCII Code is not valid."); }
        }

        /// <summary>
        /// Turns a RichTextBox's RTF into a fragment that can be spliced inside another RTF
        /// document. Callers pass full Rtf strings from a RichTextBox.
        /// </summary>
        private string FormatRTF(string sourceRTF)
        {
            // Drops the generator group, if it is there, so that it does not repeat inside the
            // question RTF each time an option is spliced in.
            string resultRTF = sourceRTF.Replace("{\\*\\generator Msftedit 5.41.21.2508;}", "");

            // Cuts the last seven characters. These are the tail of the RTF string, where the
            // document's closing brace sits. The string must be at least seven characters long, or
            // Substring throws.
            resultRTF = resultRTF.Substring(0, resultRTF.Length - 7);
            return resultRTF;
        }

        /// <summary>
        /// The item's label is its 1-based position inside the named group. For example, a group
        /// that already holds 2 items labels the new one "3  ". The Tag keeps the QuestionInfo
        /// object itself.
        /// </summary>
        public void AddQuestion(QuestionInfo qi, string GroupName)
        {
            ListViewItem lvi = new ListViewItem();
            // Groups[GroupName] returns null for an unknown name, so the group must already exist,
            // or reading Items throws.
            string num = (this.lvwQuestions.Groups[GroupName].Items.Count + 1).ToString();
            lvi.Text = num + "  ";
            lvi.Group = this.lvwQuestions.Groups[GroupName];
            lvi.Tag = qi;
            this.lvwQuestions.Items.Add(lvi);
        }

        /// <summary>
        /// BuilderPaper uses this overload. The item's label comes from the group's current item
        /// count, and the Tag keeps the saved RTF file path.
        /// </summary>
        public void AddQuestion(string questionPath, string GroupName)
        {
            ListViewItem lvi = new ListViewItem();
            // The group must already have been created by FillQType under this exact name, because
            // a missing name yields null here and the Items access on the next line throws.
            lvi.Group = this.lvwQuestions.Groups[GroupName];
            lvi.Text = (this.lvwQuestions.Groups[GroupName].Items.Count).ToString() + "  ";
            // ShowPaper and SavePaper read this path back to pull the question's content into the
            // final document.
            lvi.Tag = questionPath;
            this.lvwQuestions.Items.Add(lvi);
        }

        /// <summary>
        /// 出试卷
        /// </summary>
        /// <param name="XML"></param>
        private void BuilderPaper(string XML)
        {
            // Each child of "Paper" is processed in document order. Each question is fetched,
            // formatted into RTF, saved to the temp folder and listed in its group. When a
            // question cannot be found, the form is closed and the loop stops at the next
            // iteration.
            XmlDocument doc = new XmlDocument();

            doc.LoadXml(XML);
            // The XML is expected to have a root element named "Paper". If it does not, nodes is
            // null and the next lines throw.
            XmlNode nodes = doc.SelectSingleNode("Paper");
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);

            this.pbBuilder.Value = 0;
            // The bar is sized for two passes over the paper. With 10 questions, Maximum is 20;
            // this loop advances it to 10, and ShowPaper adds one step for each listed item.
            this.pbBuilder.Maximum = nodes.ChildNodes.Count * 2;
            float totalScore = 0;
            foreach (XmlNode node in nodes.ChildNodes)
            {
                // This check makes the loop stop once a missing question has closed the form, or
                // once the user closes it. Close on a modal form does not dispose it, so the flag
                // is checked as well as IsDisposed.
                if (this.IsDisposed || m_Closing)
                    return;
                this.pbBuilder.Value++;
                string TypeName = Question.QuestionTypeManager.GetQuestionTypeName((QuestionType)Enum.Parse(typeof(QuestionType), node.Attributes["typecode"].Value));
                // Enum.Parse accepts either the member name or its numeric value. GetName turns
                // both forms back into the name, so the group key matches the one FillQType
                // registered for the same typecode.
                string typeCode = Enum.GetName(typeof(QuestionType), Enum.Parse(typeof(QuestionType), node.Attributes["typecode"].Value));
                QuestionType type = (QuestionType)Enum.Parse(typeof(QuestionType), node.Attributes["typecode"].Value);
                QuestionGroupType typeGroup = (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), node.Attributes["typegroup"].Value);
                // For this type, FillQType keys the group by typegroup, so the key is switched
                // here in the same way; otherwise AddQuestion would look up a group that does not
                // exist.
                if (type == QuestionType.QT_OFFICE_OPERCTIVE)
                    typeCode = typeGroup.ToString();
                Guid qID = new Guid(node.Attributes["qID"].Value);
                // The score string is kept as written and shown verbatim in the header line. It is
                // parsed as a float only to add it to the running total.
                string score = node.Attributes["score"].Value;
                totalScore += float.Parse(score);
                QuestionInfo qi = new QuestionInfo();

                // A new builder is made for every question, so the appends below never build on an
                // earlier question's path.
                StringBuilder path = new StringBuilder(Environment.GetEnvironmentVariable("TEMP"));
                switch (type)
                {
                    // For single- and multiple-choice questions, the options come as separate RTF
                    // records and are spliced into the stem with letter labels A, B, C, and so on.
                    // The letters of the correct options make up the answer line.
                    case QuestionType.QT_RADIO:
                    case QuestionType.QT_CHECK:

                        List<ChangeQuestionAnswerInfo> ALIList = new List<ChangeQuestionAnswerInfo>();
                        // The stem and answer are filled into qi, and the option records are
                        // filled into ALIList.
                        qm.GetQuestion(qID, ref qi, ref ALIList);

                        // A QuestionID that stays Guid.Empty after the lookup marks a question
                        // that no longer exists.
                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Close raises FormClosing, which sets m_Closing. The break then
                            // leaves the switch, and the check at the top of the next iteration
                            // returns, so no later question is built.
                            this.Close();
                        }
                        else
                        {
                            //选项开始值
                            int startItemAns = 65;
                            #region 题干部分

                            // This control is used only to handle RTF; it is disposed when the
                            // question is done.
                            using (RichTextBox tempQuesArticle = new RichTextBox())
                            {
                                // The stem RTF is loaded first, so that each option can be
                                // appended to the end of it.
                                tempQuesArticle.Rtf = qi.Content;
                                string questionAns = "";

                                //循环选项答案
                                foreach (ChangeQuestionAnswerInfo ali in ALIList)
                                {
                                    // Each option gets its own scratch control, so that the label
                                    // and the option's content can be turned into separate RTF
                                    // fragments.
                                    using (RichTextBox tempAns = new RichTextBox())
                                    {
                                        tempAns.Rtf = ali.AIS_CONTENT_RTF;
                                        // The whole option is set to 宋体 10.5 before its RTF is
                                        // captured, so every option is spliced in with the same
                                        // font.
                                        tempAns.SelectAll();
                                        tempAns.SelectionFont = new Font("宋体", 10.5F);

                                        // The option's content is captured here, before the next
                                        // line overwrites the control's text with only the label.
                                        string ansRTF = FormatRTF(tempAns.Rtf);
                                        string ans = "";

                                        // Replacing Text leaves the control holding only the
                                        // letter label, such as "A、", whose RTF becomes the label
                                        // fragment.
                                        tempAns.Text = Chr(startItemAns) + "、";
                                        // An option without media is placed on the same line as
                                        // its label. An option with media gets a \par between
                                        // them, so the media starts on a new line.
                                        if (!ali.AIS_HASMEDIA)
                                        {
                                            ans = FormatRTF(tempAns.Rtf) + ansRTF;
                                        }
                                        else
                                        {
                                            ans = FormatRTF(tempAns.Rtf) + "\\par" + ansRTF;
                                        }

                                        // The label and option fragment are inserted three
                                        // characters before the end of the stem's RTF, inside its
                                        // outer group, and a closing brace is added after the
                                        // splice.
                                        tempQuesArticle.Rtf = tempQuesArticle.Rtf.Insert(tempQuesArticle.Rtf.Length - 3, ans) + "}";
                                        // qi.Answer is searched for the option's GUID as text. For
                                        // example, if it contains the GUIDs of the first and third
                                        // options, questionAns becomes "AC".
                                        if (qi.Answer.IndexOf(ali.AIS_GUID.ToString()) > -1)
                                        {
                                            questionAns += Chr(startItemAns);
                                        }
                                        // The label moves on to the next letter, so the fourth
                                        // option is labelled "D".
                                        startItemAns += 1;
                                    }

                                }
                                // The stem with all its options spliced in replaces the original
                                // content. qi.Answer is then replaced by the display text built
                                // from the matched letters.
                                qi.Content = tempQuesArticle.Rtf;
                                qi.Answer = "答案：" + questionAns;

                                tempQuesArticle.Select(0, 0);
                                // The header with the number and score is inserted at the very
                                // start, after the options have been spliced in, so the splice
                                // positions near the end are not affected.
                                tempQuesArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";

                                //显示,并将次内容RTF储存到本地
                                tempQuesArticle.Select(tempQuesArticle.Rtf.Length, 0);
                                // With a collapsed selection, SelectedText is empty, so += has the
                                // same effect as =. It appends a line break after the content.
                                tempQuesArticle.SelectedText += "\r\n";
                                // The answer line is appended only when the checkbox is ticked.
                                // SavePaper sets that box from its showAnswer argument before it
                                // builds.
                                if (chkShowAnswer.Checked == true)
                                {
                                    tempQuesArticle.Select(tempQuesArticle.Rtf.Length, 0);
                                    tempQuesArticle.SelectedText = qi.Answer + "\r\n";
                                }

                                // The folder is %TEMP%\<PaperID>\examfile\. It is created if it is
                                // missing, so the first question of a paper does not fail on save.
                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                // The file is named after the question's ID. If the same question
                                // appears twice in a paper, it writes the same file again, and
                                // both list items point to it.
                                tempQuesArticle.SaveFile(path.ToString());

                                // The item goes into the group keyed by typeCode. For
                                // office-operation questions, that key was switched to the
                                // typegroup name earlier.
                                AddQuestion(path.ToString(), typeCode);
                            }
                        }
                        #endregion 题干部分

                        break;
                    // For calculation and proof questions, the stem is followed by numbered
                    // sub-items. Each sub-item has a title and a part chosen by its show type:
                    // options, fill-in answers or a true/false answer.
                    case QuestionType.QT_MS_CALCULATION:
                    case QuestionType.QT_MS_PROOF:

                        List<QuestionItemInfo> qiiList = new List<QuestionItemInfo>();
                        // The stem goes into qi, and the sub-items go into qiiList.
                        qm.GetScienceQuestion(qID, ref qi, ref qiiList);

                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            using (RichTextBox tempRTB = new RichTextBox())
                            {
                                tempRTB.Rtf = qi.Content;
                                // The sub-items are output in the reverse of the order in which
                                // GetScienceQuestion returned them.
                                qiiList.Reverse();
                                string solutionAns = "";
                                foreach (QuestionItemInfo qii in qiiList)
                                {
                                    using (RichTextBox tempItemRTB = new RichTextBox())
                                    {
                                        // Each sub-item starts with its number and a period. The
                                        // label's font is set before the title RTF is appended
                                        // after it.
                                        tempItemRTB.Text = qii.QII_ItemNum + ". ";
                                        tempItemRTB.SelectAll();
                                        tempItemRTB.SelectionFont = new Font("微软雅黑", 10.5F);

                                        // Rtf.Length is at least as large as the text length, so
                                        // this selection places the caret at the end of the text,
                                        // and the title is appended after the label.
                                        tempItemRTB.Select(tempItemRTB.Rtf.Length, 0);
                                        tempItemRTB.SelectedRtf = qii.QII_ItemTitleRTF;
                                        tempRTB.Select(tempRTB.Rtf.Length, 0);
                                        // A line break is added before each sub-item, so every
                                        // sub-item starts on its own line under the stem or the
                                        // previous sub-item.
                                        tempRTB.SelectedText += "\r\n";

                                        tempRTB.Select(tempRTB.Rtf.Length, 0);
                                        tempRTB.SelectedRtf = tempItemRTB.Rtf;
                                        // The scratch control is cleared after its label and title
                                        // have been copied, so it can be reused for the part
                                        // chosen by the show type.
                                        tempItemRTB.Text = "";
                                        // The part chosen by the show type is built in the cleared
                                        // control and appended to tempRTB after the switch. Any
                                        // other show type appends an empty part.
                                        switch (qii.QII_ItemShowType)
                                        {
                                            case QuestionItemShowType.QIST_RADIO:    //选择式

                                                #region 选择式

                                                // The option letters start at 65 and go up by one
                                                // per option. Each label is followed by that
                                                // option's RTF.
                                                BaseGrid.BaseFunction BF = new BaseGrid.BaseFunction();
                                                int startItemAns = 65;

                                                foreach (ItemOptionAnswerInfo ioa in qii.QII_ItemOptionAnswerInfo)
                                                {
                                                    tempItemRTB.Select(tempItemRTB.Rtf.Length, 0);
                                                    tempItemRTB.SelectedText = BF.Chr(startItemAns) + ". ";
                                                    tempItemRTB.SelectAll();
                                                    tempItemRTB.SelectionFont = new Font("微软雅黑", 10.5F);

                                                    tempItemRTB.Select(tempItemRTB.Rtf.Length, 0);
                                                    // Each option is appended directly after its label,
                                                    // so the options run on one after another with no
                                                    // line breaks added here.
                                                    tempItemRTB.SelectedRtf = ioa.IOA_OPTION_RTF;
                                                    startItemAns += 1;
                                                }

                                                // For a choice item, the stored answer text is shown
                                                // after the options. solutionAns is kept across
                                                // sub-items, so later items can still read it.
                                                if (chkShowAnswer.Checked == true)
                                                {
                                                    solutionAns = "答案：" + qii.QII_ItemAnswer;
                                                    tempItemRTB.Select(tempItemRTB.Rtf.Length, 0);
                                                    tempItemRTB.SelectedText = solutionAns;
                                                }
                                                // The whole sub-item part is reset to 宋体 10.5,
                                                // including the 微软雅黑 set on the labels a few lines
                                                // earlier.
                                                tempItemRTB.SelectAll();
                                                tempItemRTB.SelectionFont = new Font("宋体", 10.5F);

                                                #endregion 选择式

                                                break;
                                            case QuestionItemShowType.QIST_FILLBLANK:    //输入式

                                                #region 输入式

                                                // For a fill-in item, nothing but the answer is
                                                // shown, and only when answers are requested.
                                                // Otherwise the part stays empty.
                                                if (chkShowAnswer.Checked == true)
                                                {
                                                    solutionAns = "";
                                                    // The answer is stored as RTF. Loading it into the
                                                    // cleared control turns it into plain text, which
                                                    // can then be split on the separator characters.
                                                    tempItemRTB.Rtf = qii.QII_ItemAnswer;
                                                    string answer = tempItemRTB.Text;
                                                    // For example, "3‖three●x" gives "空 1：3 或 three" and
                                                    // "空 2：x", each on its own line.
                                                    if (answer.IndexOf(m_splitChar) > -1)
                                                    {
                                                        string[] tempAns = answer.Split(m_splitChar);
                                                        for (int i = 0; i < tempAns.Length; i++)
                                                        {
                                                            solutionAns += string.Format("空 {0}：{1}\r\n", i + 1,
                                                                tempAns[i].Replace(m_splitMutiChar.ToString(), " 或 "));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Without a blank separator, the whole text is one
                                                        // blank. Alternative separators in it are left
                                                        // unchanged.
                                                        solutionAns += "空 1：" + answer;
                                                    }
                                                    tempItemRTB.Text = solutionAns;
                                                }
                                                tempItemRTB.SelectAll();
                                                tempItemRTB.SelectionFont = new Font("宋体", 10.5F);

                                                #endregion 输入式

                                                break;
                                            case QuestionItemShowType.QIST_TORF:     //判断式

                                                #region 判断式

                                                if (chkShowAnswer.Checked == true)
                                                {
                                                    // The stored answer is compared with two fixed GUID
                                                    // strings: the first gives 正确 and the second gives
                                                    // 错误. If it matches neither, solutionAns keeps
                                                    // whatever an earlier sub-item set.
                                                    if (qii.QII_ItemAnswer == "11111111-1111-1111-1111-111111111111")
                                                    {
                                                        solutionAns = "正确";
                                                    }
                                                    else if (qii.QII_ItemAnswer == "22222222-2222-2222-2222-222222222222")
                                                    {
                                                        solutionAns = "错误";
                                                    }

                                                    // For a true/false item, the answer line replaces
                                                    // the part's content. The part stays empty when
                                                    // answers are not requested.
                                                    tempItemRTB.Text = "答案：" + solutionAns;
                                                }
                                                tempItemRTB.SelectAll();
                                                tempItemRTB.SelectionFont = new Font("宋体", 10.5F);

                                                #endregion 判断式

                                                break;
                                        }
                                        // The finished part is appended after the sub-item's
                                        // title. This completes the sub-item before the loop moves
                                        // to the next one.
                                        tempRTB.Select(tempRTB.Rtf.Length, 0);
                                        tempRTB.SelectedRtf = tempItemRTB.Rtf;
                                    }
                                }
                                // The header is inserted last, at position 0, so it sits above the
                                // stem and all the sub-items.
                                tempRTB.Select(0, 0);
                                tempRTB.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempRTB.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                        }

                        break;
                    // For these types, the answer is XML. It is turned into one line per blank
                    // that lists the accepted answers, and the stem RTF is inserted below the
                    // header.
                    case QuestionType.QT_FILL:
                    case QuestionType.QT_C_SAQFILL:

                        qm.GetQuestion(qID, ref qi);

                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            #region 格子填空题和组合题格子题

                            #region 获取答案
                            XmlDocument doc1 = new XmlDocument();
                            // The answer XML must have a FillAnswer root. This loop reads as many
                            // blanks as that root has children.
                            doc1.LoadXml(qi.Answer);
                            qi.Answer = "答案：\r\n";
                            // The blanks are looked up by name, AG_1_AG, AG_2_AG and so on, up to
                            // the child count. Every such element must exist, or SelectSingleNode
                            // returns null and the inner loop throws.
                            for (int i = 0; i < doc1.SelectSingleNode("FillAnswer").ChildNodes.Count; i++)
                            {
                                qi.Answer += "空 " + (i + 1) + ":\r\n";
                                // Each child of the blank element is one accepted answer, taken
                                // from its Content attribute.
                                foreach (XmlNode node2 in doc1.SelectSingleNode("FillAnswer/AG_" + (i + 1) + "_AG").ChildNodes)
                                {
                                    qi.Answer += node2.Attributes["Content"].Value + " 【或】 ";
                                }
                                // The separator " 【或】 " is exactly five characters long, so this
                                // trims the trailing one. For example, two answers "3" and "three"
                                // give "3 【或】 three".
                                qi.Answer = qi.Answer.Substring(0, qi.Answer.Length - 5);
                                qi.Answer += "\r\n";
                            }
                            #endregion

                            #region 输出
                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                // The stem is inserted as RTF after the header, so its own
                                // formatting is kept.
                                tempArticle.SelectedRtf = qi.Content;
                                
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedText += "\r\n";
                                // In this branch, qi.Answer already holds the formatted text built
                                // above, so it is appended as plain text.
                                if (chkShowAnswer.Checked == true)
                                {
                                    tempArticle.Select(tempArticle.Rtf.Length, 0);
                                    tempArticle.SelectedText = qi.Answer + "\r\n";
                                }

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                            #endregion

                            #endregion 格子填空题和组合题格子题
                        }
                        break;
                    // Short-answer and custom questions show only the header and the stem. No
                    // answer line is appended, even when the checkbox is ticked.
                    case QuestionType.QT_C_SAQS:
                    case QuestionType.QT_CUSTOM_OPERCTIVE:

                        qm.GetQuestion(qID, ref qi);

                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            #region 简答题

                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedRtf = qi.Content;

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                // QT_CUSTOM_OPERCTIVE questions go into the group named by their
                                // CustomGroup, which matches the key FillQType registers for this
                                // type.
                                switch (type)
                                {
                                    case QuestionType.QT_CUSTOM_OPERCTIVE:
                                        AddQuestion(path.ToString(), qi.CustomGroup.ToString());
                                        break;
                                    default:
                                        AddQuestion(path.ToString(), typeCode.ToString());
                                        break;
                                }
                            }
                            #endregion
                        }
                        break;
                    // For a yes/no question, the stored answer is turned into a display line
                    // before the article is built.
                    case QuestionType.QT_YESNO:

                        qm.GetQuestion(qID, ref qi);

                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            // Only an exact match with this fixed GUID string is shown as 正确.
                            // Every other stored value is shown as 错误.
                            if (qi.Answer.Equals("11111111-1111-1111-1111-111111111111"))
                                qi.Answer = "答案：正确\r\n";
                            else
                                qi.Answer = "答案：错误\r\n";

                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedRtf = qi.Content;

                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedText += "\r\n";

                                if (chkShowAnswer.Checked == true)
                                {
                                    tempArticle.Select(tempArticle.Rtf.Length, 0);
                                    tempArticle.SelectedText = qi.Answer + "\r\n";
                                }

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                        }
                        break;

                    // In these program-fill types, the answer is compressed XML. Each blank
                    // position lists its accepted code alternatives.
                    case QuestionType.QT_PROCEDURE_FILL:
                    case QuestionType.QT_CPP_FILL:
                        #region 程序设计题和组合题程序设计题
                        qm.GetQuestion(qID, ref qi);
                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            XmlDocument dProgram = new XmlDocument();
                            // The answer is decompressed before it is parsed. The decompressed
                            // text must be XML with a ProgramAnswer root.
                            qi.Answer = ZipComress.DeCompressString(qi.Answer);
                            dProgram.LoadXml(qi.Answer);
                            qi.Answer = "答案：\r\n";
                            // Here the positions are read by index, not by element name as in the
                            // grid fill branch. So "位置 n" follows the order of the child elements.
                            for (int i = 0; i < dProgram.SelectSingleNode("ProgramAnswer").ChildNodes.Count; i++)
                            {
                                qi.Answer += "位置 " + (i + 1) + ":\r\n";
                                // Each child of a position holds one accepted alternative as its
                                // inner text.
                                foreach (XmlNode node2 in dProgram.SelectSingleNode("ProgramAnswer").ChildNodes[i].ChildNodes)
                                {
                                    qi.Answer += node2.InnerText + " 【或】 ";
                                }
                                // The same five-character trim as in the fill branch removes the
                                // last " 【或】 ".
                                qi.Answer = qi.Answer.Substring(0, qi.Answer.Length - 5);
                                qi.Answer += "\r\n";
                            }
                            #region 输出
                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedRtf = qi.Content;
                                
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedText += "\r\n";
                                if (chkShowAnswer.Checked == true)
                                {
                                    tempArticle.Select(tempArticle.Rtf.Length, 0);
                                    tempArticle.SelectedText = qi.Answer + "\r\n";
                                }

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                            #endregion
                        }
                        #endregion 程序设计题和组合题程序设计题
                        break;
                    // For a program design question, the standard answer is the RightAnswer
                    // attribute of Grid/InputCode in the decompressed answer XML.
                    case QuestionType.QT_PROCEDURE:
                        #region 程序设计题
                        qm.GetQuestion(qID, ref qi);
                        // This decompression runs before the empty-ID check, so it also runs on
                        // the result of a lookup that found nothing.
                        qi.Answer = ZipComress.DeCompressString(qi.Answer);

                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            XmlDocument de = new XmlDocument();
                            de.LoadXml(qi.Answer);
                            // Only this one attribute is shown. The rest of the grid XML is not
                            // used for the display.
                            string inputAnswer = de.SelectSingleNode("Grid/InputCode").Attributes["RightAnswer"].Value;
                            qi.Answer = "\r\n标准答案：\r\n";
                            qi.Answer += inputAnswer;
                            #region 输出
                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedRtf = qi.Content;
                                
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedText += "\r\n";
                                if (chkShowAnswer.Checked == true)
                                {
                                    tempArticle.Select(tempArticle.Rtf.Length, 0);
                                    tempArticle.SelectedText = qi.Answer + "\r\n";
                                }

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                            #endregion
                        }
                        #endregion 程序设计题
                        break;
                    // Office-operation and program-apply questions share the same answer format:
                    // compressed XML whose Grid/InputCode element has a RightAnswer attribute.
                    case QuestionType.QT_OFFICE_OPERCTIVE:
                    case QuestionType.QT_PROCEDURE_APPLY:
                        #region 组合题卷内题
                        qm.GetQuestion(qID, ref qi);

                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            XmlDocument xdc = new XmlDocument();
                            // The answer is decompressed in place first, so LoadXml receives the
                            // plain XML.
                            qi.Answer = ZipComress.DeCompressString(qi.Answer);
                            xdc.LoadXml(qi.Answer);
                            // The standard answer shown is the text of this attribute, placed
                            // after a "标准答案" heading.
                            string inputAnswer = xdc.SelectSingleNode("Grid/InputCode").Attributes["RightAnswer"].Value;
                            qi.Answer = "\r\n标准答案：\r\n";
                            qi.Answer += inputAnswer;

                            #region 输出
                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedRtf = qi.Content;
                                
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedText += "\r\n";
                                if (chkShowAnswer.Checked == true)
                                {
                                    tempArticle.Select(tempArticle.Rtf.Length, 0);
                                    tempArticle.SelectedText = qi.Answer + "\r\n";
                                }

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                            #endregion
                        }
                        #endregion 组合题卷内题
                        break;
                    // For form-layout questions, the answer is uncompressed XML. Only its
                    // code-review entries are shown.
                    case QuestionType.QT_PROCEDURE_FORM_LAYOUT:
                        #region 组合体卷内主观题
                        qm.GetQuestion(qID, ref qi);

                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            XmlDocument dAnswer = new XmlDocument();
                            dAnswer.LoadXml(qi.Answer);
                            qi.Answer = "\r\n答案：\r\n";

                            // Each child of VFGrid must have a des attribute, because it is read
                            // for every child.
                            foreach (XmlNode node1 in dAnswer.SelectSingleNode("VFGrid").ChildNodes)
                            {
                                // Only entries whose description contains the 代码考察 tag contribute
                                // to the answer. If none do, the answer is just the heading.
                                if (node1.Attributes["des"].Value.IndexOf("[代码考察]") > -1)
                                {
                                    qi.Answer += "[代码考察]\r\n";
                                    XmlDocument dCode = new XmlDocument();
                                    // The GridCode attribute holds a second XML document, which is
                                    // parsed separately.
                                    dCode.LoadXml(node1.Attributes["GridCode"].Value);
                                    // The code text is taken from Code/Code/GridCode/MainCode.
                                    // Each entry is followed by a blank line.
                                    qi.Answer += dCode.SelectSingleNode("Code/Code/GridCode/MainCode").InnerText + "\r\n\r\n";
                                }
                            }
                            #region 输出
                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedRtf = qi.Content;

                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedText += "\r\n";
                                if (chkShowAnswer.Checked == true)
                                {
                                    tempArticle.Select(tempArticle.Rtf.Length, 0);
                                    tempArticle.SelectedText = qi.Answer + "\r\n";
                                }

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                            #endregion
                        }
                        #endregion 组合体卷内主观题
                        break;
                    // For matching questions, the answer XML is a "list" of peidui elements. Each
                    // one becomes a numbered line that shows its answer in 【】 followed by its
                    // title.
                    case QuestionType.QT_PEIDUIRADIO:
                        #region 连线题（组合题卷内题）
                        qm.GetQuestion(qID, ref qi);

                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            XmlDocument dConnect = new XmlDocument();
                            // The stored answer XML is parsed first, and qi.Answer is then emptied
                            // so the display lines can be built into it.
                            dConnect.LoadXml(qi.Answer);
                            qi.Answer = "";

                            List<string> listIndex = new List<string>();
                            // num counts down from the number of entries. It gives the label for
                            // any entry whose sort attribute is empty.
                            int num = dConnect.SelectSingleNode("list").ChildNodes.Count;
                            foreach (XmlNode node2 in dConnect.SelectSingleNode("list"))
                            {
                                XmlDocument dConnectNode = new XmlDocument();
                                dConnectNode.LoadXml(node2.OuterXml);

                                string str = "";

                                // Each entry is parsed as its own document, so "peidui" is looked
                                // up as the root element. Every entry must be a peidui element
                                // with sort, answer and title attributes.
                                string sortTemp = dConnectNode.SelectSingleNode("peidui").Attributes["sort"].Value;
                                if (sortTemp == "")
                                {
                                    str += num.ToString() + ".";
                                }
                                else
                                {
                                    str += sortTemp + ".";
                                }
                                // The counter goes down for every entry, whether or not the entry
                                // has its own sort value.
                                num--;
                                str += "【" + dConnectNode.SelectSingleNode("peidui").Attributes["answer"].Value + "】";
                                str += dConnectNode.SelectSingleNode("peidui").Attributes["title"].Value + "\n";

                                listIndex.Add(str);
                            }
                            // With three entries and empty sort values, they are labelled 3, 2 and
                            // 1 in XML order. After the reversal, they print as 1, 2, 3, with the
                            // last entry first.
                            listIndex.Reverse();
                            foreach (string s in listIndex)
                            {
                                qi.Answer += s;
                            }

                            #region 输出
                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedRtf = qi.Content;

                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                // Only "\n" is used here and in the answer lines, unlike the
                                // "\r\n" in most other branches.
                                tempArticle.SelectedText += "\n";
                                if (chkShowAnswer.Checked == true)
                                {
                                    tempArticle.Select(tempArticle.Rtf.Length, 0);
                                    tempArticle.SelectedText = qi.Answer;
                                }
                                tempArticle.SelectAll();
                                // The whole article is set to Times New Roman 10, including the
                                // header and the stem, so the stem's own fonts are replaced.
                                tempArticle.SelectionFont = new Font("Times New Roman", 10F);

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                            #endregion
                        }
                        #endregion 连线题（组合题卷内题）
                        break;
                    // For these composite English types, the answer XML is a "list" of custom
                    // elements. Each one becomes a numbered block with its title, any options, and
                    // its standard answer.
                    case QuestionType.QT_E_NEWSITEMSLISTEN:
                    case QuestionType.QT_E_LONGLISTEN:
                    case QuestionType.QT_E_PASSAGELISTEN:
                    case QuestionType.QT_E_READINGDEPTH:
                    case QuestionType.QT_E_READCOMPREHENSION:
                    case QuestionType.QT_E_BANKEDCLOZE:
                    case QuestionType.QT_E_READCHOOSE:
                    case QuestionType.QT_E_MATCHING:
                    case QuestionType.QT_E_PARAGRAPHTRANS:
                    case QuestionType.QT_E_PHRASETRANSTOENG:
                    case QuestionType.QT_E_WRITING: 
                        #region 选择题（组合题卷内题）
                        qm.GetQuestion(qID, ref qi);

                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            #region 获取答案

                            XmlDocument xdae = new XmlDocument();
                            xdae.LoadXml(qi.Answer);
                            List<string> listStr = new List<string>();

                            // Labels count down from the element count for entries whose sort
                            // attribute is empty, the same way as in the matching branch.
                            int numa = xdae.SelectSingleNode("list").ChildNodes.Count;
                            foreach (XmlNode node1 in xdae.SelectSingleNode("list"))
                            {
                                XmlDocument xda = new XmlDocument();
                                xda.LoadXml(node1.OuterXml);

                                string str = "";
                                string sortTemp = xda.SelectSingleNode("custom").Attributes["sort"].Value;
                                if (sortTemp == "")
                                {
                                    str += numa.ToString() + ".";
                                }
                                else
                                {
                                    str += sortTemp + ".";
                                }
                                numa--;
                                str += xda.SelectSingleNode("custom").Attributes["title"].Value + "\n";
                                int answercode = 0;
                                // An empty showtype is treated as 0, and any other value must
                                // parse as an integer, or int.Parse throws.
                                if (!xda.SelectSingleNode("custom").Attributes["showtype"].Value.Equals(""))
                                {
                                    answercode = int.Parse(xda.SelectSingleNode("custom").Attributes["showtype"].Value);
                                }
                                // Show types 2 and 3 print the same four option lines, A) to D).
                                // Any other show type prints no options, only the title and the
                                // answer.
                                if (answercode == 2)
                                {
                                    // The option attribute is split on the same character as
                                    // m_splitChar. It must give at least four parts, or the index
                                    // [3] throws.
                                    string[] strTemp = xda.SelectSingleNode("custom").Attributes["option"].Value.Split('●');
                                    str += "A)." + strTemp[0].Trim() + "\r\nB)." + strTemp[1].Trim() + "\r\nC)." + strTemp[2].Trim() + "\r\nD)." + strTemp[3].Trim() + "\r\n";
                                }
                                else if (answercode == 3)
                                {
                                    string[] strTemp = xda.SelectSingleNode("custom").Attributes["option"].Value.Split('●');
                                    str += "A)." + strTemp[0].Trim() + "\r\n";
                                    str += "B)." + strTemp[1].Trim() + "\r\n";
                                    str += "C)." + strTemp[2].Trim() + "\r\n";
                                    str += "D)." + strTemp[3].Trim() + "\r\n";
                                }
                                // The standard answer is trimmed and written after the options, so
                                // every entry ends with its answer, whatever its show type.
                                str += "标准答案：" + xda.SelectSingleNode("custom").Attributes["answer"].Value.Trim() + "\r\n";
                                listStr.Add(str);
                            }
                            // Reversing puts the entries in the same order as the matching branch:
                            // the last XML entry first, and with empty sort values, labels 1, 2, 3
                            // from the top.
                            listStr.Reverse();
                            qi.Answer = "";
                            foreach (string str in listStr)
                            {
                                qi.Answer += str;
                            }

                            #endregion 获取答案
                            #region 输出
                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedRtf = qi.Content;

                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                tempArticle.SelectedText += "\r\n";
                                if (chkShowAnswer.Checked == true)
                                {
                                    tempArticle.Select(tempArticle.Rtf.Length, 0);
                                    tempArticle.SelectedText = qi.Answer;
                                }
                                // As in the matching branch, the whole article, stem included, is
                                // set to one font before it is saved.
                                tempArticle.SelectAll();
                                tempArticle.SelectionFont = new Font("Times New Roman", 10F);

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                            #endregion
                        }
                        #endregion 选择题（组合题卷内题）
                        break;
                    // For the database-design question, the answer is inserted as RTF, so
                    // qi.Answer must already be RTF text.
                    case QuestionType.QT_MSSQL_APPLY:
                        qm.GetQuestion(qID, ref qi);
                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            #region 数据库设计，模拟连接
                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                // The stem is inserted as RTF with a line break added after the
                                // RTF string.
                                tempArticle.SelectedRtf = qi.Content + "\r\n";

                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                // The answer label is written whether or not answers are shown, so
                                // a paper without answers still has the empty label.
                                tempArticle.SelectedText = "标准答案：\t";

                                if (chkShowAnswer.Checked == true)
                                {
                                    tempArticle.Select(tempArticle.Rtf.Length, 0);
                                    // Here the stored answer is inserted unchanged, as RTF,
                                    // instead of being reformatted into text as in other branches.
                                    tempArticle.SelectedRtf = qi.Answer;
                                }
                                tempArticle.SelectAll();
                                // The whole article, answer included, is set to 宋体 10 before it is
                                // saved.
                                tempArticle.SelectionFont = new Font("宋体", 10F);

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                            #endregion
                        }
                        break;
                    // Any type without its own case shows only the header and the stem, with no
                    // answer. Its group key is the enum name that FillQType also registers.
                    default:
                        qm.GetQuestion(qID, ref qi);

                        #region 设计题
                        if (qi.QuestionID.Equals(Guid.Empty))
                        {
                            MessageBox.Show("没有找到相关试题，试题已被删除", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Close();
                        }
                        else
                        {
                            // Custom-group questions are filed under their type name too: FillQType
                            // registers the CustomGroup key for QT_CUSTOM_OPERCTIVE only.
                            using (RichTextBox tempArticle = new RichTextBox())
                            {
                                tempArticle.Select(0, 0);
                                tempArticle.SelectedText = "题号：" + qi.QuestionNumber.ToString() + "\t\t\t本题：" + score + " 分\r\n";
                                //题干内容
                                tempArticle.Select(tempArticle.Rtf.Length, 0);
                                // The stem RTF is the last thing written, so the saved file ends
                                // with the question's own content.
                                tempArticle.SelectedRtf = qi.Content;

                                path.Append("\\" + PaperID.ToString() + "\\examfile\\");
                                if (!Directory.Exists(path.ToString()))
                                {
                                    Directory.CreateDirectory(path.ToString());
                                }
                                path.Append(qi.QuestionID.ToString() + ".rtf");
                                tempArticle.SaveFile(path.ToString());

                                AddQuestion(path.ToString(), typeCode);
                            }
                        }
                        #endregion
                        break;
                }
            }
        }

        /// <summary>
        /// 显示试卷
        /// </summary>
        private void ShowPaper()
        {
            //把文件加入Word
            NetOffice.WordApi.Application word = new NetOffice.WordApi.Application();
            // Alerts are turned off so that Word does not stop the insert loop with dialogs while
            // it works unseen.
            word.DisplayAlerts=NetOffice.WordApi.Enums.WdAlertLevel.wdAlertsNone;

            NetOffice.WordApi.Tools.CommonUtils cu = new NetOffice.WordApi.Tools.CommonUtils(word);

            // A new blank document receives all the content. Word stays hidden until the loop has
            // finished.
            NetOffice.WordApi.Document doc = word.Documents.Add();

            try
            {
                // The groups are visited in the order FillQType added them, which is the order in
                // which each type first appears in the paper XML. Empty groups are skipped.
                foreach (ListViewGroup lvg in this.lvwQuestions.Groups)
                {
                    if (lvg.Items.Count != 0)
                    {
                        // Each group starts with a bold 14-point 宋体 heading taken from the group
                        // header, which FillQType set.
                        NetOffice.WordApi.Paragraph p = doc.Paragraphs.Add();
                        p.Range.Text = lvg.Header + "\r\n";
                        p.Range.Font.Name = "宋体";
                        p.Range.Font.Size = 14;
                        p.Range.Font.Bold = 1;

                        p = doc.Paragraphs.Add();
                        // A line of 50 equals signs, in the same bold style, separates the heading
                        // from the questions.
                        p.Range.Text = new string('=', 50) + "\r\n";
                        p.Range.Font.Name = "宋体";
                        p.Range.Font.Size = 14;
                        p.Range.Font.Bold = 1;
                        foreach (ListViewItem lvi in lvg.Items)
                        {
                            // This advances the second half of the progress bar, whose Maximum was
                            // set in BuilderPaper, by one step for each question.
                            pbBuilder.Value++;
                            NetOffice.WordApi.Paragraph temp = doc.Paragraphs.Add();
                            // The question's RTF file, whose path is in the item's Tag, is
                            // inserted into the new paragraph's range. A line break then follows
                            // it.
                            temp.Range.InsertFile(lvi.Tag.ToString(), "", false, false, false);
                            temp.Range.InsertAfter("\r\n");
                        }
                    }
                }
                //设置文字基线对齐方式为居中
                doc.Paragraphs.Format.BaseLineAlignment = NetOffice.WordApi.Enums.WdBaselineAlignment.wdBaselineAlignCenter;

                // Word is shown only after every question has been inserted. On success, the
                // application is left running for the user, and it is not closed here.
                word.Visible = true;
            }
            catch (Exception ex)
            {
                // On any failure, the document is closed and Word is quit and disposed, so no
                // hidden Word process is left. The exception is then thrown again to the caller.
                doc.Close();
                word.Quit();
                word.Dispose();

                throw ex;
            }
        }

        /// <summary>
        /// 生成已经保存的试卷
        /// </summary>
        private void BtnBuild_Click(object sender, EventArgs e)
        {
            // The paper's XML is read from the information database, where it is stored under
            // _PaperID, into paperContent.
            Solution.Paper paper = new Solution.Paper(Program._Confige.InfoConnString);

            string paperContent = "";
            paper.GetPaper(_PaperID, out paperContent);
            // The same form instance can be shown again after it closes, so a flag left from an
            // earlier closing is cleared here. Otherwise the new build would stop at its first
            // question.
            m_Closing = false;
            // The groups from any earlier build are removed, so FillQType can create them again
            // with fresh headers and no earlier items.
            if (lvwQuestions.Groups.Count > 0)
                lvwQuestions.Groups.Clear();
            // Groups must exist before BuilderPaper runs, because each AddQuestion call looks its
            // group up by name.
            FillQType(paperContent);
            BuilderPaper(paperContent);
            // If a missing question closed the form during the build, or the user closed it, Word
            // is not started.
            if (this.IsDisposed || m_Closing)
                return;
            ShowPaper();
        }

        /// <summary>
        /// 生成试卷并保存为 RTF 文档：卷头、各题型标题和试题，与 ShowPaper 写入 Word 的内容相同
        /// </summary>
        internal void SavePaper(string fileName, string heading, bool showAnswer)
        {
            // BuilderPaper reads this checkbox while it builds, so setting it first controls
            // whether answers appear in the saved file.
            chkShowAnswer.Checked = showAnswer;
            Solution.Paper paper = new Solution.Paper(Program._Confige.InfoConnString);
            string paperContent = "";
            paper.GetPaper(_PaperID, out paperContent);
            // The groups are rebuilt from scratch, as in BtnBuild_Click. The m_Closing flag is not
            // reset here, and only IsDisposed is checked after the build.
            lvwQuestions.Groups.Clear();
            FillQType(paperContent);
            BuilderPaper(paperContent);
            if (this.IsDisposed)
                return;
            using (RichTextBox rtb = new RichTextBox())
            {
                // In the empty box, this places the heading at the start, above every group.
                rtb.SelectedText = heading + "\r\n";
                foreach (ListViewGroup lvg in this.lvwQuestions.Groups)
                {
                    if (lvg.Items.Count == 0) continue;
                    // TextLength is used here, not Rtf.Length, to move the caret to the end before
                    // each insertion.
                    rtb.Select(rtb.TextLength, 0);
                    rtb.SelectedText = lvg.Header + "\r\n" + new string('=', 50) + "\r\n";
                    foreach (ListViewItem lvi in lvg.Items)
                    {
                        rtb.Select(rtb.TextLength, 0);
                        // Each question file is read as text in the system default encoding and
                        // inserted as RTF. The result matches what ShowPaper inserts into Word.
                        rtb.SelectedRtf = File.ReadAllText(lvi.Tag.ToString(), Encoding.Default);
                        rtb.Select(rtb.TextLength, 0);
                        rtb.SelectedText = "\r\n";
                    }
                }
                // The assembled document is written in RichTextBox's RTF format to the path the
                // caller gave.
                rtb.SaveFile(fileName);
            }
        }
        #region FillQType
        /// <summary>
        /// 填充试题组中的各种题型
        /// </summary>
        /// <param name="XML">完全的试卷排版信息</param>
        private void FillQType(string XML)
        {
            // The question database is used only for custom questions, to find the custom group
            // each one belongs to.
            Question.QuestionManager qm = new Question.QuestionManager(Program._Confige.QuesConnString);

            //用于查询试题是否在自定义题型中
            Question.CustomSubjectInfo csi = new CustomSubjectInfo();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(XML);
            // Every question node is visited, but a group is added only the first time its key
            // appears. So group order follows the order of first appearance in the paper.
            foreach (XmlNode node in doc.SelectSingleNode("Paper").ChildNodes)
            {
                //题型枚举名
                string typeCode = Enum.GetName(typeof(QuestionType), Enum.Parse(typeof(QuestionType), node.Attributes["typecode"].Value));
                //题型名称
                string typeName = "";
                // This is the same parse that BuilderPaper does, so both methods agree on which
                // case, and so which group key, a node gets.
                QuestionType type = (QuestionType)Enum.Parse(typeof(QuestionType), node.Attributes["typecode"].Value);
                QuestionGroupType typeGroup = (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), node.Attributes["typegroup"].Value);
                switch (type)
                {
                    //按题组分组的题型
                    case QuestionType.QT_OFFICE_OPERCTIVE:
                        // QT_OFFICE_OPERCTIVE questions are grouped by their typegroup, so the key and
                        // header come from the group type, not the question type.
                        typeCode = typeGroup.ToString();
                        typeName = QuestionTypeManager.GetQuestionGroupName(typeGroup);
                        break;
                    //自定义题型
                    case QuestionType.QT_CUSTOM_OPERCTIVE:
                        Question.QuestionInfo qi = new QuestionInfo();
                        Guid qID = new Guid(node.Attributes["qID"].Value);
                        // A custom question's group is known only from the question record, so
                        // each custom node costs a lookup, even when its group already exists.
                        qm.GetQuestion(qID, ref qi);
                        csi = new CustomSubjectInfo();
                        // The custom subject's name and display text, looked up by CustomGroup,
                        // form the group header.
                        CustomSubject.GetCustomSubjectInfo(Program._Confige.InfoConnString, qi.CustomGroup, ref csi);
                        typeCode = qi.CustomGroup.ToString();
                        // For example, the name "实训" and the display text "（一）" give the header
                        // "实训 （一）".
                        typeName = csi.CSI_Name + " " + csi.CSI_Show;
                        break;
                    default:
                        typeName = QuestionTypeManager.GetQuestionTypeName(type);
                        break;
                }
                // Groups[typeCode] returns null when no group has that name. This is what prevents
                // duplicate groups for repeated types.
                if (lvwQuestions.Groups[typeCode] == null)
                {
                    ListViewGroup lvg = new ListViewGroup();
                    // The group's Name is the key that AddQuestion looks up, so it must match the
                    // key BuilderPaper computes for the same node.
                    lvg.Name = typeCode;
                    lvg.Header = typeName;
                    lvwQuestions.Groups.Add(lvg);
                }

            }
        }
        #endregion // 填充试题组中的各种题型



        #endregion 方法
    }
}
