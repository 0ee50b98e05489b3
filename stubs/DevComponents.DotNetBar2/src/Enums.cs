// Stand-in for DevComponents DotNetBar: the enums the screens set (appearance and behaviour options).
namespace DevComponents.AdvTree
{
    public enum eSelectionStyle { HighlightCells }
}
namespace DevComponents.DotNetBar
{
    public enum eBallonStyle { Office2007Alert }
    [System.Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eBorderType { Etched, RaisedInner, SingleLine }
    public enum eButtonColor { BlueOrb, BlueWithBackground, Flat, Office2007WithBackground, OrangeWithBackground }
    public enum eButtonStyle { ImageAndText, TextOnlyAlways }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eCircularProgressType { Wedge }
    public enum eCollapseDirection { LeftToRight, RightToLeft }
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, BarDockedText, ExplorerBarBackground, ExplorerBarBackground2, ItemBorder, ItemCheckedBackground, ItemHotBorder, ItemHotText, ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder, ItemPressedText, ItemText, None, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eCornerType { Rounded, Square }
    public enum eDesignMarkerOrientation { Vertical }
    public enum eDockSide { Document, Left }
    /// <summary>
    /// DotNetBar's eDotNetBarStyle has more members than this, so the numbers behind these names
    /// differ from its numbers, and only the names carry over.
    /// </summary>
    public enum eDotNetBarStyle { Metro, Office2003, Office2007, Office2010, OfficeMobile2014, StyleManagerControlled, Windows7 }
    public enum eExplorerBarStockStyle { SystemColors }
    public enum eHotTrackingStyle { Color }
    public enum eItemAlignment { Center, Far, Near }
    public enum eMenuVisibility { VisibleAlways }
    public enum eOrientation { Vertical }
    public enum eShortcut { AltDown, F2 }
    public enum eSplitterStyle { Mozilla, Office2007 }
    public enum eStyleBorderType { Solid }
    public enum eStyleTextAlignment { Center, Near }
    public enum eStyle { Metro, Office2016, OfficeMobile2014 }
    public enum eSuperTabStyle { Office2010BackstageBlue, OneNote2007 }
    public enum eSymbolSet { Material }
    public enum eTabItemColor { Blue, BlueWithBackground, Green, GreenWithBackground, OrangeWithBackground, RedWithBackground }
    public enum eSuperTabLayoutType { SingleLine, MultiLine, SingleLineFit, MultiLineFit }
    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox }
    public enum eTabStripAlignment { Left }
    public enum eTabStripStyle { Office2010BackstageBlue, SimulatedTheme, StyleManagerControlled, VS2005, VS2008Dock }
    public enum eToastGlowColor { Blue, Green, Orange, Red }
    public enum eToastPosition { BottomCenter, BottomLeft, BottomRight, MiddleCenter, TopCenter }
    public enum eWatermarkBehavior { HideNonEmpty, HideOnMouseOver }
    public enum eWizardButtonState { Auto, True, False }
    public enum eWizardStyle { Office2007 }
    public enum eWizardTitleImageAlignment { Left }
}
namespace DevComponents.DotNetBar.Controls
{
    public enum ePanelColorTable { Green, Red }
}
namespace DevComponents.Editors
{
    public enum eTextAlignment { Left, Right, Center }
}
namespace DevComponents.Editors.DateTimeAdv
{
    public enum eTimeSelectorFormat { HourMinSec24 }
    public enum eTimeSelectorType { ClockTime }
}
