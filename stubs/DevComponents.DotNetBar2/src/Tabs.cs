// Stand-in for DevComponents DotNetBar tab controls (SuperTabControl, TabControl, MetroShell,
// SideNav): a strip of tab buttons over (or beside) the panels; a click shows the tab's panel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabItem : ButtonItem
    {
        public Control AttachedControl { get => panel; set { panel = value; PanelChanged(); } }
        Control panel;
        public eTabItemColor PredefinedColor { get; set; }
        public eItemAlignment TextAlignment { get; set; }
    }

    public class SuperTabControlPanel : PanelEx
    {
        public SuperTabItem TabItem { get; set; }
    }

    public class SuperTabStripSelectedTabChangedEventArgs : EventArgs { }

    public class SuperTabControl : ItemStripControl
    {
        public SubItemsCollection Tabs => StripItems;
        internal override bool HasPanels => true;
        internal override Control PanelOf(BaseItem item) => (item as SuperTabItem)?.AttachedControl;
        public SuperTabItem SelectedTab { get => SelectedItem as SuperTabItem; set => SelectItem(value); }
        public int SelectedTabIndex { get => SelectedIndexCore; set => SelectedIndexCore = value; }
        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;
        internal override void OnSelectedItemChanged() =>
            SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
        /// <summary>
        /// Only Left sets the strip vertical here, and every other value, Right included, sets it
        /// horizontal in this stub; DotNetBar's SuperTabControl lays the tabs down the right side
        /// for Right.
        /// </summary>
        public eTabStripAlignment TabAlignment { get => tabAlignment; set { tabAlignment = value; SetVertical(value == eTabStripAlignment.Left); } }
        eTabStripAlignment tabAlignment;
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        /// <summary>
        /// Stored only: tabs cannot be dragged to a new order in this stub, unlike DotNetBar, where
        /// this flag lets the user reorder them.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }
        public eSuperTabLayoutType TabLayoutType { get; set; }
        public eSuperTabStyle TabStyle { get; set; }
        public int TabVerticalSpacing { get; set; }
        public eItemAlignment TextAlignment { get; set; }
    }

    /// <summary>The menu and close boxes of a SuperTabControl (not shown).</summary>
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem MenuBox { get; } = new ButtonItem { Visible = false };
        public BaseItem CloseBox { get; } = new ButtonItem { Visible = false };
    }

    public class TabItem : ButtonItem
    {
        public TabItem() { }
        public TabItem(System.ComponentModel.IContainer container) { container.Add(this); }
        public Control AttachedControl { get => panel; set { panel = value; PanelChanged(); } }
        Control panel;
        public Icon Icon { get; set; }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class TabControl : ItemStripControl
    {
        public SubItemsCollection Tabs => StripItems;
        internal override bool HasPanels => true;
        internal override Control PanelOf(BaseItem item) => (item as TabItem)?.AttachedControl;
        public TabItem SelectedTab { get => SelectedItem as TabItem; set => SelectItem(value); }
        public int SelectedTabIndex { get => SelectedIndexCore; set => SelectedIndexCore = value; }
        /// <summary>
        /// Stored only; dragging tabs to reorder them is not supported in this stub, unlike
        /// DotNetBar's TabControl.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public TabColorScheme ColorScheme { get; set; } = new TabColorScheme();
        public Font SelectedTabFont { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public new eTabStripStyle Style { get; set; }
    }

    public class TabColorScheme
    {
        public Color TabBackground { get; set; }
        public Color TabItemBackground { get; set; }
        public Color TabItemBackground2 { get; set; }
        public System.Collections.Generic.List<BackgroundColorBlend> TabItemHotBackgroundColorBlend { get; } = new System.Collections.Generic.List<BackgroundColorBlend>();
        public Color TabItemSelectedBackground { get; set; }
        public Color TabItemSelectedBackground2 { get; set; }
        public Color TabItemSelectedText { get; set; }
        public Color TabItemText { get; set; }
        public Color TabPanelBackground { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    public class MetroTabItem : ButtonItem
    {
        public MetroTabPanel Panel { get => panel; set { panel = value; PanelChanged(); } }
        MetroTabPanel panel;
    }

    /// <summary>The shell's ribbon and quick-access-toolbar captions: plain text.</summary>
    public class MetroShellText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    public class MetroTabPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>The ribbon-like shell: its tab items switch their panels.</summary>
    public class MetroShell : ItemStripControl
    {
        public SubItemsCollection Items => StripItems;
        public SubItemsCollection QuickToolbarItems { get; }
        public MetroShell() { QuickToolbarItems = new SubItemsCollection(this); }
        internal override bool HasPanels => true;
        internal override Control PanelOf(BaseItem item) => (item as MetroTabItem)?.Panel;
        public bool CaptionVisible { get; set; }
        public string HelpButtonText { get; set; }
        public bool HelpButtonVisible { get; set; }
        public bool SettingsButtonVisible { get; set; }
        public MetroShellText SystemText { get; } = new MetroShellText();
        public Font TabStripFont { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class SideNavItem : ButtonItem
    {
        public SideNavPanel Panel { get => panel; set { panel = value; PanelChanged(); } }
        SideNavPanel panel;
        public bool IsSystemMenu { get; set; }
        public string Title { get; set; }
    }

    public class SideNavPanel : Panel { }

    /// <summary>Navigation down the left side: its items switch their panels.</summary>
    public class SideNav : ItemStripControl
    {
        public SideNav() { SetVertical(true); }
        public SubItemsCollection Items => StripItems;
        internal override bool HasPanels => true;
        internal override Control PanelOf(BaseItem item) => (item as SideNavItem)?.Panel;
        /// <summary>
        /// EnableClose, EnableMaximize and EnableSplitter are stored only; this stub adds no close
        /// or maximize buttons and no splitter, which DotNetBar's SideNav shows when they are set.
        /// </summary>
        public bool EnableClose { get; set; }
        public bool EnableMaximize { get; set; }
        public bool EnableSplitter { get; set; }
    }
}
