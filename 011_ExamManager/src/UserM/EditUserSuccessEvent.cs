/*
 * Defines the handler signature and event arguments that carry a teacher user's information after
 * a successful edit.
 */
namespace ExamManager.UserM
{
    public delegate void EditUserSuccessHandler(object sender, EditUserSuccessEvent e);
    public class EditUserSuccessEvent: System.EventArgs
    {
        /// <summary>
        /// 教师用户修改成功后的用户信息
        /// </summary>
        public TeacherManager.UserLoginStruct SuccessUserInfo;
    }
}
