/// <summary>
/// One Dust Analysis as the dust history reads it (rtllt, KitStatusHandler): its time (t), name
/// (eua), camera (ll) and body (lr), the spots found (rl), the images analysed (rr) and the spots
/// themselves (lt).
/// </summary>
internal class rtllr
{
    public System.DateTime t;
    public string eua;
    public string ll;
    public string lr;
    public int rl;
    public int rr;
    public afu[] lt;

    /// <summary>The spots covering at least the given share of the image (the large ones).</summary>
    public int l(double share) => lt == null ? 0 : System.Linq.Enumerable.Count(lt, spot => spot.t >= share);

    /// <summary>One spot: its centre (l, r, in pixels) and the share of the image it covers (t).</summary>
    public class afu
    {
        public double l;
        public double r;
        public double t;
    }
}
