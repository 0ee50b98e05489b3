// Stand-in for DevComponents DotNetBar forms, wizard, explorer bar, token editor, balloon tips,
// toast notifications and the on-screen keyboard control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Steps through its pages with Back/Next; Finish and Cancel raise their events.</summary>
    public class Wizard : UserControl
    {
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 60 };
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
        readonly Button back = new Button { Text = "< Back" }, next = new Button { Text = "Next >" }, finish = new Button { Text = "Finish" }, cancel = new Button { Text = "Cancel" };
        int current = -1;

        public Wizard()
        {
            header.Controls.Add(description);
            header.Controls.Add(title);
            footer.Controls.AddRange(new Control[] { cancel, finish, next, back });
            foreach (Control button in footer.Controls) button.AutoSize = true;
            Controls.Add(header);
            Controls.Add(footer);
            WizardPages = new WizardPageCollection(this);
            back.Click += (s, e) => Move(-1, null);
            next.Click += (s, e) => Move(1, NextButtonClick);
            finish.Click += (s, e) => FinishButtonClick?.Invoke(this, new CancelEventArgs());
            cancel.Click += (s, e) => CancelButtonClick?.Invoke(this, new CancelEventArgs());
        }

        void Move(int step, CancelEventHandler handler)
        {
            var e = new CancelEventArgs();
            handler?.Invoke(this, e);
            if (!e.Cancel) ShowPage(current + step);
        }

        internal void ShowPage(int index)
        {
            if (index < 0 || index >= WizardPages.Count) return;
            current = index;
            for (int i = 0; i < WizardPages.Count; i++) WizardPages[i].Visible = i == index;
            WizardPage p = WizardPages[index];
            p.Dock = DockStyle.Fill;
            p.BringToFront();
            title.Text = p.PageTitle;
            description.Text = p.PageDescription;
            description.Visible = HeaderDescriptionVisible;
            back.Enabled = index > 0;
            next.Enabled = index < WizardPages.Count - 1;
        }

        public WizardPageCollection WizardPages { get; }
        internal WizardPage SelectedPage => current < 0 ? null : WizardPages[current];
        public event CancelEventHandler NextButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public event CancelEventHandler CancelButtonClick;
        public string BackButtonText { get => back.Text; set => back.Text = value; }
        public string NextButtonText { get => next.Text; set => next.Text = value; }
        public string FinishButtonText { get => finish.Text; set => finish.Text = value; }
        public string CancelButtonText { get => cancel.Text; set => cancel.Text = value; }
        public int FinishButtonTabIndex { get => finish.TabIndex; set => finish.TabIndex = value; }
        public int FooterHeight { get => footer.Height; set => footer.Height = value; }
        public int HeaderHeight { get => header.Height; set => header.Height = value; }
        public bool HeaderDescriptionVisible { get; set; } = true;
        public Font HeaderCaptionFont { get => title.Font; set => title.Font = value; }
        public Font HeaderDescriptionFont { get => description.Font; set => description.Font = value; }
        // appearance: plain properties
        public eWizardStyle ButtonStyle { get; set; }
        public ElementStyle FooterStyle { get; } = new ElementStyle();
        public ElementStyle HeaderStyle { get; } = new ElementStyle();
        public int HeaderDescriptionIndent { get; set; }
        public int HeaderTitleIndent { get; set; }
        public Image HeaderImage { get; set; }
        public eWizardTitleImageAlignment HeaderImageAlignment { get; set; }
        public Size HeaderImageSize { get; set; }
        /// <summary>
        /// No help button is created, so this flag has no effect in this stub; DotNetBar's wizard
        /// shows a Help button in its footer when it is set.
        /// </summary>
        public bool HelpButtonVisible { get; set; }
        public string LicenseKey { get; set; }
    }

    public class WizardPageCollection : List<WizardPage>
    {
        readonly Wizard owner;
        internal WizardPageCollection(Wizard owner) { this.owner = owner; }
        public new void Add(WizardPage page) => AddRange(new[] { page });
        public new void AddRange(IEnumerable<WizardPage> pages)
        {
            foreach (WizardPage p in pages) { base.Add(p); if (p.Parent != owner) owner.Controls.Add(p); }
            if (owner.SelectedPage == null) owner.ShowPage(0);
        }
    }

    public class WizardPage : PanelEx
    {
        public string PageTitle { get; set; }
        public string PageDescription { get; set; }
        public eWizardButtonState HelpButtonVisible { get; set; }
        public bool AntiAlias { get; set; }
    }

    public class ExplorerBarGroupItem : ButtonItem
    {
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public eExplorerBarStockStyle StockStyle { get; set; }
        public bool XPSpecialGroup { get; set; }
    }

    /// <summary>Groups down the left side; each group drops down its items.</summary>
    public class ExplorerBar : ItemStripControl
    {
        public ExplorerBar() { SetVertical(true); }
        public SubItemsCollection Groups => StripItems;
        public ImageList GroupImages { get; set; }
        public ImageList Images { get; set; }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public eExplorerBarStockStyle StockStyle { get; set; }
    }

    /// <summary>Shows a caption and text as the tool tip of a control.</summary>
    public class BalloonTip : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, string> captions = new Dictionary<Control, string>();
        public BalloonTip() { }
        public BalloonTip(IContainer container) { container.Add(this); }
        public void SetBalloonCaption(Control c, string caption) { captions[c] = caption; }
        public void SetBalloonText(Control c, string text)
        {
            captions.TryGetValue(c, out string caption);
            // The caption is read only here, when the text is set, so in this stub
            // SetBalloonCaption must come first or its caption is never shown; DotNetBar shows
            // caption and text as separate parts of the balloon.
            tip.SetToolTip(c, string.IsNullOrEmpty(caption) ? text : caption + "\n" + text);
        }
        public int AutoCloseTimeOut { get => tip.AutoPopDelay / 1000; set => tip.AutoPopDelay = Math.Max(1, value) * 1000; }
        public int DefaultBalloonWidth { get; set; }
        public int MinimumBalloonWidth { get; set; }
        public eBallonStyle Style { get; set; }
    }

    /// <summary>A message shown over a control for a while.</summary>
    public static class ToastNotification
    {
        /// <summary>
        /// The image and glowColor arguments are ignored in this stub, which shows only the text in
        /// a plain dark label; DotNetBar draws the image in the toast.
        /// </summary>
        public static void Show(Control parent, string message, Image image, int timeoutMs, eToastGlowColor glowColor, eToastPosition position)
        {
            Control host = parent?.FindForm() ?? parent;
            if (host == null || host.IsDisposed) return;
            var label = new Label
            {
                Text = message, AutoSize = true, MaximumSize = new Size(Math.Max(200, host.ClientSize.Width - 40), 0),
                BackColor = Color.FromArgb(64, 64, 64), ForeColor = Color.White, Padding = new Padding(12), BorderStyle = BorderStyle.FixedSingle
            };
            host.Controls.Add(label);
            Size cs = host.ClientSize, ls = label.PreferredSize;
            int x = (cs.Width - ls.Width) / 2, y = (cs.Height - ls.Height) / 2;
            if (position == eToastPosition.TopCenter) y = 10;
            else if (position == eToastPosition.BottomCenter || position == eToastPosition.BottomLeft || position == eToastPosition.BottomRight) y = cs.Height - ls.Height - 10;
            if (position == eToastPosition.BottomLeft) x = 10;
            else if (position == eToastPosition.BottomRight) x = cs.Width - ls.Width - 10;
            label.Location = new Point(Math.Max(0, x), Math.Max(0, y));
            label.BringToFront();
            var timer = new Timer { Interval = Math.Max(1, timeoutMs) };
            timer.Tick += (s, e) => { timer.Dispose(); label.Dispose(); };
            timer.Start();
        }
    }

    /// <summary>The buttons of a task dialog.</summary>
    [Flags] public enum eTaskDialogButton { None = 0, Ok = 1, Yes = 2, No = 4, Cancel = 8, Retry = 16, Close = 32 }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>Tokens typed as text, split by the separators.</summary>
    public class TokenEditor : TextBox
    {
        /// <summary>
        /// Separators are stored but never used, because this stub is a plain text box that keeps
        /// the typed text whole; DotNetBar's TokenEditor splits the text into separate tokens.
        /// </summary>
        public List<string> Separators { get; } = new List<string>();
        public string TextSeparator { get; set; } = ";";
        public bool CheckBoxesVisible { get; set; }
        public bool DropDownButtonVisible { get; set; }
        public int DropDownHeight { get; set; }
        public int MaxHeightLines { get; set; }
        public string WatermarkText { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}

namespace DevComponents.DotNetBar.Keyboard
{
    /// <summary>The on-screen keyboard: a plain panel here.</summary>
    public class KeyboardControl : Control
    {
        /// <summary>
        /// ColorTable and Renderer are stored and never read, since this stub draws no keys;
        /// DotNetBar's KeyboardControl paints its keyboard with them.
        /// </summary>
        public VirtualKeyboardColorTable ColorTable { get; set; }
        public FlatStyleRenderer Renderer { get; set; }
    }

    public class VirtualKeyboardColorTable
    {
        public Color BackgroundColor { get; set; }
        public Color DarkKeysColor { get; set; }
        public Color DownKeysColor { get; set; }
        public Color DownTextColor { get; set; }
        public Color KeysColor { get; set; }
        public Color LightKeysColor { get; set; }
        public Color PressedKeysColor { get; set; }
        public Color TextColor { get; set; }
        public Color ToggleTextColor { get; set; }
        public Color TopBarTextColor { get; set; }
    }

    public class FlatStyleRenderer
    {
        public VirtualKeyboardColorTable ColorTable { get; set; }
        public bool ForceAntiAlias { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public class MetroAppButton : ButtonItem { }
    public class MetroForm : Form
    {
        /// <summary>The caption; shown as the window's text.</summary>
        public string TitleText { get => Text; set => Text = value; }
        public string IconTooltip { get; set; }
    }
    public class MetroAppForm : MetroForm { }
}
