namespace ExamClient.SafeControl.UsbEject
{
    /// <summary>
    /// Adds no members of its own; all behaviour comes from DeviceClass.
    /// </summary>
    public class DiskDeviceClass : DeviceClass
    {
    }
}
