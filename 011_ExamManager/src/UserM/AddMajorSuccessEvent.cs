/*
 * Event argument and handler signature that MajorInfoFrm uses to pass on a newly added major.
 */
namespace ExamManager.UserM
{
    public delegate void AddMajorSuccessHandler(object sender, AddMajorSuccessEvent e);
    public class AddMajorSuccessEvent: System.EventArgs
    {
        /// <summary>
        /// 系/组添加成功后的系/组信息
        /// </summary>
        public TeacherManager.Major SuccessMajorInfo;
    }
}
