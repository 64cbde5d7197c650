/// <summary>
/// TIFF/EXIF field data types in their numbered order: r = 1 (byte), t = ASCII, ll = short,
/// lr = long, lt = rational, rl = signed byte, rr = undefined, rt = signed short, tl = signed long,
/// tr = signed rational, tt = float, lll = double, llr = IFD offset (13).
/// </summary>
internal enum lttrrtr
{
    r = 1,
    t,
    ll,
    lr,
    lt,
    rl,
    rr,
    rt,
    tl,
    tr,
    tt,
    lll,
    llr,
}
