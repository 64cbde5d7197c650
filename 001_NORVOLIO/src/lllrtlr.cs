/// <summary>
/// This is the base for accessors bound to one camera. Subclasses reach the camera through r.
/// </summary>
internal abstract class lllrtlr : trtrrr {
    protected lltlrtr r;

    public abstract trtrrt[] trtll();

    public abstract trtrrt trrtr();

    public abstract ttlllr trtlr();

    public abstract void trrtt(trtrrt value);

    public lllrtlr(lltlrtr camera) {
        this.r = camera;
    }

    /// <summary>
    /// The order of the checks fixes the result: a missing property gives r, one that does not pass
    /// rttt gives ll, and otherwise the result is t.
    /// </summary>
    protected ttlllr l(lltlltt property) {
        if (!r.rttl(property)) {
            return ttlllr.r;
        }

        if (r.IsPropertyReadOnly(property)) {
            return ttlllr.ll;
        }

        return ttlllr.t;
    }
}
