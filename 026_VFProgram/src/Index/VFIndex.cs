/*
 * Two plain data carriers: one with five string members per index entry, and one holding a raw
 * byte array.
 */
using System;

namespace VFProgram.Index
{
    internal struct IndexInfo
    {
        public string CdxType;
        public string CdxName;
        public string CdxExpr;
        public string CdxAsc;
        public string CdxForExpr;
    }
    internal struct IndexByteInfo
    {
        public Byte[] DataByte;
    }
}
