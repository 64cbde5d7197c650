/// <summary>
/// A graded camera correction setting (vignette control): bbk.l is off, then low, normal and high.
/// l is null while the property is unavailable or its state unknown, else whether it is on.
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

    /// <summary>The property's access (absent, read-only or writable), for the pre-test checks.</summary>
    public new ttlllr rl => this.source.trtlr();

    /// <summary>The setting's name, for the pre-test check messages.</summary>
    public string ll => this.name;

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
            return new bool?(state.Value != bbk.l);
        }
    }

    public enum bbk
    {
        l,
        r,
        t,
        ll
    }
}

/// <summary>
/// trtttr over a raw property of type t, mapped to the grades through lrrlr.
/// </summary>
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
