using System.Collections.Generic;

/// <summary>
/// Report generator for Aperture Sharpness results: the test's summary and details, then a
/// chart section for each chart its chart provider lists. The document itself is made by the base.
/// </summary>
internal class tlrrll : rrrrlt
{
    public tlrrll(rrrrll l) : base(l)
    {
    }

    protected override string rllr => rrrrll.TestTypeStrings.sApertureSharpness;

    protected override rltrrt.rr ltttt()
    {
        var sections = new List<rltrrt.lr> { rltrrt.lr.l, rltrrt.lr.t };
        gix = new rltrrt.rr(giu, rrrrll.ll(rrrrll.TestTypes.ApertureSharpness) + " Test Report", sections);
        gix.lt.Add(new rltrrt.ll
        {
            tr = rltrrt.t.r
        });
        // The chart sections go after the break added above.
        llr();
        return gix;
    }

    public override bool rllt => false;
}
