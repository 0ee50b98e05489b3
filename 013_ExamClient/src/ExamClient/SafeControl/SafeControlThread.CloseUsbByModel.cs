using ExamClient.SafeControl.UsbEject;

namespace ExamClient.SafeControl
{
    public partial class SafeControlThread
    {
        /// <summary>
        /// 弹出USB设备: ejects every disk whose description contains the model name (the first word
        /// DisableUSB cut from the WMI model); true when at least one was ejected.
        /// </summary>
        public bool CloseUSB(string model)
        {
            bool closed = false;
            using (DiskDeviceClass disks = new DiskDeviceClass())
            {
                foreach (Device device in disks.Devices)
                {
                    if (device.Description.ToUpper().Contains(model.ToUpper()) && device.Eject() == null)
                    {
                        closed = true;
                    }
                }
            }
            return closed;
        }
    }
}
