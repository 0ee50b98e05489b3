/*
 * Three EventArgs subclasses carry only public fields: one student count, a pair of list and
 * import counts, and an error text.
 */
using System;
using System.Windows.Forms;

namespace Student
{
    public class BeforeInportEvent : EventArgs
    {
        public int InportStudentCount = 0;
        public BeforeInportEvent() : base()
        {

        }
    }

    public class InportingEvent : EventArgs
    {
        /// <summary>
        /// Both counts start at zero, and nothing here ties InportCount to ListCount.
        /// </summary>
        public int ListCount = 0;
        public int InportCount = 0;
        public InportingEvent() : base()
        {

        }
    }
    /// <summary>
    /// 导入学生发生错误事件参数
    /// </summary>
    public class InportErrorEvent : EventArgs
    {
        public string ErrorInfo = "";
        public InportErrorEvent()
            : base()
        {
        }
    }
}
