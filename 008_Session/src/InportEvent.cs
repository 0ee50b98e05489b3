namespace Session
{
    #region 导入学生信息前事件
    /// <summary>
    /// 导入学生信息前事件
    /// </summary>
    public delegate void BeforeInportEventHadler(object sender, BeforeInportEvent e);
    #endregion

    #region 导入学生信息计算事件
    /// <summary>
    /// 导入学生信息计算事件
    /// </summary>
    public delegate void InportingEventHadler(object sender, InportingEvent e);
    #endregion

    #region 导入学生信息错误事件
    /// <summary>
    /// 导入学生信息错误事件
    /// </summary>
    public delegate void InportErrorEventHadler(object sender, InportErrorEvent e);
    #endregion
}
