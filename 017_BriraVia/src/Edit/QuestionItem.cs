/*
 * A WinForms user control edits one exam question: a title rich-text box plus one answer panel
 * picked by the show type, which is a four-option choice, a fill-in blank or true/false. SetAnswer
 * loads a QuestionItemInfo into the controls and sizes them from their RTF content, and
 * GetItemQuestion reads the controls back into a QuestionItemInfo. The show type must be set
 * before Load, which reveals the matching panel, and before SetAnswer, GetItemQuestion and
 * AutoChangeArea, which branch on it. Option GUIDs are carried in the Name property of the four
 * option boxes, and row heights from getHByRtf are kept in optionHeight. For an answered choice
 * question, saveItemOption snapshots the question into Tag on leave, on a radio change and on key
 * presses in the title or option boxes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using Question;

namespace BriraVia.Edit
{
    public partial class QuestionItem : UserControl
    {
        /// <summary>
        /// Default layout type. Load, SetAnswer, GetItemQuestion and AutoChangeArea all branch on
        /// this field.
        /// </summary>
        private QuestionItemShowType Q_ShowType = QuestionItemShowType.QIST_FILLBLANK;
        /// <summary>
        /// Fallback RTF loaded into empty or unparsable title and option boxes, so each of those
        /// boxes holds RTF that getHByRtf can measure.
        /// </summary>
        private string defaultRtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fmodern\\fprq6\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs21\\par}";
        /// <summary>
        /// Identity of the question. Each instance starts with a fresh GUID, SetAnswer replaces it
        /// only with a non-empty incoming ID, and GetItemQuestion writes it back.
        /// </summary>
        Guid m_CurrentQID = Guid.NewGuid();

        public QuestionItem()
        {
            InitializeComponent();
            this.InitWeight();
        }

        /// <summary>
        /// Fills the score list with 1 through 25, so list index i stands for a score of i+1.
        /// GetItemQuestion and SetAnswer both rely on this offset.
        /// </summary>
        private void InitWeight()
        {
            this.cbWeight.Items.Clear();
            for (int i = 1; i <= 25; i++)
            {
                this.cbWeight.Items.Add(i);
            }
            //默认显示1分
            this.cbWeight.SelectedIndex = 0;
        }

        /// <summary>
        /// 考题的类型，选择题、填空题、正误题
        /// </summary>
        public QuestionItemShowType QI_ShowType
        {
            get { return Q_ShowType; }
            set { Q_ShowType = value; }

        }

        /// <summary>
        /// 读取当前Item里的数据，作为题
        /// </summary>
        /// <param name="qii"></param>
        public void GetItemQuestion(ref QuestionItemInfo qii)
        {
            // Title, score and type are copied for every type. The answer fields below are filled
            // only for the three handled types and are left untouched otherwise.
            qii.QII_ItemID = m_CurrentQID;
            qii.QII_ItemNum = QuestionNum.Value;
            qii.QII_ItemTitleText = this.rtbQuestion.Text;
            qii.QII_ItemTitleRTF = this.rtbQuestion.Rtf;
            qii.QII_ItemShowType = this.Q_ShowType;
            //cbWeight选中几则代表几分
            qii.QII_ItemPower = cbWeight.SelectedIndex + 1;
            qii.QII_ItemRemark = "";

            // For a choice question, the answer is the letter of the checked radio button, or
            // empty when none is checked.
            if (this.Q_ShowType == QuestionItemShowType.QIST_RADIO)
            {
                if (rbA.Checked)
                {
                    qii.QII_ItemAnswer = "A";
                }
                else if (rbB.Checked)
                {
                    qii.QII_ItemAnswer = "B";
                }
                else if (rbC.Checked)
                {
                    qii.QII_ItemAnswer = "C";
                }
                else if (rbD.Checked)
                {
                    qii.QII_ItemAnswer = "D";
                }
                else
                {
                    qii.QII_ItemAnswer = "";
                }

                // Builds exactly four option records, one per rich-text box, numbered 1 to 4.
                List<ItemOptionAnswerInfo> ListAnswerInfo = new List<ItemOptionAnswerInfo>();
                for (int i = 0; i < 4; i++)
                {
                    ItemOptionAnswerInfo OptionAnswer = new ItemOptionAnswerInfo();
                    //该选项序号
                    OptionAnswer.IOA_OPTION_NUM = i + 1;
                    //选项内容
                    string strOption = "";
                    string strRtf = "";
                    switch (i + 1)
                    {
                        case 1:
                            strOption = this.rtbA.Text.Trim();
                            strRtf = this.rtbA.Rtf;
                            // new Guid throws FormatException unless the box's Name holds GUID
                            // text. The designer names are not GUIDs, so SetAnswer must already
                            // have stored option GUIDs there.
                            OptionAnswer.IOA_GUID = new Guid(this.rtbA.Name);
                            break;
                        case 2:
                            strOption = this.rtbB.Text.Trim();
                            strRtf = this.rtbB.Rtf;
                            OptionAnswer.IOA_GUID = new Guid(this.rtbB.Name);
                            break;
                        case 3:
                            strOption = this.rtbC.Text.Trim();
                            strRtf = this.rtbC.Rtf;
                            OptionAnswer.IOA_GUID = new Guid(this.rtbC.Name);
                            break;
                        case 4:
                            strOption = this.rtbD.Text.Trim();
                            strRtf = this.rtbD.Rtf;
                            OptionAnswer.IOA_GUID = new Guid(this.rtbD.Name);
                            break;
                    }

                    //赋值到实体中
                    OptionAnswer.IOA_OPTION_TEXT = strOption;
                    OptionAnswer.IOA_OPTION_RTF = strRtf;
                    //判断是否为正确选项
                    if ((Chr(i + 65)).ToUpper().Trim() == qii.QII_ItemAnswer)
                    {
                        // Chr(i + 65) gives the option letter: i = 0 gives 65, "A", and i = 3
                        // gives 68, "D". Only the option whose letter equals the stored answer is
                        // flagged, and with no answer none is.
                        OptionAnswer.IOA_ISRIGHT = true;
                    }
                    ListAnswerInfo.Add(OptionAnswer);
                }
                //封装实体
                qii.QII_ItemOptionAnswerInfo = ListAnswerInfo;
            }
            else if (this.Q_ShowType == QuestionItemShowType.QIST_FILLBLANK)
            {
                // For a fill-in question, the answer is stored as the full RTF of the answer box,
                // while selectedPanelChecked tests its plain text.
                qii.QII_ItemAnswer = this.rtbAnswerBlank.Rtf;
            }
            else if (this.Q_ShowType == QuestionItemShowType.QIST_TORF)
            {
                // 1代表true
                if (rbTrue.Checked)
                {
                    // True is stored as the all-ones GUID string and false as the all-twos string.
                    // SetAnswer compares against the same two literals, so both places must change
                    // together.
                    qii.QII_ItemAnswer = "11111111-1111-1111-1111-111111111111";
                }
                else if (rbFalse.Checked)
                {
                    qii.QII_ItemAnswer = "22222222-2222-2222-2222-222222222222";
                }
                else
                {
                    qii.QII_ItemAnswer = "";
                }
            }
        }

        /// <summary>
        /// 对应ASCCII码的字符
        /// </summary>
        /// <param name="asciiCode"></param>
        /// <returns></returns>
        private string Chr(int asciiCode)
        {
            // Converts one code in 0..255 to a one-character string through ASCII encoding, and
            // any other code throws. Within this control it is only called with 65 to 68.
            if (asciiCode >= 0 && asciiCode <= 255)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                byte[] byteArray = new byte[] { (byte)asciiCode };
                string strCharacter = asciiEncoding.GetString(byteArray);
                return (strCharacter);
            }
            else
            {
                throw new Exception("ASCII Code is not valid.");
            }
        }

        /// <summary>
        /// 给答案设置值
        /// </summary>
        /// <param name="qii"></param>
        public void SetAnswer(QuestionItemInfo qii)
        {
            // The score maps to list index score - 1: a score of 1 selects index 0 and a score of
            // 25 selects index 24.
            this.QuestionNum.Value = qii.QII_ItemNum;
            this.cbWeight.SelectedIndex = qii.QII_ItemPower - 1;
            string strAnswer = qii.QII_ItemAnswer;
            //给此区域赋值，确定其高度
            this.rtbQuestion.Height = this.getHByRtf(qii.QII_ItemTitleRTF);
            // The title panel is 8 pixels taller than its text box, e.g. 42 + 8 = 50, the designer
            // height.
            this.pTitle.Height = this.rtbQuestion.Height + 8;
            // An empty incoming ID keeps the GUID this control already holds.
            if (!qii.QII_ItemID.Equals(Guid.Empty))
            {
                m_CurrentQID = qii.QII_ItemID;
            }

            // A blank or unparsable title RTF falls back to defaultRtf, so the title box is
            // assigned on every call.
            if (qii.QII_ItemTitleRTF.Trim().Length > 0)
            {
                try
                {
                    this.rtbQuestion.Rtf = qii.QII_ItemTitleRTF;
                }
                catch
                {
                    this.rtbQuestion.Rtf = this.defaultRtf;
                }
                
            }
            else
            {
                this.rtbQuestion.Rtf = this.defaultRtf;
            }
            if (this.Q_ShowType == QuestionItemShowType.QIST_RADIO)
            {
                if (qii.QII_ItemOptionAnswerInfo != null)
                {
                    // Heights are measured from the incoming option RTF, not from the boxes'
                    // current content, and indexing below needs at least four entries.
                    optionHeight.Clear();
                    foreach (ItemOptionAnswerInfo oai in qii.QII_ItemOptionAnswerInfo)
                    {
                        optionHeight.Add(getHByRtf(oai.IOA_OPTION_RTF));
                    }

                    // Rows stack from y = 2, with each radio centered on its box. Two 42-pixel
                    // options with a 23-pixel radio give rtbA.Top 2, rbA.Top 2 + 9 = 11, rtbB.Top
                    // 44, rbB.Top 53 and tmpH 84.
                    int tmpH = 0;
                    this.rtbA.Top = 2 + tmpH;
                    this.rbA.Top = 2 + (this.optionHeight[0] - this.rbA.Height) / 2;
                    this.rtbA.Height = this.optionHeight[0];
                    tmpH += this.optionHeight[0];

                    this.rtbB.Top = 2 + tmpH;
                    this.rbB.Top = 2 + (this.optionHeight[1] - this.rbB.Height) / 2 + tmpH;
                    this.rtbB.Height = this.optionHeight[1];
                    tmpH += this.optionHeight[1];

                    this.rtbC.Top = 2 + tmpH;
                    this.rbC.Top = 2 + (this.optionHeight[2] - this.rbC.Height) / 2 + tmpH;
                    this.rtbC.Height = this.optionHeight[2];
                    tmpH += this.optionHeight[2];

                    this.rtbD.Top = 2 + tmpH;
                    this.rbD.Top = 2 + (this.optionHeight[3] - this.rbD.Height) / 2 + tmpH;
                    this.rtbD.Height = this.optionHeight[3];
                    tmpH += this.optionHeight[3];

                    // The panel height is the stacked total plus the 2-pixel top margin.
                    pRadio.Height = tmpH + 2;

                    // Content and GUID names are loaded only when exactly four options arrive.
                    // Otherwise the boxes keep their previous RTF and names.
                    if (qii.QII_ItemOptionAnswerInfo.Count == 4)
                    {
                        this.rtbA.Rtf = qii.QII_ItemOptionAnswerInfo[0].IOA_OPTION_RTF;
                        this.rtbA.Name = qii.QII_ItemOptionAnswerInfo[0].IOA_GUID.ToString();
                        this.rtbB.Rtf = qii.QII_ItemOptionAnswerInfo[1].IOA_OPTION_RTF;
                        this.rtbB.Name = qii.QII_ItemOptionAnswerInfo[1].IOA_GUID.ToString();
                        this.rtbC.Rtf = qii.QII_ItemOptionAnswerInfo[2].IOA_OPTION_RTF;
                        this.rtbC.Name = qii.QII_ItemOptionAnswerInfo[2].IOA_GUID.ToString();
                        this.rtbD.Rtf = qii.QII_ItemOptionAnswerInfo[3].IOA_OPTION_RTF;
                        this.rtbD.Name = qii.QII_ItemOptionAnswerInfo[3].IOA_GUID.ToString();
                    }
                }
                else
                {
                    //如果选项为空，则创建一个空的
                    this.rtbA.Rtf = this.defaultRtf;
                    this.rtbB.Rtf = this.defaultRtf;
                    this.rtbC.Rtf = this.defaultRtf;
                    this.rtbD.Rtf = this.defaultRtf;
                    // New GUIDs give each blank option an identity that GetItemQuestion can parse
                    // back.
                    rtbA.Name = Guid.NewGuid().ToString();
                    rtbB.Name = Guid.NewGuid().ToString();
                    rtbC.Name = Guid.NewGuid().ToString();
                    rtbD.Name = Guid.NewGuid().ToString();
                }

                // Checking a radio raises rb_CheckedChanged, which saves a snapshot into Tag. In
                // the null and four-option branches the names are set before this point, so that
                // save can parse them. An answer other than A to D leaves the buttons as they
                // were.
                if (strAnswer == "A" && "A".Equals(strAnswer))
                {
                    this.rbA.Checked = true;
                }
                else if (strAnswer == "B" && "B".Equals(strAnswer))
                {
                    this.rbB.Checked = true;
                }
                else if (strAnswer == "C" && "C".Equals(strAnswer))
                {
                    this.rbC.Checked = true;
                }
                else if (strAnswer == "D" && "D".Equals(strAnswer))
                {
                    this.rbD.Checked = true;
                }
                // The control height is the sum of the title and option panels.
                this.Height = pTitle.Height + pRadio.Height;
            }
            else if (this.Q_ShowType == QuestionItemShowType.QIST_FILLBLANK)
            {
                // Fill-in and true/false answer areas are a fixed 50 pixels high.
                this.pBlank.Height = 50;
                this.Height = pTitle.Height + pBlank.Height;
                //给此选项区域赋值
                this.rtbAnswerBlank.Rtf = qii.QII_ItemAnswer ?? "";
            }
            else if (this.Q_ShowType == QuestionItemShowType.QIST_TORF)
            {
                // Any stored value other than the two literals clears both buttons.
                if (qii.QII_ItemAnswer == "11111111-1111-1111-1111-111111111111")
                {
                    rbTrue.Checked = true;
                }
                else if (qii.QII_ItemAnswer == "22222222-2222-2222-2222-222222222222")
                {
                    rbFalse.Checked = true;
                }
                else
                {
                    rbFalse.Checked = false;
                    rbTrue.Checked = false;
                }
                //固定大小
                pToF.Height = 50;
                this.Height = pTitle.Height + pToF.Height;
            }
        }

        /// <summary>
        /// 根据内容大小，重新计算控件的高度
        /// </summary>
        public void AutoChangeArea()
        {
            // Re-measures from the boxes' current RTF rather than from a QuestionItemInfo, using
            // the same stacking as SetAnswer, so the layout reflects edits made since then.
            this.rtbQuestion.Height = this.getHByRtf(rtbQuestion.Rtf);
            this.pTitle.Height = this.rtbQuestion.Height + 8;

            if (this.Q_ShowType == QuestionItemShowType.QIST_RADIO)
            {
                optionHeight.Clear();
                optionHeight.Add(this.getHByRtf(rtbA.Rtf));
                optionHeight.Add(this.getHByRtf(rtbB.Rtf));
                optionHeight.Add(this.getHByRtf(rtbC.Rtf));
                optionHeight.Add(this.getHByRtf(rtbD.Rtf));
                int tmpH = 0;
                this.rtbA.Top = 2 + tmpH;
                this.rbA.Top = 2 + (this.optionHeight[0] - this.rbA.Height) / 2;
                this.rtbA.Height = this.optionHeight[0];
                tmpH += this.optionHeight[0];

                this.rtbB.Top = 2 + tmpH;
                this.rbB.Top = 2 + (this.optionHeight[1] - this.rbB.Height) / 2 + tmpH;
                this.rtbB.Height = this.optionHeight[1];
                tmpH += this.optionHeight[1];

                this.rtbC.Top = 2 + tmpH;
                this.rbC.Top = 2 + (this.optionHeight[2] - this.rbC.Height) / 2 + tmpH;
                this.rtbC.Height = this.optionHeight[2];
                tmpH += this.optionHeight[2];

                this.rtbD.Top = 2 + tmpH;
                this.rbD.Top = 2 + (this.optionHeight[3] - this.rbD.Height) / 2 + tmpH;
                this.rtbD.Height = this.optionHeight[3];
                tmpH += this.optionHeight[3];

                this.pRadio.Height = tmpH + 2;
                // This equals pTitle.Height + pRadio.Height, the same total that SetAnswer
                // computes.
                this.Height = pTitle.Height + tmpH + 2;
            }
            else if (this.Q_ShowType == QuestionItemShowType.QIST_FILLBLANK)
            {
                // 50 matches the fixed panel height SetAnswer sets for this type.
                this.Height = pTitle.Height + 50;
            }
            else if (this.Q_ShowType == QuestionItemShowType.QIST_TORF)
            {
                this.Height = pTitle.Height + 50;
            }
        }

        /// <summary>
        /// 根据RTF字符串，分析出所占用的高度
        /// </summary>
        /// <param name="rtfStr"></param>
        /// <returns></returns>
        private int getHByRtf(string rtfStr)
        {
            // An embedded picture sets the height to the number after \pich divided by 26, plus 6,
            // e.g. \pich2600\picwgoal gives 2600 / 26 + 6 = 106. Otherwise each \par after the
            // first adds 20 pixels, so three give 40. Any result below 42 becomes 42.
            int rtfHeight = 0;
            try
            {
                int startIndex;
                // Only the first \pich in the string is read.
                if ((startIndex = rtfStr.IndexOf("\\pich")) > -1)
                {
                    int endIndex = rtfStr.IndexOf("\\picwgoal");
                    // Any parse failure falls into the catch and gives 42: null input, \picwgoal
                    // missing or placed before \pich (a negative substring length), or a number
                    // outside the Int16 range.
                    rtfHeight = Convert.ToInt16(rtfStr.Substring(startIndex + 5, endIndex - startIndex - 5)) / 26 + 6;
                }
                else
                {
                    rtfHeight = (strCount(rtfStr, @"\par") - 1) * 10 * 2;
                }
            }
            catch
            {
                rtfHeight = 42;
            }
            if (rtfHeight < 42)
            {
                rtfHeight = 42;
            }
            return rtfHeight;
        }

        /// <summary>
        /// 分析rtf，求出设置了多少行内容。
        /// 注意：一行也算一段
        /// </summary>
        /// <param name="WithinString"></param>
        /// <param name="search"></param>
        /// <returns></returns>
        private int strCount(string WithinString, string search)
        {
            //如果没有查找字符串，立刻退出
            if (string.IsNullOrEmpty(search))
                return 2;

            // Counts non-overlapping matches, resuming after each one. \par also matches inside
            // \pard, so defaultRtf counts 2 and measures (2 - 1) * 20 = 20, raised to 42. An empty
            // search returns 2.
            int count = 0;
            for (int i = WithinString.IndexOf(search, 0); i >= 0 && i < WithinString.Length; i = WithinString.IndexOf(search, i + search.Length))
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// Per-option heights in A to D order, rebuilt on each SetAnswer and AutoChangeArea call.
        /// </summary>
        private List<int> optionHeight = new List<int>();

        /// <summary>
        /// 字符串过滤
        /// </summary>
        /// <param name="DealString"></param>
        /// <returns></returns>
        private string stringFilter(string DealString)
        {

            // Only trims, and a null argument throws.
            return DealString.Trim();
        }

        /// <summary>
        /// 判断当前选项是否已经设置了答案
        /// </summary>
        /// <returns></returns>
        public bool selectedPanelChecked()
        {
            // Returns true only when the current type's answer is set. For a fill-in question, a
            // box holding only spaces counts as unanswered.
            if (this.Q_ShowType == QuestionItemShowType.QIST_RADIO)
            {
                if (rbA.Checked || rbB.Checked || rbC.Checked || rbD.Checked)
                {
                    return true;
                }
            }
            else if (this.Q_ShowType == QuestionItemShowType.QIST_FILLBLANK)
            {
                if (rtbAnswerBlank.Text.Trim().Length > 0)
                {
                    return true;
                }
            }
            else if (this.Q_ShowType == QuestionItemShowType.QIST_TORF)
            {
                if (rbTrue.Checked || rbFalse.Checked)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Raised with this control as the argument when focus enters the control (SelectedItem) or
        /// leaves it (UnselectedItem).
        /// </summary>
        public event SelectedHandler SelectedItem;
        public event SelectedHandler UnselectedItem;

        private void QuesitonItem_Leave(object sender, EventArgs e)
        {
            // UnselectedItem fires before saveItemOption, so its handlers still see the Tag from
            // the previous save.
            if (this.UnselectedItem != null)
            {
                this.UnselectedItem(this);
            }
            //将答案保存为answItem的一个属性
            this.saveItemOption();
        }

        private void QuesitonItem_Enter(object sender, EventArgs e)
        {
            if (this.SelectedItem != null)
            {
                this.SelectedItem(this);
            }
        }

        /// <summary>
        /// 将答案保存为answItem的一个属性
        /// </summary>
        private void saveItemOption()
        {
            // A snapshot is taken only for a choice question with a checked option. Other types
            // and unanswered choices leave Tag unchanged.
            if (this.selectedPanelChecked() && this.Q_ShowType == QuestionItemShowType.QIST_RADIO)
            {

                QuestionItemInfo qii = new QuestionItemInfo();
                this.GetItemQuestion(ref qii);
                // Each save puts a new QuestionItemInfo in Tag, replacing the previous one.
                this.Tag = qii;
            }
        }

        private void QuesitonItem_Load(object sender, EventArgs e)
        {
            // Shows and brings to front the panel for the current type, since the designer starts
            // all answer panels hidden. Setting QI_ShowType after Load does not switch the panel.
            if (this.Q_ShowType == QuestionItemShowType.QIST_FILLBLANK)
            {
                this.pBlank.BringToFront();
                this.pBlank.Visible = true;
            }
            else if (this.Q_ShowType == QuestionItemShowType.QIST_RADIO)
            {
                this.pRadio.BringToFront();
                this.pRadio.Visible = true;
            }
            else if (this.Q_ShowType == QuestionItemShowType.QIST_TORF)
            {
                this.pToF.BringToFront();
                this.pToF.Visible = true;
            }

        }
        private void biBrace_Click(object sender, EventArgs e)
        {
            // Replaces the current selection in the title box, or inserts at the caret when
            // nothing is selected.
            rtbQuestion.SelectedText = "(    )";
        }

        private void biUnderLine_Click(object sender, EventArgs e)
        {
            rtbQuestion.SelectedText = "________";
        }

        /// <summary>
        /// 返回题号
        /// </summary>
        /// <returns></returns>
        public int GetQuestionNum()
        {
            return this.QuestionNum.Value;
        }

        private void btnSep_Click(object sender, EventArgs e)
        {
            // Inserts this marker into the fill-in answer box at the caret, replacing any
            // selection. btnMutl inserts a different marker the same way.
            rtbAnswerBlank.SelectedText = "●";
        }

        /// <summary>
        /// 选择选项的时候，为当前题赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // This handler fires on both checking and unchecking. saveItemOption skips the save
            // while no option is checked.
            this.saveItemOption();
        }

        private void btnMutl_Click(object sender, EventArgs e)
        {
            rtbAnswerBlank.SelectedText = "‖";
        }

        private void rtb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress is raised before the typed character reaches the box, so this snapshot
            // lacks the newest keystroke until the next save.
            this.saveItemOption();
        }
    }
}
