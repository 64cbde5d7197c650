/// <summary>
/// The mode a test or view list runs in: r includes the kit controllers (kit mode), t is the
/// standard mode.
/// </summary>
internal enum ltrr
{
    r = 1,
    t = 2,
}
