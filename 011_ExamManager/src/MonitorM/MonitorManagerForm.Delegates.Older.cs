/*
 * Declares private delegate signatures inside the monitor manager form, each taking one string,
 * float or int value for export-related updates.
 */
using DevComponents.DotNetBar.Metro;

namespace ExamManager.MonitorM
{
    public partial class MonitorManagerForm : MetroAppForm
    {
        private delegate void ExportState(string state);
        private delegate void ExportingCount(float exportCount);
        private delegate void ExportingText(string text);
        private delegate void StudentCount(int studentMax);//添加显示的学生数量(逐渐加载)
    }
}
