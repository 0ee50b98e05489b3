using System;
using System.Data;

namespace Question
{
    /// <summary>
    /// 通知用户开始导入
    /// </summary>
    public class BeforeInportQuestionEvent : System.EventArgs
    {
        /// <summary>
        /// 导入的题目的数量
        /// </summary>
        public int QuestionCount = 0;
    }

    /// <summary>
    /// 通知用户正在导入了
    /// </summary>
    public class InportingQuestionEvent : System.EventArgs
    {
        /// <summary>
        /// 导入的第几道题
        /// </summary>
        public int InportingQuestionIndex = 0;
        /// <summary>
        /// 正在导入的题目类型和索引
        /// </summary>
        public string InportingInfo = "";
    }

    /// <summary>
    /// 通知用户导入完毕
    /// </summary>
    public class InportQuestionOverEvent : System.EventArgs
    {
        /// <summary>
        /// 导入过程中的信息
        /// </summary>
        public string Info = "";
    }

    /// <summary>
    /// Raised while searching for questions. The handler sets goON to tell the caller whether to
    /// continue with the rows in findDT.
    /// </summary>
    public class FindDNAQuestionEvent : System.EventArgs
    {
        /// <summary>
        /// 查询到的数据
        /// </summary>
        public DataTable findDT = null;
        /// <summary>
        /// 用户是否继续
        /// </summary>
        public bool goON = false;
    }
}
