// Stand-in for DevComponents DotNetBar containers of items (Bar, MetroToolbar, SideNav, tab
// strips ...): a control with a WinForms ToolStrip that shows the items as clickable buttons.
// Items that have a panel (tabs, side nav items) switch which panel is shown.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ItemStripControl : Control, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        internal readonly SubItemsCollection StripItems;
        BaseItem selected;
        int pendingIndex = -1;

        public ItemStripControl()
        {
            StripItems = new SubItemsCollection(this);
            Controls.Add(Strip);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>Shows the strip on the left, items one under another.</summary>
        internal void SetVertical(bool vertical)
        {
            Strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
            Strip.LayoutStyle = vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
        }

        internal void RebuildStrip()
        {
            Strip.SuspendLayout();
            Strip.Items.Clear();
            foreach (BaseItem item in StripItems)
            {
                ToolStripItem v = item.GetView(false);
                if (PanelOf(item) != null) v.Click += (s, e) => SelectItem(item);
                Strip.Items.Add(v);
            }
            Strip.ResumeLayout();
            if (pendingIndex >= 0 && pendingIndex < StripItems.Count && PanelOf(StripItems[pendingIndex]) != null && StripItems[pendingIndex] != selected)
                SelectItem(StripItems[pendingIndex]);
            else if (selected == null || !StripItems.Contains(selected))
            {
                // no tab chosen yet: the checked one, else the first (the chosen index may come later)
                BaseItem first = null;
                foreach (BaseItem i in StripItems)
                    if (PanelOf(i) != null && (first == null || (i as ButtonItem)?.Checked == true && (first as ButtonItem)?.Checked != true)) first = i;
                int keep = pendingIndex;
                SelectItem(first);
                pendingIndex = keep;
            }
            else ShowPanels();
        }

        /// <summary>The panel an item shows when selected; none for plain buttons.</summary>
        internal virtual Control PanelOf(BaseItem item) => null;
        /// <summary>Tab hosts: the controls added to them are the tabs' panels.</summary>
        internal virtual bool HasPanels => false;

        internal BaseItem SelectedItem => selected;
        internal int SelectedIndexCore
        {
            get => selected == null ? pendingIndex : StripItems.IndexOf(selected);
            set { pendingIndex = value; if (value >= 0 && value < StripItems.Count) SelectItem(StripItems[value]); }
        }

        internal void SelectItem(BaseItem item)
        {
            if (item == null || PanelOf(item) == null || item == selected) return;
            selected = item;
            pendingIndex = StripItems.IndexOf(item);
            ShowPanels();
            OnSelectedItemChanged();
        }

        void ShowPanels()
        {
            foreach (BaseItem i in StripItems)
            {
                Control p = PanelOf(i);
                if (p == null) continue;
                if (p.Parent != this) Controls.Add(p);
                p.Dock = DockStyle.Fill;
                p.Visible = i == selected;
                if (i is ButtonItem b) b.Checked = i == selected;
            }
            PanelOf(selected)?.BringToFront();
        }

        internal virtual void OnSelectedItemChanged() { }

        // panels and the chosen tab may be set after the items were added
        protected override void OnCreateControl() { base.OnCreateControl(); RebuildStrip(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != Strip && HasPanels) { e.Control.Visible = PanelShown(e.Control); e.Control.BringToFront(); }
        }
        bool PanelShown(Control c) => selected != null && PanelOf(selected) == c;

        // appearance of the strip: plain properties
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public string LicenseKey { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public Font KeyTipsFont { get; set; }
        public bool AntiAlias { get; set; }
    }

    /// <summary>A toolbar of items.</summary>
    public class Bar : ItemStripControl
    {
        public SubItemsCollection Items => StripItems;
        public eDockSide DockSide { get; set; }
        public bool IsMaximized { get; set; }
        public int ItemSpacing { get; set; }
        public Color SingleLineColor { get; set; }
        public bool Stretch { get; set; }
        public Bar() { Height = 28; }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public class MetroToolbar : ItemStripControl
    {
        public SubItemsCollection Items => StripItems;
        public bool ExpandButtonVisible { get; set; }
        public MetroToolbar() { Height = 30; }
    }

    public class MetroStatusBar : ItemStripControl
    {
        public SubItemsCollection Items => StripItems;
        public MetroStatusBar() { Height = 24; }
    }
}
