/*
 * Starts a Windows Forms program whose main window is TimeLanguage, and logs unhandled exceptions
 * to error.log beside the executable. ProgValue keeps one StrutValue record per settings control
 * in a public static field whose name equals that control's Name, and reflection uses that name to
 * link records and controls. The SetStatic* methods copy a control's current state into its
 * record. SetCtrlValue walks a control tree and pushes each recorded state back into the matching
 * control, while SetInitValue resets every record to its defaults. All of this state is static, so
 * it is shared by every form and thread in the process.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Reflection;
namespace SystemSetting
{
    /// <summary>
    /// Parses the command line, installs the process-wide exception logger and runs the
    /// TimeLanguage form on the STA thread that Windows Forms needs.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Set only when a second argument equal to RETRY (any letter case) follows the XML path.
        /// </summary>
        public static bool isRetry = false;
        /// <summary>
        /// Holds the XML path chosen in Main; it is public, so other code can read it after
        /// startup.
        /// </summary>
        public static string TimeLanguageXmlFileName = "";
        [STAThread]
        static void Main(string[] args)
        {
            // This default is used when no arguments are given; it is the executable's folder
            // joined with a fixed file name.
            TimeLanguageXmlFileName = Application.StartupPath + "\\TimeLanguage.Xml";
            if (args.Length != 0)
            {
                // The first argument replaces the default path as given, so a relative path
                // resolves against the working directory, not the executable's folder.
                TimeLanguageXmlFileName = args[0];
                // The retry flag is honoured only with exactly two arguments, so "file RETRY
                // extra" leaves isRetry false; ToUpper makes "retry" and "Retry" match too.
                if (args.Length == 2 && args[1].ToUpper() == "RETRY")
                {
                    isRetry = true;
                }
            }
            //全局获取其他线程中的异常信息
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);
            // SetCompatibleTextRenderingDefault must run before the first window is created, or
            // Windows Forms throws, so both setup calls stay ahead of Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Application.Run blocks until the TimeLanguage form closes, and Main returns right
            // after that.
            Application.Run(new TimeLanguage());
        }



        /// <summary>
        /// Writes each unhandled exception to error.log, except a ThreadAbortException. The empty
        /// catch makes any failure while logging, such as an unwritable file, be ignored rather
        /// than raised again inside the handler.
        /// </summary>
        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // A ThreadAbortException arrives when a thread is aborted on purpose, so it is not
                // logged as an error.
                if (!(args.ExceptionObject is ThreadAbortException))
                {
                    Exception obj = args.ExceptionObject as Exception;
                    // Each entry holds the message, the source and the stack trace on separate
                    // lines, and LogErrorRecords prefixes the time.
                    LogErrorRecords(Application.StartupPath + "\\error.log", obj.Message + "\r\n" + obj.Source + "\r\n" + obj.StackTrace);
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds one timestamped block to the file, creating the file when it is missing. The writer
        /// is closed only on success, so an exception thrown by WriteLine leaves it open until it
        /// is finalized.
        /// </summary>
        private static void LogErrorRecords(string fileName, string content)
        {

            // The entry begins with the local time in the current culture's default format, and
            // the trailing CRLF plus WriteLine's own newline leave a blank line between entries.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string path = fileName;
            StreamWriter writer = null;
            // An existing log gets the new entry added at its end; otherwise a new file is
            // created, so entries build up across runs.
            if (File.Exists(path))
            {
                writer = File.AppendText(path);
            }
            else
            {
                writer = File.CreateText(path);
            }
            writer.WriteLine(content);
            writer.Close();
        }
    }

    /// <summary>
    /// A registry of settings records keyed by control name. Each public static field must be named
    /// exactly like the form control it describes, because every lookup here compares a control's
    /// Name, or a given key, with the field names.
    /// </summary>
    internal static class ProgValue
    {
        /// <summary>
        /// Each field below is found by reflection, so renaming one without renaming its control
        /// silently breaks the link in both directions.
        /// </summary>
        public static StrutValue lblCurrentDateTime;
        public static StrutValue pbTimeAutoSync;
        public static StrutValue pbTimeRegionSync;
        public static StrutValue btnSyncDateTime;
        public static StrutValue cbTimeRegion;
        public static StrutValue pbDaylightSavetime;
        public static StrutValue cbAnotherCalendar;
        public static StrutValue cbRegion;
        public static StrutValue cbRegionFormat;
        public static StrutValue cbCalendar;
        public static StrutValue cbWeekFirstDay;
        public static StrutValue cbShortDateFormat;
        public static StrutValue cbLongDateFormat;
        public static StrutValue cbShortTimeFormat;
        public static StrutValue cbLongTimeFormat;
        public static StrutValue cbWindowsLanguage;
        public static StrutValue cbKeyboardReplaceDefault;
        public static StrutValue pbKeyboardAllowEveryInput;
        public static StrutValue pbKeyboardUseDesktopLanguageBar;
        public static StrutValue pbKeyboardInputEmojiNotClosePanel;
        public static StrutValue cbVoiceLanguage;
        public static StrutValue pbVoiceNonnativeAccentsLanguage;
        public static StrutValue btnStartMicrophone;
        public static StrutValue cbVoiceSelect;
        public static StrutValue lblVoiceSpeed;
        public static StrutValue btnPreListening;
        /// <summary>
        /// Applies stored records to C's descendants, though not to C itself. For each child whose
        /// Name matches a field, the record's type-specific value is copied in. It then recurses
        /// into the child, so nested panels and group boxes are covered.
        /// </summary>
        public static void SetCtrlValue(Control C)
        {
            if (C != null)
            {
                // Reflection over public static fields yields exactly the StrutValue records
                // declared above, since ProgValue declares no other public static fields.
                FieldInfo[] fis = typeof(ProgValue).GetFields(BindingFlags.Public | BindingFlags.Static);
                foreach (Control ct in C.Controls)
                {
                    for (int i = 0; i < fis.Length; i++)
                    {
                        // Field names are unique, so each control matches at most one record.
                        if (ct.Name == fis[i].Name)
                        {
                            // GetValue ignores its argument for a static field, so passing C has
                            // the same effect as passing null.
                            StrutValue sv = (StrutValue)fis[i].GetValue(C);
                            // A ComboBox accepts SelectedIndex -1 or an index within its current
                            // Items, so its items must already be loaded before this runs. A
                            // PictureBox keeps the bool in Tag, where SetStaticPictureBoxValue
                            // later parses it back. A Button is disabled when ValueStatus is true.
                            if (ct is ComboBox)
                            {
                                ((ComboBox)ct).SelectedIndex = sv.ValueIndex;
                            }
                            else if (ct is PictureBox)
                            {
                                ((PictureBox)ct).Tag = sv.ValueStatus;
                                ((PictureBox)ct).Visible = true;
                            }
                            else if (ct is Button)
                            {
                                ((Button)ct).Enabled = !(sv.ValueStatus);
                            }
                            else if (ct is Label)
                            {
                                ((Label)ct).Text = sv.PropValue;
                            }
                        }
                    }
                    // The recursion is depth-first over every child, including ones that matched a
                    // record.
                    SetCtrlValue((Control)ct);
                }
            }
        }
        /// <summary>
        /// Returns the record whose field name equals C.Name, or a new default StrutValue when C is
        /// null or no field matches.
        /// </summary>
        public static StrutValue GetProgValueByControl(Control C)
        {
            StrutValue sv = new StrutValue();
            if (C != null)
            {
                FieldInfo[] fis = typeof(ProgValue).GetFields(BindingFlags.Public | BindingFlags.Static);
                for (int i = 0; i < fis.Length; i++)
                {
                    if (C.Name == fis[i].Name)
                    {
                        sv = (StrutValue)fis[i].GetValue(C);
                    }
                }
            }
            return sv;
        }
        /// <summary>
        /// Stores the selected item's text and index of cb into its record. It expects an item to
        /// be selected, since SelectedItem is null otherwise.
        /// </summary>
        public static void SetStaticComboBoxValue(System.Windows.Forms.ComboBox cb)
        {
            if (cb != null)
            {
                FieldInfo[] fis = typeof(ProgValue).GetFields(BindingFlags.Public | BindingFlags.Static);
                for (int i = 0; i < fis.Length; i++)
                {
                    //判断非0值和窗体中的name是否对应
                    if (cb.Name == fis[i].Name)
                    {
                        // Indexes 4, 5, 6 and 7 here and in the methods below pick StrutValue's
                        // public fields by position in GetFields' result, so adding or reordering
                        // fields in StrutValue changes which field each index writes.
                        FieldInfo[] fieldInfos = typeof(StrutValue).GetFields();
                        // Edits are made through the object v and then written back with
                        // fis[i].SetValue; without that write-back, a copy of the record would be
                        // changed while the static field stays the same.
                        object v = (StrutValue)fis[i].GetValue(null);
                        fieldInfos[4].SetValue(v, cb.SelectedItem.ToString());
                        fieldInfos[5].SetValue(v, cb.SelectedIndex);
                        fis[i].SetValue(null, v);
                    }
                }
            }
        }
        /// <summary>
        /// Records a toggle-style PictureBox as on/off text ("开"/"关") plus its bool. Tag must hold
        /// "true" or "false" in any letter case, such as the bool SetCtrlValue puts there, or
        /// bool.Parse throws.
        /// </summary>
        public static void SetStaticPictureBoxValue(System.Windows.Forms.PictureBox pb)
        {
            // 记录PictureBox选中值
            if (pb != null)
            {
                FieldInfo[] fis = typeof(ProgValue).GetFields(BindingFlags.Public | BindingFlags.Static);
                for (int i = 0; i < fis.Length; i++)
                {
                    //判断非0值和窗体中的name是否对应
                    if (pb.Name == fis[i].Name)
                    {
                        FieldInfo[] fieldInfos = typeof(StrutValue).GetFields();
                        object v = (StrutValue)fis[i].GetValue(null);
                        fieldInfos[4].SetValue(v, bool.Parse(pb.Tag.ToString()) ? "开" : "关");
                        fieldInfos[7].SetValue(v, bool.Parse(pb.Tag.ToString()));
                        fis[i].SetValue(null, v);
                    }
                }
            }
        }

        /// <summary>
        /// Same as SetStaticPictureBoxValue but records the text as checked/unchecked ("选中"/"未选中"),
        /// for picture boxes that act as check boxes.
        /// </summary>
        public static void SetStaticCheckBoxValue(System.Windows.Forms.PictureBox pb)
        {
            if (pb != null)
            {
                FieldInfo[] fis = typeof(ProgValue).GetFields(BindingFlags.Public | BindingFlags.Static);
                for (int i = 0; i < fis.Length; i++)
                {
                    //判断非0值和窗体中的name是否对应
                    if (pb.Name == fis[i].Name)
                    {
                        FieldInfo[] fieldInfos = typeof(StrutValue).GetFields();
                        object v = (StrutValue)fis[i].GetValue(null);
                        fieldInfos[4].SetValue(v, bool.Parse(pb.Tag.ToString()) ? "选中" : "未选中");
                        fieldInfos[7].SetValue(v, bool.Parse(pb.Tag.ToString()));
                        fis[i].SetValue(null, v);
                    }
                }
            }
        }

        /// <summary>
        /// Matches on keyName instead of btn.Name, so one button's Tag text and background colour
        /// can be stored under any record. The colour is saved as a 32-bit ARGB integer.
        /// </summary>
        public static void SetStaticButtonValue(string keyName, System.Windows.Forms.Button btn)
        {
            if (btn != null)
            {
                FieldInfo[] fis = typeof(ProgValue).GetFields(BindingFlags.Public | BindingFlags.Static);
                for (int i = 0; i < fis.Length; i++)
                {
                    //判断非0值和窗体中的name是否对应
                    if (keyName == fis[i].Name)
                    {
                        FieldInfo[] fieldInfos = typeof(StrutValue).GetFields();
                        object v = (StrutValue)fis[i].GetValue(null);
                        fieldInfos[4].SetValue(v, btn.Tag.ToString());
                        fieldInfos[6].SetValue(v, btn.BackColor.ToArgb());
                        fis[i].SetValue(null, v);
                    }
                }
            }
        }
        /// <summary>
        /// Records only btn's Tag text, matched by the button's own Name; Tag must be non-null.
        /// </summary>
        public static void SetStaticButtonValue(System.Windows.Forms.Button btn)
        {
            if (btn != null)
            {
                FieldInfo[] fis = typeof(ProgValue).GetFields(BindingFlags.Public | BindingFlags.Static);
                for (int i = 0; i < fis.Length; i++)
                {
                    //判断非0值和窗体中的name是否对应
                    if (btn.Name == fis[i].Name)
                    {
                        FieldInfo[] fieldInfos = typeof(StrutValue).GetFields();
                        object v = (StrutValue)fis[i].GetValue(null);
                        fieldInfos[4].SetValue(v, btn.Tag.ToString());
                        fis[i].SetValue(null, v);
                    }
                }
            }
        }
        /// <summary>
        /// Stores keyValue as the text of the record named keyName. A null keyName or a name with
        /// no matching field leaves every record unchanged.
        /// </summary>
        public static void SetStaticLabelValue(string keyName, string keyValue)
        {
            if (keyName != null)
            {
                FieldInfo[] fis = typeof(ProgValue).GetFields(BindingFlags.Public | BindingFlags.Static);
                for (int i = 0; i < fis.Length; i++)
                {
                    //判断非0值和窗体中的name是否对应
                    if (keyName == fis[i].Name)
                    {
                        FieldInfo[] fieldInfos = typeof(StrutValue).GetFields();
                        object v = (StrutValue)fis[i].GetValue(null);
                        fieldInfos[4].SetValue(v, keyValue);
                        fis[i].SetValue(null, v);
                    }
                }
            }
        }

        /// <summary>
        /// Resets every record to its default: menu path, Chinese description, control name,
        /// property name and starting value. Check-style records get "false" with ValueStatus
        /// false, list records get an empty value with index -1, and labels get text, which
        /// SetCtrlValue can then apply.
        /// </summary>
        public static void SetInitValue()
        {
            lblCurrentDateTime.Location = "时间和语言->日期和时间";
            lblCurrentDateTime.Description = "当前日期和时间";
            lblCurrentDateTime.CtrlName = "lblCurrentDateTime";
            lblCurrentDateTime.PropName = "Text";
            // The current time is captured once, at the moment this runs, formatted as year, month
            // and day with Chinese unit characters, then 24-hour hours and minutes; it does not
            // update by itself.
            lblCurrentDateTime.PropValue = System.DateTime.Now.ToString("yyyy年MM月dd日, HH:mm");

            pbTimeAutoSync.Location = "时间和语言->日期和时间";
            pbTimeAutoSync.Description = "自动设置时间";
            pbTimeAutoSync.CtrlName = "pbTimeAutoSync";
            pbTimeAutoSync.PropName = "Checked";
            pbTimeAutoSync.PropValue = "false";
            pbTimeAutoSync.ValueStatus = false;

            pbTimeRegionSync.Location = "时间和语言->日期和时间";
            pbTimeRegionSync.Description = "自动设置时区";
            pbTimeRegionSync.CtrlName = "pbTimeRegionSync";
            pbTimeRegionSync.PropName = "Checked";
            pbTimeRegionSync.PropValue = "false";
            pbTimeRegionSync.ValueStatus = false;

            // Button records do not set ValueStatus, so it keeps whatever value it already held,
            // and SetCtrlValue enables the button when that value is false.
            btnSyncDateTime.Location = "时间和语言->日期和时间";
            btnSyncDateTime.Description = "同步时钟";
            btnSyncDateTime.CtrlName = "btnSyncDateTime";
            btnSyncDateTime.PropName = "Checked";
            btnSyncDateTime.PropValue = "false";

            cbTimeRegion.Location = "时间和语言->日期和时间";
            cbTimeRegion.Description = "时区";
            cbTimeRegion.CtrlName = "cbTimeRegion";
            cbTimeRegion.PropName = "Items";
            cbTimeRegion.PropValue = "";
            // Index -1 means no selection, and SetCtrlValue applies it as SelectedIndex -1, which
            // clears the combo box.
            cbTimeRegion.ValueIndex = -1;

            pbDaylightSavetime.Location = "时间和语言->日期和时间";
            pbDaylightSavetime.Description = "自动调整为夏令时";
            pbDaylightSavetime.CtrlName = "pbDaylightSavetime";
            pbDaylightSavetime.PropName = "Checked";
            pbDaylightSavetime.PropValue = "false";
            pbDaylightSavetime.ValueStatus = false;

            cbAnotherCalendar.Location = "时间和语言->日期和时间";
            cbAnotherCalendar.Description = "在任务栏中显示其他日历";
            cbAnotherCalendar.CtrlName = "cbAnotherCalendar";
            cbAnotherCalendar.PropName = "Items";
            cbAnotherCalendar.PropValue = "";
            cbAnotherCalendar.ValueIndex = -1;

            cbRegion.Location = "日期和时间->区域";
            cbRegion.Description = "国家或地区";
            cbRegion.CtrlName = "cbRegion";
            cbRegion.PropName = "Items";
            cbRegion.PropValue = "";
            cbRegion.ValueIndex = -1;

            cbRegionFormat.Location = "日期和时间->区域-区域格式";
            cbRegionFormat.Description = "当前格式";
            cbRegionFormat.CtrlName = "cbRegionFormat";
            cbRegionFormat.PropName = "Items";
            cbRegionFormat.PropValue = "";
            cbRegionFormat.ValueIndex = -1;

            cbCalendar.Location = "日期和时间->区域-区域格式-区域格式数据-更改数据格式";
            cbCalendar.Description = "日历";
            cbCalendar.CtrlName = "cbCalendar";
            cbCalendar.PropName = "Items";
            cbCalendar.PropValue = "";
            cbCalendar.ValueIndex = -1;

            cbWeekFirstDay.Location = "日期和时间->区域-区域格式-区域格式数据-更改数据格式";
            cbWeekFirstDay.Description = "一周的第一天";
            cbWeekFirstDay.CtrlName = "cbWeekFirstDay";
            cbWeekFirstDay.PropName = "Items";
            cbWeekFirstDay.PropValue = "";
            cbWeekFirstDay.ValueIndex = -1;

            cbShortDateFormat.Location = "日期和时间->区域-区域格式-区域格式数据-更改数据格式";
            cbShortDateFormat.Description = "短日期格式";
            cbShortDateFormat.CtrlName = "cbShortDateFormat";
            cbShortDateFormat.PropName = "Items";
            cbShortDateFormat.PropValue = "";
            cbShortDateFormat.ValueIndex = -1;

            cbLongDateFormat.Location = "日期和时间->区域-区域格式-区域格式数据-更改数据格式";
            cbLongDateFormat.Description = "长日期格式";
            cbLongDateFormat.CtrlName = "cbLongDateFormat";
            cbLongDateFormat.PropName = "Items";
            cbLongDateFormat.PropValue = "";
            cbLongDateFormat.ValueIndex = -1;

            cbShortTimeFormat.Location = "日期和时间->区域->区域格式-区域格式数据-更改数据格式";
            cbShortTimeFormat.Description = "短时间格式";
            cbShortTimeFormat.CtrlName = "cbShortTimeFormat";
            cbShortTimeFormat.PropName = "Items";
            cbShortTimeFormat.PropValue = "";
            cbShortTimeFormat.ValueIndex = -1;

            cbLongTimeFormat.Location = "日期和时间->区域-区域格式-区域格式数据-更改数据格式";
            cbLongTimeFormat.Description = "长时间格式";
            cbLongTimeFormat.CtrlName = "cbRegionFormat";
            cbLongTimeFormat.PropName = "Items";
            cbLongTimeFormat.PropValue = "";
            cbLongTimeFormat.ValueIndex = -1;

            cbWindowsLanguage.Location = "日期和时间->语言";
            cbWindowsLanguage.Description = "Windows 显示语言";
            cbWindowsLanguage.CtrlName = "cbWindowsLanguage";
            cbWindowsLanguage.PropName = "Items";
            cbWindowsLanguage.PropValue = "";
            cbWindowsLanguage.ValueIndex = -1;

            cbKeyboardReplaceDefault.Location = "日期和时间->语言->键盘->替代默认输入法";
            cbKeyboardReplaceDefault.Description = "如果你想使用与语言列表中最靠前的输入法不同的输入法，请在此处选择";
            cbKeyboardReplaceDefault.CtrlName = "cbKeyboardReplaceDefault";
            cbKeyboardReplaceDefault.PropName = "Items";
            cbKeyboardReplaceDefault.PropValue = "";
            cbKeyboardReplaceDefault.ValueIndex = -1;

            pbKeyboardAllowEveryInput.Location = "日期和时间->语言->键盘->切换输入法";
            pbKeyboardAllowEveryInput.Description = "允许我为每个应用窗口使用不同的输入法";
            pbKeyboardAllowEveryInput.CtrlName = "pbKeyboardAllowEveryInput";
            pbKeyboardAllowEveryInput.PropName = "Checked";
            pbKeyboardAllowEveryInput.PropValue = "false";
            pbKeyboardAllowEveryInput.ValueStatus = false;

            pbKeyboardUseDesktopLanguageBar.Location = "日期和时间->语言->键盘->切换输入法";
            pbKeyboardUseDesktopLanguageBar.Description = "使用桌面语言栏(如果可用)";
            pbKeyboardUseDesktopLanguageBar.CtrlName = "pbKeyboardUseDesktopLanguageBar";
            pbKeyboardUseDesktopLanguageBar.PropName = "Checked";
            pbKeyboardUseDesktopLanguageBar.PropValue = "false";
            pbKeyboardUseDesktopLanguageBar.ValueStatus = false;

            pbKeyboardInputEmojiNotClosePanel.Location = "日期和时间->语言->键盘->表情符号面板";
            pbKeyboardInputEmojiNotClosePanel.Description = "输入表情符号后请勿关闭面板";
            pbKeyboardInputEmojiNotClosePanel.CtrlName = "pbKeyboardInputEmojiNotClosePanel";
            pbKeyboardInputEmojiNotClosePanel.PropName = "Checked";
            pbKeyboardInputEmojiNotClosePanel.PropValue = "false";
            pbKeyboardInputEmojiNotClosePanel.ValueStatus = false;

            cbVoiceLanguage.Location = "日期和时间->语音->语音语言";
            cbVoiceLanguage.Description = "选择你使用设备时所讲的语言";
            cbVoiceLanguage.CtrlName = "cbVoiceLanguage";
            cbVoiceLanguage.PropName = "Items";
            cbVoiceLanguage.PropValue = "";
            cbVoiceLanguage.ValueIndex = -1;

            pbVoiceNonnativeAccentsLanguage.Location = "日期和时间->语音->语音语言";
            pbVoiceNonnativeAccentsLanguage.Description = "识别此语言的非母语口音";
            pbVoiceNonnativeAccentsLanguage.CtrlName = "pbVoiceNonnativeAccentsLanguage";
            pbVoiceNonnativeAccentsLanguage.PropName = "Checked";
            pbVoiceNonnativeAccentsLanguage.PropValue = "false";
            pbVoiceNonnativeAccentsLanguage.ValueStatus = false;

            btnStartMicrophone.Location = "日期和时间->语音->麦克风";
            btnStartMicrophone.Description = "设置进行语音识别所需的麦克风-开始按钮";
            btnStartMicrophone.CtrlName = "btnStartMicrophone";
            btnStartMicrophone.PropName = "Checked";
            btnStartMicrophone.PropValue = "false";

            cbVoiceSelect.Location = "日期和时间->语音->语音";
            cbVoiceSelect.Description = "选择语音";
            cbVoiceSelect.CtrlName = "cbVoiceSelect";
            cbVoiceSelect.PropName = "Items";
            cbVoiceSelect.PropValue = "";
            cbVoiceSelect.ValueIndex = -1;

            lblVoiceSpeed.Location = "日期和时间->语音->语音";
            lblVoiceSpeed.Description = "语音速度";
            lblVoiceSpeed.CtrlName = "lblVoiceSpeed";
            lblVoiceSpeed.PropName = "Text";
            // This text value is what SetCtrlValue writes into the lblVoiceSpeed label's Text.
            lblVoiceSpeed.PropValue = "10";

            btnPreListening.Location = "日期和时间->语音->语言";
            btnPreListening.Description = "听取语音样本预听语音按钮";
            btnPreListening.CtrlName = "btnPreListening";
            btnPreListening.PropName = "Checked";
            btnPreListening.PropValue = "false";
        }
    }
}
