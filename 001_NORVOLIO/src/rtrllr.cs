/*
 * Item for how well the measured points fit the lens model. It passes the value straight through
 * as the reading and formats it with rltttlr.ll. Unlike most of its siblings it derives from
 * rtlltr, so both the headline and the advice are looked up by rating instead of using rttt.
 */
using NORVOLIO.FoCal.Common.Resources;

internal class rtrllr : rtlltr<double?> {
    private static readonly rtllrr advice = new rtllrt {
        gth = "The measurements are very high quality and not showing any issues that may reduce accuracy.",
        r = "The measurements are high quality and not showing any issues that may reduce accuracy.",
        t = "The measurements are of acceptable quality, but you may wish to re-run the test to ensure you get repeatable results.",
        ll = "The measurements made are exhibiting inconsistencies.  You should ensure you have good stable lighting and a solid tripod and rerun the test."
    };

    /// <summary>
    /// A plain rtllrr, so its no-data entry is set explicitly from resources instead of taking the
    /// rtllrt default.
    /// </summary>
    private static readonly rtllrr headlines = new rtllrr {
        gth = Strings.ltttr,
        r = Strings.rrtlr,
        t = Strings.tl,
        ll = Strings.lrrttr,
        lr = Strings.llttlt
    };
    public rtrllr(rtlrtl<double?> scale)
        : base(scale, Strings.ltlrtr, headlines, advice) {
    }
    protected override double? rllrt(double? value)
        => value;
    protected override string rlltl(double? value)
        => rltttlr.ll.r(value);
    /// <summary>
    /// Uses ll, the name handed to rtlltr.
    /// </summary>
    public override string rtll
        => ll + " shows how well the measured points fit the internal FoCal model for lens behaviour. A good fit represents a high quality set of samples, whereas a poor fit can indicate a lack of repeatability or unexpected changes in the measurements.";
}
