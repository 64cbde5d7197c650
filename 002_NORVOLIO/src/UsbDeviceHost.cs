/*
 * Implements IMTP over MediaDevice objects, mapping each opened device to an integer handle held
 * in a static table shared by all instances and guarded by one lock. Callers list devices by
 * instance id, open one by descriptor to get a handle, run commands through that handle, and close
 * it to release the device. Opening runs registration on a worker task with a timeout. Each
 * command method passes its device call to RunDeviceCommand and returns any nonzero status
 * unchanged. Failures are reported as numeric codes.
 */
using NORVOLIO.Debugging;
using NORVOLIO.MTP;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

internal sealed partial class UsbDeviceHost : IMTP
{
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Handles start at 1 and only grow, so 0 means "not open" throughout this class.
    /// </summary>
    private static readonly Dictionary<int, MediaDevice> Sn2device = new Dictionary<int, MediaDevice>();
    private static readonly Object Sn2deviceLock = new object();
    private static int nextHandle = 1;
    /// <summary>
    /// RemoveInstance takes a handle out of this set and uses its presence to decide how to release
    /// the device.
    /// </summary>
    private static readonly HashSet<int> BusyHandles = new HashSet<int>();

    public string Version { get { return "FoCalComMTP v1.0.0"; } }
    public bool IsLocal { get { return true; } }
    public bool IsConnected => true;
    public int AcquireMaxTimeout => 10000;
    public int SuggestedTransferBlockSize => 1048576;

    /// <summary>
    /// Scans the table comparing devices with ==. Returns 0 when the device is absent.
    /// </summary>
    int GetInstanceHandle(MediaDevice device)
    {
        int outhandle = 0;
        lock (Sn2deviceLock)
        {
            var first = from e in Sn2device
                        where (e.Value == device)
                        select e;

            if (first.Any())
            {
                outhandle = first.First().Key;
            }
        }
        return outhandle;
    }

    int AddNewInstance(MediaDevice device)
    {
        int outhandle;
        lock (Sn2deviceLock)
        {
            // The lock is re-entrant for the same thread, so this nested lookup is allowed.
            // Checking inside the outer lock means two threads adding the same device get the same
            // handle.
            int existing = GetInstanceHandle(device);
            if (existing != 0)
            {
                return existing;
            }
            // Post-increment: the first device gets 1 and the next gets 2. Removed handles are
            // never reused.
            outhandle = nextHandle++;
            Sn2device.Add(outhandle, device);
        }
        return outhandle;
    }

    bool RemoveInstance(int handle)
    {
        // Handle 0 is never issued, so it is rejected without taking the lock.
        if (handle == 0) return false;
        lock (Sn2deviceLock)
        {
            if (!Sn2device.TryGetValue(handle, out MediaDevice device))
            {
                return false;
            }
            logger.Info($"[FoCalComMTP] Closing instrument handle for {handle}");
            // A busy device is released on a thread-pool task so closing does not wait on it, and
            // any error there is only logged. Otherwise Release runs inline; if it throws, the
            // exception reaches the caller and the table entry is not removed.
            if (BusyHandles.Remove(handle))
            {
                logger.Warning(StringTable.Lookup(21072));
                Task.Run(() =>
                {
                    try
                    {
                        device.Release();
                    }
                    catch (Exception ex)
                    {
                        logger.Exception(ex, StringTable.Lookup(24364));
                    }
                });
            }
            else
            {
                device.Release();
            }
            Sn2device.Remove(handle);
        }
        return true;
    }

    private static bool ValidErrorWhenOpeningDevice(uint status)
    {
        return ((status == 0x802A0002u) || (status == 0x8007048Fu));
    }

    /// <summary>
    /// Returns null for an unknown handle, which each Execute method turns into status 123.
    /// </summary>
    MediaDevice GetInstanceFromHandle(int handle)
    {
        lock (Sn2deviceLock)
        {
            if (!Sn2device.TryGetValue(handle, out MediaDevice device))
            {
                logger.Error($"Unable to find MTP device to stop for device with handle: {handle}");
                return null;
            }
            return device;
        }
    }

    public void Init()
    {    // called at application init
        logger.Info($"{((IMTP)this).Version} Init");
    }
    public void Terminate()
    {   // called at application termination
        logger.Info($"{((IMTP)this).Version} Terminate");
    }

    private string GetDevicePort(MediaDevice d)
    {
        if (d == null)
        {
            return null;
        }
        return d.InstanceId;
    }

    /// <summary>
    /// Enumerates devices on every call and matches the InstanceId exactly. Returns null when
    /// nothing matches.
    /// </summary>
    private MediaDevice FindDevice(string deviceDescriptor)
    {
        return MediaDevice.EnumerateDevices().Where(e => e.InstanceId == deviceDescriptor).FirstOrDefault();
    }

    /// <summary>
    /// Always returns 0. The array holds each device's InstanceId in enumeration order.
    /// </summary>
    public int GetDevices(out string[] DevicesConnected)
    {
        DevicesConnected = null;

        IEnumerable<MediaDevice> validDevice = MediaDevice.EnumerateDevices();

        if (validDevice != null)
        {
            IEnumerable<string> devicePort = validDevice.Select(device => GetDevicePort(device));
            DevicesConnected = devicePort == null ? null : devicePort.ToArray();
        }
        return 0; // success
    }

    public int GetUSBDeviceInfo(string DeviceDescriptor, out string Device, out string PortInUse, out string Features)
    {
        Device = null;
        PortInUse = null;
        Features = null;
        // Maps Manufacturer, FriendlyName and InstanceId to Device, PortInUse and Features.
        MediaDevice validDevice = FindDevice(DeviceDescriptor);

        if (validDevice == null)
        {
            return 4; // invalid parameter
        }
        Device = validDevice.Manufacturer;
        PortInUse = validDevice.FriendlyName;
        Features = validDevice.InstanceId;
        return 0; // success
    }

    public int OpenDevice(string deviceDescriptor, out int handle)
    {
        MediaDevice device;

        handle = 0;
        device = FindDevice(deviceDescriptor);
        if (device == null)
        {
            handle = -1;
            return 4; // invalid parameter
        }

        // A device already in the table returns its existing handle without registering again.
        handle = GetInstanceHandle(device);
        if (handle != 0)
        {
            return 0; // success, already opened
        }

        logger.Info(StringTable.Lookup(18439) + device.FriendlyName);
        // Register runs on a worker so the wait can be capped at AcquireMaxTimeout, which is 10000
        // ms. WhenAny yields whichever task ends first. If that is not t, the open is treated as
        // timed out.
        Task t = Task.Run(() => device.Register(0, 0, false));
        if (t != Task.WhenAny(t, Task.Delay(AcquireMaxTimeout)).GetAwaiter().GetResult())
        {
            logger.Error("Timeout awaiting FoCalComMTP_device.Open() method to complete");
            // Registration may still finish later. The continuation then releases the device,
            // unless it was added to the table in the meantime, so a late success does not leave
            // it held.
            t.ContinueWith((completed) =>
            {
                if (completed.Status == TaskStatus.RanToCompletion && GetInstanceHandle(device) == 0)
                {
                    logger.Warning(StringTable.Lookup(23639));
                    try
                    {
                        device.Release();
                    }
                    catch (Exception ex)
                    {
                        logger.Exception(ex, StringTable.Lookup(19705));
                    }
                }
            });
            // A timeout gives handle -7, and an unknown descriptor gives -1; both return status 4.
            handle = -7; // device busy or not responding
            return 4;
        }
        else
        {
            t.GetAwaiter().GetResult(); // exceptions are re-thrown.

            // AddNewInstance checks again under the lock, so a concurrent open of the same device
            // gets the same handle.
            handle = AddNewInstance(device);
            return 0; // success
        }
    }

    public int CloseDevice(int handle)
    {
        // Returns 6 for handle 0 or a handle not in the table.
        if (!RemoveInstance(handle))
        {
            return 6; // device not found [internal error]
        }
        return 0;
    }

    public uint ExecuteCommandNoData(int handle, ushort command, uint[] parameter, out uint[] responseParams, out uint responseCode)
    {
        uint status;
        responseCode = 0x0;
        responseParams = null;
        MediaDevice d = GetInstanceFromHandle(handle);
        if (d == null)
        {
            return 123; // no device
        }
        if (parameter == null)
        {
            parameter = new uint[0];
        }
        // Command 0x1003 is answered here with response code 0x2001 and no parameters, and never
        // reaches the device.
        if (command == 0x1003)
        {
            logger.Info("[FoCalComMTP] Tell the FoCal app, I see the request, but we are too busy to respond right now. Milliseconds to retry is the response");
            responseCode = 0x2001;
            responseParams = new uint[0];
            return 0;
        }
        // The lambda fills results and code. They are only read when RunDeviceCommand returns 0.
        IEnumerable<uint> results = null;
        uint code = 0;
        status = RunDeviceCommand(handle, command, () => d.QueryProperties(command, parameter, out results, out code));

        if (status != 0)
            return status;

        responseCode = code;
        responseParams = results.ToArray();
        return 0;
    }

    public uint ExecuteCommandReadData(int handle, ushort command, uint[] parameter, out uint[] responseParams, out uint responseCode, out byte[] data)
    {
        uint status;
        responseCode = 0x0;
        responseParams = null;
        data = null;

        MediaDevice d = GetInstanceFromHandle(handle);

        if (d == null)
        {
            return 123; // no device
        }
        // A null parameter list becomes an empty array before it is handed to the device call.
        if (parameter == null)
        {
            parameter = new uint[0];
        }

        IEnumerable<uint> results = null;
        uint code = 0;
        byte[] buffer = null;
        // The read variant also returns the device's buffer as data, unchanged.
        status = RunDeviceCommand(handle, command, () => d.QueryBinaryProperty(command, parameter, out results, out code, out buffer));

        if (status != 0)
            return status;

        responseCode = code;
        data = buffer;
        responseParams = results.ToArray();
        return 0;
    }


    public uint ExecuteCommandWriteData(int handle, ushort command, uint[] parameter, out uint[] responseParams, out uint responseCode, byte[] data)
    {
        uint status;
        responseCode = 0x0;
        responseParams = null;

        MediaDevice d = GetInstanceFromHandle(handle);
        if (d == null)
        {
            return 123; // no device
        }
        if (parameter == null)
        {
            parameter = new uint[0];
        }

        IEnumerable<uint> results = null;
        uint code = 0;
        // Data is passed to the device as given. Only the parameter list gets a null substitute.
        status = RunDeviceCommand(handle, command, () => d.SetBinaryProperty(command, parameter, out results, out code, data));

        if (status != 0)
            return status;

        responseCode = code;
        responseParams = results.ToArray();
        return 0;
    }
}
