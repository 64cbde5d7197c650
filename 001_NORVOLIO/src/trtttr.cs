/// <summary>
/// Interpreter of the vignette control (peripheral illumination correction) setting: off, low,
/// normal or high. The pre-test checks read it through lllrtrr.lrltr.
/// </summary>
internal abstract class trtttr : ttlllt<trtttr.bbk>
{
    private readonly trtrrr source;
    private readonly string name;

    public trtttr(trtrrr source, string name) : base(source, name)
    {
        this.source = source;
        this.name = name;
    }

    /// <summary>
    /// Null when the setting is unavailable or its state unknown; otherwise true for any state
    /// other than bbk.l (off).
    /// </summary>
    public bool? l
    {
        get
        {
            if (!this.rr)
            {
                return null;
            }
            trtttr.bbk? state = this.trtlt(this.lr);
            if (state == null)
            {
                return null;
            }
            return state.Value != bbk.l;
        }
    }

    public new ttlllr rl => this.source.trtlr();

    public string ll => this.name;

    public enum bbk
    {
        l,
        r,
        t,
        ll
    }
}
internal class trtttt<t> : trtttr where t : struct, System.IEquatable<t>
{
    private readonly ttllll<t, trtttr.bbk>[] mappings;

    public trtttt(trtrrr source, string name) : base(source, name)
    {
    }

    protected virtual ttllll<t, trtttr.bbk>[] lrrlr
    {
        get
        {
            return this.mappings;
        }
    }

    public override trtttr.bbk? trtlt(trtrrt l)
    {
        return this.ll<t>(this.lrrlr, l);
    }

    public override trtrrt trtrl(trtttr.bbk l)
    {
        return this.Encode<t>(this.lrrlr, l);
    }

    public override string trtrr(trtrrt l)
    {
        return this.Describe<t>(this.lrrlr, l);
    }
}
