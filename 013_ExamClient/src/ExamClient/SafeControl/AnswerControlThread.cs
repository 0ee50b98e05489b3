/*
 * Starts a thread that spins on Application.DoEvents until a caller sets StopThread, which is the
 * only way the loop ends.
 */
using System.Threading;
using System.Windows.Forms;

namespace ExamClient.SafeControl
{
    public class AnswerControlThread
    {
        #region private

        bool m_StopThread = false;
        bool m_bCheckForbidPY;
        #endregion

        #region property
        public bool StopThread { get { return m_StopThread; } set { m_StopThread = value; } }
        public bool CheckForbidPY { set { m_bCheckForbidPY = value; } }
        #endregion

        #region function

        /// <summary>
        /// Each call starts another foreground thread, so two calls give two loops that share the
        /// one stop flag, and the process stays alive until StopThread is true.
        /// </summary>
        public void CheckAnswerSafe()
        {
            // 计划任务－防止输入法
            ThreadStart threadStart = new ThreadStart(MonitoringAnswerIme);
            Thread thread = new Thread(threadStart);
            thread.Start();
        }

        #region 防止输入法-MonitoringAnswerIme

        private void MonitoringAnswerIme()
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
