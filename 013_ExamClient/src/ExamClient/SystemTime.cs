/*
 * Sequential layout keeps the seven 16-bit fields in declared order, year first, for marshalling.
 */
using System;
using System.Runtime.InteropServices;
namespace ExamClient
{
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
	}
}
