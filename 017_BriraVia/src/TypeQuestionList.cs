/*
 * Read-only grid of every question in one group, custom group and question type. The caller sets
 * the four properties before showing the form. On Shown, QuestionManager fills a DataTable and
 * formats its column captions. The table is then bound to the grid, each caption is copied to its
 * header, and the row count goes into the title.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using Question;

namespace BriraVia
{
    /// <summary>
    /// 试题查询：列出所选科目中当前题型的全部试题
    /// </summary>
    public class TypeQuestionList : MetroForm
    {
        private DataGridViewX dgvQuestion;

        public TypeQuestionList()
        {
            InitializeComponent();
        }

        public string ExamDataConnectionString { get; set; }
        public QuestionGroupType SelectedQuestionGroup { get; set; }
        public short CustomQuesionGroup { get; set; }
        public QuestionType SelectedQuestionType { get; set; }

        private void TypeQuestionList_Shown(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DataTable();
                QuestionManager qm = new QuestionManager(ExamDataConnectionString);
                // The table is passed by ref and filled by the manager.
                qm.GetQuestionList(ref dt, SelectedQuestionGroup, CustomQuesionGroup, SelectedQuestionType);
                qm.FormatColumnCaption(dt.Columns);
                dgvQuestion.DataSource = dt;
                // Headers are set from each DataColumn's Caption. The lookup relies on each
                // generated grid column having the same name as its DataColumn.
                foreach (DataColumn dc in dt.Columns)
                {
                    dgvQuestion.Columns[dc.ColumnName].HeaderText = dc.Caption;
                }
                // For example, 12 rows give the title "试题查询（共 12 道）".
                Text = string.Format("试题查询（共 {0} 道）", dt.Rows.Count);
            }
            catch (Exception ex)
            {
                // On failure nothing is bound and the default title stays.
                MessageBox.Show("查询试题失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            dgvQuestion = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)dgvQuestion).BeginInit();
            SuspendLayout();
            // dgvQuestion
            dgvQuestion.AllowUserToAddRows = false;
            dgvQuestion.AllowUserToDeleteRows = false;
            dgvQuestion.ReadOnly = true;
            dgvQuestion.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvQuestion.Dock = DockStyle.Fill;
            dgvQuestion.Name = "dgvQuestion";
            // TypeQuestionList
            ClientSize = new Size(800, 500);
            Controls.Add(dgvQuestion);
            Font = new Font("微软雅黑", 9F);
            Name = "TypeQuestionList";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "试题查询";
            Shown += new EventHandler(TypeQuestionList_Shown);
            ((System.ComponentModel.ISupportInitialize)dgvQuestion).EndInit();
            ResumeLayout(false);
        }
    }
}
