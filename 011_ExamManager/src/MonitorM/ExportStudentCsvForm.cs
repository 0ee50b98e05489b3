/*
 * Shows a two-page wizard that collects a CSV save path and an ordered set of export columns, then
 * exports the caller-supplied student table. The caller sets SourceDataTable and SolutionID before
 * Finish is pressed. In the selected-fields list, each item's Tag is the field key and its Text is
 * the column header. Checked items in that list are required and cannot be moved back to the
 * available list. On Finish, StarExportToExcel reads score options for the solution, builds the
 * scoring settings and calls the StudentManager export, whose BeforeExport and Exporting events
 * drive the progress bar. It then writes an operation log entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using ExamManager.Properties;
using ColumnHeader = System.Windows.Forms.ColumnHeader;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 导出学生考试数据窗口
    /// </summary>
    public partial class ExportStudentCsvForm : MetroForm
    {
        /// <summary>
        /// InitializeComponent fills the selected list with seven checked (required) columns and
        /// the available list with twenty-one unchecked ones.
        /// </summary>
        public ExportStudentCsvForm()
        {
            InitializeComponent();
        }


        #region 私有属性
        /// <summary>
        /// 源数据集
        /// </summary>
        private DataTable _SourceDataTable;
        /// <summary>
        /// 试卷名
        /// </summary>
        private string _SolutionName;
        /// <summary>
        /// 试卷id
        /// </summary>
        private Guid _SolutionID;

        /// <summary>
        /// 导出数据的线程
        /// </summary>
        private Thread m_ExportThread = null;
        #endregion

        #region 属性
        /// <summary>
        /// 设置源数据集
        /// </summary>
        public DataTable SourceDataTable
        {
            set
            {
                // Write-only; the table is passed to the export call as it is, with no filtering
                // here.
                _SourceDataTable = value;
            }
        }

        /// <summary>
        /// 设置试卷名
        /// </summary>
        public string SolutionName
        {
            set
            {
                _SolutionName = value;
            }
        }

        public Guid SolutionID
        {
            set
            {
                // If never set, this stays Guid.Empty, and that value is used for the score-option
                // lookups and the export call.
                _SolutionID = value;
            }
        }
        #endregion

        /// <summary>
        /// 获取已选字段列名称列表 Key：字段，Value：列名
        /// </summary>
        /// <param name="columnNameList">已选字段列名称列表</param>
        void GetColumnNameList(ref Dictionary<string, string> columnNameList)
        {
            // Any dictionary passed in is discarded and a new one is built. For example, the
            // designer's first item becomes key "StudentNumber" with value "学号". Two items with
            // the same Tag would make Add throw.
            columnNameList = new Dictionary<string, string>();
            foreach (ListViewItem item in lvwExcelSelectedField.Items)
            {
                columnNameList.Add(item.Tag.ToString(), item.Text);
            }
        }

        /// <summary>
        /// 开始导出考试数据到Excel
        /// </summary>
        private void StarExportToExcel()
        {
            // The wizard stays disabled until the export call and the log write below have
            // returned.
            wzdExcel.Enabled = false;
            Dictionary<string, string> columnNameList = null;
            GetColumnNameList(ref columnNameList);
            Student.StudentManager exportExcelsm = new Student.StudentManager(Program._Confige.InfoConnString);
            exportExcelsm.BeforeExport += new Student.BeforeExportEventHadler(exportExcelsm_BeforeExport);
            exportExcelsm.Exporting += new Student.ExportingEventHandler(exportExcelsm_Exporting);
            exportExcelsm.ExportError += new Student.ExportErrorEventHadler(exportExcelsm_ExportError);
            exportExcelsm.ExportOver += new Student.ExportOverEventHandler(exportExcelsm_ExportOver);

            // These defaults of 100 are kept if GetScoreOption does not change them. They are
            // percentages: for example, a value of 30 is passed below as 30 / 100f = 0.3f.
            var psPerscore = 100;
            var jsPerscore = 100;
            var secondScore = new Solution.SolutionSubmitOption();
            var solutionManage = new Solution.SolutionManage(Program._Confige.InfoConnString);
            solutionManage.GetScoreOption(_SolutionID, ref psPerscore, ref jsPerscore);
            solutionManage.GetSolutionSubmitOption(_SolutionID, ref secondScore);
            // Copies the solution's submit options into the pass-score and second-score settings
            // the export routine expects.
            var sumScoreSet = new Student.SumScoreSet();
            sumScoreSet.Used = secondScore.CustomState;
            sumScoreSet.PSPassScore = secondScore.PsPass;
            sumScoreSet.JSPassScore = secondScore.JsPass;
            sumScoreSet.SecondScore = secondScore.ScoreSet;

            // Carries the custom total score and its three scale factors taken from the same
            // submit options.
            var cusScore = new Student.CustomSumScore();
            cusScore.SumScore = secondScore.SumScore;
            cusScore.psScale = secondScore.psScale;
            cusScore.czScale = secondScore.czScale;
            cusScore.jkScale = secondScore.jkScale;

            //开始导出
            string fileName = txtExcelFile.Text;
            // chkJPSS asks for the total to be computed from the usual and machine scores.
            // cbScoreSum is hidden by the designer, so it is passed with whatever state it
            // currently has.
            exportExcelsm.ExportStudentCsvInfo(_SourceDataTable, ref columnNameList, txtExcelFile.Text, _SolutionID, chkJPSS.Checked, cbScoreSum.Checked, psPerscore / 100f, jsPerscore / 100f, sumScoreSet, cusScore);


            // The log entry records the chosen path and is written once the export call returns.
            Program.SLog.uEvent = "导出成绩单";
            Program.SLog.uContent = @"导出成绩单" + fileName;
            TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);


            wzdExcel.Enabled = true;
        }


        #region 导出考试数据事件回调

        private void exportExcelsm_Exporting(int ExportCount)
        {
            // Sets Value directly without Invoke. It relies on BeforeExport having already set
            // Maximum to the total count.
            pgbTarget.Value = ExportCount;
        }

        private void exportExcelsm_ExportOver(int ExportCount)
        {
            // Success ends the dialog; the user is not returned to the wizard.
            MessageBox.Show(@"已经将学生考试信息成功导出到指定文件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void exportExcelsm_ExportError(string ErrorInfo)
        {
            // Unlike ExportOver, an error only shows the message and leaves the form open.
            MessageBox.Show(@"导出过程中出现异常" + "\r\n" + ErrorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void exportExcelsm_BeforeExport(int ExportCount)
        {
            // Value is reset after Maximum is set, so the bar restarts from zero for each export.
            pgbTarget.Maximum = ExportCount;
            pgbTarget.Value = 0;
        }

        #endregion

        #region 设置导出窗口状态
        /// <summary>
        /// 设置学生总数
        /// </summary>
        /// <param name="studentMax">学生总数</param>
        void SetStudentCount(int studentMax)
        {
            // When called from another thread, it re-invokes itself on the UI thread through
            // Invoke, which blocks until the update runs.
            if (pgbTarget.InvokeRequired)
            {
                StudentCount da = new StudentCount(SetStudentCount);
                Invoke(da, studentMax);
                return;
            }
            pgbTarget.Maximum = studentMax;
        }

        delegate void StudentCount(int studentMax);
        /// <summary>
        /// 设置导出学生数量
        /// </summary>
        /// <param name="exportCount">已经导出的学生数量</param>
        void SetExportCount(int exportCount)
        {
            if (pgbTarget.InvokeRequired)
            {
                ExportingCount da = new ExportingCount(SetExportCount);
                Invoke(da, exportCount);
                return;
            }
            pgbTarget.Value = exportCount;
        }
        delegate void ExportingCount(int exportCount);
        /// <summary>
        /// 设置导出目标文本
        /// </summary>
        /// <param name="text">目标文本</param>
        void SetExportText(string text)
        {
            if (pgbTarget.InvokeRequired)
            {
                ExportingText da = new ExportingText(SetExportText);
                Invoke(da, text);
                return;
            }
            pgbTarget.Text = text;
        }
        delegate void ExportingText(string text);

        /// <summary>
        /// 设置导出状态
        /// </summary>
        /// <param name="state">导出状态</param>
        void SetExportState(string state)
        {
            if (InvokeRequired)
            {
                ExportState da = new ExportState(SetExportState);
                Invoke(da, state);
                return;
            }
            // An empty state string means success, and the form closes without a message. Any
            // other text is shown first, and then the form closes.
            if (state.Equals(""))
            {
                //成功
                Close();
            }
            else
            {
                //失败
                MessageBox.Show(state, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }
        delegate void ExportState(string state);
        #endregion

        #region 界面事件响应


        /// <summary>
        /// 选择导出Excel文件路径
        /// </summary>
        private void txtExcelFile_ButtonCustomClick(object sender, EventArgs e)
        {
            // The suggested name puts a timestamp in yyyy-MM-dd HH-mm-ss form, using hyphens in
            // the time because colons are not allowed in Windows file names.
            sfdExcelFile.Title = @"选择导出成绩单CSV保存位置";
            sfdExcelFile.Filter = @"数据文件|*.csv";
            sfdExcelFile.FileName = @"成绩单，时间：" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss"); ;
            // Cancelling the dialog keeps whatever path was chosen before. The text box is
            // read-only, so this button is the only way to set it.
            if (sfdExcelFile.ShowDialog() == DialogResult.OK)
            {
                txtExcelFile.Text = sfdExcelFile.FileName;
            }
        }
        /// <summary>
        /// 下一步按钮执行
        /// </summary>
        private void wzdExcel_NextButtonClick(object sender, CancelEventArgs e)
        {
            // Visible tells which wizard page is current. Both checks run, and either one alone
            // keeps the wizard from advancing.
            if (wdpExcelFile.Visible && txtExcelFile.Text.Equals(""))
            {
                MessageBox.Show(@"请选择Excel文件存储路径", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
            //添加已选字段验证

            if (wdpExcelField.Visible && (lvwExcelSelectedField.Items.Count == 0))
            {
                MessageBox.Show(@"请选择需要导出的字段", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 完成按钮响应事件
        /// </summary>
        private void wzdExcel_FinishButtonClick(object sender, CancelEventArgs e)
        {
            // Finish does no checks of its own; validation happens only in the Next handler.
            StarExportToExcel();
        }
        /// <summary>
        /// 取消按钮响应事件
        /// </summary>
        private void wzdExcel_CancelButtonClick(object sender, CancelEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 添加所有可用字段到已选字段
        /// </summary>
        private void btnAllHasToSelected_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvwExcelHasField.Items)
            {
                // Each item is cloned, and the original is removed, because a ListViewItem cannot
                // belong to two ListViews at once.
                ListViewItem clone = (ListViewItem)item.Clone();
                lvwExcelSelectedField.Items.Add(clone);
                item.Remove();
            }
        }
        /// <summary>
        /// 添加选中的可用字段到已选字段
        /// </summary>
        private void btnHasToSelected_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvwExcelHasField.SelectedItems)
            {
                // Only the highlighted items move; clones are appended to the end of the selected
                // list, so the export column order follows the order of moves.
                ListViewItem clone = (ListViewItem)item.Clone();
                lvwExcelSelectedField.Items.Add(clone);
                item.Remove();
            }
        }
        /// <summary>
        /// 添加选中的已选字段到可用字段
        /// </summary>
        private void btnSelectedToHas_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvwExcelSelectedField.SelectedItems)
            {
                // Checked items are the required columns, so they stay in the selected list even
                // when highlighted.
                if (!item.Checked)
                {
                    ListViewItem clone = (ListViewItem)item.Clone();
                    lvwExcelHasField.Items.Add(clone);
                    item.Remove();
                }
            }
        }

        /// <summary>
        /// 添加所有已选字段到可用字段
        /// </summary>

        private void btnAllSelectedToHas_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvwExcelSelectedField.Items)
            {
                // With "move all", the required checked columns remain behind; only optional
                // fields return to the available list.
                if (!item.Checked)
                {
                    ListViewItem clone = (ListViewItem)item.Clone();
                    lvwExcelHasField.Items.Add(clone);
                    item.Remove();
                }
            }
        }

        #endregion



        private void ExportStudentForm_Shown(object sender, EventArgs e)
        {
        }

        private void ExportStudentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a thread that has not started is aborted. The reference is cleared in every
            // case so that a closed form holds no thread.
            if (m_ExportThread != null && m_ExportThread.ThreadState == System.Threading.ThreadState.Unstarted)
            {
                m_ExportThread.Abort();
            }
            m_ExportThread = null;
        }

    }
}
