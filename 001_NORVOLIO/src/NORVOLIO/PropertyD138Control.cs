/*
 * Exposes a byte-sized camera setting under code 53560: options come from r.tlr<byte>(53560), the
 * current value from r.lrt<byte> with llrrllt.bgl.ll, and writes go straight to r.lllr.
 */
global using lllrlrt = NORVOLIO.PropertyD138Control;
namespace NORVOLIO;

internal class PropertyD138Control : lllrlrl
{
    public PropertyD138Control(llrrllt camera) : base(camera)
    {
    }

    public override trtrrt[] trtll()
    {
        var valArr = trtrlt<byte>.l(r.tlr<byte>(53560));

        return valArr;
    }

    public override trtrrt trrtr()
    {
        trtrrt ret = new trtrlt<byte>(r.lrt<byte>(llrrllt.bgl.ll));
        return ret;
    }

    public override ttlllr trtlr()
    {
        return l(53560);
    }

    public override void trrtt(trtrrt value)
    {
        // Non-byte values, null included, throw ArgumentNullException.
        if (value is not trtrlt<byte> saturationVal)
        {
            throw new System.ArgumentNullException();
        }

        r.lllr(53560, rllllrl.FromByte(saturationVal.r));
    }
}
