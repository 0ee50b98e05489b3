/*
 * Reuses PaperExportForm with the title row shown, so every exported heading and file name starts
 * with the title; solutionName fills the default and reads back edits.
 */
namespace ExamManager.PlanM
{
    /// <summary>
    /// 导出自定义试卷：卷头为可修改的标题（默认方案名称）和试卷号
    /// </summary>
    public class GAPaperShowFrm : PaperExportForm
    {
        public GAPaperShowFrm()
        {
            this.Text = "导出自定义试卷";
            lblTitle.Visible = tbTitle.Visible = true;
        }

        /// <summary>
        /// 方案名称，作为默认标题
        /// </summary>
        public string solutionName
        {
            get { return tbTitle.Text; }
            set { tbTitle.Text = value; }
        }
    }
}
