using System;

namespace ExamManager
{
    public partial class MainUI
    {
        /// <summary>
        /// 考试监控: offered with the EG_Monitor purview, whose node LoadPurview keeps in
        /// Program.EGMonitorManage for the part-time proctors' buttons
        /// </summary>
        partial void AddMonitorEntries()
        {
            AddEntry("biMonitor", "考试监控", "EG_Monitor", biMonitor_Click);
        }

        private void biMonitor_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new MonitorM.MonitorManagerForm());
        }
    }
}
