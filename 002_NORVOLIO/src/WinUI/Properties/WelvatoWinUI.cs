/*
 * Sets up WinForms rendering, keeps per-user window settings, exposes a COM-visible object that
 * forwards UI messages to a JavascriptServer, and wraps connected media devices reached through
 * COM. MediaDevice.EnumerateDevices keeps one cached list, which it merges against the current
 * device ids on each later call. A device must be opened with Register before QueryProperties,
 * QueryBinaryProperty or SetBinaryProperty, which otherwise throw LookupException. Each command
 * builds a PropertyBag, visits the open device with it and reads the reply values back. Release
 * closes the device and swaps in a fresh COM object so that Register can run again, and
 * DispatchEvent routes device events to handler fields by their numeric code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using WinForms = System.Windows.Forms;
using System.Runtime.InteropServices;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.Debugging;
using System.IO;
using System.Reflection;
using System.Text;
using WinUI.Platform;

using WinUI.Properties;
using System.Diagnostics;


/// <summary>
/// Must run before the first WinForms window is created, because SetCompatibleTextRenderingDefault
/// throws once any window exists.
/// </summary>
internal static class AppStartup
{
    public static void Initialize()
    {
        WinForms.Application.EnableVisualStyles();
        WinForms.Application.SetCompatibleTextRenderingDefault(false);
    }
}

namespace WinUI.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.6.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {

        // Constructor
        public Settings() {
        }

        /// <summary>
        /// One shared instance, created at type initialization and wrapped by
        /// SettingsBase.Synchronized so that access to its values is synchronized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
        
        public static Settings Instance => defaultInstance;
        
        /// <summary>
        /// User-scoped, so values persist per user once saved; the default "0, 0, 0, 0" parses to
        /// an empty rectangle at origin until a real position is stored. The getter and setter each
        /// index the base collection by a name from StringTable.Lookup, and the getter's cast
        /// assumes the stored value is a Rectangle.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0, 0, 0")]
        public global::System.Drawing.Rectangle WindowPosition {
            get {
                return ((global::System.Drawing.Rectangle)(this[StringTable.Lookup(23693)]));
            }
            set {
                this[StringTable.Lookup(21195)] = value;
            }
        }
        
        /// <summary>
        /// Defaults to Normal when nothing has been stored; the getter casts the stored object back
        /// to FormWindowState.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState WindowState {
            get {
                return ((global::System.Windows.Forms.FormWindowState)(this[StringTable.Lookup(16901)]));
            }
            set {
                this[StringTable.Lookup(16905)] = value;
            }
        }

        /// <summary>
        /// Starts as true for each user until a caller sets and saves false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpgradeRequired {
            get {
                return ((bool)(this[StringTable.Lookup(17021)]));
            }
            set {
                this[StringTable.Lookup(17005)] = value;
            }
        }
    }
}

namespace WinUI.Platform
{
    /// <summary>
    /// 为了 JavaScript 而创建的类
    /// 这个类必须是 ComVisible 的
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class CoreObject  // 为了 JavaScript 而创建的类
    {

        readonly static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// May be null; PostMessage checks it on every call instead of the constructor rejecting
        /// it.
        /// </summary>
        readonly JavascriptServer _jss = null;
        public CoreObject(JavascriptServer jss)
        {
            _jss = jss;
        }
        
        /// <summary>
        /// Forwards the message text unchanged to the server; when no server was supplied, the
        /// message is dropped and only an error is logged.
        /// </summary>
        public void PostMessage(string msg)
        {
            if (_jss != null) _jss.HandleMsgFromUI(msg);
            else logger.Error(StringTable.Lookup(23762));
        }
    }
}


/// <summary>
/// Carries a result code reported by a device.
/// </summary>
internal sealed class CodeEventArgs : System.EventArgs
{
    private int code;
    /// <summary>
    /// Stores the error code through the private write-only Code property into the code field.
    /// </summary>
    internal CodeEventArgs(int errorCode)
    {
        Code = errorCode;
    }
    private int Code { set => code = value; }
}

/// <summary>
/// Represents a connected media device.
/// </summary>
[System.Diagnostics.DebuggerDisplay("{FriendlyName}, {Manufacturer}, {Description}")]
internal sealed class MediaDevice : IDisposable
{
    static readonly NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    
    /// <summary>
    /// Never null: the constructor creates a PortableDevice, and Release replaces the closed one
    /// with a new instance.
    /// </summary>
    internal IPortableDevice device;

    /// <summary>
    /// Set by Register from the opened device; comMonitor is obtained from comManager, so both
    /// depend on Register's call order.
    /// </summary>
    internal IPortableDeviceContent comManager;

    internal IPortableDeviceProperties comMonitor;

    IPortableDeviceCapabilities objectLocator;
    
    IPortableDeviceValues propertySource;
    
    /// <summary>
    /// Cookie returned by Advise in Register; Release passes it to Unadvise and then clears it to
    /// null.
    /// </summary>
    string eventCookie;
    
    /// <summary>
    /// Adapter
    /// </summary>
    SinkAdapter sinkAdapter;



    /// <summary>
    /// Raised by DispatchEvent for event code 2 with an EntryRecord; the eventHandler3 to
    /// eventHandler10 fields below take codes 3 to 10 with a RecordBase.
    /// </summary>
    EventHandler<EntryRecord> entryEventHandler;
    
    System.EventHandler<RecordBase> eventHandler3;
    
    System.EventHandler<RecordBase> eventHandler4;
    
    System.EventHandler<RecordBase> eventHandler5;
    
    System.EventHandler<RecordBase> eventHandler6;
    
    System.EventHandler<RecordBase> eventHandler7;
    
    System.EventHandler<RecordBase> eventHandler8;
    
    System.EventHandler<RecordBase> eventHandler9;
    
    System.EventHandler<RecordBase> eventHandler10;

    /// <summary>
    /// Created once by the static constructor; deviceBinder is the same COM object cast to another
    /// interface. If creation throws, both stay null and later calls through deviceFactory fail.
    /// </summary>
    static readonly IPortableDeviceManager deviceFactory;
    
    static readonly IDeviceBinder deviceBinder;


    /// <summary>
    /// Null until the first EnumerateDevices call, after which the same list instance is returned
    /// and updated in place, so callers keep the same MediaDevice objects across refreshes.
    /// </summary>
    static List<MediaDevice> knownDevices = null;

    private bool isOpen;

    private bool isConnecting;

    private string instanceId;

    private string friendlyName;

    private string manufacturer;


    /// <summary>
    /// Creation failures are only traced, so the type still initializes and the error shows up at
    /// first use of deviceFactory.
    /// </summary>
    static MediaDevice()
    {
        try
        {
            deviceFactory = (IPortableDeviceManager)new PortableDeviceManager();
            deviceBinder = (IDeviceBinder)deviceFactory;
        }
        catch (Exception ex)
        {
            Trace.TraceError(ex.ToString());
        }
    }


    /// <summary>
    /// Gets the devices currently connected to the system.
    /// </summary>
    /// <returns> <see cref="MediaDevice"/> instances for the connected devices.</returns>
    public static IEnumerable<MediaDevice> EnumerateDevices()
    {
        // Returns a new empty list when no device is connected, leaving the cached knownDevices
        // list untouched.
        uint count = default;
        // Refreshes before counting so the ids reflect devices connected or removed since the last
        // call.
        deviceFactory.RefreshDeviceList();
        count = 0u;
        // A null array asks only for the number of devices, which sizes the id array for the
        // second call.
        deviceFactory.GetDevices(null, ref count);
        if (count == 0u) { return new List<MediaDevice>(); }


        var ids = new string[count];
        deviceFactory.GetDevices(ids, ref count);


        // First call builds the cache from the ids; later calls merge into it so existing objects
        // and their open state are kept.
        if (knownDevices == null) { knownDevices = ids.Select(id => new MediaDevice(id)).ToList(); }
        else { MergeDevices(knownDevices, ids); }

        return knownDevices;
    }


    /// <summary>
    /// Example: cached ids [A, B] and incoming [B, C] give removed [A], leaving [B], then added
    /// [C], for a final [B, C] in which B is still the same object.
    /// </summary>
    static void MergeDevices(List<MediaDevice> devices, string[] ids)
    {
        /* -------------------------------
         *  Remove disconnected devices
         * ------------------------------ */

        var incoming = ids.ToList();

        var removed = devices.Where(d => !incoming.Contains(d.InstanceId)).Select(d => d.InstanceId).ToList();

        devices.RemoveAll(d => removed.Contains(d.InstanceId));



        /* --------------------------------
         *  Add NEW devices
         * ------------------------------- */

        var added = incoming.Where(id => !devices.Select(d => d.InstanceId).Contains(id)).ToList();

        devices.AddRange(added.Select(id => new MediaDevice(id)));
    }


    /* --------------------------------
     *  Constructor
     * -------------------------------- */


    private string description = string.Empty;
    /// <summary>
    /// Each of the three lookups below resets _length to 256 because the call takes it by
    /// reference. A COMException turns that one value into an empty string, while other exceptions
    /// propagate out of the constructor.
    /// </summary>
    private MediaDevice(string id)
    {
        InstanceId = id;
        IsConnecting = false;

        uint _length = 256;
        try
        {
            _length = 256;
            var _sb = new StringBuilder((int)_length);
            deviceFactory.GetDeviceFriendlyName(id, _sb, ref _length);
            this.FriendlyName = _sb.ToString();
        }
        catch (COMException cex)
        {
            Trace.WriteLine(cex.ToString());
            this.FriendlyName = string.Empty;
        }
        try
        {
            _length = 256;
            var _sb = new StringBuilder((int)_length);
            deviceFactory.GetDeviceDescription(id, _sb, ref _length);
            this.description = _sb.ToString();
        }
        catch (COMException cex)
        {
            Trace.WriteLine(cex.ToString());
            this.description = string.Empty;
        }

        try
        {
            _length = 256;
            var _sb = new StringBuilder((int)_length);
            deviceFactory.GetDeviceManufacturer(id, _sb, ref _length);
            this.Manufacturer = _sb.ToString();
        }
        catch (COMException cex)
        {
            Trace.WriteLine(cex.ToString());
            this.Manufacturer = string.Empty;
        }

        // The device field is never null: it holds a PortableDevice until Register, and again
        // after Release.
        device = (IPortableDevice)new PortableDevice();
    }


    /// <summary>
    /// Delegates to Release, so after the first call later calls do nothing while the device is
    /// closed.
    /// </summary>
    public void Dispose()
    {
        Release();
    }



    /// <summary>
    /// Gets whether the device has been opened. Most calls
    /// fail while the device is not open.
    /// </summary>
    public bool IsOpen { get => isOpen; private set => isOpen = value; }

    /// <summary>
    /// Marks the device as being opened.
    /// </summary>
    private bool IsConnecting { set => isConnecting = value; }

    /// <summary>
    /// Gets the identifier of the device.
    /// </summary>
    /// <value> Identifier used to open the device. </value>
    public string InstanceId { get => instanceId; private set => instanceId = value; }


    /// <summary>
    /// Gets the friendly name of the device.
    /// </summary>
    /// <value> A textual name of the device. </value>
    public string FriendlyName { get => friendlyName; private set => friendlyName = value; }

    /// <summary>
    /// Gets the manufacturer of the device.
    /// </summary>
    /// <value> A textual description of the manufacturer. </value>
    public string Manufacturer { get => manufacturer; private set => manufacturer = value; }


    /// <summary>
    /// Opens the device and registers for its events.
    /// </summary>
    /// <param name="access"> Access value passed to the device; 0 leaves the default.</param>
    /// <param name="share"> Share value passed to the device; 0 leaves the default.</param>
    /// <param name="suppressOption"> true to leave out the optional client setting.</param>
    public void Register(uint access = 0, uint share = 0, bool suppressOption = false)
    {
        // Returns at once while open, so repeated calls neither reopen nor register a second sink.
        if (IsOpen) { return; }

        Assembly entryAssembly = Assembly.GetEntryAssembly();
        // GetEntryAssembly can return null, for example when called from unmanaged code; the
        // looked-up name is then used as the client name.
        string clientName = entryAssembly?.GetName()?.Name;
        if (clientName == null) { clientName = StringTable.Lookup(22901); }

        /* --------------------------------------
         *  Client information
         * ------------------------------------- */
        IPortableDeviceValues clientInfo = (IPortableDeviceValues)new PortableDeviceValues();
        clientInfo.SetStringValue(ref KnownKeys.rtlrl, clientName);
        clientInfo.SetUnsignedIntegerValue(ref KnownKeys.rtlrr, 1);
        clientInfo.SetUnsignedIntegerValue(ref KnownKeys.rtlrt, 0);
        clientInfo.SetUnsignedIntegerValue(ref KnownKeys.rtltl, 0);
        clientInfo.SetUnsignedIntegerValue(ref KnownKeys.rtrll, 131072);
        // Zero means the value is left out entirely, so the device applies its own default.
        if (access != 0) { clientInfo.SetUnsignedIntegerValue(ref KnownKeys.rtrlr, access); }
        if (share != 0) { clientInfo.SetUnsignedIntegerValue(ref KnownKeys.rtrlt, share); }
        // The GUID entry is added unless suppressOption is true.
        if (!suppressOption) { clientInfo.SetGuidValue(ref KnownKeys.rtrrl, ref KnownKeys.rlt); }

        // The steps below must stay in this order: Content must come before Properties, and
        // Properties before GetValues.
        device.Open(InstanceId, clientInfo);
        device.Capabilities(out objectLocator);
        device.Content(out comManager);
        comManager.Properties(out comMonitor);
        comMonitor.GetValues(StringTable.Lookup(22867), null, out propertySource);
        // The sink gets this instance so device callbacks can reach this object, and Advise
        // returns the cookie that Release needs to unregister.
        sinkAdapter = new SinkAdapter(this);
        device.Advise(0, sinkAdapter, null, out eventCookie);
        // Set only after every step has succeeded; if any call throws, the device is still
        // reported as closed.
        IsOpen = true;
    }


    public void Release()
    {
        /* -------------------------------------------
         * If the device is not open...
         * ------------------------------------------ */
        if (!IsOpen) { return; }

        /* ----------------------------------
         *  If registered for events, 
         *  unregister it.
         * --------------------------------- */
        if (!string.IsNullOrEmpty(eventCookie)) { device.Unadvise(eventCookie); eventCookie = null; }


        /* ------------------------------------
         *  Release all COM objects;
         * ----------------------------------- */
        device.Close();
        
        // Failures releasing the COM object are traced and not rethrown, so Release still finishes
        // and resets IsOpen.
        try
        {
            Marshal.ReleaseComObject(device);
        }
        catch (Exception cex)
        {
            Trace.WriteLine(cex.ToString());
        }

        // A fresh object lets Register open the device again after a Release.
        device = (IPortableDevice)new PortableDevice();
        /* --------------------------------
        *  Update status                 *
        * -------------------------------- */
        IsOpen = false;
    }




    /// <summary>
    /// Reads the event GUID from the parameters and maps it to an int code with FindEnumByGuid.
    /// Codes 2 to 10 reach their handler when one is attached, and any other code is ignored.
    /// </summary>
    internal void DispatchEvent(IPortableDeviceValues parameters)
    {
        parameters.GetGuidValue(ref KnownKeys.trrlt, out System.Guid _id);
        int eventcode = EnumExtensions.FindEnumByGuid<int>(_id);
        switch (eventcode)
        {
            case 2:
                {
                    entryEventHandler?.Invoke(this, new EntryRecord(eventcode, this, parameters));
                }
                break;
            case 3: { eventHandler3?.Invoke(this, new RecordBase(eventcode, this, parameters)); } break;
            case 4: { eventHandler4?.Invoke(this, new RecordBase(eventcode, this, parameters)); } break;
            case 5: { eventHandler5?.Invoke(this, new RecordBase(eventcode, this, parameters)); } break;
            case 6: { eventHandler6?.Invoke(this, new RecordBase(eventcode, this, parameters)); } break;
            case 7: { eventHandler7?.Invoke(this, new RecordBase(eventcode, this, parameters)); } break;
            case 8: { eventHandler8?.Invoke(this, new RecordBase(eventcode, this, parameters)); } break;
            case 9: { eventHandler9?.Invoke(this, new RecordBase(eventcode, this, parameters)); } break;
            case 10: { eventHandler10?.Invoke(this, new RecordBase(eventcode, this, parameters)); } break;

        }
    }



    /// <summary>
    /// Runs a device command that has no data phase.
    /// </summary>
    /// <param name="command"> Command code. </param>
    /// <param name="arguments"> Command arguments. </param>
    /// <param name="results"> Values returned by the device. </param>
    /// <param name="responseCode"> Response code of the command.</param>
    public void QueryProperties(uint command, IEnumerable<uint> arguments, out IEnumerable<uint> results, out uint responseCode)
    {
        // Every command method checks IsOpen first, so calling before Register throws
        // LookupException.
        if (!IsOpen) { throw new LookupException(StringTable.Lookup(20584)); }




        // The request carries the command code and arguments; Visit sends it to the device, and
        // the same bag then holds the reply values.
        var request = PropertyBag.Create(KnownKeys.rrtrlr);

        request.SetUInt32(KnownKeys.rrtrtt, command);

        request.SetUInt32Array(KnownKeys.rrttll, arguments);

        request.Visit(device);

        request.GetInt32(KnownKeys.tttrl);

        // The device's response code comes back through the same request bag.
        responseCode = request.GetUInt32(KnownKeys.rrttlr);

        var values = request.Enumerate(KnownKeys.rrttlt);

        values.ToArray();

        // Select is deferred, so each value's norvolio field is read only when the caller
        // enumerates results.
        results = values.Select(v => v.Value.norvolio);
    }



    /// <summary>
    /// Runs a device command that reads data from the device.
    /// </summary>
    /// <param name="command"> Command code. </param>
    /// <param name="arguments"> Command arguments.</param>
    /// <param name="results"> Values returned by the device. </param>
    /// <param name="responseCode"> Response code of the command.</param>
    /// <param name="data"> Data read from the device.</param>
    public void QueryBinaryProperty(uint command, IEnumerable<uint> arguments, out IEnumerable<uint> results, out uint responseCode, out byte[] data)
    {
        if (!IsOpen) { throw new LookupException(StringTable.Lookup(20644)); }


        var request = PropertyBag.Create(KnownKeys.rrtrlt);

        request.SetUInt32(KnownKeys.rrtrtt, command);

        request.SetUInt32Array(KnownKeys.rrttll, arguments);

        request.Visit(device);

        // The read loop runs only while this state is 0.
        int state = request.GetInt32(KnownKeys.tttrl);

        // The context string links the chunked reads and the final request to this one transfer.
        var context = request.GetString(KnownKeys.rrttrr);

        // Total byte count announced by the device; data is sized to it up front.
        uint length = request.GetUInt32(KnownKeys.rrttrt);

        request.GetUInt32(KnownKeys.rtlllt);

        uint remaining = length;


        data = new byte[length];
        var offset = 0;
        // Chunks hold at most 10000 bytes: a length of 25000 is read as 10000, 10000 and 5000,
        // while 300 is read in one chunk of 300. With a length of 0 the loop is skipped and data
        // stays empty.
        var chunkSize = Math.Min((int)length, 10000);
        var chunkBuffer = Marshal.AllocHGlobal(chunkSize);
        try
        {
            while (state == 0 && remaining > 0)
            {
                // Asks for the smaller of the bytes still expected and the chunk size, so the last
                // read does not overrun data.
                var requested = (remaining < chunkSize) ? remaining : (uint)chunkSize;
                /* ----------------------------------------------------------
                 *  Read the data chunk by chunk
                 * --------------------------------------------------------- */

                var readRequest = PropertyBag.Create(KnownKeys.rrtrrr);
                readRequest.SetString(KnownKeys.rrttrr, context);
                readRequest.SetPointer(KnownKeys.rtlllr, chunkBuffer, requested);
                readRequest.SetUInt32(KnownKeys.rrtttl, requested);
                readRequest.Visit(device);
                state = readRequest.GetInt32(KnownKeys.tttrl);
                // The device reports how many bytes it actually returned, which may be fewer than
                // requested.
                readRequest.GetPointer(KnownKeys.rtlllr, out IntPtr received, out uint receivedSize);
                // A zero-byte read ends the transfer early, and any bytes not received stay zero
                // in data.
                if (receivedSize == 0) { Marshal.FreeHGlobal(received); break; }

                remaining -= receivedSize;

                // Copies at the running offset so chunks land back to back in data.
                Marshal.Copy(received, data, offset, (int)receivedSize);

                offset += (int)receivedSize;

                Marshal.FreeHGlobal(received);
            }
        }
        finally { if (chunkBuffer != IntPtr.Zero) { Marshal.FreeHGlobal(chunkBuffer); } }


        // Ends the transfer with the same context; the response code and result values are read
        // from this reply.
        var response = PropertyBag.Create(KnownKeys.rrtrtl);
        response.SetString(KnownKeys.rrttrr, context);
        response.Visit(device);
        state = request.GetInt32(KnownKeys.tttrl);

        responseCode = response.GetUInt32(KnownKeys.rrttlr);

        var values = response.Enumerate(KnownKeys.rrttlt);
        values.ToArray();

        results = values.Select(v => v.Value.norvolio);
    }


    /// <summary>
    /// Runs a device command that writes data to the device.
    /// </summary>
    /// <param name="command"> Command code. </param>
    /// <param name="arguments"> Command arguments.</param>
    /// <param name="results"> Values returned by the device. </param>
    /// <param name="responseCode"> Response code of the command.</param>
    /// <param name="data"> Data written to the device.</param>
    public void SetBinaryProperty(uint command, IEnumerable<uint> arguments, out IEnumerable<uint> results, out uint responseCode, byte[] data)
    {
        // Throws LookupException when the device is not open; a null data array then fails at
        // data.Length.
        if (!IsOpen) { throw new LookupException(StringTable.Lookup(21189)); }


        var request = PropertyBag.Create(KnownKeys.rrtrrl);

        request.SetUInt32(KnownKeys.rrtrtt, command);

        request.SetUInt32Array(KnownKeys.rrttll, arguments);

        // Announces the full payload size before any data is sent.
        request.SetUInt64(KnownKeys.rrttrt, (ulong)data.Length);

        request.Visit(device);

        request.GetInt32(KnownKeys.tttrl);

        // The context returned here ties the write and the final request to this transfer.
        var context = request.GetString(KnownKeys.rrttrr);

        // The whole array goes in a single write request, with no chunking as in
        // QueryBinaryProperty.
        var writeRequest = PropertyBag.Create(KnownKeys.rrtrrt);

        writeRequest.SetString(KnownKeys.rrttrr, context);

        writeRequest.SetUInt32(KnownKeys.rrtttt, (uint)data.Length);

        // The payload is copied into unmanaged memory for the pointer value and freed in finally
        // whether or not the write throws.
        IntPtr unmanagedBuffer = Marshal.AllocHGlobal(data.Length);

        try
        {
            Marshal.Copy(data, 0, unmanagedBuffer, data.Length);
            writeRequest.SetPointer(KnownKeys.rtlllr, unmanagedBuffer, (uint)data.Length);
            writeRequest.Visit(device);
            request.GetInt32(KnownKeys.tttrl);
            writeRequest.GetUInt32(KnownKeys.rtllll);
        }
        finally { if (unmanagedBuffer != IntPtr.Zero) { Marshal.FreeHGlobal(unmanagedBuffer); } }

        // Closes the transfer with the context; the response code and result values come from this
        // reply.
        var response = PropertyBag.Create(KnownKeys.rrtrtl);
        response.SetString(KnownKeys.rrttrr, context);
        response.Visit(device);

        responseCode = response.GetUInt32(KnownKeys.rrttlr);

        var values = response.Enumerate(KnownKeys.rrttlt);

        values.ToArray();

        results = values.Select(v => v.Value.norvolio);
    }
}

/// <summary>
/// Receives error notifications from the device
/// and adapts them to the .NET event system.
/// </summary>
internal sealed class DeviceNotifier
: IErrorSink
{
    /// <summary>
    /// Receives each reported error code; when no handler is attached, reports are dropped.
    /// </summary>
    private EventHandler<CodeEventArgs> handler;

    /// <summary>
    /// Private, so instances can only be created inside this class.
    /// </summary>
    private DeviceNotifier()
    {
    }

    /// <summary>
    /// UnmanagedType.Error marshals the incoming value as an HRESULT into the int parameter.
    /// </summary>
    public void ReportError([In, MarshalAs(UnmanagedType.Error)] int errorCode)
    {
        // Passes the error code on to the handler.
        handler?.Invoke(this, new CodeEventArgs(errorCode));
    }
}
