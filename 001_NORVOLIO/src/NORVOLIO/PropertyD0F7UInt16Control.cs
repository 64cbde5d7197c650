/*
 * Exposes code 53495 as a 16-bit value, the same code the byte variant handles: options from
 * r.tlr<ushort>(53495), current value from r.lrt<ushort> with llrrllt.bgl.ltt, writes through
 * r.lllr with rllllrl.llr.
 */
namespace NORVOLIO;

internal class PropertyD0F7UInt16Control : lllrlrl
{
    public PropertyD0F7UInt16Control(llrrllt camera) : base(camera)
    {
    }

    public override trtrrt[] trtll()
    {
        var valArr = trtrlt<ushort>.l(r.tlr<ushort>(53495));

        return valArr;
    }

    public override trtrrt trrtr()
    {
        trtrrt ret = new trtrlt<ushort>(r.lrt<ushort>(llrrllt.bgl.ltt));
        return ret;
    }

    public override ttlllr trtlr()
    {
        return l(53495);
    }

    public override void trrtt(trtrrt value)
    {
        if (value is not trtrlt<ushort> saturationVal)
        {
            throw new System.ArgumentNullException();
        }

        r.lllr(53495, rllllrl.llr(saturationVal.r));
    }
}
