namespace NORVOLIO.FoCalDB
{
    /// <summary>
    /// Where the lens is driven before focusing; stored as a byte in results.
    /// </summary>
    public enum DefocusTypes : byte
    {
        None = 0,
        MaximumDefocus_Near = 1,
        MaximumDefocus_Far = 2,
        MaximumDefocus_Both = 3,
        MinimumDefocus_Near = 4,
        MinimumDefocus_Far = 5,
        MinimumDefocus_Both = 6,
        Unknown = 7,
    }
}
