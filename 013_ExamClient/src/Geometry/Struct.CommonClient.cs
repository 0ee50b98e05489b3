/*
 * Pairs an integer top-left position with a floating-point SizeF, laid out in sequence as four
 * 4-byte values.
 */
using System.Runtime.InteropServices;
using System.Drawing;

namespace Geometry
{
    /// <summary>
    /// 客户端的数据结构
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    internal struct PositionedSize
    {
        public int Left;
        public int Top;
        public SizeF Size;
    }
}
