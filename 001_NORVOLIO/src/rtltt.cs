/*
 * Turns raw metrics into labelled scores on a 0 to 100 scale. Each item holds a label l, a score
 * r, and a message t that is set only when the input is missing, in which case the score defaults
 * to 50. l returns eight items in a fixed order, r adapts llrrt.pa into afx before calling l, and
 * t builds seven items from llrrt.pc.
 */
using NORVOLIO.FoCal.Core.Resources;

internal static class rtltt
{
    public static llrrt.oz[] l(rtltt.afx values, System.Nullable<double> score, int total)
    {
        llrrt.oz[] array = new llrrt.oz[8];
        array[0] = LinearScore(rrlrrlt.l(14797), values.l);
        array[1] = LinearScore(rrlrrlt.l(13101), values.r);
        // A value of 0 scores 100, 3 scores 50, and 6 or more scores 0.
        array[2] = new llrrt.oz
        {
            l = rrlrrlt.l(12387),
            r = values.t.HasValue ? Clamp((1.0 - values.t.Value / 6.0) * 100.0) : 50.0,
            t = values.t.HasValue ? null : UIMsgStrings.rlltl
        };
        llrrt.oz ratioItem = new llrrt.oz
        {
            l = rrlrrlt.l(12346)
        };
        double ratioScore;
        // The score is log2 of ll over lr, divided by 3. A ratio of 8 scores 100, 2 scores about
        // 33, and anything below 1 clamps to 0. The message depends only on ll, so a missing lr
        // alone gives 50 with no message.
        if (values.ll.HasValue && values.lr.HasValue && values.lr.Value > 0.0)
        {
            ratioScore = Clamp(System.Math.Log(values.ll.Value / values.lr.Value, 2.0) / 3.0 * 100.0);
        }
        else
        {
            ratioScore = 50.0;
        }

        ratioItem.r = ratioScore;
        ratioItem.t = values.ll.HasValue ? null : UIMsgStrings.rlltr;
        array[3] = ratioItem;
        array[4] = DeviationScore(values.lt, values.rl);
        array[5] = MappedScore(values.rr);
        // The score is divided by 4, so 3 becomes 75.
        array[6] = new llrrt.oz
        {
            l = rrlrrlt.l(2660),
            r = score.HasValue ? Clamp(score.Value / 4.0 * 100.0) : 50.0,
            t = score.HasValue ? null : UIMsgStrings.rlrlr
        };
        array[7] = CountScore(values.rt, total);
        return array;
    }

    public static llrrt.oz[] r(llrrt.pa source, System.Nullable<double> extra, System.Nullable<int> extraCount, int total)
    {
        return rtltt.l(new rtltt.afx
        {
            l = source.rr,
            r = source.lt,
            t = source.tl,
            ll = source.rt,
            lr = source.rl,
            lt = source.tr,
            rl = source.llr,
            rr = extra,
            rt = extraCount
        }, source.ltl, total);
    }

    public static llrrt.oz[] t(llrrt.pc source, int total)
    {
        return new llrrt.oz[]
        {
            new llrrt.oz
            {
                // The absolute value is capped at 20, so 5 scores 75 and 20 or more scores 0.
                l = rrlrrlt.l(2634),
                r = source.ll.HasValue ? Clamp((1.0 - System.Math.Min(20.0, System.Math.Abs(source.ll.Value)) / 20.0) * 100.0) : 50.0,
                t = source.ll.HasValue ? null : UIMsgStrings.rllrr
            },
            DeviationScore(source.lr, source.rt),
            MappedScore(source.tr),
            LinearScore(rrlrrlt.l(2650), source.tt),
            new llrrt.oz
            {
                l = rrlrrlt.l(2606),
                r = source.llr.HasValue ? Clamp((1.0 - System.Math.Min(50, source.llr.Value) / 50.0) * 100.0) : 50.0,
                t = source.llr.HasValue ? null : UIMsgStrings.rlltt
            },
            new llrrt.oz
            {
                l = rrlrrlt.l(2569),
                r = source.llt.HasValue ? Clamp((1.0 - System.Math.Min(1.0, System.Math.Max(0.0, source.llt.Value))) * 100.0) : 50.0,
                t = source.llt.HasValue ? null : UIMsgStrings.rlrlt
            },
            CountScore(source.lrl, total)
        };
    }

    /// <summary>
    /// Keeps every score inside 0 to 100.
    /// </summary>
    private static double Clamp(double value)
    {
        return System.Math.Max(0.0, System.Math.Min(100.0, value));
    }

    /// <summary>
    /// 40 or less scores 0, 65 scores 50, and 90 or more scores 100.
    /// </summary>
    private static llrrt.oz LinearScore(string label, System.Nullable<double> value)
    {
        return new llrrt.oz
        {
            l = label,
            r = value.HasValue ? Clamp((value.Value - 40.0) / 50.0 * 100.0) : 50.0,
            t = value.HasValue ? null : UIMsgStrings.rlltl
        };
    }

    /// <summary>
    /// primary wins whenever it is present. 0.02 scores 50 and 0.005 or less scores 100. Otherwise
    /// fallback 2 scores 50. The message appears only when both are missing.
    /// </summary>
    private static llrrt.oz DeviationScore(System.Nullable<double> primary, System.Nullable<double> fallback)
    {
        llrrt.oz item = new llrrt.oz
        {
            l = rrlrrlt.l(1913)
        };
        item.r = primary.HasValue
            ? Clamp((0.035 - primary.Value) / 0.03 * 100.0)
            : (fallback.HasValue ? Clamp((3.5 - fallback.Value) / 3.0 * 100.0) : 50.0);
        item.t = (!primary.HasValue && !fallback.HasValue) ? UIMsgStrings.rlltl : null;
        return item;
    }

    /// <summary>
    /// The value is passed through rtrlr.llr and the result is clamped.
    /// </summary>
    private static llrrt.oz MappedScore(System.Nullable<double> value)
    {
        return new llrrt.oz
        {
            l = rrlrrlt.l(8037),
            r = value.HasValue ? Clamp(rtrlr.llr(value.Value)) : 50.0,
            t = value.HasValue ? null : UIMsgStrings.rlrll
        };
    }

    /// <summary>
    /// The count is taken against twice the total. With total 5 and count 4, the score is 100 minus
    /// 40, which is 60. A total of zero or less uses 1 as the divisor.
    /// </summary>
    private static llrrt.oz CountScore(System.Nullable<int> count, int total)
    {
        return new llrrt.oz
        {
            l = rrlrrlt.l(7971),
            r = count.HasValue ? Clamp(100.0 - (double)count.Value / (double)System.Math.Max(1, total * 2) * 100.0) : 50.0,
            t = count.HasValue ? null : UIMsgStrings.rllrt
        };
    }

    /// <summary>
    /// Inputs to l: l and r feed the linear scores, t the six-point score, ll and lr the ratio, lt
    /// and rl the deviation, rr the mapped score, and rt the count.
    /// </summary>
    public sealed class afx
    {
        public System.Nullable<double> l;

        public System.Nullable<double> r;

        public System.Nullable<double> t;

        public System.Nullable<double> ll;

        public System.Nullable<double> lr;

        public System.Nullable<double> lt;

        public System.Nullable<double> rl;

        public System.Nullable<double> rr;

        public System.Nullable<int> rt;
    }
}
