/*
 * Same shape as the add-part event: a handler delegate plus arguments carrying one
 * TeacherManager.UserLoginStruct value.
 */
namespace ExamManager.UserM
{
    public delegate void EditPartUserSuccessHandler(object sender, EditPartUserSuccessEvent e);
    public class EditPartUserSuccessEvent: System.EventArgs
    {
        public TeacherManager.UserLoginStruct SuccessPartInfo;
    }
}
