/// <summary>
/// Controller of the HistoryAnalysis view (made by rrrr.CreateStaticControllers), and the rows and
/// scores the history analyses build for it (rtltt, rtllt, rtrll, GroupSummaryBuilder).
/// </summary>
[rrlrlll("HistoryAnalysis")]
internal partial class llrrt : rrrt
{
    public llrrt() : base(new rrllrtr[0], new rrllrtl[0])
    {
    }

    /// <summary>
    /// Verdict of one AF Check: result band (cwl), direction (cwm), sharpness lost as a fraction (t)
    /// and confidence (ll); l reads it from an AF Check row.
    /// </summary>
    public sealed class nz
    {
        public tlrrtl cwl;
        public tlrrtr cwm;
        public double? t;
        public tlrrtt ll;

        public static nz l(rrrtl a) => new nz { cwl = a.rt, cwm = a.tl, t = a.tr, ll = a.tt };

        /// <summary>Reads it from a Calibration Check row (the hands-free AF Check of version 2).</summary>
        public static nz r(rtrtt a) => new nz { cwl = a.lll, cwm = a.llr, t = a.llt, ll = a.lrl };
    }

    /// <summary>One AF Check in a report: date (l), its verdict (t), who and what it tested, and the lens region (rl).</summary>
    public sealed class oa
    {
        public string l;
        public string r;
        public nz t;
        public string ll;
        public string lr;
        public string lt;
        public string rl;
    }

    /// <summary>One AF Check result as history gives it; AggregateReport.ToAfChecks turns it into an oa.</summary>
    public sealed class ob
    {
        public string l;
        public string r;
        public nz t;
        public string ll;
        public string lr;
        public string lt;
        public string rl;
    }

    /// <summary>Narrows history to a camera model (l), body serial (r) and lens name (t); a blank part narrows nothing.</summary>
    public sealed class of
    {
        public string l;
        public string r;
        public string t;
    }

    /// <summary>Drift of a value over time: units a year (l) and the sudden changes in it (rt).</summary>
    public sealed class ok
    {
        public double l;
        public ol[] rt;
    }

    /// <summary>
    /// One sudden change: after (l) and before (r) dates, size (t), the items that changed (ll) out of
    /// lr, whether only some changed (lt), the items that didn't (rl), the body whose other lenses
    /// changed (rr) or didn't (rt), and the likely cause (tl: "camera", "lens" or none).
    /// </summary>
    public sealed class ol
    {
        public string l;
        public string r;
        public double t;
        public string[] ll;
        public int lr;
        public bool lt;
        public string[] rl;
        public string rr;
        public string rt;
        public string tl;
    }

    /// <summary>Summary of one group: name, middle value, item count, kind label and mode.</summary>
    public sealed class oo
    {
        public string l;
        public double? r;
        public int t;
        public string ll;
        public string lr;
    }

    /// <summary>One Dust Analysis as a row: time, name, spot count, count, level, overlap with the previous one, jump.</summary>
    public sealed class os
    {
        public string l;
        public string r;
        public int t;
        public int ll;
        public int lr;
        public double? lt;
        public bool rl;
    }

    /// <summary>Dust Analyses of a camera as rows, with mean overlap, spots a day, last jump time and jump count.</summary>
    public sealed class ot
    {
        public bool t;
        public os[] ll;
        public double? lr;
        public double? lt;
        public string rl;
        public int rr;
    }

    /// <summary>One point of a curve: position and value.</summary>
    public sealed class oy
    {
        public double l;
        public double r;
    }

    /// <summary>One score from 0 to 100 with its label and, when an input was missing, a message.</summary>
    public sealed class oz
    {
        public string l;
        public double r;
        public string t;
    }

    /// <summary>Measured values that rtltt.r turns into eight scores.</summary>
    public sealed class pa
    {
        public double? rr;
        public double? lt;
        public double? tl;
        public double? rt;
        public double? rl;
        public double? tr;
        public double? llr;
        public double? ltl;
    }

    /// <summary>
    /// A camera body's summary (lll): lenses tested (lrt), last calibration (lrr), whether there is
    /// anything to score (t) and the scores (rlt, from rtltt.t); the measured values: focus bias
    /// (ll), shot-to-shot variation (lr) over rr AF Consistency tests with rl of lt shots missed,
    /// AF repeatability (rt) over tl Focus Calibrations, calibration stability (tr), best peak
    /// sharpness (tt) on lens lll, dust spots now (llr), dust a day (llt), AF Checks that needed
    /// work (lrl).
    /// </summary>
    public sealed class pc
    {
        public int lrt;
        public string lrr;
        public bool t;
        public oz[] rlt;
        public int? rl;
        public int? lt;
        public int rr;
        public int tl;
        public string lll;
        public double? ll;
        public double? lr;
        public double? rt;
        public double? tr;
        public double? tt;
        public int? llr;
        public double? llt;
        public int? lrl;
    }
}
