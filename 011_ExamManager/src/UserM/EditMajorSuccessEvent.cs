/*
 * Event argument and handler signature that MajorInfoFrm uses to pass on a major after editing.
 */
namespace ExamManager.UserM
{
    public delegate void EditMajorSuccessHandler(object sender, EditMajorSuccessEvent e);
    public class EditMajorSuccessEvent: System.EventArgs
    {
        /// <summary>
        /// 系/组修改成功后的系/组信息
        /// </summary>
        public TeacherManager.Major SuccessMajorInfo;
    }
}
