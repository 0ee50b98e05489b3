/*
 * Adds the exam plan entry to the main UI through AddEntry; when clicked, it hands ShowScreen a
 * factory that builds a new PlanManagerForm.
 */
using System;
using ExamManager.PlanM;

namespace ExamManager
{
    /// <summary>
    /// 主界面: the exam plan entry (PlanM)
    /// </summary>
    public partial class MainUI
    {
        partial void AddPlanEntries()
        {
            AddEntry("biPlanManager", "考试方案", "EG_ExamManager", biPlanManager_Click);
        }

        private void biPlanManager_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new PlanManagerForm());
        }
    }
}
