/*
 * Runs a two-page import wizard that turns a sheet of an .xls workbook into a list of student
 * numbers, imports them, and records one session per number for the current exam solution. Picking
 * a file fills the sheet list; Next validates the file and binds its rows to the grid; Finish
 * reads the rows back from the grid to do the import. The caller sets SolutionGuid, and may set
 * CurrentGroup, before showing the form. Both import steps raise progress events that drive the
 * status-strip progress bar and label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Session;
using Student;

namespace ExamManager.StudentM
{
    /// <summary>
    /// 学生名单分配窗口
    /// </summary>
    public partial class ImportExamTwoForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// 学生名单分配窗口
        /// </summary>
        public ImportExamTwoForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 当前考试
        /// </summary>
        public Guid SolutionGuid
        {
            set
            {
                _SolutionGuid = value;
            }
        }
        /// <summary>
        /// Exam solution written into every SessionInfo built on Finish; it stays Guid.Empty if the
        /// caller never sets SolutionGuid.
        /// </summary>
        private Guid _SolutionGuid;
        /// <summary>
        /// The sentinel -1 selects the plain student import; any other value selects the
        /// course-group import using currentTI.
        /// </summary>
        int currentGroup = -1;
        public int CurrentGroup
        {
            set
            {
                currentGroup = value;
            }
        }
        CourseStudentInfo currentTI;


        /// <summary>
        /// 重复学号的处理方式：新数据覆盖老数据
        /// </summary>
        /// <returns>学号重复的处理模式</returns>
        private InportExportStudentSameNumberState GetUserSelectState()
        {
            // Both import paths take this value, so a number that already exists is always
            // overwritten and the user is never asked.
            return InportExportStudentSameNumberState.ToCover;
        }
        /// <summary>
        /// 导入考生到考试
        /// 1、导入学生到系统
        /// 2、导入分配
        /// </summary>
        private void ImportExamStudent()
        {
            try
            {
                StudentManager sm = new StudentManager(Program._Confige.InfoConnString);
                sm.InportError += new Student.InportErrorEventHadler(sm_InportError);
                sm.Inporting += new Student.InportingEventHadler(sm_Inporting);
                sm.BeforeInport += new Student.BeforeInportEventHadler(sm_BeforeInport);
                // The student import runs before the sessions are built, so each student number
                // should already be in the system when its session row is inserted.
                if (currentGroup == -1)
                {
                    sm.InportStudentNumber(dgExamvStudent.DataSource as DataTable, GetUserSelectState());
                }
                else
                {
                    // Copies the group and the program's current exam term into currentTI before
                    // it is handed to the course import.
                    currentTI.currentGroup = currentGroup;
                    currentTI.examsem = Program.currentExamTerm;
                    sm.InportStudentNumberCourse(dgExamvStudent.DataSource as DataTable, GetUserSelectState(), currentTI);
                }
                ExamSession es = new ExamSession(Program._Confige.InfoConnString);
                es.BeforeInport += new Session.BeforeInportEventHadler(es_BeforeInport);
                es.InportError += new Session.InportErrorEventHadler(es_InportError);
                es.Inporting += new Session.InportingEventHadler(es_Inporting);
                List<SessionInfo> lss = new List<SessionInfo>();
                SessionInfo si;
                foreach (DataGridViewRow Dr in dgExamvStudent.Rows)
                {
                    // Rows whose 学号 cell is null or an empty string are skipped. The column name
                    // has to match the table that ReadXlsExamStudentNumber bound to the grid.
                    if (Dr.Cells["学号"].Value != null && !Dr.Cells["学号"].Value.ToString().Equals(""))
                    {
                        si = new SessionInfo();
                        // Strips apostrophes and spaces, so "' 2021 001 " becomes "2021001".
                        si.StudentNumber = Dr.Cells["学号"].Value.ToString().Replace("'", "").Replace(" ", "").Trim();
                        si.ID = Guid.NewGuid();
                        si.ExamSolution = _SolutionGuid;
                        // Sequence and Remark start as empty strings, and each row gets a new
                        // random ID.
                        si.Sequence = "";
                        si.Remark = "";
                        lss.Add(si);
                    }
                }
                es.InsertNewSessions(ref lss, false);
                // The form closes only if no exception escapes the calls above. Otherwise the
                // catch shows the message and the wizard stays open.
                this.Close();
            }
            catch (Exception er)
            {
                MessageBox.Show("导入失败\r\n" + er.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void es_Inporting(object sender, Session.InportingEvent e)
        {
            // Value must stay between the Minimum and Maximum set in es_BeforeInport, or
            // ToolStripProgressBar throws.
            tspbProgress.Value = e.InportCount;
            tsslInfo.Text = e.InportCount.ToString() + " / " + e.ListCount.ToString();
            // The import runs on the UI thread from the Finish click, so DoEvents lets the status
            // strip repaint between items.
            Application.DoEvents();
        }
        private void es_InportError(object sender, Session.InportErrorEvent e)
        {
            tspbProgress.Value = 0;
            tsslInfo.Text = "就绪";
            MessageBox.Show("导入过程中出现错误\r\n" + e.ErrorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Resets the bar to a 0..count range before the session import. For 40 sessions the label
        /// starts at "0 / 40".
        /// </summary>
        private void es_BeforeInport(object sender, Session.BeforeInportEvent e)
        {
            tspbProgress.Minimum = 0;
            tspbProgress.Maximum = e.InportStudentCount;
            tspbProgress.Value = 0;
            tsslInfo.Text = "0 / " + e.InportStudentCount.ToString();
            Application.DoEvents();
        }
        /// <summary>
        /// 导入前动作
        /// </summary>
        private void sm_BeforeInport(object sender, Student.BeforeInportEvent e)
        {
            // Same reset as es_BeforeInport, but before the student import; the session import
            // later resets the bar again.
            tspbProgress.Minimum = 0;
            tspbProgress.Maximum = e.InportStudentCount;
            tspbProgress.Value = 0;
            tsslInfo.Text = "0 / " + e.InportStudentCount.ToString();
            Application.DoEvents();
        }
        private void sm_Inporting(object sender, Student.InportingEvent e)
        {
            tspbProgress.Value = e.InportCount;
            tsslInfo.Text = e.InportCount.ToString() + " / " + e.ListCount.ToString();
            Application.DoEvents();
        }
        private void sm_InportError(object sender, Student.InportErrorEvent e)
        {
            tspbProgress.Value = 0;
            tsslInfo.Text = "就绪";
            MessageBox.Show("导入过程中出现错误\r\n" + e.ErrorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void butExceFile_Click(object sender, EventArgs e)
        {
            string filePath = this.GetXlsFilePath();
            // A cancelled dialog returns "", which clears the path box and leaves the sheet list
            // empty.
            txtExcelFile.Text = filePath;
            cboSheetName.Items.Clear();
            if (filePath.Equals(""))
            {
                return;
            }
            ReadSheetNameList();
        }

        private void ReadSheetNameList()
        {
            // Opens the workbook with Aspose.Cells only to list its sheet names, in workbook
            // order.
            Aspose.Cells.Workbook workbook = new Aspose.Cells.Workbook(txtExcelFile.Text);
            foreach (Aspose.Cells.Worksheet sheet in workbook.Worksheets)
            {
                cboSheetName.Items.Add(sheet.Name);
            }
            // Selects the first sheet by default, so the later reads use sheet index 0 unless the
            // user changes it.
            cboSheetName.SelectedIndex = 0;
        }
        private void wzdImportES_CancelButtonClick(object sender, CancelEventArgs e)
        {
            this.Close();
        }
        private void wzdImportES_NextButtonClick(object sender, CancelEventArgs e)
        {
            // Setting Cancel keeps the wizard on the file page until the file passes every check
            // and its rows are loaded.
            if (!CheckExceFile())
            {
                e.Cancel = true;
            }
        }
        private string GetXlsFilePath()
        {
            ofdExcelFile.Title = "打开Excel文件";
            // Only files with the .xls extension are listed.
            ofdExcelFile.Filter = "Excel文件|*.xls";
            ofdExcelFile.FileName = "";
            if (ofdExcelFile.ShowDialog() == DialogResult.OK)
            {
                return ofdExcelFile.FileName;
            }
            return "";
        }
        private bool CheckExceFile()
        {
            // Checks run in order: path given, file exists, 学号 column present on the chosen sheet,
            // then at least one row read. Each failure shows its own message and returns false.
            if (!txtExcelFile.Text.Equals(""))
            {
                if (System.IO.File.Exists(txtExcelFile.Text))
                {
                    StudentManager sm = new StudentManager(Program._Confige.InfoConnString);
                    // The selected sheet index goes to both the column check and the read, so the
                    // grid shows the sheet named in the combo box.
                    if (sm.CheckExamFileStudentNumberColumns(txtExcelFile.Text,cboSheetName.SelectedIndex))
                    {
                        try
                        {
                            DataTable dt = sm.ReadXlsExamStudentNumber(txtExcelFile.Text,cboSheetName.SelectedIndex);
                            // The table is bound before the row count is checked, so an empty
                            // sheet still replaces the grid contents.
                            this.dgExamvStudent.DataSource = dt;
                            if (dt.Rows.Count == 0)
                            {
                                MessageBox.Show(string.Format("在所选工作表{0}没有发现学生信息",cboSheetName.Items[cboSheetName.SelectedIndex].ToString()), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                        catch (Exception exp)
                        {
                            MessageBox.Show(exp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Excel文件信息列有错误，必填列：学号\r\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("所选择的Excel文件没有找到", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("请选择一个存有学生信息的Excel文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void wzdImportES_FinishButtonClick(object sender, CancelEventArgs e)
        {
            // Cancel is left unset, so import failures are reported only by message boxes.
            ImportExamStudent();
        }

        private void llTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "Excel表格|*.xls";
            sf.Title = "请选择模板需要保存到的位置";
            // The timestamp suffix, to the second, gives each suggested file name a different
            // default.
            sf.FileName = "学生名单分配模板" + DateTime.Now.ToString("yyyyMMddHHmmss");
            if (sf.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Copies the template from the Template folder under the startup directory.
                    // File.Copy without an overwrite flag throws if the target exists, and the
                    // catch then reports it.
                    System.IO.File.Copy(Application.StartupPath + @"\Template\学生名单分配模板.xls", sf.FileName);
                    if (MessageBox.Show("是否继续打开下载的学生信息分配模板", "继续", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Opens the copied file with the application the shell has registered for
                        // .xls.
                        System.Diagnostics.Process.Start(sf.FileName);
                    }
                }
                catch (Exception ep)
                {
                    MessageBox.Show("下载失败，请在安装目录下Template文件夹查看模板;\r\n原因：" + ep.Message);
                }
            }
        }

    }
}
