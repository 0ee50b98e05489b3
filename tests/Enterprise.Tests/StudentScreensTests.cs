/*
 * Drives the exam manager's student forms with no SQL Server. Each test builds a form directly,
 * fills its private controls through Field, and invokes private handlers by name. The constructor
 * logs in as the admin with rank 1 by writing Program._ULSInfo. The purview test overwrites that
 * login with a limited one. Modals.Seen is checked for the boxes and forms shown, in the order
 * they appeared, so a test can follow a sequence of prompts. The one SQLite test works in a
 * per-test temp directory that Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExamManager.StudentM;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    /// <summary>
    /// 011's student screens behind the licence check (the forms created directly), with no SQL
    /// Server: the empty connection string makes every database call fail at once.
    /// </summary>
    public class StudentScreensTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "stu15-" + Guid.NewGuid().ToString("N"));

        public StudentScreensTests()
        {
            Directory.CreateDirectory(_dir);
            // The login is static and global, so it is reset for every test before any form is
            // built.
            Login(TeacherManager.UserLoginManager.AdminID, 1, "all purview");
        }

        public void Dispose() { Directory.Delete(_dir, true); }

        private static void Login(Guid id, int rank, string content)
        {
            TeacherManager.UserLoginStruct uls = new TeacherManager.UserLoginStruct();
            uls.ID = id;
            uls.Rank = rank;
            uls.Content = content;
            ExamManager.Program._ULSInfo = uls;
        }

        private static void Raise(object form, string handler, EventArgs e = null)
        {
            // The form itself is passed as sender, unlike the settings tests, where a control is
            // the sender.
            form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
        }

        [Fact]
        public void GlobalSettingsReaderDecryptsWhatTheSettingsWriterEncrypts()
        {
            // 001 UserLoginManager.EditSetting encrypts each CycleSetting key and value with this key.
            string conn = "Data Source=" + Path.Combine(_dir, "set.db");
            using (SQLiteConnection c = new SQLiteConnection(conn))
            {
                c.Open();
                new SQLiteCommand("CREATE TABLE CycleSetting (CS_ID INTEGER PRIMARY KEY, CS_Key TEXT, CS_Value TEXT)", c).ExecuteNonQuery();
                SQLiteCommand insert = new SQLiteCommand("INSERT INTO CycleSetting (CS_Key, CS_Value) VALUES (@k, @v)", c);
                // Both the key and the value are stored encrypted, so the reader must decrypt the
                // key to match the dictionary's "SCOREENCODE" entry.
                insert.Parameters.AddWithValue("@k", Encryption.DES.DESEncryptor.EncryptDES("SCOREENCODE", "89754623"));
                insert.Parameters.AddWithValue("@v", Encryption.DES.DESEncryptor.EncryptDES("1", "89754623"));
                insert.ExecuteNonQuery();
            }
            // Starting from "0" shows that the "1" afterwards came from the table.
            Dictionary<string, string> settings = new Dictionary<string, string> { { "SCOREENCODE", "0" } };
            new Student.StudentManager(conn, "").CycleLocalSelect(ref settings);
            Assert.Equal("1", settings["SCOREENCODE"]);
        }

        [Fact]
        public void RosterImport_RefusesAWrongHeaderAndHandsTheChosenSheetsRowsToTheImport()
        {
            string xlsx = Path.Combine(_dir, "roster.xlsx");
            XSSFWorkbook wb = new XSSFWorkbook();
            string[][] roster = {
                new[] { "学号", "姓名", "学院", "专业", "班级", "年级" },
                new[] { "2024001", "张三", "信息学院", "计算机", "一班", "2024" },
                new[] { "2024002", "李四", "信息学院", "软件", "二班", "2024" } };
            // Two sheets with the same rows. "旧表" has column 3 renamed to "系", so only "名单" passes
            // the header check.
            foreach (string name in new[] { "名单", "旧表" })
            {
                ISheet sheet = wb.CreateSheet(name);
                for (int r = 0; r < roster.Length; r++)
                    for (int c = 0; c < roster[r].Length; c++)
                        (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(name == "旧表" && r == 0 && c == 3 ? "系" : roster[r][c]);
            }
            using (FileStream fs = File.Create(xlsx)) wb.Write(fs);

            using (InportStudentForm form = new InportStudentForm())
            using (Modals modals = new Modals())
            {
                // What the licence-checked Shown lists first: the global roster.
                Field<ComboBox>(form, "cboQuestionGroup").Items.Add(new DevComponents.Editors.ComboItem { Text = "默认课程", Tag = "global" });
                Field<ComboBox>(form, "cboQuestionGroup").SelectedIndex = 0;
                Field<TextBox>(form, "txtExcel").Text = xlsx;
                // ReadSheetNameList takes no arguments, hence the null argument array; it fills
                // cboSheetName from the file in txtExcel.
                form.GetType().GetMethod("ReadSheetNameList", Private).Invoke(form, null);
                ComboBox sheets = Field<ComboBox>(form, "cboSheetName");
                ProgressBar progress = Field<ProgressBar>(form, "prbValue");
                Assert.Equal(new object[] { "名单", "旧表" }, sheets.Items.Cast<object>().ToArray());

                sheets.SelectedIndex = 1;
                Raise(form, "btnStarImport_Click");
                // A wrong header gives one box, and the progress maximum stays at the ProgressBar
                // default of 100, so the import never started.
                Assert.Single(modals.Seen);
                Assert.StartsWith("Excel文件信息列有错误", modals.Seen[0]);
                Assert.Equal(100, progress.Maximum);

                sheets.SelectedIndex = 0;
                // The box's first button, Yes: the listed students' rows replace those stored.
                Raise(form, "btnStarImport_Click");
                // The second run adds two boxes: a prompt with the student count, then the error.
                Assert.Equal(3, modals.Seen.Count);
                Assert.Contains("名单 中共有 2 名学生", modals.Seen[1]);
                // StudentManager's import was handed both rows, then reached for SQL Server.
                Assert.Equal(2, progress.Maximum);
                Assert.StartsWith("导入过程中出现错误", modals.Seen[2]);
            }
        }

        [Fact]
        public void ExerciseDialog_CountsEveryChosenStudentForOneTickedPlan()
        {
            // The grid is given a shown parent so that data binding creates its rows. SelectAll
            // with FullRowSelect then yields all three rows as SelectedRows.
            using (Form list = new Form())
            using (DataGridView students = new DataGridView { Parent = list, SelectionMode = DataGridViewSelectionMode.FullRowSelect })
            using (AddExerciseFrm form = new AddExerciseFrm())
            {
                list.Show();
                students.DataSource = Table("STUDENTNUMBER", new object[] { "2024001" }, new object[] { "2024002" }, new object[] { "2024003" });
                students.SelectAll();
                form.SelectedStudent = students.SelectedRows;
                form.GetType().GetMethod("FillSolutionDT", Private).Invoke(form, new object[] { Table("ID,SOLUTIONNAME", new object[] { Guid.NewGuid().ToString(), "练习一" }) });
                // The plan is ticked through the clnCheck cell of the only row in dgvSolution.
                Field<DataGridView>(form, "dgvSolution").Rows[0].Cells["clnCheck"].Value = true;
                // One plan ticked for three students: the bar moves once per student, then the
                // assignment reaches for SQL Server, which is absent.
                Assert.Throws<TargetInvocationException>(() => Raise(form, "btnOK_Click"));
                // TargetInvocationException wraps whatever the handler threw; by then the bar had
                // reached 3, one step per chosen student.
                Assert.Equal(3, Field<ProgressBar>(form, "prbTarget").Value);
            }
        }

        [Fact]
        public void StudentDialog_ShowsTheStudentItEditsAndRefusesAnEmptyNumber()
        {
            Student.StudentInfo info = new Student.StudentInfo();
            info.StudentNumber = "2024001";
            info.Name = "张三";
            // In Edit state, the given Info is shown and the student number cannot be changed.
            using (StudentInfoForm edit = new StudentInfoForm { InfoEditState = EditState.Edit, Global = true, Info = info })
            {
                edit.Show();
                // Controls.Find searches child containers too; the boxes are named after the
                // StudentInfo fields.
                TextBox number = (TextBox)edit.Controls.Find("StudentNumber", true)[0];
                Assert.Equal("2024001", number.Text);
                Assert.True(number.ReadOnly);
                Assert.Equal("张三", edit.Controls.Find("Name", true)[0].Text);
            }

            bool added = false;
            using (StudentInfoForm add = new StudentInfoForm { InfoEditState = EditState.Add, Global = true })
            using (Modals modals = new Modals())
            {
                add.AddStudentSuccess += delegate { added = true; };
                add.Show();
                Assert.False(((TextBox)add.Controls.Find("StudentNumber", true)[0]).ReadOnly);
                add.Controls.Find("Name", true)[0].Text = "李四";
                // A name without a number yields exactly one box. AddStudentSuccess is not raised,
                // and the dialog result is not OK.
                Raise(add, "btnOK_Click");
                Assert.Equal(new[] { "保存学生信息失败\r\n学生的学号必须填写" }, modals.Seen);
                Assert.False(added);
                Assert.NotEqual(DialogResult.OK, add.DialogResult);
            }
        }

        [Fact]
        public void PhotoImport_GoesOnOnlyFromAFolderWithPictures()
        {
            string photos = Path.Combine(_dir, "photos");
            Directory.CreateDirectory(photos);
            File.WriteAllText(Path.Combine(photos, "readme.txt"), "");
            using (InportStudentPhotoForm form = new InportStudentPhotoForm())
            using (Modals modals = new Modals())
            {
                form.Show();
                Field<TextBox>(form, "txtPath").Text = photos;
                CancelEventArgs next = new CancelEventArgs();
                // The folder holds only a text file, so the wizard cancels the step and reports no
                // images.
                Raise(form, "wzdInportPhoto_NextButtonClick", next);
                Assert.True(next.Cancel);
                Assert.StartsWith("没有在所选目录中发现图像文件", modals.Seen.Single());

                // A zero-byte .png is enough to pass, so the check does not open the image.
                File.WriteAllBytes(Path.Combine(photos, "2024001.png"), new byte[0]);
                next = new CancelEventArgs();
                Raise(form, "wzdInportPhoto_NextButtonClick", next);
                Assert.False(next.Cancel);
            }
        }

        [Fact]
        public void MainUI_OffersTheStudentAndGradingEntriesByPurviewAndOpensTheImportChooser()
        {
            // A rank-3 user whose purview denies SG_StudentManager and grants SG_InportStudent and
            // EG_HandlePaper.
            Login(Guid.NewGuid(), 3, "<Purview><ExamManager><SG_StudentManager Authorize='0' /><SG_InportStudent Authorize='1' />"
                + "<EG_HandlePaper Authorize='1' /></ExamManager></Purview>");
            using (ExamManager.MainUI main = new ExamManager.MainUI())
            using (Modals modals = new Modals())
            {
                DevComponents.DotNetBar.SubItemsCollection items = Field<DevComponents.DotNetBar.Metro.MetroToolbar>(main, "mtMain").Items;
                // Single throws if no toolbar item, or more than one, has the given name.
                Func<string, bool> offered = name => items.Single(i => i.Name == name).Visible;
                Assert.False(offered("biStudentManager"));
                Assert.True(offered("biInportStudent"));
                // Both grading entries are offered, although only EG_HandlePaper is granted in
                // that group.
                Assert.True(offered("biGradeManager"));
                Assert.True(offered("biTeacherGrade"));

                // The import entry opens InportStudentStyleForm, and it is the only thing seen.
                Raise(main, "biInportStudent_Click");
                Assert.Equal(new[] { "InportStudentStyleForm" }, modals.Seen);
            }
        }
    }
}
