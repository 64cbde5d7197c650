/// <summary>
/// This is a generic accessor for any uint property. Unlike the aperture and shutter classes, it
/// writes the raw value without checking the list or mapping it to a near value.
/// </summary>
internal class lllrtrl : lllrtlr {
    private readonly lltlltt property;

    public lllrtrl(lltlrtr camera, lltlltt property) : base(camera) {
        this.property = property;
    }

    public override trtrrt[] trtll() {
        trtrrt[] values = trtrlt<uint>.l(r.GetUIntDescription(property));
        return values;
    }

    public override trtrrt trrtr() {
        return new trtrlt<uint>(r.GetUIntProperty(property, 0));
    }

    public override ttlllr trtlr() {
        return l(property);
    }

    public override void trrtt(trtrrt value) {
        trtrlt<uint> requested = value as trtrlt<uint>;
        if (requested == null) {
            throw new System.ArgumentNullException();
        }

        r.SetUIntProperty(property, requested.r, lltlrtr.bju.l, 2500);
    }
}
