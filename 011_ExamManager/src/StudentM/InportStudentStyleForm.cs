/*
 * Small chooser dialog that opens either the student information import form or the student photo
 * import form. It can also copy a bundled Excel template to a location the user picks. Each import
 * button shows its form modally, disposes it, and then closes this dialog with OK, whatever the
 * import form returned.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;

namespace ExamManager.StudentM
{
    public partial class InportStudentStyleForm : MetroForm
    {
        public InportStudentStyleForm()
        {
            InitializeComponent();
        }

        private void btnInportInfo_Click(object sender, EventArgs e)
        {
            InportStudentForm infomation = new InportStudentForm();
            infomation.ShowDialog();
            infomation.Dispose();
            this.DialogResult = DialogResult.OK;
        }

        private void btnInportPhoto_Click(object sender, EventArgs e)
        {
            InportStudentPhotoForm photoform = new InportStudentPhotoForm();
            photoform.ShowDialog();
            photoform.Dispose();
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
            }
            catch
            {
                this.Close();
            }
        }

        private void lblTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveFileDialog sflg = new SaveFileDialog();
            sflg.Filter = "Excel表格|*.xls";
            sflg.Title = "请选择模板需要保存到的位置";
            // The timestamp suffix gives each default file name a new value every second.
            sflg.FileName = "学生名单导入模板" + DateTime.Now.ToString("yyyyMMddHHmmss");
            if (sflg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // File.Copy does not overwrite, so choosing an existing file fails into the
                    // catch below.
                    File.Copy(Application.StartupPath + "\\Template\\学生名单导入模板.xls", sflg.FileName);
                    // The default button is No; Yes opens the copy with whatever program is
                    // associated with .xls files.
                    if (MessageBox.Show("是否继续打开下载的学生信息导入模板", "继续", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(sflg.FileName);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, such as a missing template or a refused copy, shows this hint
                    // along with the exception text.
                    MessageBox.Show("下载失败，请在安装目录下Template文件夹查看模板;\r\n原因：" + ex.Message);
                }
            }
        }
    }
}
