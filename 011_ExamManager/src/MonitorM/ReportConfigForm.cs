/*
 * Collects the finished students of one exam plan for a statistics report. When shown, it reads
 * the plan's student rows (status 2) and the stored reports with their student numbers, then joins
 * them into m_Finished and lists the classes found. The report button passes either every row or
 * one class's rows to StatisticsReportForm as SourceDT. SolutionID and SolutionCaption must be set
 * before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Encryption.Compress;
using Session;
using Statistics;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 统计报表: the plan's finished students, all or one class, handed to 024's
    /// StatisticsReportForm, which computes the score bands and the question statistics with
    /// StatisticsManager.
    /// </summary>
    public class ReportConfigForm : OfficeForm
    {
        /// <summary>
        /// Set by the caller before showing; used by both reads in ReportConfigForm_Shown.
        /// </summary>
        public Guid SolutionID;
        public string SolutionCaption;
        /// <summary>
        /// 完成状态的考生: StudentNumber, Name, Class, score and the compressed GridReport
        /// </summary>
        private DataTable m_Finished;

        private Label lblSolution;
        private Label lblClass;
        private ComboBoxEx cboClass;
        private ButtonX btnReport;
        private ButtonX btnClose;

        public ReportConfigForm()
        {
            InitializeComponent();
        }

        private void ReportConfigForm_Shown(object sender, EventArgs e)
        {
            lblSolution.Text = "考试方案：" + SolutionCaption;
            try
            {
                DataTable info = new DataTable();
                new Monitor.MonitorManager(Program._Confige.InfoConnString).GetMonitorInfo(SolutionID, 2, ref info);
                List<string> reports = new List<string>(), numbers = new List<string>();
                // reports and numbers come back as parallel lists, reports[i] belonging to
                // numbers[i]; LoadFinished depends on that pairing.
                new ExamSession(Program._Confige.InfoConnString).GetStudentReport(SolutionID, ref reports, ref numbers);
                LoadFinished(info, reports, numbers);
            }
            catch (Exception ex)
            {
                // On failure the report button keeps its designer state of disabled, so
                // btnReport_Click cannot run against a missing table.
                MessageBox.Show("读取考试成绩失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Joins the finished students' rows to their grid reports by student number; a student
        /// without a report is left out. The classes found fill the range list.
        /// </summary>
        private void LoadFinished(DataTable info, List<string> reports, List<string> numbers)
        {
            m_Finished = new DataTable();
            m_Finished.Columns.Add("GridReport");
            m_Finished.Columns.Add("StudentNumber");
            m_Finished.Columns.Add("Name");
            m_Finished.Columns.Add("Class");
            m_Finished.Columns.Add("score", typeof(float));
            cboClass.Items.Clear();
            cboClass.Items.Add("全部考生");
            foreach (DataRow dr in info.Rows)
            {
                // IndexOf returns the first match, so if a number repeats, the first report is
                // used.
                int index = numbers.IndexOf(dr["StudentNumber"].ToString());
                if (index < 0)
                {
                    continue;
                }
                string cls = dr["Class"].ToString();
                // The report is stored compressed; a null score becomes 0.
                m_Finished.Rows.Add(ZipComress.CompressString(reports[index]), dr["StudentNumber"], dr["Name"], cls,
                    dr["Score"] == DBNull.Value ? 0f : Convert.ToSingle(dr["Score"]));
                // Each class is listed once, in the order it first appears.
                if (!cboClass.Items.Contains(cls))
                {
                    cboClass.Items.Add(cls);
                }
            }
            cboClass.SelectedIndex = 0;
            // Stays disabled when no student had a matching report.
            btnReport.Enabled = m_Finished.Rows.Count > 0;
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            DataTable source = m_Finished;
            // Index 0 is "全部考生"; any other index filters on the selected class name.
            if (cboClass.SelectedIndex > 0)
            {
                DataView dv = new DataView(m_Finished);
                // Single quotes are doubled for the filter expression; e.g. a class A'1 becomes
                // Class='A''1'.
                dv.RowFilter = "Class='" + cboClass.Text.Replace("'", "''") + "'";
                // ToTable copies the matching rows into a new table with the same columns.
                source = dv.ToTable();
            }
            using (StatisticsReportForm report = new StatisticsReportForm())
            {
                report.Text = SolutionCaption + " 统计报表";
                report.SourceDT = source;
                report.ShowDialog();
            }
        }

        private void InitializeComponent()
        {
            this.lblSolution = new Label();
            this.lblClass = new Label();
            this.cboClass = new ComboBoxEx();
            this.btnReport = new ButtonX();
            this.btnClose = new ButtonX();
            this.SuspendLayout();
            // 
            // lblSolution
            // 
            this.lblSolution.AutoEllipsis = true;
            this.lblSolution.Location = new Point(16, 14);
            this.lblSolution.Name = "lblSolution";
            this.lblSolution.Size = new Size(340, 24);
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new Point(16, 52);
            this.lblClass.Name = "lblClass";
            this.lblClass.Text = "统计范围：";
            // 
            // cboClass
            // 
            this.cboClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboClass.Location = new Point(100, 48);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new Size(250, 26);
            this.cboClass.TabIndex = 0;
            // 
            // btnReport
            // 
            this.btnReport.Enabled = false;
            this.btnReport.Location = new Point(184, 90);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(80, 28);
            this.btnReport.TabIndex = 1;
            this.btnReport.Text = "统计(&S)";
            this.btnReport.Click += new EventHandler(this.btnReport_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(272, 90);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            // 
            // ReportConfigForm
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(368, 128);
            this.Controls.Add(this.lblSolution);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.cboClass);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportConfigForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "成绩统计报表";
            this.Shown += new EventHandler(this.ReportConfigForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
