/*
 * A WinForms user control that shows one question and collects the answer as fill-in text, a
 * single choice, multiple choices or free text, chosen by a show type from 1 to 4. SetAnswer
 * stores the item number in Tag, settles the show type, builds one button and one label per option
 * and sizes the control. The Load handler then reveals the matching panel and applies the width,
 * so Num, ControlWidth and SetAnswer must be set before the control is first shown. GetAnswer
 * reads the chosen options or text back and wraps them in an Answer XML element keyed by Tag.
 * Enter and Leave are passed on as the two events.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace BriraVia.Edit
{
    public partial class EngAnswer : UserControl
    {
        #region  申明

        /// <summary>
        /// Built by SetAnswer for show type 2 and null before that; each button's Name is its
        /// option letter, which GetAnswer returns.
        /// </summary>
        private RadioButton[] m_rbl;
        /// <summary>
        /// Built for show type 3; GetAnswer joins the letters of all checked boxes, so A and C
        /// checked gives "AC".
        /// </summary>
        private CheckBox[] m_cbl;
        /// <summary>
        /// Option text labels, one per option, filled by both the single and the multiple choice
        /// branches.
        /// </summary>
        private Label[] m_rll;
        /// <summary>
        /// Replaced in SetAnswer whenever the item carries a non-empty show type, and read by the
        /// Load handler to pick a panel.
        /// </summary>
        private int CA_ShowType = 1;//展示方式 1:填空 2:单选 3:多选 4:主观
        /// <summary>
        /// Raised with this control as the argument when it gains focus; UnselectedEngAnswer is
        /// raised when it loses focus.
        /// </summary>
        public event SelectedHandler SelectedEngAnswer;
        public event SelectedHandler UnselectedEngAnswer;

        private string CA_IdNum = "";//记录控件ID+队号 ex 1_3
        /// <summary>
        /// Applied on Load; SetAnswer also derives child sizes from it, e.g. 888 gives a 788 wide
        /// title and a 752 wide fill-in box.
        /// </summary>
        private int CA_Width = 888;//窗体展示宽度
        /// <summary>
        /// Reused by every GetAnswer call, since LoadXml replaces its whole content each time.
        /// </summary>
        private System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
        #endregion



        #region  构造函数
        public EngAnswer()
        {
            InitializeComponent();
        }
        #endregion

        #region  属性

        /// <summary>
        /// 展示题型
        /// </summary>
        public int showtype
        {
            get { return CA_ShowType; }
            set { CA_ShowType = value; }
        }


        /// <summary>
        /// 控件宽度
        /// </summary>
        public int ControlWidth
        {
            get { return CA_Width; }
            set { CA_Width = value; }
        }


        /// <summary>
        /// 表示控件的标号,20_1表示第20题 第1小问的控件
        /// </summary>
        public string Num
        {
            get { return CA_IdNum; }
            set { CA_IdNum = value; }
        }
        #endregion


        #region  提交获取学生作答信息
        /// <summary>
        /// The showtype argument is separate from the field, so the caller decides which controls
        /// are read. Tag must be set first, which SetAnswer does. Example result: &lt;Answer
        /// Num="5"&gt;AC&lt;/Answer&gt;.
        /// </summary>
        public string GetAnswer(int showtype)
        {
            string result = "";
            switch (showtype)
            {
                case 2:
                    if (m_rbl != null)
                    {
                        // Only the first checked button is taken; buttons sharing pnlRadio exclude
                        // each other anyway.
                        foreach (RadioButton rb in m_rbl)
                        {
                            if (rb.Checked)
                            {
                                result = rb.Name;
                                break;
                            }
                        }
                    }
                    break;

                case 3:
                    if (m_cbl != null)
                    {
                        foreach (CheckBox cb in m_cbl)
                        {
                            if (cb.Checked)
                            {
                                result += cb.Name;
                            }
                        }
                    }
                    break;

                case 1:
                    result = answerBox.Text;
                    break;
                case 4:
                    result = rtbAnswer.Text;
                    break;
                // An unknown type leaves the answer empty, but the XML element is still built.
                default:
                    break;
            }

            xmlDoc.LoadXml("<Answer Num=''></Answer>");
            System.Xml.XmlNode x = xmlDoc.SelectSingleNode("Answer");
            x.Attributes["Num"].Value = this.Tag.ToString().Trim();
            // The text is entity-escaped by ContentFormatXml and then escaped again when InnerText
            // is serialized, so a reader that parses the XML gets the &lt; form back, which
            // XmlContentFormat turns into the original characters.
            x.InnerText = ContentFormatXml(result.Trim());

            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// Replaces the four markup characters with entities, e.g. a"b becomes a&amp;quot;b;
        /// ampersands are left as they are.
        /// </summary>
        string ContentFormatXml(string xml)
        {
            string result = "";
            try
            {
                xml = xml.Replace("<", "&lt;");
                xml = xml.Replace(">", "&gt;");
                xml = xml.Replace("\"", "&quot;");
                result = xml.Replace("'", "&apos;");
            }
            catch { result = xml; }
            return result;

        }

        /// <summary>
        /// XML格式的字符串格式化。
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        string XmlContentFormat(string xml)
        {
            // Reverses ContentFormatXml so stored answers show their original characters when
            // SetAnswer puts them into the text boxes.
            string result = "";
            try
            {
                xml = xml.Replace("&lt;", "<");
                xml = xml.Replace("&gt;", ">");
                xml = xml.Replace("&quot;", "\"");
                result = xml.Replace("&apos;", "'");
            }
            catch { result = xml; }
            return result;
        }
        #endregion

        #region  根据试题信息展示
        /// <summary>
        /// 根据试题信息展示
        /// </summary>
        /// <param name="eii"></param>
        /// <param name="studentAnswer"></param>
        /// <param name="AnswerShow"></param>
        public void SetAnswer(Question.EnglishItemInfo eii, string studentAnswer, bool AnswerShow)
        {
            // GetAnswer later writes this item number into the Num attribute.
            this.Tag = eii.EII_ItemNum;
            lblQues.Text = CA_IdNum + ".";

            // A title that is empty once trimmed and stripped of line breaks hides the title panel
            // with height 0, and the total height then equals the answer panel alone.
            if (eii.EII_ItemTitle.Trim().Replace("\r\n", "").Length <= 0)
            {
                lblTitle.Text = eii.EII_ItemTitle.Trim();
                pnlTitle.Visible = false;
                pnlTitle.Height = 0;
            }
            else
            {
                lblTitle.Text = eii.EII_ItemTitle.Trim();
                pnlTitle.Width = CA_Width - 100;
                pnlTitle.Height = 60;
                // A maximum height of 0 leaves height unbounded, so the title wraps inside the
                // width instead of running past it.
                lblTitle.MaximumSize = new Size(CA_Width - 100, 0);
            }

            if (eii.EII_ItemShowType != "" && !eii.EII_ItemShowType.Equals(""))
            {
                // int.Parse throws for non-numeric text; an empty value keeps the show type
                // already set through the property.
                CA_ShowType = int.Parse(eii.EII_ItemShowType);
            }

            #region  单选题
            if (CA_ShowType == 2)
            {
                // The number label inside the option panel shows only when the title panel is
                // hidden, so the question number appears once.
                qSort.Visible = !pnlTitle.Visible;
                qSort.Text = CA_IdNum + ".";
                int i = 0;
                m_rbl = new RadioButton[eii.EII_OptionList.Count];
                m_rll = new Label[eii.EII_OptionList.Count];
                foreach (string var in eii.EII_OptionList)
                {

                    m_rbl[i] = new RadioButton();
                    // The index maps to a letter: 0 gives A, 1 gives B, 2 gives C, and the button
                    // text becomes "A).".
                    m_rbl[i].Name = ((char)(65 + i)).ToString();
                    m_rbl[i].Text = ((char)(65 + i)).ToString() + ").";
                    m_rbl[i].Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
                    m_rbl[i].Left = 79;
                    // Rows are 39 pixels apart from a top of 5, so the third option sits at 5 + 2
                    // * 39 = 83.
                    m_rbl[i].Top = 5 + i * 39;
                    m_rbl[i].Size = new Size(43, 23);
                    if (AnswerShow)
                    {
                        // Exact, case-insensitive match against the stored answer: "b" checks B
                        // only, while "BC" checks nothing.
                        if (((char)(65 + i)).ToString().ToUpper().Equals(studentAnswer.ToUpper()))
                        {
                            m_rbl[i].Checked = true;
                        }
                        else
                        {
                            m_rbl[i].Checked = false;
                        }
                    }
                    pnlRadio.Controls.Add(m_rbl[i]);

                    m_rll[i] = new Label();
                    m_rll[i].Name = "rl" + ((char)(65 + i)).ToString();
                    m_rll[i].Font = new System.Drawing.Font("宋体", 10.5F);
                    m_rll[i].Left = 129;
                    m_rll[i].FlatStyle = FlatStyle.Popup;
                    m_rll[i].Top = 5 + i * 39;
                    m_rll[i].MaximumSize = new Size(CA_Width - 150, 39);
                    m_rll[i].AutoSize = true;
                    m_rll[i].TextAlign = ContentAlignment.MiddleLeft;
                    m_rll[i].Text = var;
                    pnlRadio.Controls.Add(m_rll[i]);
                    i++;
                }

                // Four options give 5 + 39 * 4 = 161, and the control's height adds the title's 0
                // or 60.
                pnlRadio.Height = 5 + 39 * i;
                this.Height = pnlTitle.Height + pnlRadio.Height;
            }


            #endregion

            #region  多选题
            else if (CA_ShowType == 3)
            {
                lblSort.Visible = !pnlTitle.Visible;
                lblSort.Text = CA_IdNum + ".";
                int i = 0;
                m_cbl = new CheckBox[eii.EII_OptionList.Count];
                m_rll = new Label[eii.EII_OptionList.Count];
                foreach (string var in eii.EII_OptionList)
                {
                    m_cbl[i] = new CheckBox();
                    m_cbl[i].Name = ((char)(65 + i)).ToString();
                    m_cbl[i].Text = ((char)(65 + i)).ToString() + ".";
                    m_cbl[i].Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
                    m_cbl[i].Size = new Size(43, 23);
                    m_cbl[i].Left = 79;
                    m_cbl[i].Top = 5 + i * 39;
                    if (AnswerShow)
                    {
                        // Containment test, so a stored "AC" checks both A and C, in any order or
                        // case.
                        if (studentAnswer.ToUpper().IndexOf(((char)(65 + i)).ToString().ToUpper()) > -1)
                        {
                            m_cbl[i].Checked = true;
                        }
                        else
                        {
                            m_cbl[i].Checked = false;
                        }
                    }
                    pnlCheck.Controls.Add(m_cbl[i]);

                    m_rll[i] = new Label();
                    m_rll[i].Name = "rl" + ((char)(65 + i)).ToString();
                    m_rll[i].Text = var;
                    m_rll[i].Font = new System.Drawing.Font("宋体", 10.5F);
                    m_rll[i].Left = 131;
                    m_rll[i].FlatStyle = FlatStyle.Popup;
                    m_rll[i].Top = 5 + i * 39;
                    m_rll[i].AutoSize = true;
                    m_rll[i].MaximumSize = new Size(CA_Width - 150, 39);
                    pnlCheck.Controls.Add(m_rll[i]);
                    i++;
                }
                pnlCheck.Height = 5 + 39 * i;
                this.Height = pnlTitle.Height + pnlCheck.Height;
            }
            #endregion

            #region  填空题

            else
            {
                if (CA_ShowType == 1)
                {
                    if (AnswerShow)
                    {
                        answerBox.Text = XmlContentFormat(studentAnswer);
                    }
                    lblBlank.Visible = !pnlTitle.Visible;
                    // Appends to the designer text, so Num "20_1" shows as 空20_1.
                    lblBlank.Text += CA_IdNum;
                    pnlFill.Height = 60;
                    answerBox.Width = CA_Width - 136;
                    this.Height = pnlTitle.Height + pnlFill.Height;
                }
                #endregion



                #region  主观题
                else
                {
                    if (CA_ShowType == 4)
                    {
                        if (AnswerShow)
                        {
                            rtbAnswer.Text = XmlContentFormat(studentAnswer);
                        }

                        lblArea.Text += CA_IdNum;
                        pnlArea.Visible = true;
                        // Free-text answers get a fixed 230 pixel area whatever the content
                        // length.
                        pnlArea.Height = 230;
                        this.Height = pnlTitle.Height + pnlArea.Height;
                    }
                }
            }
            #endregion
        }
        #endregion


        #region  方法

        /// <summary>
        ///  Chr('65')=A  ASCII码如果是数字返回该数字的字符形式
        /// </summary>
        /// <param name="asciiCode"></param>
        /// <returns></returns>
        public string Chr(int asciiCode)
        {
            // Bytes 0 to 127 decode to their ASCII character, e.g. 65 gives "A"; ASCIIEncoding
            // decodes 128 to 255 as "?", and anything outside 0 to 255 throws.
            if (asciiCode >= 0 && asciiCode <= 255)
            {
                ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                byte[] byteArray = new byte[] { (byte)asciiCode };
                string strCharacter = asciiEncoding.GetString(byteArray);
                return strCharacter;
            }
            else
            {
                throw new Exception("ASCII Code is not valid.");
            }
        }
        #endregion


        #region  事件
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClientAnswer_Load(object sender, EventArgs e)
        {
            // All four answer panels are docked Fill at the same spot, so only the one matching
            // the show type is made visible and brought to front.
            if (CA_ShowType == 1)
            {
                pnlFill.BringToFront();
                pnlFill.Visible = true;
            }
            else if (CA_ShowType == 2)
            {
                pnlRadio.BringToFront();
                pnlRadio.Visible = true;
            }
            else if (CA_ShowType == 3)
            {
                pnlCheck.BringToFront();
                pnlCheck.Visible = true;
            }
            else if (CA_ShowType == 4)
            {
                pnlArea.BringToFront();
                pnlArea.Visible = true;
            }

            this.Width = CA_Width;
        }
        /// <summary>
        /// 获得焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClientAnswer_Enter(object sender, EventArgs e)
        {
            // The null check skips raising when no handler is attached.
            if (SelectedEngAnswer != null)
            {
                SelectedEngAnswer(this);
            }
        }

        /// <summary>
        /// 失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClientAnswer_Leave(object sender, EventArgs e)
        {
            if (UnselectedEngAnswer != null)
            {
                UnselectedEngAnswer(this);
            }
        }

        private void pnlQuestion_Paint(object sender, PaintEventArgs e)
        {
            // White on three sides and a light gray dashed line along the bottom, which sets the
            // title apart from the answer area below it.
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, pnlTitle.ClientRectangle,
                        Color.White, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
                        Color.White, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
                        Color.White, 1, System.Windows.Forms.ButtonBorderStyle.Solid,
                        Color.LightGray, 1, System.Windows.Forms.ButtonBorderStyle.Dashed);
        }
        #endregion
    }
}
