/*
 * Extracts BestFocus from a record into a one-field line. It applies the same acceptance checks as
 * rtlrt.l, but logs each rejection: an error for missing parts, or a warning that includes the
 * nonzero ghb.ll value.
 */
using NORVOLIO.Debugging;

internal class rtltl
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger(null);

    public System.Nullable<double> r;

    public static rtltl l(rrrrll record)
    {
        if (record?.ghz == null)
        {
            Log.Error(rrlrrlt.l(2705));
            return null;
        }

        rttltl coverage = record.tr as rttltl;
        if (coverage == null)
        {
            Log.Error(rrlrrlt.l(1428));
            return null;
        }

        if (coverage.ghb.ll != 0)
        {
            Log.Warning($"{rrlrrlt.l(688)}{coverage.ghb.ll}{rrlrrlt.l(777)}");
            return null;
        }

        rttltr payload = coverage.rlll as rttltr;
        if (payload == null)
        {
            Log.Error(rrlrrlt.l(773));
            return null;
        }

        // r may still be null here. rtltr.l filters such values out.
        return new rtltl
        {
            r = payload.BestFocus
        };
    }
}
