/*
 * Drives ExamManager's WinForms screens while Program's static state holds a chosen user and an
 * info connection that cannot succeed, so each save or login reaches the server and fails. The
 * tests check the message that failure shows and what a dialog collected before it. The
 * constructor and Dispose reset that static state around each test. Find, Click and ClickItem
 * locate controls by name and raise clicks the way a user would. Toolbar items are found by
 * reflection or by walking the control tree. Program._ULSInfo, Program._Confige and
 * Program._GlobalSet are shared by all tests, so any test that changes them must restore them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ExamManager;
using ExamManager.StudentM;
using ExamManager.UserM;
using TeacherManager;
using Xunit;
using static Enterprise.Tests.Modals;
using static Enterprise.Tests.TestHelpers;

namespace Enterprise.Tests
{
    /// <summary>
    /// ExamManager behind the licence check: the login, the main window's entries and the teacher
    /// management dialogs, with the info database pointing at a server that is not there.
    /// </summary>
    public class ExamManagerStartTests : IDisposable
    {
        /// <summary>
        /// Targets port 1 on the loopback address. Connect Timeout=1 holds each failed attempt to
        /// about one second, so the many failing saves stay quick.
        /// </summary>
        private const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=ExamInfo;User ID=sa;Password=x;Connect Timeout=1";

        public ExamManagerStartTests()
        {
            // xUnit builds a new instance for each test, so every test starts with this connection
            // and an empty login.
            Program._Confige.InfoConnString = NoServer;
            Program._ULSInfo = new UserLoginStruct();
        }

        public void Dispose()
        {
            // Clears the user a test installed, because MainUI and the dialogs read
            // Program._ULSInfo when they are built or shown.
            Program._ULSInfo = new UserLoginStruct();
        }

        private static UserLoginStruct Admin()
        {
            // Rank 1 with UserLoginManager.AdminID is the user for whom the MainUI test expects
            // every toolbar item to be visible.
            return new UserLoginStruct { ID = UserLoginManager.AdminID, Rank = 1, GroupID = Guid.Empty, LoginName = "admin", Name = "管理员", Content = "all purview" };
        }

        /// <summary>A rank-3 teacher; with a password, logged in as LoginWindow leaves it (the MD5 of ID and password).</summary>
        private static UserLoginStruct Teacher(string content, string password = null)
        {
            // A fresh ID for each call also salts the stored hash, so the same password gives a
            // different LoginPassword for each teacher.
            Guid id = Guid.NewGuid();
            return new UserLoginStruct { ID = id, Rank = 3, GroupID = Guid.NewGuid(), LoginName = "t01", Name = "张老师", Content = content,
                LoginPassword = password == null ? null : Encryption.MD5.MD5Encryptor.Encryptor(id.ToString() + password) };
        }

        private static void Click(Control form, string button)
        {
            // PerformClick raises the button's Click handlers as a user click would, including any
            // message box they open.
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>Clicks a toolbar item: a field of the form, else an item of its toolbars, by name.</summary>
        private static void ClickItem(Control owner, string name)
        {
            // Tries a private instance field with that name first. When there is none, GetField
            // gives null, ?. passes it on, and ?? falls back to the toolbar search. First throws
            // if no item carries the name.
            BaseItem item = (BaseItem)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(owner)
                ?? Items(owner).First(i => i.Name == name);
            // A hidden entry fails the test here and names itself, instead of being clicked
            // although a user could not reach it.
            Assert.True(item.Visible, name);
            // RaiseClick is non-public on BaseItem and takes no arguments. Invoking it runs the
            // item's Click handlers.
            typeof(BaseItem).GetMethod("RaiseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null);
        }

        private static IEnumerable<BaseItem> Items(Control owner)
        {
            // Collects only the direct Items of every MetroToolbar found anywhere under the owner.
            // Sub-items nested inside those items are not included.
            return AllControls(owner).OfType<DevComponents.DotNetBar.Metro.MetroToolbar>().SelectMany(t => t.Items.Cast<BaseItem>());
        }

        private static IEnumerable<Control> AllControls(Control c)
        {
            // Depth-first and pre-order: each child is yielded before its descendants. The
            // starting control itself is never yielded.
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in AllControls(child)) yield return d;
            }
        }

        [Fact]
        public void Login_RefusesAnEmptyUserNameAndReportsAnUnreachableServer()
        {
            using (LoginWindow login = new LoginWindow())
            {
                login.Show();
                // With an empty login name the only message is the validation text, so no
                // connection is attempted.
                List<string> seen = Modal(() => Click(login, "btnLogin"));
                Assert.Equal(new[] { "登录名不能为空" }, seen);

                Find<TextBox>(login, "txtLoginName").Text = "admin";
                seen = Modal(() => Click(login, "btnLogin"));
                // Once a name is given, the one message comes from the failed connection. The
                // dialog stays open and no user is stored.
                Assert.Single(seen);
                Assert.StartsWith("无法连接服务器", seen[0]);
                Assert.Equal(DialogResult.None, login.DialogResult);
                Assert.Null(Program._ULSInfo.LoginName);
            }
        }

        [Fact]
        public void Login_ReportsTheServerFaultAndClosesItsProgressWindow()
        {
            UserLoginStruct uls = new UserLoginStruct { LoginName = "t01", LoginPassword = "x" };
            // Calls the manager directly with the unreachable connection. After the exception, no
            // progress window titled 请稍候 may remain among the open forms.
            Assert.ThrowsAny<Exception>(() => new UserLoginManager(NoServer).UserLogin(ref uls));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "请稍候");
        }

        [Fact]
        public void MainUI_OffersTheAdminEveryEntryAndATeacherThoseHisPurviewAuthorizes()
        {
            Program._ULSInfo = Admin();
            using (MainUI ui = new MainUI())
            {
                // Every item on every toolbar must be visible for the admin.
                Assert.All(Items(ui), i => Assert.True(i.Visible, i.Name));
            }
            // The first teacher lacks UG_UserManger; the second has it, but UG_EditPassword is '0'.
            string[] contents =
            {
                "<Purview><ExamManager><UG_EditPassword Authorize='1' /></ExamManager><Subject /></Purview>",
                "<Purview><ExamManager><UG_UserManger Authorize='1' /><UG_EditPassword Authorize='0' /></ExamManager><Subject /></Purview>",
            };
            foreach (string content in contents)
            {
                Program._ULSInfo = Teacher(content);
                using (MainUI ui = new MainUI())
                {
                    // ToDictionary throws on a duplicate key, so item names must be unique across
                    // all toolbars.
                    Dictionary<string, bool> shown = Items(ui).ToDictionary(i => i.Name, i => i.Visible);
                    // The first content lacks UG_UserManger and allows UG_EditPassword, giving
                    // user management hidden and password change shown. The second gives the
                    // reverse, because its UG_EditPassword is '0'.
                    Assert.Equal(content.Contains("UG_UserManger"), shown["biUserManager"]);
                    Assert.Equal(!content.Contains("UG_UserManger"), shown["biEditPassword"]);
                    // System settings and configuration stay hidden for any rank-3 teacher, while
                    // update info and lock stay visible.
                    Assert.False(shown["biSysSetting"]);
                    Assert.False(shown["biConfige"]);
                    Assert.True(shown["biUpdateInfo"]);
                    Assert.True(shown["biLock"]);
                }
            }
        }

        [Fact]
        public void MainUI_EachEntryOpensItsScreen()
        {
            Program._ULSInfo = Teacher("<Purview><ExamManager><UG_UserManger Authorize='1' /><UG_EditPassword Authorize='1' /></ExamManager><Subject /></Purview>");
            using (MainUI ui = new MainUI())
            {
                // For a dialog, the list Modal returns holds its form name, so each assertion
                // pairs an entry with the screen it opens.
                Assert.Equal(new[] { "FacultyMajorFrm" }, Modal(() => ClickItem(ui, "biUserManager")));
                Assert.Equal(new[] { "EditPasswordFrm" }, Modal(() => ClickItem(ui, "biEditPassword")));
                Assert.Equal(new[] { "UpdateInfo" }, Modal(() => ClickItem(ui, "biUpdateInfo")));
            }
            Program._ULSInfo = Admin();
            using (MainUI ui = new MainUI())
            {
                // The saved solution-category choice and a cleared report password show again.
                Program._GlobalSet["CLIENTSOLUTIONCATEGORY"] = "True";
                Program._GlobalSet["ENCODEPWD"] = "";
                bool category = false;
                string pwd = null;
                // The callback reads the switch and the password box while SysSetting is open,
                // because they are only filled from _GlobalSet once the dialog shows.
                Assert.Equal(new[] { "SysSetting" }, Modal(() => ClickItem(ui, "biSysSetting"), d => { category = Find<DevComponents.DotNetBar.Controls.SwitchButton>(d, "sbSolutionCategory").Value; pwd = Find<Control>(d, "tbEncodePwd").Text; }));
                // The keys are removed before the assertions, so a failing assertion cannot leave
                // them in the shared settings for later tests.
                Program._GlobalSet.Remove("CLIENTSOLUTIONCATEGORY");
                Program._GlobalSet.Remove("ENCODEPWD");
                Assert.True(category);
                Assert.Equal("", pwd);
                Assert.Equal(new[] { "ConfigForm" }, Modal(() => ClickItem(ui, "biConfige")));
            }
        }

        [Fact]
        public void MainUI_ReportsUnreadSettingsAndLocksUntilTheUsersPassword()
        {
            UserLoginStruct t = Teacher("<Purview />", "pw");
            Program._ULSInfo = t;
            using (MainUI ui = new MainUI())
            {
                // Showing MainUI reads the global settings from the server. That read fails with
                // exactly one message, and the host name is still recorded in Program.SLog.
                List<string> seen = Modal(() => ui.Show());
                Assert.Single(seen);
                Assert.StartsWith("读取全局设置失败", seen[0]);
                Assert.Equal(System.Net.Dns.GetHostName(), Program.SLog.uHost);

                // The wrong password leaves the lock window open with an error. The correct one,
                // checked against the hash Teacher built from "pw", closes it.
                seen = Modal(() => ClickItem(ui, "biLock"), lockForm =>
                {
                    Find<TextBox>(lockForm, "txtPassword").Text = "bad";
                    Click(lockForm, "butUnLock");
                    Find<TextBox>(lockForm, "txtPassword").Text = "pw";
                    Click(lockForm, "butUnLock");
                });
                Assert.Equal(new[] { "LockSystem", "解锁密码错误" }, seen);
                // After a successful unlock the main window is still shown.
                Assert.True(ui.Visible);

                // Cancelling the lock window hides the main window instead of returning to it.
                Modal(() => ClickItem(ui, "biLock"), lockForm => Click(lockForm, "btnCancel"));
                Assert.False(ui.Visible);
            }
        }

        [Fact]
        public void TeacherManagement_HandsTheChosenFacultyOrMajorToItsDialog()
        {
            Program._ULSInfo = Teacher("<Purview />");
            Faculty f = new Faculty { ID = Guid.NewGuid(), ShortName = "信息", NameFor = "信息工程学院", SortNum = 1 };
            Major m = new Major { ID = Guid.NewGuid(), FacultyID = f.ID, ShortName = "计算机", NameFor = "计算机系", SortNum = 1, Explain = "" };
            using (FacultyMajorFrm frm = new FacultyMajorFrm())
            {
                frm.Show();
                // The tree as Faculty_GetAll and Major_GetAll fill it.
                frm.GetType().GetField("d_FacultyData", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, new Dictionary<Guid, Faculty> { { f.ID, f } });
                frm.GetType().GetField("d_GlobalData", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, new Dictionary<Guid, List<Major>> { { f.ID, new List<Major> { m } } });
                frm.GetType().GetMethod("RefreshNodes", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                DevComponents.AdvTree.AdvTree tree = Find<DevComponents.AdvTree.AdvTree>(frm, "FMStruct");

                // Nodes[0] is the faculty node and Nodes[0].Nodes[0] is its only major.
                tree.SelectedNode = tree.Nodes[0];
                string faculty = null;
                int sortNum = 0;
                Assert.Equal(new[] { "MajorInfoFrm" }, Modal(() => ClickItem(frm, "biAddMajor"), d =>
                {
                    faculty = Find<LabelX>(d, "lblFaculty").Text;
                    sortNum = Find<DevComponents.Editors.IntegerInput>(d, "iiSortNum").Value;
                }));
                Assert.Equal("所属学院：信息工程学院", faculty);
                // The proposed sort number is one past the faculty's major count: one existing
                // major gives 2.
                Assert.Equal(2, sortNum);

                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                string name = null;
                List<string> seen = Modal(() => ClickItem(frm, "biEdit"), d =>
                {
                    name = Find<TextBox>(d, "txtNameFor").Text;
                    // Clearing the name and saving must stop at validation before any server call,
                    // so the only message is that one.
                    Find<TextBox>(d, "txtNameFor").Text = "";
                    Click(d, "btnSave");
                });
                Assert.Equal("计算机系", name);
                Assert.Equal(new[] { "MajorInfoFrm", "系/组简称和名称不能为空" }, seen);
            }
        }

        [Fact]
        public void FacultyDialog_CollectsTheFacultyForTheServerAndTellsItsFailure()
        {
            using (FacultyInfoFrm d = new FacultyInfoFrm { InfoEditState = EditState.Add, CurrentCount = 2 })
            {
                bool added = false;
                d.AddFacultySuccess += (s, e) => added = true;
                d.Show();
                // CurrentCount 2 makes the proposed sort number 3.
                Assert.Equal(3, Find<DevComponents.Editors.IntegerInput>(d, "iiSortNum").Value);
                // The padding is there to show the short name is trimmed to 信息 before it is
                // stored.
                Find<TextBox>(d, "txtShortName").Text = " 信息 ";
                Find<TextBox>(d, "txtNameFor").Text = "信息工程学院";
                List<string> seen = Modal(() => Click(d, "btnSave"));
                Assert.Single(seen);
                Assert.StartsWith("保存学院失败", seen[0]);
                // After the failed save, AddFacultySuccess has not fired and DialogResult is still
                // None. FacultyInfo still holds the collected values with a newly assigned,
                // non-empty ID.
                Assert.False(added);
                Assert.Equal(DialogResult.None, d.DialogResult);
                Assert.Equal("信息", d.FacultyInfo.ShortName);
                Assert.Equal(3, d.FacultyInfo.SortNum);
                Assert.NotEqual(Guid.Empty, d.FacultyInfo.ID);
            }
        }

        [Fact]
        public void TeacherDialog_WritesThePurviewThatMainUIReads()
        {
            UserLoginStruct t = Teacher("<Purview><ExamManager><UG_UserManger Authorize='1' /><UG_EditPassword Authorize='0' /></ExamManager><CustomItem /><Subject>&lt;QGT_OFFICE_WORD&gt;</Subject></Purview>");
            using (UserInfoFrm d = new UserInfoFrm { InfoEditState = EditState.Edit, UserInfo = t })
            {
                d.Show();
                ListView purview = Find<ListView>(d, "lvPurview");
                // Single throws if no item or several items carry the text, so each purview label
                // must be unique in the list.
                Func<string, ListViewItem> item = text => purview.Items.Cast<ListViewItem>().Single(i => i.Text == text);
                // The checks mirror the Authorize values: UG_UserManger '1' gives checked,
                // UG_EditPassword '0' gives unchecked. No 监控： export items appear for this
                // teacher.
                Assert.True(item("教师管理").Checked);
                Assert.False(item("修改密码").Checked);
                Assert.DoesNotContain(purview.Items.Cast<ListViewItem>(), i => i.Text.StartsWith("监控："));
                item("教师管理").Checked = false;
                item("修改密码").Checked = true;
                Find<TextBox>(d, "txtTitle").Text = "讲师";
                List<string> seen = Modal(() => Click(d, "btnSave"));
                Assert.StartsWith("保存教师失败", Assert.Single(seen));
                Assert.Equal("讲师", d.UserInfo.Title);
                // The escaped Subject text comes back unchanged in the rebuilt Content, while the
                // checked items replace the ExamManager entries.
                Assert.Contains("<Subject>&lt;QGT_OFFICE_WORD&gt;</Subject>", d.UserInfo.Content);
                Program._ULSInfo = d.UserInfo;
            }
            using (MainUI ui = new MainUI())
            {
                // MainUI reads the purview just written, so the toggled checks swap which of the
                // two entries it shows.
                Assert.False(Items(ui).Single(i => i.Name == "biUserManager").Visible);
                Assert.True(Items(ui).Single(i => i.Name == "biEditPassword").Visible);
            }
        }

        [Fact]
        public void PartTimeDialog_OffersTheMonitorExportsThatReachTheMonitor()
        {
            using (PartTimeInfoFrm d = new PartTimeInfoFrm { InfoEditState = EditState.Add, FacultyID = UserLoginManager.PartTimeID, FacultyName = "兼职教师" })
            {
                d.Show();
                Assert.Equal("添加兼职教师", d.Text);
                ListView purview = Find<ListView>(d, "lvPurview");
                purview.Items.Cast<ListViewItem>().Single(i => i.Text == "考试监控").Checked = true;
                purview.Items.Cast<ListViewItem>().Single(i => i.Text == "监控：导出成绩列表").Checked = true;
                Find<TextBox>(d, "txtLoginName").Text = "p01";
                Find<TextBox>(d, "txtName").Text = "李老师";
                Assert.StartsWith("保存兼职教师失败", Assert.Single(Modal(() => Click(d, "btnSave"))));
                // The part-time dialog stores rank 4 and puts the teacher in
                // UserLoginManager.PartTimeID, whatever else fails.
                Assert.Equal(4, d.PartTimeInfo.Rank);
                Assert.Equal(UserLoginManager.PartTimeID, d.PartTimeInfo.GroupID);
                Program._ULSInfo = d.PartTimeInfo;
            }
            using (MainUI ui = new MainUI())
            {
                System.Xml.XmlDocument monitor = new System.Xml.XmlDocument();
                // Building MainUI for this user fills Program.EGMonitorManage. Only the export
                // that was checked comes out as "1".
                monitor.LoadXml(Program.EGMonitorManage);
                Assert.Equal("1", monitor.SelectSingleNode("EG_Monitor/ExportScoreList").InnerText);
                Assert.Equal("0", monitor.SelectSingleNode("EG_Monitor/ExportScoreReport").InnerText);
            }
        }

        [Fact]
        public void MoveDialog_MovesTheTeacherToTheChosenMajor()
        {
            Faculty f = new Faculty { ID = Guid.NewGuid(), ShortName = "信息" };
            Major m = new Major { ID = Guid.NewGuid(), FacultyID = f.ID, ShortName = "计算机" };
            using (FMStructFrm d = new FMStructFrm())
            {
                d.FacultyData = new Dictionary<Guid, Faculty> { { f.ID, f } };
                d.GlobalData = new Dictionary<Guid, List<Major>> { { f.ID, new List<Major> { m } } };
                d.UserInfo = Teacher("<Purview />");
                d.Show();
                DevComponents.AdvTree.AdvTree tree = Find<DevComponents.AdvTree.AdvTree>(d, "FMStruct");
                tree.SelectedNode = null;
                // With no node selected, the move stops at the selection message.
                Assert.Equal(new[] { "请选择目标学院或系/组" }, Modal(() => Click(d, "btnMove")));
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Assert.StartsWith("转移教师失败", Assert.Single(Modal(() => Click(d, "btnMove"))));
                // After the failed move, the teacher keeps rank 3 and GroupID already holds the
                // chosen major.
                Assert.Equal(3, d.UserInfo.Rank);
                Assert.Equal(m.ID, d.UserInfo.GroupID);
            }
        }

        [Fact]
        public void PasswordDialog_RefusesAWrongPasswordAndAnUnconfirmedOne()
        {
            UserLoginStruct t = Teacher("<Purview />", "old");
            Program._ULSInfo = t;
            using (EditPasswordFrm d = new EditPasswordFrm())
            {
                d.Show();
                Find<TextBox>(d, "txtOld").Text = "bad";
                // The old password is checked first, against the salted hash of the logged-in
                // user.
                Assert.Equal(new[] { "原密码错误" }, Modal(() => Click(d, "btnSave")));
                Find<TextBox>(d, "txtOld").Text = "old";
                Find<TextBox>(d, "txtNew").Text = "new";
                Find<TextBox>(d, "txtConfirm").Text = "neww";
                // A mismatched confirmation is refused before any server call.
                Assert.Equal(new[] { "两次输入的新密码不一致" }, Modal(() => Click(d, "btnSave")));
                Find<TextBox>(d, "txtConfirm").Text = "new";
                Assert.StartsWith("修改密码失败", Assert.Single(Modal(() => Click(d, "btnSave"))));
                // When the server update fails, the logged-in user's stored hash stays the old
                // one.
                Assert.Equal(t.LoginPassword, Program._ULSInfo.LoginPassword);
            }
        }
    }
}
