/*
 * Item for the time from a shot request to the shot's confirmation. The median is the reading, but
 * the text comes from FormatMedianWithRange with a whole-number format and an mS unit, not from t
 * as in the sibling items. Advice follows the same rttl switch between the comparison and absolute
 * tables.
 */
using NORVOLIO.FoCal.Common.Resources;

internal class rtrlll : rtlrrr {
    public rtrlll(rtlrtl<ltttlll> scale)
        : base(scale, Strings.rll) {
    }
    protected override double? rllrt(ltttlll value)
        => value?.Median;
    protected override string rlltl(ltttlll value)
        => value?.FormatMedianWithRange("0", "mS", 1.0);
    public override string rtll
        => rtrl + " is a measure of the total time between when the camera is asked to take a shot and when it confirms the shot has been taken. This will be representative of the time taken to perform any autofocus and then to actually take the shot itself.";
    /// <summary>
    /// Either table falls back to the no-data sentence, since both are rtllrt.
    /// </summary>
    public override string rlltr()
        => (rttl ? compared : absolute).l(rtrt);
    private static readonly rtllrr absolute = new rtllrt {
        gth = "The focus and capture time is very fast.",
        r = "The focus and capture time is good.",
        t = "The focus and capture time is acceptable.",
        ll = "The focus and capture time is slow."
    };
    private static readonly rtllrr compared = rtlltl.r("Fast autofocus.", "Quick autofocus.", "Nothing to worry about.", "Low light, low contrast or a lens that hunts all slow autofocus down: check the lighting and run the test again.");
}
