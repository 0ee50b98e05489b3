/*
 * Drives the question editor, the class tree and the editor's file, answer and point panels as
 * WinForms controls, calling their private handlers by reflection, then checks what each save
 * gathers and how QuestionGrid grades the answers the controls build. Every editor test starts
 * with Open, which sets the unreachable connection string, question type, group and add mode
 * before Initialize. Saves go through SaveUntilTheServer, which expects Save to throw and reads
 * back the QuestionInfo built before the failure. Windows that open modally are handled through
 * Modals, and a message filter records progress-window captions during one save. The temporary
 * files and folders each test makes are deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseGrid;
using BriraVia;
using Question;
using ProgramGrid.VBLanguage;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    // 017's question editor hosted in a form as 011 hosts it. The question bank is SQL Server,
    // which these machines lack: the connection string names a closed local port, so Save reaches
    // QuestionManager's create call and stops at the connection.
    public class BriraViaTests
    {
        /// <summary>
        /// Connect Timeout=1 limits each failed connection attempt to about a second, so Save
        /// throws quickly.
        /// </summary>
        private const string Absent = "Data Source=127.0.0.1,1;Initial Catalog=Question;User ID=sa;Password=pw;Connect Timeout=1";
        /// <summary>
        /// Private and public instance members are both matched, so designer handlers declared
        /// private can be found by name; static members are not.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Calls a handler as its event would, with a null sender; a misspelt name gives a null
        /// MethodInfo and a NullReferenceException, and an exception inside the handler arrives
        /// wrapped in TargetInvocationException.
        /// </summary>
        private static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // What a teacher types into one of the editor's rich text boxes.
        private static void Type(Control topic, string text)
        {
            // Find searches every descendant and takes the first match, so a topic without an
            // rtbSource throws IndexOutOfRangeException; setting Text gives plain text, not RTF.
            topic.Controls.Find("rtbSource", true)[0].Text = text;
        }

        private static QuestionInfo SaveUntilTheServer(QuestionEdit editor)
        {
            // Any exception type passes, since the connection failure is expected; ex.ToString
            // includes inner exceptions and stack frames, so a NullReferenceException anywhere in
            // the chain fails the test instead of passing as the server error.
            Exception ex = Assert.ThrowsAny<Exception>(() => editor.Save());
            Assert.DoesNotContain("NullReference", ex.ToString());
            Assert.False(editor.SaveSuccessIsExit());
            // Add mode draws the new id right before QuestionManager's create call.
            QuestionInfo saved = Field<QuestionInfo>(editor, "m_QI");
            // An empty id means Save stopped before the create call, so the fields the callers
            // check would not prove the whole gathering path ran.
            Assert.NotEqual(Guid.Empty, saved.QuestionID);
            return saved;
        }

        // Notes the captions of the bank's progress windows while messages are dispatched.
        private class Progress : IMessageFilter
        {
            /// <summary>
            /// One entry per message seen while a progress window is open, so captions repeat;
            /// callers only test membership.
            /// </summary>
            public readonly List<string> Captions = new List<string>();
            public bool PreFilterMessage(ref Message m)
            {
                // Runs for every dispatched message, so a progress window that opens and closes
                // within one save is still seen; Controls[0] is taken as the label carrying its
                // caption.
                Captions.AddRange(Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "ProcessUI").Select(f => f.Controls[0].Text));
                // Returning false lets every message reach its control, so the filter only
                // watches.
                return false;
            }
        }

        /// <summary>
        /// The editor joins a shown form and Initialize runs last, so initialization sees the type,
        /// group and add mode already set; the tests read the side items' visibility only after
        /// this returns.
        /// </summary>
        private static QuestionEdit Open(Form host, QuestionType type, QuestionGroupType group)
        {
            QuestionEdit editor = new QuestionEdit();
            editor.ExamDataConnectionString = Absent;
            editor.SelectedQuestionType = type;
            editor.SelectedQuestionGroupType = group;
            editor.EditState = BriraViaEditState.BKYQCES_ADD;
            editor.Creater = "teacher";
            editor.ClassID = Guid.NewGuid();
            editor.Dock = DockStyle.Fill;
            host.Controls.Add(editor);
            host.Show();
            editor.Initialize();
            return editor;
        }

        [Fact]
        public void ChoiceQuestion_TheEditorsAnswerGradesTheRightOptionOnly()
        {
            using (Form host = new Form())
            {
                // A single-choice question must show the objective side item and hide the
                // full-attribute one.
                QuestionEdit editor = Open(host, QuestionType.QT_RADIO, QuestionGroupType.QGT_C);
                Assert.True(Field<DevComponents.DotNetBar.BaseItem>(editor, "sideObjective").Visible);
                Assert.False(Field<DevComponents.DotNetBar.BaseItem>(editor, "sideFullAttribute").Visible);
                Type(Field<Control>(editor, "topicContentText"), "1+1=?");
                Control answer = Field<Control>(editor, "arQuestionAnswer");
                // Two clicks add two options.
                Click(answer, "biCreateAnswer_Click");
                Click(answer, "biCreateAnswer_Click");
                Control panel = answer.Controls.Find("pnlAnswerPanel", true)[0];
                // Each option's topic sits before its mark; the first option added sits last.
                Type(panel.Controls[2], "2");
                Type(panel.Controls[0], "3");
                ((RadioButton)panel.Controls[3]).Checked = true;

                QuestionInfo saved = SaveUntilTheServer(editor);
                Assert.Equal(QuestionType.QT_RADIO, saved.Type);
                Assert.Equal("1+1=?", saved.ContentText);
                Assert.Equal("teacher", saved.Creater);

                List<ChangeQuestionAnswerInfo> options = new List<ChangeQuestionAnswerInfo>();
                // Receives the method's second output, which this test does not check.
                string unused = "";
                ((BriraVia.Edit.Answer)answer).GetChangeQuestionAnswer(ref options, ref unused);
                // Found by trimmed text, not position, so the order GetChangeQuestionAnswer
                // returns them in does not matter.
                ChangeQuestionAnswerInfo right = options.Find(o => o.AIS_CONTENT_TEXT.Trim() == "2");
                ChangeQuestionAnswerInfo wrong = options.Find(o => o.AIS_CONTENT_TEXT.Trim() == "3");
                // A single-choice answer is stored as the right option's GUID string.
                Assert.Equal(right.AIS_GUID.ToString(), saved.Answer);

                string report;
                float score;
                // The student's pick is passed as an option GUID: the right option's scores 1, the
                // other option's 0.
                new QuestionGrid().GridRadio(saved.Answer, right.AIS_GUID.ToString(), out report, out score, ref options);
                Assert.Equal(1f, score);
                new QuestionGrid().GridRadio(saved.Answer, wrong.AIS_GUID.ToString(), out report, out score, ref options);
                Assert.Equal(0f, score);
            }
            // A science question's sub-items: 单选, 填空 (a new one has no answer yet) and 判断.
            using (Form host = new Form())
            {
                QuestionEdit editor = Open(host, QuestionType.QT_MS_CALCULATION, QuestionGroupType.QGT_C);
                Control answer = Field<Control>(editor, "arQuestionAnswer");
                // Each click adds one sub-item of a different kind.
                foreach (string item in new[] { "biMRadio_Click", "biMBlank_Click", "biMToF_Click" }) Click(answer, item);
                // Only QuestionItem controls directly inside the answer panel are counted: three
                // clicks, three items.
                Assert.Equal(3, answer.Controls.Find("pnlAnswerPanel", true)[0].Controls.OfType<BriraVia.Edit.QuestionItem>().Count());
            }
        }

        [Fact]
        public void FillInQuestion_TheEditorsAnswerGradesEachBlank()
        {
            using (Form host = new Form())
            {
                QuestionEdit editor = Open(host, QuestionType.QT_FILL, QuestionGroupType.QGT_C);
                Assert.True(Field<DevComponents.DotNetBar.BaseItem>(editor, "sideFullAttribute").Visible);
                Assert.False(Field<DevComponents.DotNetBar.BaseItem>(editor, "sideObjective").Visible);
                Type(Field<Control>(editor, "topicContentText"), "Capital of France: ____");
                BriraVia.Edit.FillAnswer fill = Field<BriraVia.Edit.FillAnswer>(editor, "fanContent");
                Click(fill, "tsbCreateAnswer_Click");
                BriraVia.Edit.TianKong blank = (BriraVia.Edit.TianKong)fill.Controls.Find("pnlTianKong", true)[0].Controls[0];
                // A new blank may come without an answer box; one is added only when none exists,
                // so index 0 is always there.
                if (blank.AnswerControl().Count == 0) Click(blank, "tsbAddAnswer_Click");
                Type(blank.AnswerControl()[0], "Paris");

                QuestionInfo saved = SaveUntilTheServer(editor);
                Assert.Equal(QuestionType.QT_FILL, saved.Type);
                // The saved answer must be exactly the fill control's answer XML.
                Assert.Equal(fill.GetAnswerXML(), saved.Answer);

                // A student's blank is sent as its RTF, then ■, then its formula list, here empty;
                // several blanks are joined by □, as in the two-blank check below.
                const string noMath = "<mathlist></mathlist>";
                string report;
                float score;
                // "Paris" matches the single blank and scores 1; "Lyon" scores 0.
                new QuestionGrid().GridFill(saved.Answer, Rtf("Paris") + "■" + noMath, out report, out score);
                Assert.Equal(1f, score);
                new QuestionGrid().GridFill(saved.Answer, Rtf("Lyon") + "■" + noMath, out report, out score);
                Assert.Equal(0f, score);

                // The first blank picked, two more added, then the picked one deleted: the rest
                // grade in their order.
                Click(blank, "TianKong_Enter");
                foreach (string city in new[] { "Rome", "Berlin" })
                {
                    Click(fill, "tsbCreateAnswer_Click");
                    // A newly created blank appears at index 0 of pnlTianKong, where the first one
                    // was also taken from, so each pass types into the blank just added.
                    BriraVia.Edit.TianKong added = (BriraVia.Edit.TianKong)fill.Controls.Find("pnlTianKong", true)[0].Controls[0];
                    if (added.AnswerControl().Count == 0) Click(added, "tsbAddAnswer_Click");
                    Type(added.AnswerControl()[0], city);
                }
                // The delete opens a modal window, so the click runs through Modals.Modal.
                Modals.Modal(() => Click(fill, "tsbDeleteAnswer_Click"));
                // The student answer gives Rome and Berlin in that order, joined by □; a full
                // score shows the deleted Paris blank is gone and the remaining two kept their
                // order.
                new QuestionGrid().GridFill(fill.GetAnswerXML(), Rtf("Rome") + "■" + noMath + "□" + Rtf("Berlin") + "■" + noMath, out report, out score);
                Assert.Equal(1f, score);
            }
            // An English listening question: its recording goes to the bank with it, and its
            // fill-in answer grades as 004 hands it to the grader (<Answer> items built from the
            // stored <custom> answers).
            string audio = Path.Combine(Path.GetTempPath(), "listen.mp3");
            // The content is never played; three bytes give the file dialog an existing file to
            // pick.
            File.WriteAllBytes(audio, new byte[] { 1, 2, 3 });
            try
            {
                using (Form host = new Form())
                {
                    QuestionEdit editor = Open(host, QuestionType.QT_E_LISTEN, QuestionGroupType.QGT_ENGLISTH);
                    // A listening question must show the file-source side item.
                    Assert.True(Field<DevComponents.DotNetBar.BaseItem>(editor, "sideFileSource").Visible);
                    Control files = Field<Control>(editor, "otfSource");
                    // tsbAddFile is read as a private field of PaperFile from the otfSource
                    // control, and its drop-down items are the kinds of file that can be added.
                    ToolStripDropDownItem add = (ToolStripDropDownItem)typeof(BriraVia.Edit.PaperFile).GetField("tsbAddFile", Any).GetValue(files);
                    // Mono's file dialog opens in the folder it remembers, and from one that is gone
                    // it opens nothing; it starts in the current folder here.
                    typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                        .Invoke(null, new object[] { "FileDialog", "LastFolder", Environment.CurrentDirectory });
                    // The first delegate clicks the audio item, which opens the dialog; the second
                    // gets that dialog's form and fills it in.
                    Modals.Modal(() => add.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "音频文件").PerformClick(),
                        f =>
                        {
                            // Mono's file dialog: the file name typed, then 打开 (Open).
                            f.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = audio;
                            // Single throws when no such button or more than one exists, so a
                            // different dialog layout fails here instead of saving without the
                            // file.
                            f.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                        });
                    Control answer = Field<Control>(editor, "arQuestionAnswer");
                    Click(answer, "biCreateFill_Click");
                    // The fill answer just created is the panel's first child.
                    Control fill = answer.Controls.Find("pnlAnswerPanel", true)[0].Controls[0];
                    // GetAttribute later returns this text unescaped, so the key built below holds
                    // a bare &, while the student answer escapes it as &amp;.
                    Field<TextBox>(fill, "answerBox").Text = "Tom & Jerry";

                    // The bank's create that takes the files says so in its progress window.
                    QuestionInfo saved;
                    // The filter is added only around the save and removed in finally, so it
                    // cannot outlive the test.
                    Progress watch = new Progress();
                    Application.AddMessageFilter(watch);
                    try { saved = SaveUntilTheServer(editor); }
                    finally { Application.RemoveMessageFilter(watch); }
                    // The chosen recording must be the editor's only new file and be filed as
                    // audio, which is how it goes to the bank with the question.
                    Assert.Equal(FileCategory.FC_AUDIOFILE, ((BriraVia.Edit.OtherFile)files).GetNewFileList().Single().FileType);
                    Assert.Contains("正在保存试题信息...", watch.Captions);

                    System.Xml.XmlDocument list = new System.Xml.XmlDocument();
                    list.LoadXml(saved.Answer);
                    // Takes the first custom element under the list root.
                    System.Xml.XmlElement custom = (System.Xml.XmlElement)list.SelectSingleNode("list/custom");
                    // Rebuilds the key in the grader's <RA> form from the stored sort and answer
                    // attributes, both trimmed.
                    string right = string.Format("<RA><Answer Num='{0}'>{1}</Answer></RA>", custom.GetAttribute("sort").Trim(), custom.GetAttribute("answer").Trim());
                    // One item matching the custom answer, with an empty title and a power of "1".
                    EnglishItemInfo item = new EnglishItemInfo { EII_ItemNum = custom.GetAttribute("sort"), EII_ItemShowType = custom.GetAttribute("showtype"), EII_ItemTitle = "", EII_ItemAnswer = custom.GetAttribute("answer"), EII_ItemPower = "1" };
                    string report;
                    float score;
                    // The student's <SA> answer uses the same Num as the key, so the grader pairs
                    // them.
                    new QuestionGrid().GridCustom(right, "<SA><Answer Num='" + custom.GetAttribute("sort").Trim() + "'>Tom &amp; Jerry</Answer></SA>", out report, out score, new List<EnglishItemInfo> { item });
                    Assert.Equal(1f, score);

                    // Pasted answer keys whose last line holds none.
                    Clipboard.SetText("1.标准答案：D\r\n2.标准答案：B\r\n(完)");
                    // The paste reads the clipboard text set just above.
                    Click(answer, "biPaste_Click");
                    Assert.Equal(3, answer.Controls.Find("pnlAnswerPanel", true)[0].Controls.OfType<BriraVia.Edit.CustomAnswer>().Count());
                }
            }
            finally
            {
                File.Delete(audio);
            }
        }

        // The class tree as 011's question bank hosts it for an administrator: a class dropped on
        // another moves under it, and its new parent goes to the bank, which the test has none
        // of (the failed store shows as a toast on the form).
        [Fact]
        public void ClassTree_ADroppedClassMovesOnlyOutsideItsOwnBranch()
        {
            using (Form host = new Form())
            {
                // AdminUser lets any class be dragged regardless of owner; CurrentTeacher is a
                // fresh GUID, used as the owner of the nodes built below.
                QuestionTree classes = new QuestionTree { ExamDataConnectionString = Absent, CurrentTeacher = Guid.NewGuid(), AdminUser = true, NodeCanDrag = true, Dock = DockStyle.Fill };
                host.Controls.Add(classes);
                host.Show();
                TreeView tree = classes.NodeTV;
                // Each node gets a fresh GUID as Name and a tag owned by the current teacher, so
                // ownership holds for every node except the one built later with another owner.
                Func<string, TreeNode> node = name => new TreeNode(name) { Name = Guid.NewGuid().ToString(), Tag = new ClassificationInfoStruct { name = name, nodeowner = classes.CurrentTeacher } };
                TreeNode unit = node("单元"), lesson = node("课"), part = node("节");
                unit.Nodes.Add(lesson);
                lesson.Nodes.Add(part);
                // Opened before it joins the tree, which would load a class's children from the bank.
                unit.ExpandAll();
                tree.Nodes.Add(unit);
                tree.SelectedNode = unit;
                // Drops moving onto the middle of onto (confirmed), and tells whether a parent was stored.
                Func<TreeNode, TreeNode, bool> drop = (moving, onto) =>
                {
                    // Toasts left by the previous drop are disposed first, so the return value
                    // reflects only this drop.
                    foreach (Label toast in host.Controls.OfType<Label>().ToList()) toast.Dispose();
                    // DragEventArgs carries screen coordinates, so the centre of onto's bounds is
                    // converted: bounds at (10,20) sized 40×16 give the point X+20, Y+8 of the
                    // converted rectangle.
                    var at = tree.RectangleToScreen(onto.Bounds);
                    // Run through Modals.Modal because the drop asks for confirmation.
                    Modals.Modal(() => typeof(QuestionTree).GetMethod("tvwClass_DragDrop", Any).Invoke(classes, new object[] { tree,
                        new DragEventArgs(new DataObject(moving), 0, at.X + at.Width / 2, at.Y + at.Height / 2, DragDropEffects.Move, DragDropEffects.Move) }));
                    // A toast shows the move reached the store step; with no bank reachable it
                    // always fails there.
                    return host.Controls.OfType<Label>().Any(l => l.Text.StartsWith("修改父分类失败"));
                };

                // Onto its own child or grandchild: nothing moves, nothing is stored.
                Assert.False(drop(unit, lesson));
                // A grandchild is refused too, so the check covers the whole branch, not only
                // direct children.
                Assert.False(drop(unit, part));
                Assert.Same(unit, tree.Nodes.Cast<TreeNode>().Single());
                Assert.Same(lesson, part.Parent);
                // The section dropped on the unit lies outside its own branch, so it moves and its
                // new parent reaches the store step.
                Assert.True(drop(part, unit));
                Assert.Same(unit, part.Parent);

                // A teacher with their own class selected may not drag another teacher's class.
                TreeNode theirs = new TreeNode("他人") { Name = Guid.NewGuid().ToString(), Tag = new ClassificationInfoStruct { nodeowner = Guid.NewGuid() } };
                tree.Nodes.Add(theirs);
                // Turned off only after the tree is built, so the ownership rule applies; the
                // selected node, unit, belongs to the current teacher.
                classes.AdminUser = false;
                Assert.False(drop(theirs, unit));
                Assert.Null(theirs.Parent);
            }
        }

        // A C++ 程序改错 question shows the blank editor that its answer is loaded into and saved from.
        [Fact]
        public void CppErrorQuestion_ShowsTheEditorItsAnswerIsSavedFrom()
        {
            using (Form host = new Form())
            {
                QuestionEdit editor = Open(host, QuestionType.QT_CPP_ERROR, QuestionGroupType.QGT_CPLUS);
                // A C++ error question must show the full-program side item and hide the error
                // side item.
                Assert.True(Field<DevComponents.DotNetBar.BaseItem>(editor, "sideProgramFull").Visible);
                Assert.False(Field<DevComponents.DotNetBar.BaseItem>(editor, "sideProError").Visible);
            }
        }

        // A stored HTML question's folders (zipped as adding a folder zips it) export unpacked:
        // the exam folder into the chosen folder, the other folder into the given path.
        [Fact]
        public void FolderQuestion_ExportedFoldersAreUnpackedIntoTheTarget()
        {
            string root = Path.Combine(Path.GetTempPath(), "folderfiles");
            string site = Path.Combine(root, "site"), exam = Path.Combine(root, "exam"), other = Path.Combine(root, "other");
            foreach (string dir in new[] { site, exam, other }) Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(site, "index.html"), "<html/>");
            try
            {
                // Zips the site folder, then CompressByteArray turns those bytes into the stored
                // content; the same content serves both entries.
                Assert.True(Encryption.Compress.ZipComress.ZipFile(site, Path.Combine(root, "site.zip"), "ZIP_PASSWORD"));
                byte[] zip = File.ReadAllBytes(Path.Combine(root, "site.zip")), content = null;
                Encryption.Compress.ZipComress.CompressByteArray(ref zip, ref content);
                List<QuestionFileInfo> stored = new List<QuestionFileInfo>
                {
                    new QuestionFileInfo { FileType = FileCategory.FC_EXAMFILE, FileName = "site", FileContent = content },
                    new QuestionFileInfo { FileType = FileCategory.FC_OTHERFILE, FileName = "pages", FileContent = content }
                };
                using (Form host = new Form())
                {
                    QuestionEdit editor = Open(host, QuestionType.QT_HTML_OPERCTIVE, QuestionGroupType.QGT_FRONTPAGE);
                    BriraVia.Edit.OtherFile files = Field<BriraVia.Edit.OtherFile>(editor, "otfSource");
                    files.SetFileList(ref stored);
                    string path, name;
                    // Modals with Folder answers the folder dialog with the exam path until it is
                    // disposed.
                    using (new Modals { Folder = exam }) Assert.True(files.ExportExamFile(out path, out name));
                    files.ExportOtherFile(other, "其它文件");
                    // Each target holds only index.html, so the zip's contents were unpacked
                    // directly there, with no zip file or site subfolder left.
                    foreach (string dir in new[] { exam, other })
                        Assert.Equal(new[] { "index.html" }, Directory.GetFileSystemEntries(dir).Select(Path.GetFileName));
                }
            }
            finally
            {
                // Removes the source folders and the zip recursively.
                Directory.Delete(root, true);
            }
        }

        // A VF question's stored result folder, with no exam file yet: adding another file
        // refreshes the structure from the result alone, and its analysis tells what it lacks.
        [Fact]
        public void VFQuestion_AFileAddedBeforeTheExamFileRefreshesTheStructure()
        {
            string root = Path.Combine(Path.GetTempPath(), "vfresult"), result = Path.Combine(root, "result");
            Directory.CreateDirectory(result);
            File.WriteAllText(Path.Combine(result, "main.prg"), "? 1");
            try
            {
                Assert.True(Encryption.Compress.ZipComress.ZipFile(result, Path.Combine(root, "result.zip"), "ZIP_PASSWORD"));
                byte[] zip = File.ReadAllBytes(Path.Combine(root, "result.zip")), content = null;
                Encryption.Compress.ZipComress.CompressByteArray(ref zip, ref content);
                List<QuestionFileInfo> stored = new List<QuestionFileInfo> { new QuestionFileInfo { FileType = FileCategory.FC_RESULTFILE, FileName = "result", FileContent = content } };
                using (Form host = new Form())
                using (Modals modals = new Modals())
                {
                    QuestionEdit editor = Open(host, QuestionType.QT_PROCEDURE_APPLY, QuestionGroupType.QGT_VISUALFOXPRO9);
                    Field<BriraVia.Edit.OtherFile>(editor, "otfSource").SetFileList(ref stored);
                    // Calls the handler as the file-source control would after adding notes.txt as
                    // an other file with no media category.
                    editor.GetType().GetMethod("otfSource_FileUpdateEvent", Any).Invoke(editor, new object[] { "notes.txt", "notes.txt", FileCategory.FC_OTHERFILE, MediaCategory.MC_NONE });
                    // Assert.Single fails unless the VF analysis error is the only message shown.
                    Assert.StartsWith("分析VF工程出现异常", Assert.Single(modals.Messages));
                }
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        // The Windows-operation panel reads back the file the setting program wrote
        // (ControlUI\<Name>.xml beside the program) as points; the checked points are the
        // question's answer, which grades that same file as fully right. A VB6 form question's
        // points, picked on the project's structure, grade that project as fully right.
        [Fact]
        public void WindowsQuestion_PointsReadFromTheSettingProgramsFileGradeIt()
        {
            // ControlUI sits beside the running test's executable.
            string dir = Path.Combine(Application.StartupPath, "ControlUI");
            string file = Path.Combine(dir, "TimeLanguage.Xml");
            Directory.CreateDirectory(dir);
            try
            {
                // Program's static fields are set before the form is made, so the form writes to
                // the test's file.
                Type program = typeof(SystemSetting.TimeLanguage).Assembly.GetType("SystemSetting.Program");
                program.GetField("TimeLanguageXmlFileName").SetValue(null, file);
                program.GetField("isRetry").SetValue(null, true);
                using (SystemSetting.TimeLanguage form = new SystemSetting.TimeLanguage())
                {
                    form.Show();
                    ((ComboBox)form.Controls.Find("cbRegionFormat", true)[0]).SelectedIndex = 3;
                    form.Close();
                }
                using (Form host = new Form())
                {
                    QuestionEdit editor = Open(host, QuestionType.QT_WIN_TIMELANGUAGE, QuestionGroupType.QGT_WINDOWS10);
                    Assert.True(Field<DevComponents.DotNetBar.BaseItem>(editor, "sideWindowsControl").Visible);
                    Type(Field<Control>(editor, "topicContentText"), "将区域格式设为德语(德国)");
                    BriraVia.Edit.WindowsControl panel = Field<BriraVia.Edit.WindowsControl>(editor, "WinControl");
                    // Starts from an empty TimeLanguage root; ReadXML then loads the points from
                    // the file the form wrote.
                    panel.FillItemLst("<TimeLanguage/>");
                    panel.GetType().GetMethod("ReadXML", Any).Invoke(panel, null);
                    ListView points = (ListView)panel.Controls.Find("lsvPoint", true)[0];
                    Assert.True(points.Items.Count > 1);
                    ListViewItem format = null;
                    foreach (ListViewItem item in points.Items)
                    {
                        item.Checked = true;
                        // Each point's Tag holds the name of the control it was read from.
                        if ((string)item.Tag == "cbRegionFormat") format = item;
                    }
                    // SubItems[2] holds the value read for the point.
                    Assert.Equal("德语(德国)", format.SubItems[2].Text);

                    string answer = panel.GetXMLstring();
                    Assert.StartsWith("<TimeLanguage>", answer);
                    string report;
                    float score;
                    // Grades the answer against the same file the form wrote; every checked point
                    // matches, so the score is 1.
                    new QuestionGrid().GridTestUI(answer, file, out report, out score);
                    Assert.Equal(1f, score);
                    Assert.Contains("【设置:当前格式】\t正确", report);

                    QuestionInfo saved = SaveUntilTheServer(editor);
                    Assert.Equal(answer, saved.Answer);
                    // The stem is stored as RTF; a RichTextBox turns it back into text, with the
                    // trailing newline trimmed.
                    using (RichTextBox stem = new RichTextBox { Rtf = saved.Content })
                        Assert.Equal("将区域格式设为德语(德国)", stem.Text.TrimEnd('\n'));
                }
            }
            finally
            {
                // Only the written file: ControlUI holds the setting programs the client's test starts.
                File.Delete(file);
            }

            string project = Path.Combine(Path.GetTempPath(), "vb6form");
            Directory.CreateDirectory(project);
            try
            {
                // A minimal project naming Form1 as its form and startup object.
                File.WriteAllText(Path.Combine(project, "Project1.vbp"), "Type=Exe\r\nForm=Form1.frm\r\nStartup=\"Form1\"\r\n");
                // Form1 has a Font property group, a command button and one click handler.
                File.WriteAllText(Path.Combine(project, "Form1.frm"), "VERSION 5.00\r\nBegin VB.Form Form1 \r\n   Caption         =   \"Form1\"\r\n"
                    + "   BeginProperty Font \r\n      Name            =   \"Arial\"\r\n      Size            =   9\r\n   EndProperty\r\n"
                    + "   Begin VB.CommandButton Command1 \r\n      Caption         =   \"OK\"\r\n   End\r\nEnd\r\n"
                    + "Private Sub Command1_Click()\r\n    Me.Caption = \"Hi\"\r\nEnd Sub\r\n");
                using (Form host = new Form())
                {
                    QuestionEdit editor = Open(host, QuestionType.QT_PROCEDURE_FORM_LAYOUT, QuestionGroupType.QGT_VISUALBASIC6);
                    BriraVia.Edit.VBFormStruct points = Field<BriraVia.Edit.VBFormStruct>(editor, "vbfsSetting");
                    points.ProjectPath = project;
                    points.LoadVBStruct();
                    TreeView tree = Field<TreeView>(points, "trvStruct");
                    // Looked up among the children of the first root's first child node.
                    TreeNode button = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("VB.CommandButton"));
                    TreeNode font = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("PropertyGroup"));
                    // Double-clicking each of the button, its first child and the font group adds
                    // it to GridCode.
                    foreach (TreeNode picked in new[] { button, button.Nodes[0], font })
                        typeof(BriraVia.Edit.GridCodeEditor).GetMethod("trvStruct_NodeMouseDoubleClick", Any).Invoke(points, new object[] { tree, new TreeNodeMouseClickEventArgs(picked, MouseButtons.Left, 2, 0, 0) });

                    VBStructAnalyze grader = new VBStructAnalyze { ProjectPath = project };
                    float score;
                    // Grades the project against the picked points; all of them hold, so the score
                    // is 1.
                    grader.CheckProjectSturct(points.GridCode, out score);
                    Assert.Equal(1f, score);
                    Assert.Contains("【控件属性评分】\t正确", grader.Report);
                    Assert.Contains("【事件评分】\t正确", grader.Report);
                }
            }
            finally
            {
                // Removes the project folder and both files.
                Directory.Delete(project, true);
            }
        }
    }
}
