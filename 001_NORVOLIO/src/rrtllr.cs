using NORVOLIO.FoCalDB;

/// <summary>
/// NORVOLIO.FoCalIndex.FocalRegionSet under the name its obfuscated callers use: gml, gmm, gmn and
/// gmo are its Combined, Wide, Mid and Tele slots, and lr picks the best slot for a region.
/// </summary>
internal class rrtllr<T> : NORVOLIO.FoCalIndex.FocalRegionSet<T>
{
    public T gml
    {
        get => Combined;
        set => Combined = value;
    }

    public T gmm
    {
        get => Wide;
        set => Wide = value;
    }

    public T gmn
    {
        get => Mid;
        set => Mid = value;
    }

    public T gmo
    {
        get => Tele;
        set => Tele = value;
    }

    public T lr(FocalLengthRegion region, out FocalLengthRegion actual) => GetBest(region, out actual);

    public T ll(FocalLengthRegion region) => GetExact(region);

    /// <summary>lr under the name AutoFocusSystem uses.</summary>
    public T getCoeffsForOptimal(FocalLengthRegion region, out FocalLengthRegion actual) => GetBest(region, out actual);
}
