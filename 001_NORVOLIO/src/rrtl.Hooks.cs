/// <summary>
/// The hooks of rrtl over the test-result types (rrrrll history, lrrtl cards, rrrrtr shots, rrtt
/// special-shot menu), as the views (llltl, hj, lllrt, llllt, llttt, FileRenamer) override them.
/// </summary>
internal abstract partial class rrtl
{
    /// <summary>Kinds of result data the view asks the comparison service for; null for none (twin: Test.RequiredADSTypes).</summary>
    protected virtual rrrrll.TestTypes[] tll => null;

    /// <summary>The kind of result the view's comparison uses; null when it has none (twin: Test.ComparisonTestType).</summary>
    protected virtual rrrrll.TestTypes? norvolio => null;

    /// <summary>Name of the test, as rrrrll names its kind (twin: Test.TestTitle; lllrt names a later setup as AFCheck).</summary>
    protected virtual string ttl => rrrrll.ll(HistoryManager.ToTestType(Kind));

    /// <summary>The card of the test's settings.</summary>
    protected abstract lrrtl ttll();

    /// <summary>The card of the test's result.</summary>
    protected abstract lrrtl trtt();

    /// <summary>The details the view shows for a shot of the result; null for a shot it has none for
    /// (and for a view without shots, as ImageInfo).</summary>
    protected virtual object ttlr(rrrrtr item) => null;

    /// <summary>Adds the view's own lines to the comparison summary of a result (twin: Test.AddComparisonDetails).</summary>
    protected virtual void trrr(ltlr summary, rrltrr data)
    {
    }

    /// <summary>The special shots the view offers in its menu.</summary>
    protected abstract rrtt[] rtt { get; }

    /// <summary>
    /// The details of one shot of the result (twin: Test.ShotInfo); the views' own shot classes add
    /// their fields. TestViewBase.trr/trt fill it.
    /// </summary>
    [rrlrltl]
    internal class fj
    {
        [rltrttl("uid", false)]
        public int Uid;
        [rltrttl("imageSource", false)]
        public tttr ImageSource;
        [rltrttl("q", false)]
        public tttr Quality;
        [rltrttl("av", false)]
        public tttr Av;
        [rltrttl("tv", false)]
        public tttr Tv;
        [rltrttl("iso", false)]
        public tttr Iso;
        [rltrttl("focalLength", false)]
        public tttr FocalLength;
        [rltrttl("focusMethod", false)]
        public tttr FocusMethod;
        [rltrttl("afCapTime", false)]
        public tttr AfCapTime;
    }

    /// <summary>
    /// A short summary of a test result in the history (twin: Test.ResultSummary in
    /// Core/Tests/Test.cs): the test's unique id, its local time and the lens focal length.
    /// </summary>
    [rrlrltl]
    internal class fl
    {
        static readonly NORVOLIO.Debugging.Logger log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

        [rltrttl("utid", false)]
        public uint ckg;
        [rltrttl("timestamp", false)]
        public string Timestamp;
        [rltrttl("focalLength", false)]
        public tttr FocalLength;

        /// <summary>A summary of the test; null for a test without header or data.</summary>
        public static T l<T>(rrrrll test) where T : fl, new()
        {
            if (test?.ghz == null)
                return null;
            T summary = new T();
            summary.ckg = test.ghz.rlr;
            summary.Timestamp = test.ghz.ggi.ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss");
            if (test.tr == null)
            {
                log.Warning("DBE header exists but no DH");
                return null;
            }
            // A prime lens (range under 1 mm) shows its focal length, a zoom lens only the label.
            lttttlr<double> lens = test.tr.norvolio()?.r;
            if (lens != null)
                summary.FocalLength = lens.ll - lens.t < 1d
                    ? new tttr(tlrttt.r.r(lens.t), (string)null)
                    : new tttr(NORVOLIO.FoCal.Common.Resources.Strings.lcZoomLens, (string)null, global::lttr.r);
            return summary;
        }
    }
}
