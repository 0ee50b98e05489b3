/*
 * Edits one custom question and converts it to and from a single `custom` XML element whose
 * attributes hold the sort number, title, weight, show type, answer and options. `SetAnswer`
 * parses that element, sets `_ShowQuestionType`, fills the matching editor and sizes the control.
 * `CustomAnswer_Load` then shows only the panel for that type, so the type must be set before the
 * control first loads. `GetAnswer` reads the same editors back into a new element. Focus entering
 * or leaving the control raises `SelectedAnswer` or `UnselectedAnswer` with the control itself as
 * the argument.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using DevComponents.AdvTree;

using RALVIRIACommonControl;
using Question;

namespace BriraVia.Edit
{
    public partial class CustomAnswer : System.Windows.Forms.UserControl
    {
        public CustomAnswer()
        {
            InitializeComponent();
            // Selecting the first item makes the weight default to "1" when `SetAnswer` is never
            // called.
            this.cbScale.SelectedIndex = 0;
        }

        public event SelectedHandler SelectedAnswer;
        public event SelectedHandler UnselectedAnswer;

        public int _ShowQuestionType = 1;   //1 - 填空题  2 - 单选题 3 - 多选题 4 - 答题区
        public string _idNum = "";

        /// <summary>
        /// Separates the option texts inside the `option` attribute; `stringFilter` removes it from
        /// each option so that no option text can add extra parts when `SetAnswer` splits.
        /// </summary>
        private char OPTION_CHAR = '●';

        // 获得保存时，答案对应的XMLString
        public string GetAnswer()
        {
            // The element is built from a template, so all six attributes exist even when a branch
            // below leaves one empty; `SetAnswer` reads each of them except `weight` without a
            // null check.
            XmlDocument dom = new XmlDocument();

            dom.LoadXml("<custom weight=\"\" sort=\"\" title=\"\" answer=\"\" showtype=\"\" option=\"\"></custom>");
            XmlNode node = dom.SelectSingleNode("custom");
            node.Attributes["title"].Value = this.questionBox.Text.Trim();
            int sindex = this.cbScale.SelectedIndex + 1;
            // `SelectedIndex` is -1 when nothing is selected, which gives 0 here and falls through
            // to the default weight.
            if (sindex >= 1)
            {
                node.Attributes["weight"].Value = sindex.ToString();
            }
            else
            {
                node.Attributes["weight"].Value = "1";// 防止没有指定编辑参数
            }
            // Any exception here, such as a null `Tag`, is swallowed, which leaves `sort` empty
            // and `title` as the trimmed text set above. Example: with an empty `Tag`, the text
            // "3.What is X" gives sort "3" and title "What is X".
            try
            {
                String[] sData = QuestionSegment(this.questionBox.Text);
                if (this.Tag.ToString().Trim().Equals(""))
                {
                    node.Attributes["sort"].Value = sData[0];
                    node.Attributes["title"].Value = sData[1];
                }
                else
                {
                    node.Attributes["sort"].Value = this.Tag.ToString();
                    // A "." at index 0 to 2 is taken as the numeric prefix added by `SetSort`, so
                    // it is removed from the title. Text without such a prefix keeps the trimmed
                    // title set above.
                    if (questionBox.Text.IndexOf(".") > -1 && questionBox.Text.IndexOf(".") < 3)
                    {
                        node.Attributes["title"].Value = sData[1];
                    }
                }
            }
            catch
            {
            }
            node.Attributes["showtype"].Value = _ShowQuestionType.ToString();
            if (_ShowQuestionType == 2)
            {
                if (this.rbA.Checked==true)
                {
                    node.Attributes["answer"].Value = "A";
                }
                else if (this.rbB.Checked == true)
                {
                    node.Attributes["answer"].Value = "B";
                }
                else if (this.rbC.Checked == true)
                {
                    node.Attributes["answer"].Value = "C";
                }
                else if (this.rbD.Checked == true)
                {
                    node.Attributes["answer"].Value = "D";
                }
                else if (this.rbE.Checked == true)
                {
                    node.Attributes["answer"].Value = "E";
                }
                else
                {
                    node.Attributes["answer"].Value = "";
                }
                // Options A–D are always written and E only when it is not blank, so the value
                // splits into exactly 4 or 5 parts, the two counts `SetAnswer` accepts. An empty
                // middle option still keeps its slot, for example "x●y●●z".
                node.Attributes["option"].Value = stringFilter(this.rtA.Text) + OPTION_CHAR + stringFilter(this.rtB.Text) + OPTION_CHAR + stringFilter(this.rtC.Text) + OPTION_CHAR + stringFilter(this.rtD.Text);
                if (stringFilter(this.rtE.Text).Length > 0)
                {
                    node.Attributes["option"].Value += (OPTION_CHAR+ stringFilter(this.rtE.Text));
                }
            }
            else if (_ShowQuestionType == 3)
            {
                // The checked letters are appended in A–E order, so A and C checked gives "AC",
                // and none checked leaves the value empty.
                if (this.cbA.Checked == true)
                {
                    node.Attributes["answer"].Value += "A";
                }
                if (this.cbB.Checked == true)
                {
                    node.Attributes["answer"].Value += "B";
                }
                if (this.cbC.Checked == true)
                {
                    node.Attributes["answer"].Value += "C";
                }
                if (this.cbD.Checked == true)
                {
                    node.Attributes["answer"].Value += "D";
                }
                if (this.cbE.Checked == true)
                {
                    node.Attributes["answer"].Value += "E";
                }
                node.Attributes["option"].Value = stringFilter(this.ctA.Text) + OPTION_CHAR + stringFilter(this.ctB.Text) + OPTION_CHAR + stringFilter(this.ctC.Text) + OPTION_CHAR + stringFilter(this.ctD.Text);
                if (stringFilter(this.ctE.Text).Length > 0)
                {
                    node.Attributes["option"].Value += (OPTION_CHAR + stringFilter(this.ctE.Text));
                }
            }
            else if (_ShowQuestionType == 1)
            {

                // Free text is entity-escaped by hand before it is stored; `SetAnswer` reverses
                // this with `XmlContentFormat`.
                node.Attributes["answer"].Value = ContentFormatXml(answerBox.Text);
            }
            else if (_ShowQuestionType == 4)
            {

                node.Attributes["answer"].Value =ContentFormatXml( this.rtbAnswer.Text);
            }

            return dom.OuterXml;
        }

        /// <summary>
        /// Replaces "&amp;" first so that the "&amp;" in the entities added by the later
        /// replacements is not escaped again. A null input makes `Replace` throw, and the catch
        /// then returns the input unchanged.
        /// </summary>
        private string ContentFormatXml(string xml)
        {
            string str = "";
            try {
                str = xml.Replace("&", "&amp;");
                str = str.Replace("<", "&lt;");
                str = str.Replace(">", "&gt;");
                str = str.Replace("\"", "&quot;");
                str = str.Replace("'", "&apos;");
            }catch
            {
                str = xml;
            }
            return str;
        }

        /// <summary>
        /// Reverses the replacements in `ContentFormatXml`, starting with "&amp;amp;". Like that
        /// method, a null input is returned unchanged through the catch.
        /// </summary>
        private string XmlContentFormat(string xml)
        {
            string str = "";
            try
            {
                str = xml.Replace("&amp;", "&");
                str = str.Replace("&lt;", "<");
                str = str.Replace("&gt;", ">");
                str = str.Replace("&quot;", "\"");
                str = str.Replace("&apos;", "'");
            }
            catch
            {
                str = xml;
            }
            return str;
        }

        public void SetAnswer(string customXml)
        {
            XmlDocument dom = new XmlDocument();

            // The XML must have a root `custom` element; `sort`, `title`, `showtype`, `answer` and
            // `option` are read without null checks, so a missing one throws.
            dom.LoadXml(customXml);
            XmlNode node = dom.SelectSingleNode("custom");
            XmlAttributeCollection name = node.Attributes;

            this.Tag = name["sort"].Value;          // (Tag)-题号(序号sort)
            this.questionBox.Text = node.Attributes["title"].Value.Trim();
            if (node.Attributes["weight"] != null)
            {
                try
                {
                    // A weight outside 1–10 or a non-number throws, either in `int.Parse` or when
                    // setting `SelectedIndex`, and falls back to the first item. For example, "12"
                    // gives index 11, which is out of range, so the weight becomes "1".
                    this.cbScale.SelectedIndex = int.Parse(node.Attributes["weight"].Value.Trim()) - 1;
                }
                catch
                {
                    this.cbScale.SelectedIndex = 0;
                }
            }
            else
            {
                this.cbScale.SelectedIndex = 0;
            }
            // The sort number is appended to the existing label text, so each call adds it again.
            this.lblQues.Text += name["sort"].Value;// 试题标题
            this.pnlQuestion.Height = 65; //65
            // An empty `showtype` keeps whatever type was already set on the field.
            if (!name["showtype"].Value.Equals(""))
            {
                _ShowQuestionType = int.Parse(name["showtype"].Value); //设置题型
            }
            string answer = name["answer"].Value.Trim();
            if (_ShowQuestionType == 2)
            {
                this.pnlRadio.Height = 186; //186
                string[] o = name["option"].Value.Split(OPTION_CHAR);
                // Only 4 or 5 parts fill the option boxes; any other count leaves the boxes as
                // they were.
                if (o.Length == 4)
                {
                    rtA.Text = o[0];
                    rtB.Text = o[1];
                    rtC.Text = o[2];
                    rtD.Text = o[3];                   
                }
                else if (o.Length == 5)
                {
                    rtA.Text = o[0];
                    rtB.Text = o[1];
                    rtC.Text = o[2];
                    rtD.Text = o[3];
                    rtE.Text = o[4];
                }
                Color color = new Color();
                color = Color.Green;
                // Only an exact single letter checks a radio button, and that correct choice is
                // shown in green; any other value leaves every button unchecked.
                if (answer == "A" && answer.Equals("A"))
                {
                    rbA.Checked = true;
                    rbA.ForeColor = color;
                }
                else if (answer == "B" && answer.Equals("B"))
                {
                    rbB.Checked = true;
                    rbB.ForeColor = color;
                }
                else if (answer == "C" && answer.Equals("C"))
                {
                    rbC.Checked = true;
                    rbC.ForeColor = color;
                }
                else if (answer == "D" && answer.Equals("D"))
                {
                    rbD.Checked = true;
                    rbD.ForeColor = color;
                }
                else if (answer == "E" && answer.Equals("E"))
                {
                    rbE.Checked = true;
                    rbE.ForeColor = color;
                }
                // The control's height is the question panel's height plus the height of the
                // type's panel, so the parent can stack these controls without clipping them.
                this.Height = this.pnlQuestion.Height + this.pnlRadio.Height;
            }
            else if (_ShowQuestionType == 3)
            {
                this.pnlCheck.Height = 186; //186
                string[] o = name["option"].Value.Split(OPTION_CHAR);
                if (o.Length == 4)
                {
                    ctA.Text = o[0];
                    ctB.Text = o[1];
                    ctC.Text = o[2];
                    ctD.Text = o[3];                    
                }
                else if (o.Length == 5)
                {
                    ctA.Text = o[0];
                    ctB.Text = o[1];
                    ctC.Text = o[2];
                    ctD.Text = o[3];
                    ctE.Text = o[4];            
                }
                if (answer != null)
                {
                    // Each box is checked when its letter appears anywhere in the answer, so the
                    // order of the letters does not matter.
                    this.cbA.Checked = answer.IndexOf("A") > -1;
                    this.cbB.Checked = answer.IndexOf("B") > -1;
                    this.cbC.Checked =answer.IndexOf("C") > -1;
                    this.cbD.Checked = answer.IndexOf("D") > -1;
                    this.cbE.Checked = answer.IndexOf("E") > -1;
                }


                this.Height = this.pnlQuestion.Height + this.pnlCheck.Height + 2;
            }
            else if (_ShowQuestionType == 1)
            {
                answerBox.Text = XmlContentFormat(answer);
                this.pnlFill.Height = 66; //66
                this.Height = this.pnlQuestion.Height + this.pnlFill.Height;
            }
            else if (_ShowQuestionType == 4)
            {
                rtbAnswer.Text = XmlContentFormat(answer);
                this.pnlArea.Height = 230;
                this.Height = this.pnlQuestion.Height + this.pnlArea.Height;
            }
        }

        private string stringFilter(string DealString)
        {
            // Removes every separator character, then trims the text.
            return DealString.Replace(OPTION_CHAR.ToString(), "").Trim() ;
        }

        //选中的面板
        public bool selectedPanelChecked()
        {
            // Returns true when the active type has an answer: a checked radio button, at least
            // one checked box, or non-blank text. An unknown type counts as answered.
            if (this._ShowQuestionType == 2)
            {
                if (rbA.Checked == true || rbB.Checked == true || rbC.Checked == true || rbD.Checked == true || rbE.Checked==true)
                {
                    return true;
                }
            }
            else if (this._ShowQuestionType == 3)
            {
                if (this.cbA.Checked == true || this.cbB.Checked == true || this.cbC.Checked == true || this.cbD.Checked == true || this.cbE.Checked == true)
                {
                    return true;
                }
            }
            else if (this._ShowQuestionType == 1)
            {
                if (answerBox.Text.Trim().Length >= 1)
                {
                    return true;
                }
            }
            else if (this._ShowQuestionType == 4)
            {
                if (rtbAnswer.Text.Trim().Length >= 1)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Splits the text into { sort, title }. With a "." at index 0 to 3 of the trimmed text,
        /// "12.Foo" gives { "12", "Foo" }. Short text of at most three characters, such as "5",
        /// becomes the sort with a title of " ". In every other case, `Tag` supplies the sort and
        /// the trimmed text is the title.
        /// </summary>
        private string[] QuestionSegment(string queStr) {

            String[] str = new String[]{"",""};
            if (queStr.Trim().IndexOf(".") > -1 && queStr.Trim().IndexOf(".")<= 3)
            {
                // `GetAnswer` passes `questionBox.Text` as `queStr`, so indexing on either gives
                // the same positions. Line breaks are removed so that the number is stored on a
                // single line.
                str[0] = queStr.Substring(0, questionBox.Text.IndexOf(".")).Replace("\r", "").Replace("\n", "");
                str[1] = questionBox.Text.Substring(questionBox.Text.IndexOf(".") + 1);
            }
            else if(queStr.Trim().Length <= 3)
            {
                str[0] = queStr.Replace("\r", "").Replace("\n", "");
                str[1] = " ";
            }
            else
            {
                str[0] = this.Tag.ToString();
                str[1] = queStr.Trim();
            };
            return str;
        }

        //设置题号
        public void SetSort(string i)
        {
            // Writes the number in front of the text and also keeps it in `Tag`; `GetAnswer` then
            // takes the sort from `Tag` and removes this prefix from the title.
            this.questionBox.Text = i + "." + this.questionBox.Text;
            this.Tag = i;
        }

        /// <summary>
        /// 根据不同的问题类型显示不同的编辑类型
        /// </summary>
        private void CustomAnswer_Load(object sender, EventArgs e)
        {
            // All four answer panels start hidden and fill the same area, so the chosen panel is
            // brought to the front and made visible. A type other than 1–4 shows no panel.
            if (_ShowQuestionType == 1)
            {
                this.pnlFill.BringToFront();
                this.pnlFill.Visible = true;
            }
            else if (_ShowQuestionType == 2)
            {
                this.pnlRadio.BringToFront();
                this.pnlRadio.Visible = true;
            }
            else if (_ShowQuestionType == 3)
            {
                this.pnlCheck.BringToFront();
                this.pnlCheck.Visible = true;
            }
            else if (_ShowQuestionType == 4)
            {
                this.pnlArea.BringToFront();
                this.pnlArea.Visible = true;
            }
        }

        private void CustomAnswer_Enter(object sender, EventArgs e)
        {
            // The null check skips raising the event when no handler is attached.
            if (this.SelectedAnswer != null)
            {
                this.SelectedAnswer(this);
            }
        }

        private void CustomAnswer_Leave(object sender, EventArgs e)
        {
            if (this.UnselectedAnswer != null)
            {
                this.UnselectedAnswer(this);
            }
        }
    }
}
