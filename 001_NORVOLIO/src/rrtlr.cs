/// <summary>
/// One AFMA point of a camera/body/lens: when (r), the AFMA value (lt), its kind label (rl), and
/// the lens range and focal length it was taken at (rt wide end, tl tele end, tr focal).
/// </summary>
internal class rrtlr
{
    public string t;
    public string ll;
    public string lr;
    public System.DateTime r;
    public double lt;
    public string rl;
    public double rt;
    public double tl;
    public double tr;
}
