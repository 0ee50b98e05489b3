/*
 * Runs the question graders end to end and checks their scores and report text. Each test builds a
 * reference answer in the XML or object form the editor stores. It then feeds in student answers
 * shaped like those the client or the setting programs write. Files the graders read go into a
 * temp folder that the constructor creates and Dispose deletes. Format builders with known scales
 * serve as both input and expected value for the editor round-trip checks. The Python run test
 * changes the process's current folder, TEMP and PATH, and restores them in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BaseGrid;
using Encryption.Compress;
using ProgramGrid;
using Question;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    /// <summary>
    /// The graders (020 QuestionGrid and the 010 program graders): a reference answer as the
    /// editor stores it against student answers as the client and the setting programs write them.
    /// </summary>
    public class GradersTests : IDisposable
    {
        /// <summary>
        /// A Guid in the name gives each test instance its own folder, because xUnit builds a new
        /// instance per test and runs of different classes could otherwise share paths.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "grid-" + Guid.NewGuid().ToString("N"));

        public GradersTests() { Directory.CreateDirectory(_dir); }

        /// <summary>
        /// Deletes recursively, so every file a grader or setting program wrote under the folder
        /// goes with it.
        /// </summary>
        public void Dispose() { Directory.Delete(_dir, true); }

        // An option as the editor's RTF box keeps it: characters past ASCII as \uN? escapes.
        private static ChangeQuestionAnswerInfo Option(string text)
        {
            string rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0\fnil SimSun;}}\uc1\pard\f0\fs18 ";
            foreach (char ch in text) rtf += ch < 128 ? ch.ToString() : @"\u" + (int)ch + "?";
            ChangeQuestionAnswerInfo o = new ChangeQuestionAnswerInfo();
            o.AIS_GUID = Guid.NewGuid();
            o.AIS_CONTENT_TEXT = text;
            // The plain text and the RTF are both set, because the grader's report shows the
            // option text and the RTF is how the editor keeps it.
            o.AIS_CONTENT_RTF = rtf + @"\par}";
            return o;
        }

        // 011's monitor re-grade (MonitorManagerForm.ReportAndGrading): the answer is the right option's id (ids
        // joined by ',' for multiple choice), true/false the all-ones id; the report names the
        // options by letter.
        [Fact]
        public void ChoiceAndTrueFalse_ScoreRightAnswersOnly()
        {
            // The report letters options by their list position: the first option is A, the second
            // B and the third C.
            QuestionGrid qg = new QuestionGrid();
            List<ChangeQuestionAnswerInfo> options = new List<ChangeQuestionAnswerInfo> { Option("北京"), Option("上海"), Option("广州") };
            string a = options[0].AIS_GUID.ToString(), b = options[1].AIS_GUID.ToString(), c = options[2].AIS_GUID.ToString();
            string report;
            float score;

            // GridRadio takes the right id first and the student's id second; a match scores the
            // whole point.
            qg.GridRadio(b, b, out report, out score, ref options);
            Assert.Equal(1f, score);
            Assert.Contains("【参考答案】\t正确", report);
            Assert.Contains("B.上海", report);
            // A wrong pick scores zero, but the report still names the student's option by letter,
            // here C.
            qg.GridRadio(b, c, out report, out score, ref options);
            Assert.Equal(0f, score);
            Assert.Contains("C.广州", report);
            // An empty answer is reported as unanswered rather than as a wrong option.
            qg.GridRadio(b, "", out report, out score, ref options);
            Assert.Equal(0f, score);
            Assert.Contains("[未答此题]", report);

            // Multiple-choice answers are id lists joined by ','; here the right set is options A
            // and C.
            string right = a + "," + c;
            // The student lists the same ids in the opposite order and still scores 1, so order is
            // ignored; the report lists the options in A, C order.
            qg.GridCheck(right, c + "," + a, out report, out score, ref options, false, false);
            Assert.Equal(1f, score);
            Assert.Contains("A.北京\r\nC.广州", report);
            // Without partial credit (the first flag false), naming only one of the two right
            // options scores zero.
            qg.GridCheck(right, a, out report, out score, ref options, false, false);
            Assert.Equal(0f, score);
            // With the first flag set, a subset of the right options earns its share: 1 of 2 gives
            // 0.5.
            qg.GridCheck(right, a, out report, out score, ref options, true, false);
            Assert.Equal(0.5f, score);
            // Adding a wrong option (B) cancels the partial credit entirely, even though A is
            // right.
            qg.GridCheck(right, a + "," + b, out report, out score, ref options, true, false);
            Assert.Equal(0f, score);
            qg.GridCheck(right, "", out report, out score, ref options, false, false);
            Assert.Equal(0f, score);

            // True/false answers are the all-ones id for true and the all-zero id for false, not
            // option ids.
            const string yes = "11111111-1111-1111-1111-111111111111", no = "00000000-0000-0000-0000-000000000000";
            // The report opens with the reference line and then the student's answer on the next
            // line.
            qg.GridYesNo(yes, yes, out report, out score);
            Assert.Equal(1f, score);
            Assert.StartsWith("【参考答案】\t正确\r\n正确", report);
            qg.GridYesNo(yes, no, out report, out score);
            Assert.Equal(0f, score);
            qg.GridYesNo(yes, "", out report, out score);
            Assert.Equal(0f, score);
            Assert.Contains("未答此题", report);
        }

        // Fill-in: the editor's groups (ID, SubAnswerCount, VER, Scale) hold compressed RTF
        // answers; older two-attribute groups hold plain Content. The student's blanks are joined
        // by '□', each "rtf■mathml".
        [Fact]
        public void FillIn_RtfAndPlainAnswers_ScoreEachBlankByItsScale()
        {
            QuestionGrid qg = new QuestionGrid();
            const string noMath = "<mathlist></mathlist>";
            // Each blank's MATHML holds a compressed empty formula list, and its RTF is compressed
            // the same way, as the editor stores them.
            string z = ZipComress.CompressString(noMath);
            string rtfAnswer = "<FillAnswer IgnoreSort=\"False\">"
                + "<AG_1_AG ID=\"1\" SubAnswerCount=\"2\" VER=\"2\" Scale=\"1\">"
                + "<SA_a_1_SA Content=\"Hello\" RTF=\"" + ZipComress.CompressString(Rtf("Hello")) + "\" MATHML=\"" + z + "\" Upper=\"N\" Trim=\"T\"/>"
                + "<SA_a_2_SA Content=\"Hi\" RTF=\"" + ZipComress.CompressString(Rtf("Hi")) + "\" MATHML=\"" + z + "\" Upper=\"N\" Trim=\"T\"/></AG_1_AG>"
                + "<AG_2_AG ID=\"2\" SubAnswerCount=\"1\" VER=\"2\" Scale=\"3\">"
                + "<SA_b_1_SA Content=\"World\" RTF=\"" + ZipComress.CompressString(Rtf("World")) + "\" MATHML=\"" + z + "\" Upper=\"N\" Trim=\"T\"/></AG_2_AG></FillAnswer>";
            string report;
            float score;

            // Group 1 accepts "Hello" or "Hi" (Scale 1) and group 2 accepts "World" (Scale 3).
            // "hi" and "world" both match with Upper="N", so case is ignored here, giving 4/4 = 1.
            qg.GridFill(rtfAnswer, Rtf("hi") + "■" + noMath + "□" + Rtf("world") + "■" + noMath, out report, out score);
            Assert.Equal(1f, score);
            Assert.Contains("【空 2】\t正确", report);
            // Only blank 1 is right: 1 of 4 scale units gives 0.25, and blank 2 is reported as
            // wrong.
            qg.GridFill(rtfAnswer, Rtf("Hello") + "■" + noMath + "□" + Rtf("Word") + "■" + noMath, out report, out score);
            Assert.Equal(0.25f, score);
            Assert.Contains("【空 2】\t错误", report);
            // Both blanks are wrong, so 0 of 4.
            qg.GridFill(rtfAnswer, Rtf("Bye") + "■" + noMath + "□" + Rtf("Word") + "■" + noMath, out report, out score);
            Assert.Equal(0f, score);
            // A lone separator gives two empty blanks; the report shows them as [无] and nothing
            // scores.
            qg.GridFill(rtfAnswer, "□", out report, out score);
            Assert.Equal(0f, score);
            Assert.Contains("[无]", report);

            // These older groups carry only ID and Scale and keep the answer as plain Content on a
            // child element of any name.
            string plainAnswer = "<FillAnswer><AG_1_AG ID=\"1\" Scale=\"1\"><x Content=\"ＡＢＣ\"/></AG_1_AG>"
                + "<AG_2_AG ID=\"2\" Scale=\"1\"><x Content=\"0.50\"/></AG_2_AG></FillAnswer>";
            // Full-width "ＡＢＣ" matches "a b c" and "0.50" matches ".5", so width, case and spaces
            // are not counted here and this number is taken by value.
            qg.GridFill(plainAnswer, "a b c■□.5■", out report, out score);
            Assert.Equal(1f, score);
            // "abd" is a different answer and 0.51 a different value, so both blanks fail.
            qg.GridFill(plainAnswer, "abd■□0.51■", out report, out score);
            Assert.Equal(0f, score);
            qg.GridFill(plainAnswer, "", out report, out score);
            Assert.Equal(0f, score);
        }

        // Matching: <list><peidui title answer/>…</list>, one point per title.
        [Fact]
        public void Matching_ScoresTheShareOfRightPairs()
        {
            QuestionGrid qg = new QuestionGrid();
            // Pairs are matched by title, not by position, so the student may list them in any
            // order.
            string right = "<list><peidui title=\"苹果\" answer=\"apple\"/><peidui title=\"香蕉\" answer=\"banana\"/></list>";
            string report;
            float score;
            qg.GridPeiDuiRadio(right, "<list><peidui title=\"香蕉\" answer=\"banana\"/><peidui title=\"苹果\" answer=\"apple\"/></list>", out report, out score);
            Assert.Equal(1f, score);
            // One of the two titles has the right answer, giving 0.5; the report block for the
            // wrong title shows both answers and the result.
            qg.GridPeiDuiRadio(right, "<list><peidui title=\"苹果\" answer=\"banana\"/><peidui title=\"香蕉\" answer=\"banana\"/></list>", out report, out score);
            Assert.Equal(0.5f, score);
            Assert.Contains("【问题】苹果\r\n学生答案：banana\r\n参考答案：apple\r\n评分结果：错误", report);
            // Two answers swapped between titles leave no right pair.
            qg.GridPeiDuiRadio(right, "<list><peidui title=\"苹果\" answer=\"banana\"/><peidui title=\"香蕉\" answer=\"apple\"/></list>", out report, out score);
            Assert.Equal(0f, score);
            qg.GridPeiDuiRadio(right, "", out report, out score);
            Assert.Equal(0f, score);
        }

        // A Windows settings question: the student's settings are the file the TimeLanguage
        // setting program writes; the reference is the editor's list of chosen settings.
        [Fact]
        public void SettingsQuestion_GradesTheFileTheSettingProgramWrote()
        {
            // The setting program writes its state to the file named by a static field, so
            // pointing that field at the temp folder keeps the test's output there.
            string file = Path.Combine(_dir, "TimeLanguage.xml");
            // Program is reached by reflection because the test only holds a public type from that
            // assembly.
            Type program = typeof(SystemSetting.TimeLanguage).Assembly.GetType("SystemSetting.Program");
            program.GetField("TimeLanguageXmlFileName").SetValue(null, file);
            program.GetField("isRetry").SetValue(null, true);
            using (SystemSetting.TimeLanguage form = new SystemSetting.TimeLanguage())
            {
                form.Show();
                PictureBox sync = (PictureBox)form.Controls.Find("pbTimeAutoSync", true)[0];
                // The private click handler is invoked with the auto-sync picture box as sender,
                // the same call a user's click makes, to switch that setting on.
                form.GetType().GetMethod("pbMiddleContentSwitch_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { sync, EventArgs.Empty });
                ((ComboBox)form.Controls.Find("cbRegionFormat", true)[0]).SelectedIndex = 3;
                // The form is closed before grading, because the test expects the settings file to
                // be written by then.
                form.Close();
            }
            // Three settings are expected: auto time sync on, the region format, and auto
            // time-zone sync on. The test never touches the last one.
            string right = "<TimeLanguage>"
                + "<pbTimeAutoSync Description=\"自动设置时间\" CtrlName=\"pbTimeAutoSync\" PropName=\"Checked\" PropValue=\"开\"/>"
                + "<cbRegionFormat Description=\"当前格式\" CtrlName=\"cbRegionFormat\" PropName=\"Text\" PropValue=\"德语(德国)\"/>"
                + "<pbTimeRegionSync Description=\"自动设置时区\" CtrlName=\"pbTimeRegionSync\" PropName=\"Checked\" PropValue=\"开\"/>"
                + "</TimeLanguage>";
            string report;
            float score;
            new QuestionGrid().GridTestUI(right, file, out report, out score);
            // Two of the three settings match, so the score is 2/3, compared to four decimal
            // places because it is a float.
            Assert.Equal(2f / 3, score, 4);
            Assert.Contains("【设置:当前格式】\t正确\r\n\t标准设置:德语(德国)\r\n\t学生设置:德语(德国)", report);
            Assert.Contains("【设置:自动设置时区】\t错误", report);
            // A missing student file scores zero, and the whole report is the single unanswered
            // message.
            new QuestionGrid().GridTestUI(right, Path.Combine(_dir, "none.xml"), out report, out score);
            Assert.Equal(0f, score);
            Assert.Equal("学生未答此题", report);
        }

        // A web page question: the editor's points are attributes at a place in the page tree,
        // "<file>\<html>\<body>\<p>".
        [Fact]
        public void WebPageQuestion_ChecksAttributesAtTheirPlaceInThePage()
        {
            // The page mixes quoted and unquoted attributes and a void <br> inside <p>, so the
            // grader's parser has to cope with loose HTML.
            File.WriteAllText(Path.Combine(_dir, "index.html"),
                "<!DOCTYPE html><html><head><title>t</title></head><body bgcolor=\"#FFFFFF\"><p align=center>a<br>b</p><img src=\"a.png\" width=\"100\"></body></html>");
            // A Point is the path from the file down through tags, escaped as XML text. The
            // weights 1, 1 and 2 make the total 4.
            string right = "<GridCode>"
                + "<SCode AttName=\"bgcolor\" AttValue=\"#ffffff\" Point=\"&lt;index.html&gt;\\&lt;html&gt;\\&lt;body&gt;\" SourceProportion=\"1\"/>"
                + "<SCode AttName=\"align\" AttValue=\"center\" Point=\"&lt;index.html&gt;\\&lt;html&gt;\\&lt;body&gt;\\&lt;p&gt;\" SourceProportion=\"1\"/>"
                + "<SCode AttName=\"width\" AttValue=\"200\" Point=\"&lt;index.html&gt;\\&lt;html&gt;\\&lt;body&gt;\\&lt;img&gt;\" SourceProportion=\"2\"/>"
                + "</GridCode>";
            string report;
            float score;
            // bgcolor matches despite the different case, align matches its unquoted value, and
            // width 100 misses 200, so the score is (1 + 1) / 4 = 0.5.
            new QuestionGrid().GridHTML(right, _dir, out score, out report);
            Assert.Equal(0.5f, score);
            Assert.Contains("<img> width】\t错误\n\t标准答案：200\n\t学生答案：100", report);

            HtmlLanguage_TreeOfThePage(Path.Combine(_dir, "index.html"));
        }

        // The editor builds its tree from the XmlDocument NavigateCompleted hands on.
        private static void HtmlLanguage_TreeOfThePage(string page)
        {
            // The tree is taken from the event's sender, so it stays null if NavigateResource
            // never raises NavigateCompleted.
            System.Xml.XmlDocument tree = null;
            ProgramGrid.HtmlLanguage.HtmlProgram html = new ProgramGrid.HtmlLanguage.HtmlProgram();
            html.NavigateCompleted += (s, e) => tree = (System.Xml.XmlDocument)s;
            html.NavigateResource(page, "index.html");
            // The tree's root is the name given as the second argument, and attribute values keep
            // their case as written in the page.
            Assert.Equal("#FFFFFF", tree.SelectSingleNode("index.html/html/body").Attributes["bgcolor"].Value);
            Assert.NotNull(tree.SelectSingleNode("index.html/html/body/p/br"));
        }
        /// <summary>
        /// Builds the result check the round-trip tests compare against: two rows whose scales 2
        /// and 3 sum to the ProportionCount of 5.
        /// </summary>
        private static ResultCheckFormat Result()
        {
            ResultCheckFormat r = new ResultCheckFormat();
            r.CheckStyle = ResultCheckStyle.RCS_CHECK_ROW;
            // The row scales 2 and 3 sum to this 5.
            r.ProportionCount = 5;
            r.ResultFileName = "result.txt";
            r.ResultFileStyle = CodeResultStyle.CRS_PWSHELL.ToString();
            r.Row = new List<ResultRow> { new ResultRow { RowNumber = 1, Content = "sum = 6", Scale = 2, NumberPrecision = 0 },
                new ResultRow { RowNumber = 2, Content = "avg = 2.00", Scale = 3, NumberPrecision = 2 } };
            return r;
        }

        /// <summary>
        /// Builds the code check with one of each kind; its scales 1, 2, 3, 2 and 1 sum to the
        /// ProportionCount of 9.
        /// </summary>
        private static CodeCheckFormat Code()
        {
            CodeCheckFormat c = new CodeCheckFormat();
            c.ProportionCount = 9;
            c.CodePercent = 60;
            c.ExampleCode = "int main()\r\n{\r\n}";
            c.BranchesCode = new CheckStyle { Check = true, Scale = 1 };
            c.ConditionCode = new CheckStyle { Check = false, Scale = 2 };
            c.LoopCode = new CheckStyle { Check = true, Scale = 3 };
            // Several loop styles are joined by '|' into one string.
            c.LoopStyle = CodeLoopStyle.CLF_WHILE + "|" + CodeLoopStyle.CLF_FOR;
            c.MainCode = true;
            c.MainStyle = new List<CheckStyle> { new CheckStyle { Code = "printf｜puts", Scale = 2 } };
            c.RegExpCode = true;
            c.RegExpStyle = new List<CheckStyle> { new CheckStyle { Code = @"for\s*\(", Scale = 1 } };
            return c;
        }

        /// <summary>
        /// The expected values come from a fresh Result(), so the fields listed here are the ones
        /// the round trip must keep.
        /// </summary>
        private static void SameResult(ResultCheckFormat r, bool fileStyle)
        {
            ResultCheckFormat e = Result();
            Assert.Equal(e.CheckStyle, r.CheckStyle);
            Assert.Equal(e.ProportionCount, r.ProportionCount);
            Assert.Equal(e.ResultFileName, r.ResultFileName);
            // ResultFileStyle is compared only when the caller says the format's XML carries it;
            // the Pw round trip passes true.
            if (fileStyle) Assert.Equal(e.ResultFileStyle, r.ResultFileStyle);
            Assert.Equal(e.Row, r.Row);
        }

        /// <summary>
        /// Fields are compared as one array, so a failure shows every value side by side.
        /// </summary>
        private static void SameCode(CodeCheckFormat c, bool branches)
        {
            CodeCheckFormat e = Code();
            Assert.Equal(new object[] { e.ProportionCount, e.CodePercent, e.ExampleCode, e.ConditionCode.Check, e.ConditionCode.Scale,
                e.LoopCode.Check, e.LoopCode.Scale, e.LoopStyle, e.MainCode, e.RegExpCode },
                new object[] { c.ProportionCount, c.CodePercent, c.ExampleCode, c.ConditionCode.Check, c.ConditionCode.Scale,
                c.LoopCode.Check, c.LoopCode.Scale, c.LoopStyle, c.MainCode, c.RegExpCode });
            // Branch settings are compared only for the C and C++ round trips; the Python round
            // trip passes false.
            if (branches) Assert.Equal(new object[] { true, 1 }, new object[] { c.BranchesCode.Check, c.BranchesCode.Scale });
            Assert.Equal(new[] { "printf｜puts:2" }, c.MainStyle.ConvertAll(m => m.Code + ":" + m.Scale));
            Assert.Equal(new[] { @"for\s*\(:1" }, c.RegExpStyle.ConvertAll(m => m.Code + ":" + m.Scale));
        }

        // The question editor (017) keeps a program question's grading settings through the
        // graders' own XML: ProAttribute through CPP, ProgramAttriPwbute through PwProgram, and the
        // program-ratio update through CProgram with new result/compile/code scales.
        [Fact]
        public void ProgramSettings_SurviveTheEditorsRoundTrip()
        {
            // The three program parts have scales 20, 50 and 30, which sum to 100. ResultFunction
            // holds the injection marker text so it can be checked verbatim.
            CPPCheckFormat cf = new CPPCheckFormat { ProportionCount = 3, ResultFormat = Result(), CodeFormat = Code(),
                ProgramCompiler = new CheckStyle { Check = true, Scale = 20 }, ProgramResult = new CheckStyle { Check = true, Scale = 50 },
                ProgramCode = new CheckStyle { Check = false, Scale = 30 }, ResultFunction = "int main(){ %INJECTLOCATION% }" };
            string xml;
            ProgramGrid.CPP.CPP cpp = new ProgramGrid.CPP.CPP();
            cpp.ProgramFormat = cf;
            // The format is written to XML by one CPP instance and read by a new one, so nothing
            // can survive in object state.
            cpp.BuilderProgramFormatXML(out xml);
            cpp = new ProgramGrid.CPP.CPP();
            // BuilderProgramFormat rebuilds ProgramFormat from the XML text alone.
            cpp.BuilderProgramFormat(xml);
            CPPCheckFormat c = cpp.ProgramFormat;
            Assert.Equal(new object[] { 3, true, 20, true, 50, false, 30, cf.ResultFunction }, new object[] { c.ProportionCount,
                c.ProgramCompiler.Check, c.ProgramCompiler.Scale, c.ProgramResult.Check, c.ProgramResult.Scale, c.ProgramCode.Check, c.ProgramCode.Scale, c.ResultFunction });
            SameResult(c.ResultFormat, false);
            SameCode(c.CodeFormat, true);

            ProgramGrid.CLanguage.CProgram cp = new ProgramGrid.CLanguage.CProgram();
            cp.ProgramFormat = new ProgramCheckFormat { ProportionCount = 3, ResultFormat = Result(), CodeFormat = Code(),
                ProgramCompiler = cf.ProgramCompiler, ProgramResult = cf.ProgramResult, ProgramCode = cf.ProgramCode };
            cp.BuilderProgramFormatXML(out xml);
            cp = new ProgramGrid.CLanguage.CProgram();
            cp.BuilderProgramFormat(xml);
            // This overload writes result 60, compile 10 and code 30, as the assertion below
            // shows, while the result and code formats keep their settings.
            cp.BuilderProgramFormatXML(out xml, 60, 10, 30);
            cp = new ProgramGrid.CLanguage.CProgram();
            cp.BuilderProgramFormat(xml);
            ProgramCheckFormat p = cp.ProgramFormat;
            // Only the scales change; the Check flags keep their earlier values.
            Assert.Equal(new object[] { 3, true, 10, true, 60, false, 30 }, new object[] { p.ProportionCount,
                p.ProgramCompiler.Check, p.ProgramCompiler.Scale, p.ProgramResult.Check, p.ProgramResult.Scale, p.ProgramCode.Check, p.ProgramCode.Scale });
            SameResult(p.ResultFormat, false);
            SameCode(p.CodeFormat, true);

            // The Python format has no compiler part, and it adds input cases whose type, score,
            // text and two space flags must all survive the round trip.
            ProgramGrid.Pw.PwProgram pw = new ProgramGrid.Pw.PwProgram();
            pw.ProgramPwFormat = new ProgramPwCheckFormat { ProportionCount = 2, ResultFormat = Result(), CodeFormat = Code(),
                ProgramResult = cf.ProgramResult, ProgramCode = cf.ProgramCode,
                InputFormat = new InputCheckFormat { RightAnswer = "print(int(input()) * 2)", InputList = new List<SingleInputFormat> {
                    new SingleInputFormat { inputType = PywInputType.Shell, Score = 3, inputContent = "21" },
                    new SingleInputFormat { inputType = PywInputType.File, Score = 7, inputContent = "1 2", notIgnoreMidScpace = true, notIgnoreSideScpace = true } } } };
            pw.BuilderProgramFormatXML(out xml);
            pw = new ProgramGrid.Pw.PwProgram();
            pw.BuilderProgramFormat(xml);
            ProgramPwCheckFormat w = pw.ProgramPwFormat;
            Assert.Equal(new object[] { 2, true, 50, false, 30 }, new object[] { w.ProportionCount,
                w.ProgramResult.Check, w.ProgramResult.Scale, w.ProgramCode.Check, w.ProgramCode.Scale });
            SameResult(w.ResultFormat, true);
            SameCode(w.CodeFormat, false);
            Assert.Equal("print(int(input()) * 2)", w.InputFormat.RightAnswer);
            Assert.Equal(new[] { "Shell 3 21 False False", "File 7 1 2 True True" }, w.InputFormat.InputList.ConvertAll(i =>
                i.inputType + " " + i.Score + " " + i.inputContent + " " + i.notIgnoreMidScpace + " " + i.notIgnoreSideScpace));
        }
        // A Python answer graded with this machine's python3: conf\AnsEnv.xml (under the current
        // folder) names the Python 3 folder for GridResult; GridPTAResult runs python.exe from PATH
        // on each test input and reports each group. The grading host makes %TEMP%\<question id>
        // and puts the test input there.
        [Fact]
        public void PythonAnswer_RunsOnTheTestInputsWithThisMachinesPython()
        {
            // py stands in for the Python 3 install that conf\AnsEnv.xml names; stu is the
            // student's folder, where the result file is written.
            string py = Path.Combine(_dir, "py3"), stu = Path.Combine(_dir, "stu");
            Directory.CreateDirectory(py);
            Directory.CreateDirectory(stu);
            // A link named python.exe to this machine's python3 executable lets the grader find
            // "python.exe" in the configured folder and on PATH.
            using (System.Diagnostics.Process link = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3",
                "-c \"import os, sys; os.symlink(sys.executable, sys.argv[1])\" \"" + Path.Combine(py, "python.exe") + "\"") { UseShellExecute = false }))
                link.WaitForExit();
            // The grader reads conf\AnsEnv.xml relative to the current folder, which is set to
            // _dir below.
            Directory.CreateDirectory(Path.Combine(_dir, "conf"));
            File.WriteAllText(Path.Combine(_dir, "conf", "AnsEnv.xml"), "<AnswerEnvironment><Python><py2></py2><py3>" + py + "</py3></Python></AnswerEnvironment>");
            // The current folder, TEMP and PATH are process-wide, so their old values are kept and
            // restored in finally for the other tests.
            string cwd = Environment.CurrentDirectory, temp = Environment.GetEnvironmentVariable("TEMP"), path = Environment.GetEnvironmentVariable("PATH");
            Guid qID = Guid.NewGuid();
            try
            {
                // TEMP is pointed at _dir so the question's work folder, %TEMP%\<question id>,
                // lands inside the test's folder.
                Environment.CurrentDirectory = _dir;
                Environment.SetEnvironmentVariable("TEMP", _dir);
                string work = Path.Combine(_dir, qID.ToString());
                ProgramGrid.Pw.PwProgram pw = new ProgramGrid.Pw.PwProgram();
                pw.PWIDE = Solution.SolutionPwIDE.PWIDE_IDLE;
                ResultCheckFormat result = Result();
                result.Row = new List<ResultRow> { new ResultRow { Content = "42", Scale = 1 }, new ResultRow { Content = "done", Scale = 1 } };
                result.ProportionCount = 2;
                pw.ProgramPwFormat = new ProgramPwCheckFormat { ProgramResult = new CheckStyle { Check = true, Scale = 1 }, ResultFormat = result };
                float score;
                bool check;
                // For input 21, "n * 2" prints 42 and "done", matching both rows for a score of 1.
                // "n * 3" prints 63, so only "done" matches, giving 1/2 = 0.5.
                foreach (string twice in new[] { "n * 2", "n * 3" })
                {
                    // The work folder and in.txt are written before each run, so each run finds
                    // its input whatever the previous run left behind.
                    Directory.CreateDirectory(work);
                    File.WriteAllText(Path.Combine(work, "in.txt"), "21\n");
                    pw.GridResult(stu, out score, "", "in.txt", out check, "n = int(input(\"n: \"))\nprint(" + twice + ")\nprint('done')\n", qID);
                    Assert.Equal(twice == "n * 2" ? 1f : 0.5f, score);
                }
                // After the runs, result.txt holds the last program's output without its input
                // prompt.
                Assert.Equal("63\ndone\n", File.ReadAllText(Path.Combine(stu, "result.txt")));

                // GridPTAResult starts python.exe from PATH, so the linked folder is put first.
                Environment.SetEnvironmentVariable("PATH", py + Path.PathSeparator + path);
                Directory.CreateDirectory(work);
                pw.ProgramPwFormat = new ProgramPwCheckFormat { InputFormat = new InputCheckFormat { RightAnswer = "a, b = input().split()\nprint(int(a) + int(b))",
                    InputList = new List<SingleInputFormat> { new SingleInputFormat { inputType = PywInputType.Shell, Score = 1, inputContent = "1 2" },
                        new SingleInputFormat { inputType = PywInputType.Shell, Score = 3, inputContent = "-5 5" } } } };
                string report;
                // The student adds abs(). For "1 2" both programs print 3, which is right for
                // score 1. For "-5 5" the student prints 10 instead of 0, wrong for score 3.
                pw.GridPTAResult(qID, stu, "a, b = input('?').split()\nprint(abs(int(a)) + int(b))", out score, "", "", out report);
                // 1 of 4 points gives 0.25, and the '?' prompt does not spoil the first group.
                Assert.Equal(0.25f, score);
                Assert.Equal("第 1 组：结果正确\r\n第 2 组：行数相同，内容错误\r\n", report);
            }
            finally
            {
                // The old environment is restored even when an assertion fails, so later tests see
                // the process as it was.
                Environment.CurrentDirectory = cwd;
                Environment.SetEnvironmentVariable("TEMP", temp);
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
        // A program fill-in question (Java: the same /*…FILL…*/ markers as C): the line after the
        // nth marker is the nth blank; "包含" accepts a line that contains the answer, "※"-marked
        // parts may come in any order.
        [Fact]
        public void ProgramFillIn_GradesTheLineAfterEachMarker()
        {
            // Blank 1 (Proportion 1) accepts a line containing s and i added in either order;
            // blank 2 (Proportion 3) needs the exact println line.
            string file = Path.Combine(_dir, "Sum.java");
            string answer = "<ProgramAnswer HideMark=\"false\"><x Proportion=\"1\"><y Model=\"包含\">s = ※s※ + ※i※;</y></x>"
                + "<x Proportion=\"3\"><y Model=\"绝对\">System.out.println(s);</y></x></ProgramAnswer>";
            float score;
            string report;
            // The same source is graded once with println and once with print. println satisfies
            // both blanks (1), while print leaves only blank 1 right (1/4 = 0.25).
            foreach (string print in new[] { "System.out.println(s);", "System.out.print(s);" })
            {
                File.WriteAllText(file, "public class Sum {\r\n  public static void main(String[] a) {\r\n    int s = 0;\r\n    for (int i = 1; i <= 10; i++) {\r\n"
                    + "      /**********FILL**********/\r\n      s = i + s;  // add\r\n    }\r\n    /**********FILL**********/\r\n    " + print + "\r\n  }\r\n}\r\n");
                new QuestionGrid().GridProgramFill(answer, QuestionGroupType.QGT_JAVA, _dir, file, out score, out report, false);
                // Blank 1 passes in both runs, because "s = i + s;" contains the ※-marked parts in
                // a different order and the trailing comment is allowed by "包含".
                Assert.Equal(print.Contains("println") ? 1f : 0.25f, score);
                Assert.StartsWith("【空 1 】\t正确\r\n【学生答案】\r\ns = i + s;  // add", report);
            }
            // A blank with two accepted answers that both match scores once.
            new QuestionGrid().GridProgramFill(answer.Replace("</y></x><x", "</y><y Model=\"包含\">※i※ + ※s※</y></x><x"), QuestionGroupType.QGT_JAVA, _dir, file, out score, out report, false);
            // The file still holds the print(s) version, so blank 2 fails, and 0.25 shows blank 1
            // counted once, not once per matching answer.
            Assert.Equal(0.25f, score);
            // A numbered Python fill-in: item n is the line after the comment that holds n as a
            // number, not the first comment holding one of its digits.
            file = Path.Combine(_dir, "sum.py");
            // "# 12 numbers" comes first and holds the digit 1, so only a whole-number match sends
            // item 1 to "s = s + 1" rather than "s = 0".
            File.WriteAllText(file, "# 12 numbers\r\ns = 0\r\n# 1\r\ns = s + 1\r\n");
            new ProgramGrid.Pw.PwProgram().GridFill(file, "<ProgramAnswer><x Proportion=\"1\"><y Model=\"绝对\">s = s + 1</y></x></ProgramAnswer>", out score, out report, true);
            Assert.Equal(1f, score);
        }

        // A VB6 key item that names a sub (SubName=) is matched by its FullName like an event.
        [Fact]
        public void VB6SubItem_IsMatchedByItsFullName()
        {
            // A minimal project file names the one form, so the grader reaches Form1.frm through
            // ProjectFile.
            File.WriteAllText(Path.Combine(_dir, "Project1.vbp"), "Type=Exe\r\nForm=Form1.frm\r\n");
            File.WriteAllText(Path.Combine(_dir, "Form1.frm"), "VERSION 5.00\r\nBegin VB.Form Form1 \r\nEnd\r\nPrivate Sub Form_Load()\r\n    Me.Caption = \"Hi\"\r\nEnd Sub\r\n");
            // ProjectPath tells the grader where the project's files are.
            ProgramGrid.VBLanguage.VBStructAnalyze grader = new ProgramGrid.VBLanguage.VBStructAnalyze { ProjectPath = _dir };
            float score;
            // The item between #Begin and #End gives the project, form file, sub name and the
            // expected line; &quot; is the XML escape for the quotes in Me.Caption = "Hi".
            grader.CheckProjectSturct("<GridCode><SCode SourceProportion=\"1\" FullName=\"Private Sub Form_Load()\">#Begin\r\nProjectFile=" + Path.Combine(_dir, "Project1.vbp")
                + "\r\nFileName=Form1.frm\r\nSubName=Form_Load\r\nEventCode=Me.Caption = &quot;Hi&quot;\r\n#End</SCode></GridCode>", out score);
            Assert.Equal(1f, score);
        }

        // A Python answer's code check: docstrings are left out, the code between them is checked.
        [Fact]
        public void PythonCode_ChecksTheCodeBetweenDocstrings()
        {
            // The file has a module docstring and a function docstring around the code, with a
            // while loop as the thing to find.
            string file = Path.Combine(_dir, "count.py");
            File.WriteAllText(file, "'''Counts to 3.'''\r\nn = 0\r\nwhile n < 3:\r\n    n += 1\r\ndef f():\r\n    '''Gives n.'''\r\n    return n\r\n");
            ProgramGrid.Pw.PwProgram pw = new ProgramGrid.Pw.PwProgram();
            // Only the loop check is on, with the whole code share (CodePercent 100) and a single
            // proportion unit, so finding a while loop gives the full score.
            pw.ProgramPwFormat = new ProgramPwCheckFormat { ProgramCode = new CheckStyle { Check = true, Scale = 1 }, CodeFormat = new CodeCheckFormat {
                ProportionCount = 1, CodePercent = 100, ConditionCode = new CheckStyle(), LoopCode = new CheckStyle { Check = true, Scale = 1 }, LoopStyle = "CLF_WHILE" } };
            float score, bilv;
            string code;
            bool check;
            // The code output holds the text that was checked, which lets the test confirm the
            // code between the docstrings was kept.
            pw.GridCode(file, out score, out code, out bilv, out check);
            Assert.Equal(1f, score);
            Assert.Contains("while n < 3:", code);
        }
    }
}
