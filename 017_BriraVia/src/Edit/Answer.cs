/*
 * Edits the answers of one question inside a WinForms user control. The caller sets the question
 * type and edit state, calls Initialize to pick the toolbar buttons and clear pnlAnswerPanel, then
 * loads answers with a Set method and reads them back with a Get method. All answer state lives in
 * the child controls of pnlAnswerPanel, and every Get method rebuilds its result by walking that
 * collection in index order. Choice options are Topic/mark pairs, matching and custom answers are
 * PeiDui or CustomAnswer controls joined into a <list> XML string, and calculation items are
 * QuestionItem controls. Child selection events recolour a control, and deletion later finds the
 * selected item by that colour.
 */
using DevComponents.DotNetBar;
using Microsoft.VisualBasic;
using Question;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace BriraVia.Edit
{
    public partial class Answer : UserControl
    {
        #region ********************** 字段 *********************
        /// <summary>
        /// Image keys that the designer assigns to the first two images of imlAnswer.
        /// </summary>
        private const string RIGHTKEY = "Right";
        private const string ERRORKEY = "Error";
        /// <summary>
        /// Tag values of the two yes/no radio buttons. GetChanageQuestionRightAnswer returns one of
        /// them, and SetYesNoQuestionAnswer compares against NOID.
        /// </summary>
        private const string YESID = "11111111-1111-1111-1111-111111111111";
        private const string NOID = "22222222-2222-2222-2222-222222222222";
        /// <summary>
        /// Starting XML for a new CustomAnswer. {0} becomes the sort number, which the toolbar
        /// handlers take from ca_ControlsMaxNum.
        /// </summary>
        private const string CUSTOMTEMPLATE = "<custom weight='1' sort='{0}' title='' answer='' showtype='' option=''></custom>";

        /// <summary>
        /// Read by Initialize and by every Get, Set and delete routine to pick the control kind, so
        /// it must be set before any of them is called.
        /// </summary>
        private QuestionType _SelectedQuestionType;
        private QuestionGroupType _SelectedQuestionGroupType;
        /// <summary>
        /// Only BKYQCES_ADD matters in the code shown: it makes loaded controls go to the front of
        /// the panel instead of the back.
        /// </summary>
        private BriraViaEditState _EditState;
        /// <summary>
        /// RTF given as the title text of every new QuestionItem built by NewItemInfo.
        /// </summary>
        private string defaultRtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fmodern\\fprq6\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs21\\par}";
        #endregion

        public Answer()
        {
            InitializeComponent();
        }

        #region ********************** 属性 *********************
        /// <summary>
        /// The properties are write-only. Set them before Initialize or any Set method, because
        /// those methods branch on the stored values.
        /// </summary>
        public QuestionType SelectedQuestionType { set { this._SelectedQuestionType = value; } }
        public QuestionGroupType SelectedQuestionGroupType { set { this._SelectedQuestionGroupType = value; } }
        public BriraViaEditState EditState { set { this._EditState = value; } }
        #endregion

        #region ****************** 私有方法 ***********************
        /// <summary>
        /// Only the delete button depends on selection. HighlightControl turns it on or off later
        /// as children are selected and unselected.
        /// </summary>
        private void ToolboxEnabled(bool enabled)
        {
            biDeleteAnswer.Enabled = enabled;
        }

        /// <summary>
        /// Used for both choice and matching types. The panel starts empty, and delete stays off
        /// until a child raises its selected event.
        /// </summary>
        private void InitializeRadioUI()
        {
            biCreateAnswer.Visible = true;
            biDeleteAnswer.Visible = true;
            pnlAnswerPanel.Controls.Clear();
            ToolboxEnabled(false);
        }

        /// <summary>
        /// Hides the whole toolbar, so the two buttons built here are the only answer controls.
        /// Each BringToFront moves the new button to index 0, which leaves "错误" at index 0 and "正确"
        /// at index 1; SetYesNoQuestionAnswer depends on that order.
        /// </summary>
        private void InitializeYesNoUI()
        {
            metroTopTool.Visible = false;
            pnlAnswerPanel.Controls.Clear();

            RadioButton yes = new RadioButton();
            yes.Tag = YESID;
            yes.Text = "正确";
            yes.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
            pnlAnswerPanel.Controls.Add(yes);
            yes.Dock = DockStyle.Top;
            yes.BringToFront();

            RadioButton no = new RadioButton();
            no.Tag = NOID;
            no.Text = "错误";
            no.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
            pnlAnswerPanel.Controls.Add(no);
            no.Dock = DockStyle.Top;
            no.BringToFront();
        }

        /// <summary>
        /// Choice types add a mark control and then a Topic. Both are brought to front, so each
        /// option ends as a pair with the Topic at index i and its mark at i+1. ReadOptionTopic,
        /// HighlightControl's offset 1 and DeleteAnswer all rely on that pairing. Matching types
        /// add one PeiDui instead.
        /// </summary>
        private void CreateAnswer(ChangeQuestionAnswerInfo cqai, string peidui, bool isBring)
        {
            switch (_SelectedQuestionType)
            {
                case QuestionType.QT_RADIO:
                    {
                        RadioButton rb = new RadioButton();
                        rb.Checked = cqai.AIS_ISRIGHT;
                        // Each existing option takes two controls, so the count is halved to get
                        // the next number. With 4 controls the label is 4/2+1 = 3, giving "选项3".
                        rb.Text = string.Format("选项{0}", pnlAnswerPanel.Controls.Count > 0 ? pnlAnswerPanel.Controls.Count / 2 + 1 : 1);
                        rb.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
                        pnlAnswerPanel.Controls.Add(rb);
                        rb.Dock = DockStyle.Top;
                        rb.BringToFront();
                        AddOptionTopic(cqai);
                        break;
                    }
                case QuestionType.QT_CHECK:
                    {
                        CheckBox cb = new CheckBox();
                        cb.Checked = cqai.AIS_ISRIGHT;
                        cb.Text = string.Format("选项{0}", pnlAnswerPanel.Controls.Count > 0 ? pnlAnswerPanel.Controls.Count / 2 + 1 : 1);
                        cb.Font = new Font("微软雅黑", 10f, FontStyle.Bold);
                        pnlAnswerPanel.Controls.Add(cb);
                        cb.Dock = DockStyle.Top;
                        cb.BringToFront();
                        AddOptionTopic(cqai);
                        break;
                    }
                case QuestionType.QT_PEIDUIRADIO:
                case QuestionType.QT_PEIDUICHECK:
                    {
                        PeiDui pd = new PeiDui();
                        pd._questionType = _SelectedQuestionType;
                        pd._QuestionEnabled = true;
                        pd.SetAnswer(peidui);
                        pnlAnswerPanel.Controls.Add(pd);
                        pd.Dock = DockStyle.Top;
                        // Adding brings each new control to index 0, otherwise it is appended at
                        // the back, so the order in which the list is loaded decides the order in
                        // the panel.
                        if (isBring) pd.BringToFront();
                        else pd.SendToBack();
                        pd.SelectedAnswer += new SelectedHandler(pdc_SelectedAnswer);
                        pd.UnselectedAnswer += new SelectedHandler(pdc_UnselectedAnswer);
                        break;
                    }
            }
        }

        /// <summary>
        /// The Topic keeps the original answer info in Tag, so ReadOptionTopic can return it with
        /// its GUID and fields intact. Its events colour the paired mark rather than the Topic
        /// itself.
        /// </summary>
        private void AddOptionTopic(ChangeQuestionAnswerInfo cqai)
        {
            Topic t = new Topic();
            t.Tag = cqai;
            t.TextRTF = cqai.AIS_CONTENT_RTF;
            t.UseMode = TopicMode.EDIT;
            t.Size = new Size(556, 135);
            pnlAnswerPanel.Controls.Add(t);
            t.Dock = DockStyle.Top;
            t.SelectedAnswer += new SelectedHandler(tc_SelectedAnswer);
            t.UnselectedAnswer += new SelectedHandler(tc_UnselectedAnswer);
            t.BringToFront();
        }

        /// <summary>
        /// Colours the control at offset positions after the sender and enables delete only when
        /// selected is true. A sender that is no longer in the panel is ignored. Offset 1 reaches a
        /// Topic's mark, offset 0 the sender itself.
        /// </summary>
        private void HighlightControl(Control control, int offset, Color color, bool selected)
        {
            int index = pnlAnswerPanel.Controls.IndexOf(control);
            if (index > -1)
            {
                pnlAnswerPanel.Controls[index + offset].BackColor = color;
                biDeleteAnswer.Enabled = selected;
            }
        }

        private void pdc_UnselectedAnswer(object sender)
        {
            HighlightControl((PeiDui)sender, 0, SystemColors.Control, false);
        }

        private void pdc_SelectedAnswer(object sender)
        {
            HighlightControl((PeiDui)sender, 0, Color.LightYellow, true);
        }

        private void tc_UnselectedAnswer(object sender)
        {
            HighlightControl((Topic)sender, 1, SystemColors.Control, false);
        }

        private void tc_SelectedAnswer(object sender)
        {
            // The Green colour is the marker DeleteAnswer searches for among RadioButton and
            // CheckBox controls.
            HighlightControl((Topic)sender, 1, Color.Green, true);
        }

        private void sq_UnselectedAnswer(object sender)
        {
            HighlightControl((Topic)sender, 0, SystemColors.Control, false);
        }

        private void sq_SelectedAnswer(object sender)
        {
            HighlightControl((Topic)sender, 0, Color.LightYellow, true);
        }

        /// <summary>
        /// Subscribes to the item's selection events before SetAnswer, so any event raised while
        /// the answer is loaded is already handled.
        /// </summary>
        private void CreateScienceAnswer(QuestionItemInfo qii, bool isBring)
        {
            QuestionItem qi = new QuestionItem();
            qi.SelectedItem += new SelectedHandler(qi_SelectedAnswer);
            qi.UnselectedItem += new SelectedHandler(qi_UnselectedAnswer);
            qi.QI_ShowType = qii.QII_ItemShowType;
            qi.SetAnswer(qii);
            pnlAnswerPanel.Controls.Add(qi);
            qi.Dock = DockStyle.Top;
            if (isBring) qi.BringToFront();
            else qi.SendToBack();
        }

        /// <summary>
        /// _idNum is taken from the CustomAnswer count before this control is added. With two
        /// CustomAnswers already present it gets "3".
        /// </summary>
        private void CreateCustomAnswer(int showquestiontype, string custom, bool isBring)
        {
            CustomAnswer ca = new CustomAnswer();
            ca.SelectedAnswer += new SelectedHandler(ca_SelectedAnswer);
            ca.UnselectedAnswer += new SelectedHandler(ca_UnselectedAnswer);
            ca._ShowQuestionType = showquestiontype;
            ca._idNum = ca_ControlsMaxNum().ToString();
            ca.SetAnswer(custom);
            pnlAnswerPanel.Controls.Add(ca);
            ca.Dock = DockStyle.Top;
            if (isBring) ca.BringToFront();
            else ca.SendToBack();
        }

        /// <summary>
        /// Counts the CustomAnswer controls plus one, and returns 1 for an empty panel. Gaps left
        /// by deletions are not detected.
        /// </summary>
        private int ca_ControlsMaxNum()
        {
            int num = 1;
            foreach (Control c in pnlAnswerPanel.Controls)
            {
                if (c is CustomAnswer) num++;
            }
            return num;
        }

        /// <summary>
        /// Uses the highest number a QuestionItem reports rather than a count, so numbers 1 and 3
        /// give 4 even though only two items exist. An empty panel gives 1.
        /// </summary>
        private int qi_ControlsMaxNum()
        {
            int max = 0;
            foreach (Control c in pnlAnswerPanel.Controls)
            {
                if (c is QuestionItem)
                {
                    int num = ((QuestionItem)c).GetQuestionNum();
                    if (num > max) max = num;
                }
            }
            return max + 1;
        }

        private void ca_UnselectedAnswer(object sender)
        {
            HighlightControl((CustomAnswer)sender, 0, SystemColors.Control, false);
        }

        private void ca_SelectedAnswer(object sender)
        {
            HighlightControl((CustomAnswer)sender, 0, Color.LightYellow, true);
        }

        private void qi_UnselectedAnswer(object sender)
        {
            HighlightControl((QuestionItem)sender, 0, SystemColors.Control, false);
        }

        private void qi_SelectedAnswer(object sender)
        {
            HighlightControl((QuestionItem)sender, 0, Color.LightYellow, true);
        }

        /// <summary>
        /// LightYellow is the colour the selected handlers set with offset 0. Only the first
        /// matching control of type T is removed.
        /// </summary>
        private void RemoveHighlighted<T>() where T : Control
        {
            int index = -1;
            foreach (Control c in pnlAnswerPanel.Controls)
            {
                if (c is T && c.BackColor.Equals(Color.LightYellow))
                {
                    index = pnlAnswerPanel.Controls.IndexOf(c);
                    break;
                }
            }
            if (index > -1) pnlAnswerPanel.Controls.RemoveAt(index);
        }

        /// <summary>
        /// Runs only after the user confirms with OK. Choice options are found by their Green mark;
        /// the mark is removed first and then the Topic at the index before it. The other types
        /// remove one LightYellow control of their own kind.
        /// </summary>
        private void DeleteAnswer()
        {
            if (MessageBox.Show("确认要删除所选的元素吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

            switch (_SelectedQuestionType)
            {
                case QuestionType.QT_RADIO:
                case QuestionType.QT_CHECK:
                    {
                        int index = -1;
                        foreach (Control c in pnlAnswerPanel.Controls)
                        {
                            if ((c is RadioButton || c is CheckBox) && c.BackColor.Equals(Color.Green))
                            {
                                index = pnlAnswerPanel.Controls.IndexOf(c);
                                break;
                            }
                        }
                        if (index > -1)
                        {
                            pnlAnswerPanel.Controls.RemoveAt(index);
                            pnlAnswerPanel.Controls.RemoveAt(index - 1);
                        }
                        break;
                    }
                case QuestionType.QT_PEIDUIRADIO:
                case QuestionType.QT_PEIDUICHECK:
                    RemoveHighlighted<PeiDui>();
                    break;
                case QuestionType.QT_CUSTOM_OPERCTIVE:
                case QuestionType.QT_E_WRITING:
                    RemoveHighlighted<Topic>();
                    break;
                case QuestionType.QT_MS_CALCULATION:
                case QuestionType.QT_MS_PROOF:
                    RemoveHighlighted<QuestionItem>();
                    break;
                default:
                    RemoveHighlighted<CustomAnswer>();
                    break;
            }
        }

        /// <summary>
        /// Each RadioButton or CheckBox overwrites isSet, and the loop stops at the first checked
        /// one. Other controls leave it unchanged. The yes/no buttons pass this check too.
        /// </summary>
        private void IsChangeQuestionSetRightAnswer()
        {
            bool isSet = false;
            foreach (Control c in pnlAnswerPanel.Controls)
            {
                if (c is RadioButton) isSet = ((RadioButton)c).Checked;
                if (c is CheckBox) isSet = ((CheckBox)c).Checked;
                if (isSet) break;
            }
            if (!isSet) throw new Exception("没有为试题设置正确选项");
        }

        /// <summary>
        /// The loop stops at the first control where isSet is false, so every CustomAnswer must
        /// report a checked answer. An empty panel leaves isSet false and throws.
        /// </summary>
        private void IsEngQuestionSetRightAnswer()
        {
            bool isSet = false;
            foreach (Control c in pnlAnswerPanel.Controls)
            {
                if (c is CustomAnswer) isSet = ((CustomAnswer)c).selectedPanelChecked();
                if (!isSet) break;
            }
            if (!isSet) throw new Exception("没有为全部试题设置正确选项或答案");
        }

        /// <summary>
        /// count is checked before isSet, so a panel with no QuestionItem reports the missing-item
        /// message rather than the missing-answer one.
        /// </summary>
        private void IsScienceQuestionSetRightAnswer()
        {
            bool isSet = false;
            int count = 0;
            foreach (Control c in pnlAnswerPanel.Controls)
            {
                if (c is QuestionItem)
                {
                    count++;
                    isSet = ((QuestionItem)c).selectedPanelChecked();
                }
                if (!isSet) break;
            }
            if (count == 0) throw new Exception("当前试题需添加至少一道小题");
            if (!isSet) throw new Exception("没有为全部试题设置正确选项或答案");
        }

        /// <summary>
        /// Copies the rich text and plain text from the Topic and takes the right-answer flag from
        /// the mark at index+1, which CreateAnswer placed right behind it.
        /// </summary>
        private ChangeQuestionAnswerInfo ReadOptionTopic(Control topic)
        {
            int index = pnlAnswerPanel.Controls.IndexOf(topic);
            ChangeQuestionAnswerInfo info = (ChangeQuestionAnswerInfo)topic.Tag;
            info.AIS_CONTENT_RTF = ((Topic)topic).TextRTF;
            info.AIS_CONTENT_TEXT = ((Topic)topic).Text;
            Control mark = pnlAnswerPanel.Controls[index + 1];
            if (mark is CheckBox) info.AIS_ISRIGHT = ((CheckBox)mark).Checked;
            if (mark is RadioButton) info.AIS_ISRIGHT = ((RadioButton)mark).Checked;
            return info;
        }

        /// <summary>
        /// Appends each CustomAnswer's XML in panel order. An empty panel yields
        /// "&lt;list&gt;&lt;/list&gt;".
        /// </summary>
        private string GetCustomAnswerList()
        {
            string list = "<list>";
            foreach (Control c in pnlAnswerPanel.Controls)
            {
                if (c is CustomAnswer) list += ((CustomAnswer)c).GetAnswer();
            }
            return list + "</list>";
        }

        private static XmlDocument LoadAnswerXml(string xml)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities named in the
            // answer XML.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            return doc;
        }

        /// <summary>
        /// Turns full-width characters into ASCII. 12288 (U+3000) becomes a space, and 65281–65374
        /// shift down by 65248. For example the full-width colon 65306 becomes 58, ':', which lets
        /// biPaste match "标准答案" followed by ":".
        /// </summary>
        private string SBCToDBC(string input)
        {
            char[] chars = input.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] == 12288)
                    chars[i] = ' ';
                else if (chars[i] > 65280 && chars[i] < 65375)
                    chars[i] = (char)(chars[i] - 65248);
            }
            return new string(chars);
        }

        /// <summary>
        /// Builds a new science item with weight 1, the next free number and the default title RTF.
        /// </summary>
        private QuestionItemInfo NewItemInfo(QuestionItemShowType showType)
        {
            QuestionItemInfo info = default(QuestionItemInfo);
            info.QII_ItemShowType = showType;
            info.QII_ItemPower = 1;
            info.QII_ItemNum = qi_ControlsMaxNum();
            info.QII_ItemTitleRTF = defaultRtf;
            return info;
        }
        #endregion

        #region ****************** 公有方法 ***********************
        /// <summary>
        /// Picks the toolbar layout for _SelectedQuestionType and clears the panel. Types not
        /// listed here, including those that reach the default branches of the Get and Set methods,
        /// keep the toolbar as the designer left it.
        /// </summary>
        public void Initialize()
        {
            switch (_SelectedQuestionType)
            {
                case QuestionType.QT_YESNO:
                    InitializeYesNoUI();
                    break;
                case QuestionType.QT_RADIO:
                case QuestionType.QT_CHECK:
                case QuestionType.QT_PEIDUIRADIO:
                case QuestionType.QT_PEIDUICHECK:
                    InitializeRadioUI();
                    break;
                case QuestionType.QT_E_CLOZE:
                case QuestionType.QT_E_XCTK:
                case QuestionType.QT_E_LISTEN:
                case QuestionType.QT_E_KSYD:
                case QuestionType.QT_E_YDLJ:
                case QuestionType.QT_E_WORDS:
                case QuestionType.QT_E_YYH:
                case QuestionType.QT_E_DLPP:
                case QuestionType.QT_E_WRITE:
                case QuestionType.QT_E_MATCHING:
                case QuestionType.QT_E_READCOMPREHENSION:
                case QuestionType.QT_E_READCHOOSE:
                case QuestionType.QT_E_LONGLISTEN:
                case QuestionType.QT_BI_INSIDECLASS:
                case QuestionType.QT_BI_OUTSIDECLASS:
                case QuestionType.QT_E_PHRASETRANSTOENG:
                    InitializeEngUI();
                    break;
                case QuestionType.QT_CUSTOM_OPERCTIVE:
                case QuestionType.QT_E_WRITING:
                    InitializeAttachUIAnswer(string.Empty);
                    break;
                case QuestionType.QT_MS_CALCULATION:
                case QuestionType.QT_MS_PROOF:
                    InitializeScienceAnswer(true, true, true, true);
                    break;
            }
        }

        /// <summary>
        /// The clear button's visibility follows the radio flag.
        /// </summary>
        public void InitializeScienceAnswer(bool radio, bool blank, bool tof, bool area)
        {
            pnlAnswerPanel.Controls.Clear();
            biCreateAnswer.Visible = false;
            biMRadio.Visible = radio;
            biMBlank.Visible = blank;
            biMToF.Visible = tof;
            biClear.Visible = radio;
        }

        // 创建实验类小题
        public void InitializeAttachUIAnswer(string answer)
        {
            pnlAnswerPanel.Controls.Clear();
            metroTopTool.Visible = false;
            biCreateAnswer.Visible = biDeleteAnswer.Visible = false;
            Topic t = new Topic();
            t.TextRTF = answer;
            t.Size = new Size(556, 360);
            t.MathXML = "<mathlist></mathlist>";
            t.PathBtn = false;
            pnlAnswerPanel.Controls.Add(t);
            t.Dock = DockStyle.Top;
            t.SelectedAnswer += new SelectedHandler(sq_SelectedAnswer);
            t.UnselectedAnswer += new SelectedHandler(sq_UnselectedAnswer);
            t.BringToFront();
        }
        // 获得实验类小题
        public string AttachQuestionGetRTFAnswer()
        {
            foreach (Control c in pnlAnswerPanel.Controls)
            {
                if (c is Topic) return ((Topic)c).TextRTF;
            }
            return "";
        }

        /// <summary>
        /// Shows the buttons that create each custom answer kind plus numbering, paste and clear,
        /// and starts with an empty panel.
        /// </summary>
        public void InitializeEngUI()
        {
            biCreateAnswer.Visible = false;
            biCreateRadio.Visible = biCreateChecked.Visible = biCreateFill.Visible = biCreateSQAnswer.Visible = true;
            tbiwentiSortRange.Visible = biApplySortRange.Visible = biPaste.Visible = biClear.Visible = true;
            pnlAnswerPanel.Controls.Clear();
        }

        /// <summary>
        /// Choice types validate first and return options in panel order through cqail. All other
        /// types return a &lt;list&gt; XML string through peidui. Exceptions are rethrown with only
        /// their message, so the original stack trace is lost.
        /// </summary>
        public void GetChangeQuestionAnswer(ref List<ChangeQuestionAnswerInfo> cqail, ref string peidui)
        {
            try
            {
                switch (_SelectedQuestionType)
                {
                    case QuestionType.QT_RADIO:
                    case QuestionType.QT_CHECK:
                        IsChangeQuestionSetRightAnswer();
                        cqail = new List<ChangeQuestionAnswerInfo>();
                        foreach (Control c in pnlAnswerPanel.Controls)
                        {
                            if (c is Topic) cqail.Add(ReadOptionTopic(c));
                        }
                        break;
                    case QuestionType.QT_PEIDUIRADIO:
                    case QuestionType.QT_PEIDUICHECK:
                        // Matching answers skip validation. The list is made of each PeiDui's XML
                        // in panel order.
                        peidui = "<list>";
                        foreach (Control c in pnlAnswerPanel.Controls)
                        {
                            if (c is PeiDui) peidui += ((PeiDui)c).GetAnswer();
                        }
                        peidui += "</list>";
                        break;
                    case QuestionType.QT_E_CLOZE:
                    case QuestionType.QT_E_XCTK:
                    case QuestionType.QT_E_LISTEN:
                    case QuestionType.QT_E_KSYD:
                    case QuestionType.QT_E_YDLJ:
                    case QuestionType.QT_E_WORDS:
                    case QuestionType.QT_E_YYH:
                    case QuestionType.QT_E_DLPP:
                    case QuestionType.QT_E_WRITE:
                    case QuestionType.QT_E_MATCHING:
                    case QuestionType.QT_E_READCOMPREHENSION:
                    case QuestionType.QT_E_READCHOOSE:
                    case QuestionType.QT_E_LONGLISTEN:
                    case QuestionType.QT_CUSTOM_OPERCTIVE:
                    case QuestionType.QT_BI_INSIDECLASS:
                    case QuestionType.QT_BI_OUTSIDECLASS:
                    case QuestionType.QT_E_PHRASETRANSTOENG:
                        IsEngQuestionSetRightAnswer();
                        peidui = GetCustomAnswerList();
                        break;
                    // Types not named above get the same list as the English types but without the
                    // answer check.
                    default:
                        peidui = GetCustomAnswerList();
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the panel from stored answers. Matching and custom answers come from the XML
        /// built by GetChangeQuestionAnswer, and each child node of &lt;list&gt; becomes one
        /// control.
        /// </summary>
        public void SetChangeQuestionAnswer(ref List<ChangeQuestionAnswerInfo> cqail, string peidui)
        {
            bool isBring = _EditState == BriraViaEditState.BKYQCES_ADD;
            switch (_SelectedQuestionType)
            {
                case QuestionType.QT_RADIO:
                case QuestionType.QT_CHECK:
                    pnlAnswerPanel.Controls.Clear();
                    foreach (ChangeQuestionAnswerInfo info in cqail)
                    {
                        CreateAnswer(info, "", isBring);
                    }
                    break;
                case QuestionType.QT_PEIDUIRADIO:
                case QuestionType.QT_PEIDUICHECK:
                    {
                        pnlAnswerPanel.Controls.Clear();
                        XmlDocument doc = LoadAnswerXml(peidui);
                        foreach (XmlNode node in doc.SelectSingleNode("list"))
                        {
                            CreateAnswer(default(ChangeQuestionAnswerInfo), node.OuterXml, isBring);
                        }
                        break;
                    }
                default:
                    {
                        pnlAnswerPanel.Controls.Clear();
                        XmlDocument doc = LoadAnswerXml(peidui);
                        foreach (XmlNode node in doc.SelectSingleNode("list"))
                        {
                            // Every child node must carry a showtype attribute holding an integer.
                            // A missing attribute or non-numeric value throws and leaves the panel
                            // only partly rebuilt.
                            CreateCustomAnswer(int.Parse(node.Attributes["showtype"].Value), node.OuterXml, isBring);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns an empty list for any other question type. An item with a Tag returns the info
        /// stored there; otherwise the item fills info itself. answerStr is not assigned.
        /// </summary>
        public void GetScienceQuestionAnswer(ref List<QuestionItemInfo> qiil, ref string answerStr)
        {
            qiil = new List<QuestionItemInfo>();
            if (_SelectedQuestionType == QuestionType.QT_MS_CALCULATION || _SelectedQuestionType == QuestionType.QT_MS_PROOF)
            {
                IsScienceQuestionSetRightAnswer();
                foreach (Control c in pnlAnswerPanel.Controls)
                {
                    if (c is QuestionItem)
                    {
                        QuestionItemInfo info = default(QuestionItemInfo);
                        QuestionItem item = (QuestionItem)c;
                        if (item.Tag == null)
                            item.GetItemQuestion(ref info);
                        else
                            info = (QuestionItemInfo)item.Tag;
                        qiil.Add(info);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the panel and adds one QuestionItem per info, in list order. In the add state
        /// each new item goes to the front, otherwise to the back.
        /// </summary>
        public void SetScienceQuestionAnswer(ref List<QuestionItemInfo> qiil, string answer)
        {
            pnlAnswerPanel.Controls.Clear();
            foreach (QuestionItemInfo info in qiil)
            {
                CreateScienceAnswer(info, _EditState == BriraViaEditState.BKYQCES_ADD);
            }
        }

        /// <summary>
        /// Relies on the order set by InitializeYesNoUI: index 0 is "错误" and index 1 is "正确". Any
        /// GUID other than NOID checks "正确".
        /// </summary>
        public void SetYesNoQuestionAnswer(Guid rightID)
        {
            if (rightID.ToString().Equals(NOID))
                ((RadioButton)pnlAnswerPanel.Controls[0]).Checked = true;
            else
                ((RadioButton)pnlAnswerPanel.Controls[1]).Checked = true;
        }

        /// <summary>
        /// For yes/no, returns the Tag of the checked button, which is YESID or NOID. For choices,
        /// returns the GUIDs of the right options joined by commas, for example "g1,g2," trimmed to
        /// "g1,g2".
        /// </summary>
        public void GetChanageQuestionRightAnswer(ref string rightAnswer)
        {
            try
            {
                IsChangeQuestionSetRightAnswer();
                rightAnswer = "";
                if (_SelectedQuestionType == QuestionType.QT_YESNO)
                {
                    foreach (Control c in pnlAnswerPanel.Controls)
                    {
                        if (c is RadioButton && ((RadioButton)c).Checked) rightAnswer = c.Tag.ToString();
                    }
                    return;
                }
                foreach (Control c in pnlAnswerPanel.Controls)
                {
                    if (c is Topic)
                    {
                        ChangeQuestionAnswerInfo info = ReadOptionTopic(c);
                        if (info.AIS_ISRIGHT) rightAnswer = rightAnswer + info.AIS_GUID.ToString() + ",";
                    }
                }
                // Removes the trailing comma. If no Topic is marked right the string is empty,
                // Substring gets a length of -1 and throws, and the catch below passes that on.
                rightAnswer = rightAnswer.Substring(0, rightAnswer.Length - 1);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region ****************** 事件 ***********************
        private void biMRadio_Click(object sender, EventArgs e)
        {
            // Each science button adds one QuestionItem of its show type at the front of the
            // panel, numbered after the highest existing item.
            CreateScienceAnswer(NewItemInfo(QuestionItemShowType.QIST_RADIO), true);
        }

        private void biMBlank_Click(object sender, EventArgs e)
        {
            CreateScienceAnswer(NewItemInfo(QuestionItemShowType.QIST_FILLBLANK), true);
        }

        private void biMToF_Click(object sender, EventArgs e)
        {
            CreateScienceAnswer(NewItemInfo(QuestionItemShowType.QIST_TORF), true);
        }

        private void biMSArea_Click(object sender, EventArgs e)
        {
            CreateScienceAnswer(NewItemInfo(QuestionItemShowType.QIST_AREA), true);
        }

        /// <summary>
        /// The new GUID identifies the option in GetChanageQuestionRightAnswer. The empty peidui
        /// XML is used only when the type is a matching type; choice types ignore it.
        /// </summary>
        private void biCreateAnswer_Click(object sender, EventArgs e)
        {
            ChangeQuestionAnswerInfo info = default(ChangeQuestionAnswerInfo);
            info.AIS_GUID = Guid.NewGuid();
            CreateAnswer(info, "<peidui title='' answer=''></peidui>", true);
        }

        private void biDeleteAnswer_Click(object sender, EventArgs e)
        {
            DeleteAnswer();
        }

        /// <summary>
        /// The custom show types are 1 for fill, 2 for single choice, 3 for multiple choice and 4
        /// for short answer. biPaste uses the same 1/2/3 values.
        /// </summary>
        private void biCreateRadio_Click(object sender, EventArgs e)
        {
            CreateCustomAnswer(2, string.Format(CUSTOMTEMPLATE, ca_ControlsMaxNum()), true);
        }

        private void biCreateChecked_Click(object sender, EventArgs e)
        {
            CreateCustomAnswer(3, string.Format(CUSTOMTEMPLATE, ca_ControlsMaxNum()), true);
        }

        private void biCreateSQAnswer_Click(object sender, EventArgs e)
        {
            CreateCustomAnswer(4, string.Format(CUSTOMTEMPLATE, ca_ControlsMaxNum()), true);
        }

        private void biCreateFill_Click(object sender, EventArgs e)
        {
            CreateCustomAnswer(1, string.Format(CUSTOMTEMPLATE, ca_ControlsMaxNum()), true);
        }

        /// <summary>
        /// Reads a range such as "11-20": end = 20 and start = 11. If either side is not numeric,
        /// the first character of the right side becomes a prefix, so "Q11-Q20" gives prefix "Q",
        /// end 20 and start 11. A missing dash, bad number or size mismatch all lead to the message
        /// in the catch.
        /// </summary>
        private void biApplySortRange_Click(object sender, EventArgs e)
        {
            try
            {
                string[] range = tbiwentiSortRange.Text.Split('-');
                int end = 0;
                int start = 0;
                string prefix = "";
                try
                {
                    end = int.Parse(range[1].Trim());
                    start = int.Parse(range[0].Trim());
                }
                catch
                {
                    prefix = range[1].Trim().Substring(0, 1);
                    end = int.Parse(range[1].Trim().Substring(1));
                    start = int.Parse(range[0].Trim().Substring(1));
                }
                // The range size must equal the number of controls in the panel. For 11-20 that is
                // 10.
                if (end - start + 1 != pnlAnswerPanel.Controls.Count) throw new Exception();
                // Numbers go out from end downward in panel order. New answers are brought to
                // index 0, so the most recently added one gets the highest number.
                foreach (Control c in pnlAnswerPanel.Controls)
                {
                    if (c is CustomAnswer && end >= start)
                    {
                        ((CustomAnswer)c).SetSort(prefix + end.ToString());
                        end--;
                    }
                }
            }
            catch
            {
                MessageBox.Show("请保证格式为：【11-20】;其中减号间隔为英文状态下符号\r\n并且序号个数等于列表中问题个数!", "注意事项提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbiwentiSortRange.Focus();
            }
        }

        /// <summary>
        /// Parses clipboard text into custom answers. The loop handles one "标准答案" line per pass,
        /// turns the text from its start up to that line into one CustomAnswer, and then drops
        /// everything through that line's CRLF.
        /// </summary>
        private void biPaste_Click(object sender, EventArgs e)
        {
            string key = "标准答案";
            string text = Clipboard.GetText();
            if (text.Trim().Length == 0 || text.IndexOf(key) == -1)
            {
                MessageBox.Show("请设置试题为如下格式:\r\n The writer objects to efficiency mainly on the grounds that it ____.\r\nA.entitles us to too much leisure time\r\nB.urges us to get things done punctually\r\nC.deprives us of leisure time\r\nD.imposes on us a perfect concept of time\r\n标准答案：C/ABC\r\n或\r\n1.标准答案：D\r\n2.标准答案：J\r\n3.标准答案：B\r\n4.标准答案：E\r\n...", "格式提示");
                return;
            }
            while (true)
            {
                int showType = 2;
                // Full-width characters are converted on every pass, which turns "标准答案：" into
                // "标准答案:" so the Replace below can match it.
                text = SBCToDBC(text).Trim();
                int keyIndex = text.IndexOf(key);
                if (keyIndex == -1) break;
                int lineEnd = text.IndexOf("\r\n", keyIndex);
                // line runs from the start of the remaining text to the end of the answer line, so
                // it also holds the question stem and any option lines above it.
                string line = lineEnd == -1 ? text.Substring(0) : text.Substring(0, lineEnd);
                line = line.Replace(key + ":", "|");
                // Option markers are turned into separators only when both A and B markers appear.
                // Otherwise a numbered line such as "1.标准答案:D" becomes "1.|D".
                if (line.IndexOf("A.") > -1 && line.IndexOf("B.") > -1 || line.IndexOf("A)") > -1 && line.IndexOf("B)") > -1)
                {
                    line = line.Replace("A.", "|").Replace("B.", "|").Replace("C.", "|").Replace("D.", "|").Replace("E.", "|");
                    line = line.Replace("A)", "|").Replace("B)", "|").Replace("C)", "|").Replace("D)", "|").Replace("E)", "|");
                }
                // Two parts mean stem and answer with no options. Six parts hold four options and
                // seven hold five, with the answer last. Any other count keeps showType 2 with an
                // empty answer and no options.
                string[] parts = line.Split('|');
                XmlDocument doc = new XmlDocument();
                doc.LoadXml("<custom sort='' title='' answer='' showtype='' option=''></custom>");
                XmlNode custom = doc.SelectSingleNode("custom");
                custom.Attributes["title"].Value = parts[0];
                if (parts.Length == 2)
                {
                    showType = 1;
                    custom.Attributes["answer"].Value += parts[1];
                }
                else if (parts.Length == 6)
                {
                    // A multi-letter answer such as "ABC" makes a multiple-choice item (3), and a
                    // single letter such as "C" makes a single-choice item (2).
                    showType = parts[5].Trim().Length > 1 ? 3 : 2;
                    custom.Attributes["answer"].Value += parts[5].Trim();
                    custom.Attributes["option"].Value = parts[1] + "●" + parts[2] + "●" + parts[3] + "●" + parts[4];
                }
                else if (parts.Length == 7)
                {
                    showType = parts[6].Trim().Length > 1 ? 3 : 2;
                    custom.Attributes["answer"].Value += parts[6].Trim();
                    custom.Attributes["option"].Value = parts[1] + "●" + parts[2] + "●" + parts[3] + "●" + parts[4] + "●" + parts[5];
                }
                custom.Attributes["showtype"].Value = showType.ToString();
                CreateCustomAnswer(showType, doc.OuterXml, true);

                // Searches again from keyIndex in the same string, so it finds the same line end
                // as before. The loop ends once the last answer line has no CRLF after it.
                lineEnd = text.IndexOf("\r\n", keyIndex);
                if (lineEnd == -1) break;
                text = text.Substring(lineEnd + 2);
            }
        }

        private void biClear_Click(object sender, EventArgs e)
        {
            // Removes every child control without asking for confirmation.
            pnlAnswerPanel.Controls.Clear();
        }

        private void biAutoHeight_Click(object sender, EventArgs e)
        {
            // Only QuestionItem controls are resized. Other kinds of control are skipped.
            foreach (Control c in pnlAnswerPanel.Controls)
            {
                if (c is QuestionItem) ((QuestionItem)c).AutoChangeArea();
            }
        }
        #endregion
    }
}
