/// <summary>
/// One level reading of a calibration check run: its phase (l), the lens position (r), the level
/// (t), the milliseconds since the run started (ll) and whether it was a settling reading (lr).
/// </summary>
internal class tllttt : rltrrtl
{
    private const byte Version = 1;

    public tllttl l;

    public int r;

    public double t;

    public int ll;

    public bool lr;

    public byte[] rtt()
    {
        rltrrrt writer = new rltrrrl(Version);
        writer.lrrrrt(this.l);
        writer.lrrltl(this.r);
        writer.lrrltl(this.t);
        writer.lrrltl(this.ll);
        writer.lrrltl(this.lr);
        return writer.lrrlrt(true);
    }

    public void tll(byte[] data)
    {
        rltrrrl reader = new rltrrrl(data, out byte version);
        if (version != Version)
        {
            throw new System.Exception("Invalid version");
        }
        this.l = reader.ltlltt<tllttl>(tllttl.l);
        this.r = reader.lrrttr();
        this.t = reader.lrrtlr();
        this.ll = reader.lrrttr();
        this.lr = reader.lrrtrt();
        reader.Dispose();
    }
}
