/*
 * A question-content editor built on an ActiveX rich text box, with a formatting toolbar, picture
 * and equation insertion, and question-type-specific blank or error tags. The host sets
 * SelectQuestionType and SelectQuestionGroupType first, because FillCount and
 * biInsertFillTag_Click both branch on them. The host then reads TextRTF, Text, FillCount, IsEmpty
 * and HasMedia. Most toolbar handlers write a Sel* property of rtbSource and then call
 * ToolboxSelected, which reads the selection back and resets the toolbar's checked states;
 * selection changes take the same path. Entering or leaving the control raises SelectedAnswer or
 * UnselectedAnswer with the control itself as argument.
 */
using System;
using System.Windows.Forms;
using BriraVia.Properties;
using DiskIO;
using Question;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Drawing.Text;
using BriraVia.Classification;
using RALVIRIACommonControl;

namespace BriraVia.Edit
{
    public partial class Topic : UserControl
    {
        /// <summary>
        /// Backing field for AnswerEditor. Writing the field directly skips the toolbar visibility
        /// changes that the property setter makes.
        /// </summary>
        public bool _AnswerEditor = false;

        /// <summary>
        /// Raised from Topic_Enter with this control as argument, only when at least one handler is
        /// attached.
        /// </summary>
        public event SelectedHandler SelectedAnswer;
        /// <summary>
        /// Raised from Topic_Leave, the counterpart of SelectedAnswer.
        /// </summary>
        public event SelectedHandler UnselectedAnswer;

        #region 常量
        /// <summary>
        /// 空白内容
        /// </summary>
        private const string EMPTY_RTF = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fmodern\\fprq6\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs21\\par}";//rtf空格

        /// <summary>
        /// 填空标记
        /// </summary>
        private const string FILLTAG = "_____";

        /// <summary>
        /// Error tag for C-family programs. FillCount counts this exact string, newlines included,
        /// for QT_PROCEDURE_ERROR.
        /// </summary>
        private const string C_PROGRAM_FILL_TAG = "\n/**********FILL**********/\n";
        /// <summary>
        /// The leading and trailing "\n" put each inserted tag on its own line, whatever text
        /// surrounds the caret.
        /// </summary>
        private const string C_PROGRAM_ERROR_TAG = "\n/**********ERROR**********/\n";
        /// <summary>
        /// VB填空标记
        /// </summary>
        private const string VB_PROGRAM_FILL_TAG = "\n'**********FILL**********\n";
        private const string VB_PROGRAM_ERROR_TAG = "\n'**********ERROR**********\n";

        private const string C_CPLUS_APPLY_TAG = "\n/**********{0}**********/\n";
        /// <summary>
        /// VB counterpart of C_CPLUS_APPLY_TAG; a number 2 becomes "'**********2**********".
        /// </summary>
        private const string VB_CPLUS_APPLY_TAG = "\n'**********{0}**********\n";
        //检测是否包含有数字标志的填空标志
        private const string C_CPLUS_APPLY_TAG_FIND = @"/\*.*[0-9]\*.*/";
        /// <summary>
        /// Matches from a ' through a digit and the following asterisks, within one line. The
        /// matched text is later stripped of * and ' so that only the number is parsed.
        /// </summary>
        private const string VB_CPLUS_APPLY_TAG_FIND = @"'\*.*[0-9]\*.*";

        /// <summary>
        /// PY填空标记
        /// </summary>
        private const string PY_PROGRAM_FILL_TAG = "\n######FILL######\n";
        /// <summary>
        /// Python error marker, inserted as-is for QT_PY_ERROR.
        /// </summary>
        private const string PY_PROGRAM_ERROR_TAG = "\n#######ERROR######\n";
        /// <summary>
        /// PY标记
        /// </summary>
        private const string PY_APPLY_TAG = "\n######{0}######\n";
        /// <summary>
        /// PY标记查找
        /// </summary>
        private const string PY_APPLY_TAG_FIND = @"#.*[1-9].*";
        #endregion 常量

        #region 参数
        /// <summary>
        /// 使用模式
        /// </summary>
        private TopicMode _UseMode;

        /// <summary>
        /// Set through SelectQuestionType. It decides which tag FillCount counts and which tag
        /// biInsertFillTag_Click inserts.
        /// </summary>
        private QuestionType _SelectQuestionType;

        /// <summary>
        /// Chooses the C-style or VB-style tag inside the program question types.
        /// </summary>
        private QuestionGroupType _SelectQuestionGroupType;
        #endregion 参数

        #region 设置参数
        /// <summary>
        /// Write-only; it shows or hides the strip that holds the three answer-option checkboxes.
        /// </summary>
        public bool IsShowFillAnswerCheckBox
        {
            set
            {
                pAnswerOption.Visible = value;
            }
        }
        public bool AnswerEditor
        {
            get { return _AnswerEditor; }
            // When value is true, this hides every formatting and insert button except biEquation,
            // biInsertFillTag and biKeyBoard. When value is false, it shows them all again, biPath
            // included, which overrides an earlier PathBtn = false. Set this before PathBtn if
            // both are used.
            set
            {
                //字体格式
                biLeftAlignment.Visible = biCenterAlignment.Visible = biRightAlignment.Visible = cbiFontName.Visible = cbiFontSize.Visible = biFontColor.Visible = !value;
                //字体
                biBold.Visible = biItalic.Visible = biUnderline.Visible = biOffsetUp.Visible = biOffsetDown.Visible = !value;
                //插入
                biImport.Visible = biInsertPicture.Visible = biEnter.Visible = biSpace1.Visible = biSpace2.Visible = !value;
                //无保存路径显示
                biSetDefault.Visible = biPath.Visible = !value;

                _AnswerEditor = value;
            }
        }

        /// <summary>
        /// 答案勾选状态
        /// </summary>
        public bool FillAnswerChecked
        {
            get
            {
                return chkSelected.Checked;
            }
            set
            {
                chkSelected.Checked = value;
            }
        }
        /// <summary>
        /// Passes chkIsUpper.Checked through unchanged in both directions; no inversion is applied.
        /// </summary>
        public bool AnswerIgnoreUpper
        {
            get
            {
                return chkIsUpper.Checked;
            }
            set
            {
                chkIsUpper.Checked = value;
            }
        }
        public bool AnswerIgnoreSpace
        {
            get
            {
                return chkIsSpace.Checked;
            }
            set
            {
                chkIsSpace.Checked = value;
            }
        }

        /// <summary>
        /// 试题目录按钮可见性
        /// </summary>
        public bool PathBtn
        {
            set
            {
                // AnswerEditor's setter also writes biPath.Visible, so whichever setter runs last
                // decides.
                biPath.Visible = value;
            }
        }

        #endregion 设置参数

        /// <summary>
        /// Holds the XML of the most recent equation accepted in MathMLForm. The initial value is
        /// an empty list.
        /// </summary>
        public string MathXML = @"<mathlist></mathlist>";

        #region 构造
        public Topic()
        {
            // InitializeComponent must run first, because InitializeContent and the lines below
            // use rtbSource and the combo boxes it creates.
            InitializeComponent();
            InitializeContent();
            // The default content is the same RTF that IsEmpty compares against.
            rtbSource.defTextRTF = EMPTY_RTF;
            rtbSource.Font = new Font("宋体", 10.5f);
            rtbSource.SelFontName = "宋体";
            rtbSource.SelFontSize = 10.5;
        }
        private void InitializeContent()
        {
            // Gives the panel the editor's background color.
            pnlContent.BackColor = this.rtbSource.BackColor;
            FullFontesNameToList();
        }
        #endregion 构造

        private void ShowUseMode()
        {
            switch (_UseMode)
            {
            }
        }

        /// <summary>
        /// 导入文件
        /// </summary>
        private void ImportFile()
        {
            try
            {
                ofdFile.Title = "选择要导入的文件";
                ofdFile.FileName = "";
                ofdFile.Filter = "所有支持的文件|*.txt;*.rtf|文本文件(*.TXT)|*.txt|写字板文件(*.rtf)|*.rtf";
                if (ofdFile.ShowDialog() == DialogResult.OK)
                {
                    // A name whose extension is .txt in any letter case loads as plain text; any
                    // other extension loads as RTF. A name with no dot makes LastIndexOf return
                    // -1, Substring then throws, and the catch below reports it as a read failure.
                    string ReadData = FileSystem.ReadFile(ofdFile.FileName);
                    if (ofdFile.FileName.Substring(ofdFile.FileName.LastIndexOf('.')).ToUpper() == ".TXT")
                    {
                        rtbSource.Text = ReadData;
                    }
                    else
                    {
                        rtbSource.TextRTF = ReadData;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取文件失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 设置编辑器工具编辑器得焦点
        /// </summary>
        private void ToolboxSelected()
        {
            // Syncs the toolbar to the current selection. It runs after every selection change and
            // after each formatting click.
            if (rtbSource != null && rtbSource.Font != null)
            {
                // Equals(x, true) is true only when the boxed value is exactly true, so null or
                // any other value leaves the button unchecked.
                biBold.Checked = Equals(rtbSource.SelBold, true);
                biItalic.Checked = Equals(rtbSource.SelItalic, true);
                biUnderline.Checked = Equals(rtbSource.SelUnderline, true);
                string selFontName = Convert.ToString(rtbSource.SelFontName);
                if (selFontName != "")
                {
                    cbiFontName.Text = selFontName;
                }
                int align;
                // A value that does not parse to an int becomes -1; the switch then matches no
                // case and all three alignment buttons stay cleared.
                if (!int.TryParse(Convert.ToString(rtbSource.SelAlignment), out align))
                {
                    align = -1;
                }
                biLeftAlignment.Checked = false;
                biRightAlignment.Checked = false;
                biCenterAlignment.Checked = false;
                switch (align)
                {
                    // The mapping 0 left, 1 right, 2 center follows the case labels here and the
                    // RichTextLib constants used by the alignment handlers.
                    case 0://居左
                        biLeftAlignment.Checked = true;
                        break;
                    case 1://居右
                        biRightAlignment.Checked = true;
                        break;
                    case 2://居中
                        biCenterAlignment.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// 更新字体和字号
        /// </summary>
        private void FullFontesNameToList()
        {
            //得到已安装字体名称
            var installedFontCollection = new InstalledFontCollection();
            // Cleared before filling so a repeat call does not add each font name twice.
            cbiFontName.Items.Clear();

            foreach (var fontFamily in installedFontCollection.Families)
            {
                cbiFontName.Items.Add(fontFamily.Name);
            }

            cbiFontName.SelectedItem = "宋体";
            // The size list holds the member names of sFontSize. GetFontSize turns a selected name
            // back into a number.
            foreach (var item in Enum.GetValues(typeof(sFontSize)))
            {
                cbiFontSize.Items.Add(Enum.GetName(typeof(sFontSize), item));
            }
            cbiFontSize.SelectedItem = "五号";
        }

        /// <summary>
        /// 选择颜色
        /// </summary>
        /// <returns></returns>
        private bool GetColor(ref Color defaultColor)
        {
            // The dialog opens on the caller's color. The ref argument is replaced only on OK, and
            // the return value tells the caller whether to apply it.
            cldColor.Color = defaultColor;
            if (cldColor.ShowDialog() == DialogResult.OK)
            {
                defaultColor = cldColor.Color;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取输入的字体大小
        /// </summary>
        /// <returns>字体大小</returns>
        private float GetFontSize()
        {
            float fontSize = 10.5f;
            if (cbiFontSize.Text != "")
            {
                // The enum value of the named size is divided by 10; for example, a member whose
                // value is 105 gives 10.5. Enum.Parse throws ArgumentException for text that is
                // not a member name. An empty box keeps the 10.5 default.
                fontSize = (int)(sFontSize)Enum.Parse(typeof(sFontSize), cbiFontSize.Text) / 10f;
            }
            return fontSize;
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        private void InsertPicture()
        {
            ofdFile.FileName = "";
            ofdFile.Title = "";
            ofdFile.Multiselect = false;
            ofdFile.Filter = "图像文件|*.bmp;*.jpg;*.jpeg;*.ico;*.gif";
            if (ofdFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // An unreadable or unsupported file makes Image.FromFile throw, and the toast
                    // below reports it instead of letting the exception escape.
                    Image img = Image.FromFile(ofdFile.FileName);
                    RTFInsertImage.InsertImage(rtbSource, img);
                }
                catch (System.Exception)
                {
                    DevComponents.DotNetBar.ToastNotification.Show(this, "不支持的图像文件！",
                                  Resources.ToastTip, 3000,
                                   DevComponents.DotNetBar.eToastGlowColor.Blue, DevComponents.DotNetBar.eToastPosition.TopCenter);

                }
            }
        }

        #region 私有属性

        public QuestionType SelectQuestionType
        {
            // Write-only; it stores the type that FillCount and biInsertFillTag_Click branch on.
            set { _SelectQuestionType = value; }
        }

        public QuestionGroupType SelectQuestionGroupType
        {
            set { _SelectQuestionGroupType = value; }
        }

        /// <summary>
        /// 使用模式
        /// </summary>
        public TopicMode UseMode
        {
            get { return _UseMode; }
            set
            {
                _UseMode = value;
                this.ShowUseMode();
            }
        }

        public bool UseInsertFillTag
        {
            set
            {
                // The fill-tag button starts hidden in the designer, and this is how a host shows
                // it.
                biInsertFillTag.Visible = value;
            }
        }
        /// <summary>
        /// 控件中RTF格式的数据
        /// </summary>
        public string TextRTF
        {
            // Full RTF, including formatting and embedded objects, in contrast to Text, which
            // returns only the characters.
            get { return rtbSource.TextRTF; }
            set { rtbSource.TextRTF = value; }
        }

        /// <summary>
        /// 控件中RTF格式中的文字
        /// </summary>
        new public string Text
        {
            // Declared with new, so this hides Control.Text. Code that holds the control as a
            // Control or UserControl reference gets the base Text, not the editor's content.
            get
            {
                return rtbSource.Text;
            }
            set
            {
                rtbSource.Text = value;
            }
        }

        /// <summary>
        /// 工具栏可见性
        /// </summary>
        public bool ToolboxVisible
        {
            get
            {
                return FormatToolBar.Visible;
            }
            set
            {
                FormatToolBar.Visible = value;
            }
        }

        public bool slWarningVisible
        {
            get
            {
                return slWarning.Visible;
            }
            set
            {
                slWarning.Visible = value;
            }
        }

        /// <summary>
        /// 该空间中包含多媒体内容
        /// </summary>
        public bool HasMedia
        {
            get
            {
                // Counts embedded OLE objects only, such as Equation.3 objects added by
                // biEquation_Click.
                if (rtbSource.OLEObjects.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 控件中是否为空白数据
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // An exact string comparison with EMPTY_RTF, so any difference in the RTF, even
                // formatting alone, counts as non-empty.
                if (rtbSource.TextRTF != EMPTY_RTF) return false;
                return true;
            }
        }

        /// <summary>
        /// 控件中的一个及以上的填空标记数量
        /// </summary>
        public int FillCount
        {
            get
            {
                string fillTag = "";
                // For QT_PROCEDURE_ERROR only the C-style error tag is counted; every other question
                // type counts FILLTAG.
                if (_SelectQuestionType == QuestionType.QT_PROCEDURE_ERROR)
                {
                    fillTag = C_PROGRAM_ERROR_TAG;
                }
                else
                {
                    fillTag = FILLTAG;
                }
                int count = 0;
                for (int i = 0; i < rtbSource.Text.Length; i++)
                {
                    // Each search starts at i, and a hit moves i past the tag so that the same tag
                    // is not counted again. For example, "a_____b_____" finds hits at 1 and 7,
                    // giving a count of 2.
                    int index = rtbSource.Text.IndexOf(fillTag, i);
                    if (index > -1)
                    {
                        count = count + 1;
                        i = index + fillTag.Length;
                    }

                }
                return count;
            }
        }

        /// <summary>
        /// 控件中的填空题答案是否被添加删除标记
        /// </summary>
        public bool CheckSelected
        {
            get
            {
                return this.chkSelected.Checked;
            }
        }
        #endregion 私有属性

        #region 控件AxRichTextBox事件
        /// <summary>
        /// 选中区域发生变化
        /// </summary>
        private void rtbSource_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the bold, italic, underline, font and alignment buttons in step with the text
            // under the caret.
            ToolboxSelected();
        }

        private void rtbSource_KeyDownEvent(object sender, AxRichTextLib.DRichTextEvents_KeyDownEvent e)
        {
            // Shift value 2 is Ctrl alone, and 86 is the key code of V. So this branch takes
            // Ctrl+V only when the clipboard holds a bitmap; other pastes go through the control's
            // default handling.
            if (e.shift == 2 && e.keyCode == 86 && Clipboard.GetDataObject().GetDataPresent(DataFormats.Bitmap))
            {
                try
                {
                    Image img = Clipboard.GetImage();
                    RTFInsertImage.InsertImage(rtbSource, img);
                    // Zeroing the key code stops the control from acting on the key as well, so
                    // the image is not pasted a second time.
                    e.keyCode = 0;
                }
                catch (System.Exception)
                {
                    DevComponents.DotNetBar.ToastNotification.Show(this, "不支持的图像文件！",
                                   Resources.ToastTip, 3000,
                                    DevComponents.DotNetBar.eToastGlowColor.Blue, DevComponents.DotNetBar.eToastPosition.TopCenter);
                }
            }
        }
        #endregion 控件AxRichTextBox事件

        private void Topic_Enter(object sender, EventArgs e)
        {
            // The null check skips raising the event when no handler is attached.
            if (SelectedAnswer != null)
            {
                SelectedAnswer(this);
            }
        }

        private void Topic_Leave(object sender, EventArgs e)
        {
            if (UnselectedAnswer != null)
            {
                UnselectedAnswer(this);
            }
        }

        #region 编辑器工具栏事件

        private void tsbOffsetDown_Click(object sender, EventArgs e)
        {
            rtbSource.SelFontSize = 7;
            rtbSource.SelCharOffset = 0;
        }

        private void tsbOffsetUp_Click(object sender, EventArgs e)
        {
            rtbSource.SelFontSize = 7;
            rtbSource.SelCharOffset = 90;
        }

        #endregion 编辑器工具栏事件
        #region 编辑器菜单事件
        /// <summary>
        /// 导入文件
        /// </summary>
        private void biImport_Click(object sender, EventArgs e)
        {
            ImportFile();
        }

        private void biInsertPicture_Click(object sender, EventArgs e)
        {
            InsertPicture();
        }

        private void biEquation_Click(object sender, EventArgs e)
        {
            if (!this.AnswerEditor)
            {
                try
                {
                    // Tries to embed an OLE object with ProgID Equation.3. If that throws, the
                    // catch falls back to MathMLForm, which supplies XML and a rendered image.
                    rtbSource.OLEObjects.Add(Type.Missing, Type.Missing, Type.Missing, "Equation.3");
                }
                catch (System.Exception)
                {
                    using (MathMLForm mlf = new MathMLForm())
                    {

                        if (mlf.ShowDialog() == DialogResult.OK)
                        {
                            // MathXML is overwritten on each accepted dialog, so it keeps only the
                            // latest equation's XML, not one per inserted image.
                            MathXML = mlf.MathXML;
                            Image img = Image.FromFile(mlf.MathImagePath);
                            RTFInsertImage.InsertImage(rtbSource, img);
                        }
                    }
                }
            }
            else
            {
                try
                {
                    rtbSource.OLEObjects.Add(Type.Missing, Type.Missing, Type.Missing, "Equation.3");
                }

                catch (System.Exception)
                {

                    using (MathMLForm mlf = new MathMLForm())
                    {
                        if (mlf.ShowDialog() == DialogResult.OK)
                        {
                            MathXML = mlf.MathXML;
                            Image img = Image.FromFile(mlf.MathImagePath);
                            RTFInsertImage.InsertImage(rtbSource, img);
                        }
                    }
                }
            }
        }

        private void biInsertFillTag_Click(object sender, EventArgs e)
        {
            // Inserts the marker that fits the question type at the caret, replacing any
            // selection. Types with no case here, or with an empty case, insert nothing.
            switch (_SelectQuestionType)
            {
                case QuestionType.QT_FILL:
                    // Plain blank of five underscores; FillCount counts these for every type
                    // except QT_PROCEDURE_ERROR.
                    rtbSource.SelText = FILLTAG;
                    break;
                case QuestionType.QT_PROCEDURE_FILL://程序题
                    switch (_SelectQuestionGroupType)
                    {
                        case QuestionGroupType.QGT_C:
                        case QuestionGroupType.QGT_CSHARP:
                        case QuestionGroupType.QGT_CPLUS_NET:
                            rtbSource.SelText = C_PROGRAM_FILL_TAG;
                            break;
                        case QuestionGroupType.QGT_VISUALBASIC6:
                            rtbSource.SelText = VB_PROGRAM_FILL_TAG;
                            break;
                    }
                    break;
                case QuestionType.QT_PROCEDURE_ERROR://改错
                    switch (_SelectQuestionGroupType)
                    {
                        case QuestionGroupType.QGT_C:
                        case QuestionGroupType.QGT_CSHARP:
                        case QuestionGroupType.QGT_CPLUS_NET:
                            rtbSource.SelText = C_PROGRAM_ERROR_TAG;
                            break;
                        case QuestionGroupType.QGT_VISUALBASIC6:
                            rtbSource.SelText = VB_PROGRAM_ERROR_TAG;
                            break;
                    }
                    break;
                case QuestionType.QT_CPLUS_APPLY://C++填空应用题组
                    Regex CPlusFind = null;
                    switch (_SelectQuestionGroupType)
                    {
                        case QuestionGroupType.QGT_C:
                        case QuestionGroupType.QGT_CSHARP:
                        case QuestionGroupType.QGT_CPLUS_NET:
                            CPlusFind = new Regex(C_CPLUS_APPLY_TAG_FIND, RegexOptions.IgnoreCase);
                            break;
                        case QuestionGroupType.QGT_VISUALBASIC6:
                            CPlusFind = new Regex(VB_CPLUS_APPLY_TAG_FIND, RegexOptions.IgnoreCase);
                            break;
                    }
                    // Numbering starts at 1, so the first tag in a text with no numbered tags is
                    // 1.
                    int findMax = 1;
                    // Scans the plain text for numbered tags and raises findMax past the largest
                    // one. For example, existing tags 1 and 3 give findMax 4, so the new tag is 4
                    // even though 2 is free.
                    for (Match m = CPlusFind.Match(this.Text); m.Success; m = m.NextMatch())
                    {
                        string macthStr = m.Value;
                        macthStr = System.Text.RegularExpressions.Regex.Replace(macthStr, @"[\*]", "", RegexOptions.IgnoreCase);
                        macthStr = System.Text.RegularExpressions.Regex.Replace(macthStr, @"[/]", "", RegexOptions.IgnoreCase);
                        macthStr = System.Text.RegularExpressions.Regex.Replace(macthStr, @"[']", "", RegexOptions.IgnoreCase);
                        int tagNo;
                        // A match whose stripped text is not a bare integer, such as a comment
                        // containing other words, is skipped without affecting the count.
                        if (int.TryParse(macthStr.Trim(), out tagNo) && findMax <= tagNo)
                        {
                            findMax = tagNo + 1;
                        }
                    }
                    switch (_SelectQuestionGroupType)
                    {
                        case QuestionGroupType.QGT_C:
                        case QuestionGroupType.QGT_CSHARP:
                        case QuestionGroupType.QGT_CPLUS_NET:
                            rtbSource.SelText = string.Format(C_CPLUS_APPLY_TAG, findMax);
                            break;
                        case QuestionGroupType.QGT_VISUALBASIC6:
                            rtbSource.SelText = string.Format(VB_CPLUS_APPLY_TAG, findMax);
                            break;
                    }
                    break;
                case QuestionType.QT_PROCEDURE://流程图
                    break;
                case QuestionType.QT_WORD_OPERCTIVE://Word字处理
                    break;
                case QuestionType.QT_WPSWORD://WPS-word应用
                    break;
                case QuestionType.QT_EXCEL_OPERCTIVE://Excel电子表格
                    break;
                case QuestionType.QT_WPSEXCEL://WPS-excel应用
                    break;
                case QuestionType.QT_PY_ERROR://Python改错
                    rtbSource.SelText = PY_PROGRAM_ERROR_TAG;
                    break;
                case QuestionType.QT_PY_FILL://Python程序题
                    rtbSource.SelText = PY_PROGRAM_FILL_TAG;
                    break;
                case QuestionType.QT_PY_APPLY://Python填空应用题组
                    {
                        // CPlusFind and findMax are declared in the QT_CPLUS_APPLY section. Switch
                        // sections share one scope, so both are reassigned and reused here. The
                        // pattern runs from a # to the end of that line, because . does not match
                        // a newline.
                        CPlusFind = new Regex(PY_APPLY_TAG_FIND, RegexOptions.IgnoreCase);

                        findMax = 1;
                        for (Match m = CPlusFind.Match(this.Text); m.Success; m = m.NextMatch())
                        {
                            string macthStr = m.Value;
                            macthStr = System.Text.RegularExpressions.Regex.Replace(macthStr, @"[\*]", "", RegexOptions.IgnoreCase);
                            macthStr = System.Text.RegularExpressions.Regex.Replace(macthStr, @"[/]", "", RegexOptions.IgnoreCase);
                            macthStr = System.Text.RegularExpressions.Regex.Replace(macthStr, @"[']", "", RegexOptions.IgnoreCase);
                            // The # is also stripped here so that "######3######" reduces to "3".
                            macthStr = System.Text.RegularExpressions.Regex.Replace(macthStr, @"[#]", "", RegexOptions.IgnoreCase);
                            int tagNo;
                            if (int.TryParse(macthStr.Trim(), out tagNo) && findMax <= tagNo)
                            {
                                findMax = tagNo + 1;
                            }
                        }

                        // Inserts the next free number, for example "######4######" when the
                        // highest existing tag is 3.
                        rtbSource.SelText = string.Format(PY_APPLY_TAG, findMax);
                    }
                    break;
                default:
                    break;
            }

        }

        private void biBold_Click(object sender, EventArgs e)
        {
            // The toggle is applied to the selection. ToolboxSelected then re-reads the real bold
            // state, so the button ends up matching the text.
            biBold.Checked = !biBold.Checked;
            rtbSource.SelBold = biBold.Checked;
            ToolboxSelected();
        }

        private void biItalic_Click(object sender, EventArgs e)
        {
            biItalic.Checked = !biItalic.Checked;
            rtbSource.SelItalic = biItalic.Checked;
            ToolboxSelected();
        }

        private void biUnderline_Click(object sender, EventArgs e)
        {
            biUnderline.Checked = !biUnderline.Checked;
            rtbSource.SelUnderline = biUnderline.Checked;
            ToolboxSelected();
        }

        private void biOffsetDown_Click(object sender, EventArgs e)
        {
            // Shrinks the selection to size 7 and sets SelCharOffset to 0.
            rtbSource.SelFontSize = 7;
            rtbSource.SelCharOffset = 0;
        }

        private void biOffsetUp_Click(object sender, EventArgs e)
        {
            // Same size 7 as the down button, but with a positive SelCharOffset of 90, which
            // raises the text.
            rtbSource.SelFontSize = 7;
            rtbSource.SelCharOffset = 90;
        }

        private void biLeftAlignment_Click(object sender, EventArgs e)
        {
            // Left alignment is set whatever the toggle says, and ToolboxSelected then overwrites
            // the toggled check with the actual alignment.
            biLeftAlignment.Checked = !biLeftAlignment.Checked;
            rtbSource.SelAlignment = 0;
            ToolboxSelected();
        }

        private void biCenterAlignment_Click(object sender, EventArgs e)
        {
            biCenterAlignment.Checked = !biCenterAlignment.Checked;
            // A click while already centered turns the check off and falls back to left alignment,
            // not to the previous alignment.
            if (biCenterAlignment.Checked)
            {
                rtbSource.SelAlignment = (int)RichTextLib.SelAlignmentConstants.rtfCenter;
            }
            else
            {
                rtbSource.SelAlignment = (int)RichTextLib.SelAlignmentConstants.rtfLeft;
            }
            ToolboxSelected();
        }

        private void biRightAlignment_Click(object sender, EventArgs e)
        {
            // Same pattern as center: checked means right, unchecked reverts to left.
            biRightAlignment.Checked = !biRightAlignment.Checked;
            if (biRightAlignment.Checked)
            {
                rtbSource.SelAlignment = (int)RichTextLib.SelAlignmentConstants.rtfRight;
            }
            else
            {
                rtbSource.SelAlignment = (int)RichTextLib.SelAlignmentConstants.rtfLeft;
            }
            ToolboxSelected();
        }

        private void cbiFontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the name in the box to the selection, or to the text typed next if nothing
            // is selected.
            rtbSource.SelFontName = cbiFontName.Text;
        }

        private void cbiFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Goes through GetFontSize, so an empty box applies 10.5.
            rtbSource.SelFontSize = this.GetFontSize();
        }

        private void biFontColor_Click(object sender, EventArgs e)
        {
            Color color = new Color();
            try
            {
                // The cast fails when SelColor is not an int, and the catch then starts the dialog
                // from OLE color 0, which is black.
                color = ColorTranslator.FromOle((int)rtbSource.SelColor);
            }
            catch
            {
                color = ColorTranslator.FromOle(0);
            }
            if (GetColor(ref color))
            {
                // ToOle converts back to the OLE color form that SelColor holds.
                rtbSource.SelColor = ColorTranslator.ToOle(color);
            }
        }

        private void biSetDefault_Click(object sender, EventArgs e)
        {
            // Applies 宋体 at 14 points to the selection. The font name and size boxes are not
            // updated here.
            rtbSource.SelFontName = "宋体";
            rtbSource.SelFontSize = 14;
        }

        private void biPath_Click(object sender, EventArgs e)
        {
            // Inserts the literal token %PATH% at the caret, replacing any selection.
            rtbSource.SelText = "%PATH%";
        }
        #endregion 编辑器菜单事件

        #region 键盘相关事件

        private void biKeyBoard_Click(object sender, EventArgs e)
        {

            // Toggles the on-screen keyboard panel, which the designer creates hidden.
            KeyBoardPanel.Visible = !KeyBoardPanel.Visible;
        }
        #endregion 键盘相关

        #region 空格换行
        private void biEnter_Click(object sender, EventArgs e)
        {
            string ss = rtbSource.TextRTF;
            // One pass over the raw RTF that collapses each non-overlapping pair of paragraph
            // breaks. A run of three breaks becomes two, so repeated clicks keep shrinking it.
            ss = ss.Replace("\\par \r\n\\par ", "\\par \r\n");
            rtbSource.TextRTF = ss;
        }

        private void biSpace1_Click(object sender, EventArgs e)
        {
            // Works on the whole RTF string, not the selection, in one non-overlapping pass: four
            // spaces become two and three become two.
            rtbSource.TextRTF = rtbSource.TextRTF.Replace("  ", " ");
        }

        private void biSpace2_Click(object sender, EventArgs e)
        {
            // Removes every space in the selected text only; with nothing selected it changes
            // nothing.
            rtbSource.SelText = rtbSource.SelText.Replace(" ", "");
        }
        #endregion
    }
}
