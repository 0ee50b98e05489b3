/*
 * Starts the settings window after choosing the XML settings path and retry flag from the command
 * line, and appends any unhandled exception to an error log beside the executable. Both static
 * fields are set before the form is created.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace SystemSetting
{
    static class Program
    {
        public static bool isRetry = false;
        public static string SystemXmlFileName = "";
        [STAThread]
        static void Main(string[] args)
        {
            SystemXmlFileName = Application.StartupPath + "\\System.Xml";
            if (args.Length != 0)
            {
                // The first argument replaces the default path; RETRY is matched
                // case-insensitively and only with exactly two arguments, so "a.xml retry" sets
                // isRetry but a third argument leaves it false.
                SystemXmlFileName = args[0];
                if (args.Length == 2 && args[1].ToUpper() == "RETRY")
                {
                    isRetry = true;
                }
            }
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Systems());
        }

        static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            // Any failure while logging is swallowed so the handler itself never throws.
            try
            {
                if (!(args.ExceptionObject is System.Threading.ThreadAbortException))
                {
                    Exception e = args.ExceptionObject as Exception;
                    LogErrorRecords(Application.StartupPath + "\\error.log", e.Message + "\r\n" + e.Source + "\r\n" + e.StackTrace);
                }
            }
            catch { }
        }

        static void LogErrorRecords(string fileName, string content)
        {
            // Each entry starts with the local timestamp, and WriteLine adds another break,
            // leaving a blank line between entries.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string logFileName = fileName;
            StreamWriter sw;
            if (File.Exists(logFileName))
            {
                sw = File.AppendText(logFileName);
            }
            else
            {
                sw = File.CreateText(logFileName);
            }

            sw.WriteLine(content);
            sw.Close();
        }
    }
}
