/*
 * Starts the settings form, taking the XML settings path and an optional retry flag from the
 * command line, and logs unhandled exceptions to a file. Main sets the shared static fields before
 * the form runs, so code that reads them sees the final values.
 */
using System;
using System.Windows.Forms;

namespace win7displaysetting
{
    static class Program
    {
        /// <summary>
        /// Set only when a second argument equals RETRY, ignoring case.
        /// </summary>
        public static bool isRetry = false;//是否进入重试模式
        public static String XmlFileName = "";//共享文件夹内的XML文件
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Used when no argument is given, and replaced by the first argument when there is
            // one.
            XmlFileName = Application.StartupPath + "\\DisplaySetting.Xml";
            //判断有无命令行参数
            if (args.Length != 0)
            {
                //处理命令行参数
                XmlFileName = args[0];
                // Any argument count other than two leaves retry off.
                if (args.Length == 2)
                {
                    if (args[1].ToUpper() == "RETRY")
                    {
                        isRetry = true;
                    }
                }
            }
            //捕获所有未处理的异常
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // Thread aborts are not logged. If ExceptionObject is not an Exception, e is null
                // and the error that follows is swallowed by the empty catch.
                if (!(args.ExceptionObject is System.Threading.ThreadAbortException))
                {
                    //记录
                    Exception e = args.ExceptionObject as Exception;
                    LogErrorRecords(Application.StartupPath + "\\error.log", e.Message + "\r\n" + e.Source + "\r\n" + e.StackTrace);
                }
            }
            catch
            {
            }
        }

        private static void LogErrorRecords(String fileName, String content)
        {
            // Each entry starts with the local time, and WriteLine adds another line break, so
            // entries are separated by a blank line.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            String filepath = fileName;
            System.IO.StreamWriter sw;
            // An existing log is appended to rather than overwritten.
            if (System.IO.File.Exists(filepath))
            {
                sw = System.IO.File.AppendText(filepath);
            }
            else
            {
                sw = System.IO.File.CreateText(filepath);
            }
            sw.WriteLine(content);
            sw.Close();
        }


    }
}
