namespace NORVOLIO.FoCal
{
    /// <summary>
    /// What a raw reader extracts: l the preview image only, r the raw sensor data only, t both.
    /// </summary>
    internal enum lttlltt
    {
        l,
        r,
        t,
    }
}
