/*
 * Lets a user pick an Excel file, choose one of its worksheets and a subject, then hand the
 * sheet's rows to StudentManager for import, with a progress bar driven by the manager's events.
 * When the form is shown it fills the subject list: the global roster first, then the subject
 * groups and custom subjects the server settings and the user's rights allow. Choosing a file
 * reads its sheet names into a list and enables the import button; the import reads the chosen
 * sheet into a DataTable, checks the required columns and asks how to treat existing student
 * numbers. A template download copies a bundled .xls that matches the selected subject.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevComponents.DotNetBar.Metro;
using DevComponents.Editors;
using DevComponents.AdvTree;
using System.Xml;
using Aspose.Cells;

using Question;

namespace ExamManager.StudentM
{
    public partial class InportStudentForm : MetroForm
    {
        /// <summary>
        /// Set when a file is chosen, read by the import, and cleared when the form closes; the
        /// import uses it without a null check, which works only because the import button is
        /// enabled only after this has loaded.
        /// </summary>
        private Workbook xlsWorkbook;  //Excel文件
        /// <summary>
        /// Replaced on every import with the cells of the sheet selected at that moment.
        /// </summary>
        private Cells DataCell;    //数据工作表的所有单元格
        public InportStudentForm()
        {
            InitializeComponent();
        }

        //读取Excel文件中所有工作表的名称加入列表中以供用户选择
        private void ReadSheetNameList()
        {
            // Throws if the file can't be opened or parsed; the caller catches this and keeps the
            // import button disabled.
            xlsWorkbook = new Workbook(this.txtExcel.Text);
                foreach (Worksheet sheet in xlsWorkbook.Worksheets)
                {
                    //工作表名称加入列表中
                    this.cboSheetName.Items.Add(sheet.Name); ;
                }
                // Sheet names go in workbook order, so the list index doubles as the worksheet
                // index on import.
                this.cboSheetName.SelectedIndex = 0;
        }

        //出现选择Excel文件的对话框以供用户选择要导入的Excel文件名，并读取其中的所有工作表
        private void txtExcel_ButtonCustomClick(object sender, EventArgs e)
        {
            if (this.ofdExcelFile.ShowDialog() == DialogResult.OK)  //选择了文件
            {
                this.txtExcel.Text = ofdExcelFile.FileName;   //显示文件名

                // Cleared before reading so names from a previously chosen file don't stay mixed
                // in if the new file fails to load.
                this.cboSheetName.Items.Clear();  //将工作表列表中的项目清空
                try
                {
                    ReadSheetNameList(); //重新读取工作表列表
                    this.btnStarImport.Enabled = true; //允许开始导入
                }
                catch (Exception ex)
                {
                    this.btnStarImport.Enabled = false;
                    MessageBox.Show("读取Excel文件失败;\r\n原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        //开始导入: the chosen sheet's first row names the columns; the rows go to StudentManager's
        //import for the chosen subject (the global roster or a course roster)
        private void btnStarImport_Click(object sender, EventArgs e)
        {
            // Works because the combo items were added in the same order as
            // xlsWorkbook.Worksheets.
            DataCell = xlsWorkbook.Worksheets[this.cboSheetName.SelectedIndex].Cells;
            // MaxDataRow and MaxDataColumn are zero-based, hence the +1; with true the first row
            // becomes the column names, so a sheet whose last row index is 30 yields 30 student
            // rows under one header row.
            DataTable dt = DataCell.ExportDataTable(0, 0, DataCell.MaxDataRow + 1, DataCell.MaxDataColumn + 1, true);
            // Checks only that these five headers exist; any extra columns go through to the
            // import unchanged.
            foreach (string column in new string[] { "学号", "姓名", "学院", "专业", "班级" })
            {
                if (!dt.Columns.Contains(column))
                {
                    MessageBox.Show("Excel文件信息列有错误\r\n必填列：学号、姓名、学院、专业、班级", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // 学号相同的学生: Yes replaces them with the sheet's rows, No keeps them.
            DialogResult same = MessageBox.Show(string.Format("工作表 {0} 中共有 {1} 名学生\r\n学号已存在的学生是否用表中的信息覆盖？", this.cboSheetName.Text, dt.Rows.Count), "导入学生信息", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // No is the default button, so pressing Enter keeps existing students.
            if (same == DialogResult.Cancel)
                return;
            Student.InportExportStudentSameNumberState iesss = same == DialogResult.Yes ? Student.InportExportStudentSameNumberState.ToCover : Student.InportExportStudentSameNumberState.None;

            Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
            sm.BeforeInport += sm_BeforeInport;
            sm.Inporting += sm_Inporting;
            sm.InportError += sm_InportError;
            // Index 0 is the global item whose tag is the string "global"; every other item
            // carries either a QuestionGroupType or a CustomSubjectInfo, as set in
            // LoadQuestionGroup.
            object tag = ((ComboItem)this.cboQuestionGroup.SelectedItem).Tag;
            if (this.cboQuestionGroup.SelectedIndex == 0)
                sm.InportStudentinfo(dt, iesss);
            else
            {
                Student.CourseStudentInfo ti = new Student.CourseStudentInfo();
                // A custom subject is identified by its CSI_Index, a built-in group by its enum
                // value, which is the QGT_Index it was created from.
                ti.currentGroup = tag is CustomSubjectInfo ? ((CustomSubjectInfo)tag).CSI_Index : (int)(QuestionGroupType)tag;
                ti.examsem = Program.currentExamTerm;
                ti.teacher = Program._ULSInfo.ID;
                sm.InportStudentCourseinfo(dt, iesss, ti);
            }
        }

        void sm_BeforeInport(object sender, Student.BeforeInportEvent e)
        {
            // Sets the bar's range from the row count the manager reports before it starts.
            this.prbValue.Maximum = e.InportStudentCount;
            this.prbValue.Value = 0;
            this.prbValue.Text = "0/" + e.InportStudentCount;
            // DoEvents pumps pending window messages so the reset bar is painted before the import
            // carries on.
            Application.DoEvents();
        }

        void sm_Inporting(object sender, Student.InportingEvent e)
        {
            // The text shows progress against ListCount, while the bar's maximum came from
            // InportStudentCount in the earlier event.
            this.prbValue.Value = e.InportCount;
            this.prbValue.Text = e.InportCount + "/" + e.ListCount;
            Application.DoEvents();
        }

        void sm_InportError(object sender, Student.InportErrorEvent e)
        {
            // Resets the bar so a failed run doesn't leave partial progress showing.
            this.prbValue.Value = 0;
            MessageBox.Show("导入过程中出现错误\r\n" + e.ErrorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //关闭对话框
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InportStudentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (xlsWorkbook != null)
                {
                    // Failures here are swallowed so that closing the form can never be blocked;
                    // the reference is dropped in any case.
                    xlsWorkbook.FileName = null;
                }
            }
            catch { }
            finally
            {
                xlsWorkbook = null;
            }
        }

        private void llTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel表格|*.xls";
            sfd.Title = "请选择模板需要保存到的位置";
            if (cboQuestionGroup.SelectedIndex == 0)
            {
                // The timestamp gives each download a distinct default name; File.Copy without
                // overwrite throws if the target exists, which the catch below reports.
                sfd.FileName = "学生名单导入模板" + DateTime.Now.ToString("yyyyMMdd HHmmss");
            }
            else
            {
                sfd.FileName = "学生课程名单导入模板" + DateTime.Now.ToString("yyyyMMdd HHmmss");
            }
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (cboQuestionGroup.SelectedIndex == 0)
                    {
                        // Template files are looked up relative to the executable's folder; a
                        // missing file ends in the catch message.
                        File.Copy(Application.StartupPath + "\\Template\\学生名单导入模板.xls", sfd.FileName);
                        if (MessageBox.Show("是否继续打开下载的学生信息导入模板", "继续", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(sfd.FileName);
                        }
                    }
                    else
                    {
                        File.Copy(Application.StartupPath + "\\Template\\Course\\学生课程名单导入模板.xls", sfd.FileName);
                        if (MessageBox.Show("是否继续打开下载的学生信息导入模板", "继续", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(sfd.FileName);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("下载失败，请在安装目录下Template文件夹查看模板;\r\n原因：" + ex.Message);
                }
            }
        }

        private void LoadQuestionGroup()
        {
            // Item 0 must be the global roster, since the import, the template download and the
            // preview image all treat index 0 as the global case.
            this.cboQuestionGroup.Items.Clear();

            ComboItem fitem = new ComboItem();
            fitem.Text = Program.GlobalCourseName;
            fitem.Tag = "global";
            this.cboQuestionGroup.Items.Add(fitem);              

            bool bAuthorization = false;

            DorleTra.ServerRockey3 sv = new DorleTra.ServerRockey3(Program._Confige.InfoConnString);
            sv.CheckTimeLine(ref bAuthorization, 5);
            // CheckTimeLine reports through the ref flag; after inversion, a false result from it
            // means authorization failed, and the form shows an error and ends the UI thread's
            // message loop.
            bAuthorization = !bAuthorization;
            if (bAuthorization)
            {
                MessageBox.Show("服务器授权失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                System.Windows.Forms.Application.ExitThread();
            }


            string content = "";
            string grouplist = "";
            sv.GetVS(ref content);
            // Only non-admin users get a subject filter: grouplist holds the Purview/Subject text
            // of their login content; for the admin it stays empty and is never consulted.
            if (!TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, the parser fetches no external resources named in the XML.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(Program._ULSInfo.Content);
                grouplist = xmlDoc.SelectSingleNode("Purview/Subject").InnerText;
            }
            
            //读xml
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(content);

            //1、查询科目
            List<Dictionary<string, string>> qgroups = QuestionTypeManager.GetQuestionGroupsList();
            Dictionary<string, string> qgroup;
            for (int i = 0; i < qgroups.Count; i++)
            {
                qgroup = qgroups[i];
                // Only groups of type 1 or 2 are offered; type 1 adds the group itself, type 2
                // expands into its custom subjects.
                if (qgroup["QGT_Type"] == "1" || qgroup["QGT_Type"] == "2")
                {
                    // Access is a substring test on the tagged index, for example group 3 is
                    // allowed when grouplist contains "<3>".
                    if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) || grouplist.IndexOf("<" + qgroup["QGT_Index"] + ">") >= 0)
                    {
                        if (Convert.ToInt32(qgroup["QGT_Type"]) == 1)
                        {
                            fitem = new DevComponents.Editors.ComboItem();
                            fitem.Text = qgroup["QGT_Name"];
                            fitem.Tag = (QuestionGroupType)(Convert.ToInt32(qgroup["QGT_Index"]));
                            this.cboQuestionGroup.Items.Add(fitem);
                        }
                        else
                        {
                            List<CustomSubjectInfo> grouplist1 = new List<CustomSubjectInfo>();
                            CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref grouplist1, Convert.ToInt32(qgroup["QGT_Index"]));

                            foreach (CustomSubjectInfo info in grouplist1)
                            {
                                // Custom subjects are filtered one by one by their own CSI_Index,
                                // so a user may see only some subjects of a permitted group.
                                if (!TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID))
                                {
                                    if (grouplist.IndexOf("<" + info.CSI_Index + ">") < 0)
                                        continue;
                                }
                                fitem = new DevComponents.Editors.ComboItem();
                                fitem.Text = info.CSI_Name;
                                fitem.Tag = info;
                                this.cboQuestionGroup.Items.Add(fitem);
                            }
                        }
                    }
                }
            }
        }

        private void InportStudentForm_Shown(object sender, EventArgs e)
        {
            LoadQuestionGroup();
            try
            {
                cboQuestionGroup.SelectedIndex = 0;
            }
            catch { }
            // Sizes the drop-down at 25 pixels per item, so four items give a 100-pixel list with
            // no scrolling.
            cboQuestionGroup.DropDownHeight = cboQuestionGroup.Items.Count * 25;
        }

        private void cboQuestionGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the sample layout that matches the template the link would download for this
            // selection.
            if (cboQuestionGroup.SelectedIndex == 0)
                previewImage.Image = Properties.Resources.importStudent;
            else
                previewImage.Image = Properties.Resources.ImportCourseStudent;
        }
    }
}
