using System;

namespace Session
{

    #region 学生操作日志信息
    /// <summary>
    /// 学生操作日志信息
    /// </summary>
    public struct StuTLog
    {
        public Guid SessionID;  //考试唯一标识
        public string StudentNumber;  //学生考号
        public Guid ExamSolution;   //考试方案
        public string LogContent; //日志内容
        /// <summary>
        /// Byte array field: copying the struct shares the same array, not its contents.
        /// </summary>
        public byte[] LogFile;    //日志文件
    }
    #endregion
}
