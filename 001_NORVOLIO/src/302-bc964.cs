/*
 * Turns numeric PTP response codes and vendor ids into readable text, defines several small
 * message types that write their properties to a writer and read them back in the same order, and
 * supplies pieces of a WebSocket server's handshake and connection setup. On the handshake side,
 * request headers are collected with Origin, Host and version parsed as each is added, a Cookie
 * header is split into Cookie objects, and per-message deflate negotiation is answered with a
 * fixed extension. StreamWrapperCollection and ExtensionFactoryRegistry accept registrations until
 * Lock is called, after which Add throws. SslStreamWrapper is one such wrapper and puts a
 * server-side TLS stream around a connection. FeatureSwitches holds three flags that its shared
 * Disabled instance keeps false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

/// <summary>
/// Maps PTP response codes to display text; lookups go through the enum, so only its defined values
/// get a description.
/// </summary>
internal class PtpResponseCodeNames
{
    /// <summary>
    /// Values run consecutively from 8192 to 8227, and each has one entry in descriptions.
    /// </summary>
    public enum PTPResponseCodes : ushort
    {
        PTP_RC_Undefined = 8192,
        PTP_RC_OK = 8193,
        PTP_RC_GeneralError = 8194,
        PTP_RC_SessionNotOpen = 8195,
        PTP_RC_InvalidTransactionID = 8196,
        PTP_RC_OperationNotSupported = 8197,
        PTP_RC_ParameterNotSupported = 8198,
        PTP_RC_IncompleteTransfer = 8199,
        PTP_RC_InvalidStorageId = 8200,
        PTP_RC_InvalidObjectHandle = 8201,
        PTP_RC_DevicePropNotSupported = 8202,
        PTP_RC_InvalidObjectFormatCode = 8203,
        PTP_RC_StoreFull = 8204,
        PTP_RC_ObjectWriteProtected = 8205,
        PTP_RC_StoreReadOnly = 8206,
        PTP_RC_AccessDenied = 8207,
        PTP_RC_NoThumbnailPresent = 8208,
        PTP_RC_SelfTestFailed = 8209,
        PTP_RC_PartialDeletion = 8210,
        PTP_RC_StoreNotAvailable = 8211,
        PTP_RC_SpecificationByFormatUnsupported = 8212,
        PTP_RC_NoValidObjectInfo = 8213,
        PTP_RC_InvalidCodeFormat = 8214,
        PTP_RC_UnknownVendorCode = 8215,
        PTP_RC_CaptureAlreadyTerminated = 8216,
        PTP_RC_DeviceBusy = 8217,
        PTP_RC_InvalidParentObject = 8218,
        PTP_RC_InvalidDevicePropFormat = 8219,
        PTP_RC_InvalidDevicePropValue = 8220,
        PTP_RC_InvalidParameter = 8221,
        PTP_RC_SessionAlreadyOpened = 8222,
        PTP_RC_TransactionCanceled = 8223,
        PTP_RC_SpecificationOfDestinationUnsupported = 8224,
        PTP_RC_InvalidEnumHandle = 8225,
        PTP_RC_NoStreamEnabled = 8226,
        PTP_RC_InvalidDataSet = 8227
    }

    /// <summary>
    /// Keyed by the enum, so a raw ushort must be cast before lookup.
    /// </summary>
    private static readonly Dictionary<PTPResponseCodes, string> descriptions = new Dictionary<PTPResponseCodes, string>
    {
        { PTPResponseCodes.PTP_RC_Undefined, "Undefined" },
        { PTPResponseCodes.PTP_RC_OK, "OK" },
        { PTPResponseCodes.PTP_RC_GeneralError, "General Error" },
        { PTPResponseCodes.PTP_RC_SessionNotOpen, "Session not open" },
        { PTPResponseCodes.PTP_RC_InvalidTransactionID, "Invalid Transaction ID" },
        { PTPResponseCodes.PTP_RC_OperationNotSupported, "Operation Not Supported" },
        { PTPResponseCodes.PTP_RC_ParameterNotSupported, "Parameter Not Supported" },
        { PTPResponseCodes.PTP_RC_IncompleteTransfer, "Incomplete Transfer" },
        { PTPResponseCodes.PTP_RC_InvalidStorageId, "Invalid Storage ID" },
        { PTPResponseCodes.PTP_RC_InvalidObjectHandle, "Invalid Object Handle" },
        { PTPResponseCodes.PTP_RC_DevicePropNotSupported, "Device Property Not Supported" },
        { PTPResponseCodes.PTP_RC_InvalidObjectFormatCode, "Invalid Object Format Code" },
        { PTPResponseCodes.PTP_RC_StoreFull, "Store Full" },
        { PTPResponseCodes.PTP_RC_ObjectWriteProtected, "Object Write Protected" },
        { PTPResponseCodes.PTP_RC_StoreReadOnly, "Store Read Only" },
        { PTPResponseCodes.PTP_RC_AccessDenied, "Access Denied" },
        { PTPResponseCodes.PTP_RC_NoThumbnailPresent, "No Thumbnail Present" },
        { PTPResponseCodes.PTP_RC_SelfTestFailed, "Self Test Failed" },
        { PTPResponseCodes.PTP_RC_PartialDeletion, "Partial Deletion" },
        { PTPResponseCodes.PTP_RC_StoreNotAvailable, "Store Not Available" },
        { PTPResponseCodes.PTP_RC_SpecificationByFormatUnsupported, "Specification By Format Unsupported" },
        { PTPResponseCodes.PTP_RC_NoValidObjectInfo, "No Valid Object Info" },
        { PTPResponseCodes.PTP_RC_InvalidCodeFormat, "Invalid Code Format" },
        { PTPResponseCodes.PTP_RC_UnknownVendorCode, "Unknown Vendor Code" },
        { PTPResponseCodes.PTP_RC_CaptureAlreadyTerminated, "Capture Already Terminated" },
        { PTPResponseCodes.PTP_RC_DeviceBusy, "Device Busy" },
        { PTPResponseCodes.PTP_RC_InvalidParentObject, "Invalid Parent Object" },
        { PTPResponseCodes.PTP_RC_InvalidDevicePropFormat, "Invalid Device Property Format" },
        { PTPResponseCodes.PTP_RC_InvalidDevicePropValue, "Invalid Device Property Value" },
        { PTPResponseCodes.PTP_RC_InvalidParameter, "Invalid Parameter" },
        { PTPResponseCodes.PTP_RC_SessionAlreadyOpened, "Session Already Opened" },
        { PTPResponseCodes.PTP_RC_TransactionCanceled, "Transaction Cancelled" },
        { PTPResponseCodes.PTP_RC_SpecificationOfDestinationUnsupported, "Specification Of Destination Unsupported" },
        { PTPResponseCodes.PTP_RC_InvalidEnumHandle, "Invalid Enum Handle" },
        { PTPResponseCodes.PTP_RC_NoStreamEnabled, "No Stream Enabled" },
        { PTPResponseCodes.PTP_RC_InvalidDataSet, "Invalid Data Set" }
    };

    /// <summary>
    /// Returns false with description null when code is not a defined member; otherwise the
    /// dictionary supplies the text. Example: 8193 passes IsDefined and yields OK.
    /// </summary>
    public static bool TryGetDescription(ushort code, out string description)
    {
        // Assigned first so the out value is null when IsDefined fails and the && short-circuits
        // past TryGetValue.
        description = null;
        return Enum.IsDefined(typeof(PTPResponseCodes), code) && descriptions.TryGetValue((PTPResponseCodes)code, out description);
    }

    /// <summary>
    /// Never returns null. Unknown codes come back as four uppercase hex digits, e.g. 8228 gives
    /// 2024 and 65535 gives FFFF.
    /// </summary>
    public static string GetDescription(ushort code)
    {
        if (TryGetDescription(code, out var description))
        {
            return description;
        }
        return code.ToString("X4");
    }
}

/// <summary>
/// Looks up a name by numeric vendor id; more than one id can map to the same name.
/// </summary>
internal class PtpVendorNames
{
    private static readonly Dictionary<ushort, string> vendors = new Dictionary<ushort, string>
    {
        { 1034, "Kodak" },
        { 1008, "HP" },
        { 1356, "Sony" },
        { 1200, "Nikon" },
        { 1242, "Panasonic" },
        { 1972, "Olympus" },
        { 1999, "Casio" },
        { 1193, "Canon" },
        { 4907, "Konica-Minolta" },
        { 1227, "Fuji" },
        { 1482, "Ricoh" },
        { 9723, "Ricoh" },
        { 2583, "Pentax" },
        { 1140, "Sanyo" },
        { 1452, "Apple" },
        { 2276, "Pioneer" },
        { 1057, "Nokia" },
        { 1256, "Samsung" },
        { 4099, "Sigma" },
        { 6808, "Leica" },
        { 6607, "Parrot" },
        { 9842, "GoPro" }
    };

    /// <summary>
    /// Falls back to the fixed text Unknown Vendor for any id missing from the table, so callers
    /// never get null.
    /// </summary>
    public static string GetVendorName(ushort vendorId)
    {
        if (vendors.TryGetValue(vendorId, out var value))
        {
            return value;
        }
        return "Unknown Vendor";
    }
}

/// <summary>
/// Carries two ints; DoDeserialisation reads them in the order DoSerialisation writes them, so the
/// two methods must change together.
/// </summary>
internal class TwoIntegerMessage : rltrrtt
{
    private int first;

    private int second;

    private const int Version = 1;

    public int First
    {
        get
        {
            return this.first;
        }
        private set
        {
            this.first = value;
        }
    }

    public int Second
    {
        get
        {
            return this.second;
        }
        private set
        {
            this.second = value;
        }
    }

    /// <summary>
    /// Leaves both values at 0 until DoDeserialisation sets them through the private setters; both
    /// constructors pass 1 to the base, matching Version.
    /// </summary>
    public TwoIntegerMessage()
        : base(1, forceImplementation: true)
    {
    }

    public TwoIntegerMessage(int first, int second)
        : base(1, forceImplementation: true)
    {
        First = first;
        Second = second;
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
        writer.lrrltl(First);
        writer.lrrltl(Second);
    }

    protected override void DoDeserialisation(rltrrrr reader)
    {
        First = reader.lrrttr();
        Second = reader.lrrttr();
    }
}

/// <summary>
/// Wraps a string array handed whole to the writer; the array reference is stored as given, so
/// changes the caller makes later show up when serialised.
/// </summary>
internal class StringArrayMessage : rltrrtt
{
    private string[] values;

    private const int Version = 1;

    public string[] Values
    {
        get
        {
            return this.values;
        }
        private set
        {
            this.values = value;
        }
    }

    /// <summary>
    /// Values stays null until DoDeserialisation assigns it.
    /// </summary>
    public StringArrayMessage()
        : base(1, forceImplementation: true)
    {
    }

    public StringArrayMessage(string[] values)
        : base(1, forceImplementation: true)
    {
        Values = values;
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
        writer.lrrltl(Values);
    }

    protected override void DoDeserialisation(rltrrrr reader)
    {
        Values = reader.ltlltr();
    }
}

/// <summary>
/// Four strings written and read in a fixed First, Second, Third, Fourth order; keep both orders
/// the same when editing either method.
/// </summary>
internal class FourStringMessage : rltrrtt
{
    private string first;

    private string second;

    private string third;

    private string fourth;

    private const int Version = 1;

    public string First
    {
        get
        {
            return this.first;
        }
        private set
        {
            this.first = value;
        }
    }

    public string Second
    {
        get
        {
            return this.second;
        }
        private set
        {
            this.second = value;
        }
    }

    public string Third
    {
        get
        {
            return this.third;
        }
        private set
        {
            this.third = value;
        }
    }

    public string Fourth
    {
        get
        {
            return this.fourth;
        }
        private set
        {
            this.fourth = value;
        }
    }

    public FourStringMessage()
        : base(1, forceImplementation: true)
    {
    }

    public FourStringMessage(string first, string second, string third, string fourth)
        : base(1, forceImplementation: true)
    {
        First = first;
        Second = second;
        Third = third;
        Fourth = fourth;
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
        writer.lrrltl(First);
        writer.lrrltl(Second);
        writer.lrrltl(Third);
        writer.lrrltl(Fourth);
    }

    protected override void DoDeserialisation(rltrrrr reader)
    {
        First = reader.lrrttl();
        Second = reader.lrrttl();
        Third = reader.lrrttl();
        Fourth = reader.lrrttl();
    }
}

/// <summary>
/// Both overrides do nothing, so the message carries no fields of its own.
/// </summary>
internal class EmptyMessageA : rltrrtt
{
    private const int Version = 1;

    public EmptyMessageA()
        : base(1, forceImplementation: true)
    {
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
    }

    protected override void DoDeserialisation(rltrrrr reader)
    {
    }
}

/// <summary>
/// Text comes before the two ints in both directions; the reader uses its string read for Text and
/// its int read for the other two.
/// </summary>
internal class TextAndTwoIntegersMessage : rltrrtt
{
    private string text;

    private int first;

    private int second;

    private const int Version = 1;

    public string Text
    {
        get
        {
            return this.text;
        }
        private set
        {
            this.text = value;
        }
    }

    public int First
    {
        get
        {
            return this.first;
        }
        private set
        {
            this.first = value;
        }
    }

    public int Second
    {
        get
        {
            return this.second;
        }
        private set
        {
            this.second = value;
        }
    }

    public TextAndTwoIntegersMessage(string text, int first, int second)
        : base(1, forceImplementation: true)
    {
        Text = text;
        First = first;
        Second = second;
    }

    /// <summary>
    /// Leaves Text null and both ints 0 until DoDeserialisation runs.
    /// </summary>
    public TextAndTwoIntegersMessage()
        : base(1, forceImplementation: true)
    {
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
        writer.lrrltl(Text);
        writer.lrrltl(First);
        writer.lrrltl(Second);
    }

    protected override void DoDeserialisation(rltrrrr reader)
    {
        Text = reader.lrrttl();
        First = reader.lrrttr();
        Second = reader.lrrttr();
    }
}

/// <summary>
/// A distinct type with the same empty body as EmptyMessageA.
/// </summary>
internal class EmptyMessageB : rltrrtt
{
    private const int Version = 1;

    public EmptyMessageB()
        : base(1, forceImplementation: true)
    {
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
    }

    protected override void DoDeserialisation(rltrrrr reader)
    {
    }
}

/// <summary>
/// Carries an id, a ushort code, two uint arrays, two uint values and a byte array; serialisation
/// and deserialisation walk them in the same seven-step order.
/// </summary>
internal class CodeDataMessage : rltrrtt
{
    private int id;

    private ushort code;

    private uint[] parameters;

    private uint[] secondParameters;

    private uint value;

    private byte[] data;

    private uint secondValue;

    private const int Version = 1;

    public int Id
    {
        get
        {
            return this.id;
        }
        private set
        {
            this.id = value;
        }
    }

    public ushort Code
    {
        get
        {
            return this.code;
        }
        private set
        {
            this.code = value;
        }
    }

    public uint[] Parameters
    {
        get
        {
            return this.parameters;
        }
        private set
        {
            this.parameters = value;
        }
    }

    public uint[] SecondParameters
    {
        get
        {
            return this.secondParameters;
        }
        private set
        {
            this.secondParameters = value;
        }
    }

    public uint Value
    {
        get
        {
            return this.value;
        }
        private set
        {
            this.value = value;
        }
    }

    public byte[] Data
    {
        get
        {
            return this.data;
        }
        private set
        {
            this.data = value;
        }
    }

    public uint SecondValue
    {
        get
        {
            return this.secondValue;
        }
        private set
        {
            this.secondValue = value;
        }
    }

    public CodeDataMessage()
        : base(1, forceImplementation: true)
    {
    }

    /// <summary>
    /// Arrays are stored by reference, so a caller that changes them after construction changes
    /// what gets serialised.
    /// </summary>
    public CodeDataMessage(int id, ushort code, uint[] parameters, uint[] secondParameters, uint value, byte[] data, uint secondValue)
        : base(1, forceImplementation: true)
    {
        Id = id;
        Code = code;
        Parameters = parameters;
        SecondParameters = secondParameters;
        Value = value;
        Data = data;
        SecondValue = secondValue;
    }

    protected override void DoSerialisation(rltrrrt writer)
    {
        writer.lrrltl(Id);
        writer.lrrltl(Code);
        writer.lrrltl(Parameters);
        writer.lrrltl(SecondParameters);
        writer.lrrltl(Value);
        writer.lrrltl(Data);
        writer.lrrltl(SecondValue);
    }

    /// <summary>
    /// Each read matches the type of the field written at that position: int, ushort, uint array
    /// twice, uint, byte array, uint.
    /// </summary>
    protected override void DoDeserialisation(rltrrrr reader)
    {
        Id = reader.lrrttr();
        Code = reader.lrrttt();
        Parameters = reader.lrtlrr();
        SecondParameters = reader.lrtlrr();
        Value = reader.lrtltr();
        Data = reader.lrtltl();
        SecondValue = reader.lrtltr();
    }
}

/// <summary>
/// A per-message WebSocket extension: ltllt is its name as negotiated, lltttr answers a client's
/// request with the extension to announce and the context that handles its messages.
/// </summary>
internal interface rlllttr
{
    string ltllt { get; }

    bool lltttr(vtortola.WebSockets.WebSocketHttpRequest request, out WebSocketExtension extension, out vtortola.WebSockets.IWebSocketMessageExtensionContext handler);
}

/// <summary>
/// Accepts every request for permessage-deflate without looking at the parameters the request
/// carries.
/// </summary>
internal sealed class PerMessageDeflateFactory : rlllttr
{
    /// <summary>
    /// Shared by every negotiation, announcing a single parameter whose ll is
    /// client_no_context_takeover.
    /// </summary>
    private static readonly WebSocketExtension DefaultExtension = new WebSocketExtension("permessage-deflate", new List<rllrltt>
    {
        new rllrltt
        {
            ll = "client_no_context_takeover"
        }
    });

    public string ltllt => "permessage-deflate";

    /// <summary>
    /// Always returns true; extension is the same static instance each time, while handler is a new
    /// deflate context per call, so calls never share a context.
    /// </summary>
    public bool lltttr(vtortola.WebSockets.WebSocketHttpRequest request, out WebSocketExtension extension, out vtortola.WebSockets.IWebSocketMessageExtensionContext handler)
    {
        extension = DefaultExtension;
        handler = new vtortola.WebSockets.Deflate.WebSocketDeflateContext();
        return true;
    }
}

/// <summary>
/// Holds stream wrappers in registration order; the list is created on the first Add, and Lock
/// stops further adds.
/// </summary>
internal sealed class StreamWrapperCollection : IReadOnlyCollection<rlllttl>, IEnumerable<rlllttl>, IEnumerable
{
    /// <summary>
    /// Shared empty list returned for enumeration while nothing has been added, so GetEnumerator
    /// never enumerates null.
    /// </summary>
    private static readonly List<rlllttl> Empty = new List<rlllttl>(0);

    private List<rlllttl> items;

    private bool locked;

    public int Count => items?.Count ?? 0;

    /// <summary>
    /// Throws once Lock has been called; duplicates are allowed and kept in order.
    /// </summary>
    public void Add(rlllttl item)
    {
        if (locked)
        {
            throw new vtortola.WebSockets.WebSocketException("Extensions cannot be added after the service is started");
        }
        items = items ?? new List<rlllttl>();
        items.Add(item);
    }

    public IEnumerator<rlllttl> GetEnumerator()
    {
        return (items ?? Empty).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return (items ?? Empty).GetEnumerator();
    }

    /// <summary>
    /// One-way: nothing resets locked, so after this every Add throws.
    /// </summary>
    internal void Lock()
    {
        locked = true;
    }
}

/// <summary>
/// Maps lowercased extension names to factories and, like StreamWrapperCollection, rejects adds
/// after Lock.
/// </summary>
internal sealed class ExtensionFactoryRegistry
{
    private bool locked;

    private Dictionary<string, rlllttr> factories;

    public int Count => factories?.Count ?? 0;

    /// <summary>
    /// The key is factory.ltllt lowercased, so a second factory whose name differs only in case
    /// makes Dictionary.Add throw ArgumentException.
    /// </summary>
    public void Add(rlllttr factory)
    {
        if (locked)
        {
            throw new vtortola.WebSockets.WebSocketException("Extensions cannot be added after the service is started");
        }
        factories = factories ?? new Dictionary<string, rlllttr>();
        factories.Add(factory.ltllt.ToLowerInvariant(), factory);
    }

    /// <summary>
    /// Looks up name exactly as given, without lowercasing it, so callers must pass the lowercase
    /// form; returns false with factory null when nothing was ever added.
    /// </summary>
    internal bool TryGet(string name, out rlllttr factory)
    {
        factory = null;
        return factories != null && factories.TryGetValue(name, out factory);
    }

    internal void Lock()
    {
        locked = true;
    }
}

/// <summary>
/// Wraps a connection stream in server-side TLS with the given certificate; when a validation
/// callback is supplied, the client is also asked for a certificate.
/// </summary>
internal sealed class SslStreamWrapper : rlllttl
{
    private readonly X509Certificate2 certificate;

    private readonly RemoteCertificateValidationCallback validationCallback;

    public SslStreamWrapper(X509Certificate2 cert)
    {
        certificate = cert;
    }

    public SslStreamWrapper(X509Certificate2 cert, RemoteCertificateValidationCallback requestCertificate)
    {
        certificate = cert;
        validationCallback = requestCertificate;
    }

    public async Task<Stream> lrllll(Stream stream)
    {
        // leaveInnerStreamOpen false means disposing the returned SslStream also closes the stream
        // passed in.
        SslStream sslStream = new SslStream(stream, leaveInnerStreamOpen: false, validationCallback);
        // The second argument requests a client certificate only when a callback exists;
        // SslProtocols.None leaves protocol choice to the operating system, and revocation is not
        // checked.
        await sslStream.AuthenticateAsServerAsync(certificate, validationCallback != null, SslProtocols.None, checkCertificateRevocation: false).ConfigureAwait(continueOnCapturedContext: false);
        return sslStream;
    }

    public Stream lltttt(Stream stream)
    {
        SslStream sslStream = new SslStream(stream, leaveInnerStreamOpen: false, validationCallback);
        // Blocking counterpart of the async method with the same settings; a failed handshake
        // surfaces as an exception from this call.
        sslStream.AuthenticateAsServer(certificate, validationCallback != null, SslProtocols.None, checkCertificateRevocation: false);
        return sslStream;
    }
}

/// <summary>
/// Three independent flags; each setter ands the value with !disabled, so on a disabled instance
/// every flag reads false whatever is assigned.
/// </summary>
internal sealed class FeatureSwitches
{
    private bool flagA;

    private bool flagB;

    private bool flagC;

    private readonly bool disabled;

    /// <summary>
    /// Shared instance whose flags stay false: setting FlagA to true stores true &amp;&amp; !true,
    /// which is false.
    /// </summary>
    public static readonly FeatureSwitches Disabled = new FeatureSwitches(disable: true);

    public bool FlagA
    {
        get
        {
            return this.flagA;
        }
        set
        {
            this.flagA = value && !disabled;
        }
    }

    public bool FlagB
    {
        get
        {
            return this.flagB;
        }
        set
        {
            this.flagB = value && !disabled;
        }
    }

    public bool FlagC
    {
        get
        {
            return flagC;
        }
        set
        {
            flagC = value && !disabled;
        }
    }

    public FeatureSwitches()
    {
        disabled = false;
    }

    /// <summary>
    /// Sets disabled to true; within this class it is reached only through the Disabled field.
    /// </summary>
    private FeatureSwitches(bool disable)
    {
        disabled = true;
    }
}

/// <summary>
/// Splits a Cookie header on ';' and on the first '=' of each part into Cookie objects.
/// </summary>
internal sealed class CookieParser
{
    /// <summary>
    /// Lazy iterator, so nothing is parsed until enumerated. Example a=1; b=2: the first '=' moves
    /// a into name, ';' yields (a, 1), then ' b' and 2 reach the end and yield (b, 2) after
    /// trimming.
    /// </summary>
    public IEnumerable<Cookie> Parse(string header)
    {
        if (string.IsNullOrWhiteSpace(header))
        {
            yield break;
        }
        string value = string.Empty;
        string name = string.Empty;
        for (int i = 0; i < header.Length; i++)
        {
            char c = header[i];
            // Only the first '=' of a pair splits name from value; later ones stay in the value,
            // so a=x=y yields a with value x=y.
            if (c == '=' && string.IsNullOrWhiteSpace(name))
            {
                name = value;
                value = string.Empty;
                continue;
            }
            if (c == ';')
            {
                if (!string.IsNullOrWhiteSpace(name))
                {
                    yield return CreateCookie(name, value);
                }
                else
                {
                    // A part with no '=' before ';' becomes a cookie named by its text with an
                    // empty value.
                    yield return CreateCookie(value, string.Empty);
                }
                name = string.Empty;
                value = string.Empty;
                continue;
            }
            value += c;
        }
        // The final part has no ';' after it, so it is emitted only when both name and value are
        // non-blank; a trailing a= or a bare token is dropped.
        if (!string.IsNullOrWhiteSpace(name) && !string.IsNullOrWhiteSpace(value))
        {
            yield return CreateCookie(name, value);
        }
    }

    private Cookie CreateCookie(string name, string value)
    {
        // Both sides are trimmed, and only the value is URL-decoded, so %20 or + in a value
        // becomes a space.
        return new Cookie(name.Trim(), WebUtility.UrlDecode(value.Trim()));
    }
}

/// <summary>
/// Stores handshake headers case-insensitively and lifts Origin, Host and Sec-WebSocket-Version
/// into typed properties as they are added.
/// </summary>
internal sealed class HandshakeRequestHeaders
{
    private Dictionary<string, string> headers;

    private Uri origin;

    public Uri Origin
    {
        get
        {
            return origin;
        }
        private set
        {
            origin = value;
        }
    }

    public string Host { get; private set; }

    public short WebSocketVersion { get; internal set; }

    /// <summary>
    /// Keys come back lowercased, since Add lowercases names before storing them.
    /// </summary>
    public IEnumerable<string> Names => headers.Keys;

    /// <summary>
    /// Uses the enum member's name as the key, looked up case-insensitively.
    /// </summary>
    public string this[HttpRequestHeader header] => this[header.ToString()];

    /// <summary>
    /// Returns null for an absent header rather than throwing.
    /// </summary>
    public string this[string header] => headers.TryGetValue(header, out var value) ? value : null;

    internal HandshakeRequestHeaders()
    {
        headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    public bool Contains(string name)
    {
        return headers.ContainsKey(name);
    }

    /// <summary>
    /// Dictionary.Add throws ArgumentException for a repeated header name, whatever its case.
    /// </summary>
    public void Add(string name, string value)
    {
        rllrtll.l(name, "name");
        name = name.ToLowerInvariant();
        headers.Add(name, value);
        switch (name)
        {
            case "origin":
                Origin = ParseOrigin(value);
                break;
            case "host":
                Host = value;
                break;
            case "sec-websocket-version":
                {
                    // short.Parse throws on a non-numeric or out-of-range value; the header is
                    // already stored by then, so it stays in headers even when Add throws.
                    WebSocketVersion = short.Parse(value);
                    break;
                }
        }
    }

    /// <summary>
    /// The literal null, in any case, becomes a null Origin; anything else must parse as an
    /// absolute URI or a WebSocketException is thrown.
    /// </summary>
    private Uri ParseOrigin(string value)
    {
        if (string.Equals(value, "null", StringComparison.OrdinalIgnoreCase))
        {
            return null;
        }
        if (!Uri.TryCreate(value, UriKind.Absolute, out var result))
        {
            throw new vtortola.WebSockets.WebSocketException("Cannot parse '" + value + "' as Origin header Uri");
        }
        return result;
    }
}

/// <summary>
/// A name plus read-only parameters; Parameters is never null after either constructor.
/// </summary>
internal sealed class WebSocketExtension
{
    /// <summary>
    /// One shared empty list used whenever no parameters are given.
    /// </summary>
    private static readonly ReadOnlyCollection<rllrltt> NoParameters = new ReadOnlyCollection<rllrltt>(new List<rllrltt>());

    private string name;

    private IReadOnlyList<rllrltt> parameters;

    public string Name
    {
        get
        {
            return this.name;
        }
        private set
        {
            this.name = value;
        }
    }

    public IReadOnlyList<rllrltt> Parameters
    {
        get
        {
            return this.parameters;
        }
        private set
        {
            this.parameters = value;
        }
    }

    internal WebSocketExtension(string name)
    {
        Name = name;
        Parameters = NoParameters;
    }

    internal WebSocketExtension(string name, List<rllrltt> parameters)
    {
        Name = name;
        // Null and empty lists both map to NoParameters; a non-empty list is wrapped, not copied,
        // so later changes to it are visible through Parameters.
        if (parameters != null && parameters.Count > 0)
        {
            Parameters = new ReadOnlyCollection<rllrltt>(parameters);
        }
        else
        {
            Parameters = NoParameters;
        }
    }
}
