/*
 * Shows the caller's dtt table in a read-only, full-row-select grid and relabels its four columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ExamManager.MonitorM
{
    /// <summary>
    /// 查看: every finished student's score on the question chosen in QuestionAnalyzeFrm
    /// (dtt: id, StuNum, Score, Qscore)
    /// </summary>
    public class qScoreFrm : OfficeForm
    {
        public DataTable dtt;
        private DataGridViewX dgvScore;

        public qScoreFrm()
        {
            InitializeComponent();
        }

        private void qScoreFrm_Load(object sender, EventArgs e)
        {
            // Binding happens on Load, so dtt must be set before showing, and it must contain the
            // columns id, StuNum, Score and Qscore for the header lookups below.
            dgvScore.DataSource = dtt;
            dgvScore.Columns["id"].HeaderText = "序号";
            dgvScore.Columns["StuNum"].HeaderText = "学号";
            dgvScore.Columns["Score"].HeaderText = "得分";
            dgvScore.Columns["Qscore"].HeaderText = "分值";
        }

        private void InitializeComponent()
        {
            this.dgvScore = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScore)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvScore
            // 
            this.dgvScore.AllowUserToAddRows = false;
            this.dgvScore.AllowUserToDeleteRows = false;
            this.dgvScore.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvScore.BackgroundColor = Color.White;
            this.dgvScore.Dock = DockStyle.Fill;
            this.dgvScore.Name = "dgvScore";
            this.dgvScore.ReadOnly = true;
            this.dgvScore.RowHeadersVisible = false;
            this.dgvScore.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // qScoreFrm
            // 
            this.ClientSize = new Size(480, 520);
            this.Controls.Add(this.dgvScore);
            this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "qScoreFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "试题得分";
            this.Load += new EventHandler(this.qScoreFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvScore)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
