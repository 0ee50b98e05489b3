/*
 * Lays out seven 16-bit date and time fields in sequence for interop, so their declared order sets
 * each field's native offset at 2 bytes apiece.
 */
using System;
using System.Runtime.InteropServices;


namespace ExamClient
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct SystemTime
    {
        public UInt16 vYear;
        public UInt16 vMonth;
        public UInt16 DayOfWeek;
        public UInt16 vDay;
        public UInt16 vHour;
        public UInt16 vMinute;
        public UInt16 vSecond;
    } 
}
