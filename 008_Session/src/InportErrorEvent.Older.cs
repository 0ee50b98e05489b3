/*
 * Event arguments for InportErrorEventHadler; ErrorInfo starts as an empty string, not null.
 */
namespace Session
{

    #region 导入学生信息错误事件
    /// <summary>
    /// 导入学生信息错误事件
    /// </summary>
    public class InportErrorEvent : System.EventArgs
    {
        public string ErrorInfo = "";
    }
    #endregion
}
