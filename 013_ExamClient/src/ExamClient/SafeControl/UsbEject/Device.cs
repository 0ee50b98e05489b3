using System.Text;
using Win32;

namespace ExamClient.SafeControl.UsbEject
{
    /// <summary>
    /// 一个设备: one device of a DeviceClass's list, with the description Windows gives it, and
    /// the call that ejects it (DeviceClass also hands in its interface path and index).
    /// </summary>
    public class Device
    {
        private readonly DeviceClass deviceClass;
        private SetupApi.DeviceInfoData deviceInfoData;

        public Device(DeviceClass deviceClass, SetupApi.DeviceInfoData deviceInfoData, string path, int index)
        {
            this.deviceClass = deviceClass;
            this.deviceInfoData = deviceInfoData;
        }

        /// <summary>
        /// 设备描述: the device's hardware id (e.g. "USBSTOR\DiskKingstonDataTraveler_3.0..."), which
        /// holds the drive model CloseUSB looks for; the device description is only "Disk drive".
        /// </summary>
        public string Description
        {
            get { return deviceClass.GetDeviceStringProperty(deviceInfoData, (int)SetupApi.SPDRP.SPDRP_HARDWAREID, ""); }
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
