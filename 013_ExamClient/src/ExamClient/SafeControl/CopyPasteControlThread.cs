/*
 * Keeps the clipboard free of text and images while StopThread is false. CheckCopyPasteSafe starts
 * a thread that clears the clipboard once, loads an embedded image if the assembly has one, and
 * then polls. On each pass where CheckForbidClipBoard is true, non-blank text is cleared, and an
 * image is replaced with the embedded image, or cleared if none was found. Clipboard errors are
 * caught so the loop keeps polling.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace ExamClient.SafeControl
{
    public class CopyPasteControlThread
    {
        #region private
         bool m_StopThread = false;
         bool m_bCheckForbidClipBoard;
        #endregion

        #region property
        public bool StopThread { get { return m_StopThread; } set { m_StopThread = value; } }
        public bool CheckForbidClipBoard { set { m_bCheckForbidClipBoard = value; } }
        #endregion

        #region function

        public void CheckCopyPasteSafe()
        {
            // 计划任务－防止复制－是在继续保持剪贴板数据不变
            ThreadStart threadStart = new ThreadStart(SetClipboardDataInfo);
            Thread thread = new Thread(threadStart);
            // Clipboard calls need a single-threaded apartment, and without it they fail on this
            // thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        #region 防止复制剪贴板 - threadStart 线程

        private void SetClipboardDataInfo()
        {
            ClearClipboard();

            Image img = null;
            System.IO.Stream iplStream = this.GetType().FullName == "" ? null : this.GetType().Assembly.GetManifestResourceStream("ExamClient.safelogo.png");
            if (iplStream != null)
            {
                img = Image.FromStream(iplStream);
            }

            while (!m_StopThread)
            {
                if (m_bCheckForbidClipBoard)
                {
                    try
                    {
                        // Text that is only whitespace is left alone, because Trim reduces it to
                        // an empty string.
                        if (Clipboard.GetText().Trim() != "")
                            Clipboard.Clear();

                        if (Clipboard.ContainsImage())
                        {
                            if (img != null)
                                Clipboard.SetDataObject(img);
                            else
                                Clipboard.Clear();
                        }
                    }
                    catch (ExternalException)
                    {
                        // The clipboard is held by another program; try again on the next pass.
                    }
                }
                // Sleep(0) only yields to other ready threads, so the loop polls the clipboard as
                // fast as the scheduler allows.
                Thread.Sleep(0);
            }
        }

        private void ClearClipboard()
        {
            // 清空剪贴板
            try
            {
                Clipboard.Clear();
            }
            catch (ExternalException)
            {
                // Held by another program; the polling loop checks it again.
            }
        }

        #endregion

        #endregion
    }
}
