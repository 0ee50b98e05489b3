/*
 * Groups five public string fields for one index entry, all null by default.
 */
using System;

namespace MSSQLProgram.Index
{
    internal struct IndexInfo
    {
        public string CdxType;
        public string CdxName;
        public string CdxExpr;
        public string CdxAsc;
        public string CdxForExpr;
    }
}
