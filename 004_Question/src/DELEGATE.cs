namespace Question
{
    /// <summary>
    /// 导入试题开始时执行的方法
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void BeforInportQuestionEventHandle(object sender, BeforeInportQuestionEvent e);
    /// <summary>
    /// 导入试题结束时执行的方法
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void InportQuestionOverEventHandle(object sender, InportQuestionOverEvent e);
    /// <summary>
    /// 导入当前试题时进展执行的方法
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void InportingQuestionEventHandle(object sender, InportingQuestionEvent e);
    /// <summary>
    /// 查看试题指向的DNA试题开始时执行的方法
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void FindDNAQuestionEventHandle(object sender, FindDNAQuestionEvent e);
}
