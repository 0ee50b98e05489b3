namespace ExamManager.StudentM
{
    /// <summary>
    /// 信息窗体的编辑状态 (the UserM and StudentM info dialogs)
    /// </summary>
    public enum EditState
    {
        /// <summary>
        /// 添加
        /// </summary>
        Add,
        /// <summary>
        /// 修改
        /// </summary>
        Edit
    }
}
