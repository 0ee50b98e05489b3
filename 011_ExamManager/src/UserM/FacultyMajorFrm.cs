/*
 * Shows a two-level tree of faculties and their majors or groups, lists the teacher accounts under
 * the node the user clicks, and gives the top administrator a global list of part-time teachers.
 * On Load, InitNodeStruct fills two dictionaries keyed by faculty ID, one with the faculty records
 * and one with their majors, choosing which faculties to load from the logged-in user's rank. On
 * Shown, RefreshNodes rebuilds the tree from those dictionaries, so they must be filled first; the
 * refresh button repeats the same two steps in that order. Toolbar buttons open modal dialogs
 * whose success events patch the tree node or list item in place, relying on the selection not
 * changing while the dialog is open. A background worker posts to a remote service, parses the
 * reply into a DataTable, and creates the faculties and teacher accounts that the reply names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using TeacherManager;
using ExamManager.StudentM;
using Encryption.MD5;
using DorleTra;
using System.Data;
using System.Xml;

namespace ExamManager.UserM
{
	/// <summary>
	/// 学院及系设置窗体
	/// </summary>
	public partial class FacultyMajorFrm : OfficeForm
    {
        /// <summary>
        /// Scratch slot for the faculty node FacultyNodeAdd is building; after a call it holds the
        /// most recently added faculty node and is not otherwise read.
        /// </summary>
        Node tNode;//学院和系树的节点
        /// <summary>
        /// The single worker for the user sync; its handlers are attached once in the constructor,
        /// and the IsBusy check in biGetJZGList_Click stops a second run from starting while one is
        /// active.
        /// </summary>
        BackgroundWorker bgWorker = new BackgroundWorker();
        /// <summary>
        /// Faculty records keyed by faculty ID. RefreshNodes looks up every key of d_GlobalData in
        /// this dictionary, so the two must always hold the same set of keys.
        /// </summary>
        Dictionary<Guid, Faculty> d_FacultyData;
        /// <summary>
        /// Majors of each faculty, keyed by faculty ID; its enumeration order decides the order of
        /// faculty nodes in the tree. It is also handed to FMStructFrm when a teacher is moved.
        /// </summary>
        Dictionary<Guid, List<Major>> d_GlobalData;

        /// <summary>
        /// Raw reply written by bgWorker_DoWork on the worker thread and read by
        /// bgWorker_WorkerCompleted, which only runs after DoWork has returned.
        /// </summary>
        string responjzgresult;
        /// <summary>
        /// Base address of the remote service; DoWork appends the endpoint name to it.
        /// </summary>
        string PrexUri = "http://hrservice.example:8541/svchrexam/svchrdata/";
        /// <summary>
        /// Maps each trimmed faculty name found in the synced rows to a faculty ID; Guid.Empty
        /// marks a name with no faculty record yet, which the completion handler then creates.
        /// </summary>
        Dictionary<string, Guid> XYDict = new Dictionary<string, Guid>();
        /// <summary>
        /// Synced staff rows; the completion handler reads the columns XY, ZGH and XM from it.
        /// </summary>
        DataTable JZGDataTable;


        //学院显示格式
        string fm_ShowFormat = "{0}";
        //学院提示格式
        string fm_titleFormat = "{0}：{1}";

        /// <summary>
        /// 学院及系设置窗体
        /// </summary>
        public FacultyMajorFrm()
        {
            // Designer setup runs first so every control exists before any handler or data code
            // touches it.
            InitializeComponent();
            // Worker events are wired here, once, so repeated sync clicks never attach the same
            // handler twice.
            InitializeBackgroundWorker();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FacultyMajorFrm_Load(object sender, EventArgs e)
        {
            // Data is loaded in Load rather than Shown because the Shown handler's RefreshNodes
            // reads the dictionaries this fills.
            InitNodeStruct();
        }

        /// <summary>
        /// 窗体显示事件
        /// </summary>
        private void FacultyMajorFrm_Shown(object sender, EventArgs e)
        {
            // Builds the tree and the status counts from the dictionaries already filled in Load.
            RefreshNodes();

            // The same three-part test as InitNodeStruct marks the top administrator: the built-in
            // admin ID, rank 1 and no owning group. Only this user sees the part-time region, its
            // splitter and the add-faculty button.
            if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) &&
                Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                epPartTimeRegion.Visible = true;
                esTopBottom.Visible = true;

                biAddFaculty.Visible = true;
                // The sync button stays hidden even for the administrator, so biGetJZGList_Click
                // cannot be reached from the toolbar as set up here.
                biGetJZGList.Visible = false;

                UserLoginManager tULM = new UserLoginManager(Program._Confige.InfoConnString);
                List<UserLoginStruct> tULSl = new List<UserLoginStruct>();
                // Rank 4 together with the part-time group ID fetches the global part-time
                // teachers; the last argument is "admin" here, while ShowSelectedNodeUser passes
                // an empty string.
                tULM.GetUserByMR(ref tULSl, 4, UserLoginManager.PartTimeID, "admin");
                foreach (UserLoginStruct item in tULSl)
                {
                    // Items are appended without clearing lvPartTime first, so the list is filled
                    // once, when the form is first shown.
                    AddPartUserInfoToListView(item);
                }
            }
            else
            {
                // Every other user gets the faculty tree and the teacher list only.
                epPartTimeRegion.Visible = false;
                esTopBottom.Visible = false;
            }
        }

        /// <summary>
        /// 初始化结构
        /// </summary>
        private void InitNodeStruct()
        {
            // Fresh dictionaries on every call, so a refresh replaces the old data instead of
            // calling Add with keys that already exist, which would throw.
            d_FacultyData = new Dictionary<Guid, Faculty>();
            d_GlobalData = new Dictionary<Guid, List<Major>>();
            if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) &&
                Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                List<Faculty> tFacultyl = new List<Faculty>();

                // Loads every faculty; each then gets an entry in both dictionaries.
                GetAllFaculty(ref tFacultyl);

                foreach (Faculty item in tFacultyl)
                {
                    // Every faculty starts with an empty list, so faculties without majors still
                    // become tree nodes and the indexer in the major loop finds its key.
                    d_GlobalData.Add(item.ID, new List<Major>());
                    d_FacultyData.Add(item.ID, item);
                }

                List<Major> tMajorl = new List<Major>();
                GetAllMajor(ref tMajorl);
                foreach (Major item in tMajorl)
                {
                    // A major whose FacultyID was not among the faculties just loaded makes this
                    // indexer throw KeyNotFoundException.
                    d_GlobalData[item.FacultyID].Add(item);
                }
            }
            else if (Program._ULSInfo.Rank == 2)
            {
                // A rank 2 user sees only the faculty named by their GroupID; the record starts
                // with just that ID and GetOneFacultyAndMajor fills in the rest.
                Faculty tFaculty = new Faculty();
                tFaculty.ID = Program._ULSInfo.GroupID;
                List<Major> tMajorl = new List<Major>();
                // Both arguments are filled by reference: the faculty record by its ID, then its
                // majors.
                GetOneFacultyAndMajor(ref tFaculty, ref tMajorl);
                // Users whose rank is neither the administrator case nor 2 leave both dictionaries
                // empty, so their tree is empty.
                d_FacultyData.Add(tFaculty.ID, tFaculty);
                d_GlobalData.Add(tFaculty.ID, tMajorl);
            }
        }

        /// <summary>
        /// 刷新结构
        /// </summary>
        private void RefreshNodes()
        {
            // Old nodes are cleared so a refresh does not add every faculty a second time.
            if (FMStruct.Nodes.Count > 0)
            {
                FMStruct.Nodes.Clear();
            }
            int tFacultyCount = 0;
            int tMajorCount = 0;
            // The faculty count is the number of keys, faculties without majors included; for
            // three faculties with 2, 0 and 4 majors the bar shows 3 faculties and 6 majors.
            tFacultyCount = d_GlobalData.Count;
            foreach (KeyValuePair<Guid, List<Major>> KV in d_GlobalData)
            {
                Faculty tF = d_FacultyData[KV.Key];
                List<Major> tMl = KV.Value;

                tMajorCount += tMl.Count;
                FacultyNodeAdd(tF, tMl);
            }
            // Pushes both totals to the bottom bar; the selection labels are left as they were.
            RefreshCount(tFacultyCount, tMajorCount);
        }
        /// <summary>
        /// 刷新统计数据
        /// </summary>
        /// <param name="FacultyCount"></param>
        /// <param name="MajorCount"></param>
        private void RefreshCount(int FacultyCount, int MajorCount)
        {
            // The <b> tags are rendered as bold by the DotNetBar label item.
            liFacultyCount.Text = String.Format("学院数：<b>{0}</b>", FacultyCount);
            liMajorCount.Text = String.Format("系组总数：<b>{0}</b>", MajorCount);
        }
        /// <summary>
        /// 增加学院/系组节点
        /// </summary>
        /// <param name="fy"></param>
        /// <param name="mrl"></param>
        private void FacultyNodeAdd(Faculty fy, List<Major> mrl)
        {
            // A faculty node keeps the ID string in Name and the record in Tag. Other handlers
            // tell faculty from major nodes only by whether Parent is null, and cast Tag to
            // Faculty or Major on that basis.
            tNode = new Node();
            tNode.Name = fy.ID.ToString();
            tNode.Text = String.Format(fm_ShowFormat, fy.ShortName);
            // The tooltip is "sort number：full name"; SortNum 3 with name A gives "3：A".
            tNode.Tooltip = String.Format(fm_titleFormat, fy.SortNum, fy.NameFor);
            tNode.Tag = fy;
            tNode.ImageKey = "FacultyCol";
            // Null means a faculty with no majors yet, as passed by the add-faculty and sync
            // paths.
            if (mrl != null)
            {
                foreach (Major item in mrl)
                {
                    // Each major becomes a child node built the same way, with the Major record in
                    // Tag and the group image.
                    Node mNode = new Node();
                    mNode.Name = item.ID.ToString();
                    mNode.Text = String.Format(fm_ShowFormat, item.ShortName);
                    mNode.Tooltip = String.Format(fm_titleFormat, item.SortNum, item.NameFor);
                    mNode.Tag = item;
                    mNode.ImageKey = "MajorGroup";
                    tNode.Nodes.Add(mNode);
                }
            }
            // Added at the root, after all existing faculty nodes.
            FMStruct.Nodes.Add(tNode);
        }

        /// <summary>
        /// 获取所有学院信息
        /// </summary>
        /// <param name="fyl"></param>
        private void GetAllFaculty(ref List<Faculty> fyl)
        {
            // The caller's list is replaced with a new one before FacultyGetAll fills it.
            fyl = new List<Faculty>();
            FacultyMajor tFM = new FacultyMajor(Program._Confige.InfoConnString);
            tFM.FacultyGetAll(ref fyl);
        }
        /// <summary>
        /// 获取设定的学院和归属的分组/系
        /// </summary>
        private void GetOneFacultyAndMajor(ref Faculty fy, ref List<Major> myl)
        {
            // FacultyGet fills fy from its ID, so fy.ID must be set before the call; the majors
            // are then read with that same ID.
            FacultyMajor tFM = new FacultyMajor(Program._Confige.InfoConnString);
            tFM.FacultyGet(ref fy);
            tFM.FacultyMajorGet(ref myl, fy.ID);
        }
        /// <summary>
        /// 获取系信息
        /// </summary>
        /// <param name="mrl"></param>
        private void GetAllMajor(ref List<Major> mrl)
        {
            // The caller's list is replaced, then filled with every major of every faculty.
            mrl = new List<Major>();
            FacultyMajor tFM = new FacultyMajor(Program._Confige.InfoConnString);
            tFM.MajorGetAll(ref mrl);
        }
        /// <summary>
        /// 添加学院事件
        /// </summary>
        private void biAddFaculty_Click(object sender, EventArgs e)
        {
            FacultyInfoFrm tFIF = new FacultyInfoFrm();
            tFIF.InfoEditState = EditState.Add;
            // The dialog receives the current number of root nodes, that is, how many faculties
            // are shown.
            tFIF.CurrentCount = FMStruct.Nodes.Count;
            // Only the tree is updated on success; the dictionaries first see the new faculty
            // after the next InitNodeStruct.
            tFIF.AddFacultySuccess += new AddFacultySuccessHandler(fif_AddFacultySuccess);
            // Modal, so the success event fires while the dialog is open and before Dispose.
            tFIF.ShowDialog();
            tFIF.Dispose();
        }
        /// <summary>
        /// 添加学院成功事件
        /// </summary>
        private void fif_AddFacultySuccess(object sender, AddFacultySuccessEvent e)
        {
            // The new faculty is appended at the root with no majors.
            Faculty items = e.SuccessFacultyInfo;
            FacultyNodeAdd(items, null);
        }
        /// <summary>
        /// 修改学院/系 事件
        /// </summary>
        private void biEdit_Click(object sender, EventArgs e)
        {
            Guid ParentID = Guid.Empty;
            if (FMStruct.SelectedNode != null)
            {
                // A root node is a faculty and opens the faculty dialog; any other node is a major
                // and opens the major dialog.
                if (FMStruct.SelectedNode.Parent == null)
                {
                    Faculty nodeValue = (Faculty)FMStruct.SelectedNode.Tag;

                    FacultyInfoFrm tFIF = new FacultyInfoFrm();
                    tFIF.InfoEditState = EditState.Edit;
                    // The success handler writes back to FMStruct.SelectedNode, which works
                    // because the modal dialog keeps the selection from changing.
                    tFIF.FacultyInfo = (Faculty)FMStruct.SelectedNode.Tag;
                    tFIF.EditFacultySuccess += new EditFacultySuccessHandler(fif_EditFacultySuccess);
                    tFIF.ShowDialog();
                    tFIF.Dispose();
                }
                else
                {
                    // The parent faculty's full name is passed so the major dialog can display it.
                    Faculty nodePValue = (Faculty)FMStruct.SelectedNode.Parent.Tag;

                    Major nodeValue = (Major)FMStruct.SelectedNode.Tag;
                    int CurrentCount = FMStruct.SelectedNode.Parent.Nodes.Count;

                    MajorInfoFrm tMIF = new MajorInfoFrm();
                    tMIF.InfoEditState = EditState.Edit;

                    tMIF.FacultyName = nodePValue.NameFor;
                    tMIF.MajorInfo = nodeValue;
                    tMIF.EditMajorSuccess += new EditMajorSuccessHandler(mif_EditMajorSuccess);
                    tMIF.ShowDialog();
                    tMIF.Dispose();
                }
            }
            else
            {
                // With nothing selected, a three-second toast appears in the bottom-left corner.
                string Ptr = "请选中需要修改的学院或系/组的！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
            }
        }
        /// <summary>
        /// 修改学院 成功事件
        /// </summary>
        private void fif_EditFacultySuccess(object sender, EditFacultySuccessEvent e)
        {
            // Text, tooltip and Tag of the selected node are refreshed from the saved record; the
            // dictionaries still hold the old record until the next reload.
            Faculty items = e.SuccessFacultyInfo;
            FMStruct.SelectedNode.Text = String.Format(fm_ShowFormat, items.ShortName);
            FMStruct.SelectedNode.Tooltip = String.Format(fm_titleFormat, items.SortNum, items.NameFor);
            FMStruct.SelectedNode.Tag = items;
        }
        /// <summary>
        /// 修改系/组 成功事件
        /// </summary>
        private void mif_EditMajorSuccess(object sender, EditMajorSuccessEvent e)
        {
            // Same write-back as for a faculty, for the selected major node.
            Major items = e.SuccessMajorInfo;
            FMStruct.SelectedNode.Text = String.Format(fm_ShowFormat, items.ShortName);
            FMStruct.SelectedNode.Tooltip = String.Format(fm_titleFormat, items.SortNum, items.NameFor);
            FMStruct.SelectedNode.Tag = items;
        }

        //折叠
        private void biCollapse_Click(object sender, EventArgs e)
        {
            // Collapsing needs a selected node; without one a toast asks for a faculty instead.
            if (FMStruct.SelectedNode == null)
            {
                string Ptr = "请选择任一学院!";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
                return;
            }
            FMStruct.SelectedNode.Collapse();
        }
        //全部折叠
        private void biCollapseAll_Click(object sender, EventArgs e)
        {
            // Collapses every node of the tree, whatever is selected.
            FMStruct.CollapseAll();
        }
        //展开
        private void biExpand_Click(object sender, EventArgs e)
        {
            // Expanding needs a selected node; without one a toast asks for a faculty instead.
            if (FMStruct.SelectedNode == null)
            {
                string Ptr = "请选择任一学院!";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
                return;
            }
            FMStruct.SelectedNode.Expand();
        }
        //全部展开
        private void biExpandAll_Click(object sender, EventArgs e)
        {
            FMStruct.ExpandAll();
        }

        /// <summary>
        /// 结构当前选中节点改变
        /// </summary>
        private void FMStruct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change updates the status bar only; the user list is reloaded only on
            // a mouse click, in FMStruct_NodeClick.
            string SelectLocation = ""; 
            RefreshSelected(ref SelectLocation);
        }
        /// <summary>
        /// 结构当前选中
        /// </summary>
        private void FMStruct_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // RefreshSelected fills SelectLocation first, and ShowSelectedNodeUser then uses it as
            // the list title, so the order of these two calls matters.
            string SelectLocation = "";
            RefreshSelected(ref SelectLocation);
            ShowSelectedNodeUser(SelectLocation);
        }
        /// <summary>
        /// 根据选择刷新按钮
        /// </summary>
        private void RefreshBtnStatus(bool status)
        {
            // The five teacher-account buttons are always switched together.
            biAddUser.Enabled = status;
            biEditUser.Enabled = status;
            biDelUser.Enabled = status;
            biResetPwd.Enabled = status;
            biUserMove.Enabled = status;
        }
        /// <summary>
        /// 刷新当前选中
        /// </summary>
        private void RefreshSelected(ref string SelectLocation)
        {
            // With nothing selected, SelectLocation stays as passed in and the labels are
            // unchanged.
            if (FMStruct.SelectedNode != null)
            {
                if (FMStruct.SelectedNode.Parent == null)
                {
                    // For a rank 2 user the teacher buttons are disabled on the faculty node and
                    // enabled on a major node; other ranks keep whatever state the buttons already
                    // have.
                    if (Program._ULSInfo.Rank == 2)
                    { 
                        RefreshBtnStatus(false);
                    }

                    Faculty nodeValue = (Faculty)FMStruct.SelectedNode.Tag;
                    int CurrentCount = FMStruct.SelectedNode.Nodes.Count;
                    liSelected.Text = nodeValue.NameFor;
                    // The count is the number of child nodes, so it includes majors added in this
                    // session and not yet reloaded.
                    liSelectedFMCount.Text = String.Format("学院下系组数：<b>{0}</b>", CurrentCount);

                    // The plain faculty name becomes the location shown in the user list title.
                    SelectLocation = nodeValue.NameFor;
                }
                else
                {
                    if (Program._ULSInfo.Rank == 2)
                    { 
                        RefreshBtnStatus(true);
                    }

                    Major nodeValue = (Major)FMStruct.SelectedNode.Tag;
                    Faculty nodePValue = (Faculty)FMStruct.SelectedNode.Parent.Tag;

                    // The doubled backslash in the literal prints one bold backslash between the
                    // faculty and major names.
                    liSelected.Text = String.Format("{0}<b>\\</b>{1}", nodePValue.NameFor, nodeValue.NameFor);

                    // The location puts a bold "下" between the two names and is later placed
                    // inside the group panel title.
                    SelectLocation = String.Format("{0} <b>下</b> {1}", nodePValue.NameFor, nodeValue.NameFor);
                }
            }
        }
        /// <summary>
        /// 显示选中学院/系组的用户列表
        /// </summary>
        private void ShowSelectedNodeUser(string sLoca)
        {
            if (FMStruct.SelectedNode != null)
            {
                Guid gUuid = Guid.Empty;
                // 4 is only a starting value; both branches below replace it.
                int iRank = 4;
                if (FMStruct.SelectedNode.Parent == null)
                {
                    Faculty nodeValue = (Faculty)FMStruct.SelectedNode.Tag;
                    // A faculty node queries with rank 2 and the faculty ID, a major node with
                    // rank 3 and the major ID.
                    iRank = 2;
                    gUuid = nodeValue.ID;
                }
                else
                {

                    Major nodeValue = (Major)FMStruct.SelectedNode.Tag;
                    iRank = 3;
                    gUuid = nodeValue.ID;
                }
                // The location text goes inside 【】 in the group panel title.
                this.gpUserList.Text = String.Format("【{0}】的 教师列表", sLoca);

                UserLoginManager tULM = new UserLoginManager(Program._Confige.InfoConnString);
                List<UserLoginStruct> tULSl = new List<UserLoginStruct>();
                tULM.GetUserByMR(ref tULSl, iRank, gUuid, "");
                // Counts from 1 and picks the icon for each item in AddUserInfoToListView.
                int UserIndex = 0;
                if (lsvUser.Items.Count > 0)
                {
                    // The previous node's users are removed before the new ones are added.
                    lsvUser.Items.Clear();
                }
                foreach (UserLoginStruct item in tULSl)
                {
                    UserIndex += 1;
                    AddUserInfoToListView(item, UserIndex);
                }
                // Empties the temporary list once its items have been copied into the list view.
                tULSl.Clear();

            }
            else
            {
                // Reached only when a click arrives with no selected node.
                string Ptr = "教师用户需属于部门，请选中学院或下属系组！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
            }
        }
        /// <summary>
        /// 添加元素到列表
        /// </summary>
        /// <param name="item"></param>
        private void AddUserInfoToListView(UserLoginStruct item, int UserIndex)
        {
            ListViewItem lItem = new ListViewItem();
            // Items show "Name(LoginName)".
            lItem.Text = String.Format("{0}({1})", item.Name, item.LoginName);
            // Name holds the user ID string; the delete handlers parse it back into a Guid, and
            // RemoveByKey matches on it.
            lItem.Name = item.ID.ToString();
            // UserIndex % 3 cycles through images 0 to 2; indexes 1, 2, 3, 4 give images 1, 2, 0,
            // 1. Image 3 is used only for part-time items.
            lItem.ImageIndex = UserIndex % 3;

            // The tooltip lists login name, name, title and phone on separate lines.
            string Content = "登录名：" + item.LoginName + "\r\n姓名：" + item.Name + "\r\n头衔：" + item.Title + "\r\n电话：" + item.Tele;

            lItem.ToolTipText = Content;

            lItem.Tag = item;
            // The group is found by the name "User" that the designer gives it.
            lItem.Group = lsvUser.Groups["User"];
            lsvUser.Items.Add(lItem);
        }
        /// <summary>
        /// Part-time variant: a fixed image 3 and the "PartUser" group in lvPartTime, so no index
        /// is needed.
        /// </summary>
        private void AddPartUserInfoToListView(UserLoginStruct item)
        {
            ListViewItem lItem = new ListViewItem();
            lItem.Text = String.Format("{0}({1})", item.Name, item.LoginName);
            lItem.Name = item.ID.ToString();
            lItem.ImageIndex = 3;

            string Content = "登录名：" + item.LoginName + "\r\n姓名：" + item.Name + "\r\n头衔：" + item.Title + "\r\n电话：" + item.Tele;

            lItem.ToolTipText = Content;

            lItem.Tag = item;
            lItem.Group = lvPartTime.Groups["PartUser"];
            lvPartTime.Items.Add(lItem);
        }


        private void ShowSelectedInfo()
        {
            if (FMStruct.SelectedNode != null)
            {
                
                if (FMStruct.SelectedNode.Parent == null)
                {
                    Faculty nodeValue = (Faculty)FMStruct.SelectedNode.Tag;
                    string Content = "     简称：" + nodeValue.ShortName + "\r\n" +
                        "\r\n     名称：" + nodeValue.NameFor + "\r\n" +
                        "\r\n  顺序号：" + nodeValue.SortNum.ToString() + "\r\n" +
                        "\r\n办公电话：" + nodeValue.Tele + "\r\n" +
                        "\r\n办公地址：" + nodeValue.Location + "\r\n" +
                        "\r\n附加信息：" + nodeValue.Explain + "\r\n" + "\r\n";
                }
                else
                {
                    Major nodeValue = (Major)FMStruct.SelectedNode.Tag;
                    string Content = "     简称：" + nodeValue.ShortName + "\r\n" +
                        "\r\n     名称：" + nodeValue.NameFor + "\r\n" +
                        "\r\n  顺序号：" + nodeValue.SortNum.ToString() + "\r\n" +
                        "\r\n附加信息：" + nodeValue.Explain + "\r\n" + "\r\n";
                }

            }

        }

        /// <summary>
        /// 刷新 事件
        /// </summary>
        private void biRefresh_Click(object sender, EventArgs e)
        {
            // The dictionaries are reloaded before the tree is rebuilt from them; the user list
            // and selection labels are left untouched.
            InitNodeStruct();
            RefreshNodes();
        }
        /// <summary>
        /// 添加系/组 事件
        /// </summary>
        private void biAddMajor_Click(object sender, EventArgs e)
        {
            Guid ParentID = Guid.Empty;

            int CurrentCount = 0;
            string ParentName = "";
            // A selected major also works: its parent faculty becomes the target, so the new major
            // joins the same faculty.
            if (FMStruct.SelectedNode != null)
            {
                if (FMStruct.SelectedNode.Parent == null)
                {
                    Faculty nodeValue = (Faculty)FMStruct.SelectedNode.Tag;
                    ParentID = nodeValue.ID;
                    ParentName = nodeValue.NameFor;

                    // CurrentCount is the number of existing majors in that faculty; four siblings
                    // pass 4 to the dialog.
                    CurrentCount = FMStruct.SelectedNode.Nodes.Count;
                }
                else
                {
                    Faculty nodeValue = (Faculty)FMStruct.SelectedNode.Parent.Tag;
                    ParentID = nodeValue.ID;
                    ParentName = nodeValue.NameFor;

                    CurrentCount = FMStruct.SelectedNode.Parent.Nodes.Count;
                }
            }
            else
            {
                string Ptr = "请选中需要增加系/组的学院或下属系组！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
                return;
            }

            MajorInfoFrm tMIF = new MajorInfoFrm();
            tMIF.InfoEditState = EditState.Add;
            tMIF.CurrentCount = CurrentCount;

            // The dialog receives the target faculty's ID and full name.
            tMIF.FacultyID = ParentID;
            tMIF.FacultyName = ParentName;
            tMIF.AddMajorSuccess += new AddMajorSuccessHandler(mif_AddMajorSuccess);
            tMIF.ShowDialog();

            tMIF.Dispose();
        }
        /// <summary>
        /// 添加系/组 成功事件
        /// </summary>
        private void mif_AddMajorSuccess(object sender, AddMajorSuccessEvent e)
        {
            Major items = e.SuccessMajorInfo;

            // Built like the child nodes in FacultyNodeAdd, so the new node behaves like one
            // loaded from the database.
            Node mNode = new Node();
            mNode.Name = items.ID.ToString();
            mNode.Text = String.Format(fm_ShowFormat, items.ShortName);
            mNode.Tooltip = String.Format(fm_titleFormat, items.SortNum, items.NameFor);
            mNode.Tag = items;
            mNode.ImageKey = "MajorGroup";

            // The faculty is found again from the current selection, using the same rule as
            // biAddMajor_Click: a root node takes the child itself, a major node passes it to its
            // parent.
            if (FMStruct.SelectedNode != null)
            {
                if (FMStruct.SelectedNode.Parent == null)
                {
                    FMStruct.SelectedNode.Nodes.Add(mNode);
                    // Expanded so the new node is visible at once.
                    FMStruct.SelectedNode.Expand();
                }
                else
                {
                    FMStruct.SelectedNode.Parent.Nodes.Add(mNode);
                    FMStruct.SelectedNode.Parent.Expand();
                }
            }

            string SelectLocation = "";
            // Refreshes the status bar; when a faculty is selected, its major count now includes
            // the new node.
            RefreshSelected(ref SelectLocation);

        }

        /// <summary>
        /// 删除 事件
        /// </summary>
        private void biDelete_Click(object sender, EventArgs e)
        {
            Guid ParentID = Guid.Empty;
            if (FMStruct.SelectedNode != null)
            {
                if (FMStruct.SelectedNode.Parent == null)
                {

                }
                else
                {

                }
            }
            else
            {
                string Ptr = "请选中需要删除的学院或系/组！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
            }
        }

        /// <summary>
        /// 转移教师用户 事件
        /// </summary>
        private void biUserMove_Click(object sender, EventArgs e)
        {
            // Only the first selected item is moved, even when multi-select is on.
            if (lsvUser.SelectedItems.Count > 0)
            {
                TeacherManager.UserLoginStruct tULS = (TeacherManager.UserLoginStruct)lsvUser.SelectedItems[0].Tag;

                FMStructFrm tMSF = new FMStructFrm();
                // The dictionaries are handed over so the dialog can offer every faculty and major
                // as a destination.
                tMSF.FacultyData = d_FacultyData;
                tMSF.GlobalData = d_GlobalData;

                tMSF.UserInfo = tULS;
                // On OK the item is removed from the current list, because the teacher now belongs
                // to another node.
                if (tMSF.ShowDialog() == DialogResult.OK)
                {
                    tMSF.Dispose();
                    lsvUser.Items.Remove(lsvUser.SelectedItems[0]);
                    string Ptr = string.Format("教师{0}({1})位置移动成功！", tULS.Name, tULS.LoginName);
                    ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Green, eToastPosition.BottomLeft);
                }
            }
            else
            {
                string Ptr = "请选中需要移动的教师用户！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
            }
        }

        /// <summary>
        /// 添加用户 事件
        /// </summary>
        private void biAddUser_Click(object sender, EventArgs e)
        {
            Guid ParentID = Guid.Empty;
            string ParentName = "";
            // 4 is only a starting value; both branches below replace it.
            int RankLevel = 4;
            if (FMStruct.SelectedNode != null)
            {
                if (FMStruct.SelectedNode.Parent == null)
                {
                    Faculty nodeValue = (Faculty)FMStruct.SelectedNode.Tag;
                    ParentID = nodeValue.ID;
                    ParentName = nodeValue.NameFor;
                    // Faculty-level teachers get rank 2 and major-level teachers rank 3; the
                    // dialog receives the rank as RankLevel.
                    RankLevel = 2;
                }
                else
                {
                    Major nodeValue = (Major)FMStruct.SelectedNode.Tag;
                    ParentID = nodeValue.ID;
                    ParentName = nodeValue.NameFor;
                    RankLevel = 3;
                }
            }
            else
            {
                string Ptr = "请选中需要增加系/组的学院或下属系组！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
                return;
            }

            UserInfoFrm tUIF = new UserInfoFrm();
            tUIF.InfoEditState = EditState.Add;
            tUIF.FacultyID = ParentID;
            tUIF.FacultyName = ParentName;
            tUIF.RankLevel = RankLevel;
            tUIF.AddUserSuccess += new AddUserSuccessHandler(uif_AddUserSuccess);
            tUIF.ShowDialog();

            tUIF.Dispose();
        }

        /// <summary>
        /// 添加用户 成功事件
        /// </summary>
        private void uif_AddUserSuccess(object sender, AddUserSuccessEvent e)
        {
            // The new user is appended to the list that is currently shown.
            UserLoginStruct items = e.SuccessUserInfo;
            Random rd = new System.Random();
            // Next(0, 4) returns 0 to 3, and AddUserInfoToListView takes it modulo 3, so 3 becomes
            // 0 and the icon is always 0, 1 or 2.
            AddUserInfoToListView(items, rd.Next(0, 4));
        }

        /// <summary>
        /// 修改用户 事件
        /// </summary>
        private void biEditUser_Click(object sender, EventArgs e)
        {

            if (lsvUser.SelectedItems.Count > 0)
            {
                UserLoginStruct nodeValue = (UserLoginStruct)lsvUser.SelectedItems[0].Tag;

                // A user cannot edit their own account here; the check compares login names.
                if (nodeValue.LoginName.Equals(Program._ULSInfo.LoginName))
                {
                    string Ptr = "需要更高权限进行此操作！";
                    ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
                    return;
                }

                UserInfoFrm tUIF = new UserInfoFrm();
                tUIF.InfoEditState = EditState.Edit;
                tUIF.UserInfo = nodeValue;
                tUIF.EditUserSuccess += new EditUserSuccessHandler(uif_EditUserSuccess);
                tUIF.ShowDialog();
                tUIF.Dispose();
            }
            else
            {
                string Ptr = "请选中需要修改的教师用户！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
            }
        }
        /// <summary>
        /// 修改用户 成功事件
        /// </summary>
        private void uif_EditUserSuccess(object sender, EditUserSuccessEvent e)
        {
            UserLoginStruct items = e.SuccessUserInfo; 
            
            // After an edit the item text is set to the name alone, while AddUserInfoToListView
            // shows "Name(LoginName)".
            lsvUser.SelectedItems[0].Text = items.Name;

            string Content = "登录名：" + items.LoginName + "\r\n姓名：" + items.Name + "\r\n头衔：" + items.Title + "\r\n电话：" + items.Tele;

            lsvUser.SelectedItems[0].ToolTipText = Content;

            // The Tag is replaced so later edits and password resets use the updated record.
            lsvUser.SelectedItems[0].Tag = items;
        }

        /// <summary>
        /// 删除用户 事件
        /// </summary>
        private void biDelUser_Click(object sender, EventArgs e)
        {
            if (lsvUser.SelectedItems.Count > 0)
            {
                // The ID comes back from the item Name that AddUserInfoToListView set.
                Guid Srt = new Guid(lsvUser.SelectedItems[0].Name);
                string tName = lsvUser.SelectedItems[0].Text;
                
                UserLoginManager tULM = new UserLoginManager(Program._Confige.InfoConnString);
                // The account is deleted in the database without a confirmation dialog, then
                // removed from the list by the same key.
                tULM.UserDelete(Srt);
                lsvUser.Items.RemoveByKey(Srt.ToString());

                string Ptr = string.Format("教师{0}删除成功！", tName);
                // Program.SLog is a shared log record: its event and content fields are
                // overwritten, then LogSync writes it.
                Program.SLog.uEvent = "删除";
                Program.SLog.uContent = String.Format("删除教师{0}", tName);
                TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Green, eToastPosition.BottomLeft);
            }
            else
            {
                string Ptr = "请选中需要删除的教师用户！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
            }
        }

        /// <summary>
        /// 添加兼职教师用户 事件
        /// </summary>
        private void biAddAdmin_Click(object sender, EventArgs e)
        {
            PartTimeInfoFrm tUIF = new PartTimeInfoFrm();
            tUIF.InfoEditState = EditState.Add;
            // Part-time teachers always belong to the fixed PartTimeID group.
            tUIF.FacultyID = UserLoginManager.PartTimeID;
            tUIF.FacultyName = "兼职教师";
            tUIF.AddPartUserSuccess += new AddPartUserSuccessHandler(aif_AddPartUserSuccess);
            tUIF.ShowDialog();

            tUIF.Dispose();
        }
        /// <summary>
        /// 添加兼职教师用户 成功事件
        /// </summary>
        private void aif_AddPartUserSuccess(object sender, AddPartUserSuccessEvent e)
        {
            UserLoginStruct items = e.SuccessPartInfo;

            // The new part-time user is appended with the fixed part-time icon.
            AddPartUserInfoToListView(items);
        }

        /// <summary>
        /// 修改兼职教师用户 事件
        /// </summary>
        private void biEditPartTimeUser_Click(object sender, EventArgs e)
        {
            if (lvPartTime.SelectedItems.Count > 0)
            {
                UserLoginStruct nodeValue = (UserLoginStruct)lvPartTime.SelectedItems[0].Tag;
                PartTimeInfoFrm tUIF = new PartTimeInfoFrm();
                tUIF.InfoEditState = EditState.Edit;
                // Editing also uses the fixed part-time group and label.
                tUIF.FacultyID = UserLoginManager.PartTimeID;
                tUIF.FacultyName = "兼职教师";
                tUIF.PartTimeInfo = nodeValue;
                tUIF.EditPartUserSuccess += new EditPartUserSuccessHandler(aif_EditPartUserSuccess);
                tUIF.ShowDialog();
                tUIF.Dispose();
            }
            else
            {
                string Ptr = "请选中需要修改的兼职教师！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomCenter);
            }
        }
        /// <summary>
        /// 修改兼职教师用户 成功事件
        /// </summary>
        private void aif_EditPartUserSuccess(object sender, EditPartUserSuccessEvent e)
        {
            UserLoginStruct items = e.SuccessPartInfo;

            // Same write-back as the teacher edit: the text becomes the name alone, and the
            // tooltip and Tag are refreshed.
            lvPartTime.SelectedItems[0].Text = items.Name;

            string Content = "登录名：" + items.LoginName + "\r\n姓名：" + items.Name + "\r\n头衔：" + items.Title + "\r\n电话：" + items.Tele;

            lvPartTime.SelectedItems[0].ToolTipText = Content;

            lvPartTime.SelectedItems[0].Tag = items;
        }

        /// <summary>
        /// 删除兼职教师用户 事件
        /// </summary>
        private void biDeleteAdmin_Click(object sender, EventArgs e)
        {
            if (lvPartTime.SelectedItems.Count > 0)
            {
                // Same steps as teacher deletion, applied to lvPartTime.
                Guid Srt = new Guid(lvPartTime.SelectedItems[0].Name);
                string tName = lvPartTime.SelectedItems[0].Text;
                
                UserLoginManager tULM = new UserLoginManager(Program._Confige.InfoConnString);
                tULM.UserDelete(Srt);
                lvPartTime.Items.RemoveByKey(Srt.ToString());

                string Ptr = string.Format("兼职教师{0}删除成功！", tName);
                Program.SLog.uEvent = "删除";
                Program.SLog.uContent = String.Format("删除 兼职教师{0}", tName);
                TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Green, eToastPosition.BottomCenter);
            }
            else
            {
                string Ptr = "请选中需要删除的兼职教师！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomCenter);
            }
        }

        /// <summary>
        /// 当前选中 改变
        /// </summary>
        private void lsvUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists write the same label, so it shows whichever list item was selected last;
            // clearing a selection leaves the old name there.
            if (lsvUser.SelectedItems.Count > 0)
            {
                liUserName.Text = String.Format("<b>{0}</b>", lsvUser.SelectedItems[0].Text);
            }
        }
        /// <summary>
        /// 当前选中 改变
        /// </summary>
        private void lvAdmin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shares liUserName with the teacher list.
            if (lvPartTime.SelectedItems.Count > 0)
            {
                liUserName.Text = String.Format("<b>{0}</b>", lvPartTime.SelectedItems[0].Text);
            }
        }

        /// <summary>
        /// 重置用户密码 事件
        /// </summary>
        private void biResetPwd_Click(object sender, EventArgs e)
        {
            if (lsvUser.SelectedItems.Count > 0)
            {
                // A fixed default password is shown in the confirmation and written to the
                // account.
                string DefPwd = "bky213";
                // Button2 makes No the default answer, so pressing Enter cancels the reset.
                DialogResult dr = MessageBox.Show("此操作会将当前选定用户的登录密码修改为【" + DefPwd + "】，是否继续", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dr == DialogResult.Yes)
                {
                    TeacherManager.UserLoginStruct tULS = (TeacherManager.UserLoginStruct)lsvUser.SelectedItems[0].Tag;
                    TeacherManager.UserLoginManager tULM = new UserLoginManager(Program._Confige.InfoConnString);
                    // EditPassword takes the password by ref, so a copy is passed and DefPwd stays
                    // unchanged for the toast.
                    string Pwd = DefPwd;
                    tULM.EditPassword(tULS.ID, ref Pwd);
                    Program.SLog.uEvent = "重置密码";
                    // The log entry hides the password behind "***".
                    Program.SLog.uContent = String.Format("点击了[重置]按钮，将用户：{0}的密码重置为{1}", tULS.Name, "***");
                    TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    string Ptr = "当前选中用户，密码已被重置为【" + DefPwd + "】，请牢记!";
                    ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Green, eToastPosition.BottomLeft);
                }
            }
            else
            {
                string Ptr = "请选中需要操作的教师用户";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
            }
        }

        private void biNotice_Click(object sender, EventArgs e)
        {
            // Explains to the user that faculty deletion is replaced by editing, because of the
            // teacher accounts attached to a faculty.
            MessageBox.Show("由于学院下存在教师用户时候，删除学院之后，\r\n教师用户应该怎么办存在争议，目前使用修改来代替删除！");
        }

        /// <summary>
        /// 重置兼职教师用户密码 事件
        /// </summary>
        private void biResetPartPwd_Click(object sender, EventArgs e)
        {
            if (lvPartTime.SelectedItems.Count > 0)
            {
                // Part-time teachers are reset to a different fixed default than regular teachers.
                string DefPwd = "123456";
                DialogResult dr = MessageBox.Show("此操作会将当前选定兼职教师的登录密码修改为【" + DefPwd + "】，是否继续", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (dr == DialogResult.Yes)
                {
                    TeacherManager.UserLoginStruct tULS = (TeacherManager.UserLoginStruct)lvPartTime.SelectedItems[0].Tag;
                    TeacherManager.UserLoginManager tULM = new UserLoginManager(Program._Confige.InfoConnString);
                    string Pwd = DefPwd;
                    tULM.EditPassword(tULS.ID, ref Pwd);
                    Program.SLog.uEvent = "重置密码";
                    Program.SLog.uContent = String.Format("点击了[重置]按钮，将用户：{0}的密码重置为{1}", tULS.Name, "***");
                    TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    string Ptr = "当前选中用户，密码已被重置为【" + DefPwd + "】，请牢记!";
                    ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Green, eToastPosition.BottomCenter);
                }
            }
            else
            {
                string Ptr = "请选中需要操作的兼职教师";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomCenter);
            }
        }

        private void biGetJZGList_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so extra
            // clicks are ignored.
            if (bgWorker.IsBusy)
            {
                return;
            }
            // The argument is not read by DoWork.
            bgWorker.RunWorkerAsync("");
        }

        #region 异步获取基础数据

        private void InitializeBackgroundWorker()
        {
            // Cancellation is enabled, but DoWork checks for it only once, before the request.
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgessChanged);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_WorkerCompleted);
        }

        public void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // A cancel requested before the request starts ends the run, and the completion
            // handler reports it as cancelled.
            if (bgWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            biGetJZGList.Text = "获取中";
            Dictionary<string, string> tDic = new Dictionary<string, string>();
            // The form body carries a single signature field, produced by MD5Encryptor.NEUMD5 from
            // a fixed string.
            tDic.Add("signature", MD5Encryptor.NEUMD5("SIGNATURE_SECRET_PLACEHOLDER"));
            string uri = PrexUri + "getjzglist";
            // The reply is kept in a field for the completion handler, which runs back on the UI
            // thread.
            responjzgresult = HttpPost.Post(uri, tDic);
        }

        public void bgWorker_ProgessChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        public void bgWorker_WorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error and is shown in full.
            if (e.Error != null) 
            {
                System.Windows.Forms.MessageBox.Show(e.Error.ToString());
            }
            else if (e.Cancelled)
            {
                biGetJZGList.Text = "获取终止!";
            }
            else 
            {
                // An empty reply ends the run without any message.
                if (!string.IsNullOrEmpty(responjzgresult))
                {
                    JZGDataTable = JsonToDataTable(responjzgresult);
                    if (JZGDataTable == null)
                    {
                        return;
                    }

                    // ToTable(true, "XY") keeps only distinct XY values, giving one row per
                    // faculty name in the reply.
                    DataTable dtXY = JZGDataTable.DefaultView.ToTable(true, "XY");
                    XYDict.Clear();
                    foreach (DataRow drItem in dtXY.Rows)
                    {
                        // Names are trimmed before use as keys, and blank ones are skipped, so
                        // rows with a blank XY fall to the fallback group below.
                        if (!string.IsNullOrEmpty(drItem["XY"].ToString().Trim()))
                        {
                            XYDict.Add(drItem["XY"].ToString().Trim(), Guid.Empty);
                        }
                    }

                    List<Faculty> tFacultyl = new List<Faculty>();
                    GetAllFaculty(ref tFacultyl);
                    FacultyMajor tFM = new FacultyMajor(Program._Confige.InfoConnString);
                    
                    Faculty tF = new Faculty();
                    // Existing faculties are matched by their exact full name, and their IDs fill
                    // the matching entries.
                    foreach (Faculty item in tFacultyl)//已经添加过的学院
                    {
                        if (XYDict.ContainsKey(item.NameFor))
                        {
                            XYDict[item.NameFor] = item.ID;
                        }
                    }

                    // x counts the faculties created in this run; SortNum is x + 1, so the first
                    // new faculty gets 1 and the second 2, whatever numbers existing faculties
                    // have.
                    int x = 0;
                    //添加学院
                    Dictionary<string, Guid> XYTemplt = new Dictionary<string, Guid>();
                    // The loop below writes into XYDict, and changing a Dictionary while
                    // enumerating it throws, so a copy is enumerated instead.
                    foreach (KeyValuePair<string, Guid> item in XYDict)
                    {
                        XYTemplt.Add(item.Key, item.Value);
                    }

                    foreach (KeyValuePair<string, Guid> item in XYTemplt)
                    {
                        if (item.Value.Equals(Guid.Empty))
                        {
                            // Each missing faculty gets a new ID, its name as both full and short
                            // name, and "-" in the fields the reply does not provide.
                            tF.ID = Guid.NewGuid();
                            tF.NameFor = item.Key;
                            tF.ShortName = item.Key;
                            tF.SortNum = x + 1;
                            tF.Tele = "-";
                            tF.Location = "-";
                            tF.Explain = "-";
                            tF.Remark = "-";

                            // The new ID is recorded before the user loop, so that loop's rows
                            // find their faculty.
                            XYDict[item.Key] = tF.ID;
                            tFM.AddFaculty(ref tF);//添加学院
                            // The new faculty appears in the tree but not in the dictionaries
                            // until the next reload.
                            FacultyNodeAdd(tF, null);
                            x += 1;
                        }
                    }
                                         
                    //添加用户
                    UserLoginManager tULM = new UserLoginManager(Program._Confige.InfoConnString);
                    UserLoginStruct tULS = new UserLoginStruct();
                    // Every row becomes a new account with a fresh ID.
                    foreach (DataRow drItem in JZGDataTable.Rows)
                    {
                        tULS.ID = Guid.NewGuid();
                        // ZGH becomes the login name and also the initial password.
                        tULS.LoginName = drItem["ZGH"].ToString().Trim();
                        tULS.LoginPassword = drItem["ZGH"].ToString().Trim();
                        tULS.Name = drItem["XM"].ToString().Trim();
                        // GetContent runs once per row, each time contacting the licence server
                        // and rebuilding the permission XML.
                        tULS.Content = GetContent();

                        tULS.Rank = 2;
                        // Rows whose XY names a known faculty join it; all others go to the fixed
                        // GUID given here.
                        tULS.GroupID = (XYDict.ContainsKey(drItem["XY"].ToString().Trim())) ? XYDict[drItem["XY"].ToString().Trim()] : new Guid("5D7D1B4B-3F8A-41F8-A9F9-D436797F2A26");
                        tULS.Title = "-";
                        tULS.Tele = "-";
                        // The current user is recorded as the creator of each account.
                        tULS.Parent = Program._ULSInfo.ID;

                        tULM.AddTeacherUser(tULS);
                    }
                    // Shown on the left panel; the count is the number of rows processed, not of
                    // accounts confirmed as added.
                    ToastNotification.Show(pLeft, "同步完成：" + JZGDataTable.Rows.Count, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomCenter);
                }
            }
        }
        #endregion
        /// <summary>
        /// 授权信息
        /// </summary>
        private string GetContent()
        {
            // Permission document with a fixed Authorize flag per feature; a Subject element is
            // added to the root further down.
            string strXml = "<Purview><ExamManager>" +
                                    "<UG_UserManger Authorize='0' />" +
                                    "<UG_EditPassword Authorize='1' />" +
                                    "<QG_QustionManager Authorize='1' />" +
                                    "<QG_QustionStatistics Authorize='1' />" +
                                    "<SG_StudentManager Authorize='1' />" +
                                    "<SG_InportStudent Authorize='0' />" +
                                    "<EG_ExamManager Authorize='1' />" +
                                    "<EG_Monitor Authorize='1' />" +
                                    "<EG_HandlePaper Authorize='1' />" +
                                    "<SeeAllQuestion Authorize='1' />" +
                                    "</ExamManager>" +
                                    "<CustomItem>" +
                                    "<HG_HandleShowStu Authorize='1' />" +
                                    "<HG_HandleShowFindBtn Authorize='1' />" +
                                    "<CI_QuesClassDelete Authorize='1' />" +
                                    "</CustomItem>" +
                                    "</Purview>";
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(strXml);
            // The element is created by doc so it can be appended to doc's root.
            XmlNode allSubject = doc.CreateNode(XmlNodeType.Element, "Subject", "");
            bool check = false;//远程服务器检测是否超时
            ServerRockey3 tSR3 = new ServerRockey3(Program._Confige.InfoConnString);
            // CheckTimeLine fills check by ref; it is negated next, so true then means the check
            // failed, and the form shows an error and calls Application.ExitThread.
            tSR3.CheckTimeLine(ref check, 5);
            check = !check;
            if (check)
            {
                MessageBox.Show("远程服务器授权失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.ExitThread();
            }

            string allCode = "";
            // GetVS returns XML whose slList root has one child per question group, each with a
            // "no" attribute.
            tSR3.GetVS(ref allCode);
            XmlDocument Subdoc = new XmlDocument();
            Subdoc.LoadXml(allCode);

            // allCode still starts with the XML text from GetVS, and the tags are appended after
            // it.
            foreach (XmlNode item in Subdoc.SelectSingleNode("slList"))
            {
                // Enum.Parse throws ArgumentException if "no" is neither a member name nor a
                // numeric value of QuestionGroupType.
                Question.QuestionGroupType tPtr = (Question.QuestionGroupType)Enum.Parse(typeof(Question.QuestionGroupType), item.Attributes["no"].Value);
                // A custom group adds one tag per custom subject index, limited by that node's
                // child count; every other group adds one tag with its enum name.
                if (tPtr == Question.QuestionGroupType.QGT_CUSTOM)
                {
                    List<Question.CustomSubjectInfo> tSubClassList = new List<Question.CustomSubjectInfo>();
                    Question.CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref tSubClassList, item.ChildNodes.Count);
                    foreach (var subItem in tSubClassList)
                    {
                        allCode += "<" + subItem.CSI_Index + ">";
                    }
                    continue;
                }
                allCode += "<" + tPtr + ">";
            }

            // InnerText escapes the angle brackets, so the tags are stored as text, not as child
            // elements.
            allSubject.InnerText = allCode;
            doc.SelectSingleNode("Purview").AppendChild(allSubject);

            // The serialized document becomes the Content field of the new account.
            return doc.OuterXml;
        }

        /// <summary>
        /// 将json格式转换为DataTable
        /// </summary>
        /// <param name="strJson">Json字符串</param>
        /// <returns></returns>
        DataTable JsonToDataTable(string strJson)
        {
            // Null or empty input returns null, which the caller treats as nothing to import.
            if (string.IsNullOrEmpty(strJson))
            {
                return null;
            }
            //替换字段及键值分隔符
            strJson = strJson.Replace(",\"", "*\"").Replace("\":", "\"#");
            //取出表名   
            var rg = new Regex(@"(?<={)[^:]+(?=:\[)", RegexOptions.IgnoreCase);
            // Text after a "{" and before ":[" becomes the table name.
            string strName = rg.Match(strJson).Value;
            DataTable tb = null;
            //去除表名   
            strJson = strJson.Substring(strJson.IndexOf("[") + 1);
            strJson = strJson.Substring(0, strJson.IndexOf("]"));

            //取出一个表的单行数据   
            rg = new Regex(@"(?<={)[^}]+(?=})");
            // Each {...} match is one row. After the replacements, {"ZGH":"1","XM":"a"} arrives as
            // "ZGH"#"1"*"XM"#"a" and splits on '*' into one piece per field.
            MatchCollection mc = rg.Matches(strJson);
            for (int i = 0; i < mc.Count; i++)
            {
                string strRow = mc[i].Value;
                string[] strRows = strRow.Split('*');

                //创建表   
                if (tb == null)
                {
                    // Columns come from the first row only; later rows are read by position
                    // against them.
                    tb = new DataTable();
                    tb.TableName = strName;
                    foreach (string str in strRows)
                    {
                        DataColumn dc = new DataColumn();
                        // A piece without '#' creates no column.
                        if (str.Contains("#"))
                        {
                            string[] strCell = str.Split('#');
                            if (strCell[0].Substring(0, 1) == "\"")
                            {
                                int a = strCell[0].Length;
                                if (a > 2)
                                {
                                    // Surrounding quotes are removed: "ZGH" (length 5) becomes
                                    // Substring(1, 3), that is ZGH.
                                    dc.ColumnName = strCell[0].Substring(1, a - 2);
                                }
                            }
                            else
                            {
                                dc.ColumnName = strCell[0];
                            }
                            tb.Columns.Add(dc);
                        }
                    }
                    tb.AcceptChanges();

                }

                //增加内容   
                DataRow dr = tb.NewRow();
                // c is the column index and normally moves forward with r. A piece without '#'
                // sets c to r - 1 before the increment, so one stray piece does not use up a
                // column; with pieces k#v, k#v, stray, k#v, the last value lands in column 2.
                int c = 0;
                for (int r = 0; r < strRows.Length; r++)
                {
                    if (strRows[r].Contains("#"))
                    {
                        // The value is the text after '#', trimmed, with full-width comma and
                        // colon turned into ASCII and quotes removed, so "1" becomes 1.
                        dr[c] = strRows[r].Split('#')[1].Trim().Replace("，", ",").Replace("：", ":").Replace("\"", "");
                    }
                    else
                    {
                        c = r - 1;
                    }
                    c++;
                }
                tb.Rows.Add(dr);
                // Accepting after each row leaves the table with no pending changes.
                tb.AcceptChanges();
            }

            return tb;
        }

        /// <summary>
        /// 批量删除用户 事件
        /// </summary>
        private void biSelectMore_Click(object sender, EventArgs e)
        {
            if (lsvUser.SelectedItems.Count > 0)
            {
                // The count is taken before anything is deleted, for the message shown at the end.
                int SelectItemCount = lsvUser.SelectedItems.Count;

                UserLoginManager tULM = new UserLoginManager(Program._Confige.InfoConnString);
                foreach (var item in lsvUser.SelectedItems)
                {
                    System.Windows.Forms.ListViewItem tLVI = (System.Windows.Forms.ListViewItem)item;
                    Guid Srt = new Guid(lsvUser.SelectedItems[0].Name);
                    string tName = lsvUser.SelectedItems[0].Text;
                    tULM.UserDelete(Srt);
                    lsvUser.Items.RemoveByKey(Srt.ToString());
                }
                    string Ptr = string.Format("选中的 {0} 用户删除成功！", SelectItemCount);
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Green, eToastPosition.BottomLeft);
            }
            else
            {
                string Ptr = "请选中需要删除的教师用户！";
                ToastNotification.Show(this, Ptr, Properties.Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.BottomLeft);
            }
        }

        private void biSelected_Click(object sender, EventArgs e)
        {
            // Turns on multi-select for the rest of the form's life, which batch delete needs;
            // nothing here turns it off again.
            lsvUser.MultiSelect = true;
        }
    }
}
