// Stand-in for Windows Portable Devices (WPD: the PortableDeviceApi / PortableDeviceTypes COM
// classes), the Windows API MediaDevice reaches USB cameras through. WPD is Windows-only and not on
// this machine, so the device manager here finds no portable devices and a device cannot be opened;
// the property store (IPortableDeviceValues) is a working in-memory one. Only the members the
// program calls, under the names it calls them; the comments give the WPD method each one stands for.
using System.Runtime.InteropServices;
using System.Text;

/// <summary>PROPERTYKEY: a format id and a property id.</summary>
public struct PropertyKey
{
    public Guid fmtid;
    public uint pid;

    public PropertyKey(Guid fmtid, uint pid)
    {
        this.fmtid = fmtid;
        this.pid = pid;
    }
}

/// <summary>The PROPVARIANT layout: the type tag, then one value in a shared slot.</summary>
[StructLayout(LayoutKind.Explicit)]
public struct PropVariantData
{
    [FieldOffset(0)] public ushort vt;
    [FieldOffset(8)] public int intValue;
    [FieldOffset(8)] public uint uintValue;
    [FieldOffset(8)] public uint norvolio;
    [FieldOffset(8)] public long longValue;
    [FieldOffset(8)] public ulong ulongValue;
    [FieldOffset(8)] public double doubleValue;
    [FieldOffset(8)] public short boolValue;
    [FieldOffset(8)] public IntPtr pointerValue;
}

/// <summary>IPortableDeviceValues.</summary>
public interface IContentSource
{
    void llltl(ref PropertyKey key, ref PropVariantData value);    // SetValue
    void llltr(ref PropertyKey key, out PropVariantData value);    // GetValue
    void llltt(ref PropertyKey key, string value);                 // SetStringValue
    void llrll(ref PropertyKey key, out string value);             // GetStringValue
    void llrlr(ref PropertyKey key, uint value);                   // SetUnsignedIntegerValue
    void lrllr(ref PropertyKey key, ref Guid value);               // SetGuidValue
    void lrllt(ref PropertyKey key, out Guid value);               // GetGuidValue
    void lrlrl(ref PropertyKey key, IntPtr value, uint length);    // SetBufferValue
    void lrlrr(ref PropertyKey key, out IntPtr value, out uint length); // GetBufferValue (caller frees with FreeHGlobal)
    void lrltr(ref PropertyKey key, PropVariantData[] values);     // SetIPortableDevicePropVariantCollectionValue
    void lrltt(ref PropertyKey key, out PropVariantData[] values); // GetIPortableDevicePropVariantCollectionValue
}

/// <summary>IPortableDeviceManager.</summary>
public interface IDeviceFactory
{
    void rrrt(string[] deviceIds, ref uint count);                  // GetDevices
    void rrtl();                                                    // RefreshDeviceList
    void rrtt(string deviceId, StringBuilder name, ref uint length);        // GetDeviceFriendlyName
    void rrtr(string deviceId, StringBuilder description, ref uint length); // GetDeviceDescription
    void rtll(string deviceId, StringBuilder manufacturer, ref uint length);// GetDeviceManufacturer
}

/// <summary>A second interface of the device manager object; the program only casts to it.</summary>
public interface IDeviceBinder
{
}

/// <summary>IPortableDeviceCapabilities.</summary>
public interface IObjectLocator
{
}

/// <summary>IPortableDeviceProperties.</summary>
public interface IStateSnapshot
{
    void rtrt(string objectId, object keys, out IContentSource values); // GetValues
}

/// <summary>IPortableDeviceContent.</summary>
public interface IChannelBase
{
    void lttt(out IStateSnapshot properties);                       // Properties
}

/// <summary>IPortableDeviceEventCallback.</summary>
public interface IPortableDeviceEventCallback
{
    void OnEvent(IContentSource eventParameters);
}

/// <summary>Receives error codes reported by a device.</summary>
public interface IErrorSink
{
    void ReportError(int errorCode);
}

/// <summary>IPortableDevice.</summary>
public interface IPropertyCallback
{
    void lrt(string deviceId, IContentSource clientInfo);           // Open
    void ltl(uint flags, IContentSource parameters, out IContentSource results); // SendCommand
    void ltr(out IChannelBase content);                             // Content
    void ltt(out IObjectLocator capabilities);                      // Capabilities
    void llrr();                                                    // Close
    void llrt(uint flags, IPortableDeviceEventCallback callback, IContentSource parameters, out string cookie); // Advise
    void lltl(string cookie);                                       // Unadvise
}

/// <summary>PortableDeviceValues: an in-memory property store.</summary>
public class NativePropertyBag : IContentSource
{
    private readonly Dictionary<PropertyKey, object> values = new Dictionary<PropertyKey, object>();

    private T Get<T>(PropertyKey key)
    {
        if (!values.TryGetValue(key, out object value))
            throw new COMException("Element not found", unchecked((int)0x80070490));
        if (!(value is T typed))
            throw new COMException("Wrong value type", unchecked((int)0x8007000D));
        return typed;
    }

    public void llltl(ref PropertyKey key, ref PropVariantData value) => values[key] = value;
    public void llltr(ref PropertyKey key, out PropVariantData value) => value = Get<PropVariantData>(key);
    public void llltt(ref PropertyKey key, string value) => values[key] = value;
    public void llrll(ref PropertyKey key, out string value) => value = Get<string>(key);
    public void llrlr(ref PropertyKey key, uint value) => values[key] = new PropVariantData { vt = 19, uintValue = value };
    public void lrllr(ref PropertyKey key, ref Guid value) => values[key] = value;
    public void lrllt(ref PropertyKey key, out Guid value) => value = Get<Guid>(key);

    public void lrlrl(ref PropertyKey key, IntPtr value, uint length)
    {
        byte[] copy = new byte[length];
        Marshal.Copy(value, copy, 0, (int)length);
        values[key] = copy;
    }

    public void lrlrr(ref PropertyKey key, out IntPtr value, out uint length)
    {
        byte[] buffer = Get<byte[]>(key);
        value = Marshal.AllocHGlobal(buffer.Length);
        Marshal.Copy(buffer, 0, value, buffer.Length);
        length = (uint)buffer.Length;
    }

    public void lrltr(ref PropertyKey key, PropVariantData[] items) => values[key] = (PropVariantData[])items.Clone();
    public void lrltt(ref PropertyKey key, out PropVariantData[] items) => items = (PropVariantData[])Get<PropVariantData[]>(key).Clone();
}

/// <summary>
/// PortableDeviceManager. WPD keeps the list of connected portable devices; there is no WPD here,
/// so the list is always empty and no id names a device.
/// </summary>
public class DeviceFactory : IDeviceFactory, IDeviceBinder
{
    private string[] deviceIds = new string[0];

    public void rrtl() => deviceIds = new string[0];

    public void rrrt(string[] ids, ref uint count)
    {
        // Two-call pattern: a null array asks only for the count.
        if (ids != null)
            Array.Copy(deviceIds, ids, Math.Min(ids.Length, deviceIds.Length));
        count = (uint)deviceIds.Length;
    }

    public void rrtt(string deviceId, StringBuilder name, ref uint length) => throw NoDevice(deviceId);
    public void rrtr(string deviceId, StringBuilder description, ref uint length) => throw NoDevice(deviceId);
    public void rtll(string deviceId, StringBuilder manufacturer, ref uint length) => throw NoDevice(deviceId);

    internal static COMException NoDevice(string deviceId)
        => new COMException($"No portable device '{deviceId}' (Windows Portable Devices is not on this machine)", unchecked((int)0x80070490));
}

/// <summary>
/// PortableDevice: a device connection. Open fails because no portable device exists here, so
/// every call that needs an open device reports E_WPD_DEVICE_NOT_OPEN.
/// </summary>
public class NullDeviceManager : IPropertyCallback
{
    private static COMException NotOpen() => new COMException("The device is not open", unchecked((int)0x80420003));

    public void lrt(string deviceId, IContentSource clientInfo) => throw DeviceFactory.NoDevice(deviceId);
    public void ltl(uint flags, IContentSource parameters, out IContentSource results) => throw NotOpen();
    public void ltr(out IChannelBase content) => throw NotOpen();
    public void ltt(out IObjectLocator capabilities) => throw NotOpen();
    public void llrt(uint flags, IPortableDeviceEventCallback callback, IContentSource parameters, out string cookie) => throw NotOpen();
    public void lltl(string cookie) => throw NotOpen();

    // Closing a connection that never opened leaves nothing to release.
    public void llrr()
    {
    }
}
