using System;
using ExamManager.QuestionM;

namespace ExamManager
{
    /// <summary>
    /// 主界面: the question bank entries (QuestionM); the bank's own toolbar opens the paper
    /// editor and the subject's question types for the subject and class chosen in it
    /// </summary>
    public partial class MainUI
    {
        partial void AddQuestionEntries()
        {
            AddEntry("biQuestionManager", "题库管理", "QG_QustionManager", biQuestionManager_Click);
            AddEntry("biQuestionStatistics", "试题统计", "QG_QustionStatistics", biQuestionStatistics_Click);
        }

        private void biQuestionManager_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new QuestionManagerForm());
        }

        private void biQuestionStatistics_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new StatisticsForm());
        }
    }
}
