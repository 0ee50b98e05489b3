using System.Windows.Forms;


namespace ExamManager.PlanM
{
    public partial class PlanManagerForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// 用于导出Word考卷时，显示导出状态的委托
        /// </summary>
        /// <param name="state"></param>
        delegate void ExportState(string state);

        /// <summary>
        /// 用于导出Word考卷时，显示正在导出的考生个数
        /// </summary>
        /// <param name="exportCount"></param>
        delegate void ExportingCount(int exportCount);

        /// <summary>
        /// 用于导出Word考卷时，显示正在生成的文件
        /// </summary>
        /// <param name="text"></param>
        delegate void ExportingText(string text);

        /// <summary>
        /// Same int signature as ExportingCount, but its parameter is named as a maximum rather
        /// than as a running count.
        /// </summary>
        delegate void StudentCount(int studentMax);
        
    }


}
