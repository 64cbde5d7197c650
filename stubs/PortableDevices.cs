// Stand-in for Windows Portable Devices (WPD: the PortableDeviceApi / PortableDeviceTypes COM
// classes), the Windows API MediaDevice reaches USB cameras through. WPD is Windows-only and not on
// this machine. Here the device manager lists one device, a plain stand-in PTP camera
// (StandInCamera, below), and PortableDevice runs the MTP vendor-extension commands against it;
// the property store (IPortableDeviceValues) is a working in-memory one. The stand-in names itself
// as a body the program supports (Nikon Corporation, D850), so the camera list takes it and the
// program's own Nikon camera code opens it; it still speaks only standard PTP and answers any
// vendor operation with "operation not supported", so that code stops where it first needs one.
// As WPD's MTP driver does, opening the device opens the PTP session. Only the members the
// program calls, under WPD's names.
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

/// <summary>A property store: values under property keys.</summary>
public interface IPortableDeviceValues
{
    void SetValue(ref PropertyKey key, ref PropVariantData value);
    void GetValue(ref PropertyKey key, out PropVariantData value);
    void SetStringValue(ref PropertyKey key, string value);
    void GetStringValue(ref PropertyKey key, out string value);
    void SetUnsignedIntegerValue(ref PropertyKey key, uint value);
    void SetGuidValue(ref PropertyKey key, ref Guid value);
    void GetGuidValue(ref PropertyKey key, out Guid value);
    void SetBufferValue(ref PropertyKey key, IntPtr value, uint length);
    void GetBufferValue(ref PropertyKey key, out IntPtr value, out uint length); // the caller frees the buffer with FreeHGlobal
    void SetIPortableDevicePropVariantCollectionValue(ref PropertyKey key, PropVariantData[] values);
    void GetIPortableDevicePropVariantCollectionValue(ref PropertyKey key, out PropVariantData[] values);
}

/// <summary>The device manager: lists the devices and their names.</summary>
public interface IPortableDeviceManager
{
    void GetDevices(string[] deviceIds, ref uint count);
    void RefreshDeviceList();
    void GetDeviceFriendlyName(string deviceId, StringBuilder name, ref uint length);
    void GetDeviceDescription(string deviceId, StringBuilder description, ref uint length);
    void GetDeviceManufacturer(string deviceId, StringBuilder manufacturer, ref uint length);
}

/// <summary>A second interface of the device manager object; the program only casts to it.</summary>
public interface IDeviceBinder
{
}

/// <summary>What a device can do.</summary>
public interface IPortableDeviceCapabilities
{
}

/// <summary>The properties of a device's objects.</summary>
public interface IPortableDeviceProperties
{
    void GetValues(string objectId, object keys, out IPortableDeviceValues values);
}

/// <summary>A device's objects.</summary>
public interface IPortableDeviceContent
{
    void Properties(out IPortableDeviceProperties properties);
}

/// <summary>Receives a device's events.</summary>
public interface IPortableDeviceEventCallback
{
    void OnEvent(IPortableDeviceValues eventParameters);
}

/// <summary>Receives error codes reported by a device.</summary>
public interface IErrorSink
{
    void ReportError(int errorCode);
}

/// <summary>A connection to a device.</summary>
public interface IPortableDevice
{
    void Open(string deviceId, IPortableDeviceValues clientInfo);
    void SendCommand(uint flags, IPortableDeviceValues parameters, out IPortableDeviceValues results);
    void Content(out IPortableDeviceContent content);
    void Capabilities(out IPortableDeviceCapabilities capabilities);
    void Close();
    void Advise(uint flags, IPortableDeviceEventCallback callback, IPortableDeviceValues parameters, out string cookie);
    void Unadvise(string cookie);
}

/// <summary>An in-memory property store.</summary>
public class PortableDeviceValues : IPortableDeviceValues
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

    public void SetValue(ref PropertyKey key, ref PropVariantData value) => values[key] = value;
    public void GetValue(ref PropertyKey key, out PropVariantData value) => value = Get<PropVariantData>(key);
    public void SetStringValue(ref PropertyKey key, string value) => values[key] = value;
    public void GetStringValue(ref PropertyKey key, out string value) => value = Get<string>(key);
    public void SetUnsignedIntegerValue(ref PropertyKey key, uint value) => values[key] = new PropVariantData { vt = 19, uintValue = value };
    public void SetGuidValue(ref PropertyKey key, ref Guid value) => values[key] = value;
    public void GetGuidValue(ref PropertyKey key, out Guid value) => value = Get<Guid>(key);

    public void SetBufferValue(ref PropertyKey key, IntPtr value, uint length)
    {
        byte[] copy = new byte[length];
        Marshal.Copy(value, copy, 0, (int)length);
        values[key] = copy;
    }

    public void GetBufferValue(ref PropertyKey key, out IntPtr value, out uint length)
    {
        byte[] buffer = Get<byte[]>(key);
        value = Marshal.AllocHGlobal(buffer.Length);
        Marshal.Copy(buffer, 0, value, buffer.Length);
        length = (uint)buffer.Length;
    }

    public void SetIPortableDevicePropVariantCollectionValue(ref PropertyKey key, PropVariantData[] items) => values[key] = (PropVariantData[])items.Clone();
    public void GetIPortableDevicePropVariantCollectionValue(ref PropertyKey key, out PropVariantData[] items) => items = (PropVariantData[])Get<PropVariantData[]>(key).Clone();
}

/// <summary>
/// Lists the one device on this machine, the stand-in camera.
/// </summary>
public class PortableDeviceManager : IPortableDeviceManager, IDeviceBinder
{
    private string[] deviceIds = new string[0];

    public void RefreshDeviceList() => deviceIds = new[] { StandInCamera.DeviceId };

    public void GetDevices(string[] ids, ref uint count)
    {
        // Two-call pattern: a null array asks only for the count.
        if (ids != null)
            Array.Copy(deviceIds, ids, Math.Min(ids.Length, deviceIds.Length));
        count = (uint)deviceIds.Length;
    }

    public void GetDeviceFriendlyName(string deviceId, StringBuilder name, ref uint length) => Copy(deviceId, StandInCamera.Model, name, ref length);
    public void GetDeviceDescription(string deviceId, StringBuilder description, ref uint length) => Copy(deviceId, StandInCamera.Description, description, ref length);
    public void GetDeviceManufacturer(string deviceId, StringBuilder manufacturer, ref uint length) => Copy(deviceId, StandInCamera.Manufacturer, manufacturer, ref length);

    private static void Copy(string deviceId, string text, StringBuilder target, ref uint length)
    {
        if (deviceId != StandInCamera.DeviceId)
            throw NoDevice(deviceId);
        target.Clear().Append(text);
        length = (uint)text.Length + 1;
    }

    internal static COMException NoDevice(string deviceId)
        => new COMException($"No portable device '{deviceId}'", unchecked((int)0x80070490));
}

/// <summary>
/// A connection to a device. SendCommand carries the MTP vendor-extension commands:
/// an operation without data, or one whose data phase is read or written in chunks under a
/// transfer context and finished with EndDataTransfer.
/// </summary>
public class PortableDevice : IPortableDevice
{
    private static readonly Guid CommonCommand = new Guid("F0422A9C-5DC8-4440-B5BD-5DF28835658A");
    private static readonly Guid MtpExtension = new Guid("4D545058-1A2E-4106-A357-771E0819FC56");
    private static PropertyKey Common(uint pid) => new PropertyKey(CommonCommand, pid);
    private static PropertyKey Mtp(uint pid) => new PropertyKey(MtpExtension, pid);

    private StandInCamera camera;
    private readonly Dictionary<string, Transfer> transfers = new Dictionary<string, Transfer>();
    private int nextContext;

    private sealed class Transfer
    {
        public ushort Operation;
        public uint[] Parameters;
        public MemoryStream Data;
        public bool Write;
        public ushort ResponseCode;
        public uint[] ResponseParameters;
    }

    private static COMException NotOpen() => new COMException("The device is not open", unchecked((int)0x80420003));

    public void Open(string deviceId, IPortableDeviceValues clientInfo)
    {
        if (deviceId != StandInCamera.DeviceId)
            throw PortableDeviceManager.NoDevice(deviceId);
        camera = new StandInCamera();
        camera.Execute(0x1002, new[] { 1u }, null, out _, out _);  // WPD's MTP driver opens the session itself
    }

    public void Close()
    {
        camera = null;
        transfers.Clear();
    }

    public void Content(out IPortableDeviceContent content) => content = camera != null ? new DeviceContent() : throw NotOpen();
    public void Capabilities(out IPortableDeviceCapabilities capabilities) => capabilities = camera != null ? new DeviceCapabilities() : throw NotOpen();

    /// <summary>PortableDeviceCapabilities.</summary>
    private sealed class DeviceCapabilities : IPortableDeviceCapabilities
    {
    }

    /// <summary>
    /// PortableDeviceContent: the device's objects. The stand-in has only the device object, so
    /// every object id names it.
    /// </summary>
    private sealed class DeviceContent : IPortableDeviceContent, IPortableDeviceProperties
    {
        private static readonly Guid DeviceProperties = new Guid("26D4979A-E643-4626-9E2B-736DC0C92FDC");

        public void Properties(out IPortableDeviceProperties properties) => properties = this;

        public void GetValues(string objectId, object keys, out IPortableDeviceValues values)
        {
            values = new PortableDeviceValues();
            PropertyKey key = new PropertyKey(DeviceProperties, 7);
            values.SetStringValue(ref key, StandInCamera.Manufacturer);
            key = new PropertyKey(DeviceProperties, 8);
            values.SetStringValue(ref key, StandInCamera.Model);
            key = new PropertyKey(DeviceProperties, 12);
            values.SetStringValue(ref key, StandInCamera.Model);
        }
    }

    // The stand-in raises no events, so a subscription only needs a cookie to hand back.
    public void Advise(uint flags, IPortableDeviceEventCallback callback, IPortableDeviceValues parameters, out string cookie)
    {
        if (camera == null)
            throw NotOpen();
        cookie = Guid.NewGuid().ToString("B");
    }

    public void Unadvise(string cookie)
    {
        if (camera == null)
            throw NotOpen();
    }

    public void SendCommand(uint flags, IPortableDeviceValues parameters, out IPortableDeviceValues results)
    {
        if (camera == null)
            throw NotOpen();
        PropertyKey key = Common(1002);
        parameters.GetValue(ref key, out PropVariantData commandId);
        PortableDeviceValues bag = new PortableDeviceValues();
        results = bag;
        switch (commandId.uintValue)
        {
            case 12:    // execute without data phase
            case 13:    // execute with data to read
            case 14:    // execute with data to write
                Transfer transfer = new Transfer
                {
                    Operation = (ushort)GetUInt(parameters, Mtp(1001)),
                    Parameters = GetArray(parameters, Mtp(1002)),
                    Data = new MemoryStream(),
                    Write = commandId.uintValue == 14,
                };
                if (commandId.uintValue == 12)
                {
                    Run(transfer);
                    SetResponse(bag, transfer);
                    break;
                }
                if (!transfer.Write)
                    Run(transfer);
                string context = (++nextContext).ToString();
                transfers[context] = transfer;
                key = Mtp(1006);
                bag.SetStringValue(ref key, context);
                if (!transfer.Write)
                {
                    Set(bag, Mtp(1007), (uint)transfer.Data.Length);
                    Set(bag, Mtp(1013), 0x100000u);
                }
                break;
            case 15:    // read data
            {
                Transfer read = Find(parameters);
                byte[] chunk = new byte[Math.Min(GetUInt(parameters, Mtp(1008)), Remaining(read))];
                read.Data.Read(chunk, 0, chunk.Length);
                SetBuffer(bag, Mtp(1012), chunk);
                Set(bag, Mtp(1009), (uint)chunk.Length);
                break;
            }
            case 16:    // write data
            {
                Transfer write = Find(parameters);
                key = Mtp(1012);
                parameters.GetBufferValue(ref key, out IntPtr buffer, out uint length);
                byte[] chunk = new byte[length];
                Marshal.Copy(buffer, chunk, 0, (int)length);
                Marshal.FreeHGlobal(buffer);
                write.Data.Write(chunk, 0, chunk.Length);
                Set(bag, Mtp(1011), length);
                break;
            }
            case 17:    // end data transfer
            {
                Transfer end = Find(parameters);
                key = Mtp(1006);
                parameters.GetStringValue(ref key, out string context2);
                transfers.Remove(context2);
                if (end.Write)
                {
                    end.Data.Position = 0;
                    Run(end);
                }
                SetResponse(bag, end);
                break;
            }
            default:
                throw new COMException("Command not supported", unchecked((int)0x80070032));
        }
        SetInt(bag, Common(1003), 0);
    }

    private static long Remaining(Transfer transfer) => transfer.Data.Length - transfer.Data.Position;

    private void Run(Transfer transfer)
    {
        byte[] dataOut = transfer.Write ? transfer.Data.ToArray() : null;
        transfer.ResponseCode = camera.Execute(transfer.Operation, transfer.Parameters, dataOut, out byte[] dataIn, out transfer.ResponseParameters);
        transfer.Data = new MemoryStream(dataIn ?? new byte[0]);
    }

    private Transfer Find(IPortableDeviceValues parameters)
    {
        PropertyKey key = Mtp(1006);
        parameters.GetStringValue(ref key, out string context);
        if (!transfers.TryGetValue(context, out Transfer transfer))
            throw new COMException($"No transfer '{context}'", unchecked((int)0x80070057));
        return transfer;
    }

    private static void SetResponse(PortableDeviceValues bag, Transfer transfer)
    {
        Set(bag, Mtp(1003), (uint)transfer.ResponseCode);
        PropertyKey key = Mtp(1004);
        bag.SetIPortableDevicePropVariantCollectionValue(ref key, transfer.ResponseParameters.Select(p => new PropVariantData { vt = 19, uintValue = p }).ToArray());
    }

    private static uint GetUInt(IPortableDeviceValues values, PropertyKey key)
    {
        values.GetValue(ref key, out PropVariantData data);
        return data.vt == 21 ? (uint)data.ulongValue : data.uintValue;
    }

    private static uint[] GetArray(IPortableDeviceValues values, PropertyKey key)
    {
        values.GetIPortableDevicePropVariantCollectionValue(ref key, out PropVariantData[] items);
        return items.Select(item => item.uintValue).ToArray();
    }

    private static void Set(PortableDeviceValues bag, PropertyKey key, uint value) => bag.SetUnsignedIntegerValue(ref key, value);

    private static void SetInt(PortableDeviceValues bag, PropertyKey key, int value)
    {
        PropVariantData data = new PropVariantData { vt = 3, intValue = value };
        bag.SetValue(ref key, ref data);
    }

    private static void SetBuffer(PortableDeviceValues bag, PropertyKey key, byte[] data)
    {
        IntPtr buffer = Marshal.AllocHGlobal(Math.Max(data.Length, 1));
        Marshal.Copy(data, 0, buffer, data.Length);
        bag.SetBufferValue(ref key, buffer, (uint)data.Length);
        Marshal.FreeHGlobal(buffer);
    }
}

/// <summary>
/// The plain stand-in camera: a PTP responder with a session, one empty storage list and a small
/// set of device properties it describes, reports and lets the host change where writable.
/// </summary>
internal sealed class StandInCamera
{
    public const string DeviceId = @"\\?\usb#vid_0000&pid_0000#standin#{6ac27878-a6fa-4155-ba85-f98f491d4f33}";
    public const string Manufacturer = "Nikon Corporation";
    public const string Model = "D850";
    public const string Description = "Stand-in PTP camera";

    private const ushort OK = 0x2001, GeneralError = 0x2002, SessionNotOpen = 0x2003, OperationNotSupported = 0x2005,
        ParameterNotSupported = 0x2006, PropertyNotSupported = 0x200A, InvalidPropertyValue = 0x201C, SessionAlreadyOpen = 0x201E,
        AccessDenied = 0x200F;

    private static readonly ushort[] Operations = { 0x1001, 0x1002, 0x1003, 0x1004, 0x1014, 0x1015, 0x1016 };

    private sealed class Property
    {
        public ushort DataType;     // 2 = UINT8, 4 = UINT16
        public bool Writable;
        public uint FactoryDefault;
        public uint Value;
        public uint Minimum, Maximum, Step;
    }

    // Battery level (read-only, 0..100 %) and F-number (in 1/100, writable in 1/10 stops' steps of 10).
    private readonly Dictionary<ushort, Property> properties = new Dictionary<ushort, Property>
    {
        { 0x5001, new Property { DataType = 2, FactoryDefault = 100, Value = 100, Minimum = 0, Maximum = 100, Step = 1 } },
        { 0x5007, new Property { DataType = 4, Writable = true, FactoryDefault = 560, Value = 560, Minimum = 280, Maximum = 2200, Step = 10 } },
    };

    private uint session;

    public ushort Execute(ushort operation, uint[] parameters, byte[] dataOut, out byte[] dataIn, out uint[] responseParameters)
    {
        dataIn = null;
        responseParameters = new uint[0];
        uint first = parameters.Length > 0 ? parameters[0] : 0;
        switch (operation)
        {
            case 0x1001:
                dataIn = DeviceInfo();
                return OK;
            case 0x1002:
                if (first == 0)
                    return ParameterNotSupported;
                if (session != 0)
                {
                    responseParameters = new[] { session };
                    return SessionAlreadyOpen;
                }
                session = first;
                return OK;
        }
        if (session == 0)
            return SessionNotOpen;
        switch (operation)
        {
            case 0x1003:
                session = 0;
                return OK;
            case 0x1004:
                dataIn = BitConverter.GetBytes(0u);
                return OK;
            case 0x1014:
            case 0x1015:
                if (!properties.TryGetValue((ushort)first, out Property read))
                    return PropertyNotSupported;
                dataIn = operation == 0x1015 ? Encode(read, read.Value) : Describe((ushort)first, read);
                return OK;
            case 0x1016:
                if (!properties.TryGetValue((ushort)first, out Property write))
                    return PropertyNotSupported;
                if (!write.Writable)
                    return AccessDenied;
                if (dataOut == null || dataOut.Length != Size(write))
                    return InvalidPropertyValue;
                uint value = write.DataType == 2 ? dataOut[0] : BitConverter.ToUInt16(dataOut, 0);
                if (value < write.Minimum || value > write.Maximum || (value - write.Minimum) % write.Step != 0)
                    return InvalidPropertyValue;
                write.Value = value;
                return OK;
            default:
                return Array.IndexOf(Operations, operation) < 0 ? OperationNotSupported : GeneralError;
        }
    }

    private static int Size(Property property) => property.DataType == 2 ? 1 : 2;

    private static byte[] Encode(Property property, uint value)
        => property.DataType == 2 ? new[] { (byte)value } : BitConverter.GetBytes((ushort)value);

    private static byte[] Describe(ushort code, Property property)
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);
        writer.Write(code);
        writer.Write(property.DataType);
        writer.Write((byte)(property.Writable ? 1 : 0));
        writer.Write(Encode(property, property.FactoryDefault));
        writer.Write(Encode(property, property.Value));
        writer.Write((byte)1);      // range form
        writer.Write(Encode(property, property.Minimum));
        writer.Write(Encode(property, property.Maximum));
        writer.Write(Encode(property, property.Step));
        return stream.ToArray();
    }

    private byte[] DeviceInfo()
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);
        writer.Write((ushort)100);          // standard version 1.00
        writer.Write(0u);                   // vendor extension id
        writer.Write((ushort)0);            // vendor extension version
        WriteString(writer, "");            // vendor extension description
        writer.Write((ushort)0);            // functional mode
        WriteArray(writer, Operations);
        WriteArray(writer, new ushort[0]);  // events
        WriteArray(writer, properties.Keys.ToArray());
        WriteArray(writer, new ushort[0]);  // capture formats
        WriteArray(writer, new ushort[0]);  // image formats
        WriteString(writer, Manufacturer);
        WriteString(writer, Model);
        WriteString(writer, "1.0");
        WriteString(writer, "0000000001");
        return stream.ToArray();
    }

    private static void WriteArray(BinaryWriter writer, ushort[] values)
    {
        writer.Write((uint)values.Length);
        foreach (ushort value in values)
            writer.Write(value);
    }

    // PTP string: character count including the terminator, then UTF-16; empty is a single 0.
    private static void WriteString(BinaryWriter writer, string text)
    {
        if (text.Length == 0)
        {
            writer.Write((byte)0);
            return;
        }
        writer.Write((byte)(text.Length + 1));
        writer.Write(Encoding.Unicode.GetBytes(text + "\0"));
    }
}
