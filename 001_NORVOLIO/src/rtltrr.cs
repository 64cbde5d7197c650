/// <summary>
/// Shared base for the two colour-channel ratio items. It reads the median, formats it through
/// ltttlll.t, and picks advice from the comparison table when rttl holds, or from an absolute table
/// otherwise.
/// </summary>
internal abstract class rtltrr : rtlrrr {
    public rtltrr(string name, rtlrtl<ltttlll> scale)
        : base(scale, name) {
    }
    protected override double? rllrt(ltttlll value)
        => value?.Median;
    protected override string rlltl(ltttlll value)
        => value?.t("0.0", "%", 100.0);
    /// <summary>
    /// Builds a new table on each call, splicing the given text into every sentence; rlltr passes
    /// rtrl.
    /// </summary>
    private static rtllrr Absolute(string channels)
        => new rtllrt {
            gth = "The " + channels + " ratio is excellent: the two colour channels are almost equally sharp.",
            r = "The " + channels + " ratio is good: the two colour channels are similarly sharp.",
            t = "The " + channels + " ratio is acceptable, with a small sharpness difference between the two colour channels.",
            ll = "The " + channels + " ratio is poor, with a large sharpness difference between the two colour channels. This may be indicative of optical quality issues such as chromatic aberration or internal lens misalignment."
        };
    public override string rlltr()
        => (rttl ? compared : Absolute(rtrl)).l(rtrt);
    private static readonly rtllrr compared = rtlltl.r("The colour channels are evenly sharp.", "The colour channels are evenly sharp.", "Nothing to worry about.", "One colour channel is noticeably softer. Run the test again to confirm.");
}
