/*
 * Reports how far horizontal and vertical quality differ. It takes the median of the result as the
 * reading and chooses advice from three sentence tables. Without rttl it uses the fixed absolute
 * wording. With rttl, the rating that selects the Worst sentence gets a softer table when tl is
 * not at least t, and every other case gets the comparison wording.
 */
using NORVOLIO.FoCal.Common.Resources;

internal class rtltrl : rtlrrr {
    public const double t = 0.048;

    public rtltrl(rtlrtl<ltttlll> scale)
        : base(scale, Strings.lrrt) {
    }
    public override string rtll
        => rtrl + " is a comparison of the horizontal and vertical quality in the captured image. A low value indicates comparable quality between the perpendicular measurements, rising as the quality difference increases.";
    public override string rlltr() {
        if (!rttl) {
            return absolute.l(rtrt);
        }
        // Both tables return their ll sentence for this rating, so only the appended advice
        // differs: the usual-range note replaces the retest-and-check note.
        if (rtrt == rtrtlr.lr && !(tl >= t)) {
            return withinUsualRange.l(rtrt);
        }
        return compared.l(rtrt);
    }
    protected override double? rllrt(ltttlll value)
        => value?.Median;
    protected override string rlltl(ltttlll value)
        => value?.t("0.0", "%", 100.0);
    /// <summary>
    /// Built as rtllrt, so a no-data rating falls back to the default message instead of null.
    /// </summary>
    private static readonly rtllrr absolute = new rtllrt {
        gth = "The astigmatism factor is very low for this lens, indicating very good performance.",
        r = "The astigmatism factor is low for this lens, indicating good performance.",
        t = "The astigmatism factor is acceptable but not great for this lens. This is common with lower-cost or older lenses.",
        ll = "The astigmatism factor is high.  It is recommended you investigate this further - either by re-running this test or using other FoCal tools."
    };
    private static readonly rtllrr compared = rtlltl.r("Horizontal and vertical sharpness are very well balanced.", "Horizontal and vertical sharpness are well balanced.", "Nothing to worry about.", "Run the test again; if it stays high, the lens may be decentred or damaged and worth having checked.");
    private static readonly rtllrr withinUsualRange = rtlltl.r(worst: "It is still within the usual range for lenses in general, so run the test again before reading much into it.");
}
