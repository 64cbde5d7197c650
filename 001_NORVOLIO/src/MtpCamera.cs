/*
 * Wraps an MTP/PTP transport for one camera, identified by serial number, so callers can open it,
 * run operations and read or write device properties; the global alias also makes the class
 * reachable as rllllrl across the project. Every transport call goes through one of three
 * executors (no data, write data, read data). Each executor holds syncRoot and turns an exception
 * into the result 0x8F00FFFF with a response code of 0. Opening reads and caches deviceInfo, and
 * the property support checks depend on that cache. Each property get fetches a fresh description
 * through trttl. Each set encodes the value as little-endian bytes, sends it through the operation
 * chosen by trttr, and then runs the tttll hook.
 */
global using rllllrl = MtpCamera;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using NORVOLIO.MTP;
using NORVOLIO.Cameras.MTP;
using NORVOLIO;
using NORVOLIO.Debugging;
using System.Text.RegularExpressions;

/// <summary>
/// Holds one device's transport, handle and cached device info. deviceInfo stays null until an open
/// reads it; until then trtrt relies on extraProperties alone and IsOperationSupported throws.
/// </summary>
internal class MtpCamera
{
    /// <summary>
    /// Did we finish opening the device and setting everything up? If not, the
    /// call to Open() should be assumed to have failed.
    /// </summary>
    public bool IsOpen => isOpen;
    
    /// <summary>
    /// Serial number of the opened device
    /// </summary>
    private readonly string serialNumber;

    /// <summary>
    /// Path of the opened device
    /// </summary>
    private readonly string devicePath;

    /// <summary>
    /// Internal controller ID
    /// </summary>
    protected int deviceHandle;

    /// <summary>
    /// Device info
    /// </summary>
    protected MTPDeviceInfo deviceInfo;

    /// <summary>
    /// Has the device been opened and set up?
    /// </summary>
    protected bool isOpen;

    private static readonly Logger log = LogManager.GetCurrentClassLogger();
    
    /// <summary>
    /// List of additionally supported properties
    /// </summary>
    protected List<ushort> extraProperties;

    /// <summary>
    /// Current transport
    /// </summary>
    protected IMTP transport;

    // The names the camera classes built on this one (rllllrl) use for these members.
    protected MTPDeviceInfo jgu => deviceInfo;
    /// <summary>
    /// jgv is the only alias with a setter, so derived classes can replace the extraProperties list
    /// that trtrt checks alongside the device's own property list.
    /// </summary>
    protected List<ushort> jgv { get => extraProperties; set => extraProperties = value; }
    protected IMTP jgw => transport;
    protected string ie_ => SerialNo;
    protected string if_ => DevicePath;
    public const uint llllt = ResponseOk;
    public const uint llllr = HResultBusy;
    public const uint lllrl = ResponseDeviceBusy;
    public bool rrt(ushort code) => IsOperationSupported(code);
    public uint lrt() => CloseSession();
    protected uint l(int code, uint[] parameters, out byte[] data, out uint responseCode, int length = 0) => ExecuteRead(code, parameters, out data, out responseCode, length);
    protected uint t(int code, uint[] parameters, out uint responseCode) => ExecuteNoData(code, parameters, out responseCode);
    protected uint rt(uint code, byte[] data) => SetPropertyValue(code, data);
    protected uint tl(uint code, byte[] data, out uint responseCode) => SetPropertyValue(code, data, out responseCode);
    protected void tr(uint code, string value) => SetStringProperty(code, value);
    protected T rtr<T>(uint code) => GetPropertyValue<T>(code);
    public List<T> tlr<T>(uint code) => GetPropertyEnum<T>(code);
    /// <summary>
    /// Copies the descriptor's range into an rlllltr.brc, with Minimum in l, Maximum in r and Step
    /// in t. Exceptions that GetPropertyRange raises for unsupported or unreadable properties pass
    /// straight through.
    /// </summary>
    protected rlllltr.brc<T> tll<T>(uint code)
    {
        DevicePropertyDescriptor.RangeForm<T> range = GetPropertyRange<T>(code);
        return new rlllltr.brc<T> { l = range.Minimum, r = range.Maximum, t = range.Step };
    }
    public uint rrr(uint handle) => DeleteObject(handle);
    public uint rlt(uint handle, uint offset, uint length, out byte[] data, out uint bytesSent) => GetPartialObject(handle, offset, length, out data, out bytesSent);
    public byte lll => BatteryLevel;
    public static byte[] llr(ushort value) => FromUInt16(value);
    public static byte[] lrl(uint value) => FromUInt32(value);
    public bool r => IsOpen;
    public bool tt => IsLocal;
    public string lt => SerialNumber;
    public ushort trr { get => FocusMode; set => FocusMode = value; }
    public int llrll { get => WhiteBalance; set => WhiteBalance = value; }
    public List<ushort> ltr => FNumbers;
    public byte lrr { get => CompressionSetting; set => CompressionSetting = value; }
    public string llt { get => ImageSize; set => ImageSize = value; }
    public ushort ltl { get => FNumber; set => FNumber = value; }

    /// <summary>
    /// The HResult constants are compared against the transport's return value and the Response
    /// constants against the device's response code; every executor reports these two as separate
    /// outputs.
    /// </summary>
    protected const uint HResultBusy = 0x800700AA;
    protected const uint ResponseOk = 0x2001;
    protected const uint ResponseDeviceBusy = 0x2019;
    protected const uint HResultNotImplemented = 0x80004001;
    /// <summary>
    /// Attempt limit shared by GetDeviceInfo and trttl.
    /// </summary>
    protected const int MaxRetries = 3;
    protected const uint HResultTimeout = 0x800705B4;
    /// <summary>
    /// A failing GetDeviceInfo reply that took longer than this many milliseconds ends the retry
    /// loop instead of sleeping and trying again.
    /// </summary>
    private const int SlowReplyMs = 10000;

    /// <summary>
    /// Standard PTP/MTP operation codes. The public methods below pass the same numbers as literals
    /// rather than using these members.
    /// </summary>
    protected enum OperationCodes : ushort
    {
        GetDeviceInfo = 0x1001,
        OpenSession = 0x1002,
        CloseSession = 0x1003,
        GetStorageIDs = 0x1004,
        GetStorageInfo = 0x1005,
        GetNumObjects = 0x1006,
        GetObjectHandles = 0x1007,
        GetObjectInfo = 0x1008,
        GetObject = 0x1009,
        GetThumb = 0x100A,
        DeleteObject = 0x100B,
        SendObjectInfo = 0x100C,
        SendObject = 0x100D,
        InitiateCapture = 0x100E,
        FormatStore = 0x100F,
        ResetDevice = 0x1010,
        SelfTest = 0x1011,
        SetObjectProtection = 0x1012,
        PowerDown = 0x1013,
        GetDevicePropDesc = 0x1014,
        GetDevicePropValue = 0x1015,
        SetDevicePropValue = 0x1016,
        ResetDevicePropValue = 0x1017,
        TerminateOpenCapture = 0x1018,
        MoveObject = 0x1019,
        CopyObject = 0x101A,
        GetPartialObject = 0x101B,
        InitiateOpenCapture = 0x101C,
    }

    /// <summary>
    /// Standard device property codes. The accessors in the region at the end use the same numbers
    /// as literals.
    /// </summary>
    public enum StandardProperty : ushort
    {
        BatteryLevel = 0x5001,
        FunctionalMode = 0x5002,
        ImageSize = 0x5003,
        CompressionSetting = 0x5004,
        WhiteBalance = 0x5005,
        FNumber = 0x5007,
        FocalLength = 0x5008,
        FocusDistance = 0x5009,
        FocusMode = 0x500A,
        ExposureMeteringMode = 0x500B,
        ExposureTime = 0x500D,
        ExposureProgramMode = 0x500E,
        ExposureIndex = 0x500F,
        ExposureBiasCompensation = 0x5010,
        StillCaptureMode = 0x5013,
    }

    /// <summary>
    /// Array types set the 0x4000 bit over the element type, e.g. ArrayUInt16 0x4004 is 0x4000 |
    /// UInt16 0x0004; String is the separate value 0xFFFF.
    /// </summary>
    public enum DataType
    {
        Undefined             = 0x0000,
        Int8 = 0x0001,
        UInt8      = 0x0002,
        Int16     = 0x0003,
        UInt16  = 0x0004,
        Int32  = 0x0005,
        UInt32        = 0x0006,
        Int64       = 0x0007,
        UInt64    = 0x0008,
        Int128 = 0x0009,
        UInt128      = 0x000A,
        ArrayInt8         = 0x4001,
        ArrayUInt8        = 0x4002,
        ArrayInt16       = 0x4003,
        ArrayUInt16  = 0x4004,
        ArrayInt32 = 0x4005,
        ArrayUInt32    = 0x4006,
        ArrayInt64    = 0x4007,
        ArrayUInt64    = 0x4008,
        ArrayInt128       = 0x4009,
        ArrayUInt128   = 0x400A,
        String          = 0xffff,
    }

    /// <summary>
    /// Which property descriptions a read of all properties keeps: l all, r only writable ones.
    /// </summary>
    public enum bqx
    {
        l,
        r
    }

    /// <summary>
    /// Get (0) marks a read-only property and GetSet (1) a read-write one.
    /// </summary>
    public enum PropertyAccess
    {
        Get = 0x00,
        GetSet = 0x01,
    }
    
    /// <summary>
    /// Display names keyed by operation code, used when rlrrl logs the list of supported operations
    /// after opening.
    /// </summary>
    protected static readonly Dictionary<OperationCodes, string> OperationNames = new Dictionary<OperationCodes, string>() {
        {OperationCodes.GetDeviceInfo, "GetDeviceInfo"},
        {OperationCodes.OpenSession, "OpenSession"},
        {OperationCodes.CloseSession, "CloseSession"},
        {OperationCodes.GetStorageIDs, "GetStorageIDs"},
        {OperationCodes.GetStorageInfo, "GetStorageInfo"},
        {OperationCodes.GetNumObjects, "GetNumObjects"},
        {OperationCodes.GetObjectHandles, "GetObjectHandles"},
        {OperationCodes.GetObjectInfo, "GetObjectInfo"},
        {OperationCodes.GetObject, "GetObject"},
        {OperationCodes.GetThumb, "GetThumb"},
        {OperationCodes.DeleteObject, "DeleteObject"},
        {OperationCodes.SendObjectInfo, "SendObjectInfo"},
        {OperationCodes.SendObject, "SendObject"},
        {OperationCodes.InitiateCapture, "InitiateCapture"},
        {OperationCodes.FormatStore, "FormatStore"},
        {OperationCodes.ResetDevice, "ResetDevice"},
        {OperationCodes.SelfTest, "SelfTest"},
        {OperationCodes.SetObjectProtection, "SetObjectProtection"},
        {OperationCodes.PowerDown, "PowerDown"},
        {OperationCodes.GetDevicePropDesc, "GetDevicePropDesc"},
        {OperationCodes.GetDevicePropValue, "GetDevicePropValue"},
        {OperationCodes.SetDevicePropValue, "SetDevicePropValue"},
        {OperationCodes.ResetDevicePropValue, "ResetDevicePropValue"},
        {OperationCodes.TerminateOpenCapture, "TerminateOpenCapture"},
        {OperationCodes.MoveObject, "MoveObject"},
        {OperationCodes.CopyObject, "CopyObject"},
        {OperationCodes.GetPartialObject, "GetPartialObject"},
        {OperationCodes.InitiateOpenCapture, "InitiateOpenCapture"},
    };
    
    /// <summary>
    /// Built from OperationNames plus a lambda that renders a code as uppercase hex; for a ushort
    /// enum this gives four digits, e.g. 0x1001 becomes "1001".
    /// </summary>
    protected static readonly EnumNameMap<OperationCodes> OperationFormatter = new EnumNameMap<OperationCodes>(OperationNames, code => code.ToString("X"));
    /// <summary>
    /// Guards deviceHandle, isOpen and all transport calls. Monitor locks are re-entrant, so Open
    /// can call GetDeviceInfo, which locks again inside ExecuteCommandReadData, without
    /// deadlocking.
    /// </summary>
    private readonly object syncRoot = new object();

    /// <summary>
    /// Only stores its arguments. Nothing reaches the device until Open or rlrrl runs, and
    /// deviceHandle stays 0 until then.
    /// </summary>
    public MtpCamera(string serial, string path, IMTP mtpTransport)
    {
        transport = mtpTransport;
        serialNumber = serial;
        devicePath = path;
    }

    /// <summary>
    /// Both overloads narrow the int code to ushort, so only its low 16 bits reach the device. The
    /// first drops the response parameters; the second returns them for operations such as
    /// GetPartialObject that report values there.
    /// </summary>
    protected uint ExecuteRead(int code, uint[] parameters, out byte[] data, out uint responseCode, int length = 0) => ExecuteCommandReadData((ushort)code, parameters, out _, out responseCode, out data);
    protected uint ExecuteRead(int code, uint[] parameters, out byte[] data, out uint responseCode, out uint[] responseParams) => ExecuteCommandReadData((ushort)code, parameters, out responseParams, out responseCode, out data);
    /// <summary>
    /// For operations whose response parameters are not needed: any that arrive are logged as a
    /// warning and dropped. The transport result is returned and the device response goes to
    /// responseCode.
    /// </summary>
    protected uint ExecuteNoData(int code, uint[] parameters, out uint responseCode)
    {
        var ret = ExecuteCommandNoData((ushort)code, parameters, out var responseParams, out responseCode);
        if (responseParams != null && responseParams.Length > 0)
        {
            log.Warning($"WARNING: NCI2 - opd length={responseParams.Length} but is being ignored");
        }
        return ret;
    }
    protected uint ExecuteNoData(int code, uint[] parameters, out uint responseCode, out uint[] responseParams) => ExecuteCommandNoData((ushort)code, parameters, out responseParams, out responseCode);

    /// <summary>
    /// Execute Command No Data
    /// </summary>
    /// <param name="code"></param>
    /// <param name="parameters"></param>
    /// <param name="responseParams"></param>
    /// <param name="responseCode"></param>
    /// <returns></returns>
    private uint ExecuteCommandNoData(ushort code, uint[] parameters, out uint[] responseParams, out uint responseCode)
    {
        // Serializes no-data operations with the other two executors and with Open and Close on
        // the same syncRoot.
        lock (syncRoot)
        {
            try
            {
                return transport.ExecuteCommandNoData(deviceHandle, code, parameters, out responseParams, out responseCode);
            }
            catch (Exception e)
            {
                log.Exception(e, "Exception on ECND");
                // On any exception the outputs are cleared and 0x8F00FFFF is returned. Callers
                // therefore see a nonzero transport result and a response code of 0 instead of an
                // exception; GetStorageIds, for one, then throws MtpTransferException itself.
                responseParams = null;
                responseCode = 0;
                return 0x8F00FFFF;
            }
        }
    }

    protected uint ExecuteWrite(int code, uint[] parameters, byte[] data, out uint responseCode) => ExecuteCommandWriteData((ushort)code, parameters, out _, out responseCode, data);
    /// <summary>
    /// Public so that derived classes and outside callers can send a data phase directly.
    /// SetPropertyValue and SetStringProperty use it with the operation picked by trttr.
    /// </summary>
    public uint ExecuteCommandWriteData(ushort code, uint[] parameters, out uint[] responseParams, out uint responseCode, byte[] data)
    {
        lock (syncRoot)
        {
            try
            {
                return transport.ExecuteCommandWriteData(deviceHandle, code, parameters, out responseParams, out responseCode, data);
            }
            catch (Exception e)
            {
                log.Exception(e, "Exception on ECWD");
                responseParams = null;
                responseCode = 0;
                return 0x8F00FFFF;
            }
        }
    }

    /// <summary>
    /// Same pattern for operations with an incoming data phase. On exception data is also null,
    /// which is what GetObjectInfo, GetThumb and GetDeviceInfo test for.
    /// </summary>
    public uint ExecuteCommandReadData(ushort code, uint[] parameters, out uint[] responseParams, out uint responseCode, out byte[] data)
    {
        lock (syncRoot)
        {
            try
            {
                return transport.ExecuteCommandReadData(deviceHandle, code, parameters, out responseParams, out responseCode, out data);
            }
            catch (Exception e)
            {
                log.Exception(e, "Exception on ECRD");
                responseParams = null;
                data = null;
                responseCode = 0;
                return 0x8F00FFFF;
            }
        }
    }

    /// <summary>
    /// This function maps from a property code to property operation
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    protected virtual ushort trttr(uint code)
    {
        // The base class sends every property write as SetDevicePropValue (0x1016); an override
        // can route chosen property codes to another operation.
        return (ushort)OperationCodes.SetDevicePropValue;
    }

    /// <summary>
    /// Hook run after every write attempt by SetPropertyValue and SetStringProperty, whatever the
    /// outcome; it is empty in this class.
    /// </summary>
    protected virtual void tttll(uint code)
    {
    }

    protected uint SetPropertyValue(uint code, byte[] data) => SetPropertyValue(code, data, out _);

    /// <summary>
    /// Sets a property WITHOUT considering whether it is read only, so child classes can implement
    /// </summary>
    /// <param name="code"></param>
    /// <param name="data"></param>
    /// <param name="responseCode"></param>
    /// <returns></returns>
    /// <exception cref="NotSupportedException"></exception>
    protected uint SetPropertyValue(uint code, byte[] data, out uint responseCode)
    {
        // The support check comes first, and trtrt is virtual, so derived classes decide which
        // codes get through.
        if (trtrt(code))
        {
            var operation = trttr(code);
            // The property code is the only operation parameter and data is sent as-is, so it must
            // already be encoded, e.g. by FromUInt16.
            var rv = ExecuteCommandWriteData(operation, new uint[]{code}, out var _, out responseCode, data);
            tttll(code);
            // A non-OK response only logs a warning. The two-argument overload returns just the
            // transport result, so a refusal by the device with rv 0 still returns 0 there.
            if (responseCode != ResponseOk || rv != 0)
            {
                log.Warning($"Unexpected response code 0x{responseCode:X} setting property value for 0x{code:X}");
            }
            return rv;
        }
        else
        {
            throw new NotSupportedException($"Property is not supported (N{code:X4})");
        }
    }

    protected void SetStringProperty(uint code, string value)
    {
        if (trtrt(code))
        {
            if (value == null)
                throw new InvalidOperationException($"String cannot be null");
            // The limit keeps the count byte, which includes the terminator, at 255 or less.
            if (value.Length > 254)
                throw new InvalidOperationException($"String cannot be longer than 254 characters");
            // Layout: one count byte, then each UTF-16 code unit low byte first, then a two-byte
            // zero terminator. For "AB" the buffer is 1 + 3*2 = 7 bytes: 3, 'A', 0, 'B', 0, 0, 0.
            byte[] buffer = new byte[1 + (value.Length + 1) * 2];
            int pos = 0;
            buffer[pos++] = (byte)(value.Length + 1); // add bloody \0 terminator lol
            for (int i = 0; i < value.Length; i++)
            {
                var ch = value[i];
                buffer[pos++] = (byte)(ch & 0xff);
                buffer[pos++] = (byte)((ch >> 8) & 0xff);
            }
            buffer[pos++] = 0;
            buffer[pos++] = 0;
            
            var operation = trttr(code);
            // Both the transport result and the device response are discarded, so a rejected
            // string raises no error here.
            ExecuteCommandWriteData(operation, new uint[]{code}, out _, out _, buffer);
            
            tttll(code);
        }
        else
        {
            throw new NotSupportedException($"Property is not supported (S{code:X4})");
        }
    }

    protected string SerialNo => serialNumber;


    protected string DevicePath => devicePath;
 

    public MTPDeviceInfo DeviceInfo => deviceInfo;


    public static byte[] FromByte(byte value) => new byte[]{value};


    /// <summary>
    /// Negative values are mapped to two's complement by adding 256, e.g. -1 gives 255 + (-1) + 1 =
    /// 255 (0xFF). Zero also takes this branch and yields 256, which the byte cast turns into 0.
    /// </summary>
    public static byte[] FromSByte(sbyte value)
    {
        var raw = value > 0 ? (byte)value : (byte)((255 + value) + 1);
        return new byte[]{raw};
    }


    /// <summary>
    /// Little-endian: 0x1234 becomes {0x34, 0x12}.
    /// </summary>
    public static byte[] FromUInt16(ushort value)
    {
        return new[] { (byte)(value & 0xff), (byte)((value >> 8) & 0xff) };
    }


    /// <summary>
    /// Same two's-complement mapping using 65536: -2 gives 65534 (0xFFFE), sent as {0xFE, 0xFF};
    /// zero again ends up as 0.
    /// </summary>
    public static byte[] FromInt16(short value)
    {
        var raw = value > 0 ? (ushort)value : (ushort)((65535 + value) + 1);
        return new[] { (byte)(raw & 0xff), (byte)((raw >> 8) & 0xff) };
    }


    /// <summary>
    /// Little-endian: 0x11223344 becomes {0x44, 0x33, 0x22, 0x11}.
    /// </summary>
    public static byte[] FromUInt32(uint value)
    {
        return new[] { (byte)(value & 0xff), (byte)((value >> 8) & 0xff), (byte)((value >> 16) & 0xff), (byte)((value >> 24) & 0xff) };
    }

    /// <summary>
    /// These read the cached deviceInfo and are null until device info has been read.
    /// </summary>
    public string SerialNumber => deviceInfo?.SerialNumber;


    public string Manufacturer => deviceInfo?.Manufacturer;


    public string Model => deviceInfo?.Model;


    public string DeviceVersion => deviceInfo?.DeviceVersion;


    public byte[] RawDeviceInfo => deviceInfo?.RawDeviceInfo;


    public int SuggestedTransferBlockSize => transport.SuggestedTransferBlockSize;


    public bool IsLocal => transport == null ? false : transport.IsLocal;

    /// <summary>
    /// Returns the device's response code, not the transport result; after a transport exception
    /// that code is 0.
    /// </summary>
    public uint OpenSession(uint sessionId)
    {
        log.Info("Opening Session");
        ExecuteNoData(0x1002, new uint[]{sessionId}, out var responseCode);
        return responseCode;
    }

    public uint CloseSession()
    {
        log.Info("Closing Session");
        ExecuteNoData(0x1003, null, out var responseCode);
        return responseCode;
    }

    /// <summary>
    /// Gets the storage IDs present on the connected
    /// MTP device.
    /// </summary>
    /// <returns>An array containing the storage IDs.</returns>
    /// <exception cref="MtpTransferException"></exception>
    public uint[] GetStorageIds(out uint responseCode)
    {
        byte[] data;
        uint rv = ExecuteRead(0x1004, null, out data, out responseCode);
        // A transport failure throws MtpTransferException, while a refusal by the device only logs
        // and returns null, so callers must handle both.
        if (rv != 0)
            throw new MtpTransferException("Failed to get data");
        if (responseCode == ResponseOk)
        {
            var reader = new rlllllr(data);
            return reader.ReadUInt32Array();
        }
        log.Warning("Response code is not OK");
        return null;
    }


    public MtpStorageInfo GetStorageInfo(uint storageId, out uint responseCode)
    {
        byte[] data;
        uint rv = ExecuteRead(0x1005, new uint[]{storageId}, out data, out responseCode);
        if (rv != 0)
            throw new MtpTransferException("Failed to get data");
        if (responseCode == ResponseOk)
        {
            return new MtpStorageInfo(data);
        }
        log.Warning("Response code is not OK");
        return null;
    }


    /// <summary>
    /// The count comes back in the first response parameter rather than in a data phase. A missing
    /// parameter or a non-OK response gives null.
    /// </summary>
    public uint? GetNumObjects(uint storageId, uint format, uint parent, out uint responseCode)
    {
        uint rv = ExecuteNoData(0x1006, new uint[]{storageId, format, parent}, out responseCode, out var responseParams);
        if (rv != 0)
            throw new MtpTransferException("Failed to get data");
        if (responseCode == ResponseOk)
        {
            if (responseParams == null || responseParams.Length == 0)
            {
                log.Warning("GetNumObjects response has no parameter");
                return null;
            }
            return responseParams[0];
        }
        log.Warning("Response code is not OK");
        return null;
    }


    /// <summary>
    /// Same contract as GetStorageIds. storageId, format and parent are passed straight through as
    /// the three operation parameters.
    /// </summary>
    public uint[] GetObjectHandles(uint storageId, uint format, uint parent, out uint responseCode)
    {
        byte[] data;
        uint rv = ExecuteRead(0x1007, new uint[]{storageId, format, parent}, out data, out responseCode);
        if (rv != 0)
            throw new MtpTransferException("Failed to get data");
        if (responseCode == ResponseOk)
        {
            var reader = new rlllllr(data);
            return reader.ReadUInt32Array();
        }
        log.Warning("Response code is not OK");
        return null;
    }

    /// <summary>
    /// Opens the device.
    /// </summary>
    /// <param name="readDeviceInfo">Retrieve MTP device information</param>
    /// <returns>true if device was opened and set up, else false.</returns>
    /// <exception cref="Exception">If anything goes wrong.</exception>
    protected bool Open(bool readDeviceInfo)
    {
        // Holding syncRoot for the whole open keeps other executors from using a half-set
        // deviceHandle.
        lock (syncRoot)
        {
            // When the device is already open nothing happens and false is returned, the same
            // value a negative-handle failure gives.
            if (!isOpen)
            {
                transport.OpenDevice(SerialNo, out deviceHandle);
                // A negative handle is a transport error code. It is left in deviceHandle so
                // OpenDevice can translate it.
                if (deviceHandle >= 0)
                {
                    isOpen = true;
                    if (readDeviceInfo)
                    {
                        deviceInfo = GetDeviceInfo();
                    }
                    // With readDeviceInfo false this check passes only if deviceInfo was set by an
                    // earlier open. Otherwise the handle is closed, isOpen is reset and
                    // MtpTransferException is thrown.
                    if (deviceInfo == null)
                    {
                        isOpen = false;
                        transport.CloseDevice(deviceHandle);
                        throw new MtpTransferException("Cannot read device information");
                    }
                    return true;
                }
                else
                {
                    log.Error($"Open device returned negative handle: {deviceHandle}");
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Closes the device.
    /// </summary>
    public void Close()
    {
        lock (syncRoot)
        {
            if (isOpen)
            {
                // isOpen is cleared before the transport close, so a close that throws still
                // leaves the object marked closed.
                isOpen = false;
                transport.CloseDevice(deviceHandle);
            }
        }
    }

    /// <summary>
    /// Converts the outcomes of Open into CameraOpenResults. A TimeoutException becomes Timeout,
    /// any other exception, including a missing device info, becomes OpenException, and a negative
    /// handle is mapped by its value.
    /// </summary>
    private tltllr.CameraOpenResults OpenDevice()
    {
        if (!isOpen)
        {
            try
            {
                log.Info("Executing OpenDevice");
                // The bool result of Open is ignored; failure is detected through exceptions and
                // the sign of deviceHandle.
                Open(true);
            }
            catch (TimeoutException e)
            {
                log.Error($"OpenDevice timeout, ex={e.Message}");
                return tltllr.CameraOpenResults.Timeout;
            }
            catch (Exception e)
            {
                log.Error($"OpenDevice failed, ex={e.Message}");
                return tltllr.CameraOpenResults.OpenException;
            }
            if (deviceHandle < 0)
            {
                log.Error($"OpenDevice returned negative handle: {deviceHandle}");
                // -2 and any other negative code not listed fall to the default, GeneralFailure.
                switch (deviceHandle)
                {
                    case -1:
                        return tltllr.CameraOpenResults.NoDeviceAtPath;
                    case -3:
                        return tltllr.CameraOpenResults.FailedToOpenSession;
                    case -4:
                        return tltllr.CameraOpenResults.PhotoLibraryAccessDenied;
                    case -5:
                        return tltllr.CameraOpenResults.PhotoLibraryAccessRestricted;
                    case -6:
                        log.Error("MTP open failure: General Failure");
                        return tltllr.CameraOpenResults.GeneralFailure;
                    case -7:
                        log.Error("Session open timeout");
                        return tltllr.CameraOpenResults.SessionOpenTimeout;
                    case -8:
                        log.Error("PTP/IP Connection Failure");
                        return tltllr.CameraOpenResults.PTPIPConnectionFailure;
                    default:
                        log.Error($"Failed to open device, code :{deviceHandle}");
                        return tltllr.CameraOpenResults.GeneralFailure;
                }
            }
            isOpen = true;
        }
        else
        {
            // Re-opening an open device is not an error: it logs and still returns Success.
            log.Warning("Not opening device as it's already open");
        }
        log.Info($"Open device handle is {deviceHandle}");
        return tltllr.CameraOpenResults.Success;
    }

    /// <summary>
    /// Entry point for opening. On success it also logs one line per operation code in
    /// DeviceInfo.OperationsSupported, named through OperationFormatter.
    /// </summary>
    public virtual tltllr.CameraOpenResults rlrrl()
    {
        var result = OpenDevice();
        if (result != tltllr.CameraOpenResults.Success)
        {
            return result;
        }
        var sb = new StringBuilder();
        sb.AppendLine("Operation Codes Supported:");
        // After a fresh open DeviceInfo is non-null here, because Open throws when it cannot read
        // it.
        foreach (ushort operation in DeviceInfo.OperationsSupported)
        {
            sb.AppendLine(OperationFormatter.GetName((OperationCodes)operation));
        }
        log.Info(sb.ToString());
        return tltllr.CameraOpenResults.Success;
    }

    /// <summary>
    /// Gets the device info
    /// </summary>
    /// <returns>The info received, or null if something went wrong</returns>
    public MTPDeviceInfo GetDeviceInfo()
    {
        byte[] data = null;
        uint responseCode = 0;
        uint result = 0;
        bool success = false;
        log.Info("Issuing GetDeviceInfo...");
        // Up to MaxRetries (3) attempts with 500 ms pauses. Busy replies and other failures both
        // retry; a timeout, a slow failure or a not-implemented result stops early.
        for (int attempt = 0; attempt < MaxRetries; attempt++)
        {
            var sw = Stopwatch.StartNew();
            result = ExecuteRead(0x1001, null, out data, out responseCode);
            log.Debug($"rv={result}, response={responseCode:X4}");
            // Example: a failing reply after 12000 ms exceeds SlowReplyMs (10000) and breaks out,
            // while the same failure after 2000 ms sleeps 500 ms and retries.
            if (result == HResultTimeout || (result != 0 && sw.ElapsedMilliseconds > SlowReplyMs))
            {
                log.Error($"GetDeviceInfo got no usable reply after {sw.ElapsedMilliseconds} ms (rv={result:X8}) - not retrying");
                break;
            }
            if (result == HResultNotImplemented)
            {
                log.Error($"GetDeviceInfo is not implemented for this device");
                return null;
            }
            // Busy is recognized from either the transport result or the device response code.
            if (result == HResultBusy || responseCode == ResponseDeviceBusy)
            {
                log.Warning($"Response is DEVICE_BUSY, rc={responseCode:X4}, waiting and retrying...");
                Thread.Sleep(500);
            }
            else if (result != 0 || responseCode != ResponseOk)
            {
                log.Warning($"Response is not success, rc={responseCode:X4}, waiting and retrying...");
                Thread.Sleep(500);
            }
            else
            {
                log.Success("Got device info");
                success = true;
                break;
            }
        }
        // Only a fully successful attempt counts. Data filled by an earlier failed attempt does
        // not make the result non-null.
        if (!success || data == null)
        {
            log.Warning($"No device info data, rc={responseCode:X4}, rv={result}");
            return null;
        }
        return new MTPDeviceInfo(data);
    }


    /// <summary>
    /// Issues the GetDevicePropDesc operation.
    /// </summary>
    /// <param name="code">the property code</param>
    /// <returns>null if the operation fails</returns>
    public virtual rlllltr trttl(uint code)
    {
        byte[] data = null;
        uint responseCode = 0;
        uint result = 0;
        // The code travels as a single uint parameter, but the support check narrows codes to 16
        // bits, so larger codes are refused here.
        if (code > 0xffff)
        {
            log.Warning("Requested property code is too big, must use 32-bit GetDevicePropDesc");
            return null;
        }
        // Only busy replies are retried; any other result ends the loop at once and is judged
        // below.
        for (int attempt = 0; attempt < MaxRetries; attempt++)
        {
            result = ExecuteRead(0x1014, new uint[]{code}, out data, out responseCode);
            if (result != HResultBusy && responseCode != ResponseDeviceBusy)
            {
                break;
            }
            else
            {
                log.Warning($"Response is DEVICE_BUSY, rc={responseCode:X4}, waiting and retrying...");
                Thread.Sleep(500);
            }
        }
        // A response code of 0, which the executors report after a transport exception, is
        // accepted as long as data arrived.
        if (data == null || (responseCode != 0 && responseCode != ResponseOk))
        {
            log.Warning($"No prop desc data for 0x{code:X}, rc={responseCode:X4}, rv={result}");
            return null;
        }
        return rlllltr.lll(data, rlllltr.brd.l);
    }


    /// <summary>
    /// Unlike the storage queries, neither rv nor the response code is checked. Whatever data
    /// arrived is parsed by MtpObjectInfo, and null data gives null.
    /// </summary>
    public MtpObjectInfo GetObjectInfo(uint handle)
    {
        byte[] data;
        uint responseCode = 0;
        var parameters = new uint[]{handle};
        var rv = ExecuteRead(0x1008, parameters, out data, out responseCode);
        if (data == null)
        {
            log.Warning($"No object info data, rc={responseCode:X4}, rv={rv}");
            return null;
        }
        var info = new MtpObjectInfo(data);
        return info;
    }


    public byte[] GetThumb(uint handle)
    {
        byte[] data;
        uint responseCode;
        var parameters = new uint[]{handle};
        var rv = ExecuteRead(0x100a, parameters, out data, out responseCode);
        if (data == null)
        {
            log.Warning($"No object info data, rc={responseCode:X4}, rv={rv}");
            return null;
        }
        return data;
    }


    /// <summary>
    /// Returns the device response code. bytesSent comes from the response parameters only when
    /// exactly one is present, otherwise it is 0; a transport failure is only logged.
    /// </summary>
    public uint GetPartialObject(uint handle, uint offset, uint length, out byte[] data, out uint bytesSent)
    {
        uint responseCode;
        
        var parameters = new uint[]{handle, offset, length};
        var rv = ExecuteRead(0x101b, parameters, out data, out responseCode, out var responseParams);
        if (rv != 0)
            log.Warning($"WARNING: GetPartialObject IORD Result = {rv:X}");
        bytesSent = responseParams != null && responseParams.Length == 1 ? responseParams[0] : 0;
        return responseCode;
    }


    /// <summary>
    /// Returns whatever data the transport produced, or null after a transport exception; the
    /// response code is not examined.
    /// </summary>
    public byte[] GetObject(uint handle, int length)
    {
        byte[] data;
        var parameters = new uint[]{handle};
        var rv = ExecuteRead(0x1009, parameters, out data, out _, length);
        if (rv != 0)
            log.Warning($"WARNING: GetObject IORD Result = {rv:X}");
        return data;
    }


    /// <summary>
    /// Returns the device response code, which is 0 after a transport exception; the transport
    /// result is only logged.
    /// </summary>
    public uint DeleteObject(uint handle)
    {
        log.Info($"Issuing DeleteObject for object {handle:X8}");
        uint rv;
        rv = ExecuteNoData(0x100B, new uint[]{handle}, out var responseCode);
        if (rv != 0)
            log.Warning($"WARNING: DeleteObject IOND Result = {rv:X4}");
        return responseCode;
    }


    /// <summary>
    /// Requires device info to have been read; before that it throws rather than returning false.
    /// </summary>
    protected bool IsOperationSupported(ushort code)
    {
        if (deviceInfo?.OperationsSupported == null)
        {
            log.Critical($"Device Info or op list is null");
            throw new Exception("Device information is unavailable.");
        }
        return deviceInfo.OperationsSupported.Contains(code);
    }


    /// <summary>
    /// This method is virtual so that the Nikon class can modify property support information
    /// </summary>
    /// <param name="code"></param>
    /// <returns>true if property is supported</returns>
    protected virtual bool trtrt(uint code)
    {
        // The code is cast to ushort before both lookups, so only its low 16 bits are compared.
        // With no device info and no extra list the result is false.
        return (deviceInfo?.DevicePropertiesSupported?.Contains((ushort)code) ?? false) || (extraProperties?.Contains((ushort)code) ?? false);
    }


    /// <summary>
    /// Returns list of operations supported by device
    /// </summary>
    /// <returns>List of operations, or null in case of error</returns>
    protected ushort[] GetSupportedOperations()
    {
        // ToArray builds a new array on each call rather than handing out the cached list.
        if (deviceInfo != null && deviceInfo.OperationsSupported != null)
        {
            return deviceInfo.OperationsSupported.ToArray();
        }
        return null;
    }


    /// <summary>
    /// Every read fetches a fresh description through trttl, so each property get is a full
    /// GetDevicePropDesc round trip, busy retries included.
    /// </summary>
    protected T GetPropertyValue<T>(uint code)
    {
        if (trtrt(code))
        {
            var desc = trttl(code);
            // A supported property whose description cannot be read throws MtpException instead of
            // returning a default.
            if(desc == null)
                throw new MtpException();
            return desc.GetCurrentValue<T>();
        }
        else
        {
            log.Error($"(Value) Property not supported: {code:X4}");
            throw new NotSupportedException($"Property is not supported [{code.ToString("X")}]");
        }
    }


    /// <summary>
    /// Returns false rather than throwing when the property is unsupported or its description
    /// cannot be read.
    /// </summary>
    protected bool CanWriteProperty(uint code)
    {
        if (trtrt(code))
        {
            var desc = trttl(code);
            if (desc == null)
            {
                log.Warning($"No description for property {code:X4} - returning false for CanWrite");
                return false;
            }
            return desc.IsWritable;
        }
        return false;
    }

    protected DevicePropertyDescriptor.RangeForm<T> GetPropertyRange<T>(uint code)
    {
        if (trtrt(code))
        {
            var desc = trttl(code);
            if(desc == null)
                throw new MtpException();
            return desc.GetRange<T>();
        }
        else
        {
            log.Error($"(Range) Property not supported: {code:X4}");
            throw new NotSupportedException($"Property is not supported [{code.ToString("X")}]");
        }
    }


    public List<T> GetPropertyEnum<T>(uint code)
    {
        if (trtrt(code))
        {
            var desc = trttl(code);
            if(desc == null)
                throw new MtpException();
            return desc.GetEnumValues<T>();
        }
        else
        {
            log.Error($"(Enum) Property not supported: {code:X4}");
            throw new NotSupportedException($"Property is not supported [{code.ToString("X")}]");
        }
    }


    /// <summary>
    /// Linear scan that keeps the first value with the smallest distance. For values {-3, 0, 3} and
    /// target 1 the distances are 4, 1 and 2, so it returns 0; for the tie {0, 2} with target 1 it
    /// also returns 0. An empty list throws at values[0]. Distances are computed as int, so extreme
    /// short values do not overflow.
    /// </summary>
    protected short FindNearest(List<short> values, short target)
    {
        var lowestDifference = int.MaxValue;
        var nearest = values[0];
        foreach (var value in values)
        {
            var difference = Math.Abs(target - value);
            if (difference < lowestDifference)
            {
                lowestDifference = difference;
                nearest = value;
            }
        }
        return nearest;
    }

    #region MTP Standard Property Functions

    // Battery Level
    public byte BatteryLevel => GetPropertyValue<byte>(0x5001);
    public DevicePropertyDescriptor.RangeForm<byte> BatteryLevelRange => GetPropertyRange<byte>(0x5001);

    // Image Size
    public string ImageSize
    {
        // String values go through the length-prefixed UTF-16 encoding of SetStringProperty.
        get { return GetPropertyValue<string>(0x5003); }
        set { SetStringProperty(0x5003, value); }
    }
    public List<string> ImageSizes => GetPropertyEnum<string>(0x5003);

    // White Balance
    public virtual int WhiteBalance
    {
        // Read as a 16-bit value and widened to int. The setter casts back to ushort, so values
        // outside 0 to 65535 are reduced modulo 65536.
        get { return GetPropertyValue<ushort>(0x5005); }
        set { SetPropertyValue(0x5005, FromUInt16((ushort)value)); }
    }

    /// <summary>
    /// Widens each 16-bit enumerated value to uint in a new list, keeping the order that
    /// GetEnumValues returns.
    /// </summary>
    public virtual List<uint> WhiteBalanceValues
    {
        get
        {
            var values = GetPropertyEnum<ushort>(0x5005);
            var result = new List<uint>();
            foreach (var value in values)
            {
                result.Add(value);
            }
            return result;
        }
    }

    // Compression Setting
    public byte CompressionSetting
    {
        get { return GetPropertyValue<byte>(0x5004); }
        set { SetPropertyValue(0x5004, FromByte(value)); }
    }
    public List<byte> CompressionSettings => GetPropertyEnum<byte>(0x5004);

    // F number
    public ushort FNumber
    {
        get { return GetPropertyValue<ushort>(0x5007); }
        set { SetPropertyValue(0x5007, FromUInt16(value)); }
    }
    public List<ushort> FNumbers => GetPropertyEnum<ushort>(0x5007);

    // Focal Length
    public uint FocalLength => GetPropertyValue<uint>(0x5008);
    public DevicePropertyDescriptor.RangeForm<uint> FocalLengthRange => GetPropertyRange<uint>(0x5008);

    // Focus Mode
    protected ushort FocusMode
    {
        // FocusMode is protected; outside code reaches it through trr.
        get { return GetPropertyValue<ushort>(0x500A); }
        set { SetPropertyValue(0x500A, FromUInt16(value)); }
    }
    public List<ushort> FocusModes => GetPropertyEnum<ushort>(0x500A);
    // Exposure Metering Mode
    public ushort ExposureMeteringMode
    {
        get { return GetPropertyValue<ushort>(0x500B); }
        set { SetPropertyValue(0x500B, FromUInt16(value)); }
    }
    public List<ushort> ExposureMeteringModes => GetPropertyEnum<ushort>(0x500B);
    // Exposure Time
    public uint ExposureTime
    {
        get { return GetPropertyValue<uint>(0x500D); }
        set { SetPropertyValue(0x500D, FromUInt32(value)); }
    }
    public List<uint> ExposureTimes => GetPropertyEnum<uint>(0x500D);
    // Exposure Program Mode
    public ushort ExposureProgramMode
    {
        get
        {
            return GetPropertyValue<ushort>(0x500E);
        }
        set
        {
            log.Trace($"Setting EPM to {value}.");
            SetPropertyValue(0x500E, FromUInt16(value));
        }
    }
    public List<ushort> ExposureProgramModes => GetPropertyEnum<ushort>(0x500E);
    // Exposure Index
    public ushort ExposureIndex
    {
        get { return GetPropertyValue<ushort>(0x500F); }
        set { SetPropertyValue(0x500F, FromUInt16(value)); }
    }
    public List<ushort> ExposureIndexes => GetPropertyEnum<ushort>(0x500F);
    // Exposure Bias Compensation
    public short ExposureBiasCompensation
    {
        // The only signed property here; the setter relies on the two's-complement mapping of
        // FromInt16.
        get { return GetPropertyValue<short>(0x5010); }
        set { SetPropertyValue(0x5010, FromInt16(value)); }
    }
    public List<short> ExposureBiasCompensations => GetPropertyEnum<short>(0x5010);
    // Still Capture Mode
    public ushort StillCaptureMode
    {
        get { return GetPropertyValue<ushort>(0x5013); }
        set { SetPropertyValue(0x5013, FromUInt16(value)); }
    }
    public List<ushort> StillCaptureModes => GetPropertyEnum<ushort>(0x5013);

    #endregion
}
