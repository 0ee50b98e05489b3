namespace StudentCommand
{
    /// <summary>
    /// 违规锁定命令: the warning a student station sends (through PubFuncForDB) to lock itself,
    /// with the text the student must act on.
    /// </summary>
    public class ErrLockCommand
    {
        /// <summary>
        /// 提示学生的操作
        /// </summary>
        public string ClickupAction { get; set; }
        /// <summary>
        /// 命令名称
        /// </summary>
        public string Command { get; set; }
        /// <summary>
        /// 学生姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 学号
        /// </summary>
        public string StuNo { get; set; }
    }
}
