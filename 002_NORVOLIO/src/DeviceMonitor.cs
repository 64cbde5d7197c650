using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using NORVOLIO.Debugging;

/// <summary>
/// Asks Windows to send the main window WM_DEVICECHANGE messages for USB devices coming and going,
/// and reads which device a message is about.
/// </summary>
internal static class DeviceMonitor
{
	private static readonly Logger logger = LogManager.GetCurrentClassLogger();

	private const int DBT_DEVTYP_DEVICEINTERFACE = 5;
	// Offset of dbcc_name in DEV_BROADCAST_DEVICEINTERFACE: three ints and the class GUID.
	private const int NameOffset = 28;
	private static readonly Guid GUID_DEVINTERFACE_USB_DEVICE = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

	private static IntPtr notificationHandle;

	[StructLayout(LayoutKind.Sequential)]
	private struct DevBroadcastDeviceInterface
	{
		public int Size;
		public int DeviceType;
		public int Reserved;
		public Guid ClassGuid;
		public short Name;
	}

	[DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
	private static extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, int flags);

	[DllImport("user32.dll", SetLastError = true)]
	private static extern bool UnregisterDeviceNotification(IntPtr handle);

	internal sealed class DeviceInfo
	{
		public int vendorId;
		public int productId;
		public string devicePath;
	}

	public static void Register(IntPtr windowHandle)
	{
		var filter = new DevBroadcastDeviceInterface { DeviceType = DBT_DEVTYP_DEVICEINTERFACE, ClassGuid = GUID_DEVINTERFACE_USB_DEVICE };
		filter.Size = Marshal.SizeOf(filter);
		IntPtr buffer = Marshal.AllocHGlobal(filter.Size);
		try
		{
			Marshal.StructureToPtr(filter, buffer, false);
			notificationHandle = RegisterDeviceNotification(windowHandle, buffer, 0);
			if (notificationHandle == IntPtr.Zero) logger.Error("RegisterDeviceNotification failed: " + Marshal.GetLastWin32Error());
		}
		catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
		{
			logger.Warning("No USB device notifications on this system: " + ex.Message);
		}
		finally
		{
			Marshal.FreeHGlobal(buffer);
		}
	}

	public static void Unregister()
	{
		if (notificationHandle == IntPtr.Zero) return;
		UnregisterDeviceNotification(notificationHandle);
		notificationHandle = IntPtr.Zero;
	}

	/// <summary>
	/// Null unless the message is about a device interface. Its path, such as
	/// \\?\USB#VID_04B0&amp;PID_0441#..., gives the vendor and product ids (0 when it has none).
	/// </summary>
	public static DeviceInfo GetDeviceInfo(IntPtr lParam)
	{
		if (lParam == IntPtr.Zero || Marshal.ReadInt32(lParam, 4) != DBT_DEVTYP_DEVICEINTERFACE) return null;
		string path = Marshal.PtrToStringAuto(lParam + NameOffset);
		Match ids = Regex.Match(path ?? "", "VID_([0-9A-F]{4})&PID_([0-9A-F]{4})", RegexOptions.IgnoreCase);
		return new DeviceInfo
		{
			vendorId = ids.Success ? Convert.ToInt32(ids.Groups[1].Value, 16) : 0,
			productId = ids.Success ? Convert.ToInt32(ids.Groups[2].Value, 16) : 0,
			devicePath = path
		};
	}
}
