/*
 * Adds four entries to the main UI through AddEntry: the student roster, student import, manual
 * grading and grading allotment. Each click handler passes ShowScreen a lambda that builds a new
 * form of the matching type. Every call of the lambda produces a new instance.
 */
using System;
using ExamManager.GradePaper;
using ExamManager.GridPaper;
using ExamManager.StudentM;

namespace ExamManager
{
    /// <summary>
    /// 主界面: the student roster and manual-grading entries (StudentM, GridPaper, GradePaper)
    /// </summary>
    public partial class MainUI
    {
        partial void AddStudentEntries()
        {
            AddEntry("biStudentManager", "学生管理", "SG_StudentManager", biStudentManager_Click);
            AddEntry("biInportStudent", "导入学生", "SG_InportStudent", biInportStudent_Click);
            // The two grading entries pass the same third argument, "EG_HandlePaper", while the
            // student entries each pass their own.
            AddEntry("biGradeManager", "人工评卷管理", "EG_HandlePaper", biGradeManager_Click);
            AddEntry("biTeacherGrade", "阅卷分配管理", "EG_HandlePaper", biTeacherGrade_Click);
        }

        private void biStudentManager_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new StudentManagerForm());
        }

        private void biInportStudent_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new InportStudentStyleForm());
        }

        private void biGradeManager_Click(object sender, EventArgs e)
        {
            ShowScreen(() => new GradeManagerForm());
        }

        private void biTeacherGrade_Click(object sender, EventArgs e)
        {
            // TeacherGradeForm is the screen that averages two gradings when they differ by less
            // than the gap HandleOptionForm stores.
            ShowScreen(() => new TeacherGradeForm());
        }
    }
}
