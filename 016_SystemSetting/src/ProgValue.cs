/*
 * Keeps one StrutValue per Edge setting in public static fields whose names equal the Name of the
 * form control that shows that setting, and moves values between those fields and the controls by
 * reflection. SetInitValue fills the fields with defaults. SetCtrlValue walks a control tree and
 * pushes each matching field into its control. GetProgValueByControl reads a field back for one
 * control, and the SetStatic methods copy a control's current state into its field. Every name
 * lookup scans all public static fields and compares strings, so the shared name is the only link
 * between a field and a control. The fields are process-wide state, so any later read sees
 * whatever any method last wrote.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SystemSetting
{
    /// <summary>
    /// All members are static, so the whole process has one set of setting values rather than one
    /// per form.
    /// </summary>
    static class ProgValue
    {
        /// <summary>
        /// Each field name must equal the Name of the control that shows it, or the key passed to
        /// SetStaticButtonValue(string, Button) and SetStaticLabelValue. The reflection methods
        /// find fields by that name alone and cast the match to StrutValue. A public static field
        /// of another type whose name matches a control would therefore make those casts throw.
        /// </summary>
        public static StrutValue pbToolBarShowHomeButton, pbPreloadNewTab, lblURLCopyPasteForamtDefault, pbEveryDownloadAskWhatToDo, btnEdgeIsDefaultWebBrower,
             cbIEWebOpenInEdge, cbAlowReloadWebInIE, lblDownloadSaveLocation, pbDownloadAskWhatToDo, pbOpenOfficeFileInEdge,
             pbStartDownloadShowMenu, pbOpenEdgeBarOnStart, pbSelectTranslatePage, pbUseWriteHelp, pbSynonymSpellAdvice, cbOtherOSRegion,
             pbStartEnhance, pbEdgeCloseBackRunAppExtend, pbHardwareSpeed, cbOpenEfficiencyMode, pbImproveGaming, pbTabSleepSaveSource, pbFadeOutSleepTab, cbSetTabSleepAfterTime,
             pbHightVisiablityOutline, cbPageZoomPercent, pbScreenReaderExplain, pbCloseWindowAsk, pbSelectTextShowTinyMenu, pbDownloadStartShowMenu, pbTextCursorNaviPage, pbOpenDevelopToolF12,pbDownloadUpdateFlow;
        /// <summary>
        /// Fills every descendant of C from its matching field. Controls with no matching field are
        /// left unchanged, and so are matched controls of kinds without a branch below, such as
        /// Labels. A null C does nothing.
        /// </summary>
        public static void SetCtrlValue(Control C)
        {
            if (C != null)
            {
                // Only direct children are walked in this loop; deeper levels are reached by the
                // recursive call at the end of each pass.
                foreach (Control ctrl in C.Controls)
                {
                    FieldInfo[] fields = (typeof(ProgValue)).GetFields(BindingFlags.Static | BindingFlags.Public);
                    for (int i = 0; i < fields.Length; i++)
                    {
                        // The name comparison is exact and case-sensitive, so a control named
                        // pbhardwarespeed would not match the field pbHardwareSpeed.
                        if (ctrl.Name == fields[i].Name)
                        {
                            // GetValue ignores its argument for a static field, so passing C here
                            // still reads the shared static value.
                            StrutValue text = (StrutValue)fields[i].GetValue(C);

                            // A ComboBox gets SelectedIndex from ValueIndex; the default -1 clears
                            // the selection, and an index at or beyond the item count throws. A
                            // PictureBox gets the bool ValueStatus boxed in Tag and is made
                            // visible; the SetStatic PictureBox methods later read that Tag back
                            // through ToString and bool.Parse, which accept "True" and "False". A
                            // Button is enabled only while ValueStatus is false.
                            if (ctrl is ComboBox)
                            {
                                ((ComboBox)ctrl).SelectedIndex = text.ValueIndex;
                            }
                            else if (ctrl is PictureBox)
                            {
                                ((PictureBox)ctrl).Tag = text.ValueStatus;
                                ((PictureBox)ctrl).Visible=true;
                            }
                            else if (ctrl is Button)
                            {
                                ((Button)ctrl).Enabled = !text.ValueStatus;
                            }
                        }
                    }
                    // Recursing after the field scan fills each parent before its children, and it
                    // reaches panels, group boxes and other containers at any depth.
                    SetCtrlValue(ctrl);
                }
            }
        }
        /// <summary>
        /// Returns the field whose name equals C.Name. When C is null or no field matches, it
        /// returns a new default StrutValue, so callers get the same result in both of those cases.
        /// </summary>
        public static StrutValue GetProgValueByControl(Control C)
        {
            StrutValue text = new StrutValue();
            if (C != null)
            {
                FieldInfo[] fields = (typeof(ProgValue)).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fields.Length; i++)
                {
                    if (C.Name == fields[i].Name)
                    {
                        Type type = C.GetType();
                        // If StrutValue is a value type, text is a copy, and changing it does not
                        // change the stored field.
                        text = (StrutValue)fields[i].GetValue(C);
                    }
                }
            }
            return text;
        }
        /// <summary>
        /// 把当前combox选中的值存于静态变量中
        /// </summary>
        public static void SetStaticComboBoxValue(ComboBox cb)
        {
            // Does nothing for a null cb. When a field matches, cb.SelectedItem must be non-null
            // or ToString throws, so a ComboBox with nothing selected cannot be saved here.
            if (cb != null)
            {
                FieldInfo[] fields = (typeof(ProgValue)).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fields.Length; i++)
                {
                    if (cb.Name == fields[i].Name)
                    {
                        // StrutValue fields are picked by their position in the array GetFields
                        // returns, not by name. Slot 4 receives the item text and slot 5 the
                        // index; selecting the third item therefore stores that item's text and 2.
                        FieldInfo[] valueFields = (typeof(StrutValue)).GetFields();
                        object o = fields[i].GetValue(null);
                        valueFields[4].SetValue(o, cb.SelectedItem.ToString());
                        valueFields[5].SetValue(o, cb.SelectedIndex);
                        // For a value type, GetValue returns a boxed copy and SetValue changes
                        // that box. This write-back is what stores the new values when StrutValue
                        // is a struct; without it the change would be lost.
                        fields[i].SetValue(null, o);
                    }
                }
            }
        }
        /// <summary>
        /// 把当前pb的开关状态值存于静态变量中
        /// </summary>
        public static void SetStaticPictureBoxValue(PictureBox pb)
        {
            // Does nothing for a null pb. When a field matches, pb.Tag must hold something whose
            // text bool.Parse accepts, such as the bool that SetCtrlValue puts there. A null Tag,
            // or any other text, throws.
            if (pb != null)
            {
                FieldInfo[] fields = (typeof(ProgValue)).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fields.Length; i++)
                {
                    if (pb.Name == fields[i].Name)
                    {
                        FieldInfo[] valueFields = (typeof(StrutValue)).GetFields();
                        object o = fields[i].GetValue(null);
                        // Slot 4 gets display text for the switch, "开" (on) for true and "关" (off)
                        // for false, and slot 7 gets the bool itself. A Tag of true therefore
                        // stores "开" and true, then writes the box back as in the ComboBox case.
                        valueFields[4].SetValue(o, bool.Parse(pb.Tag.ToString())?"开":"关");
                        valueFields[7].SetValue(o, bool.Parse(pb.Tag.ToString()));
                        fields[i].SetValue(null, o);
                    }
                }
            }
        }
        /// <summary>
        /// 把当前pb的check状态值存于静态变量中
        /// </summary>
        public static void SetStaticCheckBoxValue(PictureBox pb)
        {
            // Works the same way as SetStaticPictureBoxValue except for the display text. A
            // PictureBox used as a check box stores "选中" (checked) or "未选中" (unchecked) in slot 4
            // and the bool in slot 7, with the same null and parse rules for Tag.
            if (pb != null)
            {
                FieldInfo[] fields = (typeof(ProgValue)).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fields.Length; i++)
                {
                    if (pb.Name == fields[i].Name)
                    {
                        FieldInfo[] valueFields = (typeof(StrutValue)).GetFields();
                        object o = fields[i].GetValue(null);
                        valueFields[4].SetValue(o, bool.Parse(pb.Tag.ToString()) ? "选中" : "未选中");
                        valueFields[7].SetValue(o, bool.Parse(pb.Tag.ToString()));
                        fields[i].SetValue(null, o);
                    }
                }
            }
        }
        /// <summary>
        /// 把当前自定义值存于静态变量中
        /// </summary>
        public static void SetStaticButtonValue(string keyName,Button btn)
        {
            // Looks the field up by keyName rather than by btn.Name, so one button can save into a
            // field named after another control. When a field matches, btn.Tag must be non-null.
            if (btn != null)
            {
                FieldInfo[] fields = (typeof(ProgValue)).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fields.Length; i++)
                {
                    if (keyName == fields[i].Name)
                    {
                        FieldInfo[] valueFields = (typeof(StrutValue)).GetFields();
                        object o = fields[i].GetValue(null);
                        valueFields[4].SetValue(o, btn.Tag.ToString());
                        // BackColor is stored in slot 6 as a signed 32-bit ARGB int. For example,
                        // opaque red (A=255, R=255, G=0, B=0) is 0xFFFF0000, which is stored as
                        // -65536.
                        valueFields[6].SetValue(o, btn.BackColor.ToArgb());
                        fields[i].SetValue(null, o);
                    }
                }
            }
        }
        /// <summary>
        /// 把当前按钮的文本存于静态变量中
        /// </summary>
        public static void SetStaticButtonValue(Button btn)
        {
            // Stores only the text of btn.Tag, in slot 4 of the field named btn.Name; the colour
            // and the other slots keep their earlier values. A null Tag throws when a field
            // matches.
            if (btn != null)
            {
                FieldInfo[] fields = (typeof(ProgValue)).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fields.Length; i++)
                {
                    if (btn.Name == fields[i].Name)
                    {
                        FieldInfo[] valueFields = (typeof(StrutValue)).GetFields();
                        object o = fields[i].GetValue(null);
                        valueFields[4].SetValue(o, btn.Tag.ToString());
                        fields[i].SetValue(null, o);
                    }
                }
            }
        }
        /// <summary>
        /// 把指定名称的文本值存于静态变量中
        /// </summary>
        public static void SetStaticLabelValue(string keyName,string keyValue)
        {
            // Stores keyValue as the slot-4 value of the field named keyName, with no control
            // involved. A null keyValue is stored as it is, and a name that matches no field
            // changes nothing.
            if (keyName != null)
            {
                FieldInfo[] fields = (typeof(ProgValue)).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fields.Length; i++)
                {
                    if (keyName == fields[i].Name)
                    {
                        FieldInfo[] valueFields = (typeof(StrutValue)).GetFields();
                        object o = fields[i].GetValue(null);
                        valueFields[4].SetValue(o, keyValue);
                        fields[i].SetValue(null, o);
                    }
                }
            }
        }
        /// <summary>
        /// 设置默认值
        /// </summary>
        public static void SetInitValue()
        {
            // Sets Location, Description, CtrlName, PropName and PropValue for each setting, plus
            // ValueStatus false for switch entries and ValueIndex -1 for ComboBox entries. Members
            // not assigned here keep their previous values. SetCtrlValue shows these defaults only
            // if this method runs before it.
            pbToolBarShowHomeButton.Location = @"Edge->设置->开始、主页和新建标签页->”开始“按钮";
            pbToolBarShowHomeButton.Description = "在工具栏上显示“首页”按钮";
            pbToolBarShowHomeButton.CtrlName = "pbToolBarShowHomeButton";
            pbToolBarShowHomeButton.PropName = "Checked";
            pbToolBarShowHomeButton.PropValue = "false";
            pbToolBarShowHomeButton.ValueStatus = false;

            pbPreloadNewTab.Location = @"Edge->设置->开始、主页和新建标签页->新标签页";
            pbPreloadNewTab.Description = "预加载新标签页以获得更快的体验";
            pbPreloadNewTab.CtrlName = "pbPreloadNewTab";
            pbPreloadNewTab.PropName = "Checked";
            pbPreloadNewTab.PropValue = "false";
            pbPreloadNewTab.ValueStatus = false;

            // Label entries get PropName "Text" and an empty PropValue but no ValueStatus or
            // ValueIndex. SetCtrlValue has no Label branch, so it does not push this text into any
            // control.
            lblURLCopyPasteForamtDefault.Location = @"Edge->设置->共享、复制和粘贴";
            lblURLCopyPasteForamtDefault.Description = "URL 复制和粘贴格式默认";
            lblURLCopyPasteForamtDefault.CtrlName = "lblURLCopyPasteForamtDefault";
            lblURLCopyPasteForamtDefault.PropName = "Text";
            lblURLCopyPasteForamtDefault.PropValue = "";

            pbEveryDownloadAskWhatToDo.Location = @"Edge->设置->共享、复制和粘贴";
            pbEveryDownloadAskWhatToDo.Description = "在网页中复制链接时使用上面选择的格式";
            pbEveryDownloadAskWhatToDo.CtrlName = "pbEveryDownloadAskWhatToDo";
            pbEveryDownloadAskWhatToDo.PropName = "Checked";
            pbEveryDownloadAskWhatToDo.PropValue = "false";
            pbEveryDownloadAskWhatToDo.ValueStatus = false;

            // The button entry gets no ValueStatus, so it keeps its current value, which for an
            // untouched bool field is false. With false, SetCtrlValue leaves the button enabled.
            btnEdgeIsDefaultWebBrower.Location = @"Edge->设置->默认浏览器-默认浏览器";
            btnEdgeIsDefaultWebBrower.Description = "设置 Microsoft Edge 为默认浏览器";
            btnEdgeIsDefaultWebBrower.CtrlName = "btnEdgeIsDefaultWebBrower";
            btnEdgeIsDefaultWebBrower.PropName = "Checked";
            btnEdgeIsDefaultWebBrower.PropValue = "false";

            // ComboBox entries start with an empty PropValue and ValueIndex -1, so SetCtrlValue
            // shows them with no selection.
            cbIEWebOpenInEdge.Location = @"Edge->设置->默认浏览器->Internet Explorer 兼容性";
            cbIEWebOpenInEdge.Description = "让 Internet Explorer 在 Microsoft Edge 中打开网站";
            cbIEWebOpenInEdge.CtrlName = "cbIEWebOpenInEdge";
            cbIEWebOpenInEdge.PropName = "Items";
            cbIEWebOpenInEdge.PropValue = "";
            cbIEWebOpenInEdge.ValueIndex = -1;

            cbAlowReloadWebInIE.Location = @"Edge->设置->默认浏览器->Internet Explorer 兼容性";
            cbAlowReloadWebInIE.Description = "允许在 Internet Explorer 模式下重新加载网站 (IE 模式)\r\n\r\n\r\n";
            cbAlowReloadWebInIE.CtrlName = "cbAlowReloadWebInIE";
            cbAlowReloadWebInIE.PropName = "Items";
            cbAlowReloadWebInIE.PropValue = "";
            cbAlowReloadWebInIE.ValueIndex = -1;

            lblDownloadSaveLocation.Location = @"Edge->设置->下载-下载";
            lblDownloadSaveLocation.Description = "位置";
            lblDownloadSaveLocation.CtrlName = "lblDownloadSaveLocation";
            lblDownloadSaveLocation.PropName = "Text";
            lblDownloadSaveLocation.PropValue = "";

            pbDownloadAskWhatToDo.Location = @"Edge->设置->下载-下载";
            pbDownloadAskWhatToDo.Description = "每次下载都询问我该做些什么";
            pbDownloadAskWhatToDo.CtrlName = "pbDownloadAskWhatToDo";
            pbDownloadAskWhatToDo.PropName = "Checked";
            pbDownloadAskWhatToDo.PropValue = "false";
            pbDownloadAskWhatToDo.ValueStatus = false;

            pbOpenOfficeFileInEdge.Location = @"Edge->设置->下载-下载";
            pbOpenOfficeFileInEdge.Description = "在浏览器中打开 Office 文件";
            pbOpenOfficeFileInEdge.CtrlName = "pbOpenOfficeFileInEdge";
            pbOpenOfficeFileInEdge.PropName = "Checked";
            pbOpenOfficeFileInEdge.PropValue = "false";
            pbOpenOfficeFileInEdge.ValueStatus = false;

            pbStartDownloadShowMenu.Location = @"Edge->设置->下载-下载";
            pbStartDownloadShowMenu.Description = "下载开始时显示下载菜单";
            pbStartDownloadShowMenu.CtrlName = "pbStartDownloadShowMenu";
            pbStartDownloadShowMenu.PropName = "Checked";
            pbStartDownloadShowMenu.PropValue = "false";
            pbStartDownloadShowMenu.ValueStatus = false;

            pbOpenEdgeBarOnStart.Location = @"Edge->设置->Edge 栏->Edge栏";
            pbOpenEdgeBarOnStart.Description = "计算机启动时自动打开 Edge 栏";
            pbOpenEdgeBarOnStart.CtrlName = "pbOpenEdgeBarOnStart";
            pbOpenEdgeBarOnStart.PropName = "Checked";
            pbOpenEdgeBarOnStart.PropValue = "false";
            pbOpenEdgeBarOnStart.ValueStatus = false;

            pbSelectTranslatePage.Location = @"Edge->设置->语言->语言";
            pbSelectTranslatePage.Description = "让我选择翻译不是我所阅读的语言的页面";
            pbSelectTranslatePage.CtrlName = "pbSelectTranslatePage";
            pbSelectTranslatePage.PropName = "Checked";
            pbSelectTranslatePage.PropValue = "false";
            pbSelectTranslatePage.ValueStatus = false;

            pbUseWriteHelp.Location = @"Edge->设置->语言->语言";
            pbUseWriteHelp.Description = "使用写作帮助";
            pbUseWriteHelp.CtrlName = "pbUseWriteHelp";
            pbUseWriteHelp.PropName = "Checked";
            pbUseWriteHelp.PropValue = "false";
            pbUseWriteHelp.ValueStatus = false;

            pbSynonymSpellAdvice.Location = @"Edge->设置->语言->语言";
            pbSynonymSpellAdvice.Description = "将同义词用于拼写建议";
            pbSynonymSpellAdvice.CtrlName = "pbSynonymSpellAdvice";
            pbSynonymSpellAdvice.PropName = "Checked";
            pbSynonymSpellAdvice.PropValue = "false";
            pbSynonymSpellAdvice.ValueStatus = false;

            cbOtherOSRegion.Location = @"Edge->设置->语言->共享其他 OS 区域格式";
            cbOtherOSRegion.Description = "共享其他操作系统区域";
            cbOtherOSRegion.CtrlName = "cbOtherOSRegion";
            cbOtherOSRegion.PropName = "Items";
            cbOtherOSRegion.PropValue = "";
            cbOtherOSRegion.ValueIndex = -1;

            pbStartEnhance.Location = @"Edge->设置->系统和性能->系统";
            pbStartEnhance.Description = "启动增强";
            pbStartEnhance.CtrlName = "pbStartEnhance";
            pbStartEnhance.PropName = "Checked";
            pbStartEnhance.PropValue = "false";
            pbStartEnhance.ValueStatus = false;

            pbEdgeCloseBackRunAppExtend.Location = @"Edge->设置->系统和性能->系统";
            pbEdgeCloseBackRunAppExtend.Description = "在 Microsoft Edge 关闭后继续运行后台扩展和应用";
            pbEdgeCloseBackRunAppExtend.CtrlName = "pbEdgeCloseBackRunAppExtend";
            pbEdgeCloseBackRunAppExtend.PropName = "Checked";
            pbEdgeCloseBackRunAppExtend.PropValue = "false";
            pbEdgeCloseBackRunAppExtend.ValueStatus = false;

            pbHardwareSpeed.Location = @"Edge->设置->系统和性能->系统";
            pbHardwareSpeed.Description = "使用硬件加速(如可用)";
            pbHardwareSpeed.CtrlName = "pbHardwareSpeed";
            pbHardwareSpeed.PropName = "Checked";
            pbHardwareSpeed.PropValue = "false";
            pbHardwareSpeed.ValueStatus = false;

            cbOpenEfficiencyMode.Location = @"Edge->设置->系统和性能->优化性能";
            cbOpenEfficiencyMode.Description = "在以下情况下启用效率模式";
            cbOpenEfficiencyMode.CtrlName = "cbOpenEfficiencyMode";
            cbOpenEfficiencyMode.PropName = "Items";
            cbOpenEfficiencyMode.PropValue = "";
            cbOpenEfficiencyMode.ValueIndex = -1;

            pbImproveGaming.Location = @"Edge->设置->系统和性能->优化性能";
            pbImproveGaming.Description = "使用效率模式改善电脑游戏体验";
            pbImproveGaming.CtrlName = "pbImproveGaming";
            pbImproveGaming.PropName = "Checked";
            pbImproveGaming.PropValue = "false";
            pbImproveGaming.ValueStatus = false;

            pbTabSleepSaveSource.Location = @"Edge->设置->系统和性能->优化性能";
            pbTabSleepSaveSource.Description = "使用标签页休眠功能节约资源";
            pbTabSleepSaveSource.CtrlName = "pbTabSleepSaveSource";
            pbTabSleepSaveSource.PropName = "Checked";
            pbTabSleepSaveSource.PropValue = "false";
            pbTabSleepSaveSource.ValueStatus = false;

            pbFadeOutSleepTab.Location = @"Edge->设置->系统和性能->优化性能";
            pbFadeOutSleepTab.Description = "淡出睡眠标签页";
            pbFadeOutSleepTab.CtrlName = "pbFadeOutSleepTab";
            pbFadeOutSleepTab.PropName = "Checked";
            pbFadeOutSleepTab.PropValue = "false";
            pbFadeOutSleepTab.ValueStatus = false;

            cbSetTabSleepAfterTime.Location = @"Edge->设置->系统和性能->优化性能";
            cbSetTabSleepAfterTime.Description = "在指定一段时间后，将非活动标签页置于睡眠状态：";
            cbSetTabSleepAfterTime.CtrlName = "cbSetTabSleepAfterTime";
            cbSetTabSleepAfterTime.PropName = "Items";
            cbSetTabSleepAfterTime.PropValue = "";
            cbSetTabSleepAfterTime.ValueIndex = -1;

            pbHightVisiablityOutline.Location = @"Edge->设置->辅助功能->使 Microsoft Edge 更易于查看";
            pbHightVisiablityOutline.Description = "在页面上的焦点区域周围显示高可见性大纲";
            pbHightVisiablityOutline.CtrlName = "pbHightVisiablityOutline";
            pbHightVisiablityOutline.PropName = "Checked";
            pbHightVisiablityOutline.PropValue = "false";
            pbHightVisiablityOutline.ValueStatus = false;

            cbPageZoomPercent.Location = @"Edge->设置->辅助功能->使 Microsoft Edge 更易于查看";
            cbPageZoomPercent.Description = "页面缩放";
            cbPageZoomPercent.CtrlName = "cbPageZoomPercent";
            cbPageZoomPercent.PropName = "Items";
            // Unlike the other ComboBox entries, PropValue is "100%", but ValueIndex is still -1,
            // so SetCtrlValue still shows no selection.
            cbPageZoomPercent.PropValue = "100%";
            cbPageZoomPercent.ValueIndex = -1;

            pbScreenReaderExplain.Location = @"Edge->设置->辅助功能->使 Microsoft Edge 更易于使用";
            pbScreenReaderExplain.Description = "从 Microsoft 获取屏幕阅读器的图像说明";
            pbScreenReaderExplain.CtrlName = "pbScreenReaderExplain";
            pbScreenReaderExplain.PropName = "Checked";
            pbScreenReaderExplain.PropValue = "false";
            pbScreenReaderExplain.ValueStatus = false;

            pbCloseWindowAsk.Location = @"Edge->设置->辅助功能->使 Microsoft Edge 更易于使用";
            pbCloseWindowAsk.Description = "在关闭具有多个选项卡的窗口之前询问";
            pbCloseWindowAsk.CtrlName = "pbCloseWindowAsk";
            pbCloseWindowAsk.PropName = "Checked";
            pbCloseWindowAsk.PropValue = "false";
            pbCloseWindowAsk.ValueStatus = false;

            pbSelectTextShowTinyMenu.Location = @"Edge->设置->辅助功能->使 Microsoft Edge 更易于使用";
            pbSelectTextShowTinyMenu.Description = "选择文本时显示迷你菜单";
            pbSelectTextShowTinyMenu.CtrlName = "pbSelectTextShowTinyMenu";
            pbSelectTextShowTinyMenu.PropName = "Checked";
            pbSelectTextShowTinyMenu.PropValue = "false";
            pbSelectTextShowTinyMenu.ValueStatus = false;

            pbDownloadStartShowMenu.Location = @"Edge->设置->辅助功能->使 Microsoft Edge 更易于使用";
            pbDownloadStartShowMenu.Description = "下载开始时显示下载菜单";
            pbDownloadStartShowMenu.CtrlName = "pbDownloadStartShowMenu";
            pbDownloadStartShowMenu.PropName = "Checked";
            pbDownloadStartShowMenu.PropValue = "false";
            pbDownloadStartShowMenu.ValueStatus = false;

            pbTextCursorNaviPage.Location = @"Edge->设置->辅助功能->键盘";
            pbTextCursorNaviPage.Description = "使用文本光标导航页面";
            pbTextCursorNaviPage.CtrlName = "pbTextCursorNaviPage";
            pbTextCursorNaviPage.PropName = "Checked";
            pbTextCursorNaviPage.PropValue = "false";
            pbTextCursorNaviPage.ValueStatus = false;

            pbOpenDevelopToolF12.Location = @"Edge->设置->辅助功能->键盘";
            pbOpenDevelopToolF12.Description = "使用 F12 键打开开发人员工具";
            pbOpenDevelopToolF12.CtrlName = "pbOpenDevelopToolF12";
            pbOpenDevelopToolF12.PropName = "Checked";
            pbOpenDevelopToolF12.PropValue = "false";
            pbOpenDevelopToolF12.ValueStatus = false;

            pbDownloadUpdateFlow.Location = @"Edge->设置->关于 Microsoft Edge";
            pbDownloadUpdateFlow.Description = "通过按流量计费的连接下载更新";
            pbDownloadUpdateFlow.CtrlName = "pbDownloadUpdateFlow";
            pbDownloadUpdateFlow.PropName = "Checked";
            pbDownloadUpdateFlow.PropValue = "false";
            pbDownloadUpdateFlow.ValueStatus = false;
        }
    }
}
