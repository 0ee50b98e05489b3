using System;

namespace ExamLauncher
{
    /// <summary>
    /// 当前考试: the student and plan the client runs, shared by the launcher, ExamSession2 and the
    /// exam window.
    /// </summary>
    public static class ExamState
    {
        /// <summary>
        /// 学号
        /// </summary>
        public static string StudentNumber;

        /// <summary>
        /// 考试方案ID
        /// </summary>
        public static Guid ExamSolution;

        /// <summary>
        /// 客户端版本, stored with the session
        /// </summary>
        public static string ClientVersion;

        /// <summary>
        /// 开始考试的时间
        /// </summary>
        public static DateTime StartTime;
    }

    /// <summary>
    /// 登录的考生 (the number ExamSession2 looks the plans up by)
    /// </summary>
    public static class StudentContext
    {
        public static string StudentNumber;
    }

    /// <summary>
    /// 服务器连接: the info and question databases named in ECConfige.XML beside the exe ("" when
    /// it names no server).
    /// </summary>
    public static class ConnectionSettings
    {
        public static string InfoConnString = "";

        public static string QuesConnString = "";
    }
}
