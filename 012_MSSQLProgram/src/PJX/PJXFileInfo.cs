namespace MSSQLProgram.PJX
{
    /// <summary>
    /// PJX项目的FileInfo对象
    /// </summary>
    internal struct PJXFileInfo
    {
        /// <summary>
        /// 路径
        /// </summary>
        public string Path;

        /// <summary>
        /// 文件名称
        /// </summary>
        public string Name;
    }
}
