using System;

/// <summary>
/// The WPD property keys MediaDevice uses: the client information it opens a device with, the
/// common command keys, the MTP vendor-extension commands and their parameters, and the event id
/// parameter.
/// </summary>
internal static class KnownKeys
{
    private static readonly Guid ClientInformation = new Guid("204D9F0C-2292-4080-9F42-40664E70F859");
    private static readonly Guid CommonCommand = new Guid("F0422A9C-5DC8-4440-B5BD-5DF28835658A");
    private static readonly Guid MtpExtension = new Guid("4D545058-1A2E-4106-A357-771E0819FC56");
    private static readonly Guid EventParameters = new Guid("15AB1953-F817-4FEF-A921-5676E838F6E0");

    // Client information
    public static PropertyKey rtlrl = new PropertyKey(ClientInformation, 2);     // client name
    public static PropertyKey rtlrr = new PropertyKey(ClientInformation, 3);     // major version
    public static PropertyKey rtlrt = new PropertyKey(ClientInformation, 4);     // minor version
    public static PropertyKey rtltl = new PropertyKey(ClientInformation, 5);     // revision
    public static PropertyKey rtrll = new PropertyKey(ClientInformation, 8);     // security quality of service
    public static PropertyKey rtrlr = new PropertyKey(ClientInformation, 9);     // desired access
    public static PropertyKey rtrlt = new PropertyKey(ClientInformation, 10);    // share mode
    // The optional GUID-valued client setting Register adds unless told not to; WPD's headers are
    // not here to name its key and value, so both keep their default.
    public static PropertyKey rtrrl;
    public static Guid rlt;

    // Common command keys
    public static PropertyKey CommandCategory = new PropertyKey(CommonCommand, 1001);
    public static PropertyKey CommandId = new PropertyKey(CommonCommand, 1002);
    public static PropertyKey tttrl = new PropertyKey(CommonCommand, 1003);      // HRESULT

    // MTP vendor-extension commands
    public static PropertyKey rrtrlr = new PropertyKey(MtpExtension, 12);        // execute, no data phase
    public static PropertyKey rrtrlt = new PropertyKey(MtpExtension, 13);        // execute, data to read
    public static PropertyKey rrtrrl = new PropertyKey(MtpExtension, 14);        // execute, data to write
    public static PropertyKey rrtrrr = new PropertyKey(MtpExtension, 15);        // read data
    public static PropertyKey rrtrrt = new PropertyKey(MtpExtension, 16);        // write data
    public static PropertyKey rrtrtl = new PropertyKey(MtpExtension, 17);        // end data transfer

    // MTP vendor-extension parameters
    public static PropertyKey rrtrtt = new PropertyKey(MtpExtension, 1001);      // operation code
    public static PropertyKey rrttll = new PropertyKey(MtpExtension, 1002);      // operation parameters
    public static PropertyKey rrttlr = new PropertyKey(MtpExtension, 1003);      // response code
    public static PropertyKey rrttlt = new PropertyKey(MtpExtension, 1004);      // response parameters
    public static PropertyKey rrttrr = new PropertyKey(MtpExtension, 1006);      // transfer context
    public static PropertyKey rrttrt = new PropertyKey(MtpExtension, 1007);      // total data size
    public static PropertyKey rrtttl = new PropertyKey(MtpExtension, 1008);      // bytes to read
    public static PropertyKey rrtttt = new PropertyKey(MtpExtension, 1010);      // bytes to write
    public static PropertyKey rtllll = new PropertyKey(MtpExtension, 1011);      // bytes written
    public static PropertyKey rtlllr = new PropertyKey(MtpExtension, 1012);      // transfer data
    public static PropertyKey rtlllt = new PropertyKey(MtpExtension, 1013);      // optimal transfer buffer size

    // Event parameters
    public static PropertyKey trrlt = new PropertyKey(EventParameters, 3);       // event id
}
