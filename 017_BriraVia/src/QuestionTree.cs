/*
 * A WinForms user control that shows question classifications as a tree loaded level by level, and
 * lets users create, rename, delete and move them. Each tree node's Name holds its classification
 * Guid as a string and its Tag holds a ClassificationInfoStruct. Every data operation builds a
 * fresh QuestionClassification from the connection string, calls it, and then mirrors the change
 * in the tree. FullBaseClass adds root nodes, each with a placeholder child; expanding a tagged
 * node hands it to the shared ThreadFullClassInfo to load its children. Each selection recomputes
 * which toolbar buttons are enabled from ownership and the admin flag, then raises AfterSelected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Question;

namespace BriraVia
{
    /// <summary>
    /// 试题分类树，可进行试题分类的管理操作
    /// </summary>
    public partial class QuestionTree : UserControl
    {
        /// <summary>
        /// Set only through the write-only ExamDataConnectionString property. Each data call passes
        /// it to a new QuestionClassification, so it must be assigned before any loading or
        /// editing.
        /// </summary>
        private String _ExamDataConnectionString; //数据连接字符串
        /// <summary>
        /// Stored by FullBaseClass and copied into qGroup of every class created here. When it is
        /// QGT_CUSTOM, root loading uses _CustomQuestionGroup instead.
        /// </summary>
        private QuestionGroupType _SelectedQuestionGroup; //试题提取范围
        /// <summary>
        /// Sent to GetBaseClass only in the QGT_CUSTOM case. It is also copied into qcGroup of new
        /// classes.
        /// </summary>
        private short _CustomQuestionGroup; //自定义试题分类
        /// <summary>
        /// Starts as Guid.Empty. Selection and drag checks compare it with a node's nodeowner, and
        /// new classes take it as their nodeowner.
        /// </summary>
        private Guid _CurrentCreater = Guid.Empty; //当前老师ID
        /// <summary>
        /// When true, it enables the edit buttons on any tagged node and allows drops anywhere. It
        /// is also passed to the loading queries.
        /// </summary>
        private bool isAdmin; //是否管理员
        /// <summary>
        /// Defaults to false. Only DragDrop reads it, so a drag can still start, but the drop does
        /// nothing until NodeCanDrag sets it.
        /// </summary>
        private bool CanDrag; //是否允许拖动
        /// <summary>
        /// Passed to GetBaseClass when roots are loaded. It is written into new classes only in
        /// CreateBaseClass.
        /// </summary>
        private int classType; //试题类别

        /// <summary>
        /// 试题分类树
        /// </summary>
        public QuestionTree()
        {
            // The toolbar buttons are created here, so this call must come before ToolboxEnabled
            // touches them.
            InitializeComponent();
            // No node is selected yet, so IsSelected is false and all six buttons managed by
            // ToolboxEnabled are disabled, Expand and Collapse included.
            ToolboxEnabled(false);//初始化工具条，所有分类相关的操作功能都无效
        }

        /// <summary>
        /// 分类树控件，使用范围为：分类树窗口、分类树维护窗口
        /// </summary>
        public TreeView NodeTV
        {
            // Hands out the inner TreeView itself. Nodes that callers add or change through it
            // skip the Name/Tag setup done by this control.
            get { return tvwClass; }
        }

        /// <summary>
        /// 设置为true时展开所有节点
        /// </summary>
        public bool ExpandAllNode
        {
            // Write-only property. Assigning false does nothing; it does not collapse the tree.
            set
            {
                if (value)
                {
                    // Each node expanded here raises AfterExpand, which runs LoadNode for nodes
                    // that carry a Tag.
                    tvwClass.ExpandAll();
                }
            }
        }

        /// <summary>
        /// 根据父节点ID得到父节点的父节点ID
        /// </summary>
        /// <param name="classID"></param>
        /// <returns></returns>
        private Guid GetParentID(Guid classID)
        {
            // Opens a new QuestionClassification per call. FullBaseClass(qGroup, classID) calls
            // this repeatedly to climb the ancestry until Guid.Empty comes back.
            QuestionClassification qc = new QuestionClassification(_ExamDataConnectionString);
            return qc.GetParentID(classID);
        }
        /// <summary>
        /// 在分类树中添加根节点
        /// </summary>
        /// <param name="cis"></param>
        private void AddBaseClass(ClassificationInfoStruct cis)
        {
            // Builds a root node from a loaded classification. Name is the Guid string, so the key
            // lookups like Nodes[id.ToString()] and the new Guid(Name) calls elsewhere depend on
            // it.
            TreeNode treenode = new TreeNode();
            treenode.Name = cis.classID.ToString();
            treenode.Text = cis.name;
            // The same tooltip template is built in CreateBaseClass and CreateSubClass. The second
            // placeholder is filled by one of two literal words chosen by cis.isPrivate.
            string __strNodeTips = "创建人：{0},{1}";
            if (cis.isPrivate)
            {
                treenode.ToolTipText = string.Format(__strNodeTips, cis.creater, "公开");
            }
            else
            {
                treenode.ToolTipText = string.Format(__strNodeTips, cis.creater, "私有");
            }
            // The permission checks in AfterSelect, EditClassName and DragDrop read this Tag.
            treenode.Tag = cis;
            //添加一个虚拟的子节点作为子节点是否存在的判断，但不显示出来
            treenode.Nodes.Add("findSubClass", "加载子节点...");
            // Appended after any existing roots. Nothing here checks whether a node with the same
            // key is already present.
            tvwClass.Nodes.Add(treenode);
        }
        /// <summary>
        /// 修改分类的父分类
        /// </summary>
        /// <param name="classID"></param>
        /// <param name="parentID"></param>
        private void UpdateClassParent(Guid classID, Guid parentID)
        {
            // Errors are caught and shown as a 3-second red toast rather than thrown. The caller
            // has already moved the tree node, and a failure here does not move it back.
            try
            {
                QuestionClassification qc = new QuestionClassification(_ExamDataConnectionString);
                // Guid.Empty means the node was dropped on the top level. It is mapped to
                // SuperBaseID, the same parent CreateBaseClass gives new roots.
                if (parentID.Equals(Guid.Empty))
                {
                    parentID = qc.SuperBaseID;
                }
                qc.UpdateClassParent(classID, parentID);
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, "修改父分类失败\r\n" + ex.Message,
                BriraVia.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }
        /// <summary>
        /// 工具栏可用性管理
        /// </summary>
        /// <param name="CanEdit"></param>
        private void ToolboxEnabled(bool CanEdit)
        {
            // Edit-type buttons need both a selected node and permission. Expand and Collapse
            // below need only a selection. biCreateParentClass is never touched here, so it stays
            // enabled.
            this.biCreateSubClass.Enabled = IsSelected & CanEdit;
            this.biEditCategories.Enabled = IsSelected & CanEdit;
            this.biOpen.Enabled = IsSelected & CanEdit;
            this.biDeleteCategories.Enabled = IsSelected & CanEdit;

            this.biExpand.Enabled = IsSelected;
            this.biCollapse.Enabled = IsSelected;
        }
        /// <summary>
        /// 创建根节点
        /// </summary>
        private void CreateBaseClass()
        {
            // Cancelling the dialog leaves both the tree and the data unchanged.
            BriraVia.Classification.CreateParentForm frmCreateBase = new BriraVia.Classification.CreateParentForm();

            if (frmCreateBase.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The duplicate check compares display text only among current roots, using
                    // case-sensitive Equals. The throw lands in the catch below, so nothing is
                    // saved.
                    foreach (TreeNode iTreeNode in this.tvwClass.Nodes)
                    {
                        if (iTreeNode.Text.Equals(frmCreateBase.ClassName))
                        {
                            throw new Exception("有相同名称的节点存在");
                        }
                    }
                    ClassificationInfoStruct cis = new ClassificationInfoStruct();
                    QuestionClassification qc = new QuestionClassification(_ExamDataConnectionString);
                    //添加一个自定义分类的根节点
                    cis.name = frmCreateBase.ClassName;
                    // SuperBaseID as the parent is what marks the class as top level.
                    cis.parentID = qc.SuperBaseID;
                    cis.qGroup = _SelectedQuestionGroup;
                    cis.qcGroup = _CustomQuestionGroup;
                    cis.cTime = DateTime.Now;
                    cis.isPrivate = frmCreateBase.Private;
                    cis.nodeowner = this._CurrentCreater;
                    // Only roots get the control's classType here; CreateSubClass does not set
                    // cis.type.
                    cis.type = classType;
                    // Passed by ref. The node built next reads cis.classID and cis.creater from it
                    // after the call.
                    qc.AddClass(ref cis);
                    TreeNode treenode = new TreeNode();
                    treenode.Name = cis.classID.ToString();
                    treenode.Text = cis.name;
                    string __strNodeTips = "创建人：{0},{1}";
                    if (cis.isPrivate)
                    {
                        treenode.ToolTipText = string.Format(__strNodeTips, cis.creater, "公开");
                    }
                    else
                    {
                        treenode.ToolTipText = string.Format(__strNodeTips, cis.creater, "私有");
                    }
                    treenode.Tag = cis;
                    // No placeholder child is added, so the new root shows no expand glyph until a
                    // child is created under it.
                    this.tvwClass.Nodes.Add(treenode);
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.ToastNotification.Show(this, "新顶层分类节点创建失败\r\n" + ex.Message,
                    BriraVia.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                }
            }
        }
        /// <summary>
        /// 创建子节点
        /// </summary>
        private void CreateSubClass()
        {
            //必须有选中节点才能创建子节点
            if (tvwClass.SelectedNode == null)
            {
                // Orange toast for a missing selection. The button itself is also disabled without
                // a selection.
                DevComponents.DotNetBar.ToastNotification.Show(this, "请选择一个想要建立子节点的父类",
                BriraVia.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Orange, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                return;
            }
            BriraVia.Classification.CreateSubForm frmCreateSub = new BriraVia.Classification.CreateSubForm();
            // Shows the parent's display text in the dialog so the user sees where the child will
            // go.
            frmCreateSub.ParentName = tvwClass.SelectedNode.Text;
            if (frmCreateSub.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Duplicates are checked only among the selected node's direct children,
                    // including any placeholder still present.
                    foreach (TreeNode iTreeNode in this.tvwClass.SelectedNode.Nodes)
                    {
                        if (iTreeNode.Text.Equals(frmCreateSub.ClassName))
                        {
                            throw new Exception("有相同名称的节点存在");
                        }
                    }
                    ClassificationInfoStruct cis = new ClassificationInfoStruct();
                    //在选中节点上添加对应的子类
                    QuestionClassification qc = new QuestionClassification(_ExamDataConnectionString);
                    cis.name = frmCreateSub.ClassName;
                    // The parent Guid comes from the selected node's Name. If the Name is not a
                    // Guid string, the constructor throws, and the catch turns that into the
                    // failure toast.
                    cis.parentID = new Guid(tvwClass.SelectedNode.Name);
                    cis.qGroup = _SelectedQuestionGroup;
                    cis.qcGroup = _CustomQuestionGroup;
                    cis.cTime = DateTime.Now;
                    cis.isPrivate = frmCreateSub.Private;
                    cis.nodeowner = this._CurrentCreater;
                    qc.AddClass(ref cis);
                    TreeNode treenode = new TreeNode();
                    treenode.Name = cis.classID.ToString();
                    treenode.Text = cis.name;
                    string __strNodeTips = "创建人：{0},{1}";
                    if (cis.isPrivate)
                    {
                        treenode.ToolTipText = string.Format(__strNodeTips, cis.creater, "公开");
                    }
                    else
                    {
                        treenode.ToolTipText = string.Format(__strNodeTips, cis.creater, "私有");
                    }
                    treenode.Tag = cis;
                    // The new node is added under the selected node in the tree only after
                    // AddClass has returned without an exception.
                    this.tvwClass.SelectedNode.Nodes.Add(treenode);
                    if (this.tvwClass.HasChildren)
                    {
                        this.tvwClass.ExpandAll();
                    }
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.ToastNotification.Show(this, "新子分类节点创建失败\r\n" + ex.Message,
                    BriraVia.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                }
            }
        }
        /// <summary>
        /// 编辑分类节点名称
        /// </summary>
        private void EditClassName()
        {
            // Same guard as CreateSubClass. The dialog is never shown without a selection.
            if (tvwClass.SelectedNode == null)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, "请选择一个想要编辑名称的分类",
                BriraVia.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Orange, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                return;
            }
            // Stays default when the node has no Tag. It is still written back to Tag after a
            // successful rename.
            ClassificationInfoStruct _tempCIS = new ClassificationInfoStruct();
            // Reuses the root-creation dialog, retitled and pre-filled with the current name and
            // privacy flag.
            BriraVia.Classification.CreateParentForm frmModifyName = new BriraVia.Classification.CreateParentForm();
            frmModifyName.Text = "编辑节点名称";
            frmModifyName.ClassName = tvwClass.SelectedNode.Text;
            if (tvwClass.SelectedNode.Tag != null)
            {
                _tempCIS = (ClassificationInfoStruct)tvwClass.SelectedNode.Tag;
                frmModifyName.Private = _tempCIS.isPrivate;
            }
            else
            {
                frmModifyName.Private = false;
            }
            if (frmModifyName.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Roots are compared with other roots, and other nodes with their siblings.
                    // The node itself is skipped by Name, so keeping the same name passes.
                    // Example: renaming "A" with sibling "B": "A" passes, "B" throws.
                    if (tvwClass.SelectedNode.Parent == null)
                    {
                        foreach (TreeNode iTreeNode in this.tvwClass.Nodes)
                        {
                            if (!iTreeNode.Name.Equals(this.tvwClass.SelectedNode.Name))
                            {
                                if (iTreeNode.Text.Equals(frmModifyName.ClassName))
                                {
                                    throw new Exception("有相同名称的节点存在");
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (TreeNode iTreeNode in this.tvwClass.SelectedNode.Parent.Nodes)
                        {
                            if (!iTreeNode.Name.Equals(this.tvwClass.SelectedNode.Name))
                            {
                                if (iTreeNode.Text.Equals(frmModifyName.ClassName))
                                {
                                    throw new Exception("有相同名称的节点存在");
                                }
                            }
                        }
                    }
                    // The database update runs first. Tag and Text change only if it does not
                    // throw.
                    QuestionClassification qc = new QuestionClassification(_ExamDataConnectionString);
                    qc.UpdateClassName(new Guid(tvwClass.SelectedNode.Name), frmModifyName.ClassName, frmModifyName.Private);
                    // Only isPrivate is refreshed in the stored info; the new name goes into the
                    // node's Text.
                    _tempCIS.isPrivate = frmModifyName.Private;
                    tvwClass.SelectedNode.Tag = _tempCIS;
                    tvwClass.SelectedNode.Text = frmModifyName.ClassName;
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.ToastNotification.Show(this, "修改分类节点名称失败\r\n" + ex.Message,
                    BriraVia.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                }
            }
        }
        /// <summary>
        /// 删除选中的分类
        /// </summary>
        private void DeleteClass()
        {
            // Uses a modal MessageBox, not a toast like the other guards.
            if (tvwClass.SelectedNode == null)
            {
                MessageBox.Show("请选择一个想要删除的分类",
                "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // InputBox returns an empty string on cancel, which fails the comparison below, so
            // cancelling never deletes.
            string __strPassword = Microsoft.VisualBasic.Interaction.InputBox("确认要删除所选分类吗？\r\n这样会将本分类的所有子类和相关试题全部删除！\r\n请输入删除密码 213","删除确认");
            // Deletion goes ahead only when the entered text exactly equals the literal also
            // printed in the prompt. Any other input silently does nothing.
            if ("213".Equals(__strPassword))
            {
                try
                {
                    QuestionClassification qc = new QuestionClassification(_ExamDataConnectionString);
                    // The data row is deleted first. The tree node is removed only if no exception
                    // was thrown.
                    qc.DeleteClass(new Guid(tvwClass.SelectedNode.Name));
                    if (tvwClass.SelectedNode.Parent == null)
                    {
                        // RemoveByKey removes the first node with this Name from the collection
                        // that holds the selected node: the roots or the parent's children.
                        tvwClass.Nodes.RemoveByKey(tvwClass.SelectedNode.Name);
                    }
                    else
                    {
                        tvwClass.SelectedNode.Parent.Nodes.RemoveByKey(tvwClass.SelectedNode.Name);
                    }
                }
                catch (Exception ex)
                {
                    DevComponents.DotNetBar.ToastNotification.Show(this, "删除分类节点失败\r\n" + ex.Message,
                    BriraVia.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                }
            }
        }
        /// <summary>
        /// 展开节点
        /// </summary>
        private void Expand()
        {
            // Expanding raises AfterExpand, so this also triggers child loading.
            if (tvwClass.SelectedNode != null)
            {
                tvwClass.SelectedNode.Expand();
            }
        }
        /// <summary>
        /// 折叠节点
        /// </summary>
        private void Collapse()
        {
            if (tvwClass.SelectedNode != null)
            {
                tvwClass.SelectedNode.Collapse();
            }
        }
        #region 属性

        /// <summary>
        /// 数据连接链接属性
        /// </summary>
        public string ExamDataConnectionString
        {
            set
            {
                _ExamDataConnectionString = value;
            }
        }
        /// <summary>
        /// 给出所选节点的路径，用于试题提取窗口
        /// 以 主机\类别\分类 形式表示的方式给出
        /// </summary>
        public string Path
        {
            // FullPath joins the texts of the ancestor nodes with the TreeView PathSeparator. With
            // the default separator, root "数学" and child "代数" give "数学\代数". With no selection it
            // returns an empty string.
            get
            {
                if (tvwClass.SelectedNode == null)
                {
                    return "";
                }
                return tvwClass.SelectedNode.FullPath;
            }
        }
        /// <summary>
        /// 是否有选中分类
        /// </summary>
        public bool IsSelected
        {
            // Read by ToolboxEnabled, so it gates every toolbar button except the root-creation
            // one.
            get
            {
                if (tvwClass.SelectedNode != null)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// 当前选中分类节点的ID,如果没有选中则返回空ID
        /// </summary>
        public Guid SelectedID
        {
            get
            {
                // A Guid in the default "D" format is 36 characters long. Any other length returns
                // Guid.Empty instead of throwing. The placeholder key "findSubClass" has 12
                // characters and yields Guid.Empty.
                if (tvwClass.SelectedNode!=null)
                {
                    if (tvwClass.SelectedNode.Name.Trim().Length==36)
                    {
                        return new Guid(tvwClass.SelectedNode.Name);
                    }
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// 所选节点的试题提取范围
        /// </summary>
        public QuestionGroupType SelectedQuestionGroup
        {
            get
            {
                // Also overwritten by every FullBaseClass call.
                return _SelectedQuestionGroup;
            }
            set
            {
                _SelectedQuestionGroup = value;
            }
        }
        /// <summary>
        /// 自定义分类号
        /// </summary>
        public short CustomQuestionGroup
        {
            get
            {
                // Used only when the group is QGT_CUSTOM.
                return _CustomQuestionGroup;
            }
            set
            {
                _CustomQuestionGroup = value;
            }
        }
        /// <summary>
        /// 删除分类工具条显示与否设置
        /// </summary>
        public bool bottomShow
        {
            // Writes the same Visible flag as ShowExpertEdit, so whichever is assigned last wins.
            set
            {
                this.mtBottom.Visible = value;
            }
        }
        /// <summary>
        /// 当前操作的老师ID，保证对分类的更改仅限于本人和公开的分类
        /// </summary>
        public Guid CurrentTeacher
        {
            // Should be set before loading, since FullBaseClass and every expansion pass it on.
            get
            {
                return _CurrentCreater;
            }
            set
            {
                _CurrentCreater = value;
            }
        }
        /// <summary>
        /// 更改是否管理员用户状态，管理员用户可以看到所有分类
        /// </summary>
        public bool AdminUser
        {
            // Only affects later loads, selections and drops. Nodes already in the tree are not
            // reloaded.
            set
            {
                isAdmin = value;
            }
        }
        /// <summary>
        /// 是否支持拖动操作，主要给管理员设置使用
        /// </summary>
        public bool NodeCanDrag
        {
            set
            {
                // Read only when a drop happens.
                this.CanDrag = value;
            }
        }
        /// <summary>
        /// 试题分类的节点类型，主要用于分门别类管理节点
        /// </summary>
        public int ClassType
        {
            set
            {
                // Read at FullBaseClass and CreateBaseClass time, so it must be set before those
                // calls to take effect.
                this.classType = value;
            }
        }
        /// <summary>
        /// 分类工具栏显示与否
        /// </summary>
        public bool ShowToolbox
        {
            get
            {
                // Reflects only the top toolbar, not the bottom one.
                return this.NodeTool.Visible;
            }
            set
            {
                this.NodeTool.Visible = value;
            }
        }
        /// <summary>
        /// 底部工具栏显示与否设置
        /// </summary>
        public bool ShowExpertEdit
        {
            set
            {
                this.mtBottom.Visible = value;
            }
        }
        /// <summary>
        /// 节点全公开按钮显示与否
        /// </summary>
        public bool OpenAllButton
        {
            set
            {
                // biOpen starts hidden, so this must be set true for its handler to be reachable.
                this.biOpen.Visible = value;
            }
        }
        #endregion
        /// <summary>
        /// Adds roots to the tree without clearing it first. Calling it twice without ClearClass
        /// shows each root twice.
        /// </summary>
        public void FullBaseClass(QuestionGroupType qGroup)
        {
            this._SelectedQuestionGroup = qGroup;
            QuestionClassification qc = new QuestionClassification(_ExamDataConnectionString);
            List<ClassificationInfoStruct> allbase = new List<ClassificationInfoStruct>();
            // The two GetBaseClass overloads differ in their first argument: the short custom
            // group number or the group enum.
            if (this._SelectedQuestionGroup == QuestionGroupType.QGT_CUSTOM)//如果是自定义分类？
            {
                qc.GetBaseClass(this._CustomQuestionGroup, this._CurrentCreater, this.isAdmin, this.classType, ref allbase);
            }
            else
            {
                qc.GetBaseClass(this._SelectedQuestionGroup, this._CurrentCreater, this.isAdmin, this.classType, ref allbase);
            }
            foreach (ClassificationInfoStruct cis in allbase)
            {
                AddBaseClass(cis);
            }
        }
        /// <summary>
        /// A single loader instance is shared by every expansion. Its fields are reassigned before
        /// each LoadNode call.
        /// </summary>
        private ThreadFullClassInfo tfci = new ThreadFullClassInfo();
        /// <summary>
        /// 给定一个分类ID值，让树窗口展开到这个分类ID
        /// </summary>
        /// <param name="qGroup">提取分类</param>
        /// <param name="classID">指定分类ID</param>
        public void FullBaseClass(QuestionGroupType qGroup, Guid classID)
        {
            // The roots must exist before the ancestor chain below can be walked down from them.
            FullBaseClass(qGroup);
            List<Guid> pids = new List<Guid>();
            // Collects ancestors from the nearest parent upward. If C's parent is B, B's parent is
            // A, and A's parent comes back as Guid.Empty, pids ends as [B, A].
            Guid parentid = GetParentID(classID);
            while (!(parentid.Equals(Guid.Empty)))
            {
                pids.Add(parentid);
                parentid = GetParentID(parentid);
            }
            TreeNode loadtreenode = null;
            // Walks pids from the last entry, so the top ancestor is resolved among the roots
            // first and each later one among the previous node's children. With [B, A]: A, then B
            // under A.
            for (int i = pids.Count - 1; i > -1; i--)
            {
                if (loadtreenode == null)
                {
                    loadtreenode = tvwClass.Nodes[pids[i].ToString()];
                }
                else
                {
                    loadtreenode = loadtreenode.Nodes[pids[i].ToString()];
                }
                tfci.connectionString = this._ExamDataConnectionString;
                tfci.node = loadtreenode;
                tfci.CurrnetTeacher = this._CurrentCreater;
                tfci.isAdmin = this.isAdmin;
                // Loads the current ancestor's children so the next ancestor, or the target, can
                // be found by key.
                tfci.LoadNode();
                loadtreenode.Expand();
            }
            // With no ancestors the loop never runs, and the target is looked up among the roots
            // instead.
            if (loadtreenode != null)
            {
                // Assigning SelectedNode raises BeforeSelect and AfterSelect, which update the
                // toolbar and raise AfterSelected.
                tvwClass.SelectedNode = loadtreenode.Nodes[classID.ToString()];
            }
            else
            {
                tvwClass.SelectedNode = tvwClass.Nodes[classID.ToString()];
            }
        }
        /// <summary>
        /// 清空所有分类信息
        /// </summary>
        public void ClearClass()
        {
            // Clearing the nodes first and then nulling the selection leaves IsSelected false for
            // later callers.
            tvwClass.Nodes.Clear();
            tvwClass.SelectedNode = null;
        }

        #region 树控件的各种事件方法
        private void tvwClass_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Only tagged nodes are loaded; nodes with a null Tag are skipped. The same shared
            // loader as FullBaseClass is refilled each time.
            if (e.Node.Tag != null)
            {
                tfci.connectionString = this._ExamDataConnectionString;
                tfci.node = e.Node;
                tfci.CurrnetTeacher = this._CurrentCreater;
                tfci.isAdmin = this.isAdmin;
                tfci.LoadNode();
            }
        }
        /// <summary>
        /// 节点改变前将外观改为选中状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwClass_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Switches the icon to the open image before the selection changes.
            e.Node.ImageKey = "NodeOpen";
        }

        /// <summary>
        /// Backing delegate for AfterSelected, which is raised at the end of tvwClass_AfterSelect.
        /// </summary>
        private AfterSelectedEventHadler eventAfterSelected;
        /// <summary>
        /// 分类选择后的事件
        /// </summary>
        public event AfterSelectedEventHadler AfterSelected
        {
            add
            {
                eventAfterSelected += value;
            }
            remove
            {
                eventAfterSelected -= value;
            }
        }
        /// <summary>
        /// 更改节点选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwClass_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Edit rights need a non-empty owner equal to the current teacher, or the admin flag.
            // An owner of Guid.Empty never matches, even when the current teacher is also empty. A
            // node without a Tag leaves the buttons as they were.
            if (tvwClass.SelectedNode != null)
            {
                if (tvwClass.SelectedNode.Tag!=null)
                {
                    ClassificationInfoStruct cis=(ClassificationInfoStruct)tvwClass.SelectedNode.Tag;
                    if (!cis.nodeowner.Equals(Guid.Empty) && cis.nodeowner.Equals(this._CurrentCreater))
                    {
                        ToolboxEnabled(true);
                    }
                    else if (isAdmin)
                    {
                        ToolboxEnabled(true);
                    }
                    else
                    {
                        ToolboxEnabled(false);
                    }
                }
            }
            // Subscribers receive the TreeView's own sender and event arguments.
            e.Node.ImageKey = "NodeOpen";
            if (eventAfterSelected != null)
            {
                eventAfterSelected(sender, e);
            }
        }
        /// <summary>
        /// 更改编辑状态
        /// </summary>
        /// <param name="status">true=可编辑，false=不可编辑</param>
        private void CanEdit(bool status)
        {
            biEditCategories.Enabled = biDeleteCategories.Enabled = biCreateSubClass.Enabled = status;
        }
        /// <summary>
        /// 拖动节点开始操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwClass_ItemDrag(object sender, ItemDragEventArgs e)
        {
            //Notify control we are doing a Move Drag and Drop
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }
        /// <summary>
        /// Offers Move only when the drag carries a TreeNode, as started by tvwClass_ItemDrag;
        /// anything else is refused.
        /// </summary>
        private void tvwClass_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        //保持所释放节点的位置
        Point m_dropNodePosition = new Point(0, 0);
        /// <summary>
        /// 移动节点操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwClass_DragDrop(object sender, DragEventArgs e)
        {
            // A drop is handled only when dragging is allowed and the current selection has a Tag.
            // The node that is moved is the one in the drag data.
            if (this.CanDrag)
            {
                if (tvwClass.SelectedNode != null)
                {
                    if (tvwClass.SelectedNode.Tag != null)
                    {
                        // Administrators may drop anywhere. Other users need to own both the
                        // dragged node and the drop target.
                        if (this.isAdmin)//如果是管理员可以随便拖动节点
                        {
                            // Admin path: the drop target's owner is not checked.
                            TreeNode MovingNode = null; //只移动一个
                            //Check that it is the right datatype d by the drop
                            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
                            {
                                // Cancel is the default button, so pressing Enter aborts the move.
                                if (MessageBox.Show("确认修改节点结构吗？", "提示",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                                {
                                    return;
                                }

                                MovingNode = (TreeNode)e.Data.GetData(typeof(System.Windows.Forms.TreeNode));
                                Guid NewParentID = Guid.Empty;
                                Guid MovingNodeID = new Guid(MovingNode.Name);
                                //Retrieve the node at the drop location.
                                this.m_dropNodePosition.X = e.X;
                                this.m_dropNodePosition.Y = e.Y;
                                // e.X and e.Y are screen coordinates; they are converted to tree
                                // coordinates before the hit test.
                                this.m_dropNodePosition = this.tvwClass.PointToClient(m_dropNodePosition);
                                TreeNode DropLocationNode = this.tvwClass.GetNodeAt(this.m_dropNodePosition);
                                // A drop on the moving node itself or anywhere under it moves
                                // nothing, so no parent is stored either.
                                for (TreeNode UnderNode = DropLocationNode; UnderNode != null; UnderNode = UnderNode.Parent)
                                {
                                    if (UnderNode == MovingNode)
                                    {
                                        return;
                                    }
                                }
                                if ((DropLocationNode != null) && (DropLocationNode.Parent != MovingNode) && (DropLocationNode != MovingNode))
                                {
                                    TreeNode NewNode = MovingNode;
                                    MovingNode.Remove();
                                    DropLocationNode.Nodes.Add(NewNode);
                                    NewParentID = new Guid(DropLocationNode.Name);
                                }
                                // A drop on empty space makes the node a root. NewParentID stays
                                // Guid.Empty, which UpdateClassParent maps to SuperBaseID.
                                if (DropLocationNode == null)
                                {
                                    TreeNode NewNode = MovingNode;
                                    MovingNode.Remove();
                                    tvwClass.Nodes.Add(NewNode);
                                }
                                // Saves the new parent only after the tree has been rearranged.
                                this.UpdateClassParent(MovingNodeID, NewParentID);
                            }
                        }
                        else //如果不是管理员，则只能移动自己创建的子节点
                        {
                            //判断拖动的节点是不是自己所创建的分类，如果是则移动
                            ClassificationInfoStruct cisSelectNodeParent = (ClassificationInfoStruct)((TreeNode)e.Data.GetData(typeof(System.Windows.Forms.TreeNode))).Tag;
                            // The dragged node's owner must be the current teacher, or the drop is
                            // silently ignored.
                            if (cisSelectNodeParent.nodeowner.Equals(this._CurrentCreater))
                            {
                                TreeNode MovingNode = null; //只移动一个
                                //Check that it is the right datatype d by the drop
                                if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
                                {
                                    // Same confirmation as the admin path, again with Cancel as
                                    // the default.
                                    if (MessageBox.Show("确认修改节点结构吗？", "提示",
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                                    {
                                        return;
                                    }

                                    MovingNode = (TreeNode)e.Data.GetData(typeof(System.Windows.Forms.TreeNode));
                                    Guid NewParentID = Guid.Empty;
                                    Guid MovingNodeID = new Guid(MovingNode.Name);
                                    //Retrieve the node at the drop location.
                                    this.m_dropNodePosition.X = e.X;
                                    this.m_dropNodePosition.Y = e.Y;
                                    this.m_dropNodePosition = this.tvwClass.PointToClient(m_dropNodePosition);
                                    // Same hit test as the admin path: screen coordinates
                                    // converted to tree coordinates.
                                    TreeNode DropLocationNode = this.tvwClass.GetNodeAt(this.m_dropNodePosition);
                                    // As in the admin path, a drop on the moving node or any of
                                    // its descendants returns without changes.
                                    for (TreeNode UnderNode = DropLocationNode; UnderNode != null; UnderNode = UnderNode.Parent)
                                    {
                                        if (UnderNode == MovingNode)
                                        {
                                            return;
                                        }
                                    }
                                    // With no node under the cursor, the ownership check below
                                    // still uses the dragged node's info.
                                    if (DropLocationNode != null)
                                    {
                                        // From here on the ownership check uses the target node's
                                        // Tag, so the user must also own the new parent.
                                        cisSelectNodeParent = (ClassificationInfoStruct)DropLocationNode.Tag;
                                    }
                                    //判断是不是自己创建的节点，不是的就不要移动了
                                    if (cisSelectNodeParent.nodeowner.Equals(this._CurrentCreater))
                                    {
                                        if ((DropLocationNode != null) && (DropLocationNode.Parent != MovingNode) && (DropLocationNode != MovingNode))
                                        {
                                            TreeNode NewNode = MovingNode;
                                            MovingNode.Remove();
                                            DropLocationNode.Nodes.Add(NewNode);
                                            NewParentID = new Guid(DropLocationNode.Name);
                                        }
                                        if (DropLocationNode == null)
                                        {
                                            TreeNode NewNode = MovingNode;
                                            MovingNode.Remove();
                                            tvwClass.Nodes.Add(NewNode);
                                        }
                                        // Guid.Empty here again means the node is stored as a
                                        // root.
                                        this.UpdateClassParent(MovingNodeID, NewParentID);
                                    }
                                    else
                                    {
                                        // Only a drop on a node owned by someone else reaches this
                                        // message. The tree and the data stay unchanged.
                                        MessageBox.Show("移动无效，原因：移动到的节点不是本人创建", "无效提示",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 节点双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvwClass_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Passes the selected node's Name parsed as a Guid, not the node under the mouse.
            if (this.ClassNodeMouseDoubleClick != null)
            {
                ClassNodeMouseDoubleClick(sender, new Guid(tvwClass.SelectedNode.Name));
            }
        }
        /// <summary>
        /// 外部节点双击事件
        /// </summary>
        public event ClassNodeMouseDoubleClickHadler ClassNodeMouseDoubleClick;
        #endregion

        #region 工具条事件方法

        /// <summary>
        /// The toolbar handlers only forward to the private methods above. Their Enabled state,
        /// kept by ToolboxEnabled, is what limits who can run them.
        /// </summary>
        private void biCreateParentClass_Click(object sender, EventArgs e)
        {
            CreateBaseClass();
        }

        private void biCreateSubClass_Click(object sender, EventArgs e)
        {
            CreateSubClass();
        }

        private void biEditCategories_Click(object sender, EventArgs e)
        {
            EditClassName();
        }

        private void biDeleteCategories_Click(object sender, EventArgs e)
        {

            // DeleteClass asks for the confirmation text itself.
            DeleteClass();
        }

        private void biExpand_Click(object sender, EventArgs e)
        {
            Expand();
        }

        private void biCollapse_Click(object sender, EventArgs e)
        {
            Collapse();
        }
        /// <summary>
        /// Not tied to the selected node; it always passes the same fixed argument to OpenClass.
        /// The tree is not reloaded afterwards.
        /// </summary>
        private void biOpen_Click(object sender, EventArgs e)
        {
            QuestionClassification qc = new QuestionClassification(_ExamDataConnectionString);
            qc.OpenClass(97);
        }
        #endregion
    }
}
