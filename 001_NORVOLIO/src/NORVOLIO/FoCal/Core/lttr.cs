// Global, as the views name it (global::lttr); lrrrr.cs names it NORVOLIO.FoCal.Core.lttr (8 lines to point here).
/// <summary>
/// How a displayed value is marked (DisplayValue.Attr): l is neutral; r info, t warning and ll
/// danger; lt excellent, rl good, rr acceptable and rt poor. The numbers follow the order of the
/// names.
/// </summary>
internal enum lttr
{
    l,
    r,
    t,
    ll,
    lr,
    lt,
    rl,
    rr,
    rt,
    tl,
    tr,
}
