/*
 * Checks the roster, question-sheet and plan-option paths that need only files or SQLite.
 * Spreadsheets are written with the Sheet helper, header row first, and read back through
 * StudentManager and QuestionManager, whose header checks decide whether a sheet is accepted. The
 * plan test builds a SQLite Solution table by hand and stores each option group as XML text
 * through OptionXml. It then reads the row back through SolutionManage.GetLocalSolutionOptions and
 * compares one field per group.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Question;
using Solution;
using Student;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    // 003 Student, 004 Question, 005 Solution: the jobs that run without SQL Server.
    public class StudentQuestionSolutionTests
    {
        /// <summary>
        /// This is the expected roster header in column order; the wrong-header test clones it and
        /// changes a single cell.
        /// </summary>
        static readonly string[] Roster = { "学号", "姓名", "学院", "专业", "班级", "场次", "备注" };

        [Fact]
        public void PlanRosterReadersTakeXlsAndXlsx()
        {
            // The sheet readers here are given an empty connection string and work from the file
            // alone.
            StudentManager sm = new StudentManager("");
            string xls = Sheet("core5_roster.xls", Roster, new[] { "2024001", "张三", "信息学院", "计算机", "一班", "1", "" });
            // The same pair of calls is used for .xls here and for .xlsx in the wrong-header test,
            // so both formats are covered.
            Assert.True(sm.CheckExamFileColumns(xls, 0));
            DataTable dt = sm.ReadXlsExamStudent(xls, 0);
            Assert.Single(dt.Rows);
            Assert.Equal("张三", dt.Rows[0]["姓名"].ToString());

            // The header sits in the first row, so Rows[1] is the second student, "2024002".
            string xlsx = Sheet("core5_numbers.xlsx", new[] { "学号" }, new[] { "2024001" }, new[] { "2024002" });
            Assert.True(sm.CheckExamFileStudentNumberColumns(xlsx, 0));
            DataTable numbers = sm.ReadXlsExamStudentNumber(xlsx, 0);
            Assert.Equal("2024002", numbers.Rows[1]["学号"].ToString());
        }

        [Fact]
        public void PlanRosterWithWrongHeaderIsRefused()
        {
            StudentManager sm = new StudentManager("");
            string[] header = (string[])Roster.Clone();
            // Column 3 is renamed. The check must return false, and the reader must throw with
            // "列名称错误" in the message.
            header[3] = "系";
            string xlsx = Sheet("core5_wrong.xlsx", header, new[] { "2024001", "张三", "信息学院", "计算机", "一班", "1", "" });
            Assert.False(sm.CheckExamFileColumns(xlsx, 0));
            // Assert.Throws requires the exact type, so the reader must throw System.Exception
            // itself, not a subclass.
            Exception e = Assert.Throws<Exception>(() => sm.ReadXlsExamStudent(xlsx, 0));
            Assert.Contains("列名称错误", e.Message);
        }

        [Fact]
        public void QuestionSheetReadersCheckTheHeaderForTheType()
        {
            QuestionManager qm = new QuestionManager("");
            string radio = Sheet("core5_radio.xls", new[] { "题干", "答案", "难度", "A", "B" }, new[] { "1+1=?", "B", "0.5", "1", "2" });
            // A radio sheet with the stem, answer, difficulty and two options is accepted.
            DataTable dt = qm.ReadXlsQuestionInfo(radio, QuestionType.QT_RADIO, 0);
            Assert.Equal("1+1=?", dt.Rows[0]["题干"].ToString());
            // An Office sheet needs 考试文件/结果文件 besides; the chapter layout needs 章节 in A1.
            Assert.Throws<Exception>(() => qm.ReadXlsQuestionInfo(radio, QuestionType.QT_WORD_OPERCTIVE, 0));
            Assert.Throws<Exception>(() => qm.ReadUnitXlsQuestionInfo(radio, QuestionType.QT_RADIO, 0));

            // The chapter layout puts 章节 first and adds a 文件 column, which here holds an empty
            // file name.
            string unit = Sheet("core5_unit.xlsx", new[] { "章节", "题干", "答案", "难度", "文件", "A", "B" }, new[] { "第一章", "1+1=?", "B", "0.5", "", "1", "2" });
            Assert.Equal("第一章", qm.ReadUnitXlsQuestionInfo(unit, QuestionType.QT_RADIO, 0).Rows[0]["章节"].ToString());
        }

        [Fact]
        public void PlanOptionsWrittenAsXmlAreReadBackFromTheLocalDatabase()
        {
            // The path is fixed and deleted first, so CREATE TABLE never meets a table left by an
            // earlier run.
            string db = Path.Combine(Path.GetTempPath(), "core5_plan.db");
            File.Delete(db);
            string conn = "Data Source=" + db;
            // The manager is built before the database file exists; SQLite creates the file at
            // c.Open below.
            SolutionManage sm = new SolutionManage(conn, "");

            SolutionInfo si = new SolutionInfo();
            si.BaseOption.ExamTime = 90;
            si.BaseOption.Notice = "闭卷";
            si.LoginOption.StartPassword = "8848";
            si.DrawoffOption.SelectPaperMethod = SolutionSelectPaperMethod.SSPM_STUNUM;
            si.SubmitOption.PsPass = 60.5f;
            si.SafeOption.CloseUSB = true;
            si.AnswerOption.FrontPageIDE = SolutionFrontPageIDE.SHAREPOINT_2010;
            Guid id = Guid.NewGuid();
            using (SQLiteConnection c = new SQLiteConnection(conn))
            {
                c.Open();
                // There is one XML text column per option group, in the order the insert below
                // fills them.
                new SQLiteCommand("CREATE TABLE Solution(ID GUID, baseOption TEXT, answerOption TEXT, safeOption TEXT, submitOption TEXT, drawoffOption TEXT, loginOption TEXT)", c).ExecuteNonQuery();
                SQLiteCommand insert = new SQLiteCommand("INSERT INTO Solution VALUES(@ID,@b,@a,@s,@u,@d,@l)", c);
                // The ID is bound as DbType.Guid, the same Guid value that is later passed to the
                // lookup.
                insert.Parameters.Add("@ID", DbType.Guid).Value = id;
                insert.Parameters.AddWithValue("@b", OptionXml("Base", si.BaseOption));
                insert.Parameters.AddWithValue("@a", OptionXml("Answer", si.AnswerOption));
                insert.Parameters.AddWithValue("@s", OptionXml("Safe", si.SafeOption));
                insert.Parameters.AddWithValue("@u", OptionXml("Submit", si.SubmitOption));
                insert.Parameters.AddWithValue("@d", OptionXml("Drawoff", si.DrawoffOption));
                insert.Parameters.AddWithValue("@l", OptionXml("Login", si.LoginOption));
                insert.ExecuteNonQuery();
            }

            SolutionInfo back = new SolutionInfo();
            // The ref fields of a fresh SolutionInfo are filled from the row found by id.
            sm.GetLocalSolutionOptions(id, ref back.BaseOption, ref back.AnswerOption, ref back.SafeOption, ref back.SubmitOption, ref back.DrawoffOption, ref back.LoginOption);
            Assert.Equal(90, back.BaseOption.ExamTime);
            Assert.Equal("闭卷", back.BaseOption.Notice);
            Assert.Equal("8848", back.LoginOption.StartPassword);
            Assert.Equal(SolutionSelectPaperMethod.SSPM_STUNUM, back.DrawoffOption.SelectPaperMethod);
            // 60.5 is exactly representable as a float, so exact equality holds after the round
            // trip.
            Assert.Equal(60.5f, back.SubmitOption.PsPass);
            Assert.True(back.SafeOption.CloseUSB);
            Assert.Equal(SolutionFrontPageIDE.SHAREPOINT_2010, back.AnswerOption.FrontPageIDE);
        }
    }
}
