/*
 * Event arguments and a matching handler delegate that hand one TeacherManager.UserLoginStruct
 * value in a public field to subscribers.
 */
namespace ExamManager.UserM
{
    public delegate void AddPartUserSuccessHandler(object sender, AddPartUserSuccessEvent e);
    public class AddPartUserSuccessEvent: System.EventArgs
    {
        public TeacherManager.UserLoginStruct SuccessPartInfo;
    }
}
