/*
 * Item for movement between shots. The median is the reading, shown through ltttlll.t with a px
 * unit and a factor of 1.0. Advice comes from the comparison table when rttl holds and from the
 * absolute table otherwise.
 */
using NORVOLIO.FoCal.Common.Resources;

internal class rtlttt : rtlrrr {
    public rtlttt(rtlrtl<ltttlll> scale)
        : base(scale, Strings.rtrrr) {
    }
    protected override double? rllrt(ltttlll value)
        => value?.Median;
    protected override string rlltl(ltttlll value)
        => value?.t("0.0", "px", 1.0);
    public override string rtll
        => rtrl + " indicates the amount of movement between subsequent shots of the test.";
    /// <summary>
    /// Both tables are rtllrt-based, so a no-data rating yields the default message rather than
    /// null.
    /// </summary>
    public override string rlltr()
        => (rttl ? compared : absolute).l(rtrt);
    private static readonly rtllrr absolute = new rtllrt {
        gth = "The image motion is minimal indicating very little image movement during shots.",
        r = "The image motion is low, indicating minor image movement between shots.",
        t = "The image motion is acceptable but you may want to retest ensuring a very stable camera setup.  Repeated higher levels can indicate lens element alignment issues.",
        ll = "The image motion is high - you should retest ensuring a very stable camera setup.  Repeated high levels can indicate lens element alignment issues."
    };
    /// <summary>
    /// This advice is appended after rtlltl's fixed openers.
    /// </summary>
    private static readonly rtllrr compared = rtlltl.r("Your test setup was very steady.", "Your test setup was steady.", "Nothing to worry about.", "Check the tripod and setup and run the test again. Repeated high motion can mean a lens alignment issue.");
}
