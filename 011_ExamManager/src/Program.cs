/*
 * Starts the exam manager desktop application and holds its shared settings. Main applies date
 * formats, registers the optional ExamLib and WPSExamLib COM libraries and turns off Word's SQL
 * data-source prompt for each listed Office version, then exits if another copy is already
 * running. It then loads the configuration file through AssemblyCFG, checks the licence against
 * the server and shows the login window and the main window in turn. Later forms read and write
 * the public static fields here, such as _Confige, _ULSInfo and SLog. RegistryHelper is a small
 * wrapper over Microsoft.Win32 registry keys and is used here for the Word option writes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.Win32;
using DevComponents.DotNetBar;

using Confige;
using DorleTra;
using ExamManager;
using TeacherManager;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Enterprise.Tests")]
namespace ExamManager
{
    static class Program
    {

        /// <summary>
        /// Windows locale item codes passed as LCType to SetLocaleInfo; 0x20 selects the long date
        /// format and 0x1F the short date format.
        /// </summary>
        public const int LOCALE_SLONGDATE = 0x00000020;
        public const int LOCALE_SSHORTDATE = 0x0000001F;
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("kernel32.dll")]
        public static extern int GetSystemDefaultLCID();
        [DllImport("kernel32.dll", EntryPoint = "SetLocaleInfoA")]
        public static extern int SetLocaleInfo(int Locale, int LCType, string lpLCData);

        /// <summary>
        /// Shared starting value of 1; any form that needs the current exam term reads or changes
        /// this static.
        /// </summary>
        public static int currentExamTerm = 1;
        /// <summary>
        /// 当前考试课程名称
        /// </summary>
        public static string GlobalCourseName = "默认课程";
        /// <summary>
        /// 软件运行日志的目录
        /// </summary>
        public static string TLogLocation = Application.StartupPath + "\\Log";
        /// <summary>
        /// 临时文件夹路径
        /// </summary>
        public static string TempLocation = Environment.GetEnvironmentVariable("TEMP");

        public static Systemlog SLog = new Systemlog();
        /// <summary>
        /// Filled by reference in AssemblyCFG; Main reads InfoConnString from it only after
        /// AssemblyCFG returns true, so earlier reads see unloaded values.
        /// </summary>
        public static Confige.BaseConfigeStruct _Confige;
        /// <summary>
        /// Plain file name in the executable's folder; AssemblyCFG and ConfigeCFG both open this
        /// same path.
        /// </summary>
        private static string ConfigFileName = "EMConfige.XML";
        public static UserLoginStruct _ULSInfo = new UserLoginStruct();

        public static Dictionary<string, string> _GlobalSet = new Dictionary<string, string>();

        /// <summary>
        /// 禁用数据源提示字符串格式
        /// 这是备份一个格式，便于也许会有的动态兼容Word版本问题
        /// </summary>
        public static string WordSQLCheck = "Software\\Microsoft\\Office\\{0}.0\\Word\\Options";
        private static RegistryHelper RegHelp = new RegistryHelper();

        #region 用于从老版复制的系统设置属性

        /// <summary>
        /// 管理学员
        /// </summary>
        public static string SGStudentManage;
        /// <summary>
        /// 管理考试
        /// </summary>
        public static string EGExamManage;
        /// <summary>
        /// 管理监考员
        /// </summary>
        public static string EGMonitorManage;


        /// <summary>
        /// 是否显示所有学生
        /// true显示所有学生
        /// false那么只显示应考的学生
        /// </summary>
        public static bool ShowAllStudent = true;

        #endregion

        public static Dictionary<int, string> CourseDict = new Dictionary<int, string>();

        /// <summary>
        /// 成绩编码 头 满分字符串编码
        /// </summary>
        public static string ScoreEncode = "☺☺☺";
        /// <summary>
        /// 成绩编码
        /// </summary>
        public static string ScoreEncode1 = "☺";
        /// <summary>
        /// 旧系统成绩编码
        /// </summary>
        public static string ScoreEncode2 = "☺☺";

        /// <summary>
        /// These entry points are called only after File.Exists finds the DLL in the startup
        /// folder, so a missing library skips registration instead of failing to load.
        /// </summary>
        [DllImport("ExamLib.dll")]
        public static extern int DllRegisterServer();

        [DllImport("WPSExamLib.dll", EntryPoint = "DllRegisterServer")]
        private static extern int WpsDllRegisterServer();

        [DllImport("Kernel32.dll")]
        public static extern void SetSystemTime(SystemTime st);//设置系统时间调用的WINDOWS上的实现方法 

       

        /// <summary>
        /// Changes the system default locale's short date to "yyyy/MM/dd" and its long date to
        /// "yyyy-MM-dd" through the ANSI SetLocaleInfoA entry point; the return codes are not
        /// checked and any exception is swallowed, so startup goes on whatever the outcome.
        /// </summary>
        private static void SetDateTimeFormat()
        {
            try
            {
                int i = GetSystemDefaultLCID();
                SetLocaleInfo(i, LOCALE_SSHORTDATE, "yyyy/MM/dd");
                SetLocaleInfo(i, LOCALE_SLONGDATE, "yyyy-MM-dd");
            }
            catch { ;}
        }


        /// <summary>
        /// Finds other processes with this process's name. For the first one whose Id differs, it
        /// restores its main window (nCmdShow 1 shows it normally), brings it to the foreground and
        /// returns true; false means this is the only copy.
        /// </summary>
        private static bool SoftIsRun()
        {
            //获得当前进程
            Process curProcess = Process.GetCurrentProcess();
            //获得系统中所有同名的进程
            Process[] sameProcesses = Process.GetProcessesByName(curProcess.ProcessName);
            //遍历所有的同名进程，如果找到，则返回值为真。
            foreach (Process p in sameProcesses)
            {
                // The current process is also in the name list, so it must be skipped or every
                // launch would find itself.
                if (p.Id != curProcess.Id)
                {
                    ShowWindow(p.MainWindowHandle, 1);
                    SetForegroundWindow(p.MainWindowHandle);
                    return true;
                }
            }
            return false;
        }

       

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            try
            {
                // This call throws if a window was already created in the process; the error is
                // logged to dotneterror.log and startup goes on.
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            }
            catch (Exception error)
            {
                LogErrorRecords(Application.StartupPath + "\\dotneterror.log", error.Message + error.StackTrace);
            }
            #region 软件运行前的处理工作

            //！运行前做的工作，把所有应用程序必须运行前确保的工作放到这里
            try
            {
                // Date format and COM registration share one try, so if SetDateTimeFormat throws,
                // ExamLib registration is skipped for this launch; WPSExamLib has its own try and
                // still runs.
                SetDateTimeFormat();
                if (File.Exists(Application.StartupPath + "\\ExamLib.dll"))
                {
                    DllRegisterServer();
                }
            }
            catch (Exception error)
            {
                LogErrorRecords(Application.StartupPath + "\\regerror.log", error.Message + error.StackTrace);
            }

            try
            {
                if (File.Exists(Application.StartupPath + "\\WPSExamLib.dll"))
                {
                    WpsDllRegisterServer();
                }
            }
            catch (Exception error)
            {
                LogErrorRecords(Application.StartupPath + "\\regerror.log", error.Message + error.StackTrace);
            }

            //!需要禁用安全提示的Office版本号 12 14 15 16
            string[] Versions = { "12", "14", "15", "16" };

            // Each version gets its own try, so a failed write for one Office version is logged to
            // terriblerror.log and the remaining versions are still written.
            foreach (string ver in Versions)
            {
                try
                {
                    //!每次启动都禁用掉安全提示
                    RegHelp.SetRegistryData(Registry.CurrentUser, string.Format(WordSQLCheck, ver), "SQLSecurityCheck", "00000000");
                }
                catch (Exception error)
                {
                    LogErrorRecords(Application.StartupPath + "\\terriblerror.log", "禁用数据源提示错误，原因：" + error.Message + error.StackTrace);
                }
            }

            #endregion
            //！检测软件是否已经运行，如果运行则不能继续打开程序
            if (SoftIsRun())
            {
                // This check comes after the registration and registry writes, so a second launch
                // still performs them before it exits.
                return;
            }


            //！设置样式
            StyleManager.Style = eStyle.OfficeMobile2014;
            // A false result means the configuration form was shown; Main then ends without a
            // login, so the user starts the program again to use the new settings.
            if (AssemblyCFG())
            {
                //！检查时间是否合法
                bool timelinecheck = false;
                ServerRockey3 rockeyInc = new ServerRockey3(_Confige.InfoConnString);

                // CheckTimeLine sets the flag through ref and it is then negated, so a false flag
                // from the call means the licence is invalid, a message is shown and Main returns.
                rockeyInc.CheckTimeLine(ref timelinecheck, 5L);
                timelinecheck = !timelinecheck;
                if (timelinecheck)
                {
                    MessageBox.Show("软件授权无效，请检查服务端状态后重新启动!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                LoginWindow lw = new LoginWindow();
                // A fresh instance replaces any earlier login data before the dialog; after OK its
                // ID and LoginName are copied into SLog.
                _ULSInfo = new UserLoginStruct();
                //!登陆窗口登陆验证
                if (lw.ShowDialog() == DialogResult.OK)
                {
                    SLog.uID = _ULSInfo.ID;
                    SLog.uName = _ULSInfo.LoginName;
                    lw.Dispose();
                    MainUI mui = new MainUI();
                    //!主界面
                    mui.ShowDialog();
                }
            }

        }

        /// <summary>
        /// 是否时Admin登录
        /// </summary>
        private static bool _isAdmin = false;
        /// <summary>
        /// Recomputed on every read from the current Windows identity's membership in the built-in
        /// Administrators role; the cached _isAdmin is overwritten each time, so it never serves a
        /// stale value through this getter.
        /// </summary>
        internal static bool IsAdmin
        {
            get
            {
                WindowsIdentity wi = WindowsIdentity.GetCurrent();
                WindowsPrincipal wp = new WindowsPrincipal(wi);
                bool _admin = wp.IsInRole(WindowsBuiltInRole.Administrator);
                wi.Dispose();
                _isAdmin = _admin;
                return _isAdmin;
            }
        }

        /// <summary>
        /// 写应用程序运行日志方法
        /// </summary>
        /// <param name="content">日志内容</param>
        public static void TLogRecords(string content)
        {
            // TLogLocation is treated as the log file path itself; only its parent folder is
            // created when missing, then the content is appended, or a new file is created, and
            // the writer is closed after each line.
            string TLogFile = Path.GetDirectoryName(Program.TLogLocation);
            if (!Directory.Exists(TLogFile))
            {
                Directory.CreateDirectory(TLogFile);
            }
            StreamWriter sw;
            if (File.Exists(Program.TLogLocation))
            {
                sw = File.AppendText(Program.TLogLocation);
            }
            else
            {
                sw = File.CreateText(Program.TLogLocation);
            }
            sw.WriteLine(content);
            sw.Close();
        }

        /// <summary>
        /// 程序运行前的配置部分
        /// </summary>
        /// <returns>True :　验证通过 False 重启程序</returns>
        private static bool AssemblyCFG()
        {
            // The second argument is false, passed as given to ConfigCfg; Load must run before
            // LoadAllProperty so that the properties come from the file just read.
            ConfigCfg Cfg = new ConfigCfg(Application.StartupPath + "\\" + ConfigFileName, false);
            Cfg.Load();
            Cfg.LoadAllProperty(ref _Confige);
            // An empty data source is taken as a first run or missing configuration, so the
            // configuration form opens instead of a connection test.
            if (_Confige.ConnString_DataSource == "")
            {
                ConfigeCFG();
                return false;
            }
            else
            {
                string msg = "";
                // Both the information and the question connection strings are tested; on failure
                // msg carries the reason shown to the user before the configuration form opens.
                if (!Cfg.TestConnection(_Confige.InfoConnString, _Confige.QuesConnString, ref msg))
                {
                    MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ConfigeCFG();
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 用户手动加载CFG界面
        /// </summary>
        public static void ConfigeCFG()
        {
            // Opens the same configuration file path that AssemblyCFG reads and blocks until the
            // form closes.
            Confige.ConfigeUI.ConfigForm CfgForm = new Confige.ConfigeUI.ConfigForm(Application.StartupPath + "\\" + ConfigFileName);
            CfgForm.ShowDialog();
        }

        /// <summary>
        /// 启动出错所做的日志记录
        /// </summary>
        /// <param name="content"></param>
        private static void LogErrorRecords(string fileName, string content)
        {
            // Each entry starts with the local time on its own line and ends with CRLF; WriteLine
            // adds one more line break, so entries are separated by a blank line.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string FilePath = fileName;
            StreamWriter SW;
            if (File.Exists(FilePath))
                SW = File.AppendText(FilePath);
            else
                SW = File.CreateText(FilePath);
            SW.WriteLine(content);
            SW.Close();
        }
    }

    /// <summary>
    /// 操作注册表类
    /// </summary>
    class RegistryHelper
    {
        /// <summary>
        /// 获取注册表的值
        /// </summary>
        /// <param name="root">注册表路径</param>
        /// <param name="subkey">注册表子路径</param>
        /// <param name="name">注册表值</param>
        /// <returns>返回注册表的值</returns> 
        public string GetRegistryData(RegistryKey root, string subkey, string name)
        {
            string registData;
            // The subkey is opened for writing even though it is only read; a missing subkey gives
            // an empty string.
            RegistryKey aimdir = root.OpenSubKey(subkey, true);
            if (aimdir != null)
            {
                registData = aimdir.GetValue(name).ToString();
                return registData;
            }
            else
            {
                registData = "";
                return registData;
            }
        }

        /// <summary>
        /// 修改注册表的值
        /// </summary>
        /// <param name="root">注册表路径</param>
        /// <param name="subkey">注册表子路径</param>
        /// <param name="name">注册表值</param>
        /// <param name="value">注册表最终值</param>
        public void SetRegistryData(RegistryKey root, string subkey, string name, string value)
        {
            // CreateSubKey opens the key or creates the whole path. With DWord as the kind, the
            // value is converted to a 32-bit integer, so "00000000" is stored as 0.
            RegistryKey aimdir = root.CreateSubKey(subkey);
            aimdir.SetValue(name, value, RegistryValueKind.DWord);
        }

        /// <summary>
        /// 删除注册表
        /// </summary> 
        /// <param name="root">注册表路径</param>
        /// <param name="subkey">注册表子路径</param>
        /// <param name="name">注册表子项名称</param>
        public void DeleteRegist(RegistryKey root, string subkey, string name)
        {
            // Only a direct child of subkey whose name matches exactly is removed, together with
            // all its descendants; when no child matches, nothing changes.
            RegistryKey retkey;
            retkey = root.OpenSubKey(subkey, true);
            string[] subkeyNames;
            subkeyNames = retkey.GetSubKeyNames();
            foreach (string keyName in subkeyNames)
            {
                if (keyName == name)
                {
                    retkey.DeleteSubKeyTree(name);
                }
            }
        }
        /// <summary>
        /// 查询是否存在给定主键
        /// </summary>
        /// <param name="root">注册表路径</param>
        /// <param name="subkey">注册表子路径</param>
        /// <param name="name">注册表子项名称</param>
        public bool IsRegistryExist(RegistryKey root, string subkey, string name)
        {
            // Returns true at the first direct child key whose name equals name exactly; otherwise
            // false after all children are checked.
            bool exit = false;
            RegistryKey retkey = root.OpenSubKey(subkey, true);
            string[] subkeyNames = retkey.GetSubKeyNames();
            foreach (string keyName in subkeyNames)
            {
                if (keyName == name)
                {
                    exit = true;
                    return exit;
                }
            }
            return exit;
        }
    }
}
