/*
 * Keeps one StrutValue per settings control in public static fields and moves values between those
 * fields and WinForms controls. The link is reflection: a control's Name is matched against the
 * field names. SetInitValue gives each entry its location path, description, control name,
 * property name and default text. SetCtrlValue then walks a form's control tree and pushes the
 * stored values into controls of the same name. When the user changes something, the SetStatic…
 * methods write the combo box selection, picture box Tag, button Tag or a named label text back
 * into the matching field, and GetProgValueByControl returns the stored entry for a control. All
 * state lives in static fields, so every form in the process reads and writes the same set of
 * values.
 */
namespace SystemSetting
{
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// 这是一个类事务类。这个类将设置的内容和实际顺序作为一个属性，可以随时用来赋值或判断结果
    /// </summary>
    internal static class ProgValue
    {
        /// <summary>
        /// 设置项 夜间模式
        /// </summary>
        public static StrutValue pbNightMode;
        /// <summary>
        /// 缩放和布局 更改文本、应用等项目的大小
        /// </summary>
        public static StrutValue cbScaleLayoutTextSize;
        /// <summary>
        /// 缩放和布局 显示器分辨率
        /// </summary>
        public static StrutValue cbMonitorResolution;
        /// <summary>
        /// 缩放和布局 显示方向
        /// </summary>
        public static StrutValue cbNVRotate;
        /// <summary>
        /// 多显示器 检测
        /// </summary>
        public static StrutValue btnMultipleDisplayDetection;
        /// <summary>
        /// 声音-输出 选择输出设备
        /// </summary>
        public static StrutValue cbVoiceOutputDevice;
        /// <summary>
        /// 声音-输出 主音量
        /// </summary>
        public static StrutValue lblVolume;
        /// <summary>
        /// 声音-输出 疑难解答
        /// </summary>
        public static StrutValue btnOutputTroubleShoot;
        /// <summary>
        /// 声音-输入 选择输入设备
        /// </summary>
        public static StrutValue cbVoiceInputDevice;
        /// <summary>
        /// 声音-输入 疑难解答
        /// </summary>
        public static StrutValue btnInputTroubleShoot;
        /// <summary>
        /// 通知和操作->通知 获取来自应用和其他发送者的通知
        /// </summary>
        public static StrutValue pbGetNotification;
        /// <summary>
        /// 通知和操作->通知 在锁屏界面上显示通知
        /// </summary>
        public static StrutValue pbLockscreenShowNotification;
        /// <summary>
        /// 通知和操作->通知 在锁屏界面上显示梯形和 VoIP
        /// </summary>
        public static StrutValue pbLockscreenShowVoIP;
        /// <summary>
        /// 通知和操作->通知 允许通知播放声音
        /// </summary>
        public static StrutValue pbAllowNotificationPlaySound;
        /// <summary>
        /// 通知和操作->通知 更新后向我显示"欢迎使用 Windows"体验，并在我登录时突出新增内容和建议的内容
        /// </summary>
        public static StrutValue pbUpdatedShowWelcome;
        /// <summary>
        /// 通知和操作->通知 在使用 Windows 时获取提示、技巧和建议
        /// </summary>
        public static StrutValue pbUseWindowsGetAdvise;
        /// <summary>
        /// 通知和操作 排序依据
        /// </summary>
        public static StrutValue cbSenderSort;
        /// <summary>
        /// 通知和操作 自动播放
        /// </summary>
        public static StrutValue pbNotificationAutoPlay;
        /// <summary>
        /// 通知和操作 安全和维护
        /// </summary>
        public static StrutValue pbNotificationSecurity;
        /// <summary>
        /// 通知和操作 Git for Windows
        /// </summary>
        public static StrutValue pbNotificationGit;
        /// <summary>
        /// 通知和操作 设置
        /// </summary>
        public static StrutValue pbNotificationSetting;
        /// <summary>
        /// 通知和操作 文件资源管理器
        /// </summary>
        public static StrutValue pbNotificationExplorer;
        /// <summary>
        /// 通知和操作 输入切换通知
        /// </summary>
        public static StrutValue pbNotificationKeyboard;
        /// <summary>
        /// 通知和操作 无线
        /// </summary>
        public static StrutValue pbNotificationKeyWifi;
        /// <summary>
        /// 通知和操作 专注助手状态
        /// </summary>
        public static StrutValue pbFocusAssistantStatus;
        /// <summary>
        /// 通知和操作 在这些时间段内
        /// </summary>
        public static StrutValue pbFocusTimeQuartum;
        /// <summary>
        /// 通知和操作 当我投影屏幕时
        /// </summary>
        public static StrutValue pbFocusToScreen;
        /// <summary>
        /// 通知和操作 当我玩游戏时
        /// </summary>
        public static StrutValue pbFocusGaming;
        /// <summary>
        /// 通知和操作 在全屏模式下使用应用时
        /// </summary>
        public static StrutValue pbFocusFullscreen;
        /// <summary>
        /// 通知和操作 向我展示我在专注助手打开时错过的内容
        /// </summary>
        public static StrutValue pbFocusMisscontent;
        /// <summary>
        /// 电源和睡眠->屏幕 电池-屏幕操作秒数缩短
        /// </summary>
        public static StrutValue cbPowerUseBatteryScreenClose;
        /// <summary>
        /// 电源和睡眠->屏幕 电源-屏幕操作秒数缩短
        /// </summary>
        public static StrutValue cbPowerUsePowerScreenClose;
        /// <summary>
        /// 电源和睡眠->睡眠 电池-睡眠操作秒数缩短
        /// </summary>
        public static StrutValue cbSleepUseBatteryToSleep;
        /// <summary>
        /// 电源和睡眠->睡眠 电源-睡眠操作秒数缩短
        /// </summary>
        public static StrutValue cbSleepUsePowerToSleep;
        /// <summary>
        /// 系统->电池->节电模式 节电模式
        /// </summary>
        public static StrutValue pbBatteryPowersaveMode;
        /// <summary>
        /// 系统->电源和睡眠->节电模式 自动开启节电模式
        /// </summary>
        public static StrutValue cbBatteryAutoPowersaveMode;
        /// <summary>
        /// 系统->电源和睡眠->节电模式 在节电模式下降低屏幕亮度
        /// </summary>
        public static StrutValue pbBatteryReduceScreenBright;
        /// <summary>
        /// 系统->电源和睡眠->按应用的电池使用情况 时间段
        /// </summary>
        public static StrutValue cbBatteryTimeQuantum;
        /// <summary>
        /// 系统->储存 储存感知
        /// </summary>
        public static StrutValue pbStorageSense;
        /// <summary>
        /// 系统->平板电脑 当我登录时
        /// </summary>
        public static StrutValue cbTabletPCWhenLogin;
        /// <summary>
        /// 系统->平板电脑 当我将此设备用作平板电脑时
        /// </summary>
        public static StrutValue cbTabletPCWhenUseTablet;
        /// <summary>
        /// 系统->多任务处理-使用多个窗口 贴靠窗口
        /// </summary>
        public static StrutValue pbMutitaskingStickWindow;
        /// <summary>
        /// 系统->多任务处理-使用多个窗口 贴靠窗口时自动调整窗口的大小，填满可用空间
        /// </summary>
        public static StrutValue pbMutiStickWindowAutoChangeSize;
        /// <summary>
        /// 系统->多任务处理-使用多个窗口 当我贴靠某个窗口时，显示能够在它旁边贴靠的内容
        /// </summary>
        public static StrutValue pbMutiShowStickContent;
        /// <summary>
        /// 系统->多任务处理-使用多个窗口 当我调整某个贴靠窗口的大小时，也调整任何相邻贴靠窗口的大小
        /// </summary>
        public static StrutValue pbMutiChangeAdjoinStickWindow;
        /// <summary>
        /// 系统->多任务处理-时间线 在时间线中显示建议
        /// </summary>
        public static StrutValue pbMutiTimelineShowAdvise;
        /// <summary>
        /// 系统->多任务处理-Alt + Tab 按 Alt + Tab 将显示
        /// </summary>
        public static StrutValue cbMutiAltTabShow;
        /// <summary>
        /// 系统->多任务处理-虚拟桌面 在任务栏上，显示打开的窗口
        /// </summary>
        public static StrutValue cbMutiShowWindowTaskbar;
        /// <summary>
        /// 系统->多任务处理-虚拟桌面 按 Alt+Tab 组合键显示打开的窗口
        /// </summary>
        public static StrutValue cbMutiAltTabShowWindow;
        /// <summary>
        /// 系统->投影到此电脑 同意
        /// </summary>
        public static StrutValue cbProjectionAgree;
        /// <summary>
        /// 系统->投影到此电脑 要求投影到这台电脑
        /// </summary>
        public static StrutValue cbProjectionRequire;
        /// <summary>
        /// 系统->投影到此电脑 需要 PIN 才能进行配对
        /// </summary>
        public static StrutValue cbProjectionNeedPIN;
        /// <summary>
        /// 系统->投影到此电脑 仅当此电脑接通电源时，才能发现此电脑以进行投影
        /// </summary>
        public static StrutValue pbProjectionWhenPower;
        /// <summary>
        /// 系统->体验共享->跨设备共享 体验共享->跨设备共享
        /// </summary>
        public static StrutValue pbShareAcrossDevice;
        /// <summary>
        /// 系统->体验共享->跨设备共享 设备名称
        /// </summary>
        public static StrutValue cbShareFromWhere;
        /// <summary>
        /// 系统->剪贴板 剪贴板历史记录
        /// </summary>
        public static StrutValue pbClipboardHistory;
        /// <summary>
        /// 系统->剪贴板->跨设备同步 跨设备同步启用
        /// </summary>
        public static StrutValue pbClipboardAcrossDevice;
        /// <summary>
        /// 系统->剪贴板->跨设备同步 自动同步
        /// </summary>
        public static StrutValue pbClipboardAutoSync;
        /// <summary>
        /// 系统->剪贴板->跨设备同步 清除
        /// </summary>
        public static StrutValue btnClipboardClearData;
        /// <summary>
        /// 系统->远程桌面 启用
        /// </summary>
        public static StrutValue pbRemoteDesktopEnable;
        /// <summary>
        /// 系统->关于-设备规格 复制
        /// </summary>
        public static StrutValue btnDeviceInfoCopy;
        /// <summary>
        /// 系统->关于-设备规格 重命名这台电脑
        /// </summary>
        public static StrutValue lblComputerName;
        /// <summary>
        /// 系统->关于-Windows 规格 复制
        /// </summary>
        public static StrutValue btnWindowsInfoCopy;
        /// <summary>
        /// 设置控件和属性初始值
        /// </summary>
        /// <param name="C">需要设置初始值的窗体</param>
        public static void SetCtrlValue(Control C)
        {
            // This walks the whole control tree under C and pushes each matching entry into its
            // control. A null C does nothing. The field list is fetched again for every child
            // control, so the cost grows with controls times fields. Combo boxes, picture boxes,
            // buttons and labels are handled.
            if (C != null)
            {
                // Only the descendants of C are compared with field names. C's own Name is never
                // matched, so pass the container that holds the settings controls, not one of the
                // controls themselves.
                foreach (Control con in C.Controls)
                {
                    StrutValue Value;
                    FieldInfo[] Fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                    for (int i = 0; i < Fi.Length; i++)
                    {
                        // The lookup key is the static field's own name, compared with the
                        // ordinal, case-sensitive string ==. The CtrlName stored inside each value
                        // plays no part in matching. A control whose name equals no field gets
                        // nothing here, but it is still recursed into below.
                        if (con.Name == Fi[i].Name)
                        {
                            // For a static field, GetValue ignores its instance argument, so
                            // passing C reads the same shared value that passing null would. The
                            // cast expects every public static field of this class to be a
                            // StrutValue; a field of another type with a matching name would throw
                            // InvalidCastException here.
                            Value = (StrutValue)Fi[i].GetValue(C);
                            // The -1 that SetInitValue stores for combo box entries clears the
                            // selection. Any index from 0 up requires the combo box's items to be
                            // loaded first, because a value at or beyond the item count makes
                            // SelectedIndex throw ArgumentOutOfRangeException.
                            if (con is ComboBox)
                            {
                                ((ComboBox)con).SelectedIndex = Value.ValueIndex;
                            }
                            // The bool goes into Tag boxed, and the picture box is made visible.
                            // SetStaticPictureBoxValue and SetStaticCheckBoxValue later read it
                            // with bool.Parse(Tag.ToString()), which accepts the "True" or "False"
                            // text a boxed bool produces.
                            if (con is PictureBox)
                            {
                                ((PictureBox)con).Tag = Value.ValueStatus;
                                ((PictureBox)con).Visible = true;
                            }
                            // A button is disabled while its entry's ValueStatus is true. Entries
                            // that SetInitValue sets to false therefore leave their buttons
                            // enabled after this pass.
                            if (con is Button)
                            {
                                ((Button)con).Enabled = !Value.ValueStatus;
                            }
                            // A label shows the saved text (the volume, the computer name).
                            if (con is Label)
                            {
                                ((Label)con).Text = Value.PropValue;
                            }
                        }
                    }
                    // The recursion runs for every child, matched or not, so settings controls
                    // inside nested panels, tab pages or group boxes are reached at any depth.
                    ProgValue.SetCtrlValue(con);
                }
            }
        }

        /// <summary>
        /// 用过用户选中的窗体中获取属性和事务值返回
        /// </summary>
        /// <param name="C">用户选中窗体</param>
        /// <returns>选中控件的属性和实际值</returns>
        public static StrutValue GetProgValueByControl(Control C)
        {
            // This fresh value is what the caller gets when C is null or no field carries C's
            // name, so the caller never receives null from this method.
            StrutValue Value = new StrutValue();

            if (C != null)
            {
                FieldInfo[] Fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < Fi.Length; i++)
                {
                    // Field names are unique, so at most one field can match. The loop still runs
                    // to the end of the list.
                    if (C.Name == Fi[i].Name)
                    {
                        var con = C.GetType();  //获得此实例的类型。
                        // As in SetCtrlValue, the instance argument is ignored for a static field.
                        // The stored entry for this control replaces the fresh value created
                        // above.
                        Value = (StrutValue)Fi[i].GetValue(C);
                    }
                }
            }
            return Value;
        }
        /// <summary>
        /// 依据用户选择内容设置下拉框值
        /// </summary>
        /// <param name="cb">Combobox</param>
        public static void SetStaticComboBoxValue(ComboBox cb)
        {
            // A null combo box is ignored. The combo box must have an item selected, because
            // SelectedItem.ToString() below throws NullReferenceException when nothing is
            // selected.
            if (cb != null)
            {
                FieldInfo[] Fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < Fi.Length; i++)
                {
                    if (cb.Name == Fi[i].Name)
                    {
                        // StrutValue's members are addressed by position in this array: slot 4
                        // receives the item's text and slot 5 the selected index. Inserting or
                        // reordering fields in StrutValue changes which member each write reaches.
                        // A value of the wrong type makes SetValue throw ArgumentException.
                        FieldInfo[] Fi2 = typeof(StrutValue).GetFields();
                        object tmpOBJ = new object();
                        // GetValue hands the entry back as an object. The members are changed
                        // through that object, and the object is then stored back into the static
                        // field, so the change takes effect even when StrutValue is a value type,
                        // whose members cannot be changed through a plain unboxed copy.
                        tmpOBJ = (StrutValue)Fi[i].GetValue(null);
                        // Example: if the third item is selected, slot 4 gets that item's
                        // ToString() text and slot 5 gets 2.
                        Fi2[4].SetValue(tmpOBJ, cb.SelectedItem.ToString());
                        Fi2[5].SetValue(tmpOBJ, cb.SelectedIndex);
                        // For a value type, leaving out this write-back would keep the changes in
                        // the local object while the static field held its old value.
                        Fi[i].SetValue(null, tmpOBJ);

                    }
                }
            }
        }
        /// <summary>
        /// Records a picture box that acts as an on/off switch. Its Tag must hold a bool, or the
        /// text "True" or "False" in any case, as SetCtrlValue leaves it. A null Tag throws
        /// NullReferenceException and any other text throws FormatException. Slot 4 gets "开" or "关"
        /// and slot 7 gets the bool itself, through the same lookup and write-back as
        /// SetStaticComboBoxValue.
        /// </summary>
        public static void SetStaticPictureBoxValue(PictureBox pb)
        {
            if (pb != null)
            {
                FieldInfo[] Fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < Fi.Length; i++)
                {
                    if (pb.Name == Fi[i].Name)
                    {
                        FieldInfo[] Fi2 = typeof(StrutValue).GetFields();
                        object tmpOBJ = new object();
                        tmpOBJ = (StrutValue)Fi[i].GetValue(null);
                        // Example: a Tag of true gives "True", which parses to true, so slot 4
                        // becomes "开" and slot 7 becomes true. A Tag of false gives "关" and false.
                        Fi2[4].SetValue(tmpOBJ, bool.Parse(pb.Tag.ToString()) ? "开" : "关");
                        Fi2[7].SetValue(tmpOBJ, bool.Parse(pb.Tag.ToString()));
                        Fi[i].SetValue(null, tmpOBJ);

                    }
                }
            }
        }
        /// <summary>
        /// Takes the same path as SetStaticPictureBoxValue and also takes a PictureBox, here one
        /// shown as a check box. It parses the same bool Tag and writes the same slot 7. The only
        /// difference is the text put in slot 4: "选中" or "未选中" instead of "开" or "关".
        /// </summary>
        public static void SetStaticCheckBoxValue(PictureBox pb)
        {
            if (pb != null)
            {
                FieldInfo[] Fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < Fi.Length; i++)
                {
                    if (pb.Name == Fi[i].Name)
                    {
                        FieldInfo[] Fi2 = typeof(StrutValue).GetFields();
                        object tmpOBJ = new object();
                        tmpOBJ = (StrutValue)Fi[i].GetValue(null);
                        Fi2[4].SetValue(tmpOBJ, bool.Parse(pb.Tag.ToString()) ? "选中" : "未选中");
                        Fi2[7].SetValue(tmpOBJ, bool.Parse(pb.Tag.ToString()));
                        Fi[i].SetValue(null, tmpOBJ);
                    }
                }
            }
        }
        /// <summary>
        /// Copies the button's Tag text into slot 4 only; every other member of the entry is left
        /// as it was. The Tag must be non-null, because ToString() on a null Tag throws
        /// NullReferenceException.
        /// </summary>
        public static void SetStaticButtonValue(Button btn)
        {
            if (btn != null)
            {
                FieldInfo[] Fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < Fi.Length; i++)
                {
                    if (btn.Name == Fi[i].Name)
                    {
                        FieldInfo[] Fi2 = typeof(StrutValue).GetFields();
                        object tmpOBJ = new object();
                        tmpOBJ = (StrutValue)Fi[i].GetValue(null);
                        Fi2[4].SetValue(tmpOBJ, btn.Tag.ToString());
                        Fi[i].SetValue(null, tmpOBJ);
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the other setters, this one takes the field name as a string. That lets it update
        /// entries whose control is a Label, or an entry named after a slider's label.
        /// </summary>
        public static void SetStaticLabelValue(string keyName,string keyValue)
        {
            // Only a null keyName is rejected. A name that matches no field changes nothing, and
            // keyValue is stored as given, including null.
            if (keyName != null)
            {
                FieldInfo[] Fi = typeof(ProgValue).GetFields(BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < Fi.Length; i++)
                {
                    if (keyName == Fi[i].Name)
                    {
                        FieldInfo[] Fi2 = typeof(StrutValue).GetFields();
                        object tmpOBJ = new StrutValue();
                        tmpOBJ = (StrutValue)Fi[i].GetValue(null);
                        // Example: SetStaticLabelValue("lblVolume", "40") puts "40" in slot 4 of
                        // the lblVolume entry and leaves that entry's other members untouched.
                        Fi2[4].SetValue(tmpOBJ, keyValue);
                        Fi[i].SetValue(null, tmpOBJ);
                    }
                }
            }
        }
        /// <summary>
        /// 创建实例并设置值
        /// </summary>
        public static void SetInitValue()
        {
            #region 设置项
            #region 系统-屏幕
            //夜间模式
            pbNightMode.Location = "系统->屏幕->颜色";
            // The picture box switches here follow one pattern: PropName "Checked", text "关" and
            // ValueStatus false. SetCtrlValue therefore puts false in the picture box's Tag and
            // shows it.
            pbNightMode.Description = "夜间模式";
            pbNightMode.CtrlName = "pbNightMode";
            pbNightMode.PropName = "Checked";
            pbNightMode.PropValue = "关";
            pbNightMode.ValueStatus = false;
            //缩放和布局-更改文本、应用等项目的大小
            cbScaleLayoutTextSize.Location = "系统->屏幕->缩放与布局";
            // Combo box entries use PropName "Items", empty text and ValueIndex -1. SetCtrlValue
            // leaves each such combo box with no selection until the user picks an item and
            // SetStaticComboBoxValue records it.
            cbScaleLayoutTextSize.Description = "更改文本、应用等项目的大小";
            cbScaleLayoutTextSize.CtrlName = "cbScaleLayoutTextSize";
            cbScaleLayoutTextSize.PropName = "Items";
            cbScaleLayoutTextSize.PropValue = "";
            cbScaleLayoutTextSize.ValueIndex = -1;
            //缩放和布局-显示器分辨率
            cbMonitorResolution.Location = "系统->屏幕->布局与大小";
            cbMonitorResolution.Description = "显示器分辨率";
            cbMonitorResolution.CtrlName = "cbMonitorResolution";
            cbMonitorResolution.PropName = "Items";
            cbMonitorResolution.PropValue = "";
            cbMonitorResolution.ValueIndex = -1;
            //缩放和布局-显示器方向
            cbNVRotate.Location = "系统->屏幕->布局与大小";
            cbNVRotate.Description = "显示方向";
            cbNVRotate.CtrlName = "cbNVRotate";
            cbNVRotate.PropName = "Items";
            cbNVRotate.PropValue = "";
            cbNVRotate.ValueIndex = -1;
            
            //多显示器-检测
            btnMultipleDisplayDetection.Location= "系统->屏幕->多显示器";
            // Button entries also use PropName "Checked". ValueStatus false here means
            // SetCtrlValue leaves this button enabled, because it sets Enabled to the opposite of
            // ValueStatus.
            btnMultipleDisplayDetection.Description = "检测";
            btnMultipleDisplayDetection.CtrlName = "btnMultipleDisplayDetection";
            btnMultipleDisplayDetection.PropName = "Checked";
            btnMultipleDisplayDetection.PropValue = "false";
            btnMultipleDisplayDetection.ValueStatus = false;
            #endregion 系统-屏幕
            #region 系统-声音
            //声音-输出 选择输出设备
            cbVoiceOutputDevice.Location = "系统->声音-输出";
            cbVoiceOutputDevice.Description = "选择输出设备";
            cbVoiceOutputDevice.CtrlName = "cbVoiceOutputDevice";
            cbVoiceOutputDevice.PropName = "Items";
            cbVoiceOutputDevice.PropValue = "";
            cbVoiceOutputDevice.ValueIndex = -1;
            //声音-输出 主音量
            lblVolume.Location = "系统->声音-输出";
            lblVolume.Description = "主音量";
            lblVolume.CtrlName = "lblVolume";
            lblVolume.PropName = "Text";
            // Within this class, only SetStaticLabelValue changes a label entry after this reset,
            // and SetCtrlValue writes it back into the label. The default text kept here is "16".
            lblVolume.PropValue = "16";
            //声音-输出 疑难解答
            btnOutputTroubleShoot.Location = "系统->声音-输出";
            // This entry sets no ValueStatus. The button's enabled state in SetCtrlValue therefore
            // follows whatever ValueStatus the field held before this call.
            btnOutputTroubleShoot.Description = "疑难解答";
            btnOutputTroubleShoot.CtrlName = "btnOutputTroubleShoot";
            btnOutputTroubleShoot.PropName = "Checked";
            btnOutputTroubleShoot.PropValue = "False";
            //声音-输入 选择输入设备
            cbVoiceInputDevice.Location = "系统->声音-输入";
            cbVoiceInputDevice.Description = "选择输入设备";
            cbVoiceInputDevice.CtrlName = "cbVoiceInputDevice";
            cbVoiceInputDevice.PropName = "Items";
            cbVoiceInputDevice.PropValue = "";
            cbVoiceInputDevice.ValueIndex = -1;
            //声音-输入 疑难解答
            btnInputTroubleShoot.Location = "系统->声音-输入";
            btnInputTroubleShoot.Description = "疑难解答";
            btnInputTroubleShoot.CtrlName = "btnInputTroubleShoot";
            btnInputTroubleShoot.PropName = "Checked";
            btnInputTroubleShoot.PropValue = "False";
            #endregion 系统-声音
            #region 系统-通知和操作
            //通知和操作
            pbGetNotification.Location = "系统->通知和操作-通知";
            pbGetNotification.Description = "获取来自应用和其他发送者的通知";
            pbGetNotification.CtrlName = "pbGetNotification";
            pbGetNotification.PropName = "Checked";
            pbGetNotification.PropValue = "关";
            pbGetNotification.ValueStatus = false;
            pbLockscreenShowNotification.Location = "系统->通知和操作-通知";
            pbLockscreenShowNotification.Description = "在锁屏界面上显示通知";
            pbLockscreenShowNotification.CtrlName = "pbLockscreenShowNotification";
            pbLockscreenShowNotification.PropName = "Checked";
            // From here to pbUseWindowsGetAdvise the switches store the text "false" and set no
            // ValueStatus. The Tag that SetCtrlValue gives them comes from their earlier
            // ValueStatus, not from this text.
            pbLockscreenShowNotification.PropValue = "false";
            pbLockscreenShowVoIP.Location = "系统->通知和操作-通知";
            pbLockscreenShowVoIP.Description = "在锁屏界面上显示梯形和 VoIP来电";
            pbLockscreenShowVoIP.CtrlName = "pbLockscreenShowVoIP";
            pbLockscreenShowVoIP.PropName = "Checked";
            pbLockscreenShowVoIP.PropValue = "false";
            pbAllowNotificationPlaySound.Location = "系统->通知和操作-通知";
            pbAllowNotificationPlaySound.Description = "允许通知播放声音";
            pbAllowNotificationPlaySound.CtrlName = "pbAllowNotificationPlaySound";
            pbAllowNotificationPlaySound.PropName = "Checked";
            pbAllowNotificationPlaySound.PropValue = "false";
            pbUpdatedShowWelcome.Location = "系统->通知和操作-通知";
            pbUpdatedShowWelcome.Description = "更新后向我显示\"欢迎使用 Windows\"体验，并在我登录时突出显示新增内容和建议的内容";
            pbUpdatedShowWelcome.CtrlName = "pbUpdatedShowWelcome";
            pbUpdatedShowWelcome.PropName = "Checked";
            pbUpdatedShowWelcome.PropValue = "false";
            pbUseWindowsGetAdvise.Location = "系统->通知和操作-通知";
            pbUseWindowsGetAdvise.Description = "在使用 Windows 时获取提示、技巧和建议";
            pbUseWindowsGetAdvise.CtrlName = "pbUseWindowsGetAdvise";
            pbUseWindowsGetAdvise.PropName = "Checked";
            pbUseWindowsGetAdvise.PropValue = "false";

            //通知-排序依据
            cbSenderSort.Location = "系统->通知和操作-获取来自这些发送者的通知";
            cbSenderSort.Description = "排序依据";
            cbSenderSort.CtrlName = "cbSenderSort";
            cbSenderSort.PropName = "Items";
            cbSenderSort.PropValue = "";
            cbSenderSort.ValueIndex = -1;
            //通知-获取来自这些发送者的通知
            pbNotificationAutoPlay.Location = "系统->通知和操作-获取来自这些发送者的通知";
            // Each sender switch in this group resets both its text to "关" and its ValueStatus to
            // false. Calling SetInitValue again therefore turns all of them off in the shared
            // state.
            pbNotificationAutoPlay.Description = "自动播放";
            pbNotificationAutoPlay.CtrlName = "pbNotificationAutoPlay";
            pbNotificationAutoPlay.PropName = "Checked";
            pbNotificationAutoPlay.PropValue = "关";
            pbNotificationAutoPlay.ValueStatus = false;
            pbNotificationSecurity.Location = "系统->通知和操作-获取来自这些发送者的通知";
            pbNotificationSecurity.Description = "安全和维护";
            pbNotificationSecurity.CtrlName = "pbNotificationSecurity";
            pbNotificationSecurity.PropName = "Checked";
            pbNotificationSecurity.PropValue = "关";
            pbNotificationSecurity.ValueStatus = false;
            pbNotificationGit.Location = "系统->通知和操作-获取来自这些发送者的通知";
            pbNotificationGit.Description = "Git for Windows";
            pbNotificationGit.CtrlName = "pbNotificationGit";
            pbNotificationGit.PropName = "Checked";
            pbNotificationGit.PropValue = "关";
            pbNotificationGit.ValueStatus = false;
            pbNotificationSetting.Location = "系统->通知和操作-获取来自这些发送者的通知";
            pbNotificationSetting.Description = "设置";
            pbNotificationSetting.CtrlName = "pbNotificationSetting";
            pbNotificationSetting.PropName = "Checked";
            pbNotificationSetting.PropValue = "关";
            pbNotificationSetting.ValueStatus = false;
            pbNotificationExplorer.Location = "系统->通知和操作-获取来自这些发送者的通知";
            pbNotificationExplorer.Description = "文件资源管理器";
            pbNotificationExplorer.CtrlName = "pbNotificationExplorer";
            pbNotificationExplorer.PropName = "Checked";
            pbNotificationExplorer.PropValue = "关";
            pbNotificationExplorer.ValueStatus = false;
            pbNotificationKeyboard.Location = "系统->通知和操作-获取来自这些发送者的通知";
            pbNotificationKeyboard.Description = "输入切换通知";
            pbNotificationKeyboard.CtrlName = "pbNotificationKeyboard";
            pbNotificationKeyboard.PropName = "Checked";
            pbNotificationKeyboard.PropValue = "关";
            pbNotificationKeyboard.ValueStatus = false;
            pbNotificationKeyWifi.Location = "系统->通知和操作-获取来自这些发送者的通知";
            pbNotificationKeyWifi.Description = "无线";
            pbNotificationKeyWifi.CtrlName = "pbNotificationKeyWifi";
            pbNotificationKeyWifi.PropName = "Checked";
            pbNotificationKeyWifi.PropValue = "关";
            pbNotificationKeyWifi.ValueStatus = false;
            #endregion 系统-通知和操作
            #region 系统-专注助手
            //专注助手状态
            pbFocusAssistantStatus.Location = "系统->专注助手";
            // This entry names "RadioButton" as its property and sets no ValueStatus. If the
            // control with this name is a PictureBox, SetCtrlValue gives its Tag whatever status
            // the field already held.
            pbFocusAssistantStatus.Description = "选择你希望看到和听到的通知";
            pbFocusAssistantStatus.CtrlName = "pbFocusAssistantStatus";
            pbFocusAssistantStatus.PropName = "RadioButton";
            pbFocusAssistantStatus.PropValue = "关";
            //专注助手状态-自动规则
            pbFocusTimeQuartum.Location = "系统->专注助手-自动规则";
            // The automatic-rule switches store "关", but only pbFocusMisscontent, at the end of
            // this group, also resets ValueStatus.
            pbFocusTimeQuartum.Description = "在这些时间段内";
            pbFocusTimeQuartum.CtrlName = "pbFocusTimeQuartum";
            pbFocusTimeQuartum.PropName = "Checked";
            pbFocusTimeQuartum.PropValue = "关";
            pbFocusToScreen.Location = "系统->专注助手-自动规则";
            pbFocusToScreen.Description = "当我投影屏幕时";
            pbFocusToScreen.CtrlName = "pbFocusToScreen";
            pbFocusToScreen.PropName = "Checked";
            pbFocusToScreen.PropValue = "关";
            pbFocusGaming.Location = "系统->专注助手-自动规则";
            pbFocusGaming.Description = "当我玩游戏时";
            pbFocusGaming.CtrlName = "pbFocusGaming";
            pbFocusGaming.PropName = "Checked";
            pbFocusGaming.PropValue = "关";
            pbFocusFullscreen.Location = "系统->专注助手-自动规则";
            pbFocusFullscreen.Description = "在全屏模式下使用应用时";
            pbFocusFullscreen.CtrlName = "pbFocusFullscreen";
            pbFocusFullscreen.PropName = "Checked";
            pbFocusFullscreen.PropValue = "关";
            pbFocusMisscontent.Location = "系统->专注助手-自动规则";
            pbFocusMisscontent.Description = "向我展示我在专注助手打开时错过的内容";
            pbFocusMisscontent.CtrlName = "pbFocusMisscontent";
            pbFocusMisscontent.PropName = "Checked";
            pbFocusMisscontent.PropValue = "false";
            pbFocusMisscontent.ValueStatus = false;
            #endregion 系统-专注助手
            #region 系统-电源和睡眠
            //电池-使用电池操时的屏幕时间长短
            cbPowerUseBatteryScreenClose.Location = "系统->电源和睡眠->屏幕";
            // The four power and sleep combo boxes start with no selection. SetStaticComboBoxValue
            // later records the chosen text and index for each one.
            cbPowerUseBatteryScreenClose.Description = "在使用电池电源的情况下，经过以下时间后关闭";
            cbPowerUseBatteryScreenClose.CtrlName = "cbPowerUseBatteryScreenClose";
            cbPowerUseBatteryScreenClose.PropName = "Items";
            cbPowerUseBatteryScreenClose.PropValue = "";
            cbPowerUseBatteryScreenClose.ValueIndex = -1;
            //电源-使用电源操时的屏幕时间长短
            cbPowerUsePowerScreenClose.Location = "系统->电源和睡眠->屏幕";
            cbPowerUsePowerScreenClose.Description = "在接通电源的情况下，经过以下时间后关闭";
            cbPowerUsePowerScreenClose.CtrlName = "cbPowerUsePowerScreenClose";
            cbPowerUsePowerScreenClose.PropName = "Items";
            cbPowerUsePowerScreenClose.PropValue = "";
            cbPowerUsePowerScreenClose.ValueIndex = -1;
            //电池-使用电池时睡眠时间长短
            cbSleepUseBatteryToSleep.Location = "系统->电源和睡眠->睡眠";
            cbSleepUseBatteryToSleep.Description = "在使用电池电源的情况下，电脑在经过以下时间后进入睡眠状态";
            cbSleepUseBatteryToSleep.CtrlName = "cbSleepUseBatteryToSleep";
            cbSleepUseBatteryToSleep.PropName = "Items";
            cbSleepUseBatteryToSleep.PropValue = "";
            cbSleepUseBatteryToSleep.ValueIndex = -1;
            //电源-使用电源时睡眠时间长短
            cbSleepUsePowerToSleep.Location = "系统->电源和睡眠->睡眠";
            cbSleepUsePowerToSleep.Description = "在接通电源的情况下，电脑在经过以下时间后进入睡眠状态";
            cbSleepUsePowerToSleep.CtrlName = "cbSleepUsePowerToSleep";
            cbSleepUsePowerToSleep.PropName = "Items";
            cbSleepUsePowerToSleep.PropValue = "";
            cbSleepUsePowerToSleep.ValueIndex = -1;
            #endregion 系统-电源和睡眠
            #region 系统-电池
            pbBatteryPowersaveMode.Location = "系统->电池->节电模式";
            pbBatteryPowersaveMode.Description = "若要在电池电量不足时更有效地利用电池，请限制通知和后台活动。";
            pbBatteryPowersaveMode.CtrlName = "pbBatteryPowersaveMode";
            pbBatteryPowersaveMode.PropName = "Checked";
            pbBatteryPowersaveMode.PropValue = "关";
            pbBatteryPowersaveMode.ValueStatus = false;
            //自动开启节电模式
            cbBatteryAutoPowersaveMode.Location = "系统->电池->节电模式";
            cbBatteryAutoPowersaveMode.Description = "自动开启节电模式";
            // Matching in SetCtrlValue and in the setters goes by the field name
            // cbBatteryAutoPowersaveMode, not by the CtrlName text stored on this line.
            cbBatteryAutoPowersaveMode.CtrlName = "cbPowerUsePowerScreenClose";
            cbBatteryAutoPowersaveMode.PropName = "Items";
            cbBatteryAutoPowersaveMode.PropValue = "";
            cbBatteryAutoPowersaveMode.ValueIndex = -1;
            //在节电模式下降低屏幕亮度
            pbBatteryReduceScreenBright.Location = "系统->电池->节电模式";
            pbBatteryReduceScreenBright.Description = "在节电模式下降低屏幕亮度";
            pbBatteryReduceScreenBright.CtrlName = "pbBatteryReduceScreenBright";
            pbBatteryReduceScreenBright.PropName = "Checked";
            // This switch stores the text "false" but still sets ValueStatus false, so
            // SetCtrlValue puts false in its Tag.
            pbBatteryReduceScreenBright.PropValue = "false";
            pbBatteryReduceScreenBright.ValueStatus = false;
            //按应用的电池使用情况-时间段
            cbBatteryTimeQuantum.Location = "系统->电池->按应用的电池使用情况";
            cbBatteryTimeQuantum.Description = "时间段";
            cbBatteryTimeQuantum.CtrlName = "cbBatteryTimeQuantum";
            cbBatteryTimeQuantum.PropName = "Items";
            cbBatteryTimeQuantum.PropValue = "";
            cbBatteryTimeQuantum.ValueIndex = -1;
            #endregion 系统-电池
            #region 系统-储存
            pbStorageSense.Location = "系统->储存";
            pbStorageSense.Description = "储存感知";
            pbStorageSense.CtrlName = "pbStorageSense";
            pbStorageSense.PropName = "Checked";
            pbStorageSense.PropValue = "关";
            pbStorageSense.ValueStatus = false;
            #endregion 系统-储存
            #region 系统-平板电脑
            //当我登录时
            cbTabletPCWhenLogin.Location = "系统->平板电脑";
            cbTabletPCWhenLogin.Description = "当我登录时";
            cbTabletPCWhenLogin.CtrlName = "cbTabletPCWhenLogin";
            cbTabletPCWhenLogin.PropName = "Items";
            cbTabletPCWhenLogin.PropValue = "";
            cbTabletPCWhenLogin.ValueIndex = -1;
            //当我将此设备用作平板电脑时
            cbTabletPCWhenUseTablet.Location = "系统->平板电脑";
            cbTabletPCWhenUseTablet.Description = "当我将此设备用作平板电脑时";
            cbTabletPCWhenUseTablet.CtrlName = "cbTabletPCWhenUseTablet";
            cbTabletPCWhenUseTablet.PropName = "Items";
            cbTabletPCWhenUseTablet.PropValue = "";
            cbTabletPCWhenUseTablet.ValueIndex = -1;
            #endregion 系统-平板电脑
            #region 系统-多任务处理
            #region 系统-多任务处理-使用多个窗口
            //使用多个窗口-贴靠窗口
            pbMutitaskingStickWindow.Location = "系统->多任务处理-使用多个窗口";
            // Only this top snap switch resets ValueStatus. The three snap switches that follow
            // set just the text "false".
            pbMutitaskingStickWindow.Description = "贴靠窗口";
            pbMutitaskingStickWindow.CtrlName = "pbMutitaskingStickWindow";
            pbMutitaskingStickWindow.PropName = "Checked";
            pbMutitaskingStickWindow.PropValue = "关";
            pbMutitaskingStickWindow.ValueStatus = false;
            //贴靠窗口时自动调整窗口的大小，填满可用空间
            pbMutiStickWindowAutoChangeSize.Location = "系统->多任务处理-使用多个窗口";
            pbMutiStickWindowAutoChangeSize.Description = "贴靠窗口时自动调整窗口的大小，填满可用空间";
            pbMutiStickWindowAutoChangeSize.CtrlName = "pbMutiStickWindowAutoChangeSize";
            pbMutiStickWindowAutoChangeSize.PropName = "Checked";
            pbMutiStickWindowAutoChangeSize.PropValue = "false";
            //当我贴靠某个窗口时，显示能够在它旁边贴靠的内容
            pbMutiShowStickContent.Location = "系统->多任务处理-使用多个窗口";
            pbMutiShowStickContent.Description = "当我贴靠某个窗口时，显示能够在它旁边贴靠的内容";
            pbMutiShowStickContent.CtrlName = "pbMutiShowStickContent";
            pbMutiShowStickContent.PropName = "Checked";
            pbMutiShowStickContent.PropValue = "false";
            //当我调整某个贴靠窗口的大小时，也调整任何相邻贴靠窗口的大小
            pbMutiChangeAdjoinStickWindow.Location = "系统->多任务处理-使用多个窗口";
            pbMutiChangeAdjoinStickWindow.Description = "当我调整某个贴靠窗口的大小时，也调整任何相邻贴靠窗口的大小";
            pbMutiChangeAdjoinStickWindow.CtrlName = "pbMutiChangeAdjoinStickWindow";
            pbMutiChangeAdjoinStickWindow.PropName = "Checked";
            pbMutiChangeAdjoinStickWindow.PropValue = "false";
            #endregion 系统-多任务处理-使用多个窗口
            #region 系统-多任务处理-时间线
            //在时间线中显示建议
            pbMutiTimelineShowAdvise.Location = "系统->多任务处理-时间线";
            // This entry stores "关" but sets no ValueStatus, so its Tag in SetCtrlValue keeps the
            // earlier status.
            pbMutiTimelineShowAdvise.Description = "在时间线中显示建议";
            pbMutiTimelineShowAdvise.CtrlName = "pbMutiTimelineShowAdvise";
            pbMutiTimelineShowAdvise.PropName = "Checked";
            pbMutiTimelineShowAdvise.PropValue = "关";
            #endregion 系统-多任务处理-时间线
            #region 系统-多任务处理-Alt + Tab
            //按 Alt + Tab 将显示
            cbMutiAltTabShow.Location = "系统->多任务处理-Alt + Tab";
            cbMutiAltTabShow.Description = "按 Alt + Tab 将显示";
            cbMutiAltTabShow.CtrlName = "cbMutiAltTabShow";
            cbMutiAltTabShow.PropName = "Items";
            cbMutiAltTabShow.PropValue = "";
            cbMutiAltTabShow.ValueIndex = -1;
            #endregion 系统-多任务处理-Alt + Tab
            #region 系统-多任务处理-虚拟桌面
            //虚拟桌面-在任务栏上，显示打开的窗口
            cbMutiShowWindowTaskbar.Location = "系统->多任务处理-虚拟桌面";
            cbMutiShowWindowTaskbar.Description = "在任务栏上，显示打开的窗口";
            cbMutiShowWindowTaskbar.CtrlName = "cbMutiShowWindowTaskbar";
            cbMutiShowWindowTaskbar.PropName = "Items";
            cbMutiShowWindowTaskbar.PropValue = "";
            cbMutiShowWindowTaskbar.ValueIndex = -1;
            //虚拟桌面-按 Alt+Tab 组合键显示打开的窗口
            cbMutiAltTabShowWindow.Location = "系统->多任务处理-虚拟桌面";
            cbMutiAltTabShowWindow.Description = "按 Alt+Tab 组合键显示打开的窗口";
            // Lookup for this entry uses the field name cbMutiAltTabShowWindow. The CtrlName text
            // set here is only stored data.
            cbMutiAltTabShowWindow.CtrlName = "pbMutiShowStickContent";
            cbMutiAltTabShowWindow.PropName = "Items";
            cbMutiAltTabShowWindow.PropValue = "";
            cbMutiAltTabShowWindow.ValueIndex = -1;
            #endregion 系统-多任务处理-虚拟桌面
            #endregion 系统-多任务处理
            #region 系统-投影到此电脑
            //投影到此电脑
            cbProjectionAgree.Location = "系统->投影到此电脑";
            cbProjectionAgree.Description = "当你同意时，部分 Windows 和 Android 设备可以投影到这台电脑";
            cbProjectionAgree.CtrlName = "cbProjectionAgree";
            cbProjectionAgree.PropName = "Items";
            cbProjectionAgree.PropValue = "";
            cbProjectionAgree.ValueIndex = -1;
            cbProjectionRequire.Location = "系统->投影到此电脑";
            cbProjectionRequire.Description = "要求投影到这台电脑";
            cbProjectionRequire.CtrlName = "cbProjectionRequire";
            cbProjectionRequire.PropName = "Items";
            cbProjectionRequire.PropValue = "";
            cbProjectionRequire.ValueIndex = -1;
            cbProjectionNeedPIN.Location = "系统->投影到此电脑";
            cbProjectionNeedPIN.Description = "需要 PIN 才能进行配对";
            cbProjectionNeedPIN.CtrlName = "cbProjectionNeedPIN";
            cbProjectionNeedPIN.PropName = "Items";
            cbProjectionNeedPIN.PropValue = "";
            cbProjectionNeedPIN.ValueIndex = -1;
            pbProjectionWhenPower.Location = "系统->多任务处理-使用多个窗口";
            pbProjectionWhenPower.Description = "仅当此电脑接通电源时，才能发现此电脑以进行投影";
            pbProjectionWhenPower.CtrlName = "pbProjectionWhenPower";
            pbProjectionWhenPower.PropName = "Checked";
            pbProjectionWhenPower.PropValue = "关";
            // Like the other single switches, this one resets ValueStatus to false, so its picture
            // box Tag starts as false.
            pbProjectionWhenPower.ValueStatus = false;
            #endregion 系统-投影到此电脑
            #region 系统-体验共享
            #region 系统-体验共享-跨设备共享
            //跨设备共享-跨设备共享启用
            pbShareAcrossDevice.Location = "系统->体验共享->跨设备共享";
            pbShareAcrossDevice.Description = "允许其他设备（包括链接的手机和平板电脑）上的引用打开并给此设备上的应用发送消息，反之亦然";
            pbShareAcrossDevice.CtrlName = "pbShareAcrossDevice";
            pbShareAcrossDevice.PropName = "Checked";
            pbShareAcrossDevice.PropValue = "关";
            pbShareAcrossDevice.ValueStatus = false;
            //跨设备共享-我可以从以下项目共享或接收
            cbShareFromWhere.Location = "系统->体验共享->跨设备共享";
            cbShareFromWhere.Description = "我可以从以下项目共享或接收";
            cbShareFromWhere.CtrlName = "cbShareFromWhere";
            cbShareFromWhere.PropName = "Items";
            cbShareFromWhere.PropValue = "";
            cbShareFromWhere.ValueIndex = -1;
            #endregion 系统-体验共享-跨设备共享
            #endregion 系统-体验共享
            #region 系统-剪贴板
            //剪贴板历史记录
            pbClipboardHistory.Location = "系统->剪贴板->剪贴板历史记录";
            pbClipboardHistory.Description = "允许其他设备（包括链接的手机和平板电脑）上的引用打开并给此设备上的应用发送消息，反之亦然";
            pbClipboardHistory.CtrlName = "pbClipboardHistory";
            pbClipboardHistory.PropName = "Checked";
            pbClipboardHistory.PropValue = "关";
            pbClipboardHistory.ValueStatus = false;
            //跨设备同步-跨设备同步启用
            pbClipboardAcrossDevice.Location = "系统->剪贴板->跨设备同步";
            pbClipboardAcrossDevice.Description = "允许其他设备（包括链接的手机和平板电脑）上的引用打开并给此设备上的应用发送消息，反之亦然";
            pbClipboardAcrossDevice.CtrlName = "pbClipboardAcrossDevice";
            pbClipboardAcrossDevice.PropName = "Checked";
            pbClipboardAcrossDevice.PropValue = "关";
            pbClipboardAcrossDevice.ValueStatus = false;
            //跨设备同步-自动同步
            pbClipboardAutoSync.Location = "系统->剪贴板->跨设备同步";
            pbClipboardAutoSync.Description = "自动同步";
            pbClipboardAutoSync.CtrlName = "pbClipboardAutoSync";
            pbClipboardAutoSync.PropName = "Checked";
            // Unlike the other switches, this one keeps a sentence as its text instead of "开" or
            // "关", and it sets no ValueStatus.
            pbClipboardAutoSync.PropValue = "自动不同复制的文本";
            //跨设备同步-清除剪贴板数据
            btnClipboardClearData.Location = "系统->剪贴板->清除剪贴板数据";
            btnClipboardClearData.Description = "清除";
            btnClipboardClearData.CtrlName = "btnClipboardClearData";
            btnClipboardClearData.PropName = "Checked";
            // This button entry sets no ValueStatus, so its enabled state after SetCtrlValue
            // depends on the value the field already held.
            btnClipboardClearData.PropValue = "false";
            #endregion 系统-剪贴板
            #region 系统-远程桌面
            //远程桌面
            pbRemoteDesktopEnable.Location = "系统->远程桌面";
            pbRemoteDesktopEnable.Description = "启用远程桌面";
            pbRemoteDesktopEnable.CtrlName = "pbRemoteDesktopEnable";
            pbRemoteDesktopEnable.PropName = "Checked";
            pbRemoteDesktopEnable.PropValue = "关";
            pbRemoteDesktopEnable.ValueStatus = false;
            #endregion 系统-远程桌面
            #region 系统-关于
            #region 系统-关于-设备规格
            //关于-设备规格
            btnDeviceInfoCopy.Location = "系统->关于-设备规格";
            btnDeviceInfoCopy.Description = "复制";
            btnDeviceInfoCopy.CtrlName = "btnDeviceInfoCopy";
            btnDeviceInfoCopy.PropName = "Checked";
            btnDeviceInfoCopy.PropValue = "false";
            // Both copy buttons set ValueStatus false, so SetCtrlValue leaves them enabled.
            btnDeviceInfoCopy.ValueStatus = false;
            //关于-设备规格-重命名这台电脑
            lblComputerName.Location = "系统->关于-设备规格";
            lblComputerName.Description = "重命名这台电脑";
            lblComputerName.CtrlName = "lblComputerName";
            lblComputerName.PropName = "Text";
            // Like lblVolume, this is a Text entry with a fixed default and no ValueStatus.
            lblComputerName.PropValue = "Windows10";
            #endregion 系统-关于-设备规格
            #region 系统-关于-Windows 规格
            //关于-Windows 规格
            btnWindowsInfoCopy.Location = "系统->关于-Windows 规格";
            btnWindowsInfoCopy.Description = "复制";
            btnWindowsInfoCopy.CtrlName = "btnWindowsInfoCopy";
            btnWindowsInfoCopy.PropName = "Checked";
            btnWindowsInfoCopy.PropValue = "false";
            // Entries that set no ValueStatus are never reset by this method. A repeated call
            // restores the texts and indexes above but not those statuses.
            btnWindowsInfoCopy.ValueStatus = false;
            #endregion 系统-关于-Windows 规格
            #endregion 系统-关于
            #endregion 设置项
        }
    }
}
