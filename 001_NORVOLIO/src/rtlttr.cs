/*
 * Item for the difference between red and blue sharpness. It reads the median of the result,
 * formats it through ltttlll.t with a % unit, and chooses between a comparison table and an
 * absolute table depending on rttl. Both tables derive from rtllrt, so a rating with no data
 * yields the no-data sentence.
 */
using NORVOLIO.FoCal.Common.Resources;

internal class rtlttr : rtlrrr {
    public rtlttr(rtlrtl<ltttlll> scale)
        : base(scale, Strings.lrtrrt) {
    }
    protected override double? rllrt(ltttlll value)
        => value?.Median;
    protected override string rlltl(ltttlll value)
        => value?.t("0.0", "%", 100.0);
    public override string rtll
        => "The " + rtrl + " score shows the absolute difference between the red and blue quality levels. If red and blue quality is identical, the value will be 0% - a higher value indicates a larger sharpness disparity between the red and blue channels (regardless of which channel is sharper).";
    /// <summary>
    /// When rttl is false the absolute wording is used; otherwise the item uses rtlltl's shared
    /// openers followed by its own advice.
    /// </summary>
    public override string rlltr()
        => (rttl ? compared : absolute).l(rtrt);
    /// <summary>
    /// Static, so one table is shared by every instance.
    /// </summary>
    private static readonly rtllrr absolute = new rtllrt {
        gth = "The red and blue channels are very similarly sharp, indicating minimal colour fringing (chromatic aberration).",
        r = "The red and blue channels are similarly sharp, indicating little colour fringing (chromatic aberration).",
        t = "The red and blue channels are broadly similarly sharp, indicating an acceptable amount of colour fringing (chromatic aberration).",
        ll = "The sharpness of the red and blue channels varies significantly, indicating colour fringing (chromatic aberration). This is more common for fast prime lenses when wide open, but for other lenses it is recommended you investigate further."
    };
    private static readonly rtllrr compared = rtlltl.r("Very little colour fringing.", "Little colour fringing.", "Nothing to worry about.", "Some colour fringing. Common wide open on fast lenses; if it stays high on retesting, worth investigating.");
}
