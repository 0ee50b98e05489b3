using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using ExamClient.NAudio;
using ExamClient.Typing;
using ExamService;
using NAudio.Wave;
using Question;

namespace ExamClient.Examing
{
    /// <summary>
    /// 考试主窗口: the paper's questions listed by type, the selected question's text and the
    /// student's answer to it, the time left and Submit. Choice, multiple-choice and true/false
    /// questions are answered by ticking, typing questions in the Typing window, Windows settings
    /// questions in their ControlUI program writing the student's answer file, questions with exam
    /// files and Windows file operations in the student's folder, matching questions by choosing
    /// each title's answer, English and science questions item by item, and the others as text
    /// (one line per blank of a fill-in question). Listening questions play their recordings.
    /// </summary>
    public class ExamMainForm : OfficeForm
    {
        /// <summary>
        /// The ControlUI program (bin\ControlUI\&lt;name&gt;.exe) of each Windows settings type, as the
        /// question editor starts them.
        /// </summary>
        private static readonly Dictionary<QuestionType, string> ControlUINames = new Dictionary<QuestionType, string>
        {
            { QuestionType.QT_WINDOWS_LOCAL_CONNECTION, "LocalConnection" },
            { QuestionType.QT_WINDOWS_DISPLAY_SETTING, "DisplaySetting" },
            { QuestionType.QT_INTERNET_EXPLORER_SETTING, "InternetExplorer" },
            { QuestionType.QT_WINDOWS_TASK_BAR, "TaskBarAndStartMenu" },
            { QuestionType.QT_WINDOWS_IME_SETTING, "ImeSetting" },
            { QuestionType.QT_WINDOWS_AREA_LANGUAGE, "AreaLanguage" },
            { QuestionType.QT_WINDOWS_PRINTER_SETTING, "PrinterProgram" },
            { QuestionType.QT_WINDOWS_PROGRAM_FUNCTION, "ProgramFunction" },
            { QuestionType.QT_OUTLOOK, "OutLookExpress" },
            { QuestionType.QT_IE_WEB_OPERATION, "IEBrowser" },
            { QuestionType.QT_WIN_SYSTEM, "System" },
            { QuestionType.QT_WIN_DEVICE, "Device" },
            { QuestionType.QT_WIN_NETWORK, "NetworkInternet" },
            { QuestionType.QT_WIN_PERSONALIZE, "Personalize" },
            { QuestionType.QT_WIN_APPLICATION, "Application" },
            { QuestionType.QT_WIN_TIMELANGUAGE, "TimeLanguage" },
            { QuestionType.QT_WIN_EASYTOUSE, "EasyToUse" },
            { QuestionType.QT_WIN_PRIVACY, "Privacy" },
            { QuestionType.QT_WIN_UPDATESECURITY, "UpdateSecurity" },
        };

        /// <summary>
        /// The two answers of a true/false question, as the question editor stores them.
        /// </summary>
        private const string YESID = "11111111-1111-1111-1111-111111111111";
        private const string NOID = "22222222-2222-2222-2222-222222222222";

        /// <summary>
        /// The listening types (those 011's monitor offers 听力重播 for) and the recordings' formats.
        /// </summary>
        private static readonly List<QuestionType> ListenTypes = new List<QuestionType>
        {
            QuestionType.QT_E_LISTEN, QuestionType.QT_E_NEWSITEMSLISTEN, QuestionType.QT_E_LONGLISTEN, QuestionType.QT_E_PASSAGELISTEN,
        };
        private static readonly List<IInputFileFormatPlugin> AudioInputs = new List<IInputFileFormatPlugin> { new Mp3InputFilePlugin(), new WaveInputFilePlugin() };

        /// <summary>
        /// The fill-in types, whose blanks 020's GridFill and 003's paper export read as
        /// RTF■&lt;mathlist&gt;...&lt;/mathlist&gt; joined by '□', and the written types, whose answer 003's
        /// paper export inserts as RTF.
        /// </summary>
        private static readonly List<QuestionType> FillTypes = new List<QuestionType> { QuestionType.QT_FILL, QuestionType.QT_C_SAQFILL };
        private static readonly List<QuestionType> WrittenTypes = new List<QuestionType>
        {
            QuestionType.QT_C_SAQS, QuestionType.QT_C_ZHLS, QuestionType.QT_C_GLOSSARY, QuestionType.QT_C_DEVELOP,
            QuestionType.QT_C_ANALYZE, QuestionType.QT_C_FUHETI, QuestionType.QT_CUSTOM_OPERCTIVE,
        };

        private List<StudentQuestion> questions = new List<StudentQuestion>();
        private StudentQuestion current;
        private int secondsLeft;

        private System.ComponentModel.IContainer components;
        private LabelX lblStudent;
        private LabelX lblLeftTime;
        private ButtonX btnSubmit;
        private TreeView tvQuestion;
        private RichTextBox rtbContent;
        private Panel pnlAnswer;
        private Timer tmExam;

        public ExamMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入试卷: lists the questions under their type, with the session's time left (minutes).
        /// </summary>
        public void LoadExam(Student.StudentInfo student, List<StudentQuestion> paper)
        {
            questions = paper;
            lblStudent.Text = string.Format("学号：{0}    姓名：{1}", student.StudentNumber, student.Name);
            tvQuestion.Nodes.Clear();
            for (int i = 0; i < paper.Count; i++)
            {
                string typeName = QuestionTypeManager.GetQuestionTypeName(paper[i].Type);
                TreeNode typeNode = tvQuestion.Nodes[typeName] ?? tvQuestion.Nodes.Add(typeName, typeName);
                typeNode.Nodes.Add(paper[i].QuestionID.ToString(), string.Format("第{0}题（{1}分）", i + 1, paper[i].Score)).Tag = paper[i];
            }
            tvQuestion.ExpandAll();
            secondsLeft = (int)ExamSession2.Current.LeftTime * 60;
            ShowLeftTime();
            if (paper.Count > 0)
            {
                tvQuestion.SelectedNode = tvQuestion.Nodes[0].Nodes[0];
            }
        }

        private void ExamMainForm_Shown(object sender, EventArgs e)
        {
            // The time runs while the window is up; a practice question has no session and no
            // time limit.
            if (ExamSession2.Current.ID != Guid.Empty)
            {
                tmExam.Start();
            }
        }

        private void tvQuestion_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            SaveCurrentAnswer();
        }

        private void tvQuestion_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowQuestion(e.Node.Tag as StudentQuestion);
        }

        /// <summary>
        /// Shows the question's text and the controls that take its answer.
        /// </summary>
        private void ShowQuestion(StudentQuestion sq)
        {
            current = sq;
            pnlAnswer.Controls.Clear();
            if (sq == null)
            {
                return;
            }
            if (sq.Info.Content != null && sq.Info.Content.StartsWith("{\\rtf"))
                rtbContent.Rtf = sq.Info.Content;
            else
                rtbContent.Text = sq.Info.ContentText;
            int top = 8;
            if (ListenTypes.Contains(sq.Type))
            {
                // The plan's number of plays, and one more for each replay the teacher sends.
                bool replay = ExamSession2.HasReplay(sq.QuestionID);
                Control play = AddAnswerControl(new ButtonX(), "播放", null, ref top);
                play.Enabled = CanPlay(sq) || replay;
                play.Click += delegate
                {
                    if (!PlayAudio(sq))
                        return;
                    if (CanPlay(sq))
                        sq.Played++;
                    else
                    {
                        ExamSession2.ReplayDone(sq.QuestionID);
                        replay = false;
                    }
                    play.Enabled = CanPlay(sq) || replay;
                };
            }
            if (sq.Type == QuestionType.QT_RADIO || sq.Type == QuestionType.QT_CHECK)
            {
                for (int i = 0; i < sq.Options.Count; i++)
                {
                    string id = sq.Options[i].AIS_GUID.ToString();
                    string text = (char)('A' + i) + ". " + sq.Options[i].AIS_CONTENT_TEXT;
                    AddAnswerControl(sq.Type == QuestionType.QT_RADIO ? (ButtonBase)new RadioButton { Checked = sq.Answer == id }
                        : new CheckBox { Checked = sq.Answer.Contains(id) }, text, id, ref top);
                }
            }
            else if (sq.Type == QuestionType.QT_YESNO)
            {
                AddAnswerControl(new RadioButton { Checked = sq.Answer == YESID }, "正确", YESID, ref top);
                AddAnswerControl(new RadioButton { Checked = sq.Answer == NOID }, "错误", NOID, ref top);
            }
            else if (sq.Type == QuestionType.QT_TYPING || sq.Type == QuestionType.QT_C_TYPING || sq.Type == QuestionType.QT_CE_TYPING)
            {
                AddAnswerControl(new ButtonX(), "开始打字", null, ref top).Click += delegate { StartTyping(); };
            }
            else if (ControlUINames.ContainsKey(sq.Type))
            {
                AddAnswerControl(new ButtonX(), "开始操作", null, ref top).Click += delegate { StartControlUI(); };
            }
            else if (sq.Type == QuestionType.QT_PEIDUIRADIO || sq.Type == QuestionType.QT_PEIDUICHECK)
            {
                // Each title with a choice of the answers (in sorted order), as the question
                // pairs them: <list><peidui title="" answer=""/>...</list>.
                XmlDocument pairs = new XmlDocument(), chosen = new XmlDocument();
                pairs.LoadXml(sq.Info.Answer);
                chosen.LoadXml(sq.Answer == "" ? "<list/>" : sq.Answer);
                object[] answers = pairs.SelectNodes("list/peidui/@answer").Cast<XmlNode>().Select(a => a.Value).Distinct().OrderBy(a => a).ToArray<object>();
                XmlNodeList titles = pairs.SelectNodes("list/peidui/@title");
                for (int i = 0; i < titles.Count; i++)
                {
                    ComboBox answer = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };
                    answer.Items.AddRange(answers);
                    AddAnswerControl(new Label(), titles[i].Value, null, ref top);
                    AddAnswerControl(answer, null, titles[i].Value, ref top);
                    answer.SelectedItem = chosen.DocumentElement.ChildNodes[i] == null ? null : chosen.DocumentElement.ChildNodes[i].Attributes["answer"].Value;
                }
            }
            else if (sq.Items.Count > 0)
            {
                // Each English item in a box of its own: its options (by letter) or a text box.
                XmlDocument chosen = new XmlDocument();
                chosen.LoadXml(sq.Answer == "" ? "<SA/>" : sq.Answer);
                for (int i = 0; i < sq.Items.Count; i++)
                {
                    EnglishItemInfo item = sq.Items[i];
                    string answer = chosen.DocumentElement.ChildNodes[i] == null ? "" : chosen.DocumentElement.ChildNodes[i].InnerText;
                    GroupBox box = new GroupBox { Width = pnlAnswer.ClientSize.Width - 20 - SystemInformation.VerticalScrollBarWidth };
                    int y = 20;
                    for (int j = 0; item.EII_OptionList != null && j < item.EII_OptionList.Count; j++)
                    {
                        string letter = ((char)('A' + j)).ToString();
                        AddAnswerControl(item.EII_ItemShowType.Trim() == "2" ? (ButtonBase)new RadioButton { Checked = answer == letter }
                            : new CheckBox { Checked = answer.Contains(letter) }, letter + ". " + item.EII_OptionList[j], letter, ref y, box);
                    }
                    if (item.EII_OptionList == null)
                    {
                        bool essay = item.EII_ItemShowType.Trim() == "4";
                        AddAnswerControl(new TextBox { Multiline = essay, Height = essay ? 80 : 20 }, answer, null, ref y, box).Width = box.Width - 20;
                    }
                    box.Height = y + 4;
                    AddAnswerControl(box, item.EII_ItemNum.Trim() + ". " + item.EII_ItemTitle, item.EII_ItemNum.Trim(), ref top);
                }
            }
            else if (sq.ScienceItems.Count > 0)
            {
                // Each science item in a box of its own, as 020's GridCustomItemList reads them
                // (<Custom><i_{ItemID}_i>...</i_{ItemID}_i>...</Custom>): the chosen option's ID,
                // 正确/错误, the blanks (one line each) or the text.
                XmlDocument chosen = new XmlDocument();
                chosen.LoadXml(sq.Answer == "" ? "<Custom/>" : sq.Answer);
                foreach (QuestionItemInfo item in sq.ScienceItems.OrderBy(i => i.QII_ItemNum))
                {
                    XmlNode node = chosen.DocumentElement.SelectSingleNode("i_" + item.QII_ItemID + "_i");
                    string answer = node == null ? "" : node.InnerText;
                    GroupBox box = new GroupBox { Width = pnlAnswer.ClientSize.Width - 20 - SystemInformation.VerticalScrollBarWidth };
                    int y = 20;
                    if (item.QII_ItemShowType == QuestionItemShowType.QIST_RADIO)
                    {
                        for (int j = 0; j < item.QII_ItemOptionAnswerInfo.Count; j++)
                        {
                            string id = item.QII_ItemOptionAnswerInfo[j].IOA_GUID.ToString();
                            AddAnswerControl(new RadioButton { Checked = answer == id }, (char)('A' + j) + ". " + item.QII_ItemOptionAnswerInfo[j].IOA_OPTION_TEXT, id, ref y, box);
                        }
                    }
                    else if (item.QII_ItemShowType == QuestionItemShowType.QIST_TORF)
                    {
                        AddAnswerControl(new RadioButton { Checked = answer == YESID }, "正确", YESID, ref y, box);
                        AddAnswerControl(new RadioButton { Checked = answer == NOID }, "错误", NOID, ref y, box);
                    }
                    else
                    {
                        bool fill = item.QII_ItemShowType == QuestionItemShowType.QIST_FILLBLANK;
                        AddAnswerControl(new TextBox { Multiline = true, Height = fill ? 40 : 80 }, answer.Replace("●", "\r\n"), fill ? "●" : null, ref y, box).Width = box.Width - 20;
                    }
                    box.Height = y + 4;
                    AddAnswerControl(box, item.QII_ItemNum + ". " + item.QII_ItemTitleText, item.QII_ItemID.ToString(), ref top);
                }
            }
            else if (sq.Type == QuestionType.QT_WINDOWS_FILE || sq.Files.Exists(f => f.FileType == FileCategory.FC_EXAMFILE))
            {
                AddAnswerControl(new ButtonX(), "打开考生文件夹", null, ref top).Click += delegate { Process.Start(ExamSession2.StudentFolder); };
                foreach (QuestionFileInfo file in sq.Files.FindAll(f => f.FileType == FileCategory.FC_EXAMFILE))
                {
                    AddAnswerControl(new Label(), "考生文件：" + file.FileName, null, ref top);
                }
            }
            else
            {
                TextBox answer = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 120 };
                AddAnswerControl(answer, null, null, ref top).Width = pnlAnswer.ClientSize.Width - 20;
                answer.Text = FillTypes.Contains(sq.Type) ? string.Join("\r\n", sq.Answer.Split('□').Select(b => FromRtf(b.Split('■')[0])))
                    : IsWritten(sq.Type) ? FromRtf(sq.Answer) : sq.Answer;
            }
        }

        /// <summary>
        /// The written types, and the custom types (from 200) that 003's paper export takes as
        /// QT_CUSTOM_OPERCTIVE.
        /// </summary>
        private static bool IsWritten(QuestionType type)
        {
            return WrittenTypes.Contains(type) || (int)type >= 200;
        }

        private static string ToRtf(string text)
        {
            using (RichTextBox rtb = new RichTextBox { Text = text })
                return rtb.Rtf;
        }

        /// <summary>
        /// The text of an answer's RTF, without the line end that Mono's RichTextBox reads from
        /// the closing \par.
        /// </summary>
        private static string FromRtf(string rtf)
        {
            using (RichTextBox rtb = new RichTextBox())
            {
                if (rtf != "")
                    rtb.Rtf = rtf;
                return rtb.Text.TrimEnd('\r', '\n');
            }
        }

        /// <summary>
        /// A text box's lines, one per blank, with no blank after the last line the student typed.
        /// </summary>
        private static IEnumerable<string> Blanks(TextBox box)
        {
            return Enumerable.Reverse(box.Lines).SkipWhile(l => l == "").Reverse();
        }

        private Control AddAnswerControl(Control control, string text, string answer, ref int top, Control parent = null)
        {
            parent = parent ?? pnlAnswer;
            if (text != null)
            {
                control.Text = text;
            }
            control.Tag = answer;
            control.Location = new System.Drawing.Point(10, top);
            if (control is ButtonBase && !(control is ButtonX))
            {
                control.Width = parent.ClientSize.Width - 20;
            }
            else if (control is Label)
            {
                control.AutoSize = true;
            }
            parent.Controls.Add(control);
            top += control.Height + 6;
            return control;
        }

        /// <summary>
        /// Takes the shown question's answer from its controls: the ticked choice, the ticked
        /// choices joined by ',', a fill-in question's blanks (each line's RTF■&lt;mathlist&gt;&lt;/mathlist&gt;,
        /// joined by '□'), a written answer's RTF, other text as typed, the chosen pairs
        /// (&lt;list&gt;&lt;peidui title="" answer=""/&gt;...&lt;/list&gt;, which 020's GridPeiDuiRadio
        /// grades), the English items' answers (&lt;SA&gt;&lt;Answer Num="n"&gt;...&lt;/Answer&gt;...&lt;/SA&gt;,
        /// 020's GridCustom: the ticked letters or the text) or the science items' answers
        /// (&lt;Custom&gt;&lt;i_{ItemID}_i&gt;...&lt;/i_{ItemID}_i&gt;...&lt;/Custom&gt;: the ticked ID, the blanks
        /// joined by '●' or the text).
        /// </summary>
        private void SaveCurrentAnswer()
        {
            if (current == null)
            {
                return;
            }
            List<string> chosen = new List<string>();
            bool choice = false;
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(current.Items.Count > 0 ? "SA" : current.ScienceItems.Count > 0 ? "Custom" : "list");
            foreach (Control c in pnlAnswer.Controls)
            {
                RadioButton radio = c as RadioButton;
                CheckBox check = c as CheckBox;
                if (radio != null || check != null)
                {
                    choice = true;
                    if (radio != null ? radio.Checked : check.Checked)
                    {
                        chosen.Add((string)c.Tag);
                    }
                }
                else if (c is TextBox)
                {
                    current.Answer = FillTypes.Contains(current.Type) ? string.Join("□", Blanks((TextBox)c).Select(b => ToRtf(b) + "■<mathlist></mathlist>"))
                        : IsWritten(current.Type) && c.Text != "" ? ToRtf(c.Text) : c.Text;
                }
                else if (c is ComboBox)
                {
                    XmlElement pair = (XmlElement)root.AppendChild(doc.CreateElement("peidui"));
                    pair.SetAttribute("title", (string)c.Tag);
                    pair.SetAttribute("answer", c.Text);
                }
                else if (c is GroupBox)
                {
                    XmlElement item = (XmlElement)root.AppendChild(doc.CreateElement(current.Items.Count > 0 ? "Answer" : "i_" + c.Tag + "_i"));
                    if (current.Items.Count > 0)
                        item.SetAttribute("Num", (string)c.Tag);
                    foreach (Control x in c.Controls)
                    {
                        if (x is TextBox || (x is RadioButton && ((RadioButton)x).Checked) || (x is CheckBox && ((CheckBox)x).Checked))
                            item.InnerText += !(x is TextBox) ? (string)x.Tag : x.Tag == null ? x.Text.Trim() : string.Join("●", Blanks((TextBox)x));
                    }
                }
            }
            if (choice)
            {
                current.Answer = string.Join(",", chosen);
            }
            if (root.HasChildNodes)
            {
                current.Answer = root.OuterXml;
            }
        }

        /// <summary>
        /// 打字: the Typing window on the question's text; the answer is the seconds used, rate,
        /// speed and the typed text, joined by '□'.
        /// </summary>
        private void StartTyping()
        {
            StudentQuestion sq = current;
            using (TypingForm typing = new TypingForm())
            {
                typing.TypingContent = sq.Info.ContentText;
                typing.SecondCount = ExamSession2.AnswerOption.TypeTime;
                typing.Speed = ExamSession2.AnswerOption.TypeSpeed;
                typing.ShowDialog(this);
                sq.Answer = string.Format("{0}□{1}□{2}□{3}", typing.Second, typing.Rate, typing.Speed, typing.TypingAnswer);
            }
        }

        /// <summary>
        /// 操作题: starts the question type's ControlUI program on the student's answer file
        /// (&lt;student folder&gt;\&lt;question ID&gt;.xml), from its defaults (RETRY) while the file
        /// does not exist yet. The answer names the file.
        /// </summary>
        private void StartControlUI()
        {
            string exe = Path.Combine(Application.StartupPath, "ControlUI", ControlUINames[current.Type] + ".exe");
            if (!File.Exists(exe))
            {
                MsgBox.ShowWarninglMsg("未找到对应的虚拟程序！");
                return;
            }
            Directory.CreateDirectory(ExamSession2.StudentFolder);
            string fileName = current.QuestionID + ".xml";
            string file = Path.Combine(ExamSession2.StudentFolder, fileName);
            current.Answer = fileName;
            Process.Start(exe, "\"" + file + "\"" + (File.Exists(file) ? "" : " RETRY"));
        }

        private static bool CanPlay(StudentQuestion sq)
        {
            return ExamSession2.AnswerOption.EngPlayNoLimit || sq.Played < ExamSession2.AnswerOption.EngPlayCount;
        }

        /// <summary>
        /// 播放: the question's recordings in the student's folder, one after the other, through the
        /// client's NAudio plug-ins; false, after telling the student, when they cannot be played.
        /// </summary>
        private bool PlayAudio(StudentQuestion sq)
        {
            try
            {
                Play(sq.Files.FindAll(f => f.FileType == FileCategory.FC_AUDIOFILE), 0);
                return true;
            }
            catch (Exception ex)
            {
                MsgBox.ShowWarninglMsg("听力播放失败：" + ex.Message);
                return false;
            }
        }

        private void Play(List<QuestionFileInfo> files, int index)
        {
            if (index == files.Count)
            {
                return;
            }
            string file = Path.Combine(ExamSession2.StudentFolder, files[index].FileName);
            WaveStream stream = AudioInputs.Find(p => p.Extension == Path.GetExtension(file).ToLower()).CreateWaveStream(file);
            IWavePlayer player = new WaveOutPlugin().CreateDevice(300);
            player.PlaybackStopped += delegate { player.Dispose(); stream.Dispose(); Play(files, index + 1); };
            player.Init(stream);
            player.Play();
        }

        private void ShowLeftTime()
        {
            lblLeftTime.Text = string.Format("剩余时间：{0:00}:{1:00}", secondsLeft / 60, secondsLeft % 60);
        }

        /// <summary>
        /// Every second the time shown goes down; every minute the time left goes down by one in
        /// the session (which also brings a teacher's extra time) and the answers are saved. At 0
        /// the paper is handed in.
        /// </summary>
        private void tmExam_Tick(object sender, EventArgs e)
        {
            secondsLeft--;
            if (secondsLeft % 60 == 0)
            {
                secondsLeft = (int)ExamSession2.CountDownMinute() * 60;
                SaveCurrentAnswer();
                ExamSession2.SaveAnswer(ExamSession2.BuildStudentAnswer(questions));
            }
            ShowLeftTime();
            if (secondsLeft <= 0)
            {
                Submit(false);
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            Submit(true);
        }

        /// <summary>
        /// 交卷 (asking first when ask): the answers and the student's folder go to the session,
        /// which is then finished, and the window closes.
        /// </summary>
        public bool Submit(bool ask)
        {
            if (ask && MsgBox.ShowQuestionlMsg("确定要交卷吗？交卷后不能再修改答案。") != DialogResult.Yes)
            {
                return false;
            }
            tmExam.Stop();
            SaveCurrentAnswer();
            ExamSession2.Current.StudentAnswer = ExamSession2.BuildStudentAnswer(questions);
            ExamSession2.Current.LeftTime = Math.Max(0, (secondsLeft + 59) / 60);
            if (ExamSession2.Current.ID != Guid.Empty)
            {
                ExamSession2.Submit();
                MsgBox.ShowInformationMsg("交卷成功！");
            }
            Close();
            return true;
        }

        private void ExamMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 考试中不能关闭窗口, only by handing in
            if (tmExam.Enabled && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                MsgBox.ShowWarninglMsg("考试进行中，请交卷后退出！");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblStudent = new LabelX();
            this.lblLeftTime = new LabelX();
            this.btnSubmit = new ButtonX();
            this.tvQuestion = new TreeView();
            this.rtbContent = new RichTextBox();
            this.pnlAnswer = new Panel();
            this.tmExam = new Timer(this.components);
            this.SuspendLayout();
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(12, 10);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(420, 24);
            // 
            // lblLeftTime
            // 
            this.lblLeftTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLeftTime.Location = new System.Drawing.Point(540, 10);
            this.lblLeftTime.Name = "lblLeftTime";
            this.lblLeftTime.Size = new System.Drawing.Size(150, 24);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSubmit.Location = new System.Drawing.Point(700, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(80, 30);
            this.btnSubmit.Text = "交卷";
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // tvQuestion
            // 
            this.tvQuestion.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.tvQuestion.HideSelection = false;
            this.tvQuestion.Location = new System.Drawing.Point(12, 44);
            this.tvQuestion.Name = "tvQuestion";
            this.tvQuestion.Size = new System.Drawing.Size(200, 500);
            this.tvQuestion.BeforeSelect += new TreeViewCancelEventHandler(this.tvQuestion_BeforeSelect);
            this.tvQuestion.AfterSelect += new TreeViewEventHandler(this.tvQuestion_AfterSelect);
            // 
            // rtbContent
            // 
            this.rtbContent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rtbContent.Location = new System.Drawing.Point(222, 44);
            this.rtbContent.Name = "rtbContent";
            this.rtbContent.ReadOnly = true;
            this.rtbContent.Size = new System.Drawing.Size(558, 240);
            // 
            // pnlAnswer
            // 
            this.pnlAnswer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlAnswer.AutoScroll = true;
            this.pnlAnswer.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAnswer.Location = new System.Drawing.Point(222, 294);
            this.pnlAnswer.Name = "pnlAnswer";
            this.pnlAnswer.Size = new System.Drawing.Size(558, 250);
            // 
            // tmExam
            // 
            this.tmExam.Interval = 1000;
            this.tmExam.Tick += new EventHandler(this.tmExam_Tick);
            // 
            // ExamMainForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 556);
            this.Controls.Add(this.lblStudent);
            this.Controls.Add(this.lblLeftTime);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.tvQuestion);
            this.Controls.Add(this.rtbContent);
            this.Controls.Add(this.pnlAnswer);
            this.Name = "ExamMainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "考试";
            this.FormClosing += new FormClosingEventHandler(this.ExamMainForm_FormClosing);
            this.Shown += new EventHandler(this.ExamMainForm_Shown);
            this.ResumeLayout(false);
        }
    }
}
