namespace NORVOLIO.FoCalDB
{
    /// <summary>
    /// Where a test's images came from; stored as a byte.
    /// </summary>
    public enum SourceModes : byte
    {
        Unknown = 0,
        Camera = 1,
        Files = 2,
    }
}
