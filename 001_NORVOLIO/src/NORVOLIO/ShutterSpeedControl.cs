/*
 * Sets shutter speed by matching the requested packed fraction, numerator in the high 16 bits and
 * denominator in the low 16, against the camera's offered list for code 53504, then writing the
 * matching offered value. Reads return that list and the value from llrrllt.bgl.rrl unchanged.
 */
global using lllrlrr = NORVOLIO.ShutterSpeedControl;
namespace NORVOLIO;

internal class ShutterSpeedControl : lllrlrl
{
    public ShutterSpeedControl(llrrllt camera) : base(camera)
    {
    }

    private static NORVOLIO.Debugging.Logger Log =
        NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();


    public override trtrrt[] trtll()
    {
        return trtrlt<uint>.l(r.tlr<uint>(53504));
    }

    public override trtrrt trrtr()
    {
        return new trtrlt<uint>(r.lrt<uint>(llrrllt.bgl.rrl));
    }

    public override ttlllr trtlr()
    {
        return l(53504);
    }


    public override void trrtt(trtrrt value)
    {
        if (value is not trtrlt<uint> requested)
        {
            throw new System.ArgumentNullException();
        }

        // Example: 0x000100FA splits into numerator 1 and denominator 250, that is 1/250.
        var numerator = (ushort)((requested.r >> 16) & 0xffff);
        var denominator = (ushort)(requested.r & 0xffff);

        var ratio = new lttttlt(numerator, denominator);

        Log.Debug($"Shutter speed to set: {ratio}");

        var allOptions = r.tlr<uint>(53504);

        // The first equal entry wins; 1/250 matches an offered 0x000201F4, since 1 × 500 equals 2
        // × 250, and that offered raw value is what gets written.
        foreach (var item in allOptions)
        {
            var numeratorAvail = (ushort)((item >> 16) & 0xffff);
            var denominatorAvail = (ushort)(item & 0xffff);

            // Products such as 65535 × 65535 exceed int, hence the long casts in the comparison
            // below.
            var offered = new lttttlt(numeratorAvail, denominatorAvail);

            // The ratios are compared exactly by cross-multiplying numerators and denominators,
            // so only an entry of equal value matches.
            if ((long)numerator * denominatorAvail == (long)numeratorAvail * denominator)
            {
                // A failed readiness check is only logged; the write still proceeds.
                if (!r.rrr(2000))
                {
                    ShutterSpeedControl.Log.Warning("Failed to get Ready state");
                }

                Log.Info($"Setting shutter speed value to" +
                                $" {item}, representing {offered}");
                r.lllr(53504, rllllrl.lrl(item));
                return;
            }
        }

        // Reached when no offered value matches, including when the list is empty.
        throw new System.Exception("Shutter speed value cannot be set.");
    }
}
