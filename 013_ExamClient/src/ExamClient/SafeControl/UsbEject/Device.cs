using System.Text;
using Win32;

namespace ExamClient.SafeControl.UsbEject
{
    /// <summary>
    /// 一个设备: one device of a DeviceClass's list, with its interface path and the description
    /// Windows gives it, and the call that ejects it.
    /// </summary>
    public class Device
    {
        private readonly DeviceClass deviceClass;
        private SetupApi.DeviceInfoData deviceInfoData;
        private readonly string path;
        private readonly int index;

        public Device(DeviceClass deviceClass, SetupApi.DeviceInfoData deviceInfoData, string path, int index)
        {
            this.deviceClass = deviceClass;
            this.deviceInfoData = deviceInfoData;
            this.path = path;
            this.index = index;
        }

        /// <summary>
        /// 设备接口路径
        /// </summary>
        public string Path
        {
            get { return path; }
        }

        public int Index
        {
            get { return index; }
        }

        /// <summary>
        /// 设备描述 (the device's registry property read by DeviceClass)
        /// </summary>
        public string Description
        {
            get { return deviceClass.GetDeviceStringProperty(deviceInfoData, (int)SetupApi.SPDRP.SPDRP_DEVICEDESC, ""); }
        }

        /// <summary>
        /// 弹出设备; returns null when Windows ejected it, otherwise the name of what vetoed it.
        /// </summary>
        public string Eject()
        {
            int vetoType;
            StringBuilder vetoName = new StringBuilder(260);
            int result = SetupApi.CM_Request_Device_Eject(deviceInfoData.DevInst, out vetoType, vetoName, vetoName.Capacity, 0);
            return result == 0 && vetoType == 0 ? null : vetoName.ToString();
        }
    }
}
