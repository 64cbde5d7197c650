namespace NORVOLIO.Cameras.Collections.PropDescSet.ARS;

/// <summary>
/// The names NikonZ7PropDescSet gives a property's capture kind (Setting.CaptureType); each is the
/// kind the same property code has in the built camera tables.
/// </summary>
internal static class PropFlags
{
    public const tltrlt Standard = tltrlt.l;
    public const tltrlt Internal = tltrlt.r;
    public const tltrlt Clock = tltrlt.t;
    public const tltrlt Setup = tltrlt.ll;
    public const tltrlt Movie = tltrlt.lr;
    public const tltrlt FineTune = tltrlt.lt;
    public const tltrlt ColorTempFineTune = tltrlt.rr;
    public const tltrlt ObjectInfo = tltrlt.rt;
    public const tltrlt Reset = tltrlt.tl;
}
