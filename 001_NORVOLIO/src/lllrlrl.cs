namespace NORVOLIO;

/// <summary>
/// Base of the accessors bound to one Nikon camera (the Nikon counterpart of lllrtlr). Subclasses
/// reach the camera through r.
/// </summary>
internal abstract class lllrlrl : trtrrr
{
    protected llrrllt r;

    public abstract trtrrt[] trtll();

    public abstract trtrrt trrtr();

    public abstract ttlllr trtlr();

    public abstract void trrtt(trtrrt value);

    public lllrlrl(llrrllt camera)
    {
        this.r = camera;
    }

    /// <summary>
    /// r when the camera gives no description of the property, ll when it may only be read, else t.
    /// </summary>
    protected ttlllr l(uint property)
    {
        rlllltr description = r.trttl(property);
        if (description == null)
        {
            return ttlllr.r;
        }

        return description.ll ? ttlllr.t : ttlllr.ll;
    }
}
