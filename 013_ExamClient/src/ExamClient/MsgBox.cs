using System.Windows.Forms;
using Session;

namespace ExamClient
{
    /// <summary>
    /// 系统消息框
    /// </summary>
    public class MsgBox
    {
        /// <summary>
        /// 显示系统提示消息
        /// </summary>
        /// <param name="msg">消息内容</param>
        public static void ShowInformationMsg(string msg)
        {
            ShowMsg(msg, MessageBoxIcon.Information, MessageBoxButtons.OK,MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 显示系统错误消息
        /// </summary>
        /// <param name="msg">消息内容</param>
        public static void ShowErrorMsg(string msg)
        {
            ShowMsg(msg, MessageBoxIcon.Error, MessageBoxButtons.OK,MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 显示系统警告消息
        /// </summary>
        /// <param name="msg">消息内容</param>
        public static void ShowWarninglMsg(string msg)
        {
            ShowMsg(msg, MessageBoxIcon.Warning, MessageBoxButtons.OK,MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 显示系统询问消息
        /// </summary>
        /// <param name="msg">消息内容</param>
        public static DialogResult ShowQuestionlMsg(string msg)
        {
            // Defaults to the second button (No), so pressing Enter without choosing declines.
            return ShowMsg(msg, MessageBoxIcon.Question, MessageBoxButtons.YesNo,MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// 显示系统消息
        /// </summary>
        /// <param name="msg">消息内容</param>
        /// <param name="icon">消息图标</param>
        /// <param name="buttons">消息按钮</param>
        /// <param name="defaultButton">消息默认按钮</param>
        /// <returns>系统消息返回值</returns>
        public static DialogResult ShowMsg(string msg, MessageBoxIcon icon, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            // MessageBox.Show takes buttons before icon, the reverse of this method's order. Every
            // box carries the shared TMConstants.MsgBoxCaption title, and OK-only boxes can only
            // return OK.
            return MessageBox.Show(msg, TMConstants.MsgBoxCaption, buttons, icon, defaultButton);
        }
    }
}
