using System;

namespace Session
{
    /// <summary>
    /// Both counts start at 0; check for a ListCount of 0 before computing a percentage.
    /// </summary>
    public class InportingEvent : EventArgs
    {
        /// <summary>
        /// 实际要导入列表总数
        /// </summary>
        public int ListCount;
        /// <summary>
        /// 导入条数
        /// </summary>
        public int InportCount;
    }
}
