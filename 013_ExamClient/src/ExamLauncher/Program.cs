/*
 * Starts the exam client. Main first prepares the machine (a Word option value per Office version,
 * the console code page, self-registration of two libraries when present, a shown taskbar), then
 * takes one of three paths: a launch URL naming an exam or a practice question, a -remote login
 * against the configured servers, or a plain login that may use a local *.ExamBefore package.
 * Static fields carry the student, the session choice and the loaded questions between steps.
 * PrepareExam or LoadPracticeQuestion fills paperQuestions, and PrepareExamEnvironment writes
 * their files and decides IsSafeControlEnabled. Only then do StartMonitoring, Application.Run and
 * StopMonitoring run, in that order.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ExamLauncher
{
    internal static partial class Program
    {
        /// <summary>
        /// Starts as the Log folder beside the exe; Main appends the daily file name
        /// 操作过程[yyyyMMdd].log, and from then on it names the file WriteLog appends to.
        /// </summary>
        public static string LogDirectory;//日志路径

        /// <summary>
        /// Read from the TEMP environment variable in the static constructor; null when that
        /// variable is not set.
        /// </summary>
        public static string TempDirectory;//临时目录

        /// <summary>
        /// {0} takes an Office major version; Main fills it with 12, 14, 15 and 16, giving keys
        /// such as Software\Microsoft\Office\12.0\Word\Options.
        /// </summary>
        public static string WordOptionsKeyFormat;

        /// <summary>
        /// Created in the static constructor; Main uses it to write the Word option value under
        /// HKEY_CURRENT_USER.
        /// </summary>
        private static RegistryAccess.RegistryHelper registryHelper;

        public static string SqlConnectionFormat;//连接字符串

        public static string PendingMessage;

        public static Guid ExamSolutionId;

        public static string LastErrorText;

        public static string ServerUrl;

        public static bool IsMainFormShown;

        public static bool HasPendingSubmit;

        /// <summary>
        /// 练习显示文字
        /// </summary>
        public static string PracticeLabel;

        /// <summary>
        /// 考试类型
        /// </summary>
        public static int ExamType;

        public static int CurrentQuestionIndex;

        /// <summary>
        /// Set true by Main before the start path is chosen; the -HAPPPY argument and the practice
        /// path set it false again.
        /// </summary>
        public static bool ShouldCheckStatus;

        /// <summary>
        /// Read only in the plain login path: when true and ExamType is not 2, the exam window
        /// opens without the start confirmation.
        /// </summary>
        public static bool IsKioskMode;

        /// <summary>
        /// Decided by PrepareExamEnvironment from the plan's USB and program options; when it is
        /// false, StartMonitoring returns right after setting the student context.
        /// </summary>
        public static bool IsSafeControlEnabled;

        public static string AccessKey;

        public static string StatusMessage;

        public static bool IsLoggedIn;

        public static List<string> PendingQuestionIds;

        public static int RetryCount;

        /// <summary>
        /// Holds the password typed in the login window; PrepareExam hands it to VerifyExamLogin as
        /// the text that every login check compares.
        /// </summary>
        public static string SessionToken;

        public static bool IsRunning;

        /// <summary>
        /// True while a *.ExamBefore package beside the exe is in use; CheckRemoteEnvironment
        /// resets it to false, CheckEnvironment sets it again, and PrepareExam reports its negation
        /// through its second out value.
        /// </summary>
        public static bool IsLocalMode;

        public static Dictionary<string, string> ExtraParameters;

        /// <summary>
        /// Ends up true only when the first argument parsed into at least four parameters whose
        /// type is exam or practice.
        /// </summary>
        public static bool IsLaunchArgsValid;

        /// <summary>
        /// Chooses between the exam and the single practice question in Main and ConfirmStartExam;
        /// only a practice launch URL sets it false, and the login paths set it true before the
        /// confirmation.
        /// </summary>
        public static bool IsExamMode;

        public static Guid PracticeQuestionId;

        /// <summary>
        /// Filled by ParseLaunchArguments from the first argument; the dictionary compares keys
        /// case-sensitively, so "Type=exam" does not supply the type key.
        /// </summary>
        public static Dictionary<string, string> LaunchParameters;

        public static string LogPrefix;

        public static DateTime StartupTime;

        public static string EclipsePrefsPath;

        public static FileStream LogStream;

        public static FileStream LockStream;

        /// <summary>
        /// Cleared and refilled by Main with fifteen process names, two of which differ only in
        /// letter case.
        /// </summary>
        public static List<string> ProtectedProcessNames;

        /// <summary>
        /// Set true only on the -remote start path.
        /// </summary>
        public static bool IsRemoteMode;

        private static string RemoteArgument;

        /// <summary>
        /// SQLite connection format whose {0} takes the package path; CheckEnvironment builds the
        /// local connection from it.
        /// </summary>
        public static string ReadWriteConnFormat;

        /// <summary>
        /// Reset to default by CheckRemoteEnvironment; CheckEnvironment then fills connString and
        /// passcode when a local package exists.
        /// </summary>
        public static ExamClient.SQLiteConfigStruct SqliteConfig;

        public static string ReadOnlyConnFormat;

        /// <summary>
        /// Background thread started by StartMonitoring; it runs the safety checks about once a
        /// second.
        /// </summary>
        private static Thread safeControlWorker;

        /// <summary>
        /// The checker StartMonitoring builds; StopMonitoring sets its StopThread flag to end the
        /// worker loop, and it stays null until monitoring starts.
        /// </summary>
        private static ExamClient.SafeControl.SafeControlThread safeControl;

        private static Thread answerControlWorker;

        private static Thread copyPasteControlWorker;

        private static ExamClient.SafeControl.AnswerControlThread answerControl;

        private static ExamClient.SafeControl.CopyPasteControlThread copyPasteControl;

        /// <summary>
        /// 登录的考生
        /// </summary>
        private static Student.StudentInfo currentStudent;

        /// <summary>
        /// 考生试卷的试题 (PrepareExam, LoadPracticeQuestion)
        /// </summary>
        private static List<ExamClient.StudentQuestion> paperQuestions;

        /// <summary>
        /// nCmdShow 1 is SW_SHOWNORMAL; Main passes it to show the taskbar windows it finds.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow", CharSet = CharSet.Auto)]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "ShowWindowAsync")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow", CharSet = CharSet.Auto)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "FindWindowEx", SetLastError = true)]
        private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowTitle);

        /// <summary>
        /// Same user32 ShowWindow entry point as above, with a bool result and SetLastError so
        /// Marshal.GetLastWin32Error can report a failure.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow", SetLastError = true)]
        private static extern bool ShowWindowChecked(IntPtr hWnd, uint nCmdShow);

        /// <summary>
        /// Returns IntPtr.Zero when no top-level window matches; a null windowName matches any
        /// title.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string className, string windowName);

        /// <summary>
        /// Calls the DLL's DllRegisterServer export, the COM self-registration entry; its result is
        /// an HRESULT, 0 on success.
        /// </summary>
        [DllImport("ExamLib.dll", EntryPoint = "DllRegisterServer")]
        public static extern int RegisterExamLib();

        /// <summary>
        /// Same self-registration for WPSExamLib.dll; Main calls it only when the file lies beside
        /// the exe.
        /// </summary>
        [DllImport("WPSExamLib.dll", EntryPoint = "DllRegisterServer")]
        public static extern int RegisterWpsExamLib();

        [DllImport("kernel32.dll", EntryPoint = "SetSystemTime")]
        public static extern void SetSystemTime(ExamClient.SystemTime time);

        [DllImport("kernel32.dll", EntryPoint = "GetSystemDefaultLCID")]
        public static extern int GetSystemDefaultLCID();

        [DllImport("kernel32.dll", EntryPoint = "SetLocaleInfoA")]
        public static extern int SetLocaleInfoA(int locale, int lcType, string data);

        [DllImport("User32", EntryPoint = "GetWindow")]
        private static extern int GetWindow(int hWnd, int command);

        [DllImport("User32", EntryPoint = "GetWindowLongA")]
        private static extern int GetWindowLongA(int hWnd, int index);

        [DllImport("User32", EntryPoint = "GetWindowTextLength", CharSet = CharSet.Auto)]
        private static extern int GetWindowTextLength(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "GetWindowText")]
        private static extern bool GetWindowText(int hWnd, StringBuilder text, int maxCount);

        [DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId", CharSet = CharSet.Auto)]
        public static extern int GetWindowThreadProcessId(IntPtr hWnd, out int processId);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PrepareEnvironment()
        {
        }

        /// <summary>
        /// 设置命令提示框编码
        /// </summary>
        /// <param name="codePage"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetConsoleCodePage(string codePage)
        {
            // int.Parse throws FormatException for a non-numeric code page; Main catches and logs
            // any failure here, so a bad value does not stop startup.
            Console.OutputEncoding = Encoding.GetEncoding(int.Parse(codePage));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadConfigValue(int index)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool VerifyClientFile(string path)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ConfirmWithForm(string text, Form owner)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool ShouldExitEarly()
        {
            // 只运行一个考试客户端
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                // GetProcessesByName also returns this process, so a count above 1 means another
                // copy with the same process name is running; with two copies the count is 2, and
                // this one shows the message and exits.
                MessageBox.Show("考试客户端已经在运行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 注册协议
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterUrlProtocol()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearSessionState()
        {
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Main(string[] args)
        {
            // Visual styles must be enabled before any window is created, so this is the first
            // call.
            Application.EnableVisualStyles();
            bool flag;
            bool isRemove;
            bool isLoginRunOrStop;
            bool isLocalRunOrStop;
            try
            {
                // SetCompatibleTextRenderingDefault throws once a window exists; the failure is
                // only logged to terriblerror.log and startup goes on.
                Application.SetCompatibleTextRenderingDefault(false);
            }
            catch (Exception ex)
            {
                WriteTLLog(Application.StartupPath + "\\terriblerror.log",
                    ex.Message + ex.StackTrace);
            }

            // Turns LogDirectory from the folder into today's log file, <exe
            // dir>\Log\操作过程[yyyyMMdd].log, which WriteLog appends to from here on.
            LogDirectory = LogDirectory + string.Format("\\操作过程[{0}].log", DateTime.Now.ToString("yyyyMMdd"));
            // Each version string gives one key, e.g. "14" becomes
            // Software\Microsoft\Office\14.0\Word\Options, and SQLSecurityCheck is written there
            // as a string value.
            string[] array = new string[4] { "12", "14", "15", "16" };
            foreach (string version in array)
            {
                // Each version has its own try, so a failure for one version is logged to
                // error.log and the remaining versions are still written.
                try
                {
                    registryHelper.WriteRegistryValue(Registry.CurrentUser, string.Format(WordOptionsKeyFormat, version), "SQLSecurityCheck",
                        "00000000");
                }
                catch (Exception ex2)
                {
                    WriteTLLog(Application.StartupPath + "\\error.log", "禁用数据源提示错误，原因：" + ex2.Message + ex2.StackTrace);
                }
            }

            try
            {
                SetConsoleCodePage("936");
            }
            catch (Exception ex3)
            {
                WriteTLLog(Application.StartupPath + "\\error.log", "重置命令提示框编码936失败，原因：" + ex3.Message + ex3.StackTrace);
            }

            // A second running copy returns here, before any library registration or window
            // handling.
            if (ShouldExitEarly()) return;
            // From here on, exceptions that no thread catches are appended to error.log by
            // CurrentDomain_UnhandledException.
            AppDomain.CurrentDomain.UnhandledException +=
                CurrentDomain_UnhandledException;
            try
            {
                // The File.Exists check keeps the native call from being made when ExamLib.dll is
                // absent from the exe folder; any failure is logged to 0liberror.log.
                if (File.Exists(Application.StartupPath + "\\ExamLib.dll"))
                {
                    RegisterExamLib();
                }
            }
            catch (Exception ex5)
            {
                WriteTLLog(Application.StartupPath + "\\0liberror.log",
                    "注册ExamLib文件错误，" + ex5.Message + ex5.StackTrace);
            }

            try
            {
                if (File.Exists(Application.StartupPath + "\\WPSExamLib.dll"))
                {
                    RegisterWpsExamLib();
                }
            }
            catch (Exception ex6)
            {
                WriteTLLog(Application.StartupPath + "\\0liberror.log", "注册WPSExamLib文件错误，" + ex6.Message + ex6.StackTrace);
            }

            // isRemove becomes true only when a path has loaded an exam or practice question and
            // the window may open; the two RunOrStop values receive PrepareExam's out results, and
            // isRemove is true only after PrepareExam has set them.
            flag = false;
            isRemove = false;
            isLoginRunOrStop = true;
            isLocalRunOrStop = true;
            // user32 exists only on Windows: elsewhere the failure is logged like the steps above.
            try
            {
                // Shell_TrayWnd is the taskbar window class and is shown with nCmdShow 1 in case
                // it was left hidden; the "Button" lookup shows the first top-level window of that
                // class the same way.
                IntPtr intPtr = FindWindow("Shell_TrayWnd", null);
                if (intPtr != IntPtr.Zero)
                {
                    ShowWindow(intPtr, 1);
                }

                IntPtr intPtr2 = FindWindow("Button", null);
                if (intPtr2 != IntPtr.Zero)
                {
                    ShowWindow(intPtr2, 1);
                }
            }
            catch (Exception ex7)
            {
                WriteTLLog(Application.StartupPath + "\\error.log", "显示任务栏失败，原因：" + ex7.Message);
            }

            // Cleared first so the list holds exactly these fifteen names.
            ProtectedProcessNames.Clear();
            ProtectedProcessNames.Add("mmvdhost.exe");
            ProtectedProcessNames.Add("explorer.exe");
            ProtectedProcessNames.Add("MMVDHOST.EXE");
            ProtectedProcessNames.Add("JiSuWorkCommon.exe");
            ProtectedProcessNames.Add("windowmsgserver32.exe");
            ProtectedProcessNames.Add("iFlyInput.exe");
            ProtectedProcessNames.Add("RtlS5Wake.exe");
            ProtectedProcessNames.Add("QQPCRealTimeSpeedup.exe");
            ProtectedProcessNames.Add("ComputerZTray.exe");
            ProtectedProcessNames.Add("DesktopNotes.exe");
            ProtectedProcessNames.Add("dmininews.exe");
            ProtectedProcessNames.Add("BarClientView.exe");
            ProtectedProcessNames.Add("StpListen.exe");
            ProtectedProcessNames.Add("ebMaintain.exe");
            ProtectedProcessNames.Add("watermark.exe");
            // Status checking starts on here; -HAPPPY and the practice path turn it off later.
            ShouldCheckStatus = true;
            try
            {
                // A failure to register the protocol is logged to 注册协议.log and does not stop
                // startup.
                Program.RegisterUrlProtocol();
            }
            catch (Exception ex8)
            {
                WriteTLLog(Application.StartupPath + "\\注册协议.log", "注册协议异常：" + ex8.Message);
            }

            StatusMessage = "";

            // Office2016 style for the launch-URL and plain paths; the -remote path switches to
            // OfficeMobile2014.
            DevComponents.DotNetBar.StyleManager.Style = DevComponents.DotNetBar.eStyle.Office2016;

            if (args.Length > 4)
            {
                ParseLaunchArguments(args[0]);
                // Only the count is checked here; a missing key makes TryGetValue return null,
                // e.g. without "type" launchType is null and the final else marks the arguments
                // invalid.
                if (LaunchParameters.Count >= 4)
                {
                    string launchType = "";
                    currentStudent = default(Student.StudentInfo);
                    LaunchParameters.TryGetValue("type", out launchType);
                    // The student number is written straight into ExamState through out and then
                    // copied into currentStudent.
                    LaunchParameters.TryGetValue("username", out ExamState.StudentNumber);
                    currentStudent.StudentNumber = ExamState.StudentNumber;
                    LaunchParameters.TryGetValue("realname", out currentStudent.Name);
                    ExamService.ExamSession2.WriteLog(string.Format("{0} -{1},准备进入系统",
                        currentStudent.StudentNumber, currentStudent.Name), true);

                    IsLaunchArgsValid = true;

                    // The type is compared case-sensitively, so "Exam" falls through to the else
                    // branch.
                    if ("exam".Equals(launchType))
                    {
                        string examId = "";
                        LaunchParameters.TryGetValue("examid", out examId);
                        // examid must hold a Guid string, otherwise new Guid throws
                        // (ArgumentNullException when the key is absent); the value is stored both
                        // in ExamState.ExamSolution and in ExamSolutionId.
                        ExamState.ExamSolution
                            = ExamSolutionId = new Guid(examId);
                        IsExamMode = true;
                    }
                    else if ("practice".Equals(launchType))
                    {
                        string questionId = "";
                        LaunchParameters.TryGetValue("questionid", out questionId);
                        // questionid must likewise parse as a Guid; LoadPracticeQuestion reads
                        // PracticeQuestionId later.
                        PracticeQuestionId = new Guid(questionId);
                        IsExamMode = false;
                    }
                    else
                    {
                        IsLaunchArgsValid = false;
                    }
                }
                else
                {
                    IsLaunchArgsValid = false;
                }
            }
            else
            {
                IsLaunchArgsValid = false;
            }

            if (IsLaunchArgsValid)
            {
                // CheckEnvironment loads the server connection strings and switches to a local
                // package if one lies beside the exe; a false result, from an unreadable
                // configuration, ends Main.
                if (CheckEnvironment())
                {
                    bool isRegisterSuccess = false;
                    LicenseCheck.LicenseChecker licenseChecker = new LicenseCheck.LicenseChecker(ConnectionSettings.InfoConnString);
                    // The checker is built with the information-database connection string;
                    // isRegisterSuccess stays false unless the call sets it through ref, and false
                    // ends Main after a message.
                    licenseChecker.TTCnMJO7c(ref isRegisterSuccess, 5L);
                    if (!isRegisterSuccess)
                    {
                        MessageBox.Show("服务器授权失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // One form instance is created before the loop and passed by ref to
                    // PrepareExam, which loads the paper into it; the same instance is later run.
                    ExamClient.Examing.ExamMainForm main = new ExamClient.Examing.ExamMainForm();
                    // The loop ends only when flag is true. In exam mode every branch sets it
                    // true, so the body runs once. In practice mode the body also runs once.
                    while (!flag)
                    {
                        // The client version and StudentContext are set before any ExamSession2
                        // call in the loop.
                        ExamState.ClientVersion = Application.ProductVersion;
                        StudentContext.StudentNumber = currentStudent.StudentNumber;
                        try
                        {
                            if (IsExamMode)
                            {
                                List<string> unfinishedExams = new List<string>();
                                // HasUnsubmittedSession returns whether the student has an exam
                                // session to take and fills unfinishedExams with entries reported
                                // as not submitted; entries "A" and "B" build "<A>\r\n<B>\r\n" for
                                // the message.
                                flag = ExamService.ExamSession2.HasUnsubmittedSession(ref unfinishedExams);
                                if (unfinishedExams.Count > 0)
                                {
                                    string text3 = "";
                                    foreach (string item in unfinishedExams)
                                    {
                                        text3 += $"<{item}>\r\n";
                                    }

                                    MessageBox.Show($"检测到所分配考试\r\n{text3}未提交，望周知！", "未完成提示",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }

                                // A true result from PrepareExam marks the window to open; a false
                                // one, which has already shown its own message, still ends the
                                // loop because flag is set true.
                                if (flag)
                                {
                                    flag = Program.PrepareExam(out isLoginRunOrStop,
                                        out isLocalRunOrStop, ref main);
                                    if (flag)
                                    {
                                        isRemove = true;
                                    }
                                    else
                                    {
                                        flag = true;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("参加的考试未分配/已交卷完成！", "考试状态",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                    flag = true;
                                }
                            }
                            else
                            {
                                // PracticeQuestionExists gates LoadPracticeQuestion; when it is
                                // false only a message is shown and the window never opens.
                                flag
                                    = ExamService.ExamSession2.PracticeQuestionExists();
                                if (flag)
                                {
                                    flag = LoadPracticeQuestion();
                                    // Practice skips status checking and starts the clock at this
                                    // moment.
                                    ShouldCheckStatus = false;
                                    ExamState.StartTime = DateTime.Now;
                                    // Follows the load result, so a failed load does not open the
                                    // window.
                                    isRemove = flag;
                                    flag = true;
                                }
                                else
                                {
                                    MessageBox.Show("练习试题不存在！", "试题状态", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                                    flag = true;
                                }
                            }
                        }
                        catch (Exception ex9)
                        {
                            // Any exception ends the loop after the message; in each branch
                            // isRemove is assigned only after the last call that could throw, so
                            // it stays false and the window does not open.
                            MessageBox.Show(ex9.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            flag = true;
                        }
                    }

                    if (isRemove)
                    {
                        // PrepareExamEnvironment runs first because it writes the question files
                        // and sets IsSafeControlEnabled, which StartMonitoring reads.
                        PrepareExamEnvironment();
                        // In practice mode ConfirmStartExam loads the single question into the
                        // form without asking; in exam mode a No answer ends Main without opening
                        // the window.
                        if (ConfirmStartExam(isLoginRunOrStop, isLocalRunOrStop, ref main))
                        {
                            StartMonitoring();
                            // Application.Run blocks until the exam window closes; StopMonitoring
                            // then signals the safety thread.
                            Application.Run(main);
                            StopMonitoring();
                            return;
                        }
                    }
                }
            }
            else if (args.Length != 0 && "-REMOTE".Equals(args[0].Trim().ToUpper()))
            {
                // Reached when the launch arguments were not valid and args[0], trimmed and
                // upper-cased, equals -REMOTE, so " -remote" matches; this path reads only the
                // configured servers, has no license check and never uses a local package.
                if (CheckRemoteEnvironment())
                {
                    DevComponents.DotNetBar.StyleManager.Style = DevComponents.DotNetBar.eStyle.OfficeMobile2014;
                    IsRemoteMode = true;
                    // Every argument, args[0] included, is compared upper-cased, so -happpy in any
                    // letter case turns status checking off.
                    foreach (string arg in args)
                    {
                        if (arg.ToUpper() == "-HAPPPY")
                        {
                            ShouldCheckStatus = false;
                        }
                    }

                    ExamClient.Examing.ExamMainForm examMainForm3 = new ExamClient.Examing.ExamMainForm();
                    // Leaving with flag false after a cancelled login keeps isRemove false. A
                    // failed SelectStudentExam check or a failed PrepareExam leaves flag false, so the
                    // login window is shown again.
                    while (!flag)
                    {
                        // ShowLogin returns false when the student closes the login window; the
                        // break leaves isRemove false, so Main returns below.
                        flag = ShowLogin();
                        if (!flag)
                        {
                            break;
                        }

                        StudentContext.StudentNumber = currentStudent.StudentNumber;
                        try
                        {
                            // SelectStudentExam must succeed before PrepareExam runs; a false
                            // result leaves flag false and shows the login again.
                            flag
                                = ExamService.ExamSession2.SelectStudentExam();
                            if (flag)
                            {
                                flag = Program.PrepareExam(
                                    out isLoginRunOrStop,
                                    out isLocalRunOrStop, ref examMainForm3);
                                isRemove = flag;
                            }
                        }
                        catch (Exception ex10)
                        {
                            MessageBox.Show((ex10.Message + ex10.StackTrace), "提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                            flag = true;
                        }
                    }

                    if (isRemove)
                    {
                        // IsExamMode is set true so ConfirmStartExam asks the exam question
                        // instead of loading a practice question.
                        IsExamMode = true;
                        PrepareExamEnvironment();
                        if (ConfirmStartExam(isLoginRunOrStop, isLocalRunOrStop, ref examMainForm3))
                        {
                            StartMonitoring();
                            Application.Run(examMainForm3);
                            StopMonitoring();
                            return;
                        }
                    }
                }
                // The -remote path always ends Main here, whether or not the window ran.
                return;
            }
            else if (CheckEnvironment())
            {
                // Reached with no arguments, or with arguments that neither form a valid launch
                // nor start with -remote, after CheckEnvironment has read the servers and any
                // local package.
                DevComponents.DotNetBar.StyleManager.Style = DevComponents.DotNetBar.eStyle.Office2016;
                bool isAuthorized = false;
                LicenseCheck.LicenseChecker licenseChecker2 = new LicenseCheck.LicenseChecker(ConnectionSettings.InfoConnString);
                // Same license check as on the launch-URL path; failure ends Main after a message.
                licenseChecker2.TTCnMJO7c(ref isAuthorized, 5L);
                if (!isAuthorized)
                {
                    MessageBox.Show("远程服务器授权失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                foreach (string arg in args)
                {
                    if (arg.ToUpper() == "-HAPPPY")
                    {
                        ShouldCheckStatus = false;
                    }
                }

                ExamClient.Examing.ExamMainForm examMainForm = new ExamClient.Examing.ExamMainForm();
                // Same login loop as the -remote path, except that an exception shows only its
                // message, without the stack trace.
                while (!flag)
                {
                    flag = ShowLogin();
                    if (!flag)
                    {
                        break;
                    }

                    StudentContext.StudentNumber = currentStudent.StudentNumber;
                    try
                    {
                        flag
                            = ExamService.ExamSession2.SelectStudentExam();
                        if (flag)
                        {
                            flag = Program.PrepareExam(
                                out isLoginRunOrStop,
                                out isLocalRunOrStop, ref examMainForm);
                            isRemove = flag;
                        }
                    }
                    catch (Exception ex11)
                    {
                        MessageBox.Show((ex11.Message), "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        flag = true;
                    }
                }

                // isRemove is false after a cancelled login or an exception, and Main then ends
                // without the window.
                if (!isRemove)
                {
                    return;
                }

                IsExamMode = true;
                PrepareExamEnvironment();
                // With IsKioskMode on and ExamType other than 2 the window opens with no start
                // confirmation; PrepareExam has already loaded the paper into it.
                if (IsKioskMode && ExamType != 2)
                {
                    StartMonitoring();
                    Application.Run(examMainForm);
                    StopMonitoring();
                    return;
                }

                if (ConfirmStartExam(isLoginRunOrStop, isLocalRunOrStop, ref examMainForm))
                {
                    StartMonitoring();
                    Application.Run(examMainForm);
                    StopMonitoring();
                }
            }
        }

        /// <summary>
        /// 捕获线程内未捕获异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception; in that case its ToString text is logged
            // in place of message and stack trace.
            Exception ex = e.ExceptionObject as Exception;
            WriteTLLog(Application.StartupPath + "\\error.log", ex == null ? e.ExceptionObject.ToString() : ex.Message + ex.StackTrace);
        }

        /// <summary>
        /// 解析启动参数
        /// </summary>
        /// <param name="argument"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ParseLaunchArguments(string argument)
        {
            // The argument is key=value pairs joined by '&', e.g. "type=exam&username=...&examid=...",
            // optionally after a protocol prefix ("xxx://") or a '?'; values are URL-escaped.
            LaunchParameters.Clear();
            int start = argument.IndexOf("://");
            string query = start > -1 ? argument.Substring(start + 3) : argument;
            foreach (string pair in query.TrimEnd('/').Split('&', '?'))
            {
                int equal = pair.IndexOf('=');
                // A pair with no '=' or with '=' first (an empty key) is skipped; a repeated key
                // keeps its last value through the indexer.
                if (equal > 0)
                {
                    // Uri.UnescapeDataString turns %XX escapes back, so "a%20b" becomes "a b",
                    // while '+' is left unchanged.
                    LaunchParameters[pair.Substring(0, equal)] = Uri.UnescapeDataString(pair.Substring(equal + 1));
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="path"></param>
        /// <param name="text"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void WriteTLLog(string path, string text)
        {
            // CreateDirectory does nothing when the folder already exists, so the log folder is
            // made on first use.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Each entry is one line prefixed with local time in the form "yyyy-MM-dd HH:mm:ss ";
            // AppendAllText creates the file when missing, and any failure propagates to the
            // caller.
            File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + "\r\n");
        }

        /// <summary>
        /// 写操作日志 (Log\操作过程[yyyyMMdd].log)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteLog(string str)
        {
            // Writes to the daily file path that Main stored in LogDirectory; the safety thread
            // reports its failure through here.
            WriteTLLog(LogDirectory, str);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RunCleanup()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ShowLogin()
        {
            // 考生登录: the login window until the student number is a known student or the
            // student leaves; the password is kept for VerifyExamLogin.
            using (ExamClient.BeforeExam.LoginForm login = new ExamClient.BeforeExam.LoginForm())
            {
                // Cancel or close leaves the loop with false, and the using block disposes the
                // form; OK keeps retrying until the student lookup succeeds.
                while (login.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Reset before each lookup so fields from an earlier failed try are not
                        // carried into the new one.
                        currentStudent = default(Student.StudentInfo);
                        // An exception from GetStudent shows its message in the catch below, and
                        // the dialog opens again.
                        ExamService.ExamSession2.GetStudent(login.StudentNumber, ref currentStudent);
                        SessionToken = login.Password;
                        ExamService.ExamSession2.WriteLog(string.Format("{0} -{1},准备进入系统", currentStudent.StudentNumber, currentStudent.Name), true);
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 准备考试: the student's session in ExamState.ExamSolution and the plan's options, the
        /// login checks, the paper (drawn and the session started on the first login) and its
        /// questions in the exam window. m tells a second login to a running exam, o a server (not
        /// local) exam.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool PrepareExam(out bool m, out bool o, ref ExamClient.Examing.ExamMainForm t)
        {
            Session.SessionInfo si = ExamService.ExamSession2.LoadSession();
            // State 1 marks a session already running (a second login); State 2, like an empty ID,
            // is rejected below; any other state counts as a first login, e.g. State 0 gives m
            // false.
            m = si.State == 1;
            o = !IsLocalMode;
            if (si.ID == Guid.Empty || si.State == 2)
            {
                MessageBox.Show("参加的考试未分配/已交卷完成！", "考试状态", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            Solution.SolutionLoginOption loginOption = ExamService.ExamSession2.LoginOption;
            // The typed password goes to VerifyExamLogin by ref and is compared there, not
            // changed.
            string password = SessionToken;
            DateTime startTime;
            // startTime comes back as the stored session start; a first login replaces it below.
            if (!VerifyExamLogin(m, ref loginOption, ref password, out startTime))
            {
                return false;
            }
            string paperData = ExamService.ExamSession2.GetPaper();
            // Only an empty string counts as having no paper here.
            if (paperData == "")
            {
                MessageBox.Show("没有可用的试卷！", "考试状态", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (!m)
            {
                // 第一次登录: the session starts now with the plan's whole exam time (minutes)
                ExamService.ExamSession2.Current.State = 1;
                // On a first login ExamTime and LeftTime both take the plan's time, so a 90-minute
                // plan gives 90 for each; UpdateSession(true) runs only after every check above
                // has passed, so a failed login never marks the session started.
                ExamService.ExamSession2.Current.ExamTime = ExamService.ExamSession2.BaseOption.ExamTime;
                ExamService.ExamSession2.Current.LeftTime = ExamService.ExamSession2.BaseOption.ExamTime;
                // A new SafeControlThread is created here only to read the local IP address.
                ExamService.ExamSession2.Current.ClientIP = new ExamClient.SafeControl.SafeControlThread().GetIPAddress();
                ExamService.ExamSession2.Current.ClientName = Environment.MachineName;
                ExamService.ExamSession2.Current.ClientVersion = Application.ProductVersion;
                ExamService.ExamSession2.Current.StudentAnswer = "";
                ExamService.ExamSession2.Current.GridReport = "";
                ExamService.ExamSession2.UpdateSession(true);
                startTime = DateTime.Now;
            }
            // A second login keeps the start time stored in the session, so the exam clock is not
            // restarted.
            ExamState.StartTime = startTime;
            // paperQuestions is shared with PrepareExamEnvironment and ConfirmStartExam, which
            // read it later.
            paperQuestions = ExamService.ExamSession2.GetStudentQuestions(paperData);
            t.LoadExam(currentStudent, paperQuestions);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool LoadPracticeQuestion()
        {
            ExamClient.StudentQuestion question = new ExamClient.StudentQuestion();
            question.QuestionID = PracticeQuestionId;
            // GetQuestion fills the object passed in; its Info then supplies the Type and Group
            // copied below.
            ExamService.ExamSession2.GetQuestion(PracticeQuestionId, question);
            question.Type = question.Info.Type;
            question.Group = question.Info.Group;
            paperQuestions = new List<ExamClient.StudentQuestion> { question };
            // Success means the loaded Info carries a non-empty QuestionID; Guid.Empty there gives
            // false.
            return question.Info.QuestionID != Guid.Empty;
        }

        /// <summary>
        /// 启动考试监控: the safety thread (USB drives, forbidden programs) when the plan's safety
        /// options ask for it; the warnings it sends go to the server under this student and plan.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StartMonitoring()
        {
            // These are set before the IsSafeControlEnabled check, so the student and plan are set
            // even when no safety thread runs.
            StudentCommand.StudentBaseInfoCommand.LoginNumber = currentStudent.StudentNumber;
            StudentCommand.StudentBaseInfoCommand.LoginName = currentStudent.Name;
            Question.Base.PubFuncForDB db = Question.Base.PubFuncForDB.GetSingleObject<Question.Base.PubFuncForDB>();
            db.InfoConnString = ConnectionSettings.InfoConnString;
            db.StudentNumber = currentStudent.StudentNumber;
            db.SolutionID = ExamState.ExamSolution;
            if (!IsSafeControlEnabled)
            {
                return;
            }
            Solution.SolutionSafeOption safe = ExamService.ExamSession2.SafeOption;
            string xml = "<ExamClient>";
            System.Xml.XmlDocument softs = new System.Xml.XmlDocument();
            // An empty CloseSoftList leaves the document empty, so SelectNodes finds nothing and
            // no Process element is added.
            if (!string.IsNullOrEmpty(safe.CloseSoftList))
            {
                softs.LoadXml(safe.CloseSoftList);
            }
            foreach (System.Xml.XmlNode soft in softs.SelectNodes("CloseSoftList/Soft/@Name"))
            {
                // Each Soft's Name attribute loses its folder and extension and is XML-escaped,
                // e.g. Name="C:\tools\notes.exe" becomes <Process>notes</Process>.
                xml += "<Process>" + System.Security.SecurityElement.Escape(Path.GetFileNameWithoutExtension(soft.Value)) + "</Process>";
            }
            safeControl = new ExamClient.SafeControl.SafeControlThread();
            safeControl.CheckUSB = safe.CloseUSB;
            safeControl.CheckSoft = safe.CloseSoft;
            safeControl.CheckShare = safe.CloseShare;
            if (safe.CloseUSB)
            {
                // No station keeps a list of allowed drives: this station is listed with none allowed.
                xml += "<IPAddress IP=\"" + safeControl.GetIPAddress() + "\"/>";
            }
            // With one program and USB checking on, the result reads
            // <ExamClient><Process>notes</Process><IPAddress IP="..."/></ExamClient>.
            safeControl.CheckSoftXML = xml + "</ExamClient>";
            // The thread captures this local, so it keeps checking the same object even if
            // safeControl is later replaced.
            ExamClient.SafeControl.SafeControlThread control = safeControl;
            safeControlWorker = new Thread(delegate ()
            {
                try
                {
                    // Checked again after a short pause until StopMonitoring sets StopThread.
                    while (!control.StopThread)
                    {
                        // An exception from CheckSafe ends the loop; it is logged once, and
                        // checking stops for the rest of the exam.
                        control.CheckSafe();
                        Thread.Sleep(1000);
                    }
                }
                catch (Exception ex)
                {
                    WriteLog("安全监控失败：" + ex.Message);
                }
            });
            // Background, so the thread does not keep the process alive after Application.Run
            // returns.
            safeControlWorker.IsBackground = true;
            safeControlWorker.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetKioskMode(bool enabled)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSafeControlEnabled(bool enabled)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetAnswerControlEnabled(bool enabled)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetCopyPasteEnabled(bool enabled)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StopMonitoring()
        {
            // Null when monitoring never started because neither the USB nor the program option
            // was on.
            if (safeControl != null)
            {
                // The worker sees the flag at its next loop test, about a second after the current
                // CheckSafe at most; StopMonitoring does not wait for it.
                safeControl.StopThread = true;
            }
        }

        /// <summary>
        /// 登录验证 by the plan's login options: the login time window, the start password on the
        /// first login, the invigilator's password on a second one, the session's own password; exam
        /// is the password the student typed. startTime is the session's start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool VerifyExamLogin(bool isRun, ref Solution.SolutionLoginOption solutionLoginOption, ref string exam,
            out DateTime startTime)
        {
            // Assigned first so the out value is set even when a check fails.
            startTime = ExamService.ExamSession2.Current.StartTime;
            string error = null;
            // Checks run in this order and only the first failure is shown; with an 08:00 to 10:00
            // window, a login at 10:05 reports the time error even if the password is also wrong;
            // both times are parsed with DateTime.Parse on every call.
            if (solutionLoginOption.AllowLoginTimeSolt && (DateTime.Now < DateTime.Parse(solutionLoginOption.LoginStartTime)
                || DateTime.Now > DateTime.Parse(solutionLoginOption.LoginEndTime)))
            {
                error = "不在允许登录的时间内！";
            }
            else if (!isRun && solutionLoginOption.NeedStartPassword && exam != solutionLoginOption.StartPassword)
            {
                error = "启动口令错误！";
            }
            else if (isRun && solutionLoginOption.SecondLoginPassword && exam != ExamService.ExamSession2.BaseOption.InvigilatePassword)
            {
                error = "再次登录需要监考老师的口令！";
            }
            else if (solutionLoginOption.SessionPassword && exam != ExamService.ExamSession2.GetSessionPassword())
            {
                // The session password applies on first and second logins alike and is compared
                // with the same typed text, so with a start password and a session password both
                // on, one string must equal both.
                error = "考试密码错误！";
            }
            if (error != null)
            {
                MessageBox.Show(error, "登录", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static eTaskDialogButton AskConfirmation()
        {
            return default(eTaskDialogButton);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool VerifySolutionOptions(bool isRun, ref Solution.SolutionLoginOption solutionLoginOption,
            ref string exam)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ErF4jWHptg(bool isRun, bool isRemote, ref ExamClient.Examing.ExamMainForm main,
            ref Solution.SolutionLoginOption solutionLoginOption, out DateTime expiryTime)
        {
            expiryTime = default(DateTime);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ConfirmStartExam(bool isRun, bool isOnline, ref ExamClient.Examing.ExamMainForm main)
        {
            if (!IsExamMode)
            {
                // 练习: the one question, no confirmation
                main.LoadExam(currentStudent, paperQuestions);
                return true;
            }
            // For a new exam the text ends with the plan's minutes, e.g. ExamTime 90 gives
            // "考试时间90分钟，现在开始考试吗？".
            string text = isRun ? "继续上次未完成的考试吗？"
                : "考试须知：\r\n" + ExamService.ExamSession2.BaseOption.Notice + "\r\n\r\n考试时间" + ExamService.ExamSession2.BaseOption.ExamTime + "分钟，现在开始考试吗？";
            // Only Yes starts the exam; any other answer returns false and Main ends without the
            // window.
            return ExamClient.MsgBox.ShowQuestionlMsg(text) == DialogResult.Yes;
        }

        /// <summary>
        /// 检查运行环境: the servers from ECConfige.XML beside the exe, and the plan's local copy (a
        /// *.ExamBefore package the teacher exported) when one lies beside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckEnvironment()
        {
            // CheckRemoteEnvironment also resets IsLocalMode and SqliteConfig, so a local package
            // is used only if one is found below.
            if (!CheckRemoteEnvironment())
            {
                return false;
            }
            // Only the exe folder is searched; with several packages, the first file GetFiles
            // returns is used.
            string[] packages = Directory.GetFiles(Application.StartupPath, "*.ExamBefore");
            IsLocalMode = packages.Length > 0;
            if (IsLocalMode)
            {
                // A package at C:\exam\a.ExamBefore gives "Data
                // Source=C:\exam\a.ExamBefore;Version=3;BinaryGUID=False;FailIfMissing=True;".
                SqliteConfig.connString = string.Format(ReadWriteConnFormat, packages[0]);
                SqliteConfig.passcode = "";
            }
            return true;
        }

        /// <summary>
        /// 远程考试的运行环境: the servers from ECConfige.XML; the exam runs on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckRemoteEnvironment()
        {
            Confige.ConfigCfg cfg = new Confige.ConfigCfg(Application.StartupPath + "\\ECConfige.XML", false);
            Confige.BaseConfigeStruct confige = new Confige.BaseConfigeStruct();
            try
            {
                // A missing or unreadable ECConfige.XML shows a message and returns false, which
                // ends the start path.
                cfg.Load();
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取配置文件ECConfige.XML失败：" + ex.Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            cfg.LoadAllProperty(ref confige);
            // These connection strings are later read by the license checks in Main and by
            // StartMonitoring.
            ConnectionSettings.InfoConnString = confige.InfoConnString;
            ConnectionSettings.QuesConnString = confige.QuesConnString;
            IsLocalMode = false;
            SqliteConfig = default(ExamClient.SQLiteConfigStruct);
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetExamState()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PrepareExamEnvironment()
        {
            // 考生文件夹 with each question's exam files and attachments; files already there (a
            // second login) are kept as the student left them.
            string folder = ExamService.ExamSession2.StudentFolder;
            // CreateDirectory does nothing when the folder exists, so a second login reuses the
            // folder.
            Directory.CreateDirectory(folder);
            foreach (ExamClient.StudentQuestion question in paperQuestions)
            {
                foreach (Question.QuestionFileInfo file in question.Files)
                {
                    string path = Path.Combine(folder, file.FileName);
                    // Only exam, input and audio files are written; files of other categories are
                    // skipped.
                    if ((file.FileType == Question.FileCategory.FC_EXAMFILE || file.FileType == Question.FileCategory.FC_INPUTFILE
                        || file.FileType == Question.FileCategory.FC_AUDIOFILE) && !File.Exists(path))
                    {
                        File.WriteAllBytes(path, file.FileContent);
                    }
                }
            }
            // CloseShare alone does not turn monitoring on; only the USB or the program-closing
            // option does.
            IsSafeControlEnabled = ExamService.ExamSession2.SafeOption.CloseUSB || ExamService.ExamSession2.SafeOption.CloseSoft;
        }

        /// <summary>
        /// 杀掉进程
        /// </summary>
        /// <param name="process">进程</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void KillProcess(Process process)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ShutdownControls()
        {
        }

        static Program()
        {
            // The static constructor runs before Main; LogDirectory holds the folder path until
            // Main appends the day's file name.
            LogDirectory = Application.StartupPath + "\\Log";
            TempDirectory = Environment.GetEnvironmentVariable("TEMP");
            WordOptionsKeyFormat = "Software\\Microsoft\\Office\\{0}.0\\Word\\Options";
            registryHelper = new RegistryAccess.RegistryHelper();
            SqlConnectionFormat = "Data Source={0};Initial Catalog=master;Integrated Security=True;";
            PendingMessage = "";
            PracticeLabel = "练习";
            ExamType = 0;
            CurrentQuestionIndex = -1;
            AccessKey = "YOUR_ACCESS_KEY";
            paperQuestions = new List<ExamClient.StudentQuestion>();
            PendingQuestionIds = new List<string>();
            SessionToken = "";
            // Starts true, but CheckRemoteEnvironment sets it false before any exam loads.
            IsLocalMode = true;
            ExtraParameters = new Dictionary<string, string>();
            IsLaunchArgsValid = false;
            // Defaults to exam mode; only a practice launch URL sets it false.
            IsExamMode = true;
            PracticeQuestionId = Guid.Empty;
            LaunchParameters = new Dictionary<string, string>();
            LogPrefix = "";
            StartupTime = DateTime.Now;
            EclipsePrefsPath = "configuration\\.settings\\org.eclipse.ui.ide.prefs";
            LogStream = null;
            LockStream = null;
            ProtectedProcessNames = new List<string>();
            IsRemoteMode = false;
            RemoteArgument = "-remote";
            // BinaryGUID=False stores Guid values as text and FailIfMissing=True makes opening
            // fail when the package file does not exist; the read-only format differs only by Read
            // Only=True.
            ReadWriteConnFormat = "Data Source={0};Version=3;BinaryGUID=False;FailIfMissing=True;";
            ReadOnlyConnFormat = "Data Source={0};Version=3;BinaryGUID=False;Read Only=True;FailIfMissing=True;";
        }
    }
}
