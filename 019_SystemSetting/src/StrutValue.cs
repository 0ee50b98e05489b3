/*
 * Declares a plain data record of text, integer and boolean fields with no behavior of its own.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace SystemSetting
{
    /// <summary>
    /// Being a struct, assigning or passing it copies every field, so changing a copy leaves the
    /// original unchanged.
    /// </summary>
    public struct StrutValue
    {
        public string Location;
        public string Description;
        public string CtrlName;
        public string PropName;
        public string PropValue;
        public int ValueIndex;
        public int RGBValue;
        public Boolean ValueStatus;
    }


}
