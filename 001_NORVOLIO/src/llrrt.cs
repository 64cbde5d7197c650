/// <summary>
/// Controller of the HistoryAnalysis view (made by rrrr.CreateStaticControllers), and the rows and
/// scores the history analyses build for it (rtltt, rtllt, rtrll, GroupSummaryBuilder).
/// </summary>
[rrlrlll("HistoryAnalysis")]
internal class llrrt : rrrt
{
    public llrrt() : base(new rrllrtr[0], new rrllrtl[0])
    {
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

    /// <summary>One history entry as a row: time, name, value, count, level, overlap with the previous entry, jump.</summary>
    public sealed class os
    {
        public string l;
        public string r;
        public double t;
        public int ll;
        public int lr;
        public double? lt;
        public bool rl;
    }

    /// <summary>Rows of a history with their mean overlap, trend per day, last jump time and jump count.</summary>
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

    /// <summary>Measured values that rtltt.t turns into seven scores.</summary>
    public sealed class pc
    {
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
