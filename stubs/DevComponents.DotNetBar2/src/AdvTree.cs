// Stand-in for DevComponents AdvTree: a header row of columns over a WinForms TreeView whose nodes
// carry cells drawn under those columns. Node clicks and selection raise AdvTree's events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public class AdvTree : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        internal readonly TreeView Tree = new TreeView { Dock = DockStyle.Fill, DrawMode = TreeViewDrawMode.OwnerDrawText, HideSelection = false, ShowNodeToolTips = true };
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };

        public AdvTree()
        {
            Controls.Add(Tree);
            Controls.Add(header);
            Nodes = new NodeCollection(Tree.Nodes);
            Columns = new ColumnHeaderCollection(this);
            header.Paint += PaintHeader;
            Tree.DrawNode += DrawNode;
            Tree.NodeMouseClick += (s, e) =>
            {
                Tree.SelectedNode = e.Node;
                // In this stub NodeClick carries empty arguments, unlike DevComponents AdvTree,
                // whose event arguments give the clicked node and mouse button. Handlers must read
                // SelectedNode, which is set just above.
                NodeClick?.Invoke(this, new TreeNodeMouseEventArgs());
            };
            Tree.AfterSelect += (s, e) => SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Tree.Click += (s, e) => OnClick(e);
            Tree.MouseDown += (s, e) => OnMouseDown(e);
            Tree.MouseUp += (s, e) => OnMouseUp(e);
            Tree.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
        }

        public NodeCollection Nodes { get; }
        public ColumnHeaderCollection Columns { get; }
        public Node SelectedNode { get => Tree.SelectedNode as Node; set => Tree.SelectedNode = value; }
        /// <summary>
        /// Holds at most the single selected node in this stub, unlike DevComponents AdvTree, which
        /// keeps every selected node when multi-selection is on.
        /// </summary>
        public NodeCollection SelectedNodes => new NodeCollection(Tree.SelectedNode == null ? new Node[0] : new[] { (Node)Tree.SelectedNode });
        public void ExpandAll() => Tree.ExpandAll();
        public void CollapseAll() => Tree.CollapseAll();
        public ImageList ImageList { get => Tree.ImageList; set => Tree.ImageList = value; }
        public int ImageIndex { get => Tree.ImageIndex; set => Tree.ImageIndex = value; }
        public int Indent { get => Tree.Indent; set => Tree.Indent = Math.Max(value, 1); }
        public string PathSeparator { get => Tree.PathSeparator; set => Tree.PathSeparator = value; }
        public event TreeNodeMouseEventHandler NodeClick;
        public event EventHandler SelectedIndexChanged;

        // appearance: plain properties
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NodeStyle { get; set; }
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();
        public NodeConnector NodesConnector { get; set; }
        /// <summary>
        /// The drag-and-drop flags are only stored in this stub; unlike in DevComponents AdvTree,
        /// no node can be dragged.
        /// </summary>
        public bool DragDropEnabled { get; set; }
        public bool DragDropNodeCopyEnabled { get; set; }
        public Color GridLinesColor { get; set; }
        public eSelectionStyle SelectionBoxStyle { get; set; }
        public string LicenseKey { get; set; }

        internal void ColumnsChanged() { header.Visible = Columns.Count > 0; header.Invalidate(); Tree.Invalidate(); }

        void PaintHeader(object sender, PaintEventArgs e)
        {
            int x = 0;
            foreach (ColumnHeader c in Columns)
            {
                var r = new Rectangle(x, 0, c.Width.Absolute, header.Height - 1);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(e.Graphics, c.Text, Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                x += c.Width.Absolute;
            }
        }

        void DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (!(e.Node is Node n) || e.Bounds.Width == 0) { e.DrawDefault = true; return; }
            bool sel = (e.State & TreeNodeStates.Selected) != 0;
            Color fore = sel ? SystemColors.HighlightText : n.Enabled ? ForeColor : SystemColors.GrayText;
            int x = e.Bounds.X;
            var r0 = new Rectangle(x, e.Bounds.Y, TextRenderer.MeasureText(n.Text ?? "", Tree.Font).Width + 4, e.Bounds.Height);
            if (sel) e.Graphics.FillRectangle(SystemBrushes.Highlight, r0);
            TextRenderer.DrawText(e.Graphics, n.Text, Tree.Font, r0, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            ColumnHeaderCollection cols = n.Parent != null && n.Parent.NodesColumns.Count > 0 ? n.Parent.NodesColumns : Columns;
            int colX = 0;
            for (int i = 1; i < n.Cells.Count; i++)
            {
                colX += i - 1 < cols.Count ? cols[i - 1].Width.Absolute : 0;
                int cx = i - 1 < cols.Count ? Math.Max(colX, r0.Right) : r0.Right + 100 * (i - 1);
                var r = new Rectangle(cx, e.Bounds.Y, i < cols.Count ? cols[i].Width.Absolute : 200, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, n.Cells[i].Text, Tree.Font, r, n.Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }

    public class Node : TreeNode
    {
        public Node() { Cells = new CellCollection(this); Cells.Add(new Cell()); NodesColumns = new ColumnHeaderCollection(null); }
        public new NodeCollection Nodes => new NodeCollection(base.Nodes);
        public new Node Parent => base.Parent as Node;
        public CellCollection Cells { get; }
        public ColumnHeaderCollection NodesColumns { get; }
        public bool NodesColumnsHeaderVisible { get; set; }
        public bool Expanded { get => IsExpanded; set { if (value) Expand(); else Collapse(); } }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value != CheckState.Unchecked; }
        /// <summary>
        /// Turns on TreeView.CheckBoxes, so in this stub every node in the tree shows a check box.
        /// DevComponents AdvTree shows one only on the nodes that ask for it. Setting this to false
        /// never hides the boxes.
        /// </summary>
        public bool CheckBoxVisible { get => checkBoxVisible; set { checkBoxVisible = value; if (TreeView != null) TreeView.CheckBoxes |= value; } }
        bool checkBoxVisible;
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Selectable and Visible are only stored in this stub; unlike in DevComponents AdvTree,
        /// such nodes can still be selected and are still shown.
        /// </summary>
        public bool Selectable { get; set; } = true;
        public bool Visible { get; set; } = true;
        public ElementStyle Style { get; set; }
        public string TagString { get; set; }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
        internal void Redraw() { if (TreeView != null) TreeView.Invalidate(); }
    }

    public class NodeCollection : IEnumerable
    {
        readonly TreeNodeCollection nodes;
        readonly IList<Node> fixedList;
        internal NodeCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        internal NodeCollection(IList<Node> list) { fixedList = list; }
        public int Count => nodes?.Count ?? fixedList.Count;
        public Node this[int index] => nodes != null ? (Node)nodes[index] : fixedList[index];
        public int Add(Node node) => nodes.Add(node);
        public void AddRange(Node[] range) => nodes.AddRange(range);
        public void Insert(int index, Node node) => nodes.Insert(index, node);
        public void Remove(Node node) => nodes.Remove(node);
        public void RemoveAt(int index) => nodes.RemoveAt(index);
        public void Clear() => nodes.Clear();
        public bool Contains(Node node) => nodes != null ? nodes.Contains(node) : fixedList.Contains(node);
        public int IndexOf(Node node) => nodes != null ? nodes.IndexOf(node) : fixedList.IndexOf(node);
        public IEnumerator GetEnumerator() => nodes != null ? nodes.GetEnumerator() : fixedList.GetEnumerator();
    }

    public class Cell
    {
        string text = "";
        internal Node Owner;
        public Cell() { }
        public Cell(string text) { this.text = text ?? ""; }
        public string Name { get; set; }
        public string Text
        {
            get => Owner != null && Owner.Cells.IndexOf(this) == 0 ? Owner.Text : text;
            set { text = value ?? ""; if (Owner != null && Owner.Cells.IndexOf(this) == 0) Owner.Text = value; Owner?.Redraw(); }
        }
        public ElementStyle StyleMouseOver { get; set; }
    }

    public class CellCollection : List<Cell>
    {
        readonly Node owner;
        internal CellCollection(Node owner) { this.owner = owner; }
        public new void Add(Cell cell) { cell.Owner = owner; base.Add(cell); owner.Redraw(); }
    }

    public class ColumnHeader
    {
        public ColumnHeader() { }
        public ColumnHeader(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public ColumnWidth Width { get; } = new ColumnWidth();
    }

    public class ColumnWidth
    {
        public int Absolute { get; set; } = 100;
    }

    public class ColumnHeaderCollection : List<ColumnHeader>
    {
        readonly AdvTree owner;
        internal ColumnHeaderCollection(AdvTree owner) { this.owner = owner; }
        public new void Add(ColumnHeader c) { base.Add(c); owner?.ColumnsChanged(); }
    }

    public class NodeConnector
    {
        public Color LineColor { get; set; }
    }

    public class TreeNodeMouseEventArgs : EventArgs { }
    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);
}
