using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataAccessLayer
{
    /// <summary>
    /// 进度窗口: the small "please wait" window that SqlData and SQLiteData show while they work.
    /// It is shown without blocking the caller.
    /// </summary>
    internal class ProcessUI : Form
    {
        public const string DefaultCaption = "正在处理，请稍候...";

        private Label lblCaption;
        private ProgressBar pbWait;

        public ProcessUI()
        {
            this.lblCaption = new Label();
            this.pbWait = new ProgressBar();
            this.SuspendLayout();
            this.lblCaption.Location = new Point(12, 12);
            this.lblCaption.Size = new Size(296, 24);
            this.lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            this.pbWait.Location = new Point(12, 42);
            this.pbWait.Size = new Size(296, 18);
            this.pbWait.Style = ProgressBarStyle.Marquee;
            this.ClientSize = new Size(320, 72);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.pbWait);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = "请稍候";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the window held in ui (creating it when needed) with the caption.
        /// </summary>
        public static void Show(ref ProcessUI ui, string caption)
        {
            if (ui == null || ui.IsDisposed)
            {
                ui = new ProcessUI();
            }
            ui.lblCaption.Text = caption;
            if (!ui.Visible)
            {
                ui.Show();
            }
            // The caller keeps its thread busy, so the window is painted now.
            Application.DoEvents();
        }

        /// <summary>
        /// Closes the window held in ui; does nothing when none is shown.
        /// </summary>
        public static void Close(ref ProcessUI ui)
        {
            if (ui != null)
            {
                ui.Close();
                ui.Dispose();
                ui = null;
            }
        }
    }
}
