namespace EOSDigital.API
{
    /// <summary>
    /// PTP response codes a Canon camera answers an operation with: r OK (0x2001), rrr Device Busy
    /// (0x2019), after which the operation is retried.
    /// </summary>
    internal enum lltlrlr : uint
    {
        r = 0x2001,
        rrr = 0x2019,
    }
}
