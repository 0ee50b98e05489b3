/*
 * Starts the WinForms application on the StartPage form. It takes an XML file path and an optional
 * retry flag from the command line, and it logs unhandled exceptions to error.log beside the
 * executable.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SystemSetting
{
    static class Program
    {
        public static bool isRetry = false;
        public static String EdgeXmlFileName = "";
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The default path is InternetExplorer.Xml in the startup folder, and args[0] replaces
            // it. isRetry is set only when there are exactly two arguments and the second is RETRY
            // in any letter case, as in "a.xml retry".
            EdgeXmlFileName = Application.StartupPath + "\\InternetExplorer.Xml";
            if (args.Length > 0)
            {
                EdgeXmlFileName = args[0];
                if (args.Length == 2 && (args[1].ToUpper() == "RETRY"))
                {
                    isRetry = true;
                }
            }
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new StartPage());
        }
        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // ThreadAbortException is not logged. The empty catch keeps any failure while
                // logging, including a null ex when the object is not an Exception, from escaping
                // the handler.
                if (!(args.ExceptionObject is System.Threading.ThreadAbortException))
                {
                    Exception ex = args.ExceptionObject as Exception;
                    LogErrorRecords(Application.StartupPath + "\\error.log", ex.Message + "\r\n" +
                                                                              ex.Source + "\r\n" +
                                                                              ex.StackTrace);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 记录日志 
        /// </summary>
        private static void LogErrorRecords(string fileName, string content)
        {
            // Each entry starts with the current time. WriteLine adds one more line break after
            // the content's own, which leaves a blank line between entries.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";

            string path = fileName;
            if (File.Exists(path) == false)
            {
                FileStream fs = File.Create(path);
                fs.Close();
            }
            StreamWriter writer = File.AppendText(path);
            writer.WriteLine(content);
            writer.Close();

        }
    }
}
