/*
 * Lets the user pick a teacher to grade a set of exam sessions. Load fills two dictionaries of
 * faculties and their majors, limited by the logged-in user's rank, and Shown turns them into a
 * two-level tree of faculty nodes with major child nodes. Clicking a node loads that unit's users
 * into the list view. The assign button passes the selected user's ID and the session IDs given
 * through sessionIDList to ExamSession.Sql_AssignTeacher, then closes the form with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeacherManager;
using Session;
using DevComponents.DotNetBar; 

namespace ExamManager.GridPaper
{
    public partial class UserAssignFrm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Holds only the faculty node most recently built by FacultyNodeAdd; each call replaces
        /// it.
        /// </summary>
        DevComponents.AdvTree.Node tNode;
        
        /// <summary>
        /// Must be set through sessionIDList before assigning, because btnAssign_Click passes this
        /// list on and reports its count.
        /// </summary>
        List<Guid> sIDList;
        public List<Guid> sessionIDList { set => sIDList = value; }

        /// <summary>
        /// Both dictionaries are keyed by faculty ID, so RefreshNodes can join each major list to
        /// its faculty.
        /// </summary>
        Dictionary<Guid, Faculty> d_FacultyData;
        Dictionary<Guid, List<Major>> d_GlobalData;

        string fm_titleFormat = "顺序：{0}：{1}";//顺序：{0}：{1}
        /// <summary>
        /// Created when the form is constructed, so Program._Confige must already hold the
        /// connection string by then.
        /// </summary>
        FacultyMajor fm = new FacultyMajor(Program._Confige.InfoConnString);
        public UserAssignFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs before Shown, so the dictionaries exist by the time RefreshNodes reads them.
        /// </summary>
        private void UserAssignFrm_Load(object sender, EventArgs e)
        {
            InitNodeStruct();
        }

        private void UserAssignFrm_Shown(object sender, EventArgs e)
        {

            RefreshNodes();
        }
        
        /// <summary>
        /// Clears the tree first so that calling this again does not duplicate nodes. Adds one
        /// top-level node per faculty, in the dictionary's enumeration order.
        /// </summary>
        private void RefreshNodes()
        {
            if (FMStruct.Nodes.Count > 0)
            {
                FMStruct.Nodes.Clear();
            }
            int MCount = 0;
            int totalMCount = d_GlobalData.Count;
            foreach (KeyValuePair<Guid, List<Major>> item in d_GlobalData)
            {
                // Every key in d_GlobalData also has an entry here, since both dictionaries are
                // filled together in InitNodeStruct.
                Faculty fy = d_FacultyData[item.Key];
                List<Major> mrl = item.Value;
                MCount += mrl.Count;
                FacultyNodeAdd(fy, mrl);
            }
        }
        
        /// <summary>
        /// 初始化学院系组与User之间的数据字典
        /// </summary>
        private void InitNodeStruct()
        {
            d_FacultyData = new Dictionary<Guid, Faculty>();
            d_GlobalData = new Dictionary<Guid, List<Major>>();

            UserLoginStruct _ulsInfo = Program._ULSInfo;

            // A user gets the full tree only when all three tests pass: the admin ID, rank 1 and
            // an empty GroupID. Any other rank than 2 or 3 leaves both dictionaries empty, so the
            // tree stays empty.
            if (_ulsInfo.ID.Equals(UserLoginManager.AdminID)
               && _ulsInfo.Rank == 1 && _ulsInfo.GroupID.Equals(Guid.Empty))
            {
                #region 用户为超级管理员
                List<Faculty> facultyList = new List<Faculty>();
                GetAllFaculty(ref facultyList);
                foreach (Faculty item in facultyList)
                {
                    List<Major> mrl = new List<Major>();
                    d_GlobalData.Add(item.ID, mrl);
                    d_FacultyData.Add(item.ID, item);
                }
                List<Major> majorList = new List<Major>();
                GetAllMajor(ref majorList);
                foreach (Major m in majorList)
                {
                    // Each major must belong to a faculty loaded above, because the dictionary
                    // indexer throws KeyNotFoundException for an unknown FacultyID.
                    d_GlobalData[m.FacultyID].Add(m);
                } 
                #endregion

            }
            else
            {
                if (_ulsInfo.Rank == 2)
                {
                    #region 用户账号等级属于某学院
                    Faculty faculty = new Faculty();
                    List<Major> majorList = new List<Major>();
                    // For rank 2, GroupID is the faculty's own ID.
                    faculty.ID = _ulsInfo.GroupID;
                    GetOneFacultyAndMajor(ref faculty, ref majorList);
                    d_FacultyData.Add(faculty.ID, faculty);
                    d_GlobalData.Add(faculty.ID, majorList);
                    #endregion
                }
                else if ((_ulsInfo.Rank == 3))
                {
                    #region 用户账号等级属于某系组
                    // For rank 3, GroupID is a major's ID. Its FacultyID is looked up first, and
                    // then the whole parent faculty is loaded together with all of its majors.
                    Major major = new Major();
                    major.ID = _ulsInfo.GroupID;
                    fm.MajorGet(ref major);
                    Faculty faculty = new Faculty();
                    List<Major> majorList = new List<Major>();
                    faculty.ID = major.FacultyID;
                    GetOneFacultyAndMajor(ref faculty, ref majorList);
                    d_FacultyData.Add(faculty.ID, faculty);
                    d_GlobalData.Add(faculty.ID, majorList);
                    #endregion
                }
            }
        }

        private void GetAllFaculty(ref List<Faculty> fyl)
        {
            // The caller's list is replaced by a new one before it is filled.
            fyl = new List<Faculty>();
            fm.FacultyGetAll(ref fyl);
        }
        private void GetOneFacultyAndMajor(ref Faculty fy, ref List<Major> myl)
        {
            fm.FacultyGet(ref fy);
            fm.FacultyMajorGet(ref myl, fy.ID);
        }
        private void GetAllMajor(ref List<Major> mrl)
        {
            mrl = new List<Major>();
            fm.MajorGetAll(ref mrl);
        }

        /// <summary>
        /// The node Name holds the ID as a string and Tag holds the object itself.
        /// ShowSelectedNodeUser reads Tag back, casting it to Faculty for a root node and to Major
        /// for a child. For example, SortNum 3 gives a tooltip of "顺序：3：" followed by the name.
        /// </summary>
        private void FacultyNodeAdd(Faculty fy, List<Major> mrl)
        {
            tNode = new DevComponents.AdvTree.Node();
            tNode.Name = fy.ID.ToString();
            tNode.Text = fy.NameFor;
            tNode.Tooltip = string.Format(fm_titleFormat, fy.SortNum, fy.NameFor);
            tNode.Tag = fy;
            tNode.ImageKey = "FacultyCol";
            if (mrl != null)
            {                
                foreach (Major item in mrl)
                {
                    DevComponents.AdvTree.Node childnode = new DevComponents.AdvTree.Node();
                    childnode.Name = item.ID.ToString();
                    childnode.Text = item.NameFor;
                    childnode.Tooltip = string.Format(fm_titleFormat, item.SortNum, item.NameFor);
                    childnode.Tag = item;
                    childnode.ImageKey = "MajorGroup";
                    tNode.Nodes.Add(childnode);
                }
            }
            FMStruct.Nodes.Add(tNode);
        }

        private void FMStruct_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            ShowSelectedNodeUser();
        }
        
        private void ShowSelectedNodeUser()
        {
            if (this.FMStruct.SelectedNode != null)
            {
                Guid fm_ID = Guid.Empty;
                int rank = 4;
                // A root node is a faculty and is queried with rank 2. A child node is a major and
                // is queried with rank 3. The starting value of 4 is always overwritten.
                if (this.FMStruct.SelectedNode.Parent == null)
                {
                    Faculty fy = (Faculty)this.FMStruct.SelectedNode.Tag;
                    rank = 2;
                    fm_ID = fy.ID;
                }
                else
                {
                    Major mr = (Major)this.FMStruct.SelectedNode.Tag;
                    rank = 3;
                    fm_ID = mr.ID;
                }
                UserLoginManager ulm = new UserLoginManager(Program._Confige.InfoConnString);
                List<UserLoginStruct> ulmList = new List<UserLoginStruct>();
                ulm.GetUserByMR(ref ulmList, rank, fm_ID, "");
                int UserIndex = 0;
                // The old list is cleared so that only the users of the clicked node are shown.
                if (this.lsvUser.Items.Count > 0)
                {
                    this.lsvUser.Items.Clear();
                }

                foreach (UserLoginStruct item in ulmList)
                {
                    UserIndex++;
                    this.AddUserInfoToListView(item, UserIndex);
                }
                ulmList.Clear();
            }
            else
            {
                // This branch runs only if no node is selected when the event fires.
                string strTip = "教师用户需属于部门，请选中学院或下属系组！";
                DevComponents.DotNetBar.ToastNotification.Show(this, strTip,
                      global::ExamManager.Properties.Resources.ToastTip, 3000,
                      DevComponents.DotNetBar.eToastGlowColor.Red,
                      DevComponents.DotNetBar.eToastPosition.BottomCenter);
            }
        }

        private void AddUserInfoToListView(UserLoginStruct item, int UserIndex)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = string.Format("{0}({1})", item.Name, item.LoginName);
            // The user's ID is stored as a string in Name, and btnAssign_Click parses it back into
            // a Guid.
            lvi.Name = item.ID.ToString();
            string itemToolTip = "";
            #region 老师
            lvi.ImageKey = "Teacher";
            #endregion
            itemToolTip = "登录名：" + item.LoginName + "\r\n姓名：" + item.Name + "\r\n头衔：" + item.Title + "\r\n电话：" + item.Tele;
            lvi.ToolTipText = itemToolTip;
            lvi.Tag = item;
            // "User" is the group named in the designer, so every teacher appears under that
            // header.
            lvi.Group = this.lsvUser.Groups["User"];
            this.lsvUser.Items.Add(lvi);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnAssign_Click(object sender, EventArgs e)
        {
            // With no user selected, the click does nothing. MultiSelect is off, so index 0 is the
            // only selection.
            if (lsvUser.SelectedItems.Count > 0)
            {
                DateTime start = DateTime.Now;
                Guid tID = new Guid(lsvUser.SelectedItems[0].Name);
                string t_Name = lsvUser.SelectedItems[0].Text;
                string tip = "分配教师...";
                ExamSession ss = new ExamSession(Program._Confige.InfoConnString);
                ss.Sql_AssignTeacher(sIDList, tID, tip);
                DateTime end = DateTime.Now;
                // Times only the Sql_AssignTeacher call. For example, 12.3456 ms is shown as
                // "12.35".
                TimeSpan ts = end.Subtract(start);
                string total = sIDList.Count.ToString();
                string speech_time = ts.TotalMilliseconds.ToString("0.00");
                string msg = string.Format("选中的 {0} 位学生已经成功分配给 {1} 阅卷,耗时：{2} ms!",total, t_Name, speech_time);
                MessageBox.Show(msg);
                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
