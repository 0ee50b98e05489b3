using System;

namespace Session
{
    /// <summary>
    /// Raised before an import; InportStudentCount stays 0 unless the raiser sets it.
    /// </summary>
    public class BeforeInportEvent : EventArgs
    { 
        /// <summary>
        /// 将要导入的学生数
        /// </summary>
        public int InportStudentCount;
    }
    /// <summary>
    /// Assigning this value type copies every field, so changing a copy's HandleScore leaves the
    /// original alone; decimal keeps base-10 fractions such as 0.1 exact.
    /// </summary>
    public struct HandleSessionInfo
    {
        /// <summary>
        /// 试题ID
        /// </summary>
        public Guid SolutionID;
        /// <summary>
        ///会话UD
        /// </summary>
        public Guid SessionID;
        /// <summary>
        /// 会话得分
        /// </summary>
        public decimal Score;
        /// <summary>
        /// 核分分数
        /// </summary>
        public decimal HandleScore;

        /// <summary>
        /// 手工核分报告
        /// </summary>
        public string HandleReport;

        /// <summary>
        /// 客观题明细
        /// </summary>
        public string GridReport;

        /// <summary>
        ///试卷编号
        /// </summary>
        public long PaperNumber;
        /// <summary>
        /// 试卷数据
        /// </summary>
        public string PaperData;
        /// <summary>
        /// 学生答案
        /// </summary>
        public string StudentAnswer;
         
    }
}
