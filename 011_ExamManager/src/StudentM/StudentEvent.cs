namespace ExamManager.StudentM
{
    #region 窗体之间通讯
    public class AddStudentSuccessEvent : System.EventArgs
    {
        public Student.StudentInfo SuccessStudentInfo;
        public Student.StudentCourseInfo SuccessStudentCourseInfo;
    }

    /// <summary>
    /// Fields mirror AddStudentSuccessEvent; only the type tells an edit from an add.
    /// </summary>
    public class EditStudentSuccessEvent : System.EventArgs
    {
        public Student.StudentInfo SuccessStudentInfo;
        public Student.StudentCourseInfo SuccessStudentCourseInfo;
    }
    #endregion
}
