// Stand-in for DevComponents Editors: number, IP address and date inputs and the combo item.
// Each holds and returns its value like the WinForms control it derives from.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx; the combo shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public float FontSize { get; set; }
        public override string ToString() => Text ?? "";
    }

    public class IntegerInput : NumericUpDown
    {
        public IntegerInput() { Minimum = int.MinValue; Maximum = int.MaxValue; }
        public new int Value { get => (int)base.Value; set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public int MinValue { get => (int)Minimum; set => Minimum = value; }
        public int MaxValue { get => (int)Maximum; set => Maximum = value; }
        public bool ShowUpDown { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public string WatermarkText { get; set; }
        public eTextAlignment WatermarkAlignment { get; set; }
    }

    public class DoubleInput : NumericUpDown
    {
        public DoubleInput() { Minimum = decimal.MinValue; Maximum = decimal.MaxValue; DecimalPlaces = 2; }
        public new double Value { get => (double)base.Value; set => base.Value = Math.Max(Minimum, Math.Min(Maximum, (decimal)value)); }
        public double MinValue { get => (double)Minimum; set => Minimum = (decimal)value; }
        public double MaxValue { get => (double)Maximum; set => Maximum = (decimal)value; }
        public new double Increment { get => (double)base.Increment; set => base.Increment = (decimal)value; }
        public bool ShowUpDown { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
    }

    /// <summary>An IPv4 address typed as text; Value is the address text.</summary>
    public class IpAddressInput : TextBox, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        /// <summary>
        /// Any text is accepted: Value gives it trimmed, or null when it is blank. DotNetBar's
        /// IpAddressInput instead edits the address as four numeric fields.
        /// </summary>
        public string Value { get => string.IsNullOrWhiteSpace(Text) ? null : Text.Trim(); set => Text = value ?? ""; }
        public bool AutoOverwrite { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A button inside an input control; shown at its right while Visible.</summary>
    public class InputButtonSettings
    {
        readonly Button button = new Button { Dock = DockStyle.Right, Width = 24, Visible = false, Cursor = Cursors.Default };
        public InputButtonSettings() { }
        public InputButtonSettings(Control owner, Action click) { owner.Controls.Add(button); button.Click += (s, e) => click(); }
        /// <summary>
        /// An instance built without an owner has no parent, so Visible always stays false. This
        /// means ButtonFreeText and ButtonDropDown never show, unlike DotNetBar, which shows them
        /// when set visible. Symbol, Tooltip and Shortcut are stored only.
        /// </summary>
        public bool Visible { get => button.Visible; set => button.Visible = value && button.Parent != null; }
        public string Text { get => button.Text; set => button.Text = value; }
        public Image Image { get => button.Image; set => button.Image = value; }
        public string Symbol { get; set; }
        public Color SymbolColor { get; set; }
        public string Tooltip { get; set; }
        public eShortcut Shortcut { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        /// <summary>
        /// Setting this opens or closes nothing here, unlike DotNetBar, where setting it shows or
        /// hides the popup calendar.
        /// </summary>
        public bool IsPopupCalendarOpen { get; set; }
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();
        public eDotNetBarStyle Style { get; set; }
        public eTimeSelectorFormat TimeSelectorTimeFormat { get; set; }
        public eTimeSelectorType TimeSelectorType { get; set; }
    }

    /// <summary>The drop-down calendar's look: plain properties (the picker's own calendar drops down).</summary>
    public class MonthCalendarSettings
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
    }
}
