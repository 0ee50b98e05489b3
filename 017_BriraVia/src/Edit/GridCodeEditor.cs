/*
 * A shared editor for grading points. A structure tree sits on the left and the grading-code XML
 * on the right, inside a root element whose name each subclass supplies. Subclasses fill the tree
 * with ClearStruct and AddStruct. Each tree node keeps its source XmlNode, so a double-click can
 * copy that element into the grading code as a point with SourceProportion 1. The GridCode getter
 * reparses the text, so it throws on invalid XML.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace BriraVia.Edit
{
    /// <summary>
    /// 考点编辑的共同界面：左侧为结果文件解析出的结构树，右侧为考点（评分代码）XML。
    /// 双击结构树的节点，把该节点的XML加入评分代码。
    /// </summary>
    public class GridCodeEditor : UserControl
    {
        protected ToolStrip tsTool;
        protected TreeView trvStruct;
        private SplitContainer scMain;
        private TextBox txtGridCode;
        private string _RootName;

        public GridCodeEditor(string rootName)
        {
            _RootName = rootName;
            InitializeComponent();
            // Starts with an empty root element so that the double-click handler always has a
            // DocumentElement to append to.
            txtGridCode.Text = "<" + rootName + "></" + rootName + ">";
        }

        /// <summary>
        /// 评分代码
        /// </summary>
        public string GridCode
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(txtGridCode.Text);
                // Loading without preserving whitespace returns compact XML, and any invalid text
                // throws XmlException to the caller.
                return doc.OuterXml;
            }
            set
            {
                // Null or empty resets the code to the empty root, which is how subclasses clear
                // it.
                txtGridCode.Text = string.IsNullOrEmpty(value) ? "<" + _RootName + "></" + _RootName + ">" : value;
            }
        }

        /// <summary>
        /// 清空结构树
        /// </summary>
        protected void ClearStruct()
        {
            trvStruct.Nodes.Clear();
        }

        /// <summary>
        /// 把一段结构XML加入结构树，节点显示元素名与其属性
        /// </summary>
        protected void AddStruct(string structXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(structXml);
            // Each call adds another top-level node; earlier nodes stay until ClearStruct runs.
            trvStruct.Nodes.Add(StructNode(doc.DocumentElement));
            trvStruct.ExpandAll();
        }

        private TreeNode StructNode(XmlNode xn)
        {
            string text = xn.Name;
            if (xn.Attributes != null)
            {
                foreach (XmlAttribute xa in xn.Attributes)
                {
                    // For example, <File Name="a.docx"/> is displayed as "File Name=a.docx".
                    text += " " + xa.Name + "=" + xa.Value;
                }
            }
            TreeNode tn = new TreeNode(text);
            // Keeps the source node so the double-click handler can import it.
            tn.Tag = xn;
            foreach (XmlNode child in xn.ChildNodes)
            {
                // Only element children become tree nodes; text and comments are skipped.
                if (child.NodeType == XmlNodeType.Element) tn.Nodes.Add(StructNode(child));
            }
            return tn;
        }

        private void trvStruct_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            XmlNode xn = e.Node.Tag as XmlNode;
            if (xn == null) return;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(txtGridCode.Text);
                AddPoint(doc, xn);
                // Writing back the compact OuterXml replaces any manual formatting in the text
                // box.
                txtGridCode.Text = doc.OuterXml;
            }
            catch (XmlException ex)
            {
                MessageBox.Show("评分代码不是有效的XML\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 把结构节点作为考点（带SourceProportion）加入评分代码
        /// </summary>
        protected virtual void AddPoint(XmlDocument doc, XmlNode xn)
        {
            // A shallow import copies the element with its attributes but without its children.
            XmlNode point = doc.ImportNode(xn, false);
            XmlAttribute sp = doc.CreateAttribute("SourceProportion");
            sp.Value = "1";
            // Appending an attribute with the same name replaces an existing SourceProportion, so
            // the value is always reset to 1.
            point.Attributes.Append(sp);
            // There is no duplicate check, so double-clicking the same node twice adds two points.
            doc.DocumentElement.AppendChild(point);
        }

        private void InitializeComponent()
        {
            tsTool = new ToolStrip();
            scMain = new SplitContainer();
            trvStruct = new TreeView();
            txtGridCode = new TextBox();
            scMain.BeginInit();
            SuspendLayout();
            // trvStruct
            trvStruct.Dock = DockStyle.Fill;
            trvStruct.Name = "trvStruct";
            trvStruct.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(trvStruct_NodeMouseDoubleClick);
            // txtGridCode
            txtGridCode.Dock = DockStyle.Fill;
            txtGridCode.Multiline = true;
            txtGridCode.ScrollBars = ScrollBars.Both;
            txtGridCode.WordWrap = false;
            txtGridCode.Font = new Font(FontFamily.GenericMonospace, 10F);
            txtGridCode.Name = "txtGridCode";
            // scMain
            scMain.Dock = DockStyle.Fill;
            scMain.Panel1.Controls.Add(trvStruct);
            scMain.Panel2.Controls.Add(txtGridCode);
            // GridCodeEditor
            Controls.Add(scMain);
            Controls.Add(tsTool);
            Size = new Size(800, 600);
            scMain.EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
