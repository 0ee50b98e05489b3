// Stand-in for RichTextLib, the type library of the VB6 RichTextBox ActiveX control: the
// alignment constants and the embedded OLE object collection. OLE embedding (e.g. an
// Equation.3 object) needs the Windows OLE servers, which these machines lack: Add reports that
// the class is not registered, as COM does for a missing server.
using System.Runtime.InteropServices;

namespace RichTextLib
{
    public enum SelAlignmentConstants
    {
        rtfLeft = 0,
        rtfRight = 1,
        rtfCenter = 2
    }

    public class OLEObjects
    {
        public int Count
        {
            get { return 0; }
        }

        public object Add(object index, object key, object source, object @class)
        {
            throw new COMException("OLE class " + @class + " is not registered", unchecked((int)0x80040154));
        }
    }
}
