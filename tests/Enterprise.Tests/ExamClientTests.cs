/*
 * Runs the student exam client in-process against a SQLite plan file made for each test. Package
 * writes the rows the client reads and points the launcher's static SqliteConfig and IsLocalMode
 * at the file. Login and Open then drive the launcher's non-public steps through Call and Set, and
 * each test works ExamMainForm's controls as a student would, submits, and reads the session back
 * through Row. Stored answers are graded with QuestionGrid. Message boxes raised inside a Modals
 * scope end up in boxes, and Dispose deletes each test's folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BaseGrid;
using Encryption.Compress;
using ExamClient;
using ExamClient.BeforeExam;
using ExamClient.Examing;
using ExamClient.Typing;
using ExamLauncher;
using ExamService;
using Question;
using Solution;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    /// <summary>
    /// 013 ExamClient: the student's client behind the licence check, on a plan's local SQLite copy
    /// (the teacher's 考前资源数据包) as the launcher joins it: ExamSession2 finds the plan,
    /// Program.PrepareExam loads it into ExamMainForm; answers are graded with 020's QuestionGrid.
    /// </summary>
    public class ExamClientTests : IDisposable
    {
        /// <summary>
        /// The student's number in the STUDENT and Session rows; the student's folder under
        /// ExamPath is named after it too.
        /// </summary>
        const string Number = "20230001";
        /// <summary>
        /// Stored as the right answer of the yes/no question and of science item 3. The 正确 choice
        /// scores 1 against it, and 错误 on item 3 is graded wrong.
        /// </summary>
        const string YES = "11111111-1111-1111-1111-111111111111";
        /// <summary>
        /// Found by name in ExamMainForm's assembly; its members are reached only by reflection,
        /// through Call, Set and GetField.
        /// </summary>
        static readonly Type Launcher = typeof(ExamMainForm).Assembly.GetType("ExamLauncher.Program");

        /// <summary>
        /// A new folder for each test instance, so the plan files and student folders of different
        /// tests never meet.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ec-" + Guid.NewGuid().ToString("N"));
        readonly Guid plan = Guid.NewGuid(), session = Guid.NewGuid();
        readonly List<string> boxes = new List<string>();
        /// <summary>
        /// Path of the plan file. Package sets it, so every test that reads Row must call Package
        /// first.
        /// </summary>
        string db;

        public ExamClientTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Invokes a static launcher method by name, public or not, and returns its boxed result.
        /// An exception thrown inside arrives wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(string method, params object[] args)
        {
            return Launcher.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, args);
        }

        /// <summary>
        /// Sets a static launcher field. This state outlives the test, so Package sets SqliteConfig
        /// and IsLocalMode again each time.
        /// </summary>
        static void Set(string field, object value)
        {
            Launcher.GetField(field, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(null, value);
        }

        // One question of the paper: its type, text, answer, choices and exam file.
        class Q
        {
            /// <summary>
            /// Also the name of the question's node in the tree, which Select looks up.
            /// </summary>
            public Guid ID = Guid.NewGuid();
            public QuestionType Type;
            /// <summary>
            /// For a choice question, Answer starts as a format over choice indexes, which Package
            /// fills in.
            /// </summary>
            public string Text, Answer = "";
            public string[] Choices = new string[0];
            public Guid[] ChoiceIDs;
            /// <summary>
            /// When set, Package stores three bytes under this name as the question's exam file, of
            /// the kind FileType gives.
            /// </summary>
            public string FileName;
            public FileCategory FileType;
            public QuestionItemInfo[] Items = new QuestionItemInfo[0];
        }

        // A science item as 017's editor stores it (power 1), with its options by text.
        static QuestionItemInfo Item(int num, QuestionItemShowType type, string answer, params string[] options)
        {
            // Each option is marked right when its text equals the answer, so Item(1, QIST_RADIO,
            // "4", "3", "4") marks the second option.
            return new QuestionItemInfo { QII_ItemID = Guid.NewGuid(), QII_ItemNum = num, QII_ItemTitleText = "item" + num, QII_ItemShowType = type, QII_ItemAnswer = answer, QII_ItemPower = 1,
                QII_ItemOptionAnswerInfo = options.Select(o => new ItemOptionAnswerInfo { IOA_GUID = Guid.NewGuid(), IOA_OPTION_TEXT = o, IOA_ISRIGHT = o == answer }).ToList() };
        }

        // A fill-in answer as 017's editor stores it: one group per blank (ID, SubAnswerCount, VER,
        // Scale) with the accepted answer's compressed RTF and MathML.
        static string FillAnswer(params string[] blanks)
        {
            // Blanks are numbered from 1 in order: FillAnswer("Paris", "Berlin") gives AG_1_AG and
            // AG_2_AG. Each holds one accepted answer with its compressed RTF and a compressed
            // empty MathML list.
            return "<FillAnswer IgnoreSort=\"False\">" + string.Concat(blanks.Select((b, i) => string.Format("<AG_{0}_AG ID=\"{0}\" SubAnswerCount=\"1\" VER=\"2\" Scale=\"1\">"
                + "<SA_t_1_SA Content=\"{1}\" RTF=\"{2}\" MATHML=\"{3}\" Upper=\"N\" Trim=\"T\"/></AG_{0}_AG>", i + 1, b, ZipComress.CompressString(Rtf(b)), ZipComress.CompressString("<mathlist></mathlist>"))))
                + "</FillAnswer>";
        }

        // The plan's local copy as the teacher's export leaves it: the plan with its options, the
        // student and the student's waiting session, one paper with the questions.
        void Package(SolutionLoginOption login, params Q[] questions)
        {
            // CreateFile makes the empty database that the statements below fill.
            db = Path.Combine(dir, "plan.ExamBefore");
            SQLiteConnection.CreateFile(db);
            // The launcher's own connection format with the file path put in, so the test writes
            // the file through the same settings the client will read it with.
            string conn = string.Format((string)Launcher.GetField("ReadWriteConnFormat").GetValue(null), db);
            // ExamTime 90 is where the session's LeftTime and the 90:00 label start; ExamPath is
            // where the student's folder is made.
            SolutionBaseOption baseOption = new SolutionBaseOption { ExamTime = 90, ExamPath = dir, Notice = "闭卷" };
            // TypeSpeed 60 and TypingCompletion 100 are the values later passed to GridTyping.
            SolutionAnswerOption answerOption = new SolutionAnswerOption { TypeSpeed = 60, TypingCompletion = 100, EngPlayCount = 1 };
            using (SQLiteConnection c = new SQLiteConnection(conn))
            {
                c.Open();
                // Values bind to @p0, @p1 and so on by position. Guid and DateTime values get
                // their own DbType; everything else goes as Object.
                Action<string, object[]> run = (sql, values) =>
                {
                    SQLiteCommand cmd = new SQLiteCommand(sql, c);
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.Add(new SQLiteParameter("@p" + i, values[i] is Guid ? DbType.Guid : values[i] is DateTime ? DbType.DateTime : DbType.Object) { Value = values[i] });
                    cmd.ExecuteNonQuery();
                };
                // The table named by the plan's ID holds each session's exam state, keyed by the
                // session ID; Row joins it with Session.
                run("CREATE TABLE Solution(ID GUID, solutionName TEXT, CourseNum INT, IsStarted INT, USEMODE INT, isDel INT, baseOption TEXT, answerOption TEXT, safeOption TEXT, submitOption TEXT, drawoffOption TEXT, loginOption TEXT);"
                    + "CREATE TABLE Session(ID GUID, StudentNumber TEXT, ExamSolution GUID, State SMALLINT, Score DECIMAL, Sequence TEXT);"
                    + "CREATE TABLE [" + plan + "](ID GUID, PaperNum BIGINT, StartTime DATETIME, LeftTime BIGINT, ClientIP TEXT, ClientName TEXT, ExamTime BIGINT, StudentAnswer TEXT, GridReport TEXT, ClientVersion TEXT, Remark TEXT, StudentContent BLOB, SessionPassword TEXT);"
                    + "CREATE TABLE Paper(ID GUID, SolutionID GUID, PaperNum BIGINT, PaperData TEXT, useCount INT, LOCKED INT, Sequence TEXT, ABPaper TEXT);"
                    + "CREATE TABLE QUESTIONCONTENT(QID GUID, answer TEXT, cID GUID, content TEXT, contentText TEXT, cUser TEXT, cTime DATETIME, difficultyCoefficient REAL, eTime DATETIME, qGroup SMALLINT, shield BIT, qType SMALLINT, BloomClass INT, BloomMain INT, qNumber INT, QDNA TEXT, CONTENTTYPE SMALLINT);"
                    + "CREATE TABLE CHANGEQUESTIONANSWER(cqaID GUID, QID GUID, content TEXT, contentText TEXT, hasMedia BIT, cqaSort INT);"
                    + "CREATE TABLE ItemQuestion(iID GUID, QID GUID, iSort INT, iText TEXT, iContent TEXT, iShowType INT, iAnswer TEXT, iLock BIT, iPower INT, iRemark TEXT);"
                    + "CREATE TABLE ItemOption(ioID GUID, iID GUID, qID GUID, ioSort INT, ioText TEXT, ioContent TEXT, ioState BIT);"
                    + "CREATE TABLE QMEDIA(mID GUID, QID GUID, FileContent BLOB, FileMD5 TEXT, FileName TEXT, FileType SMALLINT, MediaType SMALLINT);"
                    + "CREATE TABLE STUDENT(studentID GUID, studentNumber TEXT, name TEXT, college TEXT, faculty TEXT, class TEXT, password TEXT, photo BLOB, isCheck INT);", new object[0]);
                run("INSERT INTO Solution VALUES(@p0,'期末考试',1,1,1,0,@p1,@p2,@p3,@p4,@p5,@p6)", new object[] { plan, OptionXml("Base", baseOption), OptionXml("Answer", answerOption),
                    OptionXml("Safe", new SolutionSafeOption()), OptionXml("Submit", new SolutionSubmitOption()), OptionXml("Drawoff", new SolutionDrawoffOption()), OptionXml("Login", login) });
                // The student the session belongs to, found later by Number.
                run("INSERT INTO STUDENT VALUES(@p0,@p1,'张三','','','一班','',NULL,0)", new object[] { Guid.NewGuid(), Number });
                // State 0 is the waiting session; the tests see 1 after a login and 2 after the
                // hand-in.
                run("INSERT INTO Session VALUES(@p0,@p1,@p2,0,NULL,'')", new object[] { session, Number, plan });
                // PaperNum and LeftTime start at 0, and a successful login sets them.
                run("INSERT INTO [" + plan + "] VALUES(@p0,0,NULL,0,'','',0,'','','','',NULL,'4321')", new object[] { session });
                // Every question scores 5, which the tree shows as (5分).
                string paper = "<Paper>";
                foreach (Q q in questions)
                {
                    // {1} writes the QuestionType by its name.
                    paper += string.Format("<q qID=\"{0}\" Diff=\"0.5\" typecode=\"{1}\" typegroup=\"QGT_OFFICE_WORD\" score=\"5\"/>", q.ID, q.Type);
                    // One ID per choice, in order; the answer's placeholders are filled with them,
                    // so "{0},{2}" over choices 2, 3, 4 names the first and third IDs.
                    q.ChoiceIDs = q.Choices.Select(x => Guid.NewGuid()).ToArray();
                    // A choice question's answer names its choices by index: "{1}", "{0},{2}".
                    if (q.Choices.Length > 0)
                        q.Answer = string.Format(q.Answer, q.ChoiceIDs.Cast<object>().ToArray());
                    run("INSERT INTO QUESTIONCONTENT VALUES(@p0,@p1,@p2,'',@p3,'t',@p4,0.5,@p4,0,0,@p5,1,1,1,'',0)", new object[] { q.ID, q.Answer, Guid.Empty, q.Text, DateTime.Now, (short)q.Type });
                    // Choices are stored in index order, the order the answer's placeholders refer
                    // to.
                    for (int i = 0; i < q.Choices.Length; i++)
                        run("INSERT INTO CHANGEQUESTIONANSWER VALUES(@p0,@p1,'',@p2,0,@p3)", new object[] { q.ChoiceIDs[i], q.ID, q.Choices[i], i });
                    foreach (QuestionItemInfo i in q.Items)
                    {
                        run("INSERT INTO ItemQuestion VALUES(@p0,@p1,@p2,@p3,'',@p4,@p5,0,1,'')", new object[] { i.QII_ItemID, q.ID, i.QII_ItemNum, i.QII_ItemTitleText, (int)i.QII_ItemShowType, i.QII_ItemAnswer });
                        for (int j = 0; j < i.QII_ItemOptionAnswerInfo.Count; j++)
                            run("INSERT INTO ItemOption VALUES(@p0,@p1,@p2,@p3,@p4,'',@p5)", new object[] { i.QII_ItemOptionAnswerInfo[j].IOA_GUID, i.QII_ItemID, q.ID, j, i.QII_ItemOptionAnswerInfo[j].IOA_OPTION_TEXT, i.QII_ItemOptionAnswerInfo[j].IOA_ISRIGHT });
                    }
                    // These bytes 1, 2, 3 are what the tests find copied into the student's
                    // folder.
                    if (q.FileName != null)
                        run("INSERT INTO QMEDIA VALUES(@p0,@p1,@p2,'',@p3,@p4,0)", new object[] { Guid.NewGuid(), q.ID, new byte[] { 1, 2, 3 }, q.FileName, (short)q.FileType });
                }
                // The one paper, number 1, which the login assigns: PaperNum reads 1 afterwards.
                run("INSERT INTO Paper VALUES(@p0,@p1,1,@p2,0,0,'','')", new object[] { Guid.NewGuid(), plan, paper + "</Paper>" });
            }
            SQLiteConfigStruct local = new SQLiteConfigStruct { connString = conn, passcode = "" };
            // From here on, the launcher and Row both read this file.
            Set("SqliteConfig", local);
            Set("IsLocalMode", true);
        }

        // The local login as Main runs it once ShowLogin has the student: the plan, then PrepareExam.
        ExamMainForm Login(string password, ExamMainForm main)
        {
            // GetStudent throws for a number that has no STUDENT row.
            Student.StudentInfo student = new Student.StudentInfo();
            ExamSession2.GetStudent(Number, ref student);
            Set("currentStudent", student);
            // The password typed at start; when the plan sets NeedStartPassword, it must equal
            // StartPassword.
            Set("SessionToken", password);
            StudentContext.StudentNumber = Number;
            object[] args = { false, false, main };
            // && stops at a failed plan lookup, so PrepareExam runs only when SelectStudentExam
            // succeeds. Either step failing returns null, with any boxes shown collected in boxes.
            using (new Modals { Messages = boxes })
                return ExamSession2.SelectStudentExam() && (bool)Call("PrepareExam", args) ? main : null;
        }

        ExamMainForm Open(params Q[] questions)
        {
            // The default login option asks for no start password, so the empty one passes and no
            // box may appear.
            Package(new SolutionLoginOption(), questions);
            ExamMainForm main = Login("", new ExamMainForm());
            Assert.Empty(boxes);
            Assert.NotNull(main);
            // Runs after the paper is loaded and before the window is shown.
            Call("PrepareExamEnvironment");
            main.Show();
            return main;
        }

        // Picks the question in the list, as the student clicks it.
        static Panel Select(ExamMainForm main, Q q)
        {
            // Question nodes are children of the type nodes. Setting SelectedNode fills pnlAnswer
            // with that question's controls, which is why the panel is looked up again on every
            // call.
            TreeView tree = Find<TreeView>(main, "tvQuestion");
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Name == q.ID.ToString());
            return Find<Panel>(main, "pnlAnswer");
        }

        DataRow Row()
        {
            // Opens whichever file the launcher's current config names, which is the one Package
            // set.
            using (SQLiteConnection c = new SQLiteConnection(((SQLiteConfigStruct)Launcher.GetField("SqliteConfig").GetValue(null)).connString))
            {
                DataTable dt = new DataTable();
                // State from Session plus every column of the plan table; the session is the only
                // row.
                new SQLiteDataAdapter("SELECT a.State, b.* FROM Session a INNER JOIN [" + plan + "] b ON a.ID = b.ID", c).Fill(dt);
                return dt.Rows[0];
            }
        }

        // Hands the paper in through the button, answering both boxes, and reads back the
        // stored answer document.
        XmlDocument Submit(ExamMainForm main)
        {
            // The confirmation box and the success box are both answered inside the Modals scope
            // and must come in this order, with no others.
            using (new Modals { Messages = boxes })
                Find<Button>(main, "btnSubmit").PerformClick();
            Assert.Equal(new[] { "确定要交卷吗？交卷后不能再修改答案。", "交卷成功！" }, boxes.ToArray());
            Assert.True(main.IsDisposed || !main.Visible);
            Assert.Equal("2", Row()["State"].ToString());
            XmlDocument sa = new XmlDocument();
            // StudentAnswer is stored compressed. Its XML has an SA root with a q_<ID>_q element
            // per question, which Answer reads.
            sa.LoadXml(ZipComress.DeCompressString(Row()["StudentAnswer"].ToString()));
            return sa;
        }

        static string Xdotool(string args)
        {
            // Output is read to the end before waiting, so a full pipe cannot stall the process;
            // error output is redirected but not read.
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        static string Answer(XmlDocument sa, Q q) { return sa.SelectSingleNode("SA/q_" + q.ID + "_q").InnerText; }

        [Fact]
        public void ClientStartedWithNoServerReportsTheFailedLicence()
        {
            // Main as ExamClient.exe runs it, with no ECConfige.XML beside the runner: no server,
            // so the licence check refuses, the student is told and the client ends.
            using (new Modals { Messages = boxes })
                Call("Main", new object[] { new string[0] });
            Assert.Equal(new[] { "远程服务器授权失败！" }, boxes.ToArray());
            // The licence check read no settings, so the connection string stays empty.
            Assert.Equal("", ConnectionSettings.InfoConnString);
            // A server that does not answer is refused the same way.
            bool ok = true;
            // Port 1 on the loopback address with a two-second timeout. ok starts true, so the
            // assertion shows that the call cleared it.
            new LicenseCheck.LicenseChecker("Data Source=127.0.0.1,1;Initial Catalog=x;User ID=sa;Password=x;Connect Timeout=2").TTCnMJO7c(ref ok, 5L);
            Assert.False(ok);
        }

        [Fact]
        public void LoginRefusesAnEmptyNumberAnUnknownStudentAndAWrongStartPassword()
        {
            using (LoginForm login = new LoginForm())
            {
                // Shown so that the button's click runs its handler.
                login.Show();
                using (new Modals { Messages = boxes })
                    Find<Button>(login, "btnLogin").PerformClick();
                // An empty number is refused with one box, and the form stays open.
                Assert.Equal(new[] { "请输入学号！" }, boxes.ToArray());
                Assert.Equal(DialogResult.None, login.DialogResult);
                // The leading space is trimmed: StudentNumber is the number without it, and no box
                // is shown.
                Find<TextBox>(login, "txtNumber").Text = " " + Number;
                Find<Button>(login, "btnLogin").PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(Number, login.StudentNumber);
            }

            // A plan whose login needs start password 8848.
            Package(new SolutionLoginOption { NeedStartPassword = true, StartPassword = "8848" }, new Q { Type = QuestionType.QT_FILL, Text = "?" });
            Student.StudentInfo nobody = new Student.StudentInfo();
            Assert.Equal("没有找到相关学生信息", Assert.Throws<Exception>(() => ExamSession2.GetStudent("999", ref nobody)).Message);
            boxes.Clear();
            // A wrong password shows one box and leaves the session as it was, with State and
            // PaperNum still 0.
            Assert.Null(Login("1234", new ExamMainForm()));
            Assert.Equal(new[] { "启动口令错误！" }, boxes.ToArray());
            Assert.Equal("0", Row()["State"].ToString());
            Assert.Equal("0", Row()["PaperNum"].ToString());
            // The right password starts the session: State 1, paper 1, and LeftTime 90 from
            // ExamTime.
            using (ExamMainForm main = Login("8848", new ExamMainForm()))
                Assert.NotNull(main);
            Assert.Equal("1", Row()["State"].ToString());
            Assert.Equal("1", Row()["PaperNum"].ToString());
            Assert.Equal("90", Row()["LeftTime"].ToString());
        }

        [Fact]
        public void ExamWindowListsThePaperByTypeAndStoresAnswersTheGradersScore()
        {
            Q radio = new Q { Type = QuestionType.QT_RADIO, Text = "1+1=?", Choices = new[] { "1", "2" }, Answer = "{1}" };
            Q check = new Q { Type = QuestionType.QT_CHECK, Text = "偶数", Choices = new[] { "2", "3", "4" }, Answer = "{0},{2}" };
            Q yesNo = new Q { Type = QuestionType.QT_YESNO, Text = "地球是圆的", Answer = YES };
            Q fill = new Q { Type = QuestionType.QT_FILL, Text = "Capitals: ____, ____", Answer = FillAnswer("Paris", "Berlin") };
            Q word = new Q { Type = QuestionType.QT_WORD_OPERCTIVE, Text = "排版", FileName = "成绩.docx" };
            // Matching, a listening question's English items and recording (as 017's editor stores
            // them), and a Windows file operation with no exam files.
            Q pairs = new Q { Type = QuestionType.QT_PEIDUIRADIO, Text = "配对", Answer = "<list><peidui title=\"苹果\" answer=\"apple\"/><peidui title=\"香蕉\" answer=\"banana\"/></list>" };
            Q listen = new Q { Type = QuestionType.QT_E_LISTEN, Text = "Listen", FileName = "listen.wav", FileType = FileCategory.FC_AUDIOFILE,
                Answer = "<list><custom sort=\"1\" title=\"What does he buy?\" answer=\"B\" showtype=\"2\" option=\"apples●bread\"/>"
                    + "<custom sort=\"2\" title=\"Fruits?\" answer=\"AC\" showtype=\"3\" option=\"pear●tea●plum\"/><custom sort=\"3\" title=\"Where?\" answer=\"market\" showtype=\"1\" option=\"\"/></list>" };
            Q files = new Q { Type = QuestionType.QT_WINDOWS_FILE, Text = "新建文件夹" };
            // A science question's items, a translation question's item, a written answer and a
            // composition.
            Q science = new Q { Type = QuestionType.QT_MS_CALCULATION, Text = "Calculate", Items = new[] { Item(1, QuestionItemShowType.QIST_RADIO, "4", "3", "4"),
                Item(2, QuestionItemShowType.QIST_FILLBLANK, @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0 2\u9679?3}"), Item(3, QuestionItemShowType.QIST_TORF, YES), Item(4, QuestionItemShowType.QIST_AREA, "") } };
            Q translate = new Q { Type = QuestionType.QT_E_PHRASETRANSTOENG, Text = "Translate", Answer = "<list><custom sort=\"1\" title=\"apple\" answer=\"pingguo\" showtype=\"1\" option=\"\"/></list>" };
            Q written = new Q { Type = QuestionType.QT_C_GLOSSARY, Text = "Gravity" };
            Q writing = new Q { Type = QuestionType.QT_E_WRITING, Text = "Write a letter" };
            // Each question has its own type, so the tree gets twelve type nodes in paper order.
            ExamMainForm main = Open(radio, check, yesNo, fill, word, pairs, listen, files, science, translate, written, writing);

            TreeView tree = Find<TreeView>(main, "tvQuestion");
            Assert.Equal(new[] { QuestionType.QT_RADIO, QuestionType.QT_CHECK, QuestionType.QT_YESNO, QuestionType.QT_FILL, QuestionType.QT_WORD_OPERCTIVE,
                QuestionType.QT_PEIDUIRADIO, QuestionType.QT_E_LISTEN, QuestionType.QT_WINDOWS_FILE, QuestionType.QT_MS_CALCULATION, QuestionType.QT_E_PHRASETRANSTOENG,
                QuestionType.QT_C_GLOSSARY, QuestionType.QT_E_WRITING }
                .Select(QuestionTypeManager.GetQuestionTypeName), tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Numbering runs across the whole paper: the check question, first under the second
            // type, is question 2 with its score of 5.
            Assert.Equal("第2题（5分）", tree.Nodes[1].Nodes[0].Text);
            // The first question is shown as soon as the window opens.
            Assert.Equal("1+1=?", Find<RichTextBox>(main, "rtbContent").Text);
            Assert.Equal("学号：20230001    姓名：张三", Find<Control>(main, "lblStudent").Text);

            // B. 2 is choice index 1, the stored answer "{1}".
            Select(main, radio).Controls.OfType<RadioButton>().Single(r => r.Text == "B. 2").Checked = true;
            Panel answers = Select(main, check);
            Assert.Equal(new[] { "A. 2", "B. 3", "C. 4" }, answers.Controls.OfType<CheckBox>().Select(x => x.Text));
            // A and C together make "{0},{2}".
            answers.Controls.OfType<CheckBox>().First().Checked = true;
            answers.Controls.OfType<CheckBox>().Last().Checked = true;
            Select(main, yesNo).Controls.OfType<RadioButton>().Single(r => r.Text == "正确").Checked = true;
            // One line per blank; the Enter after the last adds no blank.
            Select(main, fill).Controls.OfType<TextBox>().Single().Text = "Paris\r\nRome\r\n";
            Assert.Contains("考生文件：成绩.docx", Select(main, word).Controls.Cast<Control>().Select(x => x.Text));
            string docx = Path.Combine(dir, Number, "成绩.docx");
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(docx));
            // The student edits the exam file; the package check at the end expects these new
            // bytes.
            File.WriteAllBytes(docx, new byte[] { 4, 5 });
            Assert.Contains("打开考生文件夹", Select(main, files).Controls.Cast<Control>().Select(x => x.Text));

            answers = Select(main, pairs);
            Assert.Equal(new[] { "苹果", "香蕉" }, answers.Controls.OfType<Label>().Select(x => x.Text));
            answers.Controls.OfType<ComboBox>().First().SelectedItem = "apple";
            answers.Controls.OfType<ComboBox>().Last().SelectedItem = "banana";
            // The recording is in the student's folder with a 播放 button (the plan plays it once);
            // each item shows its options or a text box.
            answers = Select(main, listen);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, Number, "listen.wav")));
            Assert.True(answers.Controls.OfType<Button>().Single(b => b.Text == "播放").Enabled);
            GroupBox[] items = answers.Controls.OfType<GroupBox>().ToArray();
            Assert.Equal(new[] { "1. What does he buy?", "2. Fruits?", "3. Where?" }, items.Select(x => x.Text));
            Assert.Equal(new[] { "A. apples", "B. bread" }, items[0].Controls.OfType<RadioButton>().Select(x => x.Text));
            // B for the answer B, A and C for AC, and market as typed.
            items[0].Controls.OfType<RadioButton>().Last().Checked = true;
            items[1].Controls.OfType<CheckBox>().First().Checked = true;
            items[1].Controls.OfType<CheckBox>().Last().Checked = true;
            items[2].Controls.OfType<TextBox>().Single().Text = "market";
            // Each science item shows its options, 正确/错误 or a text box.
            items = Select(main, science).Controls.OfType<GroupBox>().ToArray();
            Assert.Equal(new[] { "1. item1", "2. item2", "3. item3", "4. item4" }, items.Select(x => x.Text));
            Assert.Equal(new[] { "A. 3", "B. 4" }, items[0].Controls.OfType<RadioButton>().Select(x => x.Text));
            // B. 4 matches item 1's answer, and the blank takes two lines. 错误 goes against item
            // 3's stored YES, so that item is graded wrong.
            items[0].Controls.OfType<RadioButton>().Last().Checked = true;
            items[1].Controls.OfType<TextBox>().Single().Text = "2\r\n3";
            items[2].Controls.OfType<RadioButton>().Single(r => r.Text == "错误").Checked = true;
            items[3].Controls.OfType<TextBox>().Single().Text = "x = 4";
            Select(main, translate).Controls.OfType<GroupBox>().Single().Controls.OfType<TextBox>().Single().Text = "pingguo";
            Select(main, written).Controls.OfType<TextBox>().Single().Text = "Gravity pulls it down.";
            Select(main, writing).Controls.OfType<TextBox>().Single().Text = "Dear Tom,\r\nHello.";
            // Back on each question its answers are shown as given.
            Assert.Equal(new[] { "apple", "banana" }, Select(main, pairs).Controls.OfType<ComboBox>().Select(x => x.Text));
            Assert.Equal(new[] { "Paris", "Rome" }, Select(main, fill).Controls.OfType<TextBox>().Single().Lines);
            Assert.Equal("Gravity pulls it down.", Select(main, written).Controls.OfType<TextBox>().Single().Text);
            items = Select(main, science).Controls.OfType<GroupBox>().ToArray();
            Assert.True(items[0].Controls.OfType<RadioButton>().Last().Checked);
            Assert.Equal(new[] { "2", "3" }, items[1].Controls.OfType<TextBox>().Single().Lines);
            Assert.True(items[2].Controls.OfType<RadioButton>().Single(r => r.Text == "错误").Checked);
            Assert.Equal("x = 4", items[3].Controls.OfType<TextBox>().Single().Text);

            XmlDocument sa = Submit(main);
            QuestionGrid grid = new QuestionGrid();
            List<ChangeQuestionAnswerInfo> choices = new List<ChangeQuestionAnswerInfo>();
            string report;
            float score;
            // The radio, check and yes/no answers each score the full 1.
            grid.GridRadio(radio.Answer, Answer(sa, radio), out report, out score, ref choices);
            Assert.Equal(1f, score);
            grid.GridCheck(check.Answer, Answer(sa, check), out report, out score, ref choices, false, false);
            Assert.Equal(1f, score);
            grid.GridYesNo(yesNo.Answer, Answer(sa, yesNo), out report, out score);
            Assert.Equal(1f, score);
            // Blank 1 right, blank 2 wrong; each blank loads as RTF in 003's paper export.
            grid.GridFill(fill.Answer, Answer(sa, fill), out report, out score);
            // One of two blanks right gives 0.5.
            Assert.Equal(0.5f, score);
            // The stored fill answer has one part per blank, split by □. Each part's RTF comes
            // before ■ and reads back as Paris and Rome.
            Assert.Equal(new[] { "Paris", "Rome" }, Answer(sa, fill).Split('□').Select(b => { using (RichTextBox rtb = new RichTextBox()) { rtb.SelectedRtf = b.Split('■')[0]; return rtb.Text.Trim(); } }));
            // The written answer goes into the export as RTF; the composition is kept as typed.
            Assert.StartsWith("{\\rtf", Answer(sa, written));
            using (RichTextBox rtb = new RichTextBox { Text = "学生答案：\r\n" })
            {
                // The answer's RTF is inserted after the existing text, at the end of the box.
                rtb.Select(rtb.Rtf.Length, 0);
                rtb.SelectedRtf = Answer(sa, written);
                Assert.Contains("Gravity pulls it down.", rtb.Text);
            }
            Assert.DoesNotContain("□", Answer(sa, writing));
            Assert.Contains("Hello.", Answer(sa, writing));
            // A file question's answer text is empty; its work is in the student's folder.
            Assert.Equal("", Answer(sa, word));
            grid.GridPeiDuiRadio(pairs.Answer, Answer(sa, pairs), out report, out score);
            Assert.Equal(1f, score);
            // GridCustom on the items and reference answer as 011's monitor reads them.
            QuestionInfo info = new QuestionInfo();
            List<QuestionFileInfo> media = new List<QuestionFileInfo>();
            List<EnglishItemInfo> englishItems = new List<EnglishItemInfo>();
            SQLiteConfigStruct local = (SQLiteConfigStruct)Launcher.GetField("SqliteConfig").GetValue(null);
            // Reads the question, its media and its English items from the same SQLite file. info,
            // media and englishItems are passed by ref and filled again for the translation
            // question.
            new QuestionManager(local.connString, local.passcode).GetLocalEnglishQuestion(listen.ID, ref info, ref media, ref englishItems);
            grid.GridCustom(info.Answer, Answer(sa, listen), out report, out score, englishItems);
            Assert.Equal(1f, score);
            new QuestionManager(local.connString, local.passcode).GetLocalEnglishQuestion(translate.ID, ref info, ref media, ref englishItems);
            grid.GridCustom(info.Answer, Answer(sa, translate), out report, out score, englishItems);
            Assert.Equal(1f, score);
            // The science items as 003 reads them: the option and the blanks right, 正确/错误 wrong,
            // the text stored (and graded by hand).
            List<QuestionItemInfo> scienceItems = new List<QuestionItemInfo>();
            new QuestionManager(local.connString, local.passcode).GetLocalScienceQuestion(science.ID, ref info, ref scienceItems);
            grid.GridCustomItemList(scienceItems, Answer(sa, science), out report, out score);
            // Four items of power 1 with two right give 2 of 4, which is 0.5.
            Assert.Equal(0.5f, score);
            Assert.Contains("x = 4", Answer(sa, science));
            // A practised science question is read with its items.
            Set("PracticeQuestionId", science.ID);
            // PracticeQuestionId picks one question. Its entry, the first in paperQuestions,
            // carries all four science items.
            Assert.True((bool)Call("LoadPracticeQuestion"));
            Assert.Equal(4, ((List<StudentQuestion>)Launcher.GetField("paperQuestions", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))[0].ScienceItems.Count);

            // The student's folder is stored as the session's package, as the teacher unpacks it.
            File.WriteAllBytes(Path.Combine(dir, "package.zip"), (byte[])Row()["StudentContent"]);
            ZipComress.UNZipFile(Path.Combine(dir, "unpacked"), Path.Combine(dir, "package.zip"));
            // The package holds the student's folder as it was at hand-in, so the docx has the 4,
            // 5 the student wrote, not the 1, 2, 3 copied first.
            Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(dir, "unpacked", "成绩.docx")));
        }

        [Fact]
        public void TypingQuestionIsAnsweredInTheTypingWindow()
        {
            Q typing = new Q { Type = QuestionType.QT_TYPING, Text = "The quick brown fox jumps", Answer = "The quick brown fox jumps" };
            ExamMainForm main = Open(typing);
            // The typing question's panel has a single button, which starts typing.
            Button start = Select(main, typing).Controls.OfType<Button>().Single();
            Assert.Equal("开始打字", start.Text);
            // The Typing window is modal: type into it (each key reaches the control as WM_CHAR),
            // with a slip taken back, then close it.
            System.Windows.Forms.Timer keys = new System.Windows.Forms.Timer { Interval = 50 };
            // PerformClick blocks while the modal Typing window runs its message loop. This timer
            // ticks inside that loop every 50 ms until the window is visible, then stops itself
            // and types.
            keys.Tick += delegate
            {
                TypingForm form = Application.OpenForms.OfType<TypingForm>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                keys.Stop();
                TypingCode code = Find<TypingCode>(form, "txtTyping");
                // The two backspaces take away "ix", turning "fix" into "fox", so the typed text
                // ends equal to the question's text.
                foreach (char ch in "The quick brown fix\b\box jumps")
                {
                    Message m = Message.Create(code.Handle, 0x0102, (IntPtr)ch, IntPtr.Zero);
                    // WndProc is called directly, so each character arrives without the control
                    // needing focus.
                    typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(code, new object[] { m });
                }
                // Closing the window lets PerformClick return.
                form.Close();
            };
            keys.Start();
            start.PerformClick();
            keys.Dispose();

            XmlDocument sa = Submit(main);
            // The stored typing answer has four parts split by □; the last is the typed text with
            // the slip undone.
            string[] parts = Answer(sa, typing).Split('□');
            Assert.Equal(4, parts.Length);
            Assert.Equal("The quick brown fox jumps", parts[3]);
            string report;
            float score;
            // The 60 and 100 are the plan's TypeSpeed and TypingCompletion; the full score of 1
            // shows the typed text matched.
            new QuestionGrid().GridTyping(typing.Answer, Answer(sa, typing), out report, out score, 5, 60, 100);
            Assert.Equal(1f, score);
        }

        [Fact]
        public void SettingsQuestionRunsItsControlUIProgramOnTheStudentsAnswerFile()
        {
            Q setting = new Q { Type = QuestionType.QT_WIN_TIMELANGUAGE, Text = "打开自动设置时间" };
            ExamMainForm main = Open(setting);
            Button start = Select(main, setting).Controls.OfType<Button>().Single();
            Assert.Equal("开始操作", start.Text);
            start.PerformClick();
            // The answer file the program writes, named by the question's ID and kept in the
            // student's folder.
            string file = Path.Combine(dir, Number, setting.ID + ".xml");
            // Under Mono the program runs as "mono .../ControlUI/TimeLanguage.exe <file> RETRY".
            Func<Process, string[]> commandLine = p => { try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0'); } catch (IOException) { return new string[0]; } };
            // /proc/<pid>/cmdline holds a process's arguments separated by NUL; a process that has
            // ended or cannot be read gives none.
            Process program = null;
            // Polls up to 100 times, 100 ms apart, for the process whose arguments include the
            // answer file.
            for (int i = 0; i < 100 && program == null; i++, Thread.Sleep(100))
                program = Process.GetProcesses().FirstOrDefault(p => commandLine(p).Contains(file));
            Assert.NotNull(program);
            try
            {
                // Skip(1) passes over the runtime's own name; the program path, the answer file
                // and RETRY follow.
                Assert.Equal(new[] { Path.Combine(Application.StartupPath, "ControlUI", "TimeLanguage.exe"), file, "RETRY" }, commandLine(program).Skip(1).Take(3));
                // The student turns automatic time on (the switch at (366, 214) in the window) and
                // switches section, which writes the file: the second left icon, pbRegion at
                // (10, 250) in the designer.
                string window = null;
                // Searches up to 100 times, 200 ms apart, for the visible top-level window with
                // that title.
                for (int i = 0; i < 100 && window == null; i++, Thread.Sleep(200))
                    window = Xdotool("search --maxdepth 1 --onlyvisible --name .").Split('\n').FirstOrDefault(w => w != "" && Xdotool("getwindowname " + w).Trim() == "时间和语言");
                Xdotool("mousemove --window " + window + " 366 214 click 1 sleep 0.5 mousemove --window " + window + " 100 265 click 1");
                // Waits up to ten seconds for the program to write the file.
                for (int i = 0; i < 100 && !File.Exists(file); i++)
                    Thread.Sleep(100);
            }
            finally
            {
                // The pointer leaves the program's window before it goes, so that no later window
                // of this process asks X about a window that is gone.
                Xdotool("mousemove 0 0");
                // In finally, so the program is stopped even when a step above fails.
                program.Kill();
                program.WaitForExit();
            }
            // The stored answer is only the file's name.
            Assert.Equal(setting.ID + ".xml", Answer(Submit(main), setting));
            string right = "<TimeLanguage><pbTimeAutoSync Description=\"自动设置时间\" CtrlName=\"pbTimeAutoSync\" PropName=\"Checked\" PropValue=\"开\"/>"
                + "<lblVoiceSpeed Description=\"语音速度\" CtrlName=\"lblVoiceSpeed\" PropName=\"Text\" PropValue=\"10\"/></TimeLanguage>";
            string report;
            float score;
            // GridTestUI compares each control property listed in right with the written file; 1
            // means they all matched.
            new QuestionGrid().GridTestUI(right, file, out report, out score);
            Assert.Equal(1f, score);
        }

        [Fact]
        public void TimeLeftCountsDownEachMinuteInTheSessionAndEndsTheExamAtZero()
        {
            ExamMainForm main = Open(new Q { Type = QuestionType.QT_FILL, Text = "?" });
            // The timer's handler is called directly, one call per second of exam time.
            MethodInfo tick = typeof(ExamMainForm).GetMethod("tmExam_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
            Control left = Find<Control>(main, "lblLeftTime");
            Assert.Equal("剩余时间：90:00", left.Text);
            tick.Invoke(main, new object[] { null, EventArgs.Empty });
            // One tick takes one second off the label.
            Assert.Equal("剩余时间：89:59", left.Text);
            for (int i = 1; i < 60; i++)
                tick.Invoke(main, new object[] { null, EventArgs.Empty });
            Assert.Equal("剩余时间：89:00", left.Text);
            // After 60 ticks a whole minute is written back to the row: LeftTime goes from 90 to
            // 89.
            Assert.Equal("89", Row()["LeftTime"].ToString());

            // A teacher taking the time down to 1 minute: the next minute hands the paper in.
            ExamSession2.Current.LeftTime = 1;
            // The in-memory session and the row are both set to one minute, so the two agree.
            using (SQLiteConnection c = new SQLiteConnection(((SQLiteConfigStruct)Launcher.GetField("SqliteConfig").GetValue(null)).connString))
            {
                c.Open();
                new SQLiteCommand("UPDATE [" + plan + "] SET LeftTime = 1", c).ExecuteNonQuery();
            }
            // At most 60 ticks, stopping as soon as the window is disposed.
            using (new Modals { Messages = boxes })
                for (int i = 0; i < 60 && !main.IsDisposed; i++)
                    tick.Invoke(main, new object[] { null, EventArgs.Empty });
            // A hand-in at time-out shows only the success box, with no confirmation.
            Assert.Equal(new[] { "交卷成功！" }, boxes.ToArray());
            Assert.Equal("2", Row()["State"].ToString());
            // Time-out leaves LeftTime at 0 and the session at State 2.
            Assert.Equal("0", Row()["LeftTime"].ToString());
        }

        [Fact]
        public void SafetyThreadListsThisStationWithNoDriveAllowedAndKeepsCheckingUntilStopped()
        {
            // USB blocking and program blocking on, with one forbidden program in the list.
            ExamSession2.SafeOption = new SolutionSafeOption { CloseUSB = true, CloseSoft = true, CloseSoftList = "<CloseSoftList><Soft Name=\"qq.exe\"/></CloseSoftList>" };
            Set("IsSafeControlEnabled", true);
            Call("StartMonitoring");
            object control = Launcher.GetField("safeControl", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Call("StopMonitoring");
            string ip = ((ExamClient.SafeControl.SafeControlThread)control).GetIPAddress();
            // The reported state names the forbidden program without its .exe and gives this
            // station's address.
            Assert.Equal("<ExamClient><Process>qq</Process><IPAddress IP=\"" + ip + "\"/></ExamClient>", control.GetType().GetField("strXmlState", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control));

            // Without the USB watch holding it, the forbidden programs are checked until the exam ends.
            ExamSession2.SafeOption.CloseUSB = false;
            // With CloseUSB off, the worker must still be alive after 1.5 s and must end within 3
            // s of StopMonitoring.
            Call("StartMonitoring");
            Thread worker = (Thread)Launcher.GetField("safeControlWorker", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Thread.Sleep(1500);
            Assert.True(worker.IsAlive);
            Call("StopMonitoring");
            Assert.True(worker.Join(3000));
        }
    }
}
