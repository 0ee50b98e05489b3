/*
 * Lists the exam solutions that the logged-in user's rank may see, and lets the user pass one
 * selected solution to UpdateSolutionVisible. After that update, the solution's row is removed
 * from the grid. The grid is filled once, when the form is first shown. Each row also gets a
 * painted row number.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ExamManager.PlanM
{
    public partial class PlanVisibleList : DevComponents.DotNetBar.Metro.MetroForm
    {
        public PlanVisibleList()
        {
            InitializeComponent();
        }

        #region 窗体事件

        private void PlanVisibleList_Shown(object sender, EventArgs e)
        {
            GetAllSolution();
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 获取方案列表
        /// </summary>
        private void GetAllSolution()
        {
            Solution.SolutionManage sMgr = new Solution.SolutionManage(Program._Confige.InfoConnString);
            DataTable dt = new DataTable();
            // Rank 1 with an empty group sees every solution. Rank 2 sees its group's solutions,
            // and rank 3 those of its group and user name. Any other rank leaves dt with no
            // columns, so the ID check below returns with an empty grid.
            if (Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                dt = sMgr.GetAllSolutionBaseInfo(true);
            }
            else if (Program._ULSInfo.Rank == 2)
            {
                dt = sMgr.GetFacultySolution(Program._ULSInfo.GroupID, true);
            }
            else if (Program._ULSInfo.Rank == 3)
            {
                dt = sMgr.GetMajorSolution(Program._ULSInfo.GroupID, Program._ULSInfo.Name, true);
            }

            // Sets the column captions, which the loop below copies into the grid headers.
            sMgr.FormatSolutionColumnName(dt.Columns);
            dgPlanVisibled.DataSource = dt;
            // Stops before the column lookups below when the result has no ID column, since those
            // lookups need the named columns.
            if (!dgPlanVisibled.Columns.Contains("ID"))
            {
                return;
            }
            //仅显示部分重要信息
            dgPlanVisibled.Columns["ID"].Visible = false;
            dgPlanVisibled.Columns["SOLUTIONNAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgPlanVisibled.Columns["ISSTARTED"].Visible = false;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dgPlanVisibled.Columns.Count >= i)
                {
                    dgPlanVisibled.Columns[i].HeaderText = dt.Columns[i].Caption;
                }
            }
            if (dgPlanVisibled.Rows.Count > 0)
            {
                // Preselects the first row so the show button can act without a click first.
                dgPlanVisibled.Rows[0].Selected = true;
            }
        }

        #endregion

        #region 按钮操作

        private void btnShowSelectedPlan_Click(object sender, EventArgs e)
        {
            lblNotice.Visible = false;
            // Reports a missing selection on the notice label instead of reading SelectedRows[0].
            if (dgPlanVisibled.SelectedRows.Count == 0)
            {
                lblNotice.Visible = true;
                lblNotice.Text = "未选中考试方案操作!";
                return;
            }
            // Stays disabled while the update and message box run, and is re-enabled once the row
            // is gone.
            btnShowSelectedPlan.Enabled = false;

            Solution.SolutionManage sMgr = new Solution.SolutionManage(Program._Confige.InfoConnString);
            Guid solutionID = new Guid(dgPlanVisibled.SelectedRows[0].Cells["ID"].Value.ToString());
            string solutionName = dgPlanVisibled.SelectedRows[0].Cells["SOLUTIONNAME"].Value.ToString();
            // Passes false for the solution in the hidden ID column, then removes its row locally
            // instead of reloading the list.
            sMgr.UpdateSolutionVisible(solutionID, false);
            MessageBox.Show("已经将选中的方案[" + solutionName + "]调整为显示状态!");

            dgPlanVisibled.Rows.RemoveAt(dgPlanVisibled.SelectedRows[0].Index);
            btnShowSelectedPlan.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region DataGridView制表显示

        private void dgPlanVisibled_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Color color = dgPlanVisibled.RowHeadersDefaultCellStyle.ForeColor;
            if (dgPlanVisibled.Rows[e.RowIndex].Selected == true)
            {
                color = dgPlanVisibled.RowHeadersDefaultCellStyle.SelectionForeColor;
            }
            else
            {
                color = dgPlanVisibled.RowHeadersDefaultCellStyle.ForeColor;
            }

            using (SolidBrush b = new SolidBrush(color))
            {
                // Draws the 1-based row number 10 pixels in from the row's left edge, so row index
                // 4 shows 5. It uses the row's font and, on selected rows, the header selection
                // colour.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font,
                    b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y);
            }
        }

        #endregion

    }
}
