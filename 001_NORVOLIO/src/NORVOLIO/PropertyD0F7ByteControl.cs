/*
 * Exposes a byte-sized camera setting under code 53495: options come from r.tlr<byte>(53495), the
 * current value from r.lrt<byte> with llrrllt.bgl.ltt, and writes go straight to r.lllr.
 */
global using lllrltr = NORVOLIO.PropertyD0F7ByteControl;
namespace NORVOLIO;

internal class PropertyD0F7ByteControl : lllrlrl
{
    public PropertyD0F7ByteControl(llrrllt camera) : base(camera)
    {
    }

    public override trtrrt[] trtll()
    {
        var valArr = trtrlt<byte>.l(r.tlr<byte>(53495));

        return valArr;
    }

    public override trtrrt trrtr()
    {
        trtrrt ret = new trtrlt<byte>(r.lrt<byte>(llrrllt.bgl.ltt));
        return ret;
    }

    public override ttlllr trtlr()
    {
        return l(53495);
    }

    public override void trrtt(trtrrt value)
    {
        // Non-byte values, null included, throw ArgumentNullException.
        if (value is not trtrlt<byte> saturationVal)
        {
            throw new System.ArgumentNullException();
        }

        r.lllr(53495, rllllrl.FromByte(saturationVal.r));
    }
}
