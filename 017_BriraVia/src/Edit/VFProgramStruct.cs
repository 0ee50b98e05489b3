/*
 * Lets a user browse a project structure, described by XML, as a tree and pick exam points from it
 * into a selected list that is read and written as XML. The host sets SourcePath and ResultPath
 * and calls LoadVFStruct. That passes both paths to VFProgram.VFStruct.GetStruct and hands the
 * returned XML to FillVFStructTree, whose Fill helpers build the tree. In that tree each node's
 * Tag is either a category string or an XmlNode, usually a PointList element. Left-clicking a
 * PointList node fills the property, code and recordset tabs. tsbSetAnswer then copies checked
 * entries from the active tab into lvwSelectedProperty, and the GridCode property serializes that
 * list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraVia.Edit
{
    public class VFProgramStruct : UserControl
    {
        /// <summary>
        /// Has a setter only, through ResultPath, and is read only by LoadVFStruct as the second
        /// path given to GetStruct.
        /// </summary>
        private string _ResultPath;
        /// <summary>
        /// Has a setter only, through SourcePath, and is passed by LoadVFStruct as the first path
        /// given to GetStruct.
        /// </summary>
        private string _SourcePath;
        /// <summary>
        /// Owns the image list and tab items created with it, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        /// <summary>
        /// Each node's Tag is a category string such as "Data" or "Forms", an XmlNode (usually a
        /// PointList), or null. Only nodes tagged with a PointList element fill the tabs when
        /// clicked.
        /// </summary>
        private TreeView trvProjectStruct;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel2;
        private DevComponents.DotNetBar.TabControl tbcExamPoint;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        /// <summary>
        /// Each row's Tag is its XML property node, and its sub-items are the value and des
        /// attributes. The ToolTipText holds the grading code that AddPropetyPoint copies.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx lsvProperty;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader10;
        /// <summary>
        /// tsbSetAnswer, select-all and invert compare the selected tab's Name against this item
        /// and its siblings to decide which list to act on.
        /// </summary>
        private DevComponents.DotNetBar.TabItem tbiProperty;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tbiCode;
        private ToolStrip toolStrip2;
        private ToolStripButton tsbSetAnswer;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbSelectAllProperty;
        private ToolStripButton tsbBackSelectProperty;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel3;
        /// <summary>
        /// Has five columns in a fixed order: name, value, description, proportion (index 3) and
        /// tree path (index 4). ToolTipText holds the grading XML. The add methods, ReferProportion
        /// and GridCode all index these positions.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx lvwSelectedProperty;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader13;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbDelAnswer;
        private ToolStripButton tsbPropertyScale;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Shows the selected row's share of the total proportion, formatted to two decimals by
        /// ReferProportion.
        /// </summary>
        private ToolStripLabel tslPropertyScale;
        /// <summary>
        /// Shows the raw "selected/total" proportion fraction written by ReferProportion.
        /// </summary>
        private ToolStripLabel tslProportionCount;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbSASProperty;
        private ToolStripButton tsbBSSPorperty;
        private ColumnHeader columnHeader2;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        /// <summary>
        /// Tag holds the text of the method menu item last clicked, and AddCodepoint uses it in row
        /// names.
        /// </summary>
        private LanguageEditor leCode;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        /// <summary>
        /// Has no designer columns. FillRecordsetInfo adds them at runtime, and node clicks clear
        /// both columns and rows.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx lsvData;
        private DevComponents.DotNetBar.TabItem tbiRecordset;
        private ColumnHeader columnHeader5;
        private ImageList imlVF;
        private Panel panel2;
        private ToolStrip toolStrip3;
        private ToolStripButton tsbEditMainCode;
        private ToolStripButton tsbDelMainCode;
        private Panel panel1;
        private MenuStrip menuStrip1;
        /// <summary>
        /// Its drop-down holds one item per method or program line of the clicked node. Its Tag
        /// holds the XmlNode of the item last clicked, which AddCodeToList requires.
        /// </summary>
        private ToolStripMenuItem tsmiMethodList;
        private ColumnHeader columnHeader3;
        /// <summary>
        /// Each row's Tag is a serialized &lt;Code&gt; document built by AddCodeToList. Sub-item 1
        /// carries the raw code in its own Tag.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx lsvCode;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader9;
        private ToolStripDropDownButton tsbMainCode;
        private ToolStripMenuItem tsmiInputCode;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// A submenu that only groups the loop-pattern items below it.
        /// </summary>
        private ToolStripMenuItem 循环代码ToolStripMenuItem;
        private ToolStripMenuItem tsmiAllFor;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem tsmiDoFor;
        private ToolStripMenuItem tsmiScanFor;
        private ToolStripMenuItem tsmiIf;
        private ToolStripMenuItem 分支代码ToolStripMenuItem;
        private ToolStripMenuItem tsmiAllSwitch;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem tsmiIfSwitch;
        private ToolStripMenuItem tsmiCaseSwitch;
        private ToolStripMenuItem tsmiAllIf;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem tsmiIfEndif;
        /// <summary>
        /// The designer wires this item's Click to tsmiIfSwitch_Click, so it adds the same IF ELSE
        /// pattern as tsmiIfSwitch.
        /// </summary>
        private ToolStripMenuItem tsmiIfElse;
        private ToolStripMenuItem fORENDFORToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter3;
        private ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// The input must have VFStruct/PJXList and a VFStruct/Free element with Data, Document,
        /// Code and Other children. A missing one makes SelectSingleNode return null, and the next
        /// member access throws, which LoadVFStruct catches. Code sections are read only under
        /// Free, never per project.
        /// </summary>
        private void FillVFStructTree(string structXML)
        {
            var vfDoc = new System.Xml.XmlDocument();
            // With no resolver, the document does not fetch any external DTD or entity that the
            // structure XML refers to.
            vfDoc.XmlResolver = null;
            vfDoc.LoadXml(structXML);
            // The tree is cleared before refilling, so a load that fails part way leaves only the
            // roots and branches added up to the failure.
            trvProjectStruct.Nodes.Clear();
            var pjxNode = trvProjectStruct.Nodes.Add("项目文件");
            pjxNode.ImageKey = "PJX";
            // Passes the list as an OuterXml string, so the helper works on its own parsed copy
            // rather than on nodes of vfDoc.
            FillPJXListTree(vfDoc.SelectSingleNode("VFStruct/PJXList").OuterXml, ref pjxNode);

            var freeProjNode = trvProjectStruct.Nodes.Add("自由文件");
            freeProjNode.ImageKey = "Other";

            var dataNode = vfDoc.SelectSingleNode("VFStruct/Free/Data");
            FillDataListTree(ref dataNode, ref freeProjNode);

            var documentNode = vfDoc.SelectSingleNode("VFStruct/Free/Document");
            FillDocumentListTree(ref documentNode, ref freeProjNode);

            var codeNode = vfDoc.SelectSingleNode("VFStruct/Free/Code");
            FillCodeListTree(ref codeNode, ref freeProjNode);

            var otherNode = vfDoc.SelectSingleNode("VFStruct/Free/Other");
            FillOtherListTree(ref otherNode, ref freeProjNode);
        }

        /// <summary>
        /// Each PJXList child needs a name attribute and Data, Document and Other children. The
        /// Fill helpers dereference those nodes without checking for null.
        /// </summary>
        private void FillPJXListTree(string listXml, ref TreeNode parentNode)
        {
            var pjxDoc = new System.Xml.XmlDocument();
            pjxDoc.LoadXml(listXml);
            // The count is of direct children of PJXList, for example "项目文件(3)" for three
            // projects.
            parentNode.Text = "项目文件(" + pjxDoc.SelectSingleNode("PJXList").ChildNodes.Count + ")";
            foreach (System.Xml.XmlNode pjxNode in pjxDoc.SelectSingleNode("PJXList").ChildNodes)
            {
                var currentNode = parentNode.Nodes.Add(pjxNode.Attributes["name"].Value);
                currentNode.ImageKey = "PJX";
                // SelectSingleNode returns null when a project has no PointList, and a null Tag
                // makes the node do nothing when clicked.
                currentNode.Tag = pjxNode.SelectSingleNode("PointList");
                var dataNode = pjxNode.SelectSingleNode("Data");
                FillDataListTree(ref dataNode, ref currentNode);

                var documentNode = pjxNode.SelectSingleNode("Document");
                FillDocumentListTree(ref documentNode, ref currentNode);

                var otherNode = pjxNode.SelectSingleNode("Other");
                FillOtherListTree(ref otherNode, ref currentNode);
            }
        }

        /// <summary>
        /// An empty Code element adds no branch at all. A non-empty one must contain Programs, or
        /// the count lookup throws.
        /// </summary>
        private void FillCodeListTree(ref System.Xml.XmlNode codeNode, ref TreeNode parentNode)
        {
            if (codeNode.ChildNodes.Count == 0)
                return;
            TreeNode current = parentNode.Nodes.Add("代码"), subNode;
            current.ImageKey = current.SelectedImageKey = "Procederus";
            current.Tag = "Code";
            // The count is of Programs' direct children, while FillProgramListTree adds one leaf
            // per grandchild. Two children with three lines each show "(2)" over six leaves.
            subNode = current.Nodes.Add("程序(" + codeNode.SelectSingleNode("Programs").ChildNodes.Count + ")");
            subNode.ImageKey = subNode.SelectedImageKey = "Procederus";
            subNode.Tag = "Programs";
            foreach (System.Xml.XmlNode child in codeNode.SelectSingleNode("Programs").ChildNodes)
            {
                // A foreach iteration variable cannot be passed by ref, so it is copied into a
                // local first.
                System.Xml.XmlNode tmp = child;
                FillProgramListTree(ref tmp, ref subNode);
            }
        }

        /// <summary>
        /// Every child of the given node becomes a leaf with the same fixed text, and the child
        /// XmlNode itself is its Tag. A click fills the tabs only if that child is named PointList.
        /// </summary>
        private void FillProgramListTree(ref System.Xml.XmlNode programNode, ref TreeNode parentNode)
        {
            foreach (System.Xml.XmlNode pNode in programNode.ChildNodes)
            {
                TreeNode current = parentNode.Nodes.Add("程序");
                current.ImageKey = current.SelectedImageKey = "Procederus";
                current.Tag = pNode;
            }
        }

        /// <summary>
        /// Mirrors FillCodeListTree for menus: an empty Other element is skipped, and a non-empty
        /// one must contain Menus.
        /// </summary>
        private void FillOtherListTree(ref System.Xml.XmlNode otherNode, ref TreeNode parentNode)
        {
            if (otherNode.ChildNodes.Count == 0)
                return;
            TreeNode current = parentNode.Nodes.Add("其他"), subNode;
            current.ImageKey = current.SelectedImageKey = "Other";
            current.Tag = "Other";
            subNode = current.Nodes.Add("菜单(" + otherNode.SelectSingleNode("Menus").ChildNodes.Count + ")");
            subNode.ImageKey = subNode.SelectedImageKey = "Menu";
            subNode.Tag = "Menus";
            foreach (System.Xml.XmlNode child in otherNode.SelectSingleNode("Menus").ChildNodes)
            {
                System.Xml.XmlNode tmp = child;
                FillMenuListTree(ref tmp, ref subNode);
            }
        }

        private void FillMenuListTree(ref System.Xml.XmlNode menuNode, ref TreeNode parentNode)
        {
            TreeNode current = parentNode.Nodes.Add("Menu");
            current.ImageKey = current.SelectedImageKey = "Menu";
            foreach (System.Xml.XmlNode pointNode in menuNode.ChildNodes)
            {
                if (pointNode.Name.Equals("PointList"))
                {
                    // If a menu has several PointList children, the last one decides the text and
                    // Tag. If it has none, the node keeps the text "Menu" and a null Tag.
                    current.Text = pointNode.SelectSingleNode("prompt").Attributes["value"].Value;
                    current.Tag = pointNode;
                }
                else
                {
                    // Copied for the same ref-parameter reason as in FillCodeListTree.
                    var tmp = pointNode;
                    FillMenuListTree(ref tmp, ref current);
                }
            }
        }

        /// <summary>
        /// A non-empty Document must have both Forms and Reports children. Each form or report goes
        /// to its helper as OuterXml and is parsed again there.
        /// </summary>
        private void FillDocumentListTree(ref System.Xml.XmlNode documentNode, ref TreeNode parentNode)
        {
            if (documentNode.ChildNodes.Count == 0)
                return;
            TreeNode tblCurrent = parentNode.Nodes.Add("文档"), formCurrent, reportCurrent;
            tblCurrent.SelectedImageKey = tblCurrent.ImageKey = "Table";
            tblCurrent.Tag = "Document";
            formCurrent = tblCurrent.Nodes.Add("表单(" + documentNode.SelectSingleNode("Forms").ChildNodes.Count + ")");
            formCurrent.SelectedImageKey = formCurrent.ImageKey = "Form";
            formCurrent.Tag = "Forms";
            foreach (System.Xml.XmlNode formNode in documentNode.SelectSingleNode("Forms").ChildNodes)
            {
                FillFormListTree(formNode.OuterXml, ref formCurrent);
            }
            reportCurrent = tblCurrent.Nodes.Add("报表(" + documentNode.SelectSingleNode("Reports").ChildNodes.Count + ")");
            reportCurrent.SelectedImageKey = reportCurrent.ImageKey = "Report";
            reportCurrent.Tag = "Reports";
            foreach (System.Xml.XmlNode reportNode in documentNode.SelectSingleNode("Reports").ChildNodes)
            {
                FillReportListTree(reportNode.OuterXml, ref reportCurrent);
            }
        }

        /// <summary>
        /// Builds the report node detached and adds it to the reports branch only after its group
        /// nodes are attached.
        /// </summary>
        private void FillReportListTree(string xml, ref TreeNode reportsTreeNode)
        {
            var reportDoc = new System.Xml.XmlDocument();
            reportDoc.LoadXml(xml);
            var reportNode = new TreeNode();
            reportNode.SelectedImageKey = reportNode.ImageKey = "Report";
            reportNode.Text = reportDoc.SelectSingleNode("Report").Attributes["name"].Value;
            reportNode.Tag = reportDoc.SelectSingleNode("Report/PointList");
            // Only Group, Control and Cusor children produce nodes. Other element names besides
            // PointList and OneMany are ignored.
            foreach (System.Xml.XmlNode cNode in reportDoc.SelectSingleNode("Report").ChildNodes)
            {
                if (!cNode.Name.Equals("PointList") && !cNode.Name.Equals("OneMany"))
                {
                    switch (cNode.Name)
                    {
                        case "Group":
                        case "Control":
                        case "Cusor":
                            FillGroupListTree(cNode, ref reportNode);
                            break;
                    }
                }
            }
            reportsTreeNode.Nodes.Add(reportNode);
        }

        /// <summary>
        /// Adds a node only when the group has a PointList child, named from the group's own name
        /// attribute. The group's further children are not walked.
        /// </summary>
        private void FillGroupListTree(System.Xml.XmlNode groupNode, ref TreeNode parentNode)
        {
            var tempNode = new TreeNode();
            foreach (System.Xml.XmlNode cNode in groupNode.ChildNodes)
            {
                if (cNode.Name.Equals("PointList"))
                {
                    tempNode.Text = groupNode.Attributes["name"].Value;
                    tempNode.Tag = cNode;
                    tempNode.ImageKey = tempNode.SelectedImageKey = "Report";
                    parentNode.Nodes.Add(tempNode);
                }
            }
        }

        /// <summary>
        /// Every child other than PointList and OneMany is treated as a control, so the form's
        /// subtree mirrors the XML nesting of its controls.
        /// </summary>
        private void FillFormListTree(string xml, ref TreeNode formsTreeNode)
        {
            var formDoc = new System.Xml.XmlDocument();
            formDoc.LoadXml(xml);
            var formNode = new TreeNode();
            formNode.ImageKey = formNode.SelectedImageKey = "Form";
            formNode.Text = formDoc.SelectSingleNode("Form").Attributes["name"].Value;
            // The form's PointList becomes the Tag, so clicking the form node shows the form-level
            // properties.
            formNode.Tag = formDoc.SelectSingleNode("Form/PointList");

            foreach (System.Xml.XmlNode cNode in formDoc.SelectSingleNode("Form").ChildNodes)
            {
                if (!cNode.Name.Equals("PointList") && !cNode.Name.Equals("OneMany"))
                {
                    FillControlListTree(cNode, ref formNode);
                }
            }
            formsTreeNode.Nodes.Add(formNode);
        }

        /// <summary>
        /// The node is created before its children are visited, so nested controls attach to it
        /// whatever their XML order. It joins parentNode only when a PointList child is met. A
        /// control without a PointList therefore hides all its nested controls.
        /// </summary>
        private void FillControlListTree(System.Xml.XmlNode controlNode, ref TreeNode parentNode)
        {
            var tmpNode = new TreeNode();
            foreach (System.Xml.XmlNode cNode in controlNode.ChildNodes)
            {
                if (cNode.Name.Equals("PointList"))
                {
                    // The display name comes from PointList/Name/@value, not from an attribute on
                    // the control element.
                    tmpNode.Text = controlNode.SelectSingleNode("PointList/Name").Attributes["value"].Value;
                    tmpNode.Tag = controlNode.SelectSingleNode("PointList");
                    tmpNode.ImageKey = tmpNode.SelectedImageKey = "Form";
                    parentNode.Nodes.Add(tmpNode);
                }
                else
                {
                    FillControlListTree(cNode, ref tmpNode);
                }
            }
        }

        /// <summary>
        /// A non-empty Data element must contain Databases, FreeTables and Queries. Each gets a
        /// branch labelled with its child count, even when that count is zero.
        /// </summary>
        private void FillDataListTree(ref System.Xml.XmlNode dataNode, ref TreeNode parentNode)
        {
            if (dataNode.ChildNodes.Count == 0)
                return;
            TreeNode tblCurrent = parentNode.Nodes.Add("数据"), dbcCurrent, freeTblCurrent, queryCurrent;
            tblCurrent.SelectedImageKey = tblCurrent.ImageKey = "Database";
            tblCurrent.Tag = "Data";
            dbcCurrent = tblCurrent.Nodes.Add("数据库(" + dataNode.SelectSingleNode("Databases").ChildNodes.Count + ")");
            dbcCurrent.SelectedImageKey = dbcCurrent.ImageKey = "Database";
            dbcCurrent.Tag = "Databases";
            foreach (System.Xml.XmlNode dbcNode in dataNode.SelectSingleNode("Databases").ChildNodes)
            {
                // Each database is parsed on its own, and the shared table helper is used both
                // here and for free tables.
                FillDatabasesListTree(dbcNode.OuterXml, ref dbcCurrent);
            }

            freeTblCurrent = tblCurrent.Nodes.Add("自由表(" + dataNode.SelectSingleNode("FreeTables").ChildNodes.Count + ")");
            freeTblCurrent.SelectedImageKey = freeTblCurrent.ImageKey = "Table";
            freeTblCurrent.Tag = "FreeTables";
            foreach (System.Xml.XmlNode dbfNode in dataNode.SelectSingleNode("FreeTables").ChildNodes)
            {
                FillTableListTree(dbfNode.OuterXml, ref freeTblCurrent);
            }

            queryCurrent = tblCurrent.Nodes.Add("查询(" + dataNode.SelectSingleNode("Queries").ChildNodes.Count + ")");
            queryCurrent.SelectedImageKey = queryCurrent.ImageKey = "Query";
            queryCurrent.Tag = "Queries";
            foreach (System.Xml.XmlNode queryNode in dataNode.SelectSingleNode("Queries").ChildNodes)
            {
                FillQueriesListTree(queryNode.OuterXml, ref queryCurrent);
            }
        }

        /// <summary>
        /// A query node uses the same field helper as tables but has no index pass.
        /// </summary>
        private void FillQueriesListTree(string listXml, ref TreeNode parentNode)
        {
            var prjDoc = new System.Xml.XmlDocument();
            prjDoc.LoadXml(listXml);
            var current = parentNode.Nodes.Add(prjDoc.SelectSingleNode("Query").Attributes["name"].Value);
            current.ImageKey = current.SelectedImageKey = "Query";
            current.Tag = prjDoc.SelectSingleNode("Query/PointList");
            foreach (System.Xml.XmlNode cNode in prjDoc.SelectSingleNode("Query").ChildNodes)
            {
                if (cNode.Name.ToUpper().Equals("FIELD"))    //添加表的字段信息
                {
                    FillTableFieldListTree(cNode.OuterXml, ref current);
                }
            }
        }

        /// <summary>
        /// Creates the table, local view, relation and connection branches up front, so they appear
        /// even when empty. Nothing in this method adds children to the connection branch.
        /// </summary>
        private void FillDatabasesListTree(string listXml, ref TreeNode parentNode)
        {
            var prjDoc = new System.Xml.XmlDocument();
            prjDoc.LoadXml(listXml);
            var dbcCurrent = parentNode.Nodes.Add(prjDoc.SelectSingleNode("DBC").Attributes["name"].Value);
            dbcCurrent.SelectedImageKey = dbcCurrent.ImageKey = "Database";
            dbcCurrent.Tag = prjDoc.SelectSingleNode("DBC/PointList");
            TreeNode dbcTblCurrent = dbcCurrent.Nodes.Add("表"), dbcViewCurrent = dbcCurrent.Nodes.Add("本地视图"),
                dbcRelaCurrent = dbcCurrent.Nodes.Add("表关系");
            dbcTblCurrent.SelectedImageKey = dbcTblCurrent.ImageKey = "Table";
            dbcViewCurrent.SelectedImageKey = dbcViewCurrent.ImageKey = "View";
            dbcRelaCurrent.SelectedImageKey = dbcRelaCurrent.ImageKey = "Relaion";
            var dbcConnectionCurrent = dbcCurrent.Nodes.Add("连接");
            dbcConnectionCurrent.SelectedImageKey = dbcConnectionCurrent.ImageKey = "Connection";
            foreach (System.Xml.XmlNode cNode in prjDoc.SelectSingleNode("DBC").ChildNodes)
            {
                // Children are dispatched by exact, case-sensitive element name. Unlisted names
                // are skipped.
                switch (cNode.Name)
                {
                    case "Table":
                        FillTableListTree(cNode.OuterXml, ref dbcTblCurrent);
                        break;
                    case "LocalView":
                        FillViewListTree(cNode.OuterXml, ref dbcViewCurrent);
                        break;
                    case "Relation":
                        FillRelationListTree(cNode.OuterXml, ref dbcRelaCurrent);
                        break;
                }
            }
            // The table label is set after the loop from the number of nodes actually added. The
            // view and relation labels carry no count.
            dbcTblCurrent.Text = "表(" + dbcTblCurrent.Nodes.Count + ")";
        }

        private void FillViewListTree(string listXml, ref TreeNode parentNode)
        {
            var prjDoc = new System.Xml.XmlDocument();
            prjDoc.LoadXml(listXml);
            var current = parentNode.Nodes.Add(prjDoc.SelectSingleNode("LocalView").Attributes["name"].Value);
            current.ImageKey = current.SelectedImageKey = "View";
            current.Tag = prjDoc.SelectSingleNode("LocalView/PointList");
        }

        private void FillRelationListTree(string listXml, ref TreeNode parentNode)
        {
            var prjDoc = new System.Xml.XmlDocument();
            prjDoc.LoadXml(listXml);
            var current = parentNode.Nodes.Add(prjDoc.SelectSingleNode("Relation").Attributes["name"].Value);
            current.ImageKey = current.SelectedImageKey = "Relation";
            current.Tag = prjDoc.SelectSingleNode("Relation/PointList");
        }

        /// <summary>
        /// Walks the children twice so that all field nodes come before all index nodes, whatever
        /// their order in the XML.
        /// </summary>
        private void FillTableListTree(string listXml, ref TreeNode parentNode)
        {
            var prjDoc = new System.Xml.XmlDocument();
            prjDoc.LoadXml(listXml);
            var current = parentNode.Nodes.Add(prjDoc.SelectSingleNode("Table").Attributes["name"].Value);
            current.ImageKey = current.SelectedImageKey = "Table";
            current.Tag = prjDoc.SelectSingleNode("Table/PointList");
            foreach (System.Xml.XmlNode cNode in prjDoc.SelectSingleNode("Table").ChildNodes)
            {
                if (cNode.Name.ToUpper().Equals("FIELD"))    //添加表的字段信息
                {
                    FillTableFieldListTree(cNode.OuterXml, ref current);
                }
            }
            foreach (System.Xml.XmlNode cNode in prjDoc.SelectSingleNode("Table").ChildNodes)
            {
                // The match is case-insensitive through ToUpper, like the field pass above.
                if (cNode.Name.ToUpper().Equals("INDEX"))
                {
                    FillTableIndexListTree(cNode.OuterXml, ref current);
                }
            }
        }

        private void FillTableFieldListTree(string listXml, ref TreeNode parentNode)
        {
            var prjDoc = new System.Xml.XmlDocument();
            prjDoc.LoadXml(listXml);
            var current = parentNode.Nodes.Add(prjDoc.SelectSingleNode("Field").Attributes["name"].Value);
            current.ImageKey = current.SelectedImageKey = "Field";
            current.Tag = prjDoc.SelectSingleNode("Field/PointList");
        }

        /// <summary>
        /// Requires name and type attributes. Only a type of exactly "PRIMARYKEY" (case-sensitive)
        /// gets the primary-key icon.
        /// </summary>
        private void FillTableIndexListTree(string listXml, ref TreeNode parentNode)
        {
            var prjDoc = new System.Xml.XmlDocument();
            prjDoc.LoadXml(listXml);
            TreeNode current = parentNode.Nodes.Add(prjDoc.SelectSingleNode("Index").Attributes["name"].Value);
            if (prjDoc.SelectSingleNode("Index").Attributes["type"].Value == "PRIMARYKEY")
                current.ImageKey = current.SelectedImageKey = "Primary";
            else
                current.ImageKey = current.SelectedImageKey = "Index";
            current.Tag = prjDoc.SelectSingleNode("Index/PointList");
        }

        /// <summary>
        /// Expects the caller to have emptied the lists, as trvProjectStruct_NodeMouseClick does,
        /// because rows are only appended. Child names are compared upper-cased, so "Method" and
        /// "METHOD" route the same way.
        /// </summary>
        private void FillPropertyInfo(ref System.Xml.XmlNode pointNode)
        {
            foreach (System.Xml.XmlNode cNode in pointNode.ChildNodes)
            {
                switch (cNode.Name.ToUpper())
                {
                    case "RECORDSET":
                        FillRecordsetInfo(cNode);
                        break;
                    case "METHOD":
                        FillMehtodInfo(cNode);
                        break;
                    case "PRGCODE":
                        FillProgramInfo(cNode);
                        break;
                    default:
                        var item = new ListViewItem();
                        item.Tag = cNode;
                        item.Text = cNode.Name;
                        // An ordinary property element must have value and des attributes,
                        // otherwise the indexer returns null and .Value throws.
                        item.SubItems.Add(cNode.Attributes["value"].Value);
                        item.SubItems.Add(cNode.Attributes["des"].Value);
                        try
                        {
                            // A missing GridCode attribute makes .Value throw
                            // NullReferenceException, and the catch turns that into a fixed
                            // tooltip instead of failing the whole fill.
                            item.ToolTipText = cNode.Attributes["GridCode"].Value;
                        }
                        catch
                        {
                            item.ToolTipText = "没有评分代码";
                        }
                        lsvProperty.Items.Add(item);
                        break;
                }
            }
            // The counts are taken after the loop, so the code tab's count covers both METHOD
            // items and every program line added by FillProgramInfo.
            tbiProperty.Text = "属性考点(" + lsvProperty.Items.Count + ")";
            tbiCode.Text = "代码考点(" + tsmiMethodList.DropDownItems.Count + ")";
        }

        /// <summary>
        /// Adds one menu item per child of the PRGCODE element, and each child needs RowNumber and
        /// code attributes. The item text is the row number followed by at most ten characters of
        /// code. For RowNumber "12" and code "SELECT * FROM t", the text is "12SELECT * F...".
        /// </summary>
        private void FillProgramInfo(System.Xml.XmlNode programNode)
        {
            foreach (System.Xml.XmlNode pNode in programNode.ChildNodes)
            {
                var item = tsmiMethodList.DropDownItems.Add(pNode.Attributes["RowNumber"].Value, tbiCode.Image);
                if (pNode.Attributes["code"].Value.Length > 10)
                    item.Text = item.Text + pNode.Attributes["code"].Value.Substring(0, 10) + "...";
                else
                    item.Text += pNode.Attributes["code"].Value;
                // The tooltip keeps the full line, because the text above may be cut short.
                item.ToolTipText = pNode.Attributes["code"].Value;
                item.Tag = pNode;
                item.Click += methodItem_Click;
            }
        }

        /// <summary>
        /// One menu item per METHOD element, titled from its name attribute. Clicking it runs
        /// methodItem_Click like a program line does.
        /// </summary>
        private void FillMehtodInfo(System.Xml.XmlNode methodNode)
        {
            System.Windows.Forms.ToolStripItem item = tsmiMethodList.DropDownItems.Add(methodNode.Attributes["name"].Value, tbiCode.Image);
            item.Tag = methodNode;
            item.Click += methodItem_Click;
            
        }

        /// <summary>
        /// Needs ColumnList and RowList children. Each column needs name and isNew, and bool.Parse
        /// throws FormatException on anything but "true" or "false" in any case.
        /// </summary>
        private void FillRecordsetInfo(System.Xml.XmlNode recordNode)
        {
            foreach (System.Xml.XmlNode colNode in recordNode.SelectSingleNode("ColumnList").ChildNodes)
            {
                var colHeader = new ColumnHeader();
                colHeader.Text = colNode.Attributes["name"].Value;
                if (bool.Parse(colNode.Attributes["isNew"].Value))
                {
                    // New columns get a trailing "*" in the header, so "Age" with isNew "True"
                    // shows as "Age*".
                    colHeader.Text += "*";
                }
                lsvData.Columns.Add(colHeader);
            }
            foreach (System.Xml.XmlNode rowNode in recordNode.SelectSingleNode("RowList").ChildNodes)
            {
                var item = new ListViewItem();
                // rowState "1" colours the row light green, "2" colours it red, and any other
                // value keeps the default background.
                if (rowNode.Attributes["rowState"].Value == "1")
                {
                    item.BackColor = System.Drawing.Color.LightGreen;
                }
                else if (rowNode.Attributes["rowState"].Value == "2")
                {
                    item.BackColor = System.Drawing.Color.Red;
                }
                // A row's values are one '|'-joined string. For "1|Tom|20", the text is "1" and
                // the sub-items are "Tom" and "20". Rows are not checked against the column count.
                var colArr = rowNode.Attributes["value"].Value.Split('|');
                item.Text = colArr[0];
                for (var i = 1; i < colArr.Length; i++)
                    item.SubItems.Add(colArr[i]);
                item.Tag = rowNode;
                // Unlike property rows, recordset rows have no fallback here: a missing GridCode
                // attribute throws.
                item.ToolTipText = rowNode.Attributes["GridCode"].Value;
                lsvData.Items.Add(item);
            }
            tbiRecordset.Text = "记录集考点(列" + lsvData.Columns.Count + " 行" + lsvData.Items.Count + ")";
        }

        /// <summary>
        /// Walks from a tree node up to, but not including, its top-level ancestor. Each tagged
        /// node wraps the current subNode in a new element, so subNode ends as the outermost
        /// element. Take top A, then B tagged "Data", then C tagged with a PointList of type "T"
        /// whose parent is named "n", starting from S. The result is &lt;Data&gt;&lt;T
        /// name="n"&gt;S&lt;/T&gt;&lt;/Data&gt;.
        /// </summary>
        private void GetPointTreePath(TreeNode pointNode, ref System.Xml.XmlDocument xmlDoc, ref System.Xml.XmlNode subNode)
        {
            if (pointNode != null && pointNode.Parent != null)
            {
                if (pointNode.Tag != null)
                {
                    var pointType = "";
                    var pointName = "";
                    if (pointNode.Tag is string)
                    {
                        pointType = pointNode.Tag.ToString();
                    }
                    else if (pointNode.Tag is System.Xml.XmlNode)
                    {
                        // An XmlNode tag must carry a type attribute. That lookup is outside the
                        // try, so a missing attribute propagates.
                        pointType = ((System.Xml.XmlNode)pointNode.Tag).Attributes["type"].Value;
                        try
                        {
                            // The name is optional. A PointList whose parent has no name attribute
                            // yields an element without one.
                            pointName = ((System.Xml.XmlNode)pointNode.Tag).ParentNode.Attributes["name"].Value;
                        }
                        catch { }
                    }
                    // The element name is the category string or type value as is, so it must be a
                    // valid XML name or CreateNode throws.
                    System.Xml.XmlNode parentNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, pointType, "");
                    if (!pointName.Equals(""))
                    {
                        var name = xmlDoc.CreateAttribute("name");
                        name.Value = pointName;
                        parentNode.Attributes.Append(name);
                    }
                    parentNode.AppendChild(subNode);
                    subNode = parentNode;
                }
                GetPointTreePath(pointNode.Parent, ref xmlDoc, ref subNode);
            }
        }

        /// <summary>
        /// Works only when a tree node is selected and at least one property is checked. Each
        /// checked property becomes one selected row tied to the selected node's path.
        /// </summary>
        private void AddPropetyPoint()
        {
            if (trvProjectStruct.SelectedNode != null && lsvProperty.CheckedItems.Count > 0)
            {
                foreach (System.Windows.Forms.ListViewItem item in lsvProperty.CheckedItems)
                {
                    var pNode = (System.Xml.XmlNode)item.Tag;
                    System.Xml.XmlDocument gDoc = new System.Xml.XmlDocument();
                    // The grading document has the shape <Property><GridCode
                    // KeyType="NAME">tooltip text</GridCode></Property>. KeyType is the
                    // upper-cased property name.
                    gDoc.LoadXml("<Property></Property>");
                    var gridNode = gDoc.CreateNode(System.Xml.XmlNodeType.Element, "GridCode", "");
                    // Copies the row's current tooltip, so edits made with toolStripButton1 before
                    // adding are what gets stored.
                    gridNode.InnerText = item.ToolTipText;
                    var attr = gDoc.CreateAttribute("KeyType");
                    attr.Value = item.Text.ToUpper();
                    gridNode.Attributes.Append(attr);
                    gDoc.SelectSingleNode("Property").AppendChild(gridNode);

                    var lvwItem = new System.Windows.Forms.ListViewItem();
                    lvwItem.ToolTipText = gDoc.InnerXml;
                    lvwItem.Text = item.Text;
                    lvwItem.SubItems.Add(item.SubItems[1]);
                    lvwItem.SubItems.Add(item.SubItems[2]);
                    // Every new point starts with proportion "1". tsbPropertyScale can change it
                    // later.
                    lvwItem.SubItems.Add("1");
                    // FullPath joins node texts with the tree's path separator. Replacing
                    // backslashes turns "项目文件\P\数据" into "项目文件→P→数据".
                    lvwItem.SubItems.Add(trvProjectStruct.SelectedNode.FullPath.Replace("\\", "→"));
                    var hasSame = false;
                    foreach (System.Windows.Forms.ListViewItem lvwPItem in lvwSelectedProperty.Items)
                    {
                        // A row counts as a duplicate only when both its grading XML and its path
                        // match. The same property picked under two different tree nodes is kept
                        // twice.
                        if (lvwPItem.ToolTipText.ToString().Equals(lvwItem.ToolTipText) && lvwPItem.SubItems[4].Text.Equals(lvwItem.SubItems[4].Text))
                        {
                            hasSame = true;
                            break;
                        }
                    }
                    if (!hasSame)
                        lvwSelectedProperty.Items.Add(lvwItem);
                }
            }
        }

        /// <summary>
        /// Same flow as AddPropetyPoint for checked recordset rows. The grading code comes from the
        /// row node's GridCode attribute, and KeyType is fixed to RECORDSET.
        /// </summary>
        private void AddRecordsetpoint()
        {
            if (trvProjectStruct.SelectedNode != null && lsvData.CheckedItems.Count > 0)
            {
                foreach (System.Windows.Forms.ListViewItem item in lsvData.CheckedItems)
                {
                    var pNode = (System.Xml.XmlNode)item.Tag;
                    var gDoc = new System.Xml.XmlDocument();
                    gDoc.LoadXml("<Recordset></Recordset>");
                    var gridNode = gDoc.CreateNode(System.Xml.XmlNodeType.Element, "GridCode", "");
                    gridNode.InnerText = pNode.Attributes["GridCode"].Value;
                    var attr = gDoc.CreateAttribute("KeyType");
                    attr.Value = "RECORDSET";
                    gridNode.Attributes.Append(attr);
                    gDoc.SelectSingleNode("Recordset").AppendChild(gridNode);

                    var lvwItem = new System.Windows.Forms.ListViewItem();
                    lvwItem.ToolTipText = gDoc.InnerXml;
                    // Rows are named after the selected tree node, and the value column holds the
                    // row's whole '|'-joined value string.
                    lvwItem.Text = trvProjectStruct.SelectedNode.Text;
                    lvwItem.SubItems.Add(pNode.Attributes["value"].Value);
                    lvwItem.SubItems.Add("[表中记录]");
                    lvwItem.SubItems.Add("1");
                    lvwItem.SubItems.Add(trvProjectStruct.SelectedNode.FullPath.Replace("\\", "→"));
                    var hasSame = false;
                    foreach (System.Windows.Forms.ListViewItem lvwPItem in lvwSelectedProperty.Items)
                    {
                        if (lvwPItem.ToolTipText.ToString().Equals(lvwItem.ToolTipText) && lvwPItem.SubItems[4].Text.Equals(lvwItem.SubItems[4].Text))
                        {
                            hasSame = true;
                            break;
                        }
                    }
                    if (!hasSame)
                        lvwSelectedProperty.Items.Add(lvwItem);
                }
            }
        }

        /// <summary>
        /// Takes every row of lsvCode, checked or not. Rows exist only after a method item was
        /// clicked, and that click also sets the leCode.Tag read below.
        /// </summary>
        private void AddCodepoint()
        {
            if (trvProjectStruct.SelectedNode != null && lsvCode.Items.Count > 0)
            {
                foreach (System.Windows.Forms.ListViewItem item in lsvCode.Items)
                {
                    var gDoc = new System.Xml.XmlDocument();
                    gDoc.LoadXml("<Code></Code>");
                    var pDoc = new System.Xml.XmlDocument();
                    pDoc.LoadXml(item.Tag.ToString());
                    // Appends the row's whole <Code> document inside a new <Code> root, so the
                    // stored XML nests as <Code><Code><GridCode .../></Code></Code>.
                    gDoc.SelectSingleNode("Code").InnerXml += pDoc.OuterXml;

                    var lvwItem = new System.Windows.Forms.ListViewItem();
                    lvwItem.ToolTipText = gDoc.InnerXml;
                    lvwItem.Text = trvProjectStruct.SelectedNode.Text + "_" + leCode.Tag.ToString();
                    lvwItem.SubItems.Add(leCode.Tag.ToString() + " [代码考察]");
                    // ShowTxt is read from the first child of the inner Code element, which
                    // AddCodeToList always writes as GridCode.
                    var subNode = pDoc.SelectSingleNode("Code").ChildNodes[0];
                    lvwItem.SubItems.Add("[代码考察]：" + subNode.Attributes["ShowTxt"].Value);
                    lvwItem.SubItems.Add("1");
                    lvwItem.SubItems.Add(trvProjectStruct.SelectedNode.FullPath.Replace("\\", "→"));
                    // Duplicates are detected with the same grading-XML and path test used for
                    // properties.
                    var hasSame = false;
                    foreach (System.Windows.Forms.ListViewItem lvwPItem in lvwSelectedProperty.Items)
                    {
                        if (lvwPItem.ToolTipText.ToString().Equals(lvwItem.ToolTipText) && lvwPItem.SubItems[4].Text.Equals(lvwItem.SubItems[4].Text))
                        {
                            hasSame = true;
                            break;
                        }
                    }
                    if (!hasSame)
                        lvwSelectedProperty.Items.Add(lvwItem);
                }
            }
        }

        /// <summary>
        /// Sums the integer proportions of all selected rows, and returns on a zero total before
        /// anything is divided. With proportions 1, 2 and 3 and the row with 2 selected, the labels
        /// read "2/6" and "0.33".
        /// </summary>
        private void ReferProportion()
        {
            var countP = 0;
            foreach (System.Windows.Forms.ListViewItem item in lvwSelectedProperty.Items)
                countP += int.Parse(item.SubItems[3].Text);
            if (countP == 0)
                return;
            if (lvwSelectedProperty.SelectedItems.Count > 0)
            {
                tslProportionCount.Text = "比例计算：" + lvwSelectedProperty.SelectedItems[0].SubItems[3].Text + "/" + countP;
                tslPropertyScale.Text = (float.Parse(lvwSelectedProperty.SelectedItems[0].SubItems[3].Text) / countP).ToString("0.00");
            }
        }

        /// <summary>
        /// Does nothing unless tsmiMethodList.Tag holds the method or program node picked in
        /// methodItem_Click, and that node must have a GridCode attribute; otherwise the lookup throws.
        /// The result is &lt;Code&gt;&lt;GridCode Type Score Name ShowTxt
        /// codeType&gt;&lt;GetCode/&gt;&lt;MainCode/&gt;&lt;/GridCode&gt;&lt;/Code&gt;, kept as a
        /// string in the row's Tag.
        /// </summary>
        private void AddCodeToList(string codeType, string codetypeTag, string code, string showCode, string score)
        {
            if (!(tsmiMethodList.Tag is System.Xml.XmlNode))
                return;
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
            item.Text = codeType;
            var codeDoc = new System.Xml.XmlDocument();
            codeDoc.LoadXml("<Code></Code>");
            var node = codeDoc.CreateNode(System.Xml.XmlNodeType.Element, "GridCode", "");
            var attr = codeDoc.CreateAttribute("Type");
            attr.Value = codetypeTag;
            node.Attributes.Append(attr);
            attr = codeDoc.CreateAttribute("Score");
            attr.Value = score;
            node.Attributes.Append(attr);
            attr = codeDoc.CreateAttribute("Name");
            attr.Value = ((System.Xml.XmlNode) tsmiMethodList.Tag).Name;
            node.Attributes.Append(attr);
            attr = codeDoc.CreateAttribute("ShowTxt");
            attr.Value = showCode;
            node.Attributes.Append(attr);
            attr = codeDoc.CreateAttribute("codeType");
            attr.Value = codeType;
            node.Attributes.Append(attr);

            var getNode = codeDoc.CreateNode(System.Xml.XmlNodeType.Element, "GetCode", "");
            var tmpNode = (System.Xml.XmlNode)tsmiMethodList.Tag;
            // GetCode copies the GridCode attribute of the method or program node picked in
            // methodItem_Click.
            getNode.InnerText = tmpNode.Attributes["GridCode"].Value;
            node.AppendChild(getNode);

            var showNode = codeDoc.CreateNode(System.Xml.XmlNodeType.Element, "MainCode", "");
            showNode.InnerText = code;
            node.AppendChild(showNode);

            codeDoc.SelectSingleNode("Code").AppendChild(node);
            // Stored as a string rather than a node, so AddCodepoint and tsbEditMainCode parse it
            // again each time.
            item.Tag = codeDoc.OuterXml;
            // The sub-item's Tag keeps the raw code next to its display text, and tsbEditMainCode
            // updates both.
            item.SubItems.Add(showCode).Tag = code;
            item.SubItems.Add(score);
            lsvCode.Items.Add(item);
        }

        public VFProgramStruct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Has a setter only. LoadVFStruct reads the stored value when it builds the structure.
        /// </summary>
        public string ResultPath
        {
            set { _ResultPath = value; }
        }

        public string SourcePath
        {
            set { _SourcePath = value; }
        }

        /// <summary>
        /// The getter writes one PointNode per selected row with name, value, des,
        /// SourceProportion, GridCode and PointPath attributes. The setter reads the same
        /// attributes back into the same column positions, so the two round-trip.
        /// </summary>
        public string GridCode
        {
            get
            {
                var gridDoc = new System.Xml.XmlDocument();
                gridDoc.LoadXml("<VFGrid></VFGrid>");
                foreach (System.Windows.Forms.ListViewItem item in lvwSelectedProperty.Items)
                {
                    var pNode = gridDoc.CreateNode(System.Xml.XmlNodeType.Element, "PointNode", "");
                    var attr = gridDoc.CreateAttribute("name");
                    attr.Value = item.Text;
                    pNode.Attributes.Append(attr);
                    attr = gridDoc.CreateAttribute("value");
                    attr.Value = item.SubItems[1].Text;
                    pNode.Attributes.Append(attr);
                    attr = gridDoc.CreateAttribute("des");
                    attr.Value = item.SubItems[2].Text;
                    pNode.Attributes.Append(attr);
                    attr = gridDoc.CreateAttribute("SourceProportion");
                    attr.Value = item.SubItems[3].Text;
                    pNode.Attributes.Append(attr);
                    attr = gridDoc.CreateAttribute("GridCode");
                    attr.Value = item.ToolTipText;
                    pNode.Attributes.Append(attr);
                    attr = gridDoc.CreateAttribute("PointPath");
                    attr.Value = item.SubItems[4].Text;
                    pNode.Attributes.Append(attr);
                    gridDoc.SelectSingleNode("VFGrid").AppendChild(pNode);
                }
                return gridDoc.OuterXml;
            }
            set
            {
                // The setter appends to existing rows without clearing them, so call Initialize
                // first to replace the list. Every PointNode must carry all six attributes, or
                // .Value throws.
                var gridDoc = new System.Xml.XmlDocument();
                gridDoc.XmlResolver = null;
                gridDoc.LoadXml(value);
                foreach (System.Xml.XmlNode node in gridDoc.SelectSingleNode("VFGrid").ChildNodes)
                {
                    var item = new System.Windows.Forms.ListViewItem();
                    item.Text = node.Attributes["name"].Value;
                    item.SubItems.Add(node.Attributes["value"].Value);
                    item.SubItems.Add(node.Attributes["des"].Value);
                    item.SubItems.Add(node.Attributes["SourceProportion"].Value);
                    item.SubItems.Add(node.Attributes["PointPath"].Value);
                    item.ToolTipText = node.Attributes["GridCode"].Value;
                    lvwSelectedProperty.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Resets everything, including the chosen points. ClearOldInfo alone keeps
        /// lvwSelectedProperty.
        /// </summary>
        public void Initialize()
        {
            lvwSelectedProperty.Items.Clear();
            ClearOldInfo();
        }

        /// <summary>
        /// Clears the tree, the property, recordset and editor views, the method menu and the tab
        /// counters, but leaves the selected-point list intact.
        /// </summary>
        public void ClearOldInfo()
        {
            trvProjectStruct.Nodes.Clear();
            lsvProperty.Items.Clear();
            leCode.ResetText();
            lsvData.Items.Clear();
            lsvData.Columns.Clear();
            tbiProperty.Text = "属性考点(0)";
            tbiCode.Text = "代码考点(0)";
            tbiRecordset.Text = "记录集考点(0)";
            tsmiMethodList.DropDownItems.Clear();
        }

        /// <summary>
        /// The paths must be set first. Any exception from GetStruct or from building the tree is
        /// shown in an error box instead of propagating.
        /// </summary>
        public void LoadVFStruct()
        {
            try
            {
                var vfProgram = new VFProgram.VFStruct();
                var structXml = "";
                vfProgram.GetStruct(_SourcePath, _ResultPath, ref structXml);
                FillVFStructTree(structXml);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("分析VF工程出现异常\r\n" + ex.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Every click resets the three tabs, right-clicks and category nodes included. Only a left
        /// click on a node tagged with a PointList element refills them.
        /// </summary>
        private void trvProjectStruct_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            lsvProperty.Items.Clear();
            leCode.LanguageCode = "";
            lsvCode.Items.Clear();
            lsvData.Columns.Clear();
            lsvData.Items.Clear();
            tsmiMethodList.DropDownItems.Clear();
            // Clearing the chosen method makes AddCodeToList return without adding until a method
            // item is clicked again.
            tsmiMethodList.Tag = null;
            tbiProperty.Text = "属性考点";
            tbiCode.Text = "代码考点";
            tbiRecordset.Text = "记录集考点";
            if (e.Node.Tag != null && e.Button == System.Windows.Forms.MouseButtons.Left && e.Node.Tag is System.Xml.XmlNode)
            {
                System.Xml.XmlNode pNode = (System.Xml.XmlNode)e.Node.Tag;
                if (pNode.Name == "PointList")
                {
                    FillPropertyInfo(ref pNode);
                }
            }
        }

        /// <summary>
        /// Dispatches on the active tab's Name, so a tab whose Name matches none of the three does
        /// nothing.
        /// </summary>
        private void tsbSetAnswer_Click(object sender, EventArgs e)
        {
            if (tbcExamPoint.SelectedTab.Name == tbiProperty.Name)
            {
                AddPropetyPoint();
                return;
            }
            else if (tbcExamPoint.SelectedTab.Name == tbiRecordset.Name)
            {
                AddRecordsetpoint();
                return;
            }
            else if (tbcExamPoint.SelectedTab.Name == tbiCode.Name)
            {
                AddCodepoint();
                return;
            }
        }

        /// <summary>
        /// Clears the pattern rows, so the rows in lsvCode always belong to the one method
        /// currently shown. It then stores the method node and item text that AddCodeToList and
        /// AddCodepoint read.
        /// </summary>
        private void methodItem_Click(object sender, EventArgs e)
        {
            var item = (ToolStripItem) sender;
            lsvCode.Items.Clear();
            if (item.Tag is System.Xml.XmlNode)
            {
                // The clicked node must have a code attribute, or .Value throws before any state
                // is stored.
                leCode.LanguageCode = ((System.Xml.XmlNode)item.Tag).Attributes["code"].Value;
                tsmiMethodList.Tag = item.Tag;
                leCode.Tag = item.Text;
            }
        }

        /// <summary>
        /// Acts only on the property and recordset tabs. On the code tab this does nothing.
        /// </summary>
        private void tsbSelectAllProperty_Click(object sender, EventArgs e)
        {
            if (tbcExamPoint.SelectedTab.Name.Equals(tbiProperty.Name))
            {
                foreach (System.Windows.Forms.ListViewItem item in lsvProperty.Items)
                {
                    item.Checked = true;
                }
            }
            else if (tbcExamPoint.SelectedTab.Name.Equals(tbiRecordset.Name))
            {
                foreach (System.Windows.Forms.ListViewItem item in lsvData.Items)
                {
                    item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Toggles each row's check box on the property or recordset tab. The code tab is left
        /// alone.
        /// </summary>
        private void tsbBackSelectProperty_Click(object sender, EventArgs e)
        {
            if (tbcExamPoint.SelectedTab.Name.Equals(tbiProperty.Name))
            {
                foreach (System.Windows.Forms.ListViewItem item in lsvProperty.Items)
                {
                    item.Checked = !item.Checked;
                }
            }
            else if (tbcExamPoint.SelectedTab.Name.Equals(tbiRecordset.Name))
            {
                foreach (System.Windows.Forms.ListViewItem item in lsvData.Items)
                {
                    item.Checked = !item.Checked;
                }
            }
        }

        /// <summary>
        /// The delete and proportion buttons are enabled only while at least one selected point is
        /// checked.
        /// </summary>
        private void lvwSelectedProperty_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            if (lvwSelectedProperty.CheckedItems.Count == 0)
            {
                tsbPropertyScale.Enabled = false;
                tsbDelAnswer.Enabled = false;
                return;
            }
            tsbPropertyScale.Enabled = true;
            tsbDelAnswer.Enabled = true;
        }

        /// <summary>
        /// The dialog limits the proportion to 1–100, starting at 1. The value goes to every
        /// checked point, and the labels are then refreshed for the selected row.
        /// </summary>
        private void tsbPropertyScale_Click(object sender, EventArgs e)
        {
            BriraVia.InputTagValue.IntegerValueForm fom = new BriraVia.InputTagValue.IntegerValueForm();
            fom.MaxValue = 100;
            fom.MinValue = 1;
            fom.Value = 1;
            if (fom.ShowDialog() == DialogResult.OK)
            {
                foreach (System.Windows.Forms.ListViewItem item in lvwSelectedProperty.CheckedItems)
                {
                    lvwSelectedProperty.Items[item.Index].SubItems[3].Text = fom.Value.ToString();
                }
                ReferProportion();
            }
        }

        /// <summary>
        /// The confirmation defaults to the second button, Cancel, so pressing Enter does not
        /// delete.
        /// </summary>
        private void tsbDelAnswer_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("确认要删除所有已勾选的考点吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                foreach (System.Windows.Forms.ListViewItem item in lvwSelectedProperty.CheckedItems)
                {
                    lvwSelectedProperty.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// MultiSelect is off, so this effectively runs whenever a single row becomes selected.
        /// </summary>
        private void lvwSelectedProperty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwSelectedProperty.SelectedItems.Count > 0 && lvwSelectedProperty.SelectedItems.Count == 1)
            {
                ReferProportion();
            }
        }

        /// <summary>
        /// Checks every selected point, which also enables the delete and proportion buttons
        /// through ItemChecked.
        /// </summary>
        private void tsbSASProperty_Click(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.ListViewItem item in lvwSelectedProperty.Items)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// Flips the check state of every selected point.
        /// </summary>
        private void tsbBSSPorperty_Click(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.ListViewItem item in lvwSelectedProperty.Items)
            {
                item.Checked = !item.Checked;
            }
        }

        /// <summary>
        /// Line breaks are turned into '|' so the code fits one cell. tsbEditMainCode turns '|'
        /// back into line breaks, so a literal '|' typed here becomes a line break on the next
        /// edit.
        /// </summary>
        private void tsmiInputCode_Click(object sender, EventArgs e)
        {
            BriraVia.InputTagValue.InputValueForm fom = new BriraVia.InputTagValue.InputValueForm();
            fom.Text = "主要代码";
            fom.Value = "";
            if (fom.ShowDialog() == DialogResult.OK)
            {
                var tmpStr = fom.Value.Replace("\r\n", "|");

                // The text 手动输入 is what lsvCode_SelectedIndexChanged and tsbEditMainCode use to
                // recognise editable rows.
                AddCodeToList("手动输入", "STR", tmpStr, tmpStr, "1");
            }
        }

        private void tsmiAllFor_Click(object sender, EventArgs e)
        {
            // This pattern is the DO, SCAN and FOR patterns of the next three handlers joined by
            // "●". Type REX marks it as a regular expression rather than a literal string.
            AddCodeToList("所有循环", "REX", @"Do\s+while*.*[\s\S]*.*(endd|enddo)●SCAN *.*[\s\S]*.*(ends|endsc|endsca|endscan)●for *.*to*.*[\s\S]*.*(next|endf|endfo|endfor)", "DO WHILE 或 SCAN 或 FOR", "1");
        }

        /// <summary>
        /// Adds a single REX pattern for DO WHILE…ENDDO blocks.
        /// </summary>
        private void tsmiDoFor_Click(object sender, EventArgs e)
        {
            AddCodeToList("仅DO循环", "REX", @"Do\s+while*.*[\s\S]*.*(endd|enddo)", "DO WHILE循环", "1");
        }

        /// <summary>
        /// Adds a single REX pattern for SCAN…ENDSCAN blocks.
        /// </summary>
        private void tsmiScanFor_Click(object sender, EventArgs e)
        {
            AddCodeToList("仅SCAN循环", "REX", @"SCAN *.*[\s\S]*.*(ends|endsc|endsca|endscan)", "SCAN循环", "1");
        }

        /// <summary>
        /// Adds a single REX pattern for FOR…NEXT or ENDFOR blocks.
        /// </summary>
        private void fORENDFORToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddCodeToList("仅FOR循环", "REX", @"for *.*to*.*[\s\S]*.*(next|endf|endfo|endfor)", "FOR循环", "1");
        }

        /// <summary>
        /// Joins the IF ELSE pattern of tsmiIfSwitch_Click and the DO CASE pattern of
        /// tsmiCaseSwitch_Click with "●".
        /// </summary>
        private void tsmiAllSwitch_Click(object sender, EventArgs e)
        {
            AddCodeToList("所有分支", "REX", @"if*.*[\s\S]*.*else*.*[\s\S]*.*(endi|endif)●DO\s+CASE*.*[\s\S]*.*(ENDC|ENDCA|ENDCAS|ENDCASE)", "IF ELSE 或 DO CASE", "1");
        }

        /// <summary>
        /// Also runs for tsmiIfElse, which the designer wires to this handler.
        /// </summary>
        private void tsmiIfSwitch_Click(object sender, EventArgs e)
        {
            AddCodeToList("仅IF ELSE", "REX", @"if*.*[\s\S]*.*else*.*[\s\S]*.*(endi|endif)", "IF ELSE", "1");
        }

        /// <summary>
        /// Adds a single REX pattern for DO CASE…ENDCASE blocks.
        /// </summary>
        private void tsmiCaseSwitch_Click(object sender, EventArgs e)
        {
            AddCodeToList("仅DO CASE", "REX", @"DO\s+CASE*.*[\s\S]*.*(ENDC|ENDCA|ENDCAS|ENDCASE)", "DO CASE", "1");
        }

        /// <summary>
        /// Joins the IF ELSE pattern with a plain IF…ENDIF pattern using "●".
        /// </summary>
        private void tsmiAllIf_Click(object sender, EventArgs e)
        {
            AddCodeToList("所有条件", "REX", @"if*.*[\s\S]*.*else*.*[\s\S]*.*(endi|endif)●if*.*[\s\S]*.*[\s\S](endif|endi)", "IF ELSE 或 IF", "1");
        }

        /// <summary>
        /// Adds a single REX pattern for IF…ENDIF blocks.
        /// </summary>
        private void tsmiIfEndif_Click(object sender, EventArgs e)
        {
            AddCodeToList("仅IF ENDIF", "REX", @"if*.*[\s\S]*.*(endif|endi)", "IF", "1");
        }

        /// <summary>
        /// Editing is enabled only for manually entered rows, which are found by the row text set
        /// in tsmiInputCode_Click.
        /// </summary>
        private void lsvCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsbEditMainCode.Enabled = false;
            if (lsvCode.SelectedItems.Count > 0)
            {
                if (lsvCode.SelectedItems[0].Text.Equals("手动输入"))
                    tsbEditMainCode.Enabled = true;
            }
        }

        /// <summary>
        /// Re-checks the manual-entry rule, then rewrites the display text, the sub-item Tag and
        /// the ShowTxt and MainCode parts of the row's stored XML together. Points already copied
        /// to lvwSelectedProperty keep their earlier XML.
        /// </summary>
        private void tsbEditMainCode_Click(object sender, EventArgs e)
        {
            if (lsvCode.SelectedItems.Count > 0)
            {
                if (lsvCode.SelectedItems[0].Text.Equals("手动输入"))
                {
                    BriraVia.InputTagValue.InputValueForm fom = new BriraVia.InputTagValue.InputValueForm();
                    fom.Text = "主要代码";
                    fom.Value = lsvCode.SelectedItems[0].SubItems[1].Text.Replace("|", "\r\n");
                    if (fom.ShowDialog() == DialogResult.OK)
                    {
                        var tmpStr = fom.Value.Replace("\r\n", "|");

                        var selItem = lsvCode.SelectedItems[0];
                        selItem.SubItems[1].Text = tmpStr;
                        selItem.SubItems[1].Tag = tmpStr;
                        var codeDoc = new System.Xml.XmlDocument();
                        codeDoc.LoadXml(selItem.Tag.ToString());
                        var gridNode = codeDoc.SelectSingleNode("Code/GridCode");
                        gridNode.Attributes["ShowTxt"].Value = tmpStr;
                        gridNode.SelectSingleNode("MainCode").InnerText = tmpStr;
                        selItem.Tag = codeDoc.OuterXml;
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show("编辑代码功能只能使用在手工输入的代码上", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes only checked pattern rows, after confirmation.
        /// </summary>
        private void tsbDelMainCode_Click(object sender, EventArgs e)
        {
            if (lsvCode.CheckedItems.Count > 0)
            {
                if (System.Windows.Forms.MessageBox.Show("确定要删除所有勾选的考察代码吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK)
                {
                    foreach (System.Windows.Forms.ListViewItem item in lsvCode.CheckedItems)
                    {
                        lsvCode.Items.Remove(item);
                    }
                }
            }
        }

        /// <summary>
        /// Edits the tooltip of the selected property row, which AddPropetyPoint stores as grading
        /// code. Points that were already added keep the old value.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (lsvProperty.SelectedItems.Count > 0)
            {
                BriraVia.InputTagValue.InputValueForm fom = new BriraVia.InputTagValue.InputValueForm();
                fom.Value = lsvProperty.SelectedItems[0].ToolTipText;
                if (fom.ShowDialog() == DialogResult.OK)
                {
                    lsvProperty.SelectedItems[0].ToolTipText = fom.Value;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds the image list and tab items,
        /// before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and hooks up every event handler in this class. It also
        /// names the image keys ("Database", "Form", "PJX" and so on) that the Fill methods assign
        /// to tree nodes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(VFProgramStruct));
            expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            trvProjectStruct = new TreeView();
            imlVF = new ImageList(components);
            expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            expandablePanel2 = new DevComponents.DotNetBar.ExpandablePanel();
            tbcExamPoint = new DevComponents.DotNetBar.TabControl();
            tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            panel2 = new Panel();
            lsvCode = new DevComponents.DotNetBar.Controls.ListViewEx();
            columnHeader4 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            toolStrip3 = new ToolStrip();
            tsbMainCode = new ToolStripDropDownButton();
            tsmiInputCode = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            循环代码ToolStripMenuItem = new ToolStripMenuItem();
            tsmiAllFor = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripSeparator();
            tsmiDoFor = new ToolStripMenuItem();
            tsmiScanFor = new ToolStripMenuItem();
            fORENDFORToolStripMenuItem = new ToolStripMenuItem();
            分支代码ToolStripMenuItem = new ToolStripMenuItem();
            tsmiAllSwitch = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripSeparator();
            tsmiIfSwitch = new ToolStripMenuItem();
            tsmiCaseSwitch = new ToolStripMenuItem();
            tsmiIf = new ToolStripMenuItem();
            tsmiAllIf = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripSeparator();
            tsmiIfEndif = new ToolStripMenuItem();
            tsmiIfElse = new ToolStripMenuItem();
            tsbEditMainCode = new ToolStripButton();
            tsbDelMainCode = new ToolStripButton();
            expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            panel1 = new Panel();
            leCode = new LanguageEditor();
            menuStrip1 = new MenuStrip();
            tsmiMethodList = new ToolStripMenuItem();
            tbiCode = new DevComponents.DotNetBar.TabItem(components);
            tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            lsvData = new DevComponents.DotNetBar.Controls.ListViewEx();
            tbiRecordset = new DevComponents.DotNetBar.TabItem(components);
            tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            lsvProperty = new DevComponents.DotNetBar.Controls.ListViewEx();
            columnHeader7 = new ColumnHeader();
            columnHeader10 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            tbiProperty = new DevComponents.DotNetBar.TabItem(components);
            toolStrip2 = new ToolStrip();
            tsbSetAnswer = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            tsbSelectAllProperty = new ToolStripButton();
            tsbBackSelectProperty = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            toolStripButton1 = new ToolStripButton();
            expandablePanel3 = new DevComponents.DotNetBar.ExpandablePanel();
            lvwSelectedProperty = new DevComponents.DotNetBar.Controls.ListViewEx();
            columnHeader1 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader13 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            toolStrip1 = new ToolStrip();
            tsbDelAnswer = new ToolStripButton();
            tsbPropertyScale = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripLabel1 = new ToolStripLabel();
            tslPropertyScale = new ToolStripLabel();
            tslProportionCount = new ToolStripLabel();
            toolStripSeparator3 = new ToolStripSeparator();
            tsbSASProperty = new ToolStripButton();
            tsbBSSPorperty = new ToolStripButton();
            expandableSplitter3 = new DevComponents.DotNetBar.ExpandableSplitter();
            expandablePanel1.SuspendLayout();
            expandablePanel2.SuspendLayout();
            ((ISupportInitialize)tbcExamPoint).BeginInit();
            tbcExamPoint.SuspendLayout();
            tabControlPanel2.SuspendLayout();
            panel2.SuspendLayout();
            toolStrip3.SuspendLayout();
            panel1.SuspendLayout();
            menuStrip1.SuspendLayout();
            tabControlPanel3.SuspendLayout();
            tabControlPanel1.SuspendLayout();
            toolStrip2.SuspendLayout();
            expandablePanel3.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // expandablePanel1
            // 
            expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            expandablePanel1.Controls.Add(trvProjectStruct);
            expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            expandablePanel1.Dock = DockStyle.Left;
            expandablePanel1.ExpandButtonVisible = false;
            expandablePanel1.Location = new System.Drawing.Point(0, 0);
            expandablePanel1.Margin = new Padding(5, 5, 5, 5);
            expandablePanel1.Name = "expandablePanel1";
            expandablePanel1.Size = new System.Drawing.Size(385, 810);
            expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandablePanel1.Style.GradientAngle = 90;
            expandablePanel1.TabIndex = 1;
            expandablePanel1.TitleHeight = 46;
            expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            expandablePanel1.TitleStyle.GradientAngle = 90;
            expandablePanel1.TitleText = "工程结构";
            // 
            // trvProjectStruct
            // 
            trvProjectStruct.Dock = DockStyle.Fill;
            trvProjectStruct.HideSelection = false;
            trvProjectStruct.ImageIndex = 9;
            trvProjectStruct.ImageList = imlVF;
            trvProjectStruct.Location = new System.Drawing.Point(0, 46);
            trvProjectStruct.Margin = new Padding(5, 5, 5, 5);
            trvProjectStruct.Name = "trvProjectStruct";
            trvProjectStruct.SelectedImageIndex = 0;
            trvProjectStruct.Size = new System.Drawing.Size(385, 764);
            trvProjectStruct.TabIndex = 1;
            trvProjectStruct.NodeMouseClick += new TreeNodeMouseClickEventHandler(trvProjectStruct_NodeMouseClick);
            // 
            // imlVF
            // 
            imlVF.ImageStream = (ImageListStreamer)resources.GetObject("imlVF.ImageStream");
            imlVF.TransparentColor = System.Drawing.Color.Transparent;
            imlVF.Images.SetKeyName(0, "APILibrares");
            imlVF.Images.SetKeyName(1, "Connection");
            imlVF.Images.SetKeyName(2, "Database");
            imlVF.Images.SetKeyName(3, "Field");
            imlVF.Images.SetKeyName(4, "Form");
            imlVF.Images.SetKeyName(5, "Index");
            imlVF.Images.SetKeyName(6, "Label");
            imlVF.Images.SetKeyName(7, "Menu");
            imlVF.Images.SetKeyName(8, "Other");
            imlVF.Images.SetKeyName(9, "PJX");
            imlVF.Images.SetKeyName(10, "Primary");
            imlVF.Images.SetKeyName(11, "Procederus");
            imlVF.Images.SetKeyName(12, "Query");
            imlVF.Images.SetKeyName(13, "Report");
            imlVF.Images.SetKeyName(14, "Table");
            imlVF.Images.SetKeyName(15, "Text");
            imlVF.Images.SetKeyName(16, "View");
            // 
            // expandableSplitter1
            // 
            expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            expandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
            expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(254, 142, 75);
            expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 207, 139);
            expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            expandableSplitter1.Location = new System.Drawing.Point(385, 0);
            expandableSplitter1.Margin = new Padding(5, 5, 5, 5);
            expandableSplitter1.Name = "expandableSplitter1";
            expandableSplitter1.Size = new System.Drawing.Size(5, 810);
            expandableSplitter1.TabIndex = 2;
            expandableSplitter1.TabStop = false;
            // 
            // expandablePanel2
            // 
            expandablePanel2.CanvasColor = System.Drawing.SystemColors.Control;
            expandablePanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            expandablePanel2.Controls.Add(tbcExamPoint);
            expandablePanel2.Controls.Add(toolStrip2);
            expandablePanel2.DisabledBackColor = System.Drawing.Color.Empty;
            expandablePanel2.Dock = DockStyle.Top;
            expandablePanel2.ExpandButtonVisible = false;
            expandablePanel2.Location = new System.Drawing.Point(390, 0);
            expandablePanel2.Margin = new Padding(5, 5, 5, 5);
            expandablePanel2.Name = "expandablePanel2";
            expandablePanel2.Size = new System.Drawing.Size(1248, 380);
            expandablePanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            expandablePanel2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            expandablePanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            expandablePanel2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandablePanel2.Style.GradientAngle = 90;
            expandablePanel2.TabIndex = 3;
            expandablePanel2.TitleHeight = 46;
            expandablePanel2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            expandablePanel2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            expandablePanel2.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandablePanel2.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            expandablePanel2.TitleStyle.GradientAngle = 90;
            expandablePanel2.TitleText = "可选考察内容";
            // 
            // tbcExamPoint
            // 
            tbcExamPoint.BackColor = System.Drawing.Color.Transparent;
            tbcExamPoint.CanReorderTabs = false;
            tbcExamPoint.Controls.Add(tabControlPanel1);
            tbcExamPoint.Controls.Add(tabControlPanel2);
            tbcExamPoint.Controls.Add(tabControlPanel3);
            tbcExamPoint.Dock = DockStyle.Fill;
            tbcExamPoint.ForeColor = System.Drawing.Color.Black;
            tbcExamPoint.Location = new System.Drawing.Point(0, 84);
            tbcExamPoint.Margin = new Padding(5, 5, 5, 5);
            tbcExamPoint.Name = "tbcExamPoint";
            tbcExamPoint.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            tbcExamPoint.SelectedTabIndex = 0;
            tbcExamPoint.Size = new System.Drawing.Size(1248, 296);
            tbcExamPoint.Style = DevComponents.DotNetBar.eTabStripStyle.StyleManagerControlled;
            tbcExamPoint.TabIndex = 7;
            tbcExamPoint.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            tbcExamPoint.Tabs.Add(tbiProperty);
            tbcExamPoint.Tabs.Add(tbiCode);
            tbcExamPoint.Tabs.Add(tbiRecordset);
            tbcExamPoint.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            tabControlPanel2.Controls.Add(panel2);
            tabControlPanel2.Controls.Add(expandableSplitter2);
            tabControlPanel2.Controls.Add(panel1);
            tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel2.Dock = DockStyle.Fill;
            tabControlPanel2.Location = new System.Drawing.Point(0, 38);
            tabControlPanel2.Margin = new Padding(5, 5, 5, 5);
            tabControlPanel2.Name = "tabControlPanel2";
            tabControlPanel2.Padding = new Padding(2, 2, 2, 2);
            tabControlPanel2.Size = new System.Drawing.Size(1248, 258);
            tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(176, 210, 255);
            tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel2.Style.GradientAngle = 90;
            tabControlPanel2.TabIndex = 2;
            tabControlPanel2.TabItem = tbiCode;
            // 
            // panel2
            // 
            panel2.Controls.Add(lsvCode);
            panel2.Controls.Add(toolStrip3);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(588, 2);
            panel2.Margin = new Padding(5, 5, 5, 5);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(658, 254);
            panel2.TabIndex = 7;
            // 
            // lsvCode
            // 
            lsvCode.BackColor = System.Drawing.Color.White;
            lsvCode.Border.Class = "ListViewBorder";
            lsvCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lsvCode.CheckBoxes = true;
            lsvCode.Columns.AddRange(new ColumnHeader[] { columnHeader4, columnHeader6, columnHeader9 });
            lsvCode.DisabledBackColor = System.Drawing.Color.Empty;
            lsvCode.Dock = DockStyle.Fill;
            lsvCode.ForeColor = System.Drawing.Color.Black;
            lsvCode.FullRowSelect = true;
            lsvCode.GridLines = true;
            lsvCode.HideSelection = false;
            lsvCode.Location = new System.Drawing.Point(0, 38);
            lsvCode.Margin = new Padding(5, 5, 5, 5);
            lsvCode.MultiSelect = false;
            lsvCode.Name = "lsvCode";
            lsvCode.ShowItemToolTips = true;
            lsvCode.Size = new System.Drawing.Size(658, 216);
            lsvCode.TabIndex = 6;
            lsvCode.UseCompatibleStateImageBehavior = false;
            lsvCode.View = View.Details;
            lsvCode.SelectedIndexChanged += new EventHandler(lsvCode_SelectedIndexChanged);
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "代码类型";
            columnHeader4.Width = 100;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "代码值";
            columnHeader6.Width = 150;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "分数比例";
            columnHeader9.Width = 80;
            // 
            // toolStrip3
            // 
            toolStrip3.ImageScalingSize = new System.Drawing.Size(28, 28);
            toolStrip3.Items.AddRange(new ToolStripItem[] { tsbMainCode, tsbEditMainCode, tsbDelMainCode });
            toolStrip3.Location = new System.Drawing.Point(0, 0);
            toolStrip3.Name = "toolStrip3";
            toolStrip3.Padding = new Padding(0, 0, 4, 0);
            toolStrip3.Size = new System.Drawing.Size(658, 38);
            toolStrip3.TabIndex = 5;
            toolStrip3.Text = "toolStrip3";
            // 
            // tsbMainCode
            // 
            tsbMainCode.DropDownItems.AddRange(new ToolStripItem[] { tsmiInputCode, toolStripMenuItem1, 循环代码ToolStripMenuItem, 分支代码ToolStripMenuItem, tsmiIf });
            tsbMainCode.Image = BriraVia.Properties.Resources.新建;
            tsbMainCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbMainCode.Name = "tsbMainCode";
            tsbMainCode.Size = new System.Drawing.Size(145, 32);
            tsbMainCode.Text = "添加代码";
            // 
            // tsmiInputCode
            // 
            tsmiInputCode.Name = "tsmiInputCode";
            tsmiInputCode.Size = new System.Drawing.Size(270, 40);
            tsmiInputCode.Text = "输入主要代码...";
            tsmiInputCode.Click += new EventHandler(tsmiInputCode_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(267, 6);
            // 
            // 循环代码ToolStripMenuItem
            // 
            循环代码ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { tsmiAllFor, toolStripMenuItem2, tsmiDoFor, tsmiScanFor, fORENDFORToolStripMenuItem });
            循环代码ToolStripMenuItem.Name = "循环代码ToolStripMenuItem";
            循环代码ToolStripMenuItem.Size = new System.Drawing.Size(270, 40);
            循环代码ToolStripMenuItem.Text = "循环代码";
            // 
            // tsmiAllFor
            // 
            tsmiAllFor.Name = "tsmiAllFor";
            tsmiAllFor.Size = new System.Drawing.Size(334, 40);
            tsmiAllFor.Text = "不限制循环类型";
            tsmiAllFor.Click += new EventHandler(tsmiAllFor_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(331, 6);
            // 
            // tsmiDoFor
            // 
            tsmiDoFor.Name = "tsmiDoFor";
            tsmiDoFor.Size = new System.Drawing.Size(334, 40);
            tsmiDoFor.Text = "DO WHILE...ENDDO";
            tsmiDoFor.Click += new EventHandler(tsmiDoFor_Click);
            // 
            // tsmiScanFor
            // 
            tsmiScanFor.Name = "tsmiScanFor";
            tsmiScanFor.Size = new System.Drawing.Size(334, 40);
            tsmiScanFor.Text = "SCAN...ENDSCAN";
            tsmiScanFor.Click += new EventHandler(tsmiScanFor_Click);
            // 
            // fORENDFORToolStripMenuItem
            // 
            fORENDFORToolStripMenuItem.Name = "fORENDFORToolStripMenuItem";
            fORENDFORToolStripMenuItem.Size = new System.Drawing.Size(334, 40);
            fORENDFORToolStripMenuItem.Text = "FOR...ENDFOR|NEXT";
            fORENDFORToolStripMenuItem.Click += new EventHandler(fORENDFORToolStripMenuItem_Click);
            // 
            // 分支代码ToolStripMenuItem
            // 
            分支代码ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { tsmiAllSwitch, toolStripMenuItem3, tsmiIfSwitch, tsmiCaseSwitch });
            分支代码ToolStripMenuItem.Name = "分支代码ToolStripMenuItem";
            分支代码ToolStripMenuItem.Size = new System.Drawing.Size(270, 40);
            分支代码ToolStripMenuItem.Text = "分支代码";
            // 
            // tsmiAllSwitch
            // 
            tsmiAllSwitch.Name = "tsmiAllSwitch";
            tsmiAllSwitch.Size = new System.Drawing.Size(334, 40);
            tsmiAllSwitch.Text = "不限制分支类型";
            tsmiAllSwitch.Click += new EventHandler(tsmiAllSwitch_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(331, 6);
            // 
            // tsmiIfSwitch
            // 
            tsmiIfSwitch.Name = "tsmiIfSwitch";
            tsmiIfSwitch.Size = new System.Drawing.Size(334, 40);
            tsmiIfSwitch.Text = "IF...ELSE...ENDIF";
            tsmiIfSwitch.Click += new EventHandler(tsmiIfSwitch_Click);
            // 
            // tsmiCaseSwitch
            // 
            tsmiCaseSwitch.Name = "tsmiCaseSwitch";
            tsmiCaseSwitch.Size = new System.Drawing.Size(334, 40);
            tsmiCaseSwitch.Text = "DO CASE...ENDCASE";
            tsmiCaseSwitch.Click += new EventHandler(tsmiCaseSwitch_Click);
            // 
            // tsmiIf
            // 
            tsmiIf.DropDownItems.AddRange(new ToolStripItem[] { tsmiAllIf, toolStripMenuItem4, tsmiIfEndif, tsmiIfElse });
            tsmiIf.Name = "tsmiIf";
            tsmiIf.Size = new System.Drawing.Size(270, 40);
            tsmiIf.Text = "条件代码";
            // 
            // tsmiAllIf
            // 
            tsmiAllIf.Name = "tsmiAllIf";
            tsmiAllIf.Size = new System.Drawing.Size(285, 40);
            tsmiAllIf.Text = "不限制条件类型";
            tsmiAllIf.Click += new EventHandler(tsmiAllIf_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(282, 6);
            // 
            // tsmiIfEndif
            // 
            tsmiIfEndif.Name = "tsmiIfEndif";
            tsmiIfEndif.Size = new System.Drawing.Size(285, 40);
            tsmiIfEndif.Text = "IF...ENDIF";
            tsmiIfEndif.Click += new EventHandler(tsmiIfEndif_Click);
            // 
            // tsmiIfElse
            // 
            tsmiIfElse.Name = "tsmiIfElse";
            tsmiIfElse.Size = new System.Drawing.Size(285, 40);
            tsmiIfElse.Text = "IF...ELSE...ENDIF";
            tsmiIfElse.Click += new EventHandler(tsmiIfSwitch_Click);
            // 
            // tsbEditMainCode
            // 
            tsbEditMainCode.Image = BriraVia.Properties.Resources.修改;
            tsbEditMainCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbEditMainCode.Name = "tsbEditMainCode";
            tsbEditMainCode.Size = new System.Drawing.Size(128, 32);
            tsbEditMainCode.Text = "编辑代码";
            tsbEditMainCode.Click += new EventHandler(tsbEditMainCode_Click);
            // 
            // tsbDelMainCode
            // 
            tsbDelMainCode.Image = BriraVia.Properties.Resources.删除;
            tsbDelMainCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbDelMainCode.Name = "tsbDelMainCode";
            tsbDelMainCode.Size = new System.Drawing.Size(128, 32);
            tsbDelMainCode.Text = "删除代码";
            tsbDelMainCode.Click += new EventHandler(tsbDelMainCode_Click);
            // 
            // expandableSplitter2
            // 
            expandableSplitter2.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter2.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter2.ForeColor = System.Drawing.Color.Black;
            expandableSplitter2.GripDarkColor = System.Drawing.SystemColors.ControlText;
            expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(254, 142, 75);
            expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(255, 207, 139);
            expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter2.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            expandableSplitter2.Location = new System.Drawing.Point(583, 2);
            expandableSplitter2.Margin = new Padding(5, 5, 5, 5);
            expandableSplitter2.Name = "expandableSplitter2";
            expandableSplitter2.Size = new System.Drawing.Size(5, 254);
            expandableSplitter2.TabIndex = 3;
            expandableSplitter2.TabStop = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(leCode);
            panel1.Controls.Add(menuStrip1);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new System.Drawing.Point(2, 2);
            panel1.Margin = new Padding(5, 5, 5, 5);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(581, 254);
            panel1.TabIndex = 6;
            // 
            // leCode
            // 
            leCode.Dock = DockStyle.Fill;
            leCode.LanguageCode = "";
            leCode.Location = new System.Drawing.Point(0, 40);
            leCode.Margin = new Padding(10, 9, 10, 9);
            leCode.Name = "leCode";
            leCode.Size = new System.Drawing.Size(581, 214);
            leCode.TabIndex = 2;
            // 
            // menuStrip1
            // 
            menuStrip1.GripMargin = new Padding(2, 2, 0, 2);
            menuStrip1.ImageScalingSize = new System.Drawing.Size(28, 28);
            menuStrip1.Items.AddRange(new ToolStripItem[] { tsmiMethodList });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(581, 40);
            menuStrip1.TabIndex = 3;
            menuStrip1.Text = "menuStrip1";
            // 
            // tsmiMethodList
            // 
            tsmiMethodList.Name = "tsmiMethodList";
            tsmiMethodList.Size = new System.Drawing.Size(170, 32);
            tsmiMethodList.Text = "过程(事件)名称";
            // 
            // tbiCode
            // 
            tbiCode.AttachedControl = tabControlPanel2;
            tbiCode.Icon = (System.Drawing.Icon)resources.GetObject("tbiCode.Icon");
            tbiCode.Name = "tbiCode";
            tbiCode.Text = "代码考点";
            // 
            // tabControlPanel3
            // 
            tabControlPanel3.Controls.Add(lsvData);
            tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel3.Dock = DockStyle.Fill;
            tabControlPanel3.Location = new System.Drawing.Point(0, 38);
            tabControlPanel3.Margin = new Padding(5, 5, 5, 5);
            tabControlPanel3.Name = "tabControlPanel3";
            tabControlPanel3.Padding = new Padding(2, 2, 2, 2);
            tabControlPanel3.Size = new System.Drawing.Size(1248, 258);
            tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(176, 210, 255);
            tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel3.Style.GradientAngle = 90;
            tabControlPanel3.TabIndex = 3;
            tabControlPanel3.TabItem = tbiRecordset;
            // 
            // lsvData
            // 
            lsvData.BackColor = System.Drawing.Color.White;
            lsvData.Border.Class = "ListViewBorder";
            lsvData.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lsvData.CheckBoxes = true;
            lsvData.DisabledBackColor = System.Drawing.Color.Empty;
            lsvData.Dock = DockStyle.Fill;
            lsvData.ForeColor = System.Drawing.Color.Black;
            lsvData.FullRowSelect = true;
            lsvData.GridLines = true;
            lsvData.HideSelection = false;
            lsvData.Location = new System.Drawing.Point(2, 2);
            lsvData.Margin = new Padding(5, 5, 5, 5);
            lsvData.MultiSelect = false;
            lsvData.Name = "lsvData";
            lsvData.ShowItemToolTips = true;
            lsvData.Size = new System.Drawing.Size(1244, 254);
            lsvData.TabIndex = 7;
            lsvData.UseCompatibleStateImageBehavior = false;
            lsvData.View = View.Details;
            // 
            // tbiRecordset
            // 
            tbiRecordset.AttachedControl = tabControlPanel3;
            tbiRecordset.Name = "tbiRecordset";
            tbiRecordset.Text = "记录集考点";
            // 
            // tabControlPanel1
            // 
            tabControlPanel1.Controls.Add(lsvProperty);
            tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            tabControlPanel1.Dock = DockStyle.Fill;
            tabControlPanel1.Location = new System.Drawing.Point(0, 38);
            tabControlPanel1.Margin = new Padding(5, 5, 5, 5);
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Padding = new Padding(2, 2, 2, 2);
            tabControlPanel1.Size = new System.Drawing.Size(1248, 258);
            tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(176, 210, 255);
            tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.TabIndex = 1;
            tabControlPanel1.TabItem = tbiProperty;
            // 
            // lsvProperty
            // 
            lsvProperty.BackColor = System.Drawing.Color.White;
            lsvProperty.Border.Class = "ListViewBorder";
            lsvProperty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lsvProperty.CheckBoxes = true;
            lsvProperty.Columns.AddRange(new ColumnHeader[] { columnHeader7, columnHeader10, columnHeader2 });
            lsvProperty.DisabledBackColor = System.Drawing.Color.Empty;
            lsvProperty.Dock = DockStyle.Fill;
            lsvProperty.ForeColor = System.Drawing.Color.Black;
            lsvProperty.FullRowSelect = true;
            lsvProperty.GridLines = true;
            lsvProperty.HideSelection = false;
            lsvProperty.Location = new System.Drawing.Point(2, 2);
            lsvProperty.Margin = new Padding(5, 5, 5, 5);
            lsvProperty.MultiSelect = false;
            lsvProperty.Name = "lsvProperty";
            lsvProperty.Size = new System.Drawing.Size(1244, 254);
            lsvProperty.TabIndex = 6;
            lsvProperty.UseCompatibleStateImageBehavior = false;
            lsvProperty.View = View.Details;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "属性名";
            columnHeader7.Width = 150;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "属性值";
            columnHeader10.Width = 150;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "说明";
            columnHeader2.Width = 200;
            // 
            // tbiProperty
            // 
            tbiProperty.AttachedControl = tabControlPanel1;
            tbiProperty.Icon = (System.Drawing.Icon)resources.GetObject("tbiProperty.Icon");
            tbiProperty.Name = "tbiProperty";
            tbiProperty.Text = "属性考点";
            // 
            // toolStrip2
            // 
            toolStrip2.ImageScalingSize = new System.Drawing.Size(28, 28);
            toolStrip2.Items.AddRange(new ToolStripItem[] { tsbSetAnswer, toolStripSeparator1, tsbSelectAllProperty, tsbBackSelectProperty, toolStripSeparator4, toolStripButton1 });
            toolStrip2.Location = new System.Drawing.Point(0, 46);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Padding = new Padding(0, 0, 4, 0);
            toolStrip2.Size = new System.Drawing.Size(1248, 38);
            toolStrip2.TabIndex = 5;
            toolStrip2.Text = "toolStrip2";
            // 
            // tsbSetAnswer
            // 
            tsbSetAnswer.Image = BriraVia.Properties.Resources.向下箭头;
            tsbSetAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbSetAnswer.Name = "tsbSetAnswer";
            tsbSetAnswer.Size = new System.Drawing.Size(170, 32);
            tsbSetAnswer.Text = "考察勾选属性";
            tsbSetAnswer.Click += new EventHandler(tsbSetAnswer_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // tsbSelectAllProperty
            // 
            tsbSelectAllProperty.Image = BriraVia.Properties.Resources.全选;
            tsbSelectAllProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbSelectAllProperty.Name = "tsbSelectAllProperty";
            tsbSelectAllProperty.Size = new System.Drawing.Size(86, 32);
            tsbSelectAllProperty.Text = "全选";
            tsbSelectAllProperty.Click += new EventHandler(tsbSelectAllProperty_Click);
            // 
            // tsbBackSelectProperty
            // 
            tsbBackSelectProperty.Image = BriraVia.Properties.Resources.反选;
            tsbBackSelectProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbBackSelectProperty.Name = "tsbBackSelectProperty";
            tsbBackSelectProperty.Size = new System.Drawing.Size(86, 32);
            tsbBackSelectProperty.Text = "反选";
            tsbBackSelectProperty.Click += new EventHandler(tsbBackSelectProperty_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = BriraVia.Properties.Resources.修改;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(170, 32);
            toolStripButton1.Text = "修改评分依据";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // expandablePanel3
            // 
            expandablePanel3.CanvasColor = System.Drawing.SystemColors.Control;
            expandablePanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            expandablePanel3.Controls.Add(lvwSelectedProperty);
            expandablePanel3.Controls.Add(toolStrip1);
            expandablePanel3.DisabledBackColor = System.Drawing.Color.Empty;
            expandablePanel3.Dock = DockStyle.Fill;
            expandablePanel3.ExpandButtonVisible = false;
            expandablePanel3.Location = new System.Drawing.Point(390, 380);
            expandablePanel3.Margin = new Padding(5, 5, 5, 5);
            expandablePanel3.Name = "expandablePanel3";
            expandablePanel3.Size = new System.Drawing.Size(1248, 430);
            expandablePanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            expandablePanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            expandablePanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            expandablePanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandablePanel3.Style.GradientAngle = 90;
            expandablePanel3.TabIndex = 5;
            expandablePanel3.TitleHeight = 46;
            expandablePanel3.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            expandablePanel3.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            expandablePanel3.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandablePanel3.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            expandablePanel3.TitleStyle.GradientAngle = 90;
            expandablePanel3.TitleText = "已选考察内容";
            // 
            // lvwSelectedProperty
            // 
            lvwSelectedProperty.BackColor = System.Drawing.Color.White;
            lvwSelectedProperty.Border.Class = "ListViewBorder";
            lvwSelectedProperty.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lvwSelectedProperty.CheckBoxes = true;
            lvwSelectedProperty.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader8, columnHeader5, columnHeader13, columnHeader3 });
            lvwSelectedProperty.DisabledBackColor = System.Drawing.Color.Empty;
            lvwSelectedProperty.Dock = DockStyle.Fill;
            lvwSelectedProperty.ForeColor = System.Drawing.Color.Black;
            lvwSelectedProperty.FullRowSelect = true;
            lvwSelectedProperty.GridLines = true;
            lvwSelectedProperty.HideSelection = false;
            lvwSelectedProperty.Location = new System.Drawing.Point(0, 84);
            lvwSelectedProperty.Margin = new Padding(5, 5, 5, 5);
            lvwSelectedProperty.MultiSelect = false;
            lvwSelectedProperty.Name = "lvwSelectedProperty";
            lvwSelectedProperty.ShowItemToolTips = true;
            lvwSelectedProperty.Size = new System.Drawing.Size(1248, 346);
            lvwSelectedProperty.TabIndex = 5;
            lvwSelectedProperty.UseCompatibleStateImageBehavior = false;
            lvwSelectedProperty.View = View.Details;
            lvwSelectedProperty.ItemChecked += new ItemCheckedEventHandler(lvwSelectedProperty_ItemChecked);
            lvwSelectedProperty.SelectedIndexChanged += new EventHandler(lvwSelectedProperty_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "考点名";
            columnHeader1.Width = 150;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "考点值";
            columnHeader8.Width = 150;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "考点描述";
            columnHeader5.Width = 150;
            // 
            // columnHeader13
            // 
            columnHeader13.Text = "分数比例";
            columnHeader13.Width = 134;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "考点位置";
            columnHeader3.Width = 200;
            // 
            // toolStrip1
            // 
            toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 28);
            toolStrip1.Items.AddRange(new ToolStripItem[] { tsbDelAnswer, tsbPropertyScale, toolStripSeparator2, toolStripLabel1, tslPropertyScale, tslProportionCount, toolStripSeparator3, tsbSASProperty, tsbBSSPorperty });
            toolStrip1.Location = new System.Drawing.Point(0, 46);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new Padding(0, 0, 4, 0);
            toolStrip1.Size = new System.Drawing.Size(1248, 38);
            toolStrip1.TabIndex = 4;
            toolStrip1.Text = "toolStrip1";
            // 
            // tsbDelAnswer
            // 
            tsbDelAnswer.Enabled = false;
            tsbDelAnswer.Image = BriraVia.Properties.Resources.UpArrow;
            tsbDelAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbDelAnswer.Name = "tsbDelAnswer";
            tsbDelAnswer.Size = new System.Drawing.Size(170, 32);
            tsbDelAnswer.Text = "删除勾选属性";
            tsbDelAnswer.Click += new EventHandler(tsbDelAnswer_Click);
            // 
            // tsbPropertyScale
            // 
            tsbPropertyScale.Enabled = false;
            tsbPropertyScale.Image = BriraVia.Properties.Resources.分数比例;
            tsbPropertyScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbPropertyScale.Name = "tsbPropertyScale";
            tsbPropertyScale.Size = new System.Drawing.Size(212, 32);
            tsbPropertyScale.Text = "设置勾选属性比例";
            tsbPropertyScale.Click += new EventHandler(tsbPropertyScale_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(159, 32);
            toolStripLabel1.Text = "当前考点比例：";
            // 
            // tslPropertyScale
            // 
            tslPropertyScale.Name = "tslPropertyScale";
            tslPropertyScale.Size = new System.Drawing.Size(53, 32);
            tslPropertyScale.Text = "0.00";
            // 
            // tslProportionCount
            // 
            tslProportionCount.Name = "tslProportionCount";
            tslProportionCount.Size = new System.Drawing.Size(134, 32);
            tslProportionCount.Text = "比例计算:0/0";
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // tsbSASProperty
            // 
            tsbSASProperty.Image = BriraVia.Properties.Resources.全选;
            tsbSASProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbSASProperty.Name = "tsbSASProperty";
            tsbSASProperty.Size = new System.Drawing.Size(86, 32);
            tsbSASProperty.Text = "全选";
            tsbSASProperty.Click += new EventHandler(tsbSASProperty_Click);
            // 
            // tsbBSSPorperty
            // 
            tsbBSSPorperty.Image = BriraVia.Properties.Resources.反选;
            tsbBSSPorperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbBSSPorperty.Name = "tsbBSSPorperty";
            tsbBSSPorperty.Size = new System.Drawing.Size(86, 32);
            tsbBSSPorperty.Text = "反选";
            tsbBSSPorperty.Click += new EventHandler(tsbBSSPorperty_Click);
            // 
            // expandableSplitter3
            // 
            expandableSplitter3.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            expandableSplitter3.BackColor2 = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter3.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter3.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            expandableSplitter3.Dock = DockStyle.Top;
            expandableSplitter3.ExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter3.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter3.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            expandableSplitter3.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter3.ForeColor = System.Drawing.Color.Black;
            expandableSplitter3.GripDarkColor = System.Drawing.SystemColors.ControlText;
            expandableSplitter3.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter3.GripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            expandableSplitter3.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            expandableSplitter3.HotBackColor = System.Drawing.Color.FromArgb(254, 142, 75);
            expandableSplitter3.HotBackColor2 = System.Drawing.Color.FromArgb(255, 207, 139);
            expandableSplitter3.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            expandableSplitter3.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            expandableSplitter3.HotExpandFillColor = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter3.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter3.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            expandableSplitter3.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            expandableSplitter3.HotGripDarkColor = System.Drawing.Color.FromArgb(0, 45, 150);
            expandableSplitter3.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            expandableSplitter3.HotGripLightColor = System.Drawing.Color.FromArgb(223, 237, 254);
            expandableSplitter3.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            expandableSplitter3.Location = new System.Drawing.Point(390, 380);
            expandableSplitter3.Margin = new Padding(5, 5, 5, 5);
            expandableSplitter3.Name = "expandableSplitter3";
            expandableSplitter3.Size = new System.Drawing.Size(1248, 5);
            expandableSplitter3.TabIndex = 6;
            expandableSplitter3.TabStop = false;
            // 
            // VFProgramStruct
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(168F, 168F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(expandableSplitter3);
            Controls.Add(expandablePanel3);
            Controls.Add(expandablePanel2);
            Controls.Add(expandableSplitter1);
            Controls.Add(expandablePanel1);
            Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Margin = new Padding(5, 5, 5, 5);
            Name = "VFProgramStruct";
            Size = new System.Drawing.Size(1638, 810);
            expandablePanel1.ResumeLayout(false);
            expandablePanel2.ResumeLayout(false);
            expandablePanel2.PerformLayout();
            ((ISupportInitialize)tbcExamPoint).EndInit();
            tbcExamPoint.ResumeLayout(false);
            tabControlPanel2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            toolStrip3.ResumeLayout(false);
            toolStrip3.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            tabControlPanel3.ResumeLayout(false);
            tabControlPanel1.ResumeLayout(false);
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            expandablePanel3.ResumeLayout(false);
            expandablePanel3.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
