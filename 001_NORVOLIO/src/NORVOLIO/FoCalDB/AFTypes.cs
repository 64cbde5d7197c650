namespace NORVOLIO.FoCalDB
{
    /// <summary>
    /// How focus was reached for a shot; stored as a byte in results.
    /// </summary>
    public enum AFTypes : byte
    {
        None = 0,
        PhaseDetect = 1,
        LiveViewAF = 2,
        FoCalAF2 = 3,
        FoCalPeakSearch = 4,
        ViewfinderAF = 5,
        DualCameraAF = 6,
        Unknown = 7,
    }
}
