/*
 * Exposes a 16-bit camera setting held in the ltl field of r cast to rllllrl, with ltr supplying
 * the option list and l(20487) identifying it; writes wait for r.rrr first.
 */
global using lllrllr = NORVOLIO.Property5007Control;
namespace NORVOLIO;

internal class Property5007Control : lllrlrl
{
    public Property5007Control(llrrllt camera) : base(camera)
    {
    }

    private static NORVOLIO.Debugging.Logger Log =
        NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();


    public override trtrrt[] trtll()
    {
        var valArr = trtrlt<ushort>.l(((rllllrl)r).ltr);

        return valArr;
    }

    public override trtrrt trrtr()
    {
        trtrrt ret = new trtrlt<ushort>(((rllllrl)r).ltl);
        return ret;
    }

    public override ttlllr trtlr()
    {
        return l(20487);
    }

    public override void trrtt(trtrrt value)
    {
        // Any value other than a trtrlt<ushort>, null included, throws ArgumentNullException.
        if (value is not trtrlt<ushort> saturationVal)
        {
            throw new System.ArgumentNullException();
        }

        // If r.rrr(2000) fails, the method logs and returns without writing; the caller gets no
        // error.
        if (!r.rrr(2000))
        {
            Property5007Control.Log.Warning("TimedOut trying to " +
                                        $"set Hue to {saturationVal.r}");
            return;
        }

        ((rllllrl)r).ltl = saturationVal.r;
        return;
    }
}
