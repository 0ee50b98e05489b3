/*
 * Runs a three-page wizard that imports student photos from a folder. The Next handler checks the
 * folder page before the wizard can move on. The Finish handler shows the progress panel and
 * starts the import through StudentManager, passing the folder, the prefix digit count and the
 * existing-photo choice. The manager's events then drive the progress bar. After a successful
 * import, the form writes a log entry and closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;

namespace ExamManager.StudentM
{
    /// <summary>
    /// 导入学生照片功能明细窗口
    /// </summary>
    public partial class InportStudentPhotoForm : MetroForm
    {
        public InportStudentPhotoForm()
        {
            
            InitializeComponent();
            // A prefix count of 0 means photo names match stored student numbers directly; the
            // label's example, photo 1001 stored as 101001, needs 2, and the control allows 0 to
            // 8.
            intInput.Value = 0;
        }

        /// <summary>
        /// 获取用户的选择
        /// 当多个学生共用相同学号(或考生号)时的处理方式
        /// </summary>
        private Student.InportExportStudentSameNumberState GetUserSelectState()
        {
            // rdoNone starts checked, so existing photos are kept unless the user explicitly picks
            // replacement.
            if (rdoCover.Checked)
            {
                return Student.InportExportStudentSameNumberState.ToCover;
            }
            else
            {
                return Student.InportExportStudentSameNumberState.None;
            }
        }

        private void InportStudentPhoto()
        {
            try
            {
                // The handlers are attached before the import call because BeforeInport sets the
                // progress range that the Inporting updates depend on.
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                sm.InportError += sm_InportError;
                sm.Inporting += sm_Inporting;
                sm.BeforeInport += sm_BeforeInport;
                // The import runs synchronously on the UI thread, so the handlers call
                // Application.DoEvents to let the progress bar repaint.
                sm.InportStudentPhoto(txtPath.Text, intInput.Value,GetUserSelectState());
                MessageBox.Show("已导入完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Program.SLog.uEvent = "导入照片";
                Program.SLog.uContent = string.Format("从位置{0}导入学生照片", txtPath.Text);
                // The log is written only after a successful import; an exception skips to the
                // catch block and leaves the form open to try again.
                TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入失败" + "\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 导入开始之前
        /// </summary>
        void sm_BeforeInport(object sender, Student.BeforeInportEvent e)
        {
            pgbTask.Minimum = 0;
            // Setting Maximum to the student count keeps each later Value inside the range; for 50
            // students the bar reads "0 / 50".
            pgbTask.Maximum = e.InportStudentCount;
            pgbTask.Value = 0;
            pgbTask.Text = "0 / " + e.InportStudentCount.ToString();
            Application.DoEvents();
        }
        /// <summary>
        /// 正在导入
        /// </summary>
        void sm_Inporting(object sender, Student.InportingEvent e)
        {
            // For example, the 12th of 50 students shows as "12 / 50".
            pgbTask.Value = e.InportCount;
            pgbTask.Text = e.InportCount.ToString() + " / " + e.ListCount.ToString();
            Application.DoEvents();
        }
        /// <summary>
        /// 导入错误时触发
        /// </summary>
        void sm_InportError(object sender, Student.InportErrorEvent e)
        {
            pgbTask.Value = 0;
            pgbTask.Text = "导入错误：" + e.ErrorInfo;
            MessageBox.Show("导入过程中出现错误" + "\r\n" + e.ErrorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 向导窗口的“下一步”按钮被点击
        /// </summary>
        private void wzdInportPhoto_NextButtonClick(object sender, CancelEventArgs e)
        {
            // Only the folder page is validated, and its visibility tells which page is current;
            // the other pages advance without checks.
            if (wdpFolder.Visible == true)
            {
                // 文件选择页面
                if (txtPath.Text.Equals(""))
                {
                    MessageBox.Show("请选择一个存放照片的目录位置", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
                else if (!Directory.Exists(txtPath.Text))
                {
                    MessageBox.Show("所选的目录位置没有找到，请确认目录是否存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }

                // The image scan runs only when the folder exists, because Directory.GetFiles
                // throws on a missing directory.
                if (e.Cancel == false)
                {
                    // Each pattern is searched on its own in the top-level folder, and the search
                    // stops at the first pattern that matches any file.
                    string[] s_List = "*.jpg;*.png;*.gif".Split(';');
                    bool fixImage = false;
                    foreach (string f in s_List)
                    {
                        if (Directory.GetFiles(txtPath.Text, f).Length > 0)
                        {
                            fixImage = true;
                            break;
                        }
                    }

                    if (fixImage == false)
                    {
                        MessageBox.Show("没有在所选目录中发现图像文件" + "\r\n" + "系统支持的图像文件 JPG PNG GIF", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void wzdInportPhoto_FinishButtonClick(object sender, CancelEventArgs e)
        {
            // The panel is shown before the long import call so the progress bar is visible while
            // the import runs.
            pnlTask.Visible = true;
            InportStudentPhoto();
        }

        private void wzdInportPhoto_CancelButtonClick(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        private void txtPath_ButtonCustomClick(object sender, EventArgs e)
        {
            fbdFolder.Description = "请选择存放照片的路径";
            // Starting the dialog at the current path reopens the chosen folder; cancelling the
            // dialog leaves the text unchanged.
            fbdFolder.SelectedPath = txtPath.Text;
            fbdFolder.ShowNewFolderButton = false;
            if (fbdFolder.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = fbdFolder.SelectedPath;
            }
        }
    }
}
