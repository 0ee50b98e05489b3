/*
 * Event argument and handler signature that FacultyInfoFrm uses to hand a newly added faculty to
 * listeners.
 */
namespace ExamManager.UserM
{
    public delegate void AddFacultySuccessHandler(object sender, AddFacultySuccessEvent e);
    public class AddFacultySuccessEvent: System.EventArgs
    {
        /// <summary>
        /// 学院添加成功后的学院信息
        /// </summary>
        public TeacherManager.Faculty SuccessFacultyInfo;
    }
}
