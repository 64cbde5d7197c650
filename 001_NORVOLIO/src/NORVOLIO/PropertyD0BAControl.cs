/*
 * Exposes a byte-sized camera setting under code 53434: options come from r.tlr<byte>(53434), the
 * current value from r.lrt<byte> with llrrllt.bgl.ltl, and writes go straight to r.lllr.
 */
global using lllrllt = NORVOLIO.PropertyD0BAControl;
namespace NORVOLIO;

internal class PropertyD0BAControl : lllrlrl
{
    public PropertyD0BAControl(llrrllt camera) : base(camera)
    {
    }

    public override trtrrt[] trtll()
    {
        var valArr = trtrlt<byte>.l(r.tlr<byte>(53434));

        return valArr;
    }

    public override trtrrt trrtr()
    {
        trtrrt ret = new trtrlt<byte>(r.lrt<byte>(llrrllt.bgl.ltl));
        return ret;
    }

    public override ttlllr trtlr()
    {
        return l(53434);
    }


    public override void trrtt(trtrrt value)
    {
        if (value is not trtrlt<byte> saturationVal)
        {
            throw new System.ArgumentNullException();
        }

        // No readiness wait precedes this write.
        r.lllr(53434, rllllrl.FromByte(saturationVal.r));
    }
}
