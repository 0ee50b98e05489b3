/*
 * Event argument types for a question import: the question count before it starts, the index and
 * message of the item in progress, a closing message, and a result table plus flag for a duplicate
 * check.
 */
using System;

namespace Question
{
    /// <summary>
    /// 开始导入试题
    /// </summary>
    public class BeforeInportQuestionEvent : System.EventArgs
    { 
        public Int32 QuestionCount = 0;
    }

    /// <summary>
    /// 正在导入
    /// </summary>
    public class InportingQuestionEvent : System.EventArgs
    {
        public Int32 InportingQuestionIndex = 0;

        public String InportingInfo = "";
    }

    /// <summary>
    /// 导入完成
    /// </summary>
    public class InportQuestionOverEvent : System.EventArgs
    {
        public String Info = "";
    }

    /// <summary>
    /// 判断DNA是否重复委托事件参数
    /// </summary>
    public class FindDNAQuestionEvent : System.EventArgs
    {
        public System.Data.DataTable findDT;

        public bool goON = false;
    }

}
