/*
 * Wraps a SetupAPI device information set for one device interface class. The constructor asks
 * SetupDiGetClassDevs for present devices exposing the class GUID, then builds a Device for each
 * index below the length of GetInfo's SPDRP_DEVICEDESC result. The resulting list is exposed as
 * Devices. The property readers copy one registry property of a device into a 255-byte unmanaged
 * buffer and free it before returning. Dispose destroys the set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Win32;

namespace ExamClient.SafeControl.UsbEject
{
    public abstract partial class DeviceClass : IDisposable
    {
        #region Fields

        private readonly IntPtr deviceInfoToken;
        private readonly Guid classGuid;
        private readonly List<Device> devices;

        #endregion

        #region Constructors

        /// <summary>
        /// Throws when SetupAPI returns no set. CreateDevice is virtual and called from this
        /// constructor, so a subclass override runs before the subclass constructor body.
        /// </summary>
        protected DeviceClass(Guid classGuid)
        {
            this.classGuid = classGuid;
            deviceInfoToken = SetupApi.SetupDiGetClassDevs(ref classGuid, null, IntPtr.Zero,
                SetupApi.DIGCF.DIGCF_PRESENT | SetupApi.DIGCF.DIGCF_DEVICEINTERFACE);
            if (deviceInfoToken == IntPtr.Zero)
            {
                throw new Exception("No devices found");
            }
            devices = new List<Device>();
            for (int i = 0; i < GetInfo((int)
                SetupApi.SPDRP.SPDRP_DEVICEDESC).Length; i++)
            {
                devices.Add(CreateDevice(this, GetDeviceInfoData(i), GetDevicePath(i), i));
            }
        }

        /// <summary>
        /// The base version returns null, so a subclass that does not override it fills Devices
        /// with null entries.
        /// </summary>
        internal virtual Device CreateDevice(DeviceClass deviceClass, SetupApi.DeviceInfoData deviceInfoData, string path, int index)
        {
            return null;
        }

        /// <summary>
        /// Same steps as the other constructor, but it passes hwndParent to SetupAPI and always
        /// builds a plain Device, without calling CreateDevice.
        /// </summary>
        protected DeviceClass(Guid classGuid, IntPtr hwndParent)
        {
            this.classGuid = classGuid;
            this.deviceInfoToken = SetupApi.SetupDiGetClassDevs(ref classGuid, null, hwndParent, SetupApi.DIGCF.DIGCF_PRESENT | SetupApi.DIGCF.DIGCF_DEVICEINTERFACE);
            if (this.deviceInfoToken == IntPtr.Zero)
            {
                throw new Exception("No devices found");
            }
            this.devices = new List<Device>();
            for (int i = 0; i < this.GetInfo((int)SetupApi.SPDRP.SPDRP_DEVICEDESC).Length; i++)
            {
                Device item = new Device(this, this.GetDeviceInfoData(i), this.GetDevicePath(i), i);
                this.devices.Add(item);
            }
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Releases the device information set whose handle every property reader uses.
        /// </summary>
        public void Dispose()
        {
            SetupApi.SetupDiDestroyDeviceInfoList(deviceInfoToken);
            GC.SuppressFinalize(this);
        }

        public Guid ClassGuid
        {
            get { return classGuid; }
        }

        public List<Device> Devices
        {
            get { return (devices); }
        }
        #endregion
        #region Internal methods

        /// <summary>
        /// SetupAPI requires Size to hold the struct size before enumeration.
        /// </summary>
        internal SetupApi.DeviceInfoData GetDeviceInfoData(int index)
        {
            SetupApi.DeviceInfoData deviceInfoData = new SetupApi.DeviceInfoData();
            deviceInfoData.Size = (uint) Marshal.SizeOf(deviceInfoData);
            UInt32 i;
            i = (uint) index;

            // When the index is past the end or the call fails, a zeroed struct is returned
            // instead of an exception.
            if (SetupApi.SetupDiEnumDeviceInfo(deviceInfoToken, i, ref deviceInfoData))
                return deviceInfoData;
            return new SetupApi.DeviceInfoData();
        }

        /// <summary>
        /// index is the SPDRP property code to read. On success the text read gets dmy appended, so
        /// "Disk" plus "#" gives "Disk#". On failure, including a value longer than 255 bytes, the
        /// result is "" without dmy.
        /// </summary>
        internal string GetDeviceStringProperty(SetupApi.DeviceInfoData deviceInfoData, int index,string dmy)
        {
            UInt32 RequiredSize = (uint) ((300)*Marshal.SystemDefaultCharSize);
            // Reads the property named by index; RegType then receives the
            // registry data type.
            UInt32 RegType = (uint)index;
            UInt32 PropertyBufferSize = 255; // bytes
            IntPtr PropertyBuffer;

            PropertyBuffer = Marshal.AllocHGlobal(Convert.ToInt32(PropertyBufferSize));

            String ret = "";
            
            if (SetupApi.SetupDiGetDeviceRegistryProperty(this.deviceInfoToken, ref deviceInfoData, RegType, out RegType, PropertyBuffer, PropertyBufferSize, out RequiredSize))
                ret = Marshal.PtrToStringAuto(PropertyBuffer)+dmy;

            // The buffer is freed on both the success and the failure path.
            Marshal.FreeHGlobal(PropertyBuffer);

            return ret;

        }

        internal int GetDeviceIntProperty(SetupApi.DeviceInfoData deviceInfoData, int index,int qd)
        {
            UInt32 RequiredSize = (uint) ((300)*Marshal.SystemDefaultCharSize);
            UInt32 RegType = (uint)index;
            UInt32 PropertyBufferSize = 255; // bytes
            IntPtr PropertyBuffer;

            PropertyBuffer = Marshal.AllocHGlobal(Convert.ToInt32(PropertyBufferSize));

            int ret = 0;

            if (SetupApi.SetupDiGetDeviceRegistryProperty(deviceInfoToken, ref deviceInfoData, RegType, out RegType,
                PropertyBuffer, PropertyBufferSize, out RequiredSize))
            {
                // The first four bytes of the property named by index. A failed read returns 0,
                // the same value as no flags set.
                ret = Marshal.ReadInt32(PropertyBuffer);
            }
            Marshal.FreeHGlobal(PropertyBuffer);
            return ret;
            
        }

        /// <summary>
        /// This reads SPDRP_CLASSGUID whatever index is passed. The text is parsed with
        /// Guid.TryParse, and a failed read or parse leaves Guid.Empty.
        /// </summary>
        internal Guid GetDeviceGuidProperty(SetupApi.DeviceInfoData deviceInfoData, int index, Guid dmy)
        {
            UInt32 RequiredSize;
            UInt32 RegType = (uint)SetupApi.SPDRP.SPDRP_CLASSGUID;
            UInt32 PropertyBufferSize = 255; // bytes
            IntPtr PropertyBuffer;

            PropertyBuffer = Marshal.AllocHGlobal(Convert.ToInt32(PropertyBufferSize));

            Guid ret = new Guid();
            
            if (SetupApi.SetupDiGetDeviceRegistryProperty(deviceInfoToken, ref deviceInfoData, RegType, out RegType,
                PropertyBuffer, PropertyBufferSize, out RequiredSize))
            {
                Guid parsed;
                if (Guid.TryParse(Marshal.PtrToStringAuto(PropertyBuffer), out parsed))
                    ret = parsed;
            }

            Marshal.FreeHGlobal(PropertyBuffer);

            return ret;
        }
        #endregion
    }
}
