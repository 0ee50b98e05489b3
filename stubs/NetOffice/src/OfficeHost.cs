// Stand-in for NetOffice, the Office automation library: Microsoft Office is a host program
// that these machines lack. Every call into Office reports that Office is not available.
using System.Runtime.InteropServices;

namespace NetOffice
{
    internal static class OfficeHost
    {
        /// <summary>The failure of a COM call whose class is not registered (REGDB_E_CLASSNOTREG).</summary>
        internal static COMException NotAvailable()
        {
            return new COMException("Office is not available", unchecked((int)0x80040154));
        }
    }
}
