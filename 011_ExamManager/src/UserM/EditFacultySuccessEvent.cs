/*
 * Event argument and handler signature that FacultyInfoFrm uses to pass on a faculty after editing
 * it.
 */
namespace ExamManager.UserM
{
    public delegate void EditFacultySuccessHandler(object sender, EditFacultySuccessEvent e);
    public class EditFacultySuccessEvent: System.EventArgs
    {
        /// <summary>
        /// 学院修改成功后的学院信息
        /// </summary>
        public TeacherManager.Faculty SuccessFacultyInfo;
    }
}
