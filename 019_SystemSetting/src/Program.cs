/*
 * Starts the settings window. It reads the XML file path and an optional retry flag from the
 * command line, installs an AppDomain-wide handler that appends unhandled exceptions to error.log
 * beside the executable, then runs the NetworkInternet form on this STA thread.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace SystemSetting
{
    static class Program
    {
        public static bool isRetry = false;
        public static string NetworkInternetXmlFileName = "";

        [STAThread]
        static void Main(string[] args)
        {
            NetworkInternetXmlFileName = Application.StartupPath + "\\NetworkInternet.Xml";
            // One argument replaces the default path. A second argument equal to "RETRY" in any
            // letter case also sets isRetry, and any other argument count leaves isRetry false.
            if (args.Length != 0) 
            {
                NetworkInternetXmlFileName = args[0];
                if (args.Length == 2 && args[1].ToUpper() == "RETRY")
                    isRetry = true;
            }
            System.AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new NetworkInternet());
        }
        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                if (!(args.ExceptionObject is ThreadAbortException))
                {
                    // If ExceptionObject is not an Exception, e is null and reading e.Message
                    // throws; the empty catch swallows that, so nothing is logged.
                    Exception e = args.ExceptionObject as Exception;
                    LogErrorRecords(Application.StartupPath + "\\error.log", (e.Message + "\r\n" + e.Source + "\r\n" + e.StackTrace));
                }
                else
                {
                    return;
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// 保存记录在日志文件中
        /// </summary>
        private static void LogErrorRecords(string fileName, string content)
        {
            // Each entry is the local time, the content and a blank line, since WriteLine adds
            // another line break after the trailing "\r\n".
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string path = fileName;
            StreamWriter writer;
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
}
