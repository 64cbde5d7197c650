/// <summary>
/// One saved AF Check (rtrtl.lrr): id, time, camera, body, lens, the three fitted values, and the
/// result band, direction, sharpness lost and confidence.
/// </summary>
internal class rrrtl
{
    public uint eoo;
    public System.DateTime r;
    public string t;
    public string ll;
    public string lr;
    public double lt;
    public double rl;
    public double rr;
    public tlrrtl rt;
    public tlrrtr tl;
    public double? tr;
    public tlrrtt tt;
}
