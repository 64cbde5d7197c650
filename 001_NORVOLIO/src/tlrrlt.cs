using System.Linq;

internal class tlrrlt : rrrltt
{
    public tlrtlt ltr;

    private readonly tlrtlr analyzer;

    public override rltrrtl ltrt => ltr;

    public System.Collections.Generic.List<rrtrll> l => ltr?.r ?? new System.Collections.Generic.List<rrtrll>();

    protected override System.Collections.Generic.IEnumerable<rrtrll> lttr => l;

    public override System.Collections.Generic.IEnumerable<rrrrtr> lttl => l;

    public override bool ltrr => l.Count > 0;

    public override rrrrlt ltrtt() => null;

    public override bool lttt => false;

    protected override int? lttlr() => ltr?.lr;

    /// <summary>
    /// Needs at least three distinct non-null tlr values among the items, the same floor the curve
    /// fit uses for distinct offsets; the kind argument is ignored.
    /// </summary>
    public override bool ltrtr(rrrltt.aos kind)
        => l.Where(delegate (rrtrll item)
            {
                rrtrll.apw info = item.gnv;
                return info != null && info.tlr.HasValue;
            })
            .Select(delegate (rrtrll item)
            {
                rrtrll.apw info = item.gnv;
                return info.tlr.GetValueOrDefault();
            })
            .Distinct()
            .Count() >= 3;

    public override rrrrlr rlll => analyzer;

    /// <summary>
    /// ltr is built and filled from data before the analyzer is created, so the analyzer is
    /// constructed against an already loaded item list.
    /// </summary>
    public tlrrlt(rrrrll context, tllrrr device, byte[] data, System.Collections.Generic.Dictionary<int, object> properties)
    {
        ghd = context;
        ghb = device;
        ltr = new tlrtlt();
        ltr.l(data, this);
        ghh = properties;
        analyzer = new tlrtlr(this);
    }
}

/// <summary>
/// Calibration Check data of a test record, the counterpart of tlrrlt: the loaded result set
/// (ltr), its shots (l) and the check's analysis (tllrtt), with the Calibration Check report.
/// Declared beside tlrrlt because a new file cannot name rrrltt until it builds.
/// </summary>
internal class tllrtr : rrrltt
{
    private readonly NORVOLIO.FoCal.Core.tllrtt analysis;

    public NORVOLIO.FoCal.Core.rttttr ltr;

    public tllrtr(rrrrll test, tllrrr owner, byte[] data, System.Collections.Generic.Dictionary<int, object> settings)
    {
        ghd = test;
        ghb = owner;
        ltr = new NORVOLIO.FoCal.Core.rttttr();
        ltr.l(data, this);
        ghh = settings;
        analysis = new NORVOLIO.FoCal.Core.tllrtt(this);
    }

    public override rrrrlt ltrtt() => new NORVOLIO.FoCal.Core.Tools.CalCheck.tlltll(ghd);

    public override bool lttt => true;

    public override bool ltrr => ltr?.r is { Count: > 0 };

    public System.Collections.Generic.List<rrtrll> l => ltr?.r ?? new System.Collections.Generic.List<rrtrll>();

    protected override System.Collections.Generic.IEnumerable<rrtrll> lttr => l;

    public override System.Collections.Generic.IEnumerable<rrrrtr> lttl => l;

    public override rrrrlr rlll => analysis;

    /// <summary>Ready once the owner is set and at least one shot is loaded.</summary>
    public override bool ltrtr(rrrltt.aos options) => ghb != null && l.Count > 0;

    public override rltrrtl ltrt => ltr;
}
