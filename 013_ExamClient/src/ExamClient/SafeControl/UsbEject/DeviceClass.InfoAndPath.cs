/*
 * Reads device strings through SetupAPI for the device set held in deviceInfoToken. GetInfo walks
 * the set by index until a slot comes back unfilled. GetDevicePath asks Windows twice for the
 * interface detail: once for its size, then into a buffer of that size.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Win32;

namespace ExamClient.SafeControl.UsbEject
{
    public abstract partial class DeviceClass
    {
        /// <summary>
        /// The given registry property of every device in the list, in enumeration order; the list
        /// ends at the first index SetupDiEnumDeviceInfo does not fill.
        /// </summary>
        internal string[] GetInfo(int property)
        {
            List<string> info = new List<string>();
            // There is no upper bound; the loop relies on the unfilled slot to stop.
            for (int i = 0; ; i++)
            {
                SetupApi.DeviceInfoData data = GetDeviceInfoData(i);
                if (data.Size == 0)
                {
                    break;
                }
                // A device without the property contributes "" and keeps its position in the list.
                info.Add(GetDeviceStringProperty(data, property, ""));
            }
            return info.ToArray();
        }

        /// <summary>
        /// 设备接口路径 of the device at index ("" when Windows gives none).
        /// </summary>
        internal string GetDevicePath(int index)
        {
            Guid interfaceGuid = classGuid;
            SetupApi.DeviceInterfaceData interfaceData = new SetupApi.DeviceInterfaceData();
            interfaceData.Size = (uint)Marshal.SizeOf(interfaceData);
            if (!SetupApi.SetupDiEnumDeviceInterfaces(deviceInfoToken, IntPtr.Zero, ref interfaceGuid, (uint)index, ref interfaceData))
            {
                return "";
            }
            uint size;
            // This first call passes no buffer, only to learn the needed size. Its failure is
            // expected and ignored.
            SetupApi.SetupDiGetDeviceInterfaceDetail(deviceInfoToken, ref interfaceData, IntPtr.Zero, 0, out size, IntPtr.Zero);
            IntPtr buffer = Marshal.AllocHGlobal((int)size);
            try
            {
                // The detail structure's size field must hold the header size Windows expects for
                // a 32- or 64-bit process, or the second call fails.
                Marshal.WriteInt32(buffer, IntPtr.Size == 8 ? 8 : 4 + Marshal.SystemDefaultCharSize);
                if (!SetupApi.SetupDiGetDeviceInterfaceDetail(deviceInfoToken, ref interfaceData, buffer, size, out size, IntPtr.Zero))
                {
                    return "";
                }
                // The path string starts right after the 4-byte size field.
                return Marshal.PtrToStringAuto(new IntPtr(buffer.ToInt64() + 4));
            }
            finally
            {
                // Freed on every path, including the early "" return.
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
