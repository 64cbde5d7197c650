/*
 * Flattens a record into header fields, focus values and range values. It returns null unless the
 * record has a ghz, an rttltl container whose ghb.ll is zero, and an rttltr payload. The three
 * range values come from rtlrr.l. llr derives a confidence level from rt.
 */
using NORVOLIO.Debugging;

internal class rtlrt
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger(null);
    public uint r;

    public System.DateTime t;

    public string ll;

    public string lr;

    public string lt;

    public System.Nullable<double> rl;

    public System.Nullable<double> rr;

    public System.Nullable<double> rt;

    public System.Nullable<double> tl;

    public double tr;

    public double tt;

    public double lll;

    /// <summary>
    /// The level is recomputed on every read from the current rt.
    /// </summary>
    public rttltr.ConfidenceLevel llr
    {
        get
        {
            return rttltr.GetConfidenceLevel(rt);
        }
    }

    public static rtlrt l(rrrrll record)
    {
        if (record?.ghz == null)
        {
            return null;
        }

        rttltl coverage = record.tr as rttltl;
        if (coverage == null)
        {
            return null;
        }

        // Any nonzero ghb.ll rejects the record.
        if (coverage.ghb.ll != 0)
        {
            return null;
        }

        rttltr payload = coverage.rlll as rttltr;
        if (payload == null)
        {
            return null;
        }

        (double, double, double) range = rtlrr.l(record);
        // FitOffset is kept only when it is a finite double. NaN, infinity or a non-double value
        // becomes null.
        return new rtlrt
        {
            r = record.ghz.rlr,
            t = record.ghz.ggi,
            ll = record.ghz.ltl?.rr,
            lr = record.ghz.lrr,
            lt = record.ghz.ltt,
            rl = payload.BestFocus,
            rr = payload.PeakFocus,
            rt = payload.Precision,
            tl = payload.FitOffset is double value && !(double.IsNaN(value) || double.IsInfinity(value)) ? (double?)value : null,
            tr = range.Item1,
            tt = range.Item2,
            lll = range.Item3
        };
    }
}
