/*
 * Exposes a 16-bit camera setting held in r.ExposureProgramMode, with r.ExposureProgramModes
 * supplying the option list and l(20494) identifying it; writes wait for r.rrr before assigning.
 */
global using lllrlll = NORVOLIO.Property500EControl;
namespace NORVOLIO;


internal class Property500EControl : lllrlrl
{
    public Property500EControl(llrrllt camera) : base(camera)
    {
    }


    private static NORVOLIO.Debugging.Logger Log =
        NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    public override trtrrt[] trtll()
    {
        var valArr = trtrlt<ushort>.l(r.ExposureProgramModes);

        return valArr;
    }

    public override trtrrt trrtr()
    {
        trtrrt ret = new trtrlt<ushort>(r.ExposureProgramMode);

        return ret;
    }

    public override ttlllr trtlr()
    {
        return l(20494);
    }

    public override void trrtt(trtrrt value)
    {
        // Any value other than a trtrlt<ushort>, null included, throws ArgumentNullException.
        if (value is not trtrlt<ushort> saturationVal)
        {
            throw new System.ArgumentNullException();
        }

        // If r.rrr(2000) returns false, the method logs a warning and returns without writing, so
        // the caller sees no error.
        if (!r.rrr(2000))
        {
            Property500EControl.Log.Warning("TimedOut trying " +
                                        "to set Saturation control to" +
                                        $" {saturationVal.r}");
            return;
        }

        r.ExposureProgramMode = saturationVal.r;
        return;
    }
}
