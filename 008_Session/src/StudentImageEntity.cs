using System;

namespace Session
{
    /// <summary>
    /// Copies share the imgData array, and an unset CaptureTimer reads as DateTime.MinValue.
    /// </summary>
    public struct StudentImageEntity
    {
        public Guid sID;
        public Guid soID;
        /// <summary>
        /// 学号
        /// </summary>
        public string  stuNumber;
        /// <summary>
        /// 图像数据
        /// </summary>
        public byte[] imgData;
        /// <summary>
        /// 截图时间
        /// </summary>
        public DateTime CaptureTimer;
    }
}
