using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;

/// <summary>
/// One autofocus calibration (Fully Auto) test: its census (ltr: settings, shots and summary), read
/// from the stored record, and the hyperbola recipe (rlll) that analyses the shots.
/// </summary>
internal class rttltl : rrrltt
{
    private static Logger logger = LogManager.GetCurrentClassLogger();

    public tllrlr ltr;

    private rttltr recipe;

    public override rrrrlt ltrtt() => new NORVOLIO.FoCal.Core.X.rttltt(ghd);

    public override bool lttt => true;

    public override bool ltrr => t?.Any() ?? false;

    public override IEnumerable<rrrrtr> lttl => t;

    protected override IEnumerable<rrtrll> lttr => t;

    public override rltrrtl ltrt => ltr;

    public override rrrrlr rlll => recipe;

    public List<rrtrll> t => ltr?.Points;

    /// <summary>The test's own setting (CLSA): that of its earliest shot, null without one.</summary>
    public new int? rrr => ltr?.Earliest?.gnv?.tlr;

    /// <summary>The camera's offset in steps: the setting the test started from, 0 when unknown.</summary>
    public new double l() => rrr ?? 0;

    /// <summary>Usable with conditions and the three shots the recipe's fit needs.</summary>
    public override bool ltrtr(aos l) => t != null && ghb != null && t.Count >= 3;

    public rttltl(rrrrll l, tllrrr r, byte[] t, Dictionary<int, object> ll)
    {
        ghd = l;
        ghb = r;
        // The census is read before the recipe is built from this object, so the recipe sees the shots.
        ltr = new tllrlr();
        ltr.Load(t, this);
        ghh = ll;
        recipe = new rttltr(this);
    }

    /// <summary>
    /// No text layout of this test exists in the program, so a text record is logged and left
    /// unread: the test has no census, no shots and no recipe.
    /// </summary>
    public rttltl(rrrrll l, int r, rrttlt t, Dictionary<int, object> ll)
    {
        ghd = l;
        ghh = ll;
        if (t.RemainingLength != 0)
        {
            logger.Warning("Not handling Fully Auto version " + r);
        }
    }
}
