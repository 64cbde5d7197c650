/// <summary>
/// Names of PTP event codes for the log: the standard events (0x4000-0x400E) and the Nikon
/// vendor events the camera code handles. Other codes give four hex digits, e.g. 0xC10A gives "C10A".
/// </summary>
internal static class llllrlt
{
    private static readonly Dictionary<ushort, string> names = new()
    {
        { 0x4000, "Undefined" },
        { 0x4001, "CancelTransaction" },
        { 0x4002, "ObjectAdded" },
        { 0x4003, "ObjectRemoved" },
        { 0x4004, "StoreAdded" },
        { 0x4005, "StoreRemoved" },
        { 0x4006, "DevicePropChanged" },
        { 0x4007, "ObjectInfoChanged" },
        { 0x4008, "DeviceInfoChanged" },
        { 0x4009, "RequestObjectTransfer" },
        { 0x400A, "StoreFull" },
        { 0x400B, "DeviceReset" },
        { 0x400C, "StorageInfoChanged" },
        { 0x400D, "CaptureComplete" },
        { 0x400E, "UnreportedStatus" },
        { 0xC101, "ObjectAddedInSdram" },
        { 0xC102, "CaptureCompleteRecInSdram" },
    };

    public static string l(ushort l) => names.TryGetValue(l, out string name) ? name : l.ToString("X4");
}
