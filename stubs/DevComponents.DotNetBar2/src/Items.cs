// Stand-in for DevComponents DotNetBar items: the buttons, labels, inputs and tabs that bars,
// toolbars, side navs and tab strips hold. Each item shows itself as a WinForms ToolStrip item
// (a button, a drop-down with its sub-items, a label, a text box ...) and raises Click.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SubItemsCollection : Collection<BaseItem>
    {
        readonly object owner;
        internal SubItemsCollection(object owner) { this.owner = owner; }
        public void AddRange(BaseItem[] items) { foreach (BaseItem i in items) Add(i); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); item.Owner = owner; Changed(); }
        protected override void SetItem(int index, BaseItem item) { base.SetItem(index, item); item.Owner = owner; Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed()
        {
            if (owner is BaseItem item) item.StructureChanged();
            else if (owner is ItemStripControl host) host.RebuildStrip();
        }
    }

    /// <summary>An item of a bar, menu or tab strip.</summary>
    public class BaseItem : Component
    {
        string text = "";
        bool visible = true, enabled = true;
        internal object Owner;
        internal ToolStripItem View;

        public BaseItem() { SubItems = new SubItemsCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get => text; set { text = value ?? ""; UpdateView(); } }
        public bool Visible { get => visible; set { visible = value; UpdateView(); View?.Owner?.PerformLayout(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateView(); } }
        public object Tag { get; set; }
        public string Tooltip { get; set; }
        public SubItemsCollection SubItems { get; }
        public BaseItem Parent => Owner as BaseItem;
        public eItemAlignment ItemAlignment { get; set; }
        public bool GlobalItem { get; set; }
        /// <summary>
        /// BeginGroup is stored only, and no separator is added before the item, unlike DotNetBar,
        /// which draws a group separator ahead of an item with BeginGroup set.
        /// </summary>
        public bool BeginGroup { get; set; }
        public Cursor Cursor { get; set; }

        public event EventHandler Click;
        internal void RaiseClick() => OnClick(EventArgs.Empty);
        protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);

        /// <summary>A tab's panel was set: its strip shows it.</summary>
        internal void PanelChanged() => StructureChanged();

        internal void StructureChanged()
        {
            object o = Owner;
            while (o is BaseItem b) o = b.Owner;
            if (o is ItemStripControl host) host.RebuildStrip();
        }

        /// <summary>Makes the ToolStrip item that shows this item, in a strip or in a drop-down menu.</summary>
        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem v;
            if (inMenu) { var m = new ToolStripMenuItem(); AddSubViews(m); v = m; }
            else if (SubItems.Count > 0) { var d = new ToolStripDropDownButton(); AddSubViews(d); v = d; }
            else v = new ToolStripButton();
            v.Click += (s, e) => RaiseClick();
            return v;
        }
        internal void AddSubViews(ToolStripDropDownItem d)
        {
            foreach (BaseItem sub in SubItems) d.DropDownItems.Add(sub.GetView(true));
        }
        internal ToolStripItem GetView(bool inMenu)
        {
            View = CreateView(inMenu);
            UpdateView();
            return View;
        }
        internal virtual void UpdateView()
        {
            if (View == null) return;
            View.Text = Text;
            View.Available = Visible;
            View.Enabled = Enabled;
            View.ToolTipText = Tooltip;
        }
    }

    public class ButtonItem : BaseItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { isChecked = value; UpdateView(); if (value && Owner is ItemStripControl host) host.SelectItem(this); } }
        public bool AutoCollapseOnClick { get; set; } = true;
        public bool AutoExpandOnClick { get; set; }
        public bool ShowSubItems { get; set; } = true;
        public int SubItemsExpandWidth { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool FontBold { get; set; }
        public bool FontUnderline { get; set; }
        public bool HotFontUnderline { get; set; }
        public Color ForeColor { get; set; }
        public Color HotForeColor { get; set; }
        public string Symbol { get; set; }
        public Color SymbolColor { get; set; }
        public eSymbolSet SymbolSet { get; set; }
        public float SymbolSize { get; set; }
        public Image Image { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool CanCustomize { get; set; }
        /// <summary>
        /// Of the look properties, only Checked, ForeColor and FontBold reach the view. Image,
        /// Symbol, FontUnderline and the hot colours are never shown, unlike DotNetBar, which draws
        /// a button's image or symbol.
        /// </summary>
        internal override void UpdateView()
        {
            base.UpdateView();
            if (View is ToolStripButton b) b.Checked = Checked;
            else if (View is ToolStripMenuItem m) m.Checked = Checked;
            if (View != null && ForeColor != Color.Empty) View.ForeColor = ForeColor;
            if (View != null && FontBold) View.Font = new Font(View.Font, FontStyle.Bold);
        }
    }

    public class LabelItem : BaseItem
    {
        public Font Font { get; set; }
        public bool FontBold { get; set; }
        public Color ForeColor { get; set; }
        public Color SingleLineColor { get; set; }
        public string Symbol { get; set; }
        public float SymbolSize { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public int Width { get; set; }
        internal override ToolStripItem CreateView(bool inMenu) => new ToolStripLabel();
        internal override void UpdateView()
        {
            base.UpdateView();
            if (View == null) return;
            if (Font != null) View.Font = Font;
            if (ForeColor != Color.Empty) View.ForeColor = ForeColor;
        }
    }

    /// <summary>A separator between items.</summary>
    public class Separator : BaseItem
    {
        public Size FixedSize { get; set; }
        public System.Windows.Forms.Padding Padding;
        public eDesignMarkerOrientation SeparatorOrientation { get; set; }
        internal override ToolStripItem CreateView(bool inMenu) => new ToolStripSeparator();
    }

    /// <summary>Groups items; they show in the strip in its place.</summary>
    public class ItemContainer : BaseItem
    {
        public eOrientation LayoutOrientation { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleMouseOverStyle { get; } = new ElementStyle();
    }

    public class QatCustomizeItem : BaseItem
    {
        internal override ToolStripItem CreateView(bool inMenu) => new ToolStripSeparator();
        /// <summary>
        /// The view is always made unavailable, so this item never shows, whatever Visible says. In
        /// DotNetBar it is the Quick Access Toolbar's customize menu.
        /// </summary>
        internal override void UpdateView() { if (View != null) View.Available = false; }
    }

    /// <summary>Base of the items that hold a control of their own (text box, combo box ...).</summary>
    public abstract class HostedItem : BaseItem
    {
        internal abstract ToolStripItem Hosted { get; }
        internal override ToolStripItem CreateView(bool inMenu) => Hosted;
        public void Focus() => Hosted.Select();
    }

    public class TextBoxItem : HostedItem
    {
        readonly ToolStripTextBox box = new ToolStripTextBox();
        internal override ToolStripItem Hosted => box;
        public TextBoxItem() { box.TextChanged += (s, e) => { base.Text = box.Text; TextChanged?.Invoke(this, e); }; }
        public override string Text { get => box.Text; set { box.Text = value; base.Text = value; } }
        public int MaxLength { get => box.MaxLength; set => box.MaxLength = value; }
        public int TextBoxWidth { get => box.Width; set => box.Width = value; }
        public HorizontalAlignment TextAlign { get => box.TextBoxTextAlign; set => box.TextBoxTextAlign = value; }
        /// <summary>
        /// WatermarkText and WatermarkColor are stored but never drawn in the hosted text box,
        /// unlike DotNetBar, which shows the watermark while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
        public Color WatermarkColor { get; set; }
        public event EventHandler TextChanged;
        internal override void UpdateView() { if (View == null) return; View.Available = Visible; View.Enabled = Enabled; View.ToolTipText = Tooltip; }
    }

    public class ComboBoxItem : HostedItem
    {
        readonly ToolStripComboBox box = new ToolStripComboBox();
        internal override ToolStripItem Hosted => box;
        public ComboBoxItem() { box.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e); box.DropDownStyle = ComboBoxStyle.DropDownList; }
        public ComboBox.ObjectCollection Items => box.Items;
        public int SelectedIndex { get => box.SelectedIndex; set => box.SelectedIndex = value; }
        public object SelectedItem { get => box.SelectedItem; set => box.SelectedItem = value; }
        public override string Text { get => box.Text; set { if (box.DropDownStyle != ComboBoxStyle.DropDownList) box.Text = value; base.Text = value; } }
        public ComboBoxStyle DropDownStyle { get => box.DropDownStyle; set => box.DropDownStyle = value; }
        public int ComboWidth { get => box.Width; set => box.Width = value; }
        public int DropDownWidth { get => box.DropDownWidth; set => box.DropDownWidth = value; }
        public int DropDownHeight { get => box.DropDownHeight; set => box.DropDownHeight = value; }
        public int ItemHeight { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal override void UpdateView() { if (View == null) return; View.Available = Visible; View.Enabled = Enabled; View.ToolTipText = Tooltip; }
    }

    public class CheckBoxItem : HostedItem
    {
        readonly ToolStripButton button = new ToolStripButton { CheckOnClick = true };
        internal override ToolStripItem Hosted => button;
        public CheckBoxItem()
        {
            button.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, new CheckBoxChangeEventArgs());
            button.Click += (s, e) => RaiseClick();
        }
        public bool Checked { get => button.Checked; set => button.Checked = value; }
        public CheckState CheckState { get => button.CheckState; set => button.CheckState = value; }
        /// <summary>
        /// CheckBoxStyle is stored only: the item is always a toggle button, and checking a
        /// RadioButton-style item does not uncheck its siblings, unlike DotNetBar and unlike
        /// CheckBoxX in this stub.
        /// </summary>
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public Size CheckSignSize { get; set; }
        public Color TextColor { get; set; }
        public event CheckBoxChangeEventHandler CheckedChanged;
    }

    public class SwitchButtonItem : HostedItem
    {
        readonly ToolStripButton button = new ToolStripButton { CheckOnClick = true };
        internal override ToolStripItem Hosted => button;
        public SwitchButtonItem() { button.CheckedChanged += (s, e) => { UpdateView(); ValueChanged?.Invoke(this, e); }; }
        public bool Value { get => button.Checked; set => button.Checked = value; }
        public string OnText { get; set; } = "ON";
        public string OffText { get; set; } = "OFF";
        public int ButtonWidth { get; set; }
        public int SwitchWidth { get; set; }
        public event EventHandler ValueChanged;
        internal override void UpdateView() { base.UpdateView(); button.Text = Text + " " + (Value ? OnText : OffText); }
    }

    public class ProgressBarItem : HostedItem
    {
        readonly ToolStripProgressBar bar = new ToolStripProgressBar();
        internal override ToolStripItem Hosted => bar;
        public int Value { get => bar.Value; set => bar.Value = value; }
        public int Minimum { get => bar.Minimum; set => bar.Minimum = value; }
        public int Maximum { get => bar.Maximum; set => bar.Maximum = value; }
        public int Width { get => bar.Width; set => bar.Width = value; }
        public bool TextVisible { get; set; }
        public float ChunkGradientAngle { get; set; }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public eMenuVisibility MenuVisibility { get; set; }
        public bool RecentlyUsed { get; set; }
    }

    public class CircularProgressItem : HostedItem
    {
        /// <summary>
        /// In Marquee style the bar ignores Value when drawing, so it only animates and never shows
        /// progress, unlike DotNetBar's circular progress item, which can show its Value.
        /// </summary>
        readonly ToolStripProgressBar bar = new ToolStripProgressBar { Style = ProgressBarStyle.Marquee };
        internal override ToolStripItem Hosted => bar;
        public int Value { get => bar.Value; set => bar.Value = value; }
        public int Minimum { get => bar.Minimum; set => bar.Minimum = value; }
        public int Maximum { get => bar.Maximum; set => bar.Maximum = value; }
        public eCircularProgressType ProgressBarType { get; set; }
        public Color ProgressColor { get; set; }
    }
}
