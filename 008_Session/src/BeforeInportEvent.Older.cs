/*
 * Event arguments carrying one integer count, passed to BeforeInportEventHadler handlers.
 */
namespace Session
{

    #region 导入学生信息前事件
    /// <summary>
    /// 导入学生信息前事件
    /// </summary>
    public class BeforeInportEvent : System.EventArgs
    {
        public int InportStudentCount;
    }
    #endregion
}
