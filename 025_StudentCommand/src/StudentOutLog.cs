using System;

namespace StudentCommand
{
    /// <summary>
    /// 考生违规记录: what a student station reports (through PubFuncForDB) when it finds a device or
    /// program the plan forbids.
    /// </summary>
    public class StudentOutLog
    {
        /// <summary>
        /// 违规类型 (e.g. 外接设备)
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime InsertTime { get; set; }
        /// <summary>
        /// 学生姓名
        /// </summary>
        public string StudName { get; set; }
    }
}
