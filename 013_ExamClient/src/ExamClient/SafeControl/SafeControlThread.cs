/*
 * Runs the security checks for an exam machine, one pass per call of CheckSafe. Before calling,
 * the caller sets the flags and the XML through CheckUSB, CheckSoft and CheckSoftXML. The local IP
 * is looked up in that XML's IPAddress entries, and the matching entry's text names the one USB
 * disk model that is allowed. Any other attached USB disk is logged as a warning, passed to
 * CloseUSB, and reported with a lock command. Soft-keyboard handling loads the config only when
 * the flag changes, then kills matching processes. Setting StopThread to true makes the USB check
 * return early.
 */
using System;
using System.Threading;
using System.Net;
using System.Xml;
using ExamClient.SafeControl.UsbEject;
using Confige;
using System.Management;
using Question.Base;
using StudentCommand;

namespace ExamClient.SafeControl
{
    /// <summary>
    /// 学生机安全设置线程方法
    /// </summary>
    public partial class SafeControlThread
    {
        /// <summary>
        /// 禁用共享标记
        /// </summary>
        private bool blCheckShare;
        /// <summary>
        /// 禁用USB标记
        /// </summary>
        private bool blCheckUSB;
        /// <summary>
        /// 禁用软键盘标记
        /// </summary>
        private bool blCheckSoft;
        /// <summary>
        /// 停止线程标记
        /// </summary>
        private bool blStopThread = false;
        /// <summary>
        /// 配置文件IP指定状态标记
        /// </summary>
        private string strXmlState;
        /// <summary>
        /// 获取停止线程标记值
        /// </summary>
        public bool StopThread
        {
            // DisableUSB reads this flag on entry and again before the drive scan, so setting it
            // true makes later passes skip the USB check.
            get { return this.blStopThread; }
            set { this.blStopThread = value; }
        }
        /// <summary>
        /// 设置禁用共享
        /// </summary>
        public bool CheckShare
        { set { this.blCheckShare = value; } }
        /// <summary>
        /// 设置禁用USB
        /// </summary>
        public bool CheckUSB
        { set { this.blCheckUSB = value; } }
        /// <summary>
        /// 设置禁用软键盘
        /// </summary>
        public bool CheckSoft
        { set { this.blCheckSoft = value; } }
        /// <summary>
        /// 设置需要安全检查IP范围XML内容
        /// </summary>
        public string CheckSoftXML
        { set { this.strXmlState = value; } }

        #region 状态检查方法
        /// <summary>
        /// 获取本机IP
        /// </summary>
        /// <returns></returns>
        public string GetIPAddress()
        {
            string ip = "", hostName = "";
            // Failures of the DNS lookup are passed on to the caller rather than turned into an
            // empty result.
            try
            {
                hostName = Dns.GetHostName();
                var ipHost = Dns.GetHostEntry(hostName);
                if (ipHost.AddressList.Length > 0)
                    ip = ipHost.AddressList[ipHost.AddressList.Length - 1].ToString();
            }
            catch (Exception e)
            {
                 throw e;
            }

            return ip;
        }

        /// <summary>
        /// 判别是否读取配置文件IP一致
        /// </summary>
        /// <param name="NoIPXml">不管理IP</param>
        /// <param name="YesIPXml">安全管理IP</param>
        /// <returns></returns>
        public bool CheckLoaclIPSuccess(ref string NoIPXml, ref string YesIPXml)
        {
            bool blState = false;
            XmlDocument newDoc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while the XML loads.
            newDoc.XmlResolver = null;
            newDoc.LoadXml(this.strXmlState);
            XmlNodeList list = newDoc.SelectNodes("ExamClient//IPAddress");
            string ipaddres = this.GetIPAddress(), str = "", str1 = "";
            for (int i = 0; i < list.Count; ++i)
            {
                // Every IPAddress element needs an IP attribute, because a missing one throws
                // here. The test is exact string equality with GetIPAddress's result.
                if (list.Item(i).Attributes["IP"].Value == ipaddres)
                {
                    str = list.Item(i).InnerText;
                    blState = true;
                    break;
                }
                str1 += list.Item(i).InnerText + "|";
            }
            NoIPXml = str;
            YesIPXml = str1;
            return blState;
        }
        
        /// <summary>
        /// 执行安全设置线程方法
        /// </summary>
        public void CheckSafe()
        {
            // The USB check runs first. When the local IP is listed it makes one pass over the
            // drives per call, so the soft-keyboard handling below runs on every call too.
            if (this.blCheckUSB)
            {
                this.DisableUSB("SYSTEM\\CurrentControlSet\\Services\\USBSTOR");
            }

            if (this.blCheckSoft)
            {
                // IsLoadSoftConfig limits config loads to changes of the flag. The first call with
                // CheckSoft true loads and sets it. Later calls skip the load until a call with
                // CheckSoft false loads again and clears it.
                if (!ConfigeInfo.IsLoadSoftConfig)
                {
                    ConfigeHandle.GetConfigeHandle().Load(this.strXmlState, 0, 0);
                    ConfigeInfo.IsLoadSoftConfig = true;
                }

                // The process sweep itself runs on every call while CheckSoft is on.
                this.DisableSoft();
            }
            else
            {
                if (ConfigeInfo.IsLoadSoftConfig)
                {
                    ConfigeHandle.GetConfigeHandle().Load(this.strXmlState, 0, 0);
                    ConfigeInfo.IsLoadSoftConfig = false;
                }
            }
        }

        /// <summary>
        /// 安全设置USB存储
        /// </summary>
        /// <param name="pServices"></param>
        private void DisableUSB(string pServices)
        {
            if (this.blStopThread == true)
            {
                return;
            }
            // The XML is parsed again on each pass, so a new CheckSoftXML value takes effect on
            // the next call.
            XmlDocument newDoc = new XmlDocument();
            newDoc.XmlResolver = null;
            newDoc.LoadXml(this.strXmlState);
            XmlNodeList list = newDoc.SelectNodes("ExamClient//IPAddress");
            string ipaddre = this.GetIPAddress();          
            for (int i = 0; i < list.Count; ++i)
            {
                // Only the first entry whose IP equals the local address is acted on, since the
                // loop ends after it. With no match the method does nothing.
                if (list.Item(i).Attributes["IP"].Value == ipaddre)
                {
                    // The student's name and number are read once per pass, for the warning log
                    // and the lock command.
                    StudentBaseInfoCommand stuinfo = new StudentBaseInfoCommand();
                    stuinfo.InitInfo();
                    string pUSBName = list.Item(i).InnerText;
                    string studname = stuinfo.Name;
                    bool blCloseUsb = false;
                    bool lockComputer = false;
                    if (!this.blStopThread)
                    {
                        string a = "";
                        // WMI lists every disk drive; only those whose Model text contains "USB"
                        // are examined.
                        ManagementObjectSearcher mos = new ManagementObjectSearcher(@"Select * from Win32_DiskDrive");
                        foreach (ManagementObject mo in mos.Get())
                        {
                            // The flag is reset for each drive. After the loop it is true only
                            // when the last drive enumerated was a USB disk with a different name,
                            // and a likewise holds that last drive's text.
                            lockComputer = false;
                            a = mo["Model"].ToString();
                            if (a.Contains("USB"))
                            {
                                // Once a second space is seen, the text is cut at the first space,
                                // because IndexOf finds the first one. For example, "SanDisk
                                // Cruzer USB Device" becomes "SanDisk". A model with fewer than
                                // two spaces stays whole.
                                int j = 0;
                                foreach (char c in a)
                                {
                                    if (c == ' ')
                                    {
                                        ++j;
                                        if (j == 2)
                                        {
                                            int b = a.IndexOf(c);
                                            a = a.Substring(0, b);
                                            break;
                                        }
                                    }
                                }
                                // Both sides are trimmed before comparing. A mismatch logs the
                                // device, hands it to CloseUSB and waits two seconds before the
                                // next drive.
                                if (a.Trim() != pUSBName.Trim())
                                {
                                    lockComputer = true;

                                    StudentOutLog log = new StudentOutLog();
                                    log.Type = "外接设备";
                                    log.DeviceName = a;
                                    log.InsertTime = DateTime.Now;
                                    log.StudName = studname;
                                    PubFuncForDB.GetSingleObject<PubFuncForDB>().SendToStudentWaringCommend(log);

                                    this.CloseUSB(a);
                                    System.Threading.Thread.Sleep(2000);
                                    blCloseUsb = true;
                                }
                                else
                                {
                                    // After a drive has been closed, finding the allowed drive
                                    // moves on to the drives not yet enumerated.
                                    if (blCloseUsb == true)
                                    {
                                        continue;
                                    }
                                }
                            }
                        }
                        // A half-second pause follows each full scan of the drives.
                        Thread.Sleep(500);
                        // While a drive is flagged, a lock command naming it goes out after every
                        // pass, that is on every call.
                        if (lockComputer)
                        {
                            // The lock message names the last drive's shortened model, and the
                            // command carries the student number read at the start of the pass.
                            StudentCommand.ErrLockCommand comm = new StudentCommand.ErrLockCommand();
                            comm.ClickupAction = "请拔掉：" + a;
                            comm.Command = "ErrLockCommand";
                            comm.Name = "";
                            comm.StuNo = stuinfo.Number;
                            PubFuncForDB.GetSingleObject<PubFuncForDB>().SendToStudentWaringCommend(comm);
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 安全设置软键盘方法
        /// </summary>
        private void DisableSoft()
        {
            // The method does nothing while ProcessExeName is null or empty.
            if (!string.IsNullOrEmpty(ConfigeInfo.ProcessExeName))
            {
                // Only processes named SoftKeyBoard are gathered here. The switch picks a display
                // label for each, falling back to its main window title.
                System.Diagnostics.Process[] proc = System.Diagnostics.Process.GetProcessesByName("SoftKeyBoard");
                for (int i = 0; i < proc.Length; i++)
                {
                    try
                    {
                        string s = "";
                        switch (proc[i].ProcessName)
                        {
                            case "IExplore":
                                s = "Internet Explorer";
                                break;
                            case "Common.Test.Transformer":
                                s = "题库浏览工具";
                                break;
                            default:
                                s = proc[i].MainWindowTitle;
                                break;
                        }
                        // ProcessExeName holds entries each ending in '&'. The entry equal to this
                        // process name plus '&' is replaced by the label plus '&', so the second
                        // sweep can match it by window title.
                        ConfigeInfo.ProcessExeName = ConfigeInfo.ProcessExeName.Replace(proc[i].ProcessName + "&", s + "&");
                    }
                    catch
                    { }
                    finally
                    {
                        // Killing in finally means each gathered process is ended even when
                        // reading its title throws.
                        proc[i].Kill();
                    }

                }
                // Second sweep: any process whose window title occurs anywhere in ProcessExeName
                // is killed. IndexOf is a substring test, so the title "Word" matches an entry
                // "Wordpad&".
                proc = System.Diagnostics.Process.GetProcesses();
                for (int i = 0; i < proc.Length; i++)
                {
                    // An empty title gives IndexOf 0, so the != "" test is what spares processes
                    // without a window.
                    if (ConfigeInfo.ProcessExeName.IndexOf(proc[i].MainWindowTitle) >= 0 && proc[i].MainWindowTitle != "")
                        proc[i].Kill();
                }
            }

        }

        /// <summary>
        /// 弹出USB设备
        /// </summary>
        /// <returns></returns>
        public bool CloseUSB()
        {
           // Delegates to the CloseUSB overload that takes a name, passing "usb".
           return CloseUSB("usb");
        }

        private long GetDeviceNumber(string name)
        {
            return 0L;
        }
    }
    #endregion
}
