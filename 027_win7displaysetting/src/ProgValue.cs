/*
 * Holds one default setting per form control in public static struVal fields and copies these
 * values to and from a WinForms control tree by reflection. SetValue fills every field with its
 * default. SetCtrlValue then walks a control's children recursively and pushes each field's
 * PropValue into the matching control property. SetStaticValue walks the same tree the other way
 * and reads each property back into PropValue as a string. A control is matched to a field when
 * its Name equals the field's name, and the property is found through the field's PropName. The
 * two ListView fields store a selected item index rather than a property value.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
namespace win7displaysetting
{
    static class ProgValue
    {
        //创建结构
        public struct struVal
        {
            public string Description; //控件描述（仅供参考）
            /// <summary>
            /// Holds the same text as the field name, but both copy methods match controls on the
            /// field name itself and never read this member.
            /// </summary>
            public string CtrlName;   // 控件名称
            public string PropName;   //控件属性
            /// <summary>
            /// Always stored as text and converted to the property's type in SetCtrlValue, so it
            /// must parse as that type, for example "false" for Checked.
            /// </summary>
            public string PropValue;  //控件属性值
        }
        //创建控件值(向XML中写入和读取时的Key值)
        public static struVal lblTheameName;//主题名称
        /// <summary>
        /// For ListView fields PropName is Items and PropValue is an item index as text; both copy
        /// methods give these fields special handling.
        /// </summary>
        public static struVal lsvTheame;//主题样式
        public static struVal cboLoopTimer;//更改图片时间间隔
        public static struVal chkNoLoopPlay;//无序播放
        public static struVal cboSafeProgram;//屏幕保护程序
        public static struVal dudSafeWaitTime;//屏幕保护程序等待时间
        public static struVal chkShowLogin;//在恢复时显示登录屏幕
        public static struVal chkStopPlay;//当使用电池电源时，暂停幻灯放映以节省电能
        public static struVal lsvWindowColor;//窗口颜色
        public static struVal chkWindowColorArga;//启用透明度
        public static struVal lblWindowColorINMF;//窗口颜色名称
        public static struVal cboScreenWH;//分辨率
        public static struVal cboDisplayOrder;//方向
        public static struVal cboScreenRefer;//屏幕刷新频率
        public static struVal chkHideNoRefer;//隐藏该监视器无法显示的模式
        public static struVal cboColorStyle;//颜色
        public static struVal chkIconComputer;//桌面图标--计算机
        public static struVal chkIconUser;//桌面图标--用户的文件
        public static struVal chkIconNet;//桌面图标--网络
        public static struVal chkIconRecycle;//桌面图标--回收站
        public static struVal chkIconControl;//桌面图标--控制面板
        public static struVal chkIconTheamChange;//桌面图标--允许主题更改桌面图标 
        public static struVal chkAudioPlayWindowsStart;//声音--播放Windows启动声音
        public static struVal cboAudioSolution;//声音--方案
        /// <summary>
        /// Each of the three DPI radio buttons keeps its own Checked value, and SetValue makes only
        /// rbDPI100 true.
        /// </summary>
        public static struVal rbDPI100;//屏幕DPI--100%
        public static struVal rbDPI125;//屏幕DPI--125%
        public static struVal rbDPI150;//屏幕DPI--150%
        public static struVal cboDPIChange;//自定义 DPI 设置--缩放为正常大小的百分比
        public static struVal cbUseWinXP;//自定义 DPI 设置--使用WinXP风格DPI缩放比例

        //根据静态字段中的值来设置界面
        public static void SetCtrlValue(Control C)
        {
            // A null control does nothing, and the recursion stops at controls that have no
            // children.
            if (C != null)
            {
                foreach (Control ctrl in C.Controls)
                {
                    // The field list is fetched again for each child control. It contains only
                    // struVal fields because the class declares no other public static fields.
                    FieldInfo[] myFieldInfo = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                    for (int i = 0; i < myFieldInfo.Length; i++)
                    {
                        // The comparison is exact and case-sensitive. A control with no matching
                        // field gets no value but is still recursed into.
                        if (ctrl.Name == myFieldInfo[i].Name)
                        {
                            Type t = ctrl.GetType();
                            // For a static field the argument to GetValue is ignored, and each
                            // call returns a separate copy of the struct.
                            string PropName = ((struVal)myFieldInfo[i].GetValue(C)).PropName;
                            object value = ((struVal)myFieldInfo[i].GetValue(C)).PropValue;
                            //为控件属性赋值
                            System.ComponentModel.PropertyDescriptor pd = System.ComponentModel.TypeDescriptor.GetProperties(t).Find(PropName, true);
                            // Find ignores case. If the control type has no property with that
                            // name, the field is skipped, so the ListView branch below runs only
                            // because ListView has an Items property.
                            if (pd != null)
                            {
                                //listview控件值特殊处理
                                switch (ctrl.Name)
                                {
                                    // The stored index selects a ListView item instead of being
                                    // assigned to Items. The continue moves to the next field, so
                                    // the generic SetValue below is never reached for this
                                    // control.
                                    case "lsvTheame":
                                        {
                                            //判断值是否越界
                                            if (Convert.ToInt32(value) > 12)
                                            {
                                                // An index above 12 is not applied, and no item is
                                                // selected.
                                                continue; //越界退出
                                            }
                                            ((ListView)ctrl).Items[Convert.ToInt32(value)].Selected = true;
                                            continue;
                                        }
                                    // Uses the same index handling as lsvTheame, applied to the
                                    // colour list.
                                    case "lsvWindowColor":
                                        {
                                            //判断值是否越界
                                            if (Convert.ToInt32(value) > 12)
                                            {
                                                continue; //越界退出
                                            }
                                            ((ListView)ctrl).Items[Convert.ToInt32(value)].Selected = true;
                                            continue;

                                        }
                                }
                               // ChangeType turns the stored string into the property type, so
                               // "true" becomes a bool for Checked, while a Text value stays a
                               // string.
                               pd.SetValue(ctrl, Convert.ChangeType(value, pd.PropertyType));
                            }
                        }
                    }
                    // Children are handled after the control's own field match, so nested
                    // containers such as panels and tab pages are filled depth first.
                    SetCtrlValue(ctrl);
                }
            }
        }
        //根据界面值添加到结构中
        public static void SetStaticValue(Control C)
        {
            // Walks the tree the same way as SetCtrlValue, but copies values from the controls
            // into the static fields.
            if (C != null)
            {
                foreach (Control ctrl in C.Controls)
                {
                    FieldInfo[] myFieldInfo = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                    for (int i = 0; i < myFieldInfo.Length; i++)
                    {
                        if (ctrl.Name == myFieldInfo[i].Name)
                        {
                            Type t = ctrl.GetType();
                            string PropName = ((struVal)myFieldInfo[i].GetValue(null)).PropName;
                            //获取控件属性
                            System.ComponentModel.PropertyDescriptor pd = System.ComponentModel.TypeDescriptor.GetProperties(t).Find(PropName, true);

                            //获取结构的字段列表
                            FieldInfo[] vinfo = typeof(win7displaysetting.ProgValue.struVal).GetFields();
                            // vinfo[3] is used as PropValue, the fourth field declared in struVal,
                            // so reordering struVal's fields changes which member gets written.
                            if (pd != null)
                            {
                                // Boxing the struct into val lets FieldInfo.SetValue change
                                // PropValue inside the box, whereas a change to an unboxed copy
                                // would be lost. The box is written back to the static field after
                                // the switch.
                                object val = ((struVal)myFieldInfo[i].GetValue(null));
                                switch (ctrl.Name)
                                {
                                    case "lsvTheame":
                                        {
                                            int index;//listview索引
                                            //获取listview的索引
                                            for (index = 0; index < ((ListView)ctrl).Items.Count; index++)
                                            {
                                                // Stops at the first selected item. With nothing
                                                // selected the loop ends at Count; for example, 5
                                                // items leave index at 5.
                                                if (((ListView)ctrl).Items[index].Selected)
                                                {
                                                    break; //查到退出
                                                }
                                            }
                                            // The no-selection case stores index 0, the first
                                            // item.
                                            if (index == ((ListView)ctrl).Items.Count)
                                                index = 0;//没有选择项
                                            //获取listview选择项的索引
                                            vinfo[3].SetValue(val, index.ToString());
                                            break;
                                        }
                                    // Uses the same scan as lsvTheame and stores the index of the
                                    // selected colour.
                                    case "lsvWindowColor":
                                        {
                                            int index;//listview索引
                                            //获取listview的索引
                                            for (index = 0; index < ((ListView)ctrl).Items.Count; index++)
                                            {
                                                if (((ListView)ctrl).Items[index].Selected)
                                                {
                                                    break; //查到退出
                                                }
                                            }
                                            if (index == ((ListView)ctrl).Items.Count)
                                                index = 0;//没有选择项
                                            //获取listview选择项的索引
                                            vinfo[3].SetValue(val, index.ToString());
                                            break;
                                        }
                                    // Other controls store the ToString of their property value. A
                                    // checked box gives "True", which ChangeType in SetCtrlValue
                                    // parses back to a bool.
                                    default:
                                        {
                                            //将控件值添加到结构的值
                                            vinfo[3].SetValue(val, pd.GetValue(ctrl).ToString());
                                            break;
                                        }
                                }
                                //重写结构值
                                myFieldInfo[i].SetValue(null, val);
                            }
                        }
                    }
                    // Recursion makes values in nested containers reach the static fields as well.
                    SetStaticValue(ctrl);
                }
            }
        }
        //初始化静态结构各字段值
        public static void SetValue()
        {
            //初始化对象
            lblTheameName.Description = "主题名称";
            // CtrlName repeats the field name, and Description is for reference only.
            lblTheameName.CtrlName = "lblTheameName";
            lblTheameName.PropName = "Text";
            lblTheameName.PropValue = "Windows 7";
            //初始化对象
            lsvTheame.Description = "主题样式";
            lsvTheame.CtrlName = "lsvTheame";
            // Items is named so that the property lookup in SetCtrlValue succeeds; the index "0"
            // selects the first theme.
            lsvTheame.PropName = "Items";
            lsvTheame.PropValue = "0";
            //初始化对象
            cboLoopTimer.Description = "更改图片时间间隔";
            cboLoopTimer.CtrlName = "cboLoopTimer";
            cboLoopTimer.PropName = "Text";
            cboLoopTimer.PropValue = "30";
            //初始化对象
            chkNoLoopPlay.Description = "无序播放";
            chkNoLoopPlay.CtrlName = "chkNoLoopPlay";
            chkNoLoopPlay.PropName = "Checked";
            // Boolean defaults are written as text and converted when they are applied.
            chkNoLoopPlay.PropValue = "false";
            //初始化对象
            cboSafeProgram.Description = "屏幕保护程序";
            cboSafeProgram.CtrlName = "cboSafeProgram";
            cboSafeProgram.PropName = "Text";
            cboSafeProgram.PropValue = "(无)";
            //初始化对象
            dudSafeWaitTime.Description = "屏幕保护程序等待时间";
            dudSafeWaitTime.CtrlName = "dudSafeWaitTime";
            dudSafeWaitTime.PropName = "Text";
            dudSafeWaitTime.PropValue = "1";
            //初始化对象
            chkShowLogin.Description = "在恢复时显示登录屏幕";
            chkShowLogin.CtrlName = "chkShowLogin";
            chkShowLogin.PropName = "Checked";
            chkShowLogin.PropValue = "false";
            //初始化对象
            chkStopPlay.Description = "使用电池时，暂停幻灯片放映可节省电源";
            chkStopPlay.CtrlName = "chkStopPlay";
            chkStopPlay.PropName = "Checked";
            chkStopPlay.PropValue = "false";
            //初始化对象
            lsvWindowColor.Description = "窗口颜色";
            lsvWindowColor.CtrlName = "lsvWindowColor";
            lsvWindowColor.PropName = "Items";
            // 14 is above the limit of 12 checked in SetCtrlValue, so with this default no colour
            // gets selected.
            lsvWindowColor.PropValue = "14";
            //初始化对象
            chkWindowColorArga.Description = "启用透明效果";
            chkWindowColorArga.CtrlName = "chkWindowColorArga";
            chkWindowColorArga.PropName = "Checked";
            chkWindowColorArga.PropValue = "true";
            //初始化对象
            lblWindowColorINMF.Description = "窗口颜色名称";
            lblWindowColorINMF.CtrlName = "lblWindowColorINMF";
            lblWindowColorINMF.PropName = "Text";
            lblWindowColorINMF.PropValue = "暗灰色";

            //初始化对象
            cboScreenWH.Description = "分辨率";
            cboScreenWH.CtrlName = "cboScreenWH";
            cboScreenWH.PropName = "Text";
            cboScreenWH.PropValue = "1400 X 900 (推荐)";

            //初始化对象
            cboDisplayOrder.Description = "方向";
            cboDisplayOrder.CtrlName = "cboDisplayOrder";
            cboDisplayOrder.PropName = "Text";
            cboDisplayOrder.PropValue = "横向";

            //初始化对象
            cboScreenRefer.Description = "屏幕刷新频率";
            cboScreenRefer.CtrlName = "cboScreenRefer";
            cboScreenRefer.PropName = "Text";
            cboScreenRefer.PropValue = "40赫兹";

            //初始化对象
            chkHideNoRefer.Description = "隐藏该监视器无法显示的模式";
            chkHideNoRefer.CtrlName = "chkHideNoRefer";
            chkHideNoRefer.PropName = "Checked";
            chkHideNoRefer.PropValue = "true";
            
            //初始化对象
            cboColorStyle.Description = "颜色";
            cboColorStyle.CtrlName = "cboColorStyle";
            cboColorStyle.PropName = "Text";
            // An empty PropValue makes SetCtrlValue set Text to an empty string.
            cboColorStyle.PropValue = "";
            
            //初始化对象
            chkIconComputer.Description = "桌面图标 - 计算机";
            chkIconComputer.CtrlName = "chkIconComputer";
            chkIconComputer.PropName = "Checked";
            chkIconComputer.PropValue = "false";

            //初始化对象
            chkIconUser.Description = "桌面图标 - 用户的文件";
            chkIconUser.CtrlName = "chkIconUser";
            chkIconUser.PropName = "Checked";
            chkIconUser.PropValue = "false";

            //初始化对象
            chkIconNet.Description = "桌面图标 - 网络";
            chkIconNet.CtrlName = "chkIconNet";
            chkIconNet.PropName = "Checked";
            chkIconNet.PropValue = "false";

            //初始化对象
            chkIconRecycle.Description = "桌面图标 - 回收站";
            chkIconRecycle.CtrlName = "chkIconRecycle";
            chkIconRecycle.PropName = "Checked";
            chkIconRecycle.PropValue = "false";

            //初始化对象
            chkIconControl.Description = "桌面图标 - 控制面板";
            chkIconControl.CtrlName = "chkIconControl";
            chkIconControl.PropName = "Checked";
            chkIconControl.PropValue = "false";

            //初始化对象
            chkIconTheamChange.Description = "桌面图标 - 允许主题更改桌面图标";
            chkIconTheamChange.CtrlName = "chkIconTheamChange";
            chkIconTheamChange.PropName = "Checked";
            chkIconTheamChange.PropValue = "false";

            //初始化对象
            chkAudioPlayWindowsStart.Description = "声音 - 播放Windows启动声音";
            chkAudioPlayWindowsStart.CtrlName = "chkAudioPlayWindowsStart";
            chkAudioPlayWindowsStart.PropName = "Checked";
            chkAudioPlayWindowsStart.PropValue = "false";

            //初始化对象
            cboAudioSolution.Description = "声音 - 方案";
            cboAudioSolution.CtrlName = "cboAudioSolution";
            cboAudioSolution.PropName = "Text";
            cboAudioSolution.PropValue = "Windows 默认";
            
            //初始化对象
            rbDPI100.Description = "屏幕DPI - 100%";
            rbDPI100.CtrlName = "rbDPI100";
            rbDPI100.PropName = "Checked";
            // Only this radio button defaults to checked.
            rbDPI100.PropValue = "true";

            //初始化对象
            rbDPI125.Description = "屏幕DPI - 125%";
            rbDPI125.CtrlName = "rbDPI125";
            rbDPI125.PropName = "Checked";
            rbDPI125.PropValue = "false";

            //初始化对象
            rbDPI150.Description = "屏幕DPI - 150%";
            rbDPI150.CtrlName = "rbDPI150";
            rbDPI150.PropName = "Checked";
            rbDPI150.PropValue = "false";

            //初始化对象
            cboDPIChange.Description = "自定义 DPI 设置 - 缩放为正常大小的百分比";
            cboDPIChange.CtrlName = "cboDPIChange";
            cboDPIChange.PropName = "Text";
            cboDPIChange.PropValue = "";
            
            //初始化对象
            cbUseWinXP.Description = "自定义 DPI 设置 - 使用 Windows XP 风格 DPI 缩放比例";
            cbUseWinXP.CtrlName = "cbUseWinXP";
            cbUseWinXP.PropName = "Checked";
            cbUseWinXP.PropValue = "false";

        }
    }
}
