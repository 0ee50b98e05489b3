/*
 * Starts a thread that pumps Windows Forms messages with Application.DoEvents until StopThread is
 * set, and declares the user32 keybd_event import.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

namespace ExamClient.SafeControl
{
    public class SaveControlThread
    {
        #region private

        bool m_StopThread = false;
        bool m_Checksave;
        #endregion

        #region property
        public bool StopThread { get { return m_StopThread; } set { m_StopThread = value; } }
        public bool CheckSave { set { m_Checksave = value; } }
        #endregion
        [DllImport("user32.dll")]

        public static extern void keybd_event(
        byte bVk, //虚拟键值
        byte bScan,// 一般为0
        int dwFlags, //这里是整数类型 0 为按下，2为释放
        int dwExtraInfo //这里是整数类型 一般情况下设成为 0
        );

        #region function

        /// <summary>
        /// Each call starts a new foreground thread that spins until StopThread is true, so the
        /// process cannot exit before the flag is set.
        /// </summary>
        public void CheckKeyBoard()
        {
            // 防止非正常关闭客户端程序
            ThreadStart threadStart = new ThreadStart(MonitoringSave);
            Thread thread = new Thread(threadStart);
            thread.Start();
        }

        #region PrintScreen-防止非正常关闭客户端程序

        private void MonitoringSave()
        {
            while (!m_StopThread)
            {
                Application.DoEvents();
            }
        }
        #endregion

        #endregion
    }
}
