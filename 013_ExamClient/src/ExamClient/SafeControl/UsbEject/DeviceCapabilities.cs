using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Permissions;

namespace ExamClient.SafeControl.UsbEject
{
    #region Enumerations 

    /// <summary>
    /// Each member is a distinct power of two, so capabilities combine with | and are tested with
    /// &amp;.
    /// </summary>
    [Flags]
    public enum DeviceCapabilities : int
    {
        /// <summary>
        /// Unknown is zero and means no bit is set. HasFlag(Unknown) is always true, so test for it
        /// with equality instead.
        /// </summary>
        Unknown = 0x00000000,
        /// <summary>
        /// Specifies whether the device can be locked.
        /// </summary>
        LockSupported = 0x00000001,
        /// <summary>
        /// Specifies whether the device can be ejected.
        /// </summary>
        EjectSupported = 0x00000002,
        /// <summary>
        /// Specifies whether the device requires an eject. If this flag is not set, Windows might "surprise remove" the device without warning.
        /// </summary>
        Removable = 0x00000004,
        /// <summary>
        /// Specifies whether the device is a docking device. In this case, the system must undock the device before calling the soft-removal functions.
        /// </summary>
        DockDevice = 0x00000008,
        /// <summary>
        /// Specifies whether the device's ID is globally unique. If this flag is supplied, Windows does not check other devices for uniqueness. 
        /// </summary>
        UniqueId = 0x00000010,
        /// <summary>
        /// Specifies whether the device requires manual installation (i.e. rundll32 hotplug.dll,InstallHinfSection DefaultInstall 128 hotplug.inf). 
        /// </summary>
        SilentInstall = 0x00000020,
        /// <summary>
        /// You can set this flag before passing the device capabilities structure to RegisterDeviceNotification. 
        /// This flag tells the device manager that it is okay to access the device's hardware directly and not through its device driver while the device is removed. 
        /// Use with caution. 
        /// Generally, raw devices have simple I/O ports with no device driver; most devices are not raw even if they have no Windows CE device driver. 
        /// There are very few legitimate uses of raw devices with Windows CE. 
        /// </summary>
        RawDeviceOk = 0x00000040,
        /// <summary>
        /// This flag is for devices that allow removal even if a driver has them open; therefore, it arranges for the driver of the device to receive a warning. 
        /// This gives the driver a chance to clean up any open connections it might have to the device. 
        /// </summary>
        SurpriseRemovalOk = 0x00000080,
        /// <summary>
        /// Specifieds whether the device is disabled. 
        /// </summary>
        HardwareDisabled = 0x00000100,
        /// <summary>
        /// No description available. 
        /// </summary>
        NonDynamic = 0x00000200,
    }

    #endregion


}
