/*
 * Holds one raw byte array in its single public field, DataByte.
 */
using System;

namespace MSSQLProgram.Index
{
    internal struct IndexByteInfo
    {
        public byte[] DataByte;
    }
}
