using System;
using Win32;

namespace ExamClient.SafeControl.UsbEject
{
    /// <summary>
    /// The disk drives (GUID_DEVINTERFACE_DISK); each is listed as a Device.
    /// </summary>
    public class DiskDeviceClass : DeviceClass
    {
        public DiskDeviceClass()
            : base(new Guid("53f56307-b6bf-11d0-94f2-00a0c91efb8b"))
        {
        }

        internal override Device CreateDevice(DeviceClass deviceClass, SetupApi.DeviceInfoData deviceInfoData, string path, int index)
        {
            return new Device(deviceClass, deviceInfoData, path, index);
        }
    }
}
