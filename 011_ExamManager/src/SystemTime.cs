using System.Runtime.InteropServices;

namespace ExamManager
{
    /// <summary>
    /// 系统时间 (the SYSTEMTIME layout that Program.SetSystemTime passes to kernel32).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        public ushort vYear;
        public ushort vMonth;
        public ushort DayOfWeek;
        public ushort vDay;
        public ushort vHour;
        public ushort vMinute;
        public ushort vSecond;
        public ushort vMilliseconds;
    }
}
