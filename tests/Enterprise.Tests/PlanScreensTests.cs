/*
 * Drives the exam plan screens, the plan settings tabs and the before-exam package export, with no
 * SQL Server. The screens are built directly and their private handlers are invoked by reflection.
 * Call finds a handler by name and argument count, Click presses a named button, and Modals or
 * MessageOf answers each message box and dialog, keeping its text. The constructor logs in as the
 * admin; tests that need another user replace the static login first. PlanServer serves in-memory
 * tables to the export, which writes a SQLite file that the local readers then open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Encryption.Compress;
using ExamAttribute;
using ExamManager.PlanM;
using Question;
using Solution;
using Xunit;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    // 011 PlanM: the exam plan screens, the plan settings tabs (002) and the before-exam package (005 ExamOPManager).
    // The screens are created directly, behind the licence check of their Shown; with no SQL Server
    // every database call fails at once.
    public class PlanScreensTests
    {
        /// <summary>
        /// Reflection flags for the private instance members the tests reach.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public PlanScreensTests()
        {
            // Every test starts as the admin, with full purview. The login is static, so a test
            // that changes it affects the rest of the process until the next constructor runs.
            ExamManager.Program._ULSInfo = new TeacherManager.UserLoginStruct { ID = TeacherManager.UserLoginManager.AdminID, Rank = 1, Content = "all purview", Name = "admin" };
        }

        static object Call(object form, string method, params object[] args)
        {
            // Picks the private instance method by name and parameter count. Single throws when no
            // method, or more than one overload, has that many parameters. A call with no
            // arguments passes an empty params array, matching a method that takes none.
            return form.GetType().GetMethods(Private).Single(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        /// <summary>
        /// PerformClick runs the button's click handling as a user click would.
        /// </summary>
        static void Click(Form form, string button) { Field<Button>(form, button).PerformClick(); }

        // The server's tables for one plan, as SELECT * would return them; the export reads these in place of SQL Server.
        class PlanServer : ExamOPManager
        {
            public readonly Dictionary<string, DataTable> Tables = new Dictionary<string, DataTable>();
            public PlanServer() : base("") { }
            /// <summary>
            /// Per-question queries ("... WHERE QID") get only the rows whose QID equals id, copied
            /// out of a DataView filter. For example, the q2 lookup gets one QUESTIONCONTENT row.
            /// Any other "SELECT * FROM &lt;key&gt; " query gets the whole table, and a query
            /// matching no key gets an empty table. The QID check comes first for each key, because
            /// both prefixes match a per-question query.
            /// </summary>
            protected override DataTable GetServerTable(string connString, string sqlText, Guid id)
            {
                foreach (KeyValuePair<string, DataTable> kv in Tables)
                {
                    if (sqlText.StartsWith("SELECT * FROM " + kv.Key + " WHERE QID"))
                    {
                        // The row filter compares against the GUID's string form, which only works
                        // on tables with a QID column.
                        DataView dv = new DataView(kv.Value, "QID='" + id + "'", "", DataViewRowState.CurrentRows);
                        return dv.ToTable();
                    }
                    if (sqlText.StartsWith("SELECT * FROM " + kv.Key + " ")) return kv.Value;
                }
                return new DataTable();
            }
        }

        // Runs a check that may show a message box; the box is answered and its text returned.
        static string MessageOf(Func<bool> check, out bool result)
        {
            // Returns the last message box text, or null if none was shown. result carries the
            // check's own answer.
            using (Modals modals = new Modals())
            {
                result = check();
                return modals.Messages.LastOrDefault();
            }
        }

        [Fact]
        public void MainUIOffersTheExamPlansByPurview()
        {
            // A rank-3 teacher whose purview grants EG_ExamManager but not EG_Monitor.
            ExamManager.Program._ULSInfo = new TeacherManager.UserLoginStruct
            { ID = Guid.NewGuid(), Rank = 3, Content = "<Purview><ExamManager><EG_ExamManager Authorize='1' /><EG_Monitor Authorize='0' /></ExamManager></Purview>" };
            using (ExamManager.MainUI main = new ExamManager.MainUI())
            {
                Assert.True(Field<DevComponents.DotNetBar.Metro.MetroToolbar>(main, "mtMain").Items.Cast<BaseItem>().Single(i => i.Name == "biPlanManager").Visible);
            }
            // The plan screen's toolbars as its designer builds them; Shown (licence, plans) is not run here.
            using (PlanManagerForm plans = new PlanManagerForm())
            {
                // The first toolbar items show the screens' designer layout.
                Assert.Equal("新建", Field<DevComponents.DotNetBar.Metro.MetroToolbar>(plans, "solutionTool").Items.Cast<BaseItem>().First().Text);
                Assert.Equal("规则", Field<DevComponents.DotNetBar.Metro.MetroToolbar>(plans, "paperTool").Items.Cast<BaseItem>().First().Text);
                Assert.False(Field<DevComponents.DotNetBar.Metro.MetroToolbar>(plans, "partTool").Visible);

                // A rank-4 teacher outside the part-time group is offered no plans, in both lists.
                ExamManager.Program._ULSInfo = new TeacherManager.UserLoginStruct { ID = Guid.NewGuid(), Rank = 4, GroupID = Guid.NewGuid() };
                Call(plans, "GetAllSolution");
                Assert.Empty(Field<DataGridView>(plans, "dgvSolution").Rows);
                using (PlanVisibleList hidden = new PlanVisibleList())
                {
                    Call(hidden, "GetAllSolution");
                    // The hidden-plan list applies the same rule and lists nothing either.
                    Assert.Empty(Field<DataGridView>(hidden, "dgPlanVisibled").Rows);
                }
            }
        }

        [Fact]
        public void NewPlanDialogRefusesAnEmptyNameAndNoExamTimeThenHandsThePlanToSolutionManage()
        {
            // The dialog runs modally inside biPlanNew_Click, so its tab count is copied out from
            // within OnForm.
            int tabs = 0;
            using (PlanManagerForm plans = new PlanManagerForm())
            using (Modals dialogs = new Modals { OnForm = f =>
            {
                PlanConfigeForm pcf = (PlanConfigeForm)f;
                tabs = Field<SuperTabControl>(pcf, "SolutionsuperTab").Tabs.Count;
                // OK is pressed three times: with no name, then with a name but an exam time of 0,
                // then with 90. The first two presses each raise a message box, which the timer
                // answers from inside its modal loop.
                Click(pcf, "btnOK");
                pcf.psBaseInfo.PlanName = "期末考试";
                pcf.psBaseAttribute.ExamTime = 0;
                Click(pcf, "btnOK");
                pcf.psBaseAttribute.ExamTime = 90;
                Click(pcf, "btnOK");
            } })
            {
                Call(plans, "biPlanNew_Click", plans, EventArgs.Empty);
                Assert.Equal(8, tabs);
                // Both refusals appear in order, and the third press shows no message.
                Assert.Equal(new[] { "方案名称不能为空", "考试时长必须大于0分钟" }, dialogs.Messages);
                // OK closed the dialog and the plan went to SolutionManage.CreateSolution, which
                // reached for SQL Server.
                Assert.Contains(plans.Controls.OfType<Label>(), l => l.Text.StartsWith("新建方案失败"));
            }
        }

        [Fact]
        public void PlanSettingsChosenInTheTabsReachThePlanWithTheirMeaning()
        {
            using (PlanManagerForm plans = new PlanManagerForm())
            using (PlanConfigeForm pcf = new PlanConfigeForm())
            {
                // Finds the combo anywhere in the dialog's control tree and selects the item whose
                // text matches. An unmatched text gives IndexOf -1, which clears the selection.
                Func<string, string, int> choose = (control, text) =>
                {
                    ComboBox box = (ComboBox)pcf.Controls.Find(control, true)[0];
                    box.SelectedIndex = box.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(text);
                    return box.SelectedIndex;
                };
                choose("cboPlanMode", "作业模式");
                choose("cboSelectPaperMethod", "学号轮循方式");
                choose("cboSubmitContent", "只提交成绩");
                choose("cboSystemControl", "锁定计算机屏幕");
                pcf.psLoginAttribute.SequenceInfo = "<SequenceInfoNode xmlns=\"1\" Start=\"2024-06-01 08:00:00\" End=\"2024-06-01 10:00:00\" limit=\"30\" room=\"A101\"/>";
                SolutionInfo si = new SolutionInfo();
                object[] args = { si, pcf };
                // Reflection writes a by-reference argument's new value back into args, so the
                // result is read from args[0].
                plans.GetType().GetMethod("GetSolutionAttribute", Private).Invoke(plans, args);
                si = (SolutionInfo)args[0];
                Assert.Equal(SolutionUseMode.SUM_TASK, si.UseMode);
                Assert.Equal(SolutionSelectPaperMethod.SSPM_STUNUM, si.DrawoffOption.SelectPaperMethod);
                Assert.Equal(SolutionSubmitContent.SSC_ONLYSCORE, si.SubmitOption.SubmitContent);
                // Each text chosen in the tabs maps to its enum value in the plan.
                Assert.Equal(SolutionSystemControl.SSC_LOCK_COMPUTER, si.SubmitOption.SystemControl);

                // The sessions as SolutionManage stores and reads them back.
                SolutionManage sm = new SolutionManage("");
                // The login options are serialised as they would be stored, then parsed back by
                // SolutionManage's private builder.
                string xml = OptionXml("Login", si.LoginOption);
                object[] back = { xml, new SolutionLoginOption() };
                typeof(SolutionManage).GetMethod("BuilderLoginOption", Private).Invoke(sm, back);
                SequenceOption session = ((SolutionLoginOption)back[1]).SequenceInfoList.Single();
                // The one session keeps its number 1, start time, limit of 30 and room; its end
                // time is not checked.
                Assert.Equal(new object[] { 1, "2024-06-01 08:00:00", 30, "A101" }, new object[] { session.SequenceNO, session.StartTime, session.limitCount, session.ExamRoom });
            }
        }

        [Fact]
        public void RuleEditorListsTheStoredRulesBesideTheClassTreeAndRenamesTypes()
        {
            // Rules under the null class ID are free rules, shown in the list as [自由节点].
            Guid free = new Guid(Paper.NullClassIDValue);
            List<PaperRule> rules = new List<PaperRule>
            {
                new PaperRule { qgType = QuestionGroupType.QGT_OFFICE_WORD, qType = QuestionType.QT_RADIO, qCount = 10, qScore = 2.5f, qDiff = 0.6f, ClassID = free },
                new PaperRule { qgType = QuestionGroupType.QGT_OFFICE_WORD, qType = QuestionType.QT_OFFICE_OPERCTIVE, qCount = 5, qScore = 1.25f, qDiff = 0.2f, ClassID = free },
            };
            PaperQuestionTypeName names = new PaperQuestionTypeName();
            // The rules are serialised into the policy's stored XML, and the form reads them back
            // from it.
            PaperPolicy policy = new PaperPolicy { ID = Guid.NewGuid(), PaperRule = new Paper("").BuidlerPaperRuleXML(ref rules, ref names) };
            string opened = null;
            using (PaperConfigeForm form = new PaperConfigeForm { SolutionID = Guid.NewGuid(), PaperCount = 0, PaperPolicy = policy })
            using (Modals dialogs = new Modals { OnForm = f =>
            {
                // The rule dialog is recorded by its title and its rule control's type, then
                // cancelled. Any other dialog is the rename dialog: its first type gets a new name
                // and is accepted.
                if (f is PaperQuestionRuleForm rule)
                {
                    opened = rule.Text + "|" + rule.ppqRule.GetType().Name;
                    Click(rule, "btnCancel");
                    return;
                }
                Field<DataGridView>(f, "dgvTypeName").Rows[0].Cells[1].Value = "一、单项选择题";
                Click(f, "btnOK");
            } })
            {
                form.Show();
                // Show, then one DoEvents pass, lets the form build its lists before they are
                // read.
                Application.DoEvents();
                Assert.IsType<BriraVia.QuestionTree>(Field<object>(form, "qtClass"));
                ListView list = Field<ListView>(form, "lvwRule");
                // The score is listed with two decimals: 2.5 shows as 2.50.
                Assert.Equal(new[] { QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO), QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_WORD), "[自由节点]", "10", "2.50" },
                    list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(i => i.Text));
                // 10 × 2.5 + 5 × 1.25 = 31.25, shown with one decimal as 31.3.
                Assert.Equal("卷面总分：<b>31.3</b> ", Field<LabelItem>(form, "lblPaperScore").Text);
                // Free rules leave no place for rules by class node.
                Assert.False(Field<SuperTabItem>(form, "tbiClass").Visible);

                list.Items[0].Selected = true;
                Call(form, "lvwRule_DoubleClick", list, EventArgs.Empty);
                // Double-clicking the selected rule opens the edit dialog with a PaperQuestion
                // control.
                Assert.Equal("修改组卷规则|PaperQuestion", opened);

                Call(form, "biRename_Click", form, EventArgs.Empty);
                // The name typed in the rename dialog is kept in the form's type names.
                Assert.Equal("一、单项选择题", Field<PaperQuestionTypeName>(form, "m_PaperQuestionTypeName").RadioName);
            }
        }

        [Fact]
        public void ChosenSubjectListsItsQuestionTypes()
        {
            // Offers exactly one group and selects it, then returns the question types the form
            // lists for that group, read from each item's Tag.
            Func<Form, QuestionGroupType, QuestionType[]> types = (form, group) =>
            {
                ComboBoxItem groups = Field<ComboBoxItem>(form, "cboQuestionGroup");
                groups.Items.Clear();
                groups.Items.Add(new DevComponents.Editors.ComboItem { Text = group.ToString(), Tag = group });
                groups.SelectedIndex = 0;
                return Field<ComboBoxItem>(form, "cboQuestionType").Items.Cast<DevComponents.Editors.ComboItem>().Select(i => (QuestionType)i.Tag).ToArray();
            };
            using (PaperRuleForm rule = new PaperRuleForm())
            using (PaperHandFrm hand = new PaperHandFrm())
            {
                QuestionType[] word = types(rule, QuestionGroupType.QGT_OFFICE_WORD);
                // The Word group lists seven types, in this order.
                Assert.Equal(new[] { QuestionType.QT_RADIO, QuestionType.QT_CHECK, QuestionType.QT_FILL, QuestionType.QT_YESNO, QuestionType.ExtendOne, QuestionType.QT_C_ANALYZE, QuestionType.QT_OFFICE_OPERCTIVE }, word);
                // Windows 10 is listed with the four plain base types only.
                QuestionType[] win10 = types(hand, QuestionGroupType.QGT_WINDOWS10);
                // Only the first five Windows 10 types are checked for order; ExtendOne must be
                // absent from all of them.
                Assert.Equal(new[] { QuestionType.QT_RADIO, QuestionType.QT_YESNO, QuestionType.QT_FILL, QuestionType.QT_C_ANALYZE, QuestionType.QT_WINDOWS_OPERATION }, win10.Take(5).ToArray());
                Assert.DoesNotContain(QuestionType.ExtendOne, win10);
            }
        }

        [Fact]
        public void ReplaceQuestionShowsTheChosenQuestionAndItsScore()
        {
            using (PaperQuestionTimeQuestionForm form = new PaperQuestionTimeQuestionForm())
            {
                ListView list = Field<ListView>(form, "lvwQuestions");
                list.Groups.Add("QT_RADIO", "单选题");
                // The list's window is created before the selection, as in the session edit test.
                Assert.NotEqual(IntPtr.Zero, list.Handle);
                QuestionInfo qi = new QuestionInfo { QuestionID = Guid.NewGuid(), QuestionNumber = 12, Content = @"{\rtf1\ansi 1+1=?\par}" };
                // The question is added to the QT_RADIO group with a score of 5.00.
                form.AddQuestion(qi, "QT_RADIO", false, "5.00");
                list.Items[0].Selected = true;
                // The RTF content is shown as plain text. Trim drops the trailing line break the
                // RTF paragraph adds.
                Assert.Equal("1+1=?", Field<RichTextBox>(form, "rtbQuestion").Text.Trim());
                Assert.Equal("12", Field<LabelItem>(form, "lblNum").Text);
                Assert.Equal("5.00", Field<TextBoxItem>(form, "tbQScore").Text);
            }
        }

        [Fact]
        public void PlanSettingsTabsRefuseATakenNameSessionsInExerciseModeAndScalesNotMakingAHundred()
        {
            using (Form form = new Form())
            {
                PlanBaseInfo info = new PlanBaseInfo();
                PlanStudentLoginAttribute login = new PlanStudentLoginAttribute();
                PlanSubmitAttribute submit = new PlanSubmitAttribute();
                // The three tabs are hosted on a shown form, so their message boxes have an owner
                // that is on screen.
                form.Controls.AddRange(new Control[] { info, login, submit });
                form.Show();
                bool ok;

                // A new plan may not take a listed plan's name; the plan being modified keeps its own.
                Guid id = Guid.NewGuid();
                info.SolutionDT = Table("ID:System.Guid,SOLUTIONNAME:System.String", new object[] { id, "期末考试" });
                info.PlanName = "期末考试";
                info.PlanCreateModify = "CREATE";
                // A new plan may not reuse a listed name: a message is shown and the check fails.
                Assert.Contains("已经存在", MessageOf(info.CheckInfo, out ok));
                Assert.False(ok);
                info.PlanCreateModify = "MODIFY";
                info.SolutionID = id.ToString();
                // When modifying, the plan with the same ID may keep its own name without any
                // message.
                Assert.Null(MessageOf(info.CheckInfo, out ok));
                Assert.True(ok);

                // An exercise plan (mode 0) has no sessions to log in by.
                login.SequenceLogin = true;
                login.SequenceInfo = "<SequenceInfoNode xmlns=\"1\" Start=\"2024-06-01 08:00:00\" End=\"2024-06-01 10:00:00\" limit=\"30\" room=\"A101\"/>";
                // The same session login is refused for mode 0 and accepted for mode 1.
                Assert.Contains("练习模式", MessageOf(() => login.CheckInfo(0), out ok));
                Assert.Null(MessageOf(() => login.CheckInfo(1), out ok));
                Assert.True(ok);

                submit.SumScore = true;
                submit.psScale = 30;
                // With scores summed and only psScale at 30, the check names 100%. Adding czScale
                // at 30 clears the message.
                Assert.Contains("100%", MessageOf(submit.CheckInfo, out ok));
                submit.czScale = 30;
                Assert.Null(MessageOf(submit.CheckInfo, out ok));
            }
        }

        [Fact]
        public void BeforeExamPackageExportThatFailsBeforeTheExportEndsInAMessage()
        {
            using (PlanManagerForm plans = new PlanManagerForm())
            using (Modals modals = new Modals { OnForm = f => f.AcceptButton.PerformClick() })
            {
                // Reading Handle creates the screen's window before the export starts.
                Assert.NotEqual(IntPtr.Zero, plans.Handle);
                DataGridView grid = Field<DataGridView>(plans, "dgvSolution");
                grid.DataSource = Table("ID:System.Guid,Num:System.Int16,SOLUTIONNAME,USEMODE,ISSTARTED,CREATER,CREATETIME:System.DateTime,LASTEDITTIME:System.DateTime",
                    new object[] { Guid.NewGuid(), (short)0, "期末", "考试模式", "停止", "admin", DateTime.Now, DateTime.Now });
                // The export works on the selected plan row.
                grid.Rows[0].Selected = true;
                Call(plans, "biExport_Click", plans, EventArgs.Empty);
                // The plan's options are read from the server, which is not there.
                System.Threading.Thread export = Field<System.Threading.Thread>(plans, "m_ExportThread");
                while (export.IsAlive) Application.DoEvents();
                // Exactly one message, and it reports the failure during export.
                Assert.StartsWith("导出过程中出现异常", modals.Messages.Single());
            }
        }

        [Fact]
        public void BeforeExamPackageHoldsThePlanForTheLocalReaders()
        {
            Guid planID = Guid.NewGuid(), q1 = Guid.NewGuid(), q2 = Guid.NewGuid(), cls = Guid.NewGuid();
            string paper = "<Paper><q qID=\"" + q1 + "\" Diff=\"1\" /><q qID=\"" + q2 + "\" Diff=\"0.6\" /></Paper>";
            PlanServer server = new PlanServer();
            // Paper 1 holds q1 and q2; paper 2, locked, holds q2 again.
            server.Tables["PAPER"] = Table("ID:System.Guid,SolutionID:System.Guid,RuleID:System.Guid,PaperNum:System.Int64,PaperData:System.String,Locked:System.Boolean,useCount:System.Int64,ABPaper:System.String,Sequence:System.String",
                new object[] { Guid.NewGuid(), planID, Guid.NewGuid(), 1L, paper, false, 0L, "", "" },
                new object[] { Guid.NewGuid(), planID, Guid.NewGuid(), 2L, "<Paper><q qID=\"" + q2 + "\" /></Paper>", true, 0L, "", "" });
            server.Tables["SESSION"] = Table("ID:System.Guid,ExamSolution:System.Guid,StudentNumber:System.String,State:System.Int32",
                new object[] { Guid.NewGuid(), planID, "2024001", 0 });
            // The content column holds compressed text, with the plain text beside it.
            server.Tables["QUESTIONCONTENT"] = Table("QID:System.Guid,answer:System.String,cID:System.Guid,content:System.String,contentText:System.String,cUser:System.String,cTime:System.DateTime,difficultyCoefficient:System.Double,eTime:System.DateTime,qGroup:System.Int16,shield:System.Boolean,qType:System.Int16,BloomClass:System.Int32,BloomMain:System.Int32,qNumber:System.Int32,QDNA:System.String,CONTENTTYPE:System.Int16,qAnalyze:System.String",
                new object[] { q1, "B", cls, ZipComress.CompressString("1+1=?"), "1+1=?", "admin", DateTime.Today, 0.5, DateTime.Today, (short)QuestionGroupType.QGT_CUSTOM, false, (short)QuestionType.QT_RADIO, 1, 1, 7, "", (short)0, "" },
                new object[] { q2, "A", cls, ZipComress.CompressString("2+2=?"), "2+2=?", "admin", DateTime.Today, 0.5, DateTime.Today, (short)QuestionGroupType.QGT_CUSTOM, false, (short)QuestionType.QT_RADIO, 1, 1, 8, "", (short)0, "" });

            SolutionInfo si = new SolutionInfo();
            si.BaseOption.ExamTime = 45;
            // The exam time and AB paper method are the values checked after the round trip.
            si.DrawoffOption.SelectPaperMethod = SolutionSelectPaperMethod.SSPM_AB;
            SolutionEntity se = new SolutionEntity { id = planID, solutionName = "期末", useMode = 1, creater = "admin", createTime = DateTime.Now, lasteditTime = DateTime.Now, CourseNum = -1 };
            // Each option group is serialised into the plan entity, the form the export reads.
            se.BaseOption = OptionXml("Base", si.BaseOption);
            se.AnswerOption = OptionXml("Answer", si.AnswerOption);
            se.SafeOption = OptionXml("Safe", si.SafeOption);
            se.SubmitOption = OptionXml("Submit", si.SubmitOption);
            se.DrawoffOption = OptionXml("Drawoff", si.DrawoffOption);
            se.LoginOption = OptionXml("Login", si.LoginOption);
            se.NetOption = OptionXml("Net", si.NetOption);

            // The package file lives in the system temp directory, named by the plan ID.
            string dir = Path.GetTempPath(), file = "plan17-" + planID.ToString("N") + ".db";
            string conn = string.Format("Data Source={0};Version=3;BinaryGUID=False;FailIfMissing=True;", Path.Combine(dir, file));
            List<string> progress = new List<string>();
            string over = null, error = null;
            server.BeforeExport += n => progress.Add("total " + n);
            server.Exporting += (i, sum, msg) => progress.Add(i + "/" + sum);
            server.ExportOver += f => over = f;
            server.ExportError += e => error = e;
            // The progress events below report two steps.
            server.ExportBeforeExamData("", "", conn, se, dir, dir, file, 2);

            Assert.Null(error);
            // ExportOver reports the full path of the written file.
            Assert.Equal(Path.Combine(dir, file), over);
            Assert.Equal(new[] { "total 2", "1/2", "2/2" }, progress);
            SolutionInfo back = new SolutionInfo();
            // The options are read back from the SQLite file through the local reader, not from
            // the server.
            new SolutionManage(conn, "").GetLocalSolutionOptions(planID, ref back.BaseOption, ref back.AnswerOption, ref back.SafeOption, ref back.SubmitOption, ref back.DrawoffOption, ref back.LoginOption);
            Assert.Equal(45, back.BaseOption.ExamTime);
            Assert.Equal(SolutionSelectPaperMethod.SSPM_AB, back.DrawoffOption.SelectPaperMethod);
            string data;
            new Paper(conn, "", "sqlite").GetClientPaper(planID, 1, out data);
            // Paper 1 comes back with exactly the XML it was exported with.
            Assert.Equal(paper, data);
            QuestionInfo qi = new QuestionInfo();
            // The local reader returns q2's plain text, type and group.
            new QuestionManager(conn, "").GetLocalQuestion(q2, ref qi);
            Assert.Equal("2+2=?", qi.Content);
            Assert.Equal(QuestionType.QT_RADIO, qi.Type);
            Assert.Equal(QuestionGroupType.QGT_CUSTOM, qi.Group);
            using (var c = new System.Data.SQLite.SQLiteConnection(conn))
            {
                c.Open();
                // q2 is in both papers and is written once; the session table keeps the server's rows.
                Assert.Equal(2L, new System.Data.SQLite.SQLiteCommand("SELECT COUNT(*) FROM QUESTIONCONTENT", c).ExecuteScalar());
                // The session table keeps the server's row.
                Assert.Equal("2024001", new System.Data.SQLite.SQLiteCommand("SELECT StudentNumber FROM SESSION", c).ExecuteScalar());
            }
        }
    }
}
