/*
 * Declares handler signatures and argument classes that hand a student's info and course info to
 * listeners after a student is added or edited.
 */
namespace ExamManager.StudentM
{
    #region 窗体之间通讯
    public delegate void AddStudentSuccessHandler(object sender, AddStudentSuccessEvent e);
    public delegate void EditStudentSuccessHandler(object sender, EditStudentSuccessEvent e);

    public class AddStudentSuccessEvent : System.EventArgs
    {
        public Student.StudentInfo SuccessStudentInfo;
        public Student.StudentCourseInfo SuccessStudentCourseInfo;
    }

    /// <summary>
    /// Same fields as the add class, but a separate type, so add and edit handlers cannot be
    /// swapped.
    /// </summary>
    public class EditStudentSuccessEvent : System.EventArgs
    {
        public Student.StudentInfo SuccessStudentInfo;
        public Student.StudentCourseInfo SuccessStudentCourseInfo;
    }
    #endregion
}
