namespace ExamManager.MonitorM
{
    /// <summary>
    /// ExportStudentForm 的两种导出: 成绩单导出到 Excel、考生试卷包导出到文件夹
    /// </summary>
    public enum ExportStudentInfoType
    {
        ESIT_EXCEL,
        ESIT_PACKAGE
    }
}
