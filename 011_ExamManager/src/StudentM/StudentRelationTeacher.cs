/*
 * Lets the user pick one teacher and link a list of students to that teacher. On Load,
 * InitNodeStruct fills two dictionaries keyed by faculty ID, choosing how much to load from the
 * logged-in user's rank. On Shown, RefreshNodes turns those dictionaries into a two-level
 * faculty/major tree, and the part-time list is filled. Clicking a tree node loads that
 * department's users into lsvUser. The assign button reads the chosen user's Guid from the list
 * item's Name, writes it into the current group and passes the group and the student numbers to
 * UpdateStudentTeacher, so both setters must be called before the form is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Student;
using TeacherManager;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;
namespace ExamManager.StudentM
{
    public partial class StudentRelationTeacher : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Holds the most recently built faculty node; each FacultyNodeAdd call replaces it.
        /// </summary>
        private Node tNode;
        private List<string> stuNumberList;
        /// <summary>
        /// RefreshNodes walks d_GlobalData and looks each key up in d_FacultyData, so the two
        /// dictionaries must always be given the same keys, or the lookup throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<Guid, Faculty> d_FacultyData;
        private Dictionary<Guid, List<Major>> d_GlobalData;

        private CourseStudentInfo currentGroup;

        /// <summary>
        /// Write-only; btnAssign_Click passes this list to the update and reads its Count for the
        /// result message.
        /// </summary>
        public List<string> StudentNumberList
        {
            set { stuNumberList = value; }
        }

        /// <summary>
        /// Write-only; btnAssign_Click overwrites its teacher field with the selected user's Guid
        /// before passing it to UpdateStudentTeacher.
        /// </summary>
        public CourseStudentInfo CurrentGroup
        {
            set { currentGroup = value; }
        }

        /// <summary>
        /// Tree tooltip text: {0} is the item's SortNum and {1} its NameFor.
        /// </summary>
        string fm_titleFormat = "顺序：{0}：{1}";
       
        /// <summary>
        /// Built in a field initializer, so Program._Confige must already be loaded when the form
        /// is constructed.
        /// </summary>
        FacultyMajor fm = new FacultyMajor(Program._Confige.InfoConnString);


        public StudentRelationTeacher()
        {
            InitializeComponent();
        }

        private void UserAssignFrm_Load(object sender, EventArgs e)
        {
            InitNodeStruct();
        }

        private void UserAssignFrm_Shown(object sender, EventArgs e)
        {
            // Relies on InitNodeStruct having run in Load, which happens before Shown.
            RefreshNodes();
            UserLoginManager ulm = new UserLoginManager(Program._Confige.InfoConnString);
            List<UserLoginStruct> Users = new List<UserLoginStruct>();
            // Part-time users are fetched with type 4 and PartTimeID, unlike the department
            // queries, which use type 2 or 3 with a faculty or major ID.
            ulm.GetUserByMR(ref Users, 4, UserLoginManager.PartTimeID, "admin");
            foreach (UserLoginStruct item in Users)
            {
                AddPartUserInfoToListView(item);
            }
        }

        private void RefreshNodes()
        {
            if (this.FMStruct.Nodes.Count > 0)
            {
                this.FMStruct.Nodes.Clear();
            }
            int count = 0;
            int localCount = d_GlobalData.Count;
            foreach (var item in d_GlobalData)
            {
                // Throws KeyNotFoundException if a d_GlobalData key has no matching faculty.
                Faculty faculty = d_FacultyData[item.Key];
                List<Major> majors = item.Value;
                count += majors.Count;
                FacultyNodeAdd(faculty, majors);
            }
        }

        private void InitNodeStruct()
        {
            d_FacultyData = new Dictionary<Guid, Faculty>();
            d_GlobalData = new Dictionary<Guid, List<Major>>();
            // Only the admin ID with rank 1 and an empty GroupID loads every faculty and every
            // major.
            if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1
                && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                List<Faculty> lstFacultys = new List<Faculty>();
                GetAllFaculty(ref lstFacultys);
                List<Major> lstMajors;
                foreach (Faculty fy in lstFacultys)
                {
                    lstMajors = new List<Major>();
                    d_GlobalData.Add(fy.ID, lstMajors);
                    d_FacultyData.Add(fy.ID, fy);
                }
                // Each major is attached by its FacultyID; a major whose faculty was not loaded
                // above makes the indexer throw.
                lstMajors = new List<Major>();
                GetAllMajor(ref lstMajors);
                foreach (Major mj in lstMajors)
                {
                    d_GlobalData[mj.FacultyID].Add(mj);
                }
            }
            else
            {
                // For rank 2, GroupID is taken as a faculty ID; for rank 3, as a major ID whose
                // faculty is then loaded with all its majors. Any other rank leaves both
                // dictionaries empty, so the tree stays empty.
                if (Program._ULSInfo.Rank == 2)
                {
                    Faculty fy = new Faculty();
                    List<Major> LstMajor = new List<Major>();
                    fy.ID = Program._ULSInfo.GroupID;
                    GetOneFacultyAndMajor(ref fy, ref LstMajor);
                    d_FacultyData.Add(fy.ID, fy);
                    d_GlobalData.Add(fy.ID, LstMajor);
                }
                else if (Program._ULSInfo.Rank == 3)
                {
                    Major mj = new Major();
                    mj.ID = Program._ULSInfo.GroupID;
                    // Fills mj from its ID so that FacultyID is known for the lookup below.
                    fm.MajorGet(ref mj);

                    Faculty fy = new Faculty();
                    List<Major> LstMajor = new List<Major>();
                    fy.ID = mj.FacultyID;
                    GetOneFacultyAndMajor(ref fy, ref LstMajor);
                    d_FacultyData.Add(fy.ID, fy);
                    d_GlobalData.Add(fy.ID, LstMajor);
                }
            }
        }

        private void GetAllFaculty(ref List<Faculty> fyl)
        {
            // The caller's list is replaced by a new one before filling, so the reference passed
            // in is discarded.
            fyl = new List<Faculty>();
            fm.FacultyGetAll(ref fyl);
        }

        private void GetOneFacultyAndMajor(ref Faculty fy, ref List<Major> myl)
        {
            // fy must already have its ID set; the faculty lookup and the major query both key on
            // it.
            fm.FacultyGet(ref fy);
            fm.FacultyMajorGet(ref myl, fy.ID);
        }

        private void GetAllMajor(ref List<Major> mrl)
        {
            mrl = new List<Major>();
            fm.MajorGetAll(ref mrl);
        }
        
        private void FacultyNodeAdd(Faculty fy, List<Major> mrl)
        {
            tNode = new Node();
            tNode.Name = fy.ID.ToString();
            tNode.Text = fy.NameFor;
            tNode.Tooltip = string.Format(fm_titleFormat, fy.SortNum, fy.NameFor);
            tNode.Tag = fy;
            tNode.ImageKey = "FacultyCol";
            // A null major list still adds the faculty node, just with no children.
            if (mrl != null)
            {
                Node cNode = null;
                foreach (Major mr in mrl)
                {
                    cNode = new Node();
                    cNode.Name = mr.ID.ToString();
                    cNode.Text = mr.NameFor;
                    cNode.Tooltip = string.Format(fm_titleFormat, mr.SortNum, mr.NameFor);
                    cNode.Tag = mr;
                    cNode.ImageKey = "MajorGroup";
                    tNode.Nodes.Add(cNode);
                }
            }
            FMStruct.Nodes.Add(tNode);
        }

        private void FMStruct_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            ShowSelectedNodeUser();
        }

        private void ShowSelectedNodeUser()
        {
            if (this.FMStruct.SelectedNode != null)
            {
                Guid g = Guid.Empty;
                int MRType = 4;
                // Top-level nodes carry a Faculty in Tag and children carry a Major, as built by
                // FacultyNodeAdd, so Parent decides both the cast and the type code (2 for
                // faculty, 3 for major).
                if (this.FMStruct.SelectedNode.Parent == null)
                {
                    Faculty fy = (Faculty)(this.FMStruct.SelectedNode.Tag);
                    MRType = 2;
                    g = fy.ID;
                }
                else
                {
                    Major mj = (Major)(this.FMStruct.SelectedNode.Tag);
                    MRType = 3;
                    g = mj.ID;
                }
                UserLoginManager ulm = new UserLoginManager(Program._Confige.InfoConnString);
                List<UserLoginStruct> Users = new List<UserLoginStruct>();
                ulm.GetUserByMR(ref Users, MRType, g, "");
                int UserIndex = 0;
                // The list is cleared on each click, so it shows only the last selected
                // department.
                if (this.lsvUser.Items.Count > 0)
                {
                    lsvUser.Items.Clear();
                }
                foreach (UserLoginStruct item in Users)
                {
                    UserIndex++;
                    AddUserInfoToListView(item, UserIndex);
                }
                Users.Clear();
            }
            else
            {
                // Shown when a node click leaves no selection; the toast stays for 3000 ms.
                string Msg = "教师用户需属于部门，请选中学院或下属系组！";
                ToastNotification.Show(this, Msg, Properties.Resources.ToastTip, 3000, eToastGlowColor.Orange, eToastPosition.TopCenter);
            }
        }

        /// <summary>
        /// 显示选中部门下的用户信息到面板中
        /// </summary>
        /// <param name="item">用户信息</param>
        /// <param name="UserIndex">用户下标</param>
        private void AddUserInfoToListView(UserLoginStruct item, int UserIndex)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = string.Format("{0}({1})", item.Name, item.LoginName);
            lvi.Name = item.ID.ToString();
            lvi.ImageKey = "Teacher";
            string Tip = "登录名：" + item.LoginName
                    + "\r\n姓名：" + item.Name
                    + "\r\n头衔：" + item.Title
                    + "\r\n电话：" + item.Tele;
            lvi.ToolTipText = Tip;
            lvi.Tag = item;
            // Items go into the "User" group defined in the designer; lookup is by group Name.
            lvi.Group = this.lsvUser.Groups["User"];
            lsvUser.Items.Add(lvi);
        }

        private void AddPartUserInfoToListView(UserLoginStruct item)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = string.Format("{0}({1})", item.Name, item.LoginName);
            lvi.Name = item.ID.ToString();
            // Index 3 is the image keyed "Teacher" in imlUser, the same image lsvUser items get by
            // key.
            lvi.ImageIndex = 3;
            string Tip = "登录名：" + item.LoginName
                    + "\r\n姓名：" + item.Name
                    + "\r\n头衔：" + item.Title
                    + "\r\n电话：" + item.Tele;
            lvi.ToolTipText = Tip;
            lvi.Tag = item;
            lvi.Group = this.lvPartTime.Groups["PartUser"];
            lvPartTime.Items.Add(lvi);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            // With nothing selected in either list, the click does nothing and the form stays
            // open.
            if ((this.lsvUser.SelectedItems.Count > 0) || (this.lvPartTime.SelectedItems.Count > 0))
            {
                DateTime dtStart = DateTime.Now;
                string teacherName = "";
                // If both lists have a selection, lsvUser wins.
                if (this.lsvUser.SelectedItems.Count > 0)
                {
                    // Name holds the user ID string written by AddUserInfoToListView, so it parses
                    // straight back into a Guid.
                    this.currentGroup.teacher = new Guid(this.lsvUser.SelectedItems[0].Name);
                    teacherName = this.lsvUser.SelectedItems[0].Text;
                }
                else if (this.lvPartTime.SelectedItems.Count > 0)
                {
                    this.currentGroup.teacher = new Guid(this.lvPartTime.SelectedItems[0].Name);
                    teacherName = this.lvPartTime.SelectedItems[0].Text;
                }

                StudentManager stuManager = new StudentManager(Program._Confige.InfoConnString);
                stuManager.UpdateStudentTeacher(this.stuNumberList, this.currentGroup);

                // The elapsed time covers the Guid parse and the database update; for example
                // 12.3456 ms is shown as "12.35".
                DateTime dtEnd = DateTime.Now;
                TimeSpan ts = dtEnd.Subtract(dtStart); ;
                MessageBox.Show(string.Format("选中的 {0} 位学生已成功关联到任课教师 {1} ,耗时：{2} ms!", this.stuNumberList.Count.ToString(), teacherName, ts.TotalMilliseconds.ToString("0.00")));
                // Setting DialogResult closes the form when it was opened with ShowDialog and
                // reports success to the caller.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
