using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using ExamManager.NetWork;
using ExamManager.SystemConfige;
using ExamManager.UserM;
using TeacherManager;

namespace ExamManager
{
    /// <summary>
    /// 主界面: one toolbar entry per manager screen, each opening its screen as a dialog (the
    /// screens' "返回" closes them). An entry is offered to the admin always, to other users when
    /// their purview (Program._ULSInfo.Content) authorizes its name. Each group of screens adds
    /// its entries in its own part of this partial class (AddEntry, then a handler that calls
    /// ShowScreen).
    /// </summary>
    public partial class MainUI : OfficeForm
    {
        private DevComponents.DotNetBar.Metro.MetroToolbar mtMain;
        private Bar bottomBar;
        private LabelItem liUser;
        private PanelEx peBack;
        private XmlDocument m_Purview;

        public MainUI()
        {
            InitializeComponent();
            LoadPurview();
            AddStudentEntries();
            AddQuestionEntries();
            AddPlanEntries();
            AddMonitorEntries();
            AddEntry("biUserManager", "教师管理", "UG_UserManger", biUserManager_Click);
            AddEntry("biEditPassword", "修改密码", "UG_EditPassword", biEditPassword_Click);
            AddEntry("biSysSetting", "全局设置", null, biSysSetting_Click);
            AddEntry("biConfige", "数据库设置", null, biConfige_Click);
            AddEntry("biUpdateInfo", "系统说明", "", biUpdateInfo_Click);
            AddEntry("biLock", "锁定", "", biLock_Click);
            AddEntry("biExit", "退出", "", biExit_Click);
            liUser.Text = String.Format("当前用户：<b>{0}({1})</b>", Program._ULSInfo.Name, Program._ULSInfo.LoginName);
        }

        /// <summary>学生、人工评卷 (StudentM, GridPaper, GradePaper)</summary>
        partial void AddStudentEntries();
        /// <summary>题库 (QuestionM)</summary>
        partial void AddQuestionEntries();
        /// <summary>考试方案 (PlanM)</summary>
        partial void AddPlanEntries();
        /// <summary>考试监控 (MonitorM)</summary>
        partial void AddMonitorEntries();

        /// <summary>
        /// 超级管理员
        /// </summary>
        private static bool IsAdmin
        {
            get
            {
                return Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty);
            }
        }

        /// <summary>
        /// 读取权限: the admin's Content is no XML ("all purview"), nor need it be
        /// </summary>
        private void LoadPurview()
        {
            m_Purview = new XmlDocument();
            try
            {
                m_Purview.LoadXml(Program._ULSInfo.Content);
            }
            catch (Exception)
            {
                m_Purview.LoadXml("<Purview />");
            }
            XmlNode monitor = m_Purview.SelectSingleNode("Purview/ExamManager/EG_Monitor");
            Program.EGMonitorManage = monitor == null ? "" : monitor.OuterXml;
        }

        /// <summary>
        /// 是否授权: purview null is the admin's alone, "" is everyone's, else the named item must
        /// carry Authorize='1'
        /// </summary>
        private bool HasPurview(string purview)
        {
            if (IsAdmin || purview == "")
            {
                return true;
            }
            if (purview == null)
            {
                return false;
            }
            XmlNode node = m_Purview.SelectSingleNode("Purview//" + purview);
            return node != null && node.Attributes["Authorize"] != null && node.Attributes["Authorize"].Value == "1";
        }

        /// <summary>
        /// 添加入口: a toolbar button, shown when the user holds its purview
        /// </summary>
        private void AddEntry(string name, string text, string purview, EventHandler click)
        {
            ButtonItem item = new ButtonItem();
            item.ButtonStyle = eButtonStyle.ImageAndText;
            item.Name = name;
            item.Text = text;
            item.Tag = purview;
            item.Visible = HasPurview(purview);
            item.Click += click;
            mtMain.Items.Add(item);
        }

        /// <summary>
        /// 打开管理界面 as a dialog; what stops it opening, or fails while it loads, is told to the
        /// user, and a screen that failed to load stays open
        /// </summary>
        private void ShowScreen(Func<Form> create)
        {
            ThreadExceptionEventHandler tell = (s, e) => MessageBox.Show("操作失败，原因：" + e.Exception.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.ThreadException += tell;
            Form screen = null;
            try
            {
                screen = create();
                screen.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Application.ThreadException -= tell;
                if (screen != null)
                {
                    screen.Dispose();
                }
            }
        }

        private void MainUI_Load(object sender, EventArgs e)
        {
            Program.SLog.uIP = NetControl.GetIPAddress();
            Program.SLog.uHost = NetControl.GetHostName();
            try
            {
                new Student.StudentManager(Program._Confige.InfoConnString).CycleSelect(ref Program._GlobalSet);
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取全局设置失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void biUserManager_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new FacultyMajorFrm());
        }

        private void biEditPassword_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new EditPasswordFrm());
        }

        private void biSysSetting_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new SysSetting());
        }

        private void biConfige_Click(object sender, EventArgs e)
        {
            Program.ConfigeCFG();
        }

        private void biUpdateInfo_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new UpdateInfo());
        }

        /// <summary>
        /// 锁定: the lock window stays until the user's password unlocks it; cancelling it ends the
        /// program
        /// </summary>
        private void biLock_Click(object sender, EventArgs e)
        {
            using (LockSystem tLS = new LockSystem())
            {
                tLS.SIcon = this.Icon.ToBitmap();
                if (tLS.ShowDialog() != DialogResult.OK)
                {
                    this.Close();
                }
            }
        }

        private void biExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.mtMain = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.bottomBar = new Bar();
            this.liUser = new LabelItem();
            this.peBack = new PanelEx();
            this.SuspendLayout();
            // 
            // mtMain
            // 
            this.mtMain.BackColor = System.Drawing.Color.White;
            this.mtMain.Dock = DockStyle.Top;
            this.mtMain.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.mtMain.ForeColor = System.Drawing.Color.Black;
            this.mtMain.Name = "mtMain";
            this.mtMain.Size = new System.Drawing.Size(1024, 30);
            this.mtMain.TabIndex = 0;
            // 
            // bottomBar
            // 
            this.bottomBar.Dock = DockStyle.Bottom;
            this.bottomBar.Items.Add(this.liUser);
            this.bottomBar.Name = "bottomBar";
            this.bottomBar.Size = new System.Drawing.Size(1024, 24);
            this.bottomBar.Stretch = true;
            this.bottomBar.TabIndex = 1;
            // 
            // liUser
            // 
            this.liUser.Name = "liUser";
            // 
            // peBack
            // 
            this.peBack.Dock = DockStyle.Fill;
            this.peBack.Font = new System.Drawing.Font("微软雅黑", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.peBack.ForeColor = System.Drawing.Color.DarkBlue;
            this.peBack.Name = "peBack";
            this.peBack.Style.BackColor1.Color = System.Drawing.Color.White;
            this.peBack.TabIndex = 2;
            this.peBack.Text = "考试管理系统";
            // 
            // MainUI
            // 
            this.ClientSize = new System.Drawing.Size(1024, 640);
            this.Controls.Add(this.peBack);
            this.Controls.Add(this.bottomBar);
            this.Controls.Add(this.mtMain);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MainUI";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "考试管理系统 教师端";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.MainUI_Load);
            this.ResumeLayout(false);
        }
    }
}
