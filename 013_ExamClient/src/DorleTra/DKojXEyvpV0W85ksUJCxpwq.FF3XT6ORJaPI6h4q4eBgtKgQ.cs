/*
 * Gives unmanaged code a fixed native layout of three inline 256-byte buffers, so the struct
 * marshals as one contiguous block.
 */
using System.Data.Common;
using System.Runtime.InteropServices;

namespace DorleTra
{
    /// <summary>
    /// 单机版PS系统本地程序
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 4)]
    public struct SoftVPST
    {
        /// <summary>
        /// ByValArray embeds these bytes directly in the struct rather than passing a pointer, so
        /// the three fields take 768 bytes in total.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.U1, SizeConst = 256)]
        public byte[] VP;
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.U1, SizeConst = 256)]
        public byte[] VS;
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.U1, SizeConst = 256)]
        public byte[] VT;

    }
}
