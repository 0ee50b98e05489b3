/*
 * Checks, updates and then starts one of four client programs. Main first runs CheckSoftIsRun,
 * which reads the Type attribute of Update.xml into the shared UpdateType and stops if another
 * updater or the target program is running. LoadConfige then picks the config file for that type
 * and fills _Confige, and only when that succeeds is the update dialog shown. RunSoft afterwards
 * starts the program chosen by UpdateType with the original command-line arguments, whether or not
 * the dialog ran.
 */
using AutoUpdate.Properties;
using Confige;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
namespace AutoUpdate
{
    internal static class Program
    {
        public static Confige.BaseConfigeStruct _Confige;
        /// <summary>
        /// Set from Update.xml; 0 to 3 select the target program and config file, and any other
        /// value matches no case below.
        /// </summary>
        public static int UpdateType;

        [STAThread]
        private static void Main(string[] arr)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Exceptions that escape on any thread are written to error.log by this handler.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(Program.UnhandledExceptionEventHandler); ;
            try
            {
                if (CheckSoftIsRun())
                {
                    if(LoadConfige())
                    {
                        updateInterface cl = new updateInterface();
                        cl.ShowDialog();
                    }
                    // Runs even when LoadConfige returns false, so the target program still starts
                    // without the update dialog.
                    RunSoft(arr);
                    Application.DoEvents();
                }
            }
            catch(Exception ex)
            {
                // Reached when Update.xml is missing, has no UpdateFile Type attribute or holds a
                // non-integer Type, among other failures.
                MessageBox.Show("升级异常，启动失败，原因：\r\n"+ex.Message);
                Application.Exit();
            }
        }
        private static void RunSoft(string[] arr)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Normal;
                foreach (string s in arr)
                {
                    // Each argument gets a trailing space, so {"a", "b"} becomes "a b ".
                    startInfo.Arguments += s + " ";
                }
                switch (UpdateType)
                {
                    case 0:
                        startInfo.FileName = Application.StartupPath + "\\ExamClient.exe";
                        break;
                    case 1:
                        startInfo.FileName = Application.StartupPath + "\\ExamManager.exe";
                        break;
                    case 2:
                        startInfo.FileName = Application.StartupPath + "\\ExamService.exe";
                        break;
                    case 3:
                        startInfo.FileName = Application.StartupPath + "\\ArtificialMarking.exe";
                        break;
                }
                // With a type outside 0 to 3, FileName stays empty, Process.Start throws and the
                // catch below reports it.
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "运行失败，原因：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private static bool SoftIsRun(string name,int Max)
        {
            Process[] arrPro = Process.GetProcessesByName(name);
            // Strictly greater than Max: passing 1 for the updater allows for its own process,
            // while passing 0 for a target means any running copy blocks.
            if (arrPro.Length > Max)
            {
                return true;
            }
            return false;
        }
        private static bool CheckSoftIsRun()
        {
            if(SoftIsRun("AutoUpdate",1))
            {
                MessageBox.Show("升级程序正在运行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\Update.xml");
            UpdateType = int.Parse(doc.SelectSingleNode("UpdateFile").Attributes["Type"].Value);
            // Type 2 has no case here, so no ExamService process is checked before continuing.
            switch (UpdateType)
            {
                case 0:
                    if (SoftIsRun("ExamClient",0))
                    {
                        MessageBox.Show("客户端正在运行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    break;
                case 1:
                    if (SoftIsRun("ExamManager",0))
                    {
                        MessageBox.Show("教师端正在运行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    break;        
                case 3:
                    if (SoftIsRun("ArtificialMarking",0))
                    {
                        MessageBox.Show("评卷端正在运行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                    break;
            } 
            return true;
        }
        private static bool LoadConfige()
        {
            string ConfigeFile = "";
            XmlDocument doc = new XmlDocument();
            doc.Load(Application.StartupPath + "\\Update.xml");
            // Rereads the same attribute that CheckSoftIsRun stored, so both methods work from the
            // same value.
            UpdateType = int.Parse(doc.SelectSingleNode("UpdateFile").Attributes["Type"].Value);
            switch (UpdateType)
            {
                case 0:
                    ConfigeFile = "ECConfige.XML";
                    break;
                case 1:
                    ConfigeFile = "EMConfige.XML";
                    break;
                case 2:
                    ConfigeFile = "SRConfige.XML";
                    break;
                case 3:
                    ConfigeFile = "HGConfige.XML";
                    break;
            }
            // An unknown type leaves ConfigeFile empty, so the path names the startup folder
            // itself and File.Exists returns false.
            if (File.Exists(Application.StartupPath + "\\" + ConfigeFile))
            {
                ConfigCfg cf = new ConfigCfg(Application.StartupPath + "\\" + ConfigeFile, false);
                cf.Load();
                cf.LoadAllProperty(ref _Confige);
                // An empty InfoConnString is treated as not configured, so the update dialog is
                // skipped.
                if(_Confige.InfoConnString.Equals(""))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        private static string DecryptorFile(string filePath, string Password)
        {
            try
            {
                // DecryptDES handles its own errors, so text that cannot be decrypted comes back
                // as read; only file reading errors reach the catch, which rethrows them wrapped.
                StreamReader srr = new StreamReader(filePath);
                string data = srr.ReadToEnd();
                srr.Close();
                data = DESEncryptor.DecryptDES(data, Password);
                return data;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

        }
        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // ThreadAbortException is skipped; an exception object that is not an Exception
                // leaves ex null, and the resulting NullReferenceException is swallowed by the
                // empty catch.
                if (!(args.ExceptionObject is ThreadAbortException))
                {
                    Exception ex = args.ExceptionObject as Exception;
                    writeLog(Application.StartupPath + "\\error.log",
                     ex.Message + "\r\n" + ex.Source + "\r\n" + ex.StackTrace);
               }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 写入日志
        /// </summary>
        private static void writeLog(string fileName, string content)
        {
            // The timestamp goes on its own line before the content; WriteLine then adds another
            // line break, so each entry ends with a blank line.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string file = fileName;//错误日志文件 
            StreamWriter sw;
            // Appends to an existing log so earlier entries are kept, and creates the file when it
            // is absent.
            if (File.Exists(file))
            {
                sw = File.AppendText(file);
            }
            else
            {
                sw = File.CreateText(file);
            }
            sw.WriteLine(content);
            sw.Close();
        }
    }
}
