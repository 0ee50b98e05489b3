using System;

namespace Session
{
    /// <summary>
    /// 作业会话结构
    /// </summary>
    public struct HomeWorkInfo
    {
        /// <summary>
        /// Unset startTime, endTime and serverTime read as DateTime.MinValue, and score reads as 0,
        /// because struct fields cannot be null.
        /// </summary>
        public Guid ID;

        /// <summary>
        /// 会话ID
        /// </summary>
        public Guid sessionID;
        /// <summary>
        /// 作业开始时间
        /// </summary>
        public DateTime startTime;
        /// <summary>
        /// 作业结束时间
        /// </summary>
        public DateTime endTime;
        /// <summary>
        /// 作业得分
        /// </summary>
        public float score;
        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime serverTime;

    }
}
