using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Encryption.Compress;
using ExamAttribute;
using Question;
using Solution;
using Xunit;

namespace Enterprise.Tests
{
    // 011 PlanM: the exam plan screens, the plan settings tabs (002) and the before-exam package (005 ExamOPManager).
    public class PlanScreensTests
    {
        // The server's tables for one plan, as SELECT * would return them; the export reads these in place of SQL Server.
        class PlanServer : ExamOPManager
        {
            public readonly Dictionary<string, DataTable> Tables = new Dictionary<string, DataTable>();
            public PlanServer() : base("") { }
            protected override DataTable GetServerTable(string connString, string sqlText, Guid id)
            {
                foreach (KeyValuePair<string, DataTable> kv in Tables)
                {
                    if (sqlText.StartsWith("SELECT * FROM " + kv.Key + " WHERE QID"))
                    {
                        DataView dv = new DataView(kv.Value, "QID='" + id + "'", "", DataViewRowState.CurrentRows);
                        return dv.ToTable();
                    }
                    if (sqlText.StartsWith("SELECT * FROM " + kv.Key + " ")) return kv.Value;
                }
                return new DataTable();
            }
        }

        static DataTable Table(string columns, params object[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string c in columns.Split(','))
            {
                string[] nt = c.Split(':');
                dt.Columns.Add(nt[0], Type.GetType(nt[1]));
            }
            foreach (object[] r in rows) dt.Rows.Add(r);
            return dt;
        }

        // Runs a check that may show a message box; the box is closed and its text (Mono's MessageBoxForm.msgbox_text) returned.
        static string MessageOf(Func<bool> check, out bool result)
        {
            string text = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    System.Reflection.FieldInfo fi = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (fi == null) continue;
                    text = (string)fi.GetValue(f);
                    f.Close();
                    return;
                }
            };
            t.Start();
            result = check();
            t.Stop();
            return text;
        }

        [Fact]
        public void PlanSettingsRefuseAnEmptyOrTakenNameAndNoExamTime()
        {
            using (Form form = new Form())
            {
                PlanBaseInfo info = new PlanBaseInfo();
                PlanBaseAttribute basic = new PlanBaseAttribute();
                form.Controls.Add(info);
                form.Controls.Add(basic);
                form.Show();
                bool ok;
                Assert.Equal("方案名称不能为空", MessageOf(info.CheckInfo, out ok));
                Assert.False(ok);

                // A new plan may not take a listed plan's name; the plan being modified keeps its own.
                Guid id = Guid.NewGuid();
                info.SolutionDT = Table("ID:System.Guid,SOLUTIONNAME:System.String", new object[] { id, "期末考试" });
                info.PlanName = "期末考试";
                info.PlanCreateModify = "CREATE";
                Assert.Contains("已经存在", MessageOf(info.CheckInfo, out ok));
                Assert.False(ok);
                info.PlanCreateModify = "MODIFY";
                info.SolutionID = id.ToString();
                Assert.Null(MessageOf(info.CheckInfo, out ok));
                Assert.True(ok);

                basic.ExamTime = 0;
                Assert.Equal("考试时长必须大于0分钟", MessageOf(basic.CheckInfo, out ok));
                Assert.False(ok);
            }
        }

        [Fact]
        public void BeforeExamPackageHoldsThePlanForTheLocalReaders()
        {
            Guid planID = Guid.NewGuid(), q1 = Guid.NewGuid(), q2 = Guid.NewGuid(), cls = Guid.NewGuid();
            string paper = "<Paper><q qID=\"" + q1 + "\" Diff=\"1\" /><q qID=\"" + q2 + "\" Diff=\"0.6\" /></Paper>";
            PlanServer server = new PlanServer();
            server.Tables["PAPER"] = Table("ID:System.Guid,SolutionID:System.Guid,RuleID:System.Guid,PaperNum:System.Int64,PaperData:System.String,Locked:System.Boolean,useCount:System.Int64,ABPaper:System.String,Sequence:System.String",
                new object[] { Guid.NewGuid(), planID, Guid.NewGuid(), 1L, paper, false, 0L, "", "" },
                new object[] { Guid.NewGuid(), planID, Guid.NewGuid(), 2L, "<Paper><q qID=\"" + q2 + "\" /></Paper>", true, 0L, "", "" });
            server.Tables["SESSION"] = Table("ID:System.Guid,ExamSolution:System.Guid,StudentNumber:System.String,State:System.Int32",
                new object[] { Guid.NewGuid(), planID, "2024001", 0 });
            server.Tables["QUESTIONCONTENT"] = Table("QID:System.Guid,answer:System.String,cID:System.Guid,content:System.String,contentText:System.String,cUser:System.String,cTime:System.DateTime,difficultyCoefficient:System.Double,eTime:System.DateTime,qGroup:System.Int16,shield:System.Boolean,qType:System.Int16,BloomClass:System.Int32,BloomMain:System.Int32,qNumber:System.Int32,QDNA:System.String,CONTENTTYPE:System.Int16,qAnalyze:System.String",
                new object[] { q1, "B", cls, ZipComress.CompressString("1+1=?"), "1+1=?", "admin", DateTime.Today, 0.5, DateTime.Today, (short)QuestionGroupType.QGT_CUSTOM, false, (short)QuestionType.QT_RADIO, 1, 1, 7, "", (short)0, "" },
                new object[] { q2, "A", cls, ZipComress.CompressString("2+2=?"), "2+2=?", "admin", DateTime.Today, 0.5, DateTime.Today, (short)QuestionGroupType.QGT_CUSTOM, false, (short)QuestionType.QT_RADIO, 1, 1, 8, "", (short)0, "" });

            SolutionInfo si = new SolutionInfo();
            si.BaseOption.ExamTime = 45;
            si.DrawoffOption.SelectPaperMethod = SolutionSelectPaperMethod.SSPM_AB;
            SolutionEntity se = new SolutionEntity { id = planID, solutionName = "期末", useMode = 1, creater = "admin", createTime = DateTime.Now, lasteditTime = DateTime.Now, CourseNum = -1 };
            SolutionManage options = new SolutionManage("", "");
            Func<string, object, string> xml = (part, option) => (string)typeof(SolutionManage)
                .GetMethod("Builder" + part + "OptionXML", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(options, new[] { option });
            se.BaseOption = xml("Base", si.BaseOption);
            se.AnswerOption = xml("Answer", si.AnswerOption);
            se.SafeOption = xml("Safe", si.SafeOption);
            se.SubmitOption = xml("Submit", si.SubmitOption);
            se.DrawoffOption = xml("Drawoff", si.DrawoffOption);
            se.LoginOption = xml("Login", si.LoginOption);
            se.NetOption = xml("Net", si.NetOption);

            string dir = Path.GetTempPath(), file = "plan17-" + planID.ToString("N") + ".db";
            string conn = string.Format("Data Source={0};Version=3;BinaryGUID=False;FailIfMissing=True;", Path.Combine(dir, file));
            List<string> progress = new List<string>();
            string over = null, error = null;
            server.BeforeExport += n => progress.Add("total " + n);
            server.Exporting += (i, sum, msg) => progress.Add(i + "/" + sum);
            server.ExportOver += f => over = f;
            server.ExportError += e => error = e;
            server.ExportBeforeExamData("", "", conn, se, dir, dir, file, 2);

            Assert.Null(error);
            Assert.Equal(Path.Combine(dir, file), over);
            Assert.Equal(new[] { "total 2", "1/2", "2/2" }, progress);
            SolutionInfo back = new SolutionInfo();
            new SolutionManage(conn, "").GetLocalSolutionOptions(planID, ref back.BaseOption, ref back.AnswerOption, ref back.SafeOption, ref back.SubmitOption, ref back.DrawoffOption, ref back.LoginOption);
            Assert.Equal(45, back.BaseOption.ExamTime);
            Assert.Equal(SolutionSelectPaperMethod.SSPM_AB, back.DrawoffOption.SelectPaperMethod);
            string data;
            new Paper(conn, "", "sqlite").GetClientPaper(planID, 1, out data);
            Assert.Equal(paper, data);
            QuestionInfo qi = new QuestionInfo();
            new QuestionManager(conn, "").GetLocalQuestion(q2, ref qi);
            Assert.Equal("2+2=?", qi.Content);
            Assert.Equal(QuestionType.QT_RADIO, qi.Type);
            Assert.Equal(QuestionGroupType.QGT_CUSTOM, qi.Group);
            using (var c = new System.Data.SQLite.SQLiteConnection(conn))
            {
                c.Open();
                // q2 is in both papers and is written once; the session table keeps the server's rows.
                Assert.Equal(2L, new System.Data.SQLite.SQLiteCommand("SELECT COUNT(*) FROM QUESTIONCONTENT", c).ExecuteScalar());
                Assert.Equal("2024001", new System.Data.SQLite.SQLiteCommand("SELECT StudentNumber FROM SESSION", c).ExecuteScalar());
            }
        }
    }
}
