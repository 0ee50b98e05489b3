/*
 * A dialog for choosing a teacher to become a question's new creator. Before showing it, the
 * caller sets ConnectionString and TeacherInfo. Load uses the login's ID, Rank and GroupID to fill
 * two dictionaries with faculties and their majors. Shown then turns those dictionaries into a
 * two-level tree. Clicking a tree node lists that group's teachers, and the assign button stores
 * the chosen teacher's Name in QuestionNewCreater and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using DevComponents.AdvTree;

namespace BriraVia
{
    public partial class UserAssignFrm : DevComponents.DotNetBar.Metro.MetroForm
    {
        #region 字段列表
        #region 试题树状结构构建需要的全局字段列表
        /// <summary>
        /// Reused by FacultyNodeAdd; after RefreshNodes it holds the last faculty node built.
        /// </summary>
        private Node tNode;

        private List<Guid> sIDList;
        //字典类型数据源
        //全局类型字典数据源
        private Dictionary<Guid, TeacherManager.Faculty> d_FacultyData;
        //添加一部分数据，包括试图类型，数据来源，教材类型
        private Dictionary<Guid, List<TeacherManager.Major>> d_GlobalData ;
        /// <summary>
        /// Created in InitNodeStruct during Load, and every fetch helper calls through it, so those
        /// helpers must not run before Load.
        /// </summary>
        private TeacherManager.FacultyMajor fm;
        
        #endregion



        //题库基础信息连接字符串 
        private string InfoConnString="";
        
        
        //新建题目的创建者
        private string NewCreater = "";
        /// <summary>
        /// Its ID, Rank and GroupID decide which faculties and majors InitNodeStruct loads.
        /// </summary>
        TeacherManager.UserLoginStruct _ULSInfo;
        public List<Guid> sessionIDList
        {
            set { this.sIDList = value; }
        }
        /// <summary>
        /// 题库基础信息字符串
        /// </summary>
        public string ConnectionString
        {
            // Must be set before the form loads, because InitNodeStruct and ShowSelectedNodeUser
            // both build their managers from this string.
            set { this.InfoConnString = value; }
        }

        public TeacherManager.UserLoginStruct TeacherInfo
        {
            set { this._ULSInfo = value; }
        }

        /// <summary>
        /// 调整以后返回的创建者编号
        /// </summary>
        public string QuestionNewCreater
        {
            // Holds the Name field of the selected teacher. Only the assign button sets it, so it
            // stays empty if the dialog is closed any other way.
            get { return this.NewCreater;}
        }

        
        #endregion

        #region 构造

        public UserAssignFrm()
        {
            InitializeComponent();
        }
       
        #endregion

        #region 窗体事件

        private void UserAssignFrm_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so both dictionaries exist by the time RefreshNodes
            // enumerates them.
            InitNodeStruct();

        }
        private void UserAssignFrm_Shown(object sender, EventArgs e)
        {
            RefreshNodes();
        }

        private void RefreshNodes()
        {
            if (this.FMStruct.Nodes.Count>0)
            {
                this.FMStruct.Nodes.Clear();
            }
            int tc;
            tc = 0;
            // The two dictionaries share the same faculty keys, so the lookup below finds every
            // key, and tree order follows the dictionary's enumeration order.
            foreach (KeyValuePair<Guid, List<TeacherManager.Major>> de in d_GlobalData)
            {
                TeacherManager.Faculty ft = d_FacultyData[de.Key];
                List<TeacherManager.Major> mrl = de.Value;
                tc += mrl.Count;
                FacultyNodeAdd(ft, mrl);
            }
            
        }
        #endregion

        #region 树型节点创建
        #region 节点操作

        #region 节点结构初始化
        /// <summary>
        /// 初始化节点结构
        /// </summary>
        private void InitNodeStruct()
        {

            fm = new TeacherManager.FacultyMajor(InfoConnString);

            d_FacultyData = new Dictionary<Guid, TeacherManager.Faculty>();
            d_GlobalData = new Dictionary<Guid, List<TeacherManager.Major>>();
            // All three conditions must hold to load everything. A rank-1 login that fails any of
            // them matches neither inner branch, so it loads nothing and the tree stays empty.
            if (_ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID) && _ULSInfo.Rank == 1 && _ULSInfo.GroupID.Equals(Guid.Empty))
            {
                List<TeacherManager.Faculty> fyl = new List<TeacherManager.Faculty>();
                GetAllFaculty(ref fyl);
                List<TeacherManager.Major> mrl;
                foreach (TeacherManager.Faculty ff in fyl)
                {
                    mrl = new  List<TeacherManager.Major>();
                    // Each faculty first gets an empty list so majors can be appended below; a
                    // duplicate faculty ID would make Dictionary.Add throw.
                    d_GlobalData.Add(ff.ID, mrl);
                    d_FacultyData.Add(ff.ID, ff);
                }
                mrl = new List<TeacherManager.Major>();
                GetAllMajor(ref mrl);
                foreach (TeacherManager.Major mr in mrl)
                {
                    // A major whose FacultyID is not among the loaded faculties makes this indexer
                    // throw KeyNotFoundException.
                    d_GlobalData[mr.FacultyID].Add(mr);
                }
                
            }
            else
            {
                //学院用户分组获取
                if (_ULSInfo.Rank == 2)
                {
                    TeacherManager.Faculty fy = new  TeacherManager.Faculty();
                    List<TeacherManager.Major> myl = new List<TeacherManager.Major>();
                    // For rank 2 the GroupID is used as a faculty ID, and FacultyGet fills the
                    // rest of the faculty from it.
                    fy.ID = _ULSInfo.GroupID;
                    this.GetOneFacultyAndMajor(ref fy, ref myl);
                    d_FacultyData.Add(fy.ID, fy);
                    d_GlobalData.Add(fy.ID, myl);
                }
                else if (_ULSInfo.Rank == 3)
                {
                    TeacherManager.Major mr = new TeacherManager.Major();
                    // For rank 3 the GroupID is a major ID. MajorGet supplies that major's
                    // FacultyID, and then the whole faculty with all of its majors is loaded, not
                    // just this one major.
                    mr.ID = _ULSInfo.GroupID;
                    fm.MajorGet(ref mr);
                    TeacherManager.Faculty fy = new  TeacherManager.Faculty();
                    List<TeacherManager.Major> myl = new List<TeacherManager.Major>();
                    fy.ID = mr.FacultyID;
                    this.GetOneFacultyAndMajor(ref fy, ref myl);
                    d_FacultyData.Add(fy.ID, fy);
                    d_GlobalData.Add(fy.ID, myl);
                }
            }
        }


        /// <summary>
        /// 获取所有学院
        /// </summary>
        /// <param name="fyl"></param>
        private void GetAllFaculty(ref List<TeacherManager.Faculty> fyl)
        {
            // The ref parameter is replaced, so any list the caller passed in is discarded.
            fyl = new List<TeacherManager.Faculty>();
            fm.FacultyGetAll(ref fyl);
        }

        /// <summary>
        /// 获取一个学院及该学院下的专业
        /// </summary>
        /// <param name="fy"></param>
        /// <param name="myl"></param>
        private void GetOneFacultyAndMajor(ref TeacherManager.Faculty fy, ref List<TeacherManager.Major> myl)
        {
            // fy only needs its ID set beforehand; FacultyGet fills it in place, and that ID then
            // selects the majors.
            fm.FacultyGet(ref fy);
            fm.FacultyMajorGet(ref myl, fy.ID);
        }

        /// <summary>
        /// 获取所有专业
        /// </summary>
        /// <param name="mrl"></param>
        private void GetAllMajor(ref List<TeacherManager.Major> mrl)
        {
            mrl = new List<TeacherManager.Major>();
            fm.MajorGetAll(ref mrl);
        }
        #endregion

        #region 不包含题库编号的节点创建

        /// <summary>
        /// 学科分组结构部分创建函数
        /// </summary>
        /// <param name="fy">学院</param>
        /// <param name="mrl">学院相关专业列表</param>
        private void FacultyNodeAdd(TeacherManager.Faculty fy, List<TeacherManager.Major> mrl)
        {
            
            tNode = new Node();
            tNode.Name = fy.ID.ToString();
            tNode.Text = fy.NameFor;
            // For example, SortNum 3 and NameFor "Math" give the tooltip "顺序：3：Math".
            tNode.Tooltip = string.Format(fm_titleFormat, fy.SortNum, fy.NameFor);
            tNode.Tag = fy;
            // This key and "MajorGroup" must match the key names set on imlFacultyMajor, or the
            // nodes show no image.
            tNode.ImageKey = "FacultyCol";
            // A null list still adds the faculty, as a node with no children.
            if (mrl != null)
            {
                Node mNode;
                foreach (TeacherManager.Major mr in mrl)
                {
                    mNode = new Node();
                    mNode.Name = mr.ID.ToString();
                    mNode.Text = mr.NameFor;
                    mNode.Tooltip = string.Format(fm_titleFormat, mr.SortNum, mr.NameFor);
                    mNode.Tag = mr;
                    mNode.ImageKey = "MajorGroup";

                    tNode.Nodes.Add(mNode);
                }
            }
            FMStruct.Nodes.Add(tNode);
        }


        #endregion
        #region 鼠标事件

        string fm_titleFormat = "顺序：{0}：{1}";
    
        #endregion
        #endregion
        #endregion

        private void FMStruct_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            ShowSelectedNodeUser();
        }

        private void ShowSelectedNodeUser()
        {
            
            if (this.FMStruct.SelectedNode != null)
            {
                Guid sID = Guid.Empty;
                int t = 4;
                // Root nodes carry a Faculty tag and child nodes a Major tag. t becomes 2 or 3 for
                // these, the same values InitNodeStruct treats as faculty and major ranks.
                if (this.FMStruct.SelectedNode.Parent == null)
                {
                    TeacherManager.Faculty par = (TeacherManager.Faculty)this.FMStruct.SelectedNode.Tag;
                    t = 2;
                    sID = par.ID;
                }
                else
                {
                    TeacherManager.Major par = (TeacherManager.Major)this.FMStruct.SelectedNode.Tag;
                    t = 3;
                    sID = par.ID;

                }
                TeacherManager.UserLoginManager userLogin = new TeacherManager.UserLoginManager(InfoConnString);
                List<TeacherManager.UserLoginStruct> uLS = new List<TeacherManager.UserLoginStruct>();
                userLogin.GetUserByMR(ref uLS, t, sID, "");
                int i = 0;
                if (this.lsvUser.Items.Count > 0)
                {
                    // Cleared so each click shows only the newly selected group's teachers.
                    this.lsvUser.Items.Clear();
                }
                foreach (TeacherManager.UserLoginStruct u in uLS)
                {
                    i++;
                    AddUserInfoToListView(u, i);
                }
                uLS.Clear();
            }
            else
            {
                string KeyToolTip = "教师用户需属于部门，请选中学院或下属系组！";
                // With no node selected, an orange toast shows for 3000 ms and the list keeps its
                // old contents.
                DevComponents.DotNetBar.ToastNotification.Show(this, KeyToolTip, BriraVia.Properties.Resources.ToastTip, 3000, eToastGlowColor.Orange, eToastPosition.TopCenter);
            }
        }

        private void AddUserInfoToListView(TeacherManager.UserLoginStruct item, int UserIndex)
        {
            ListViewItem lvi = new ListViewItem();
            // For example, Name "A" and LoginName "a01" display as "A(a01)".
            lvi.Text = string.Format("{0}({1})", item.Name, item.LoginName);
            // The item key holds the user ID as text, which btnAssign later parses back into a
            // Guid.
            lvi.Name = item.ID.ToString();
            lvi.ImageKey = "Teacher";
            string lvtip = "登录名：" + item.LoginName + "\r\n姓名：" + item.Name + "\r\n头衔：" + item.Title + "\r\n电话：" + item.Tele;
            lvi.ToolTipText = lvtip;
            lvi.Tag = item;
            // "User" is the group name set on lsvUser in the designer, so every teacher lands
            // under that header.
            lvi.Group = this.lsvUser.Groups["User"];
            this.lsvUser.Items.Add(lvi);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves it as Cancel for a modal caller, so
            // QuestionNewCreater is not meant to be read.
            this.Close();
            
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            
            // MultiSelect is off, so at most one item is selected. If none is selected, the click
            // does nothing.
            if (this.lsvUser.SelectedItems.Count > 0)
            {
                Guid id = new Guid(this.lsvUser.SelectedItems[0].Name);
                string strName=this.lsvUser.SelectedItems[0].Text;
                TeacherManager.UserLoginStruct ul =(TeacherManager.UserLoginStruct) this.lsvUser.SelectedItems[0].Tag;
                this.NewCreater = ul.Name;
                // Setting DialogResult closes a form shown with ShowDialog, and the caller can
                // then read QuestionNewCreater.
                this.DialogResult = DialogResult.OK;
            }
        }

    }
}
