/*
 * Event argument and handler signature carrying a teacher's login record after the teacher is
 * added.
 */
namespace ExamManager.UserM
{
    public delegate void AddUserSuccessHandler(object sender, AddUserSuccessEvent e);
    public class AddUserSuccessEvent: System.EventArgs
    {
        /// <summary>
        /// 教师用户添加成功后的用户信息
        /// </summary>
        public TeacherManager.UserLoginStruct SuccessUserInfo;
    }
}
