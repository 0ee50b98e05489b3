// Stand-in for DevComponents DotNetBar controls: each is the nearest WinForms control, with the
// DotNetBar names the screens use; appearance members are plain properties.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public Size ImageFixedSize { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string Symbol { get; set; }
        public Color SymbolColor { get; set; }
        public float SymbolSize { get; set; }
        public string Tooltip { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// TextAlignment is stored but never applied, so the text keeps the Label's own TextAlign,
        /// unlike DotNetBar's LabelX, which aligns its text by this property.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
    }

    /// <summary>A panel that also shows its Text.</summary>
    public class PanelEx : Panel
    {
        public PanelEx() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public bool TextDockConstrained { get; set; }
        [Browsable(true)] public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The text is always centred both ways and word-wrapped, whatever Style.Alignment
            // says, and Style's colours, border and corners are never painted, unlike DotNetBar's
            // PanelEx, which draws itself from its Style.
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }

    /// <summary>The style of a PanelEx (colours, border, alignment): plain properties.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; set; } = new ColorEx();
        public ColorEx BackColor2 { get; set; } = new ColorEx();
        public ColorEx ForeColor { get; set; } = new ColorEx();
        public ColorEx BorderColor { get; set; } = new ColorEx();
        public int GradientAngle { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public System.Drawing.Drawing2D.DashStyle BorderDashStyle { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public Font Font { get; set; }
    }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>A panel with a title bar whose button collapses it to the title.</summary>
    public class ExpandablePanel : PanelEx
    {
        readonly Button title = new Button { Dock = DockStyle.Top, Height = 26, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
        bool expanded = true;
        int titleHeight = 26;
        public ExpandablePanel()
        {
            Controls.Add(title);
            title.Click += (s, e) => { if (ExpandButtonVisible) Expanded = !Expanded; };
        }
        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (!value) { ExpandedBounds = Bounds; if (CollapseDirection == eCollapseDirection.LeftToRight || CollapseDirection == eCollapseDirection.RightToLeft) Width = titleHeight; else Height = titleHeight; }
                else if (ExpandedBounds.Width > 0) Size = ExpandedBounds.Size;
                if (HideControlsWhenCollapsed) foreach (Control c in Controls) if (c != title) c.Visible = value;
            }
        }
        public Rectangle ExpandedBounds { get; set; }
        public bool ExpandButtonVisible { get; set; } = true;
        public bool HideControlsWhenCollapsed { get; set; }
        public eCollapseDirection CollapseDirection { get; set; }
        public string TitleText { get => title.Text; set => title.Text = value; }
        public int TitleHeight { get => titleHeight; set { titleHeight = value; title.Height = value; } }
        /// <summary>
        /// TitleStyle and TitleStyleMouseDown are never applied to the title button, which always
        /// stays a flat system-coloured button, unlike DotNetBar, which paints the title bar from
        /// these styles.
        /// </summary>
        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public ItemStyle TitleStyleMouseDown { get; } = new ItemStyle();
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control != title) e.Control.BringToFront(); }
    }

    /// <summary>A splitter; its colours are plain properties.</summary>
    public class ExpandableSplitter : Splitter
    {
        public eSplitterStyle Style { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color GripDarkColor { get; set; }
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; }
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color HotBackColor { get; set; }
        public Color HotBackColor2 { get; set; }
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
        public Color HotGripDarkColor { get; set; }
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; }
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
    }

    public class OfficeForm : Form
    {
        public int TopLeftCornerSize { get; set; }
        public int TopRightCornerSize { get; set; }
    }

    public class CheckBoxChangeEventArgs : EventArgs { }
    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);
}

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public eCheckBoxStyle CheckBoxStyle { get; set; }
        public object CheckValue { get => Checked ? "Y" : "N"; set => Checked = value is bool b ? b : Equals(value, "Y"); }
        public event EventHandler CheckValueChanged;
        protected override void OnCheckedChanged(EventArgs e)
        {
            // radio style: one checked box among its radio siblings
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckBoxX x && x.CheckBoxStyle == eCheckBoxStyle.RadioButton) x.Checked = false;
            base.OnCheckedChanged(e);
            CheckValueChanged?.Invoke(this, e);
        }
        protected override void OnClick(EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked) { base.OnClick(e); Checked = true; return; }
            base.OnClick(e);
        }
    }

    public class ComboBoxEx : ComboBox
    {
        /// <summary>Owner-drawn combos draw their items' text.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// WatermarkText is stored but never drawn in this stub, unlike DotNetBar, which shows it
        /// as a hint while the combo has no text.
        /// </summary>
        public string WatermarkText { get; set; }
    }

    public class DataGridViewX : DataGridView
    {
        /// <summary>Mono hands row painting a style without a font (the screens draw row numbers with it): the cells' font fills it in.</summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            if (e.InheritedRowStyle.Font == null) e.InheritedRowStyle.Font = DefaultCellStyle.Font ?? Font;
            base.OnRowPostPaint(e);
        }
    }

    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ePanelColorTable ColorTable { get; set; }
        public Color DisabledBackColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Font ColumnHeaderFont { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    public class ProgressBarX : ProgressBar
    {
        /// <summary>As DotNetBar's bar: a value outside Minimum..Maximum is held at the nearest bound.</summary>
        public new int Value { get => base.Value; set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public new eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// TextVisible is stored only, and no text is ever drawn over the bar, unlike DotNetBar's
        /// ProgressBarX, which draws its Text on the bar when this is set.
        /// </summary>
        public bool TextVisible { get; set; }
    }

    public class RichTextBoxEx : RichTextBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>An on/off switch: a push-button check box that shows OnText or OffText.</summary>
    public class SwitchButton : CheckBox
    {
        string onText = "ON", offText = "OFF";
        public SwitchButton() { Appearance = Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; base.Text = offText; }
        public bool Value { get => Checked; set => Checked = value; }
        public object ValueObject { get => Value ? ValueTrue : ValueFalse; set => Value = Equals(value, ValueTrue); }
        public object ValueTrue { get; set; } = "Y";
        public object ValueFalse { get; set; } = "N";
        public string OnText { get => onText; set { onText = value; ShowText(); } }
        public string OffText { get => offText; set { offText = value; ShowText(); } }
        public bool SwitchClickTogglesValue { get; set; }
        public event EventHandler ValueChanged;
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); ShowText(); ValueChanged?.Invoke(this, e); }
        void ShowText() => base.Text = Checked ? onText : offText;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// These colours and SwitchWidth are stored only, and the control shows as a push-button
        /// check box in system colours, unlike DotNetBar, which paints a sliding switch with them.
        /// </summary>
        public Color OffBackColor { get; set; }
        public Color OffTextColor { get; set; }
        public Color OnBackColor { get; set; }
        public Color OnTextColor { get; set; }
        public Color SwitchBackColor { get; set; }
        public int SwitchWidth { get; set; }
    }

    public class TextBoxX : TextBox
    {
        public TextBoxX()
        {
            ButtonCustom = new InputButtonSettings(this, () => ButtonCustomClick?.Invoke(this, EventArgs.Empty));
            ButtonCustom2 = new InputButtonSettings(this, () => ButtonCustom2Click?.Invoke(this, EventArgs.Empty));
        }
        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; }
        public InputButtonSettings ButtonCustom2 { get; }
        public event EventHandler ButtonCustomClick;
        public event EventHandler ButtonCustom2Click;
        public Color DisabledBackColor { get; set; }
        public bool PreventEnterBeep { get; set; }
        /// <summary>
        /// WatermarkText is stored but never drawn here, unlike DotNetBar's TextBoxX, which shows
        /// it as a hint while the box is empty.
        /// </summary>
        public string WatermarkText { get; set; }
    }
}
