/*
 * SolutionID, FilePath and IsExport must be set before the form is shown, because Shown reads them
 * to pick the title and the direction. Shown subscribes to ExamSession's progress and end events,
 * then starts one worker thread. Every event is routed through Report, so the progress bar and
 * Finish run on the UI thread. Finish logs the outcome, tells the user and closes the form, while
 * closing early aborts a transfer still running.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Session;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 服务器合并包: exports the plan's finished sessions to the package at FilePath
    /// (IsExport), or puts the package's sessions back on the server, through ExamSession's
    /// ExportToAccess / InportFromAccess on a worker thread, showing their progress.
    /// </summary>
    public class ExportSessionPackageForm : OfficeForm
    {
        public Guid SolutionID;
        public string FilePath;
        public bool IsExport;

        /// <summary>
        /// Worker running the transfer. It is null once Finish has run, so FormClosing aborts only
        /// a transfer the user cut short.
        /// </summary>
        private Thread m_Thread;
        private Label lblInfo;
        private ProgressBarX pgbTarget;

        public ExportSessionPackageForm()
        {
            InitializeComponent();
        }

        private void ExportSessionPackageForm_Shown(object sender, EventArgs e)
        {
            this.Text = IsExport ? "导出服务器合并包" : "导入服务器合并包";
            lblInfo.Text = FilePath;
            ExamSession es = new ExamSession(Program._Confige.InfoConnString);
            // BeforeInport gives the bar its range; each Inporting moves the bar and shows count
            // over list size, e.g. 12/40.
            es.BeforeInport += (s, be) => Report(() => { pgbTarget.Maximum = be.InportStudentCount; });
            es.Inporting += (s, ie) => Report(() => { pgbTarget.Value = ie.InportCount; pgbTarget.Text = ie.InportCount + "/" + ie.ListCount; });
            // Both directions end by raising InportError; an empty ErrorInfo means done.
            es.InportError += (s, ee) => Report(() => Finish(ee.ErrorInfo));
            m_Thread = new Thread(() =>
            {
                if (IsExport)
                {
                    try
                    {
                        // A failed package build ends the thread here through Finish, so
                        // ExportToAccess never runs against a missing or half-made file.
                        CreatePackage();
                    }
                    catch (Exception ex)
                    {
                        // InvokeMember wraps errors raised inside the COM call in a
                        // TargetInvocationException, so the inner message is the useful one.
                        Report(() => Finish((ex.InnerException ?? ex).Message));
                        return;
                    }
                    es.ExportToAccess(SolutionID, FilePath);
                }
                else
                {
                    es.InportFromAccess(SolutionID, FilePath);
                }
            });
            m_Thread.Start();
        }

        /// <summary>
        /// The package ExportToAccess writes to: an empty Access database, made by ADOX (bound late by
        /// ProgID, as Windows offers it) with the Jet provider ExportToAccess opens it with, holding
        /// a SESSION table of the columns and types it inserts. A file the user chose to replace goes first.
        /// </summary>
        private void CreatePackage()
        {
            string connString = "PROVIDER=MICROSOFT.JET.OLEDB.4.0;DATA SOURCE=" + FilePath;
            // File.Delete does nothing when the file is absent, so a new path and a replaced one
            // take the same route.
            File.Delete(FilePath);
            object catalog = Activator.CreateInstance(Type.GetTypeFromProgID("ADOX.Catalog"));
            // Catalog.Create makes the database file and returns an open connection. That
            // connection is closed at once so OleDb can open the file next.
            object connection = catalog.GetType().InvokeMember("Create", BindingFlags.InvokeMethod, null, catalog, new object[] { connString });
            connection.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, connection, null);
            using (OleDbConnection accConnection = new OleDbConnection(connString))
            {
                accConnection.Open();
                OleDbCommand accCmd = accConnection.CreateCommand();
                accCmd.CommandText = "CREATE TABLE [SESSION](ID GUID,STUDENTNUMBER TEXT(50),EXAMSOLUTION GUID,PAPERNUM DOUBLE,STARTTIME DATETIME,LEFTTIME DOUBLE,STATE INTEGER,SCORE DOUBLE,HANDLESCORE DOUBLE,GRIDREPORT MEMO,CLIENTIP TEXT(50),CLIENTNAME TEXT(200),EXAMTIME DOUBLE,STUDENTANSWER MEMO,STUDENTCONTENT IMAGE,THANDLEID GUID,THANDLESTATE INTEGER,CLIENTVERSION TEXT(50),PSSCORE DOUBLE,REMARK MEMO,SEQUENCE TEXT(50),SESSIONPASSWORD TEXT(50),SESCUSGRADE DOUBLE)";
                accCmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Control.Invoke blocks the worker until the update has run on the UI thread, so progress
        /// updates and Finish happen in event order.
        /// </summary>
        private void Report(MethodInvoker update)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(update);
            }
            else
            {
                update();
            }
        }

        private void Finish(string error)
        {
            Program.SLog.uEvent = IsExport ? "导出服务器合并包" : "导入服务器合并包";
            // The title already holds the direction, so the log reads title plus path, with 失败：
            // and the error appended when there is one.
            Program.SLog.uContent = this.Text + FilePath + (string.IsNullOrEmpty(error) ? "" : "失败：" + error);
            TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
            if (string.IsNullOrEmpty(error))
            {
                MessageBox.Show(this.Text + "完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this.Text + "失败，原因：" + error, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The transfer has ended, so closing must not abort it.
            m_Thread = null;
            this.Close();
        }

        private void ExportSessionPackageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_Thread != null && m_Thread.IsAlive)
            {
                m_Thread.Abort();
            }
        }

        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.pgbTarget = new ProgressBarX();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoEllipsis = true;
            this.lblInfo.Location = new Point(16, 14);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(420, 24);
            // 
            // pgbTarget
            // 
            this.pgbTarget.Location = new Point(16, 46);
            this.pgbTarget.Name = "pgbTarget";
            this.pgbTarget.Size = new Size(420, 26);
            this.pgbTarget.TextVisible = true;
            // 
            // ExportSessionPackageForm
            // 
            this.ClientSize = new Size(452, 90);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.pgbTarget);
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportSessionPackageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "服务器合并包";
            this.FormClosing += new FormClosingEventHandler(this.ExportSessionPackageForm_FormClosing);
            this.Shown += new EventHandler(this.ExportSessionPackageForm_Shown);
            this.ResumeLayout(false);
        }
    }
}
