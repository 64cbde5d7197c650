global using tlltlt = NORVOLIO.FoCal.Core.Tools.CalCheck.tlltlt;
using NORVOLIO.FoCal.Core.Analysis;
using System.Linq;
using static NORVOLIO.FoCal.Core.Analysis.rrtrlt;
using NORVOLIO.FoCal.Core.Images;

namespace NORVOLIO.FoCal.Core.Tools.CalCheck;

// Data for one position step used in the CalCheck report's focus curve and KPI.
internal class tlltlt
{
    // If true then everything after this line is valid.
    public bool l = false;

    // Tags that are applied to the image.  If this is not resolved, then there is no
    // point in resolving any other aspect of the image as FoCal can make no call
    // on it's validity
    public tllttr r = default;

    // Result of analysis into which we've included a few more things that
    // most users don't need to know.
    public tlrrrl lt = default;

    // Count of all increments that have been return in total.
    public int rl = 0;

    // Results of applying the quality measurement to each spoke.
    public double[] rr = default;

    // Positions of all spokes on the image.
    public double[] rt = default;

    // The offset from the central position that this represents.
    public int tl = 0;

    // The RMS of all the spokes.
    public double? lrl = null;

    // How many spokes were detected
    public int lrr = 0;

    // The underlying data for the position, this is known to be good.
    public double t = double.NaN;
    /// <summary>
    /// All raw values start as NaN so that an unset value carries NaN through any result computed
    /// from it.
    /// </summary>
    public double ll = double.NaN;
    public double lr = double.NaN;
    public double tr = double.NaN;
    public double tt = double.NaN;
    public double lll = double.NaN;
    /// <summary>
    /// The offset is scaled by this factor; with an offset of -3 and a factor of 0.5 this gives
    /// -1.5.
    /// </summary>
    public double lrt => tl * lll;
    /// <summary>
    /// Half the span between the two bounds; with bounds 1.2 and 2.0 this gives 0.4, and NaN while
    /// either is unset.
    /// </summary>
    public double ltl => (llt - llr) / 2;
    public double llr = double.NaN;
    public double llt = double.NaN;
    /// <summary>
    /// NaN when there is no analysis result, so callers must check for NaN rather than zero.
    /// </summary>
    public double ltr => tl * lll * (lt?.t ?? double.NaN);
    
    public override string ToString()
    {
        // An invalid entry shows only its tags, because the other fields are not meaningful then.
        if (!l)
            return $"invalid ({r})";
        return $"u={lrt:+0.000;-0.000} [{llr:0.000}..{llt:0.000}] Q(P)={t:0} {lt} positions={rl} flags={r}";
    }
}
