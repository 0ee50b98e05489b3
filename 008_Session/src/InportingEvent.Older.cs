/*
 * Event arguments for InportingEventHadler carrying two integer counts, both defaulting to zero.
 */
namespace Session
{

    #region 导入学生信息计算事件
    /// <summary>
    /// 导入学生信息计算事件
    /// </summary>
    public class InportingEvent : System.EventArgs
    {
        public int ListCount;
        public int InportCount;
    }
    #endregion
}
