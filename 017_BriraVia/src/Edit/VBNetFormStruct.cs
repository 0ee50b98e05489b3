/*
 * Lets a user build grading check points against a VB.NET solution. LoadVBStruct asks the
 * VBNetStructAnalyze instance, which points at SolutionPath, for one XML string per solution. It
 * turns each string into a tree of solution, project, form, control, event and function nodes, and
 * tags each node with its XmlAttributeCollection. Clicking a node fills either the property list
 * or the code view. The toolbar then turns checked properties or collected main-code fragments
 * into weighted rows of lvwSelectedProperty, each holding a #Begin…#End check-point text in its
 * tooltip. GridCode writes those rows out as GridCode XML and rebuilds them from it.
 */
#region
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ProgramGrid.VB.NET;
using System.Xml;
using BriraVia.InputTagValue;
#endregion

namespace BriraVia.Edit
{
    /// <summary>
    /// VB.NET窗体批改基础控件
    /// </summary>
    public class VBNetFormStruct : UserControl
    {
        /// <summary>
        /// VB.NET源代码结构分析器
        /// </summary>
        private VBNetStructAnalyze m_VBNETSA;


        /// <summary>
        /// Designer container for components such as the image list and tab items; Dispose releases
        /// it.
        /// </summary>
        private IContainer components;

        private ExpandablePanel expandablePanel1;
        private ExpandableSplitter expandableSplitter1;
        private ExpandablePanel expandablePanel2;
        private ExpandableSplitter expandableSplitter2;
        private ExpandablePanel expandablePanel3;
        /// <summary>
        /// Checkable list of the clicked node's attributes, one row per name/value pair;
        /// tsbSetAnswer_Click reads its checked rows.
        /// </summary>
        private ListViewEx lsvProperty;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private ToolStrip toolStrip2;
        /// <summary>
        /// Its Text doubles as the mode flag: trvProjectStruct_NodeMouseClick sets it to either the
        /// property caption or the code caption, and tsbSetAnswer_Click compares against the
        /// property caption to choose which AddCheckPoint overload runs.
        /// </summary>
        private ToolStripButton tsbSetAnswer;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbSelectAllProperty;
        private ToolStripButton tsbBackSelectProperty;
        /// <summary>
        /// Check points added so far, with columns name, value or joined code, tree path, and
        /// weight. The tooltip holds the full check-point text, and Tag holds the full procedure
        /// name for code rows. GetGridXML and SetGridCode read and write exactly these fields.
        /// </summary>
        private ListViewEx lvwSelectedProperty;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbDelAnswer;
        private ToolStripButton tsbPropertyScale;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel tslPropertyScale;
        private ToolStripLabel tslProportionCount;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbSASProperty;
        private ToolStripButton tsbBSSPorperty;
        private TreeView trvSolutionStruct;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel1;
        private TabItem tbiProperty;
        private TabControlPanel tabControlPanel2;
        private TabItem tbiEvent;
        private ToolStrip toolStrip3;
        /// <summary>
        /// Read-only view of the clicked event, function or sub body; its selected text pre-fills
        /// the main-code dialog.
        /// </summary>
        private TextBox txtCode;
        private ExpandableSplitter expandableSplitter3;
        /// <summary>
        /// Main-code fragments collected for the current code node; AddCheckPoint(string) joins
        /// them with " | ".
        /// </summary>
        private ListViewEx lvwCode;
        private ToolStripButton tsbAddMCode;
        private ToolStripButton tsbDelMCode;
        private ToolStripButton tsbClearMCode;
        /// <summary>
        /// Image keys set on these images are the same strings used as node and row kinds
        /// throughout, such as "Event", "Control" and "Property".
        /// </summary>
        private ImageList imlVBNET;

        /// <summary>
        /// 实例化VB.NET窗体批改基础控件
        /// </summary>
        public VBNetFormStruct()
        {
            // InitializeComponent must run first so every control exists. The analyzer is created
            // once here, and SolutionPath is forwarded to it, so the path has to be set before
            // LoadVBStruct.
            InitializeComponent();
            m_VBNETSA = new VBNetStructAnalyze();
        }

        /// <summary>
        /// 加载VB.NET源代码结构
        /// </summary>
        public void LoadVBStruct()
        {
            // Each solution's root node is added to the tree only after its whole subtree is
            // built. If an exception occurs midway, solutions finished earlier stay in the tree
            // but ExpandAll is skipped.
            try
            {
                //清空
                trvSolutionStruct.Nodes.Clear();
                //表示获取的代码结构串，解决方案、项目、文件、属性这些格式，可多个
                var vbNet = new System.Collections.Generic.List<string>();
                //存入List列表当中，单解决方案存一个，多解决方案存多个
                m_VBNETSA.GetSolutionStruct(ref vbNet);
                //逐个物理解决方案遍历
                foreach (string strSolution in vbNet)
                {
                    //创建XML对象
                    var xdocSolutionFile = new XmlDocument();
                    //加载XML
                    xdocSolutionFile.LoadXml(strSolution);
                    //根结点
                    XmlNode xnodeSolutionRoot = xdocSolutionFile.SelectSingleNode("VBNSolution");
                    //创建根父节点
                    var tnParent = new TreeNode();
                    //显示文本
                    tnParent.Text = xnodeSolutionRoot.Attributes["Name"].Value + " (" +
                                    xnodeSolutionRoot.Attributes["File"].Value + ")";
                    //解决方案属性附加
                    tnParent.Tag = xnodeSolutionRoot.Attributes;
                    //ImageKey
                    tnParent.ImageKey = "VBNSolution";
                    //ImageKey
                    tnParent.SelectedImageKey = tnParent.ImageKey;
                    //遍历子节点
                    foreach (XmlNode xnodeProjectFile in xnodeSolutionRoot.ChildNodes)
                    {
                        //创建TreeNode对象
                        var tnChild = new TreeNode();
                        //显示文本
                        tnChild.Text = xnodeProjectFile.Attributes["Name"].Value + " (" +
                                       xnodeProjectFile.Attributes["File"].Value + ")";
                        //解决方案属性附加
                        tnChild.Tag = xnodeProjectFile.Attributes;
                        //ImageKey
                        tnChild.ImageKey = "VBNProject";
                        //ImageKey
                        tnChild.SelectedImageKey = tnChild.ImageKey;
                        //加载控件解析信息
                        foreach (XmlNode xnodeForm in xnodeProjectFile.ChildNodes)
                        {
                            // Form entries with an empty Name attribute are left out of the tree
                            // entirely.
                            if (!xnodeForm.Attributes["Name"].Value.Equals(""))
                            {
                                //创建TreeNode对象
                                var tnForm = new TreeNode();
                                //显示文本
                                tnForm.Text = xnodeForm.Attributes["Name"].Value + " (" + xnodeForm.Attributes["File"].Value + ")";
                                //解决方案属性附加
                                tnForm.Tag = xnodeForm.Attributes;
                                //ImageKey
                                tnForm.ImageKey = xnodeForm.Attributes["Type"].Value;
                                //ImageKey
                                tnForm.SelectedImageKey = tnForm.ImageKey;
                                //添加子对象
                                AddControlTreeNode(tnForm, xnodeForm);
                                // By default a form entry hangs directly under its project node.
                                // Only XML elements named FORM, compared case-insensitively
                                // through ToUpper, go into a shared folder node instead.
                                TreeNode tfClassify = tnChild;
                                if (xnodeForm.Name.ToUpper() == "FORM")
                                {
                                    // AddClassify reuses the folder if the project already has
                                    // one, so every form of a project lands under a single folder
                                    // node.
                                    tfClassify = AddClassify(tnChild, "VBFormList", "窗体");
                                }
                                tfClassify.Nodes.Add(tnForm);
                            }
                        }
                        //添加至根节点
                        tnParent.Nodes.Add(tnChild);
                    }
                    //树控件添加根节点
                    trvSolutionStruct.Nodes.Add(tnParent);
                }
                //树节点展开
                trvSolutionStruct.ExpandAll();
            }
            catch (System.Exception ex)
            {
                // The message shows the exception's source, failing method and message; the tree
                // is not cleared here.
                MessageBox.Show("解析VB.NET解决方案失败,原因：\r\n" + ex.Source + "\r\n" + ex.TargetSite + "\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Resets every pane and list, including the collected check points, but leaves the
        /// analyzer and SolutionPath untouched.
        /// </summary>
        public void InitVBStruct()
        {
            this.trvSolutionStruct.Nodes.Clear();
            this.lvwSelectedProperty.Items.Clear();
            this.lsvProperty.Items.Clear();
            this.txtCode.Text = "";
            this.lvwCode.Items.Clear();
        }

        /// <summary>
        /// 解决方案路径
        /// </summary>
        public string SolutionPath
        {
            // Forwards straight to the analyzer; the control keeps no copy of the path.
            get { return this.m_VBNETSA.SolutionPath; }
            set { this.m_VBNETSA.SolutionPath = value; }
        }

        /// <summary>
        /// 外部调用属性返回评分代码
        /// </summary>
        public string GridCode
        {
            // Reading serialises the current check-point rows. Writing clears them and rebuilds
            // them from the XML, so assigning an empty string leaves the list empty.
            get { return this.GetGridXML(); }
            set { this.SetGridCode(value); }
        }

        /// <summary>
        /// 增加分类
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="name"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        private TreeNode AddClassify(TreeNode parent, string name, string text)
        {
            // Nodes.Find matches the node's Name key among direct children only (false), so a
            // folder is found once per parent and never searched in grandchildren.
            TreeNode[] nodes = parent.Nodes.Find(name, false);
            TreeNode classify = null;
            if (nodes.Length == 0)
            {
                classify = new TreeNode();
                classify.Name = name;
                classify.Text = text;
                // Folder nodes start with the closed-folder image; the AfterExpand and
                // AfterCollapse handlers swap it. They keep a null Tag, so click and title code
                // skip them.
                classify.ImageKey = "CLSDFOLD";
                classify.SelectedImageKey = classify.ImageKey;
                parent.Nodes.Add(classify);
            }
            else
            {
                classify = nodes[0];
            }
            return classify;
        }

        /// <summary>
        /// 递归加载窗体控件节点
        /// </summary>
        /// <param name="treeParent"></param>
        /// <param name="xmlParent"></param>
        private void AddControlTreeNode(TreeNode treeParent, XmlNode xmlParent)
        {
            // Recurses depth-first over every child XML element. A node's whole subtree is built
            // before the node is attached to its parent.
            foreach (XmlNode xn in xmlParent)
            {
                var tn = new TreeNode();
                // Event and Func elements take their caption from EventName or FuncName. Every
                // other element is shown as a control under its Name attribute.
                switch (xn.Name)
                {
                    case "Event":
                        tn.Text = xn.Attributes["EventName"].Value;
                        tn.ImageKey = "Event";
                        break;
                    case "Func":
                        tn.Text = xn.Attributes["FuncName"].Value;
                        tn.ImageKey = "Func";
                        break;
                    default:
                        tn.Text = xn.Attributes["Name"].Value;
                        tn.ImageKey = "Control";
                        break;

                }
                //解决方案属性附加
                tn.Tag = xn.Attributes;
                //ImageKey
                tn.SelectedImageKey = tn.ImageKey;
                //添加子对象
                this.AddControlTreeNode(tn, xn);
                //添加至根节点
                treeParent.Nodes.Add(tn);
            }
        }

        /// <summary>
        /// Builds the header of a check point by walking from the selected node up to the root.
        /// Each level's line is prepended, so the result reads root first.
        /// </summary>
        private string GetCheckPointTtile()
        {
            string strFrom = "";
            TreeNode tn = this.trvSolutionStruct.SelectedNode;
            while (tn != null)
            {
                // Nodes without a Tag, namely the folder nodes, add nothing to the header.
                if (tn.Tag != null)
                {
                    XmlAttributeCollection xac = (XmlAttributeCollection)tn.Tag;
                    switch (tn.ImageKey)
                    {
                        // Form nodes take their ImageKey from the XML Type attribute, so this
                        // branch only fires when that attribute is "Form".
                        case "Form":
                            {
                                strFrom = "FileName=" + xac["File"].Value + "\r\n" + strFrom;
                                break;
                            }
                        case "VBNSolution":
                            {
                                strFrom = "SolutionFile=" + xac["File"].Value + "\r\n" + strFrom;
                                break;
                            }
                        case "VBNProject":
                            {
                                strFrom = "ProjectFile=" + xac["File"].Value + "\r\n" + strFrom;
                                break;
                            }
                        case "Event":
                            {
                                strFrom = "EventName=" + xac["EventName"].Value + "\r\n" + strFrom;
                                break;
                            }
                        default:
                            {
                                // Control nodes contribute two lines: the Type attribute, and the
                                // node caption as the object name.
                                strFrom = "ControlType=" + xac["Type"].Value + "\r\nObjname=" + tn.Text + "\r\n" + strFrom;
                                break;
                            }
                    }
                }
                tn = tn.Parent;
            }
            strFrom = "#Begin\r\n" + strFrom;
            return strFrom;
        }

        /// <summary>
        /// Turns one checked property into a check-point row with weight "1". The row carries the
        /// tree path, with the TreeView's "\" separator shown as "→". The title is completed with
        /// PropertyName, PropertyValue and "#End", and stored as the tooltip that GetGridXML saves.
        /// </summary>
        private void AddCheckPoint(ListViewItem selLvi, string title)
        {
            var lvi = new ListViewItem();
            lvi.Text = selLvi.Text;
            lvi.SubItems.Add(selLvi.SubItems[1].Text);
            lvi.SubItems.Add(trvSolutionStruct.SelectedNode.FullPath.Replace("\\", "→"));
            lvi.SubItems.Add("1");
            lvi.ImageKey = "Property";
            title = title + "PropertyName=" + lvi.Text + "\r\n";
            title = title + "PropertyValue=" + selLvi.SubItems[1].Text + "\r\n";
            title += "#End";
            lvi.ToolTipText = title;
            // A row counts as a duplicate only if its whole check-point text matches, so the same
            // property at the same place and with the same value is added once. A different value
            // still gets its own row.
            bool bFind = false;
            foreach (ListViewItem item in this.lvwSelectedProperty.Items)
            {
                if (item.ToolTipText.ToString().Equals(title))
                {
                    bFind = true;
                }
            }
            if (!bFind)
            {
                this.lvwSelectedProperty.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Builds or refreshes a code check point for the selected event, function or sub from
        /// every fragment in lvwCode. Callers ensure lvwCode is non-empty before calling.
        /// </summary>
        private void AddCheckPoint(string Title)
        {
            // Joining "x" and "y" gives " | x | y"; Substring(2) then drops the first two
            // characters, leaving " x | y".
            string strCode = "";
            foreach (ListViewItem item in this.lvwCode.Items)
            {
                strCode = strCode + " | " + item.Text;
            }
            strCode = strCode.Substring(2);
            var lvi = new ListViewItem();
            // Each code kind stores its full procedure name in Tag, for the FullName attribute. It
            // also appends an EventCode, FuncCode or SubCode line to the title before "#End".
            if (trvSolutionStruct.SelectedNode.ImageKey == "Event")
            {
                lvi.Text = trvSolutionStruct.SelectedNode.Text;
                lvi.Tag = ((XmlAttributeCollection)this.trvSolutionStruct.SelectedNode.Tag)["EventFullName"].Value;//保存Tag
                lvi.SubItems.Add(strCode);
                lvi.SubItems.Add(trvSolutionStruct.SelectedNode.FullPath.Replace("\\", "→"));
                lvi.SubItems.Add("1");
                lvi.ImageKey = "Event";
                Title = Title + "EventCode=" + strCode + "\r\n";
                Title += "#End";
                lvi.ToolTipText = Title;
            }
            else if (this.trvSolutionStruct.SelectedNode.ImageKey == "Func")
            {
                lvi.Text = trvSolutionStruct.SelectedNode.Text;
                lvi.Tag = ((XmlAttributeCollection)this.trvSolutionStruct.SelectedNode.Tag)["FuncFullName"].Value;//保存完整过程名
                lvi.SubItems.Add(strCode);
                lvi.SubItems.Add(trvSolutionStruct.SelectedNode.FullPath.Replace("\\", "→"));
                lvi.SubItems.Add("1");
                lvi.ImageKey = "Func";
                Title = Title + "FuncCode=" + strCode + "\r\n";
                Title += "#End";
                lvi.ToolTipText = Title;
            }
            else if (this.trvSolutionStruct.SelectedNode.ImageKey == "Sub")
            {
                lvi.Text = trvSolutionStruct.SelectedNode.Text;
                lvi.Tag = ((XmlAttributeCollection)this.trvSolutionStruct.SelectedNode.Tag)["SubFullName"].Value;//保存完整过程名
                lvi.SubItems.Add(strCode);
                lvi.SubItems.Add(trvSolutionStruct.SelectedNode.FullPath.Replace("\\", "→"));
                lvi.SubItems.Add("1");
                lvi.ImageKey = "Sub";
                Title = Title + "SubCode=" + strCode + "\r\n";
                Title += "#End";
                lvi.ToolTipText = Title;
            }

            //已有代码就没必要再加了
            bool bFind = false;
            // Unlike properties, code check points are matched by caption, kind and tree path, not
            // by full text. Adding fragments again for the same procedure therefore updates its
            // existing row instead of adding a second one.
            foreach (ListViewItem item in this.lvwSelectedProperty.Items)
            {
                if (item.ImageKey.Equals("Event") || item.ImageKey.Equals("Func") || item.ImageKey.Equals("Sub"))
                {
                    if (item.Text.Equals(lvi.Text) && item.ImageKey.Equals(lvi.ImageKey) && item.SubItems[2].Text.Equals(lvi.SubItems[2].Text))
                    {
                        lvi = item;
                        bFind = true;
                        break;
                    }
                }
            }
            // A matching code check point keeps its place and weight; its code column and the
            // check point text that GetGridXML writes are replaced.
            if (bFind)
            {
                lvi.SubItems[1].Text = strCode;
                lvi.ToolTipText = Title;
            }
            else
            {
                
                this.lvwSelectedProperty.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Shows the selected row's weight against the sum of all weights. For example, weights 1,
        /// 2 and 2 with a weight-2 row selected give "比例计算：2/5" and "0.40". Every weight must parse
        /// as an integer.
        /// </summary>
        private void ReferProportion()
        {
            int iSumProportion = 0;
            foreach (ListViewItem item in this.lvwSelectedProperty.Items)
            {
                iSumProportion += int.Parse(item.SubItems[3].Text);
            }
            // With no rows the sum is 0, so the method returns before dividing and the labels keep
            // their old text.
            if (iSumProportion == 0)
                return;
            if (this.lvwSelectedProperty.SelectedItems.Count > 0)
            {
                this.tslProportionCount.Text = "比例计算：" + this.lvwSelectedProperty.SelectedItems[0].SubItems[3].Text + "/" + iSumProportion.ToString();
                this.tslPropertyScale.Text = (float.Parse(this.lvwSelectedProperty.SelectedItems[0].SubItems[3].Text) / iSumProportion).ToString("0.00");
            }
        }

        /// <summary>
        /// Writes one SCode element per check-point row. The element's inner text is the tooltip's
        /// check-point text, and the columns go into AttName, AttValue, Point, SourceProportion and
        /// CheckType. SetGridCode reads the same attribute names back.
        /// </summary>
        private string GetGridXML()
        {
            var xdoc = new XmlDocument();
            xdoc.LoadXml("<GridCode></GridCode>");
            foreach (ListViewItem item in this.lvwSelectedProperty.Items)
            {
                XmlNode xn = xdoc.CreateNode(XmlNodeType.Element, "SCode", "");
                xn.InnerText = item.ToolTipText;
                XmlAttribute xa = xdoc.CreateAttribute("AttName");
                xa.Value = item.Text;
                xn.Attributes.Append(xa);

                xa = xdoc.CreateAttribute("AttValue");
                xa.Value = item.SubItems[1].Text;
                xn.Attributes.Append(xa);

                xa = xdoc.CreateAttribute("Point");
                xa.Value = item.SubItems[2].Text;
                xn.Attributes.Append(xa);

                xa = xdoc.CreateAttribute("SourceProportion");
                xa.Value = item.SubItems[3].Text;
                xn.Attributes.Append(xa);

                xa = xdoc.CreateAttribute("CheckType");
                xa.Value = item.ImageKey;
                xn.Attributes.Append(xa);
                // Only code rows carry a Tag, so FullName is written for those kinds alone.
                if (item.ImageKey.Equals("Event") || item.ImageKey.Equals("Func") || item.ImageKey.Equals("Sub"))
                {
                    xa = xdoc.CreateAttribute("FullName");
                    xa.Value = item.Tag.ToString();
                    xn.Attributes.Append(xa);
                }

                xdoc.SelectSingleNode("GridCode").AppendChild(xn);
            }
            return xdoc.InnerXml;
        }

        /// <summary>
        /// Rebuilds the check-point rows from XML written by GetGridXML. The list is cleared first,
        /// so if a later element is malformed, the rows read before the error remain and a message
        /// is shown.
        /// </summary>
        private void SetGridCode(string gridCode)
        {
            try
            {
                this.lvwSelectedProperty.Items.Clear();
                if (!gridCode.Equals(""))
                {
                    var xdoc = new XmlDocument();
                    // With no XmlResolver set, the document does not resolve external resources
                    // while loading.
                    xdoc.XmlResolver = null;
                    xdoc.LoadXml(gridCode);
                    foreach (XmlNode xn in xdoc.SelectSingleNode("GridCode").ChildNodes)
                    {
                        var lvi = new ListViewItem();
                        lvi.ToolTipText = xn.InnerText;
                        lvi.Text = xn.Attributes["AttName"].Value;
                        lvi.SubItems.Add(xn.Attributes["AttValue"].Value);
                        lvi.SubItems.Add(xn.Attributes["Point"].Value);
                        lvi.SubItems.Add(xn.Attributes["SourceProportion"].Value);
                        lvi.ImageKey = xn.Attributes["CheckType"].Value;
                        // FullName is read only for code kinds; property rows keep a null Tag, as
                        // they do when added interactively.
                        if (lvi.ImageKey.Equals("Event"))
                        {
                            lvi.Tag = xn.Attributes["FullName"].Value;
                        }
                        if (lvi.ImageKey.Equals("Func"))
                        {
                            lvi.Tag = xn.Attributes["FullName"].Value;
                        }
                        if (lvi.ImageKey.Equals("Sub"))
                        {
                            lvi.Tag = xn.Attributes["FullName"].Value;
                        }

                        this.lvwSelectedProperty.Items.Add(lvi);
                    }
                    // Refreshes the ratio labels; they change only if a row is currently selected.
                    this.ReferProportion();
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show("载入评分代码错误\r\n" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Every click clears the property list, the code view and the collected main-code
        /// fragments first. Folder nodes, which have no Tag, leave the panes empty and the button
        /// mode unchanged.
        /// </summary>
        private void trvProjectStruct_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            lsvProperty.Items.Clear();
            txtCode.Text = "";
            lvwCode.Items.Clear();
            if (e.Node.Tag != null)
            {
                var aColl = (XmlAttributeCollection)e.Node.Tag;
                switch (e.Node.ImageKey)
                {
                    // Code nodes show their body in the read-only code box, disable the property
                    // select-all and invert buttons, and switch tsbSetAnswer into code mode.
                    case "Event":
                        txtCode.Tag = aColl["EventName"].Value;
                        txtCode.Text = aColl["EventCode"].Value;
                        tsbBackSelectProperty.Enabled = false;
                        tsbSelectAllProperty.Enabled = false;
                        tsbSetAnswer.Text = "考察代码内容";
                        break;
                     case "Func":
                        txtCode.Tag = aColl["FuncName"].Value;
                        txtCode.Text = aColl["FuncCode"].Value;
                        tsbBackSelectProperty.Enabled = false;
                        tsbSelectAllProperty.Enabled = false;
                        tsbSetAnswer.Text = "考察代码内容";
                        break;
                    case "Sub":
                        txtCode.Tag = aColl["SubName"].Value;
                        txtCode.Text = aColl["SubCode"].Value;
                        tsbBackSelectProperty.Enabled = false;
                        tsbSelectAllProperty.Enabled = false;
                        tsbSetAnswer.Text = "考察代码内容";
                        break;
                   default:
                        // Any other tagged node lists all its XML attributes as property rows,
                        // except FileName and Type.
                        foreach (XmlAttribute xa in aColl)
                        {
                            if (xa.Name.Equals("FileName") || xa.Name.Equals("Type"))
                            {
                                continue;
                            }
                            var lvi = new ListViewItem();
                            lvi.Text = xa.Name;
                            lvi.SubItems.Add(xa.Value);
                            lvi.ImageKey = "Property";
                            lsvProperty.Items.Add(lvi);
                        }
                        tsbBackSelectProperty.Enabled = true;
                        tsbSelectAllProperty.Enabled = true;
                        tsbSetAnswer.Text = "考察勾选属性";
                        break;
                }
            }
        }
        
        private void trvProjectStruct_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Only folder nodes use the closed and open folder images, so other nodes keep their
            // own icon when expanded.
            if (e.Node.ImageKey.Equals("CLSDFOLD"))
            {
                e.Node.ImageKey = "OPENFOLD";
                e.Node.SelectedImageKey = e.Node.ImageKey;
            }
        }

        private void trvProjectStruct_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.ImageKey.Equals("OPENFOLD"))
            {
                e.Node.ImageKey = "CLSDFOLD";
                e.Node.SelectedImageKey = e.Node.ImageKey;
            }
        }

        /// <summary>
        /// The header is computed once and shared by every property added in this click.
        /// </summary>
        private void tsbSetAnswer_Click(object sender, System.EventArgs e)
        {
            //获取考点标头.
            string strTitle = GetCheckPointTtile();
            //如果是属性考点
            if (this.tsbSetAnswer.Text.Equals("考察勾选属性"))
            {
                // In property mode, each checked attribute becomes its own row, and duplicates are
                // filtered inside AddCheckPoint.
                if (this.lsvProperty.CheckedItems.Count > 0)
                {
                    foreach (ListViewItem item in this.lsvProperty.CheckedItems)
                    {
                        AddCheckPoint(item, strTitle);
                    }
                }
            }
            else
            {
                // The emptiness check matters: AddCheckPoint(string) calls Substring(2) on the
                // joined fragments, which would throw on an empty string.
                if (this.lvwCode.Items.Count > 0)
                {
                    AddCheckPoint(strTitle);
                }
            }
        }

        /// <summary>
        /// Checks every row of the attribute list; only rows that stay checked are taken by
        /// tsbSetAnswer_Click.
        /// </summary>
        private void tsbSelectAllProperty_Click(object sender, System.EventArgs e)
        {
            foreach (ListViewItem item in this.lsvProperty.Items)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// Flips each attribute row's check state individually.
        /// </summary>
        private void tsbBackSelectProperty_Click(object sender, System.EventArgs e)
        {
            foreach (ListViewItem item in this.lsvProperty.Items)
            {
                item.Checked = !item.Checked;
            }
        }

        /// <summary>
        /// The delete and weight buttons both act on checked rows, so they are enabled only while
        /// at least one row is checked.
        /// </summary>
        private void lvwSelectedProperty_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (this.lvwSelectedProperty.CheckedItems.Count == 0)
            {
                this.tsbPropertyScale.Enabled = false;
                this.tsbDelAnswer.Enabled = false;
                return;
            }
            this.tsbPropertyScale.Enabled = true;
            this.tsbDelAnswer.Enabled = true;
        }

        /// <summary>
        /// The weight dialog is limited to 1 through 100 and starts at 1. The chosen value replaces
        /// the weight of every checked row.
        /// </summary>
        private void tsbPropertyScale_Click(object sender, System.EventArgs e)
        {
            var ivf = new IntegerValueForm();
            ivf.MaxValue = 100;
            ivf.MinValue = 1;
            ivf.Value = 1;
            if (ivf.ShowDialog() == DialogResult.OK)
            {
                foreach (ListViewItem item in this.lvwSelectedProperty.CheckedItems)
                {
                    this.lvwSelectedProperty.Items[item.Index].SubItems[3].Text = ivf.Value.ToString();
                }
                //计算比例
                ReferProportion();
            }
        }

        /// <summary>
        /// The confirmation defaults to Cancel, so pressing Enter does not delete.
        /// </summary>
        private void tsbDelAnswer_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("确认要删除所有已勾选的考点吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                foreach (ListViewItem item in this.lvwSelectedProperty.CheckedItems)
                {
                    this.lvwSelectedProperty.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// The list allows a single selection, so this refreshes the ratio whenever a row becomes
        /// selected.
        /// </summary>
        private void lvwSelectedProperty_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.lvwSelectedProperty.SelectedItems.Count > 0)
            {
                if (this.lvwSelectedProperty.SelectedItems.Count == 1)//当只选中一个属性时
                {
                    this.ReferProportion();
                }
            }
        }

        /// <summary>
        /// Checking rows raises ItemChecked, which enables the delete and weight buttons.
        /// </summary>
        private void tsbSASProperty_Click(object sender, System.EventArgs e)
        {
            foreach (ListViewItem item in this.lvwSelectedProperty.Items)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// Inverts each check-point row's check state; ItemChecked then updates the button states.
        /// </summary>
        private void tsbBSSPorperty_Click(object sender, System.EventArgs e)
        {
            foreach (ListViewItem item in this.lvwSelectedProperty.Items)
            {
                item.Checked = !item.Checked;
            }
        }

        /// <summary>
        /// Adds one main-code fragment. The dialog is pre-filled with the selected code, trimmed
        /// and with line breaks removed. Line breaks the user types are stored as " % ", so "Dim
        /// a", a line break, then "Dim b" becomes "Dim a % Dim b".
        /// </summary>
        private void tsbAddMCode_Click(object sender, System.EventArgs e)
        {
            var formIvf = new InputValueForm();
            formIvf.Text = "主要代码";
            formIvf.Value = this.txtCode.SelectedText.Trim().Replace("\r\n", "");
            if (formIvf.ShowDialog() == DialogResult.OK)
            {
                string strCode = formIvf.Value;
                var lvi = new ListViewItem();
                lvi.Text = strCode.Replace("\r\n", " % ");
                //已有内容则不增加
                bool bFind = false;
                // A fragment whose trimmed text equals an existing one is not added again.
                foreach (ListViewItem item in this.lvwCode.Items)
                {
                    if (lvi.Text.Trim().Equals(item.Text))
                    {
                        bFind = true;
                        break;
                    }
                }
                if (!bFind)
                {
                    this.lvwCode.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Removes only the selected fragments, after confirmation.
        /// </summary>
        private void tsbDelMCode_Click(object sender, System.EventArgs e)
        {
            if (this.lvwCode.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确认要删除这些选中的主代码吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    foreach (ListViewItem item in this.lvwCode.SelectedItems)
                    {
                        this.lvwCode.Items.Remove(item);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the fragment list after confirmation; nothing is asked when it is already empty.
        /// </summary>
        private void tsbClearMCode_Click(object sender, System.EventArgs e)
        {
            if (this.lvwCode.Items.Count > 0)
            {
                if (MessageBox.Show("确认要删除这些主代码吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.lvwCode.Items.Clear();
                }
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base class
            // release the control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: tree on the left, attribute and code tabs at top right, and check
        /// points below. tsbDelAnswer and tsbPropertyScale start disabled until rows are checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VBNetFormStruct));
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.trvSolutionStruct = new System.Windows.Forms.TreeView();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.lsvProperty = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();     
            this.tbiProperty = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.lvwCode = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.expandableSplitter3 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbAddMCode = new System.Windows.Forms.ToolStripButton();
            this.tsbDelMCode = new System.Windows.Forms.ToolStripButton();
            this.tsbClearMCode = new System.Windows.Forms.ToolStripButton();
            this.tbiEvent = new DevComponents.DotNetBar.TabItem(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbSetAnswer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSelectAllProperty = new System.Windows.Forms.ToolStripButton();
            this.tsbBackSelectProperty = new System.Windows.Forms.ToolStripButton();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.expandablePanel3 = new DevComponents.DotNetBar.ExpandablePanel();
            this.lvwSelectedProperty = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbDelAnswer = new System.Windows.Forms.ToolStripButton();
            this.tsbPropertyScale = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tslPropertyScale = new System.Windows.Forms.ToolStripLabel();
            this.tslProportionCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSASProperty = new System.Windows.Forms.ToolStripButton();
            this.tsbBSSPorperty = new System.Windows.Forms.ToolStripButton();
            this.imlVBNET = new System.Windows.Forms.ImageList(this.components);
            this.expandablePanel1.SuspendLayout();
            this.expandablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.expandablePanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.trvSolutionStruct);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(272, 467);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 0;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "项目结构";
            // 
            // trvSolutionStruct
            // 
            this.trvSolutionStruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvSolutionStruct.HideSelection = false;
            this.trvSolutionStruct.ImageIndex = 0;
            this.trvSolutionStruct.ImageList = this.imlVBNET;
            this.trvSolutionStruct.Location = new System.Drawing.Point(0, 26);
            this.trvSolutionStruct.Name = "trvSolutionStruct";
            this.trvSolutionStruct.SelectedImageIndex = 0;
            this.trvSolutionStruct.Size = new System.Drawing.Size(272, 441);
            this.trvSolutionStruct.TabIndex = 1;
            this.trvSolutionStruct.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.trvProjectStruct_AfterCollapse);
            this.trvSolutionStruct.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.trvProjectStruct_AfterExpand);
            this.trvSolutionStruct.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvProjectStruct_NodeMouseClick);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(272, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(3, 467);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 1;
            this.expandableSplitter1.TabStop = false;
            // 
            // expandablePanel2
            // 
            this.expandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel2.Controls.Add(this.tabControl1);
            this.expandablePanel2.Controls.Add(this.toolStrip2);
            this.expandablePanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandablePanel2.ExpandButtonVisible = false;
            this.expandablePanel2.Location = new System.Drawing.Point(275, 0);
            this.expandablePanel2.Name = "expandablePanel2";
            this.expandablePanel2.Size = new System.Drawing.Size(605, 215);
            this.expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel2.Style.GradientAngle = 90;
            this.expandablePanel2.TabIndex = 2;
            this.expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel2.TitleStyle.GradientAngle = 90;
            this.expandablePanel2.TitleText = "可添加属性";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ForeColor = System.Drawing.Color.Black;
            this.tabControl1.Location = new System.Drawing.Point(0, 51);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(605, 164);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            this.tabControl1.TabIndex = 7;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tbiProperty);
            this.tabControl1.Tabs.Add(this.tbiEvent);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.lsvProperty);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 30);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(605, 134);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(176, 210, 255);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tbiProperty;
            // 
            // lsvProperty
            // 
            this.lsvProperty.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lsvProperty.Border.Class = "ListViewBorder";
            this.lsvProperty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lsvProperty.CheckBoxes = true;
            this.lsvProperty.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader10});
            this.lsvProperty.DisabledBackColor = System.Drawing.Color.Empty;
            this.lsvProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvProperty.ForeColor = System.Drawing.Color.Black;
            this.lsvProperty.FullRowSelect = true;
            this.lsvProperty.GridLines = true;
            this.lsvProperty.HideSelection = false;
            this.lsvProperty.Location = new System.Drawing.Point(1, 1);
            this.lsvProperty.MultiSelect = false;
            this.lsvProperty.Name = "lsvProperty";
            this.lsvProperty.Size = new System.Drawing.Size(603, 132);
            this.lsvProperty.SmallImageList = this.imlVBNET;
            this.lsvProperty.TabIndex = 6;
            this.lsvProperty.UseCompatibleStateImageBehavior = false;
            this.lsvProperty.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "属性";
            this.columnHeader7.Width = 180;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "值";
            this.columnHeader10.Width = 200;
            // 
            // tbiProperty
            // 
            this.tbiProperty.AttachedControl = this.tabControlPanel1;
            this.tbiProperty.Icon = ((System.Drawing.Icon)(resources.GetObject("tbiProperty.Icon")));
            this.tbiProperty.Name = "tbiProperty";
            this.tbiProperty.Text = "属性考点";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lvwCode);
            this.tabControlPanel2.Controls.Add(this.expandableSplitter3);
            this.tabControlPanel2.Controls.Add(this.txtCode);
            this.tabControlPanel2.Controls.Add(this.toolStrip3);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 30);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(605, 134);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(176, 210, 255);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tbiEvent;
            // 
            // lvwCode
            // 
            this.lvwCode.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lvwCode.Border.Class = "ListViewBorder";
            this.lvwCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwCode.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwCode.ForeColor = System.Drawing.Color.Black;
            this.lvwCode.HideSelection = false;
            this.lvwCode.Location = new System.Drawing.Point(356, 26);
            this.lvwCode.Name = "lvwCode";
            this.lvwCode.Size = new System.Drawing.Size(248, 107);
            this.lvwCode.TabIndex = 3;
            this.lvwCode.UseCompatibleStateImageBehavior = false;
            this.lvwCode.View = System.Windows.Forms.View.List;
            // 
            // expandableSplitter3
            // 
            this.expandableSplitter3.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            this.expandableSplitter3.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter3.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter3.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter3.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter3.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter3.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter3.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter3.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter3.GripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            this.expandableSplitter3.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter3.HotBackColor = System.Drawing.Color.FromArgb(254, 142, 75);
            this.expandableSplitter3.HotBackColor2 = System.Drawing.Color.FromArgb(255, 207, 139);
            this.expandableSplitter3.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter3.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter3.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter3.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter3.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter3.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter3.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.HotGripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            this.expandableSplitter3.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter3.Location = new System.Drawing.Point(353, 26);
            this.expandableSplitter3.Name = "expandableSplitter3";
            this.expandableSplitter3.Size = new System.Drawing.Size(3, 107);
            this.expandableSplitter3.TabIndex = 2;
            this.expandableSplitter3.TabStop = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCode.Location = new System.Drawing.Point(1, 26);
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(352, 107);
            this.txtCode.TabIndex = 1;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddMCode,
            this.tsbDelMCode,
            this.tsbClearMCode});
            this.toolStrip3.Location = new System.Drawing.Point(1, 1);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(603, 25);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // tsbAddMCode
            // 
            this.tsbAddMCode.Image = global::BriraVia.Properties.Resources.新建;
            this.tsbAddMCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddMCode.Name = "tsbAddMCode";
            this.tsbAddMCode.Size = new System.Drawing.Size(88, 22);
            this.tsbAddMCode.Text = "作为主代码";
            this.tsbAddMCode.Click += new System.EventHandler(this.tsbAddMCode_Click);
            // 
            // tsbDelMCode
            // 
            this.tsbDelMCode.Image = global::BriraVia.Properties.Resources.修改;
            this.tsbDelMCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelMCode.Name = "tsbDelMCode";
            this.tsbDelMCode.Size = new System.Drawing.Size(88, 22);
            this.tsbDelMCode.Text = "删除主代码";
            this.tsbDelMCode.Click += new System.EventHandler(this.tsbDelMCode_Click);
            // 
            // tsbClearMCode
            // 
            this.tsbClearMCode.Image = global::BriraVia.Properties.Resources.删除;
            this.tsbClearMCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearMCode.Name = "tsbClearMCode";
            this.tsbClearMCode.Size = new System.Drawing.Size(88, 22);
            this.tsbClearMCode.Text = "清空主代码";
            this.tsbClearMCode.Click += new System.EventHandler(this.tsbClearMCode_Click);
            // 
            // tbiEvent
            // 
            this.tbiEvent.AttachedControl = this.tabControlPanel2;
            this.tbiEvent.Icon = ((System.Drawing.Icon)(resources.GetObject("tbiEvent.Icon")));
            this.tbiEvent.Name = "tbiEvent";
            this.tbiEvent.Text = "事件考点";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSetAnswer,
            this.toolStripSeparator1,
            this.tsbSelectAllProperty,
            this.tsbBackSelectProperty});
            this.toolStrip2.Location = new System.Drawing.Point(0, 26);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(605, 25);
            this.toolStrip2.TabIndex = 5;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbSetAnswer
            // 
            this.tsbSetAnswer.Image = global::BriraVia.Properties.Resources.向下箭头;
            this.tsbSetAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetAnswer.Name = "tsbSetAnswer";
            this.tsbSetAnswer.Size = new System.Drawing.Size(100, 22);
            this.tsbSetAnswer.Text = "考察勾选属性";
            this.tsbSetAnswer.Click += new System.EventHandler(this.tsbSetAnswer_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSelectAllProperty
            // 
            this.tsbSelectAllProperty.Image = global::BriraVia.Properties.Resources.全选;
            this.tsbSelectAllProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectAllProperty.Name = "tsbSelectAllProperty";
            this.tsbSelectAllProperty.Size = new System.Drawing.Size(52, 22);
            this.tsbSelectAllProperty.Text = "全选";
            this.tsbSelectAllProperty.Click += new System.EventHandler(this.tsbSelectAllProperty_Click);
            // 
            // tsbBackSelectProperty
            // 
            this.tsbBackSelectProperty.Image = global::BriraVia.Properties.Resources.反选;
            this.tsbBackSelectProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBackSelectProperty.Name = "tsbBackSelectProperty";
            this.tsbBackSelectProperty.Size = new System.Drawing.Size(52, 22);
            this.tsbBackSelectProperty.Text = "反选";
            this.tsbBackSelectProperty.Click += new System.EventHandler(this.tsbBackSelectProperty_Click);
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter2.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(254, 142, 75);
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(255, 207, 139);
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(275, 215);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(605, 3);
            this.expandableSplitter2.TabIndex = 3;
            this.expandableSplitter2.TabStop = false;
            // 
            // expandablePanel3
            // 
            this.expandablePanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel3.Controls.Add(this.lvwSelectedProperty);
            this.expandablePanel3.Controls.Add(this.toolStrip1);
            this.expandablePanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel3.ExpandButtonVisible = false;
            this.expandablePanel3.Location = new System.Drawing.Point(275, 218);
            this.expandablePanel3.Name = "expandablePanel3";
            this.expandablePanel3.Size = new System.Drawing.Size(605, 249);
            this.expandablePanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel3.Style.GradientAngle = 90;
            this.expandablePanel3.TabIndex = 4;
            this.expandablePanel3.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel3.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel3.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel3.TitleStyle.GradientAngle = 90;
            this.expandablePanel3.TitleText = "已添加考察的属性";
            // 
            // lvwSelectedProperty
            // 
            this.lvwSelectedProperty.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lvwSelectedProperty.Border.Class = "ListViewBorder";
            this.lvwSelectedProperty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwSelectedProperty.CheckBoxes = true;
            this.lvwSelectedProperty.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader8,
            this.columnHeader12,
            this.columnHeader13});
            this.lvwSelectedProperty.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwSelectedProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSelectedProperty.ForeColor = System.Drawing.Color.Black;
            this.lvwSelectedProperty.FullRowSelect = true;
            this.lvwSelectedProperty.GridLines = true;
            this.lvwSelectedProperty.HideSelection = false;
            this.lvwSelectedProperty.Location = new System.Drawing.Point(0, 51);
            this.lvwSelectedProperty.MultiSelect = false;
            this.lvwSelectedProperty.Name = "lvwSelectedProperty";
            this.lvwSelectedProperty.ShowItemToolTips = true;
            this.lvwSelectedProperty.Size = new System.Drawing.Size(605, 198);
            this.lvwSelectedProperty.SmallImageList = this.imlVBNET;
            this.lvwSelectedProperty.TabIndex = 5;
            this.lvwSelectedProperty.UseCompatibleStateImageBehavior = false;
            this.lvwSelectedProperty.View = System.Windows.Forms.View.Details;
            this.lvwSelectedProperty.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwSelectedProperty_ItemChecked);
            this.lvwSelectedProperty.SelectedIndexChanged += new System.EventHandler(this.lvwSelectedProperty_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "属性名";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "属性值";
            this.columnHeader8.Width = 150;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "位置";
            this.columnHeader12.Width = 100;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "分数比例";
            this.columnHeader13.Width = 80;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDelAnswer,
            this.tsbPropertyScale,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.tslPropertyScale,
            this.tslProportionCount,
            this.toolStripSeparator3,
            this.tsbSASProperty,
            this.tsbBSSPorperty});
            this.toolStrip1.Location = new System.Drawing.Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(605, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbDelAnswer
            // 
            this.tsbDelAnswer.Enabled = false;
            this.tsbDelAnswer.Image = global::BriraVia.Properties.Resources.UpArrow;
            this.tsbDelAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelAnswer.Name = "tsbDelAnswer";
            this.tsbDelAnswer.Size = new System.Drawing.Size(100, 22);
            this.tsbDelAnswer.Text = "删除勾选属性";
            this.tsbDelAnswer.Click += new System.EventHandler(this.tsbDelAnswer_Click);
            // 
            // tsbPropertyScale
            // 
            this.tsbPropertyScale.Enabled = false;
            this.tsbPropertyScale.Image = global::BriraVia.Properties.Resources.分数比例;
            this.tsbPropertyScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPropertyScale.Name = "tsbPropertyScale";
            this.tsbPropertyScale.Size = new System.Drawing.Size(124, 22);
            this.tsbPropertyScale.Text = "设置勾选属性比例";
            this.tsbPropertyScale.Click += new System.EventHandler(this.tsbPropertyScale_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(92, 22);
            this.toolStripLabel1.Text = "当前考点比例：";
            // 
            // tslPropertyScale
            // 
            this.tslPropertyScale.Name = "tslPropertyScale";
            this.tslPropertyScale.Size = new System.Drawing.Size(32, 22);
            this.tslPropertyScale.Text = "0.00";
            // 
            // tslProportionCount
            // 
            this.tslProportionCount.Name = "tslProportionCount";
            this.tslProportionCount.Size = new System.Drawing.Size(78, 22);
            this.tslProportionCount.Text = "比例计算:0/0";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSASProperty
            // 
            this.tsbSASProperty.Image = global::BriraVia.Properties.Resources.全选;
            this.tsbSASProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSASProperty.Name = "tsbSASProperty";
            this.tsbSASProperty.Size = new System.Drawing.Size(52, 22);
            this.tsbSASProperty.Text = "全选";
            this.tsbSASProperty.Click += new System.EventHandler(this.tsbSASProperty_Click);
            // 
            // tsbBSSPorperty
            // 
            this.tsbBSSPorperty.Image = global::BriraVia.Properties.Resources.反选;
            this.tsbBSSPorperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBSSPorperty.Name = "tsbBSSPorperty";
            this.tsbBSSPorperty.Size = new System.Drawing.Size(52, 22);
            this.tsbBSSPorperty.Text = "反选";
            this.tsbBSSPorperty.Click += new System.EventHandler(this.tsbBSSPorperty_Click);
            // 
            // imlVBNET
            // 
            this.imlVBNET.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlVBNET.ImageStream")));
            this.imlVBNET.TransparentColor = System.Drawing.Color.Transparent;
            this.imlVBNET.Images.SetKeyName(0, "CLSDFOLD");
            this.imlVBNET.Images.SetKeyName(1, "OPENFOLD");
            this.imlVBNET.Images.SetKeyName(2, "Event");
            this.imlVBNET.Images.SetKeyName(3, "Control");
            this.imlVBNET.Images.SetKeyName(4, "Form");
            this.imlVBNET.Images.SetKeyName(5, "VBNProject");
            this.imlVBNET.Images.SetKeyName(6, "VBNSolution");
            this.imlVBNET.Images.SetKeyName(7, "Property");
            // 
            // VBNetFormStruct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.expandablePanel3);
            this.Controls.Add(this.expandableSplitter2);
            this.Controls.Add(this.expandablePanel2);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.expandablePanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "VBNetFormStruct";
            this.Size = new System.Drawing.Size(880, 467);
            this.expandablePanel1.ResumeLayout(false);
            this.expandablePanel2.ResumeLayout(false);
            this.expandablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.expandablePanel3.ResumeLayout(false);
            this.expandablePanel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
