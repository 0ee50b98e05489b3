/*
 * Exercises the exam monitor's regrading, auto-refresh, session editing, score and statistics
 * reports, and the offline package round trip without SQL Server. Nested subclasses override the
 * monitor's and the operations manager's server-facing virtual methods, so questions and tables
 * come from in-memory collections the test fills, and saves land in lists the test reads back.
 * Private fields and handlers are reached by reflection, and Modals answers each message box or
 * dialog a call opens, keeping the message texts that many assertions check. xUnit builds a fresh
 * instance per test, so each test gets its own temporary directory, created in the constructor and
 * deleted in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ExamManager.MonitorM;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Question;
using Session;
using Solution;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    /// <summary>
    /// 011's exam monitor behind the licence check (the forms created directly, by a user of no
    /// rank, whose plan list needs no server), with no SQL Server: what the server would give,
    /// the test gives.
    /// </summary>
    public class MonitorTests : IDisposable
    {
        /// <summary>
        /// Reflection flags for the private instance fields and handlers the tests read and invoke
        /// on the forms.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// A GUID in "N" form (32 hex digits, no dashes) makes the directory unique, so repeated or
        /// concurrent runs never share files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "mon18-" + Guid.NewGuid().ToString("N"));

        public MonitorTests()
        {
            Directory.CreateDirectory(_dir);
            // The login info is static and shared by every test in the process, so it is reset
            // before each test to an empty user with every field at its default.
            ExamManager.Program._ULSInfo = new TeacherManager.UserLoginStruct();
        }

        /// <summary>
        /// The recursive delete removes everything the report and package tests wrote beneath the
        /// directory, including subfolders.
        /// </summary>
        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>The monitor, its questions read from the test in place of the question database.</summary>
        private sealed class Monitor : MonitorManagerForm
        {
            /// <summary>
            /// Keyed by question ID. Both GetQuestion overrides index it directly, so asking for an
            /// ID with no entry throws KeyNotFoundException.
            /// </summary>
            public readonly Dictionary<Guid, QuestionInfo> Questions = new Dictionary<Guid, QuestionInfo>();
            /// <summary>
            /// The same list is handed back for every question, so each question sees all the
            /// options added here.
            /// </summary>
            public readonly List<ChangeQuestionAnswerInfo> Options = new List<ChangeQuestionAnswerInfo>();

            /// <summary>
            /// Stands in for the question database: the question and its options come from the two
            /// collections above.
            /// </summary>
            protected override void GetQuestion(Guid qID, ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> ListCQAI)
            {
                qi = Questions[qID];
                ListCQAI = Options;
            }

            protected override void GetQuestion(Guid qID, ref QuestionInfo qi) { qi = Questions[qID]; }

            /// <summary>
            /// Exposes the form's ReGridPaper so the test can call it with its own report, answers
            /// and paper.
            /// </summary>
            public float ReGrid(string report, string answers, string paper, SolutionSubmitOption option, out string newReport)
            {
                return ReGridPaper(report, answers, paper, option, out newReport);
            }
        }

        /// <summary>
        /// Each option gets a fresh GUID; the stored answers and the student's answers refer to
        /// options by that GUID, not by their text.
        /// </summary>
        private static ChangeQuestionAnswerInfo Option(string text)
        {
            ChangeQuestionAnswerInfo o = new ChangeQuestionAnswerInfo();
            o.AIS_GUID = Guid.NewGuid();
            o.AIS_CONTENT_TEXT = text;
            // A minimal RTF document wrapping the plain text, so both content forms are present
            // and agree.
            o.AIS_CONTENT_RTF = @"{\rtf1\ansi " + text + @"\par}";
            return o;
        }

        /// <summary>
        /// Four questions scored 2, 3, 2 and 10. The radio answer B is right, so it rises from 0.0
        /// to 2.0. The check question wants A and C but got only A, so it gets 1.5 of 3. The
        /// unanswered yes/no keeps 2.0 and the essay keeps its 7.5, giving 2 + 1.5 + 2 + 7.5 = 13.
        /// </summary>
        [Fact]
        public void ReGrade_GradesTheObjectiveAnswersAgainAndKeepsTheRest()
        {
            // The essay question is given no entry in Questions.
            Guid radio = Guid.NewGuid(), check = Guid.NewGuid(), yesno = Guid.NewGuid(), essay = Guid.NewGuid();
            // This fixed GUID is only the yes/no question's stored answer; the student's answer
            // element is empty, so it is never matched.
            const string yes = "11111111-1111-1111-1111-111111111111";
            using (Monitor monitor = new Monitor())
            {
                ChangeQuestionAnswerInfo a = Option("A"), b = Option("B"), c = Option("C");
                monitor.Options.AddRange(new[] { a, b, c });
                monitor.Questions[radio] = new QuestionInfo { Answer = b.AIS_GUID.ToString() };
                monitor.Questions[check] = new QuestionInfo { Answer = a.AIS_GUID + "," + c.AIS_GUID };
                monitor.Questions[yesno] = new QuestionInfo { Answer = yes };
                string paper = "<Paper>"
                    + "<q qID=\"" + radio + "\" typecode=\"QT_RADIO\" typegroup=\"QGT_CUSTOM\" score=\"2\" Diff=\"0.6\" />"
                    + "<q qID=\"" + check + "\" typecode=\"QT_CHECK\" typegroup=\"QGT_CUSTOM\" score=\"3\" Diff=\"0.6\" />"
                    + "<q qID=\"" + yesno + "\" typecode=\"QT_YESNO\" typegroup=\"QGT_CUSTOM\" score=\"2\" Diff=\"1\" />"
                    + "<q qID=\"" + essay + "\" typecode=\"QT_E_WRITING\" typegroup=\"QGT_CUSTOM\" score=\"10\" Diff=\"0.6\" /></Paper>";
                // The yes/no answer was lost since the first grading, the essay was graded by hand.
                string answers = "<SA><q_" + radio + "_q>" + b.AIS_GUID + "</q_" + radio + "_q><q_" + check + "_q>" + a.AIS_GUID
                    + "</q_" + check + "_q><q_" + yesno + "_q></q_" + yesno + "_q><q_" + essay + "_q>essay</q_" + essay + "_q></SA>";
                // The earlier report has no node for the check question, so its node in the new
                // report must be built from the paper alone.
                string old = "<answerpaper>"
                    + "<q_" + radio + "_q qTypeValue=\"QT_RADIO\" qtype=\"单选\" qdiff=\"中\" qscore=\"2.0\" qReport=\"old\">0.0</q_" + radio + "_q>"
                    + "<q_" + yesno + "_q qTypeValue=\"QT_YESNO\" qtype=\"判断\" qdiff=\"易\" qscore=\"2.0\" qReport=\"【参考答案】\t正确\">2.0</q_" + yesno + "_q>"
                    + "<q_" + essay + "_q qTypeValue=\"QT_E_WRITING\" qtype=\"作文\" qdiff=\"中\" qscore=\"10.0\" qReport=\"hand\">7.5</q_" + essay + "_q></answerpaper>";
                // With MutiScore on, picking one of the check question's two right options is
                // expected to earn part of its score rather than nothing.
                SolutionSubmitOption option = new SolutionSubmitOption { MutiScore = true };

                string report;
                float total = monitor.ReGrid(old, answers, paper, option, out report);

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(report);
                // Report nodes are named q_<id>_q, the same element names the answer XML uses.
                Func<Guid, XmlNode> node = id => doc.SelectSingleNode("answerpaper/q_" + id + "_q");
                Assert.Equal("2.0", node(radio).InnerText);
                Assert.Equal("1.5", node(check).InnerText);
                // The qscore of 3.0 can only come from the paper's score attribute, because the
                // old report had no node for this question.
                Assert.Equal("3.0", node(check).Attributes["qscore"].Value);
                // An answered question found unanswered now keeps its earlier points and report.
                Assert.Equal("2.0", node(yesno).InnerText);
                Assert.Equal("【参考答案】\t正确", node(yesno).Attributes["qReport"].Value);
                Assert.Equal("7.5", node(essay).InnerText);
                Assert.Equal("hand", node(essay).Attributes["qReport"].Value);
                // The return value is the new total: 2 + 1.5 + 2 + 7.5 = 13.
                Assert.Equal(13f, total);
            }
        }

        /// <summary>
        /// Modals is in place so any message box the start click shows is answered instead of
        /// blocking the test.
        /// </summary>
        [Fact]
        public void AutoRefresh_AnEmptySecondsBoxStartsNothing()
        {
            using (Monitor monitor = new Monitor())
            using (Modals modals = new Modals())
            {
                // Reads a private field declared on MonitorManagerForm, since the fields belong to
                // the base class and not to the Monitor subclass.
                Func<string, object> field = name => typeof(MonitorManagerForm).GetField(name, Private).GetValue(monitor);
                DevComponents.DotNetBar.ComboBoxItem plans = (DevComponents.DotNetBar.ComboBoxItem)field("cboSolution");
                plans.Items.Add("期末");
                // A plan is listed and selected, so the empty seconds box is the only input left
                // missing.
                plans.SelectedIndex = 0;
                DevComponents.DotNetBar.TextBoxItem seconds = (DevComponents.DotNetBar.TextBoxItem)field("tbSeconds");
                seconds.Text = "";
                // The click handler is invoked directly with the monitor as sender.
                typeof(MonitorManagerForm).GetMethod("biStart_Click", Private).Invoke(monitor, new object[] { monitor, EventArgs.Empty });
                // The button still reads 启动 and the seconds box is still editable, so no refresh
                // was started.
                Assert.Equal("启动", ((DevComponents.DotNetBar.ButtonItem)field("bStart")).Text);
                Assert.True(seconds.Enabled);
            }
        }

        [Fact]
        public void SessionEdit_AMaskedOfficeScoreShowsItsReportAsItIs()
        {
            // The setting is global and static, so it is removed in finally even when an assertion
            // fails, and later tests never see it.
            ExamManager.Program._GlobalSet["SCOREENCODE"] = "True";
            try
            {
                using (SessEditSessionForm form = new SessEditSessionForm())
                {
                    const string report = "【1】插入表格\t正确\r\n【2】设置标题\t错误";
                    // Adds one row of the Word office group whose report holds a tab and a CRLF
                    // line break.
                    form.GetType().GetMethod("AddQuestionItem", Private).Invoke(form, new object[] { Guid.NewGuid(), "1", "8", "10", "中", "QGT_OFFICE_WORD", report });
                    ListView list = Field<ListView>(form, "lsvQuestion");
                    // Mono's list keeps a selection only once it has its window.
                    Assert.NotEqual(IntPtr.Zero, list.Handle);
                    list.Items[0].Selected = true;
                    // Selecting the row shows the report exactly as stored, tabs and line breaks
                    // included, with the score setting on.
                    Assert.Equal(report, Field<RichTextBox>(form, "rtbReport").Text);
                }
            }
            finally
            {
                ExamManager.Program._GlobalSet.Remove("SCOREENCODE");
            }
        }

        [Fact]
        public void ScoreReport_WritesTheScoresAndTheirBandsToAnXlsx()
        {
            DataTable scores = new DataTable();
            foreach (string column in new[] { "StudentNumber", "Name", "College", "Faculty", "Class", "ClientIP", "ClientName", "state" })
            {
                scores.Columns.Add(column);
            }
            // Typed as double so the workbook gets numeric cells, which NumericCellValue and the
            // STDEV formula need.
            scores.Columns.Add("Score", typeof(double));
            scores.Columns.Add("PSScore", typeof(double));
            scores.Columns.Add("HandleScore", typeof(double));
            scores.Rows.Add("2024001", "张三", "信息学院", "计算机", "一班", "10.0.0.1", "pc1", "完成", 95.0, 0.0, 0.0);
            scores.Rows.Add("2024002", "李四", "信息学院", "计算机", "一班", "10.0.0.2", "pc2", "完成", 59.5, 0.0, 0.0);
            scores.Rows.Add("2024003", "王五", "信息学院", "软件", "二班", "", "", "待考", 0.0, 0.0, 0.0);

            // Folder is set, so the folder dialog the save opens is answered with the test
            // directory.
            using (ExportStudentScoreReportForm form = new ExportStudentScoreReportForm())
            using (Modals modals = new Modals { Folder = _dir })
            {
                form.sourceDT = scores;
                form.solutionName = "期末考试";
                CheckBox[] boxes = { Field<CheckBox>(form, "cbStatistics"), Field<CheckBox>(form, "cbQuestion"), Field<CheckBox>(form, "cbTypeScore") };
                boxes[0].Checked = true;
                // Only the statistics sheet is asked for; the question sheet would need the
                // server.
                boxes[1].Checked = boxes[2].Checked = false;
                form.GetType().GetMethod("BuildReportFile", Private).Invoke(form, null);
                // Exactly one message box appeared, and its text names the chosen folder.
                Assert.Equal(new[] { "保存成功，位置：" + _dir }, modals.Messages);
            }

            // The file may be placed in a subfolder, hence the recursive search; Single fails if
            // none or several match.
            string file = Directory.GetFiles(_dir, "*总成绩和统计报表.xlsx", SearchOption.AllDirectories).Single();
            using (FileStream fs = File.OpenRead(file))
            {
                IWorkbook wb = new XSSFWorkbook(fs);
                ISheet list = wb.GetSheet("总成绩"), report = wb.GetSheet("统计报表");
                // Rows are zero-based: row 0 is the header, row 1 is 张三, row 2 is 李四. Cell 8 is
                // the ninth column, I, which holds Score.
                Assert.Equal("李四", list.GetRow(2).GetCell(1).StringCellValue);
                Assert.Equal(59.5, list.GetRow(2).GetCell(8).NumericCellValue);
                // Two students finished. Their average is (95 + 59.5) / 2 = 77.25, so 王五, who is
                // still waiting with 0, is left out of both figures.
                Assert.Equal(2, report.GetRow(4).GetCell(1).NumericCellValue);
                Assert.Equal(77.25, report.GetRow(4).GetCell(5).NumericCellValue);
                // The 50-59 and 90-100 bands hold one student each.
                Assert.Equal(1, report.GetRow(7).GetCell(6).NumericCellValue);
                Assert.Equal(1, report.GetRow(7).GetCell(10).NumericCellValue);
                // The standard deviation is written as a formula, not a value, and it spans all
                // three data rows I2:I4.
                Assert.Equal("STDEV(总成绩!I2:I4)", report.GetRow(4).GetCell(9).CellFormula);
            }

            // The question sheet reads each session's answers from the server, which is absent here.
            scores.Columns.Add("ID", typeof(Guid));
            // Each row needs an ID, since the question sheet looks up a session's answers by it.
            foreach (DataRow row in scores.Rows) row["ID"] = Guid.NewGuid();
            using (ExportStudentScoreReportForm form = new ExportStudentScoreReportForm())
            using (Modals modals = new Modals { Folder = _dir })
            {
                form.sourceDT = scores;
                Field<CheckBox>(form, "cbStatistics").Checked = false;
                Field<CheckBox>(form, "cbQuestion").Checked = true;
                form.GetType().GetMethod("BuildReportFile", Private).Invoke(form, null);
                // Without a server the save fails, and the only message box starts with 保存失败：.
                Assert.StartsWith("保存失败：", Assert.Single(modals.Messages));
            }
        }

        [Fact]
        public void StatisticsReport_HandsOneClassFinishedStudentsTo024sReport()
        {
            // Table takes "Name:Type" column specs, with string columns left untyped. 王五's score
            // is DBNull.
            DataTable info = Table("StudentNumber,Name,Class,Score:System.Double",
                new object[] { "2024001", "张三", "一班", 80.0 }, new object[] { "2024002", "李四", "二班", 60.5 }, new object[] { "2024003", "王五", "一班", DBNull.Value });
            // 王五 finished with no grid report: he is left out.
            List<string> reports = new List<string> { "<answerpaper><q qtype=\"单选\" qscore=\"2\">1.5</q></answerpaper>", "<answerpaper><q qtype=\"单选\" qscore=\"2\">2</q></answerpaper>" };
            // Pairs with reports by position: 2024002 takes reports[0] and 2024001 takes
            // reports[1], so 张三's report is the second one.
            List<string> numbers = new List<string> { "2024002", "2024001" };
            using (ReportConfigForm form = new ReportConfigForm())
            using (Modals modals = new Modals())
            {
                form.GetType().GetMethod("LoadFinished", Private).Invoke(form, new object[] { info, reports, numbers });
                ComboBox classes = Field<ComboBox>(form, "cboClass");
                // 全部考生 comes first, then each class once, in the order the rows list them.
                Assert.Equal(new object[] { "全部考生", "一班", "二班" }, classes.Items.Cast<object>().ToArray());
                DataTable shown = null;
                // The report form's data is captured here because Modals closes the form after
                // OnForm returns.
                modals.OnForm = f => shown = ((Statistics.StatisticsReportForm)f).SourceDT;
                // Choosing 一班 keeps 张三 and 王五, and 王五 has no report, so only 张三 remains.
                classes.SelectedIndex = 1;
                form.GetType().GetMethod("btnReport_Click", Private).Invoke(form, new object[] { form, EventArgs.Empty });
                DataRow row = shown.Rows.Cast<DataRow>().Single();
                Assert.Equal("张三", row["Name"]);
                Assert.Equal(80f, row["score"]);
                // The grid report is stored compressed; decompressing it gives back 张三's report,
                // reports[1].
                Assert.Equal(reports[1], Encryption.Compress.ZipComress.DeCompressString((string)row["GridReport"]));
            }
        }

        /// <summary>
        /// The server, as the package export reads it and the import writes it back.
        /// </summary>
        private sealed class OfflineServer : ExamOPManager
        {
            /// <summary>
            /// Keyed by table name; GetServerTable returns the first key whose name the SQL
            /// matches.
            /// </summary>
            public readonly Dictionary<string, DataTable> Tables = new Dictionary<string, DataTable>();
            public readonly List<SessionInfo> Sessions = new List<SessionInfo>();
            public readonly List<StuTLog> Logs = new List<StuTLog>();
            public readonly Dictionary<Guid, List<StudentImageEntity>> Photos = new Dictionary<Guid, List<StudentImageEntity>>();

            public OfflineServer() : base("") { }

            /// <summary>
            /// A query matches a key when it starts with "SELECT * FROM &lt;key&gt; " (the trailing
            /// space keeps PAPER from matching a longer name) or ends with "[&lt;key&gt;]". A query
            /// matching no key gets an empty table.
            /// </summary>
            protected override DataTable GetServerTable(string connString, string sqlText, Guid id)
            {
                foreach (KeyValuePair<string, DataTable> kv in Tables)
                {
                    if (sqlText.StartsWith("SELECT * FROM " + kv.Key + " ") || sqlText.EndsWith("[" + kv.Key + "]")) return kv.Value;
                }
                return new DataTable();
            }

            /// <summary>
            /// The save overrides record what the import writes back, so the test can inspect it.
            /// </summary>
            protected override void SaveSession(string infoConnString, Guid solutionID, SessionInfo si) { Sessions.Add(si); }

            protected override void SaveLog(string infoConnString, StuTLog stl) { Logs.Add(stl); }

            /// <summary>
            /// Photos are keyed by session, and a second save for the same session replaces the
            /// first.
            /// </summary>
            protected override void SavePhotos(string infoConnString, Guid sessionID, List<StudentImageEntity> photos) { Photos[sessionID] = photos; }
        }

        [Fact]
        public void OfflinePackage_TheStudentsWorkGoesBackToTheServer()
        {
            Guid plan = Guid.NewGuid(), done = Guid.NewGuid(), absent = Guid.NewGuid();
            // The plan's own answer table is named by the plan GUID in upper case, so it is keyed
            // the same way.
            string table = plan.ToString().ToUpper();
            OfflineServer server = new OfflineServer();
            server.Tables["PAPER"] = Table("ID:System.Guid,SolutionID:System.Guid,PaperNum:System.Int64,PaperData");
            // Both sessions start at State 0; only the done session is worked on below.
            server.Tables["SESSION"] = Table("ID:System.Guid,ExamSolution:System.Guid,StudentNumber,State:System.Int16,Score:System.Double",
                new object[] { done, plan, "2024001", (short)0, 0.0 }, new object[] { absent, plan, "2024002", (short)0, 0.0 });
            server.Tables[table] = Table("ID:System.Guid,StudentNumber,PaperNum:System.Int64,StartTime:System.DateTime,LeftTime:System.Int64,GridReport,ClientIP,ClientName,ExamTime:System.Int64,StudentAnswer,StudentContent:System.Byte[],Remark,ClientVersion,Addition",
                new object[] { done, "2024001", 0L, DBNull.Value, 0L, "", "", "", 0L, "", DBNull.Value, "", "", "" },
                new object[] { absent, "2024002", 0L, DBNull.Value, 0L, "", "", "", 0L, "", DBNull.Value, "", "", "" });
            server.Tables["StudentTLog"] = Table("STL_SessionID:System.Guid,STL_StudentNumber,STL_ExamSolution:System.Guid,STL_AllotTime:System.DateTime,STL_LogContent,STL_LogFile:System.Byte[]");
            server.Tables["CaptureImage"] = Table("sID:System.Guid,soID:System.Guid,stuNumber,imgData:System.Byte[],CaptureTimer:System.DateTime");
            string package = Path.Combine(_dir, "机房1");
            // BinaryGUID=False stores GUIDs as text in the SQLite package.
            string conn = string.Format("Data Source={0};Version=3;BinaryGUID=False;FailIfMissing=True;", package);
            string error = null;
            server.ExportError += e => error = e;
            // The package is written to 机房1 inside the test directory; any export error is caught
            // by the ExportError handler above.
            server.ExportBeforeExamData("", "", conn, new SolutionEntity { id = plan, solutionName = "期末", useMode = 1, CourseNum = -1 }, _dir, _dir, "机房1", 0);
            Assert.Null(error);

            // The exam client, offline, works in its copy of the package.
            ExamSession client = new ExamSession(conn, "");
            // Only the done session is updated; the absent one stays as exported.
            SessionInfo si = new SessionInfo { ID = done, PaperNum = 2, LeftTime = 0, State = 2, Score = 86.5m, ClientIP = "10.0.0.7", ClientName = "pc7", ExamTime = 3600, StudentAnswer = "<SA><q>B</q></SA>", GridReport = "<answerpaper />", ClientVersion = "5.1" };
            // The client writes into the same package file, standing in for a machine that took
            // the exam offline.
            client.UpdateLocalSession(plan, si, true);
            client.UpdateLocalStudentContent(plan, done, new byte[] { 1, 2, 3 });
            client.STLogClientUpdate(new StuTLog { SessionID = done, StudentNumber = "2024001", ExamSolution = plan, LogContent = "登录;交卷" });
            client.LocalCaptureImageUpdate(done, plan, "2024001", new byte[] { 9, 9 });

            List<string> progress = new List<string>();
            server.BeforeExport += n => progress.Add("total " + n);
            server.Exporting += (i, sum, msg) => progress.Add(i + "/" + sum + " " + msg);
            server.ExportOver += f => progress.Add("over " + f);
            // The monitor's connection string is read-only and keeps its {0} placeholder; no path
            // is filled in here.
            const string monitorConn = "Data Source={0};Version=3;BinaryGUID=False;Read Only=True;FailIfMissing=True;";
            // The answers and the photos are imported in two separate passes, each raising its own
            // progress events.
            server.ImportExamReferData("", monitorConn, plan, _dir);
            server.ImportExamReferDataPhoto("", monitorConn, plan, _dir);

            Assert.Null(error);
            // Each pass reports one package, one step naming 机房1, and an end with the directory,
            // so the sequence appears twice.
            Assert.Equal(new[] { "total 1", "1/1 导入机房1", "over " + _dir, "total 1", "1/1 导入机房1", "over " + _dir }, progress);
            // Single shows that only the session worked on came back; the absent student's
            // untouched row was not saved.
            SessionInfo back = server.Sessions.Single();
            Assert.Equal(done, back.ID);
            Assert.Equal((short)2, back.State);
            Assert.Equal(86.5m, back.Score);
            Assert.Equal(2L, back.PaperNum);
            Assert.Equal("pc7", back.ClientName);
            Assert.Equal("<SA><q>B</q></SA>", back.StudentAnswer);
            Assert.Equal("<answerpaper />", back.GridReport);
            Assert.Equal(new byte[] { 1, 2, 3 }, back.StudentContent);
            Assert.Equal("登录;交卷", server.Logs.Single().LogContent);
            // The photo is filed under the done session's ID with the bytes the client wrote.
            Assert.Equal(new byte[] { 9, 9 }, server.Photos[done].Single().imgData);
        }
    }
}
