namespace Session
{
    /// <summary>
    /// 考试系统公用常量
    /// </summary>
    public static class TMConstants
    {
        /// <summary>
        /// 消息框标题
        /// </summary>
        public const string MsgBoxCaption = "提示";
    }
}
