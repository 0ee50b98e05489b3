/*
 * Bit flags for device capabilities; each value is a distinct power of two, so they combine with
 * bitwise OR, and Unknown means none set.
 */
using System;

namespace ExamClient.SafeControl.UsbEject
{
	[Flags]
	public enum DeviceCapabilities
	{
		Unknown = 0,
		LockSupported = 1,
		EjectSupported = 2,
		Removable = 4,
		DockDevice = 8,
		UniqueId = 16,
		SilentInstall = 32,
		RawDeviceOk = 64,
		SurpriseRemovalOk = 128,
		HardwareDisabled = 256,
		NonDynamic = 512
	}
}
