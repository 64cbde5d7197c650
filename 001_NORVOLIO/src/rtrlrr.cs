/// <summary>
/// Peak-quality item: the value is passed through and formatted with rltttrl.r. Advice comes from
/// the comparison table when rttl holds, and from the absolute table otherwise.
/// </summary>
internal class rtrlrr : rtlltt<double?> {
    public rtrlrr(rtlrtl<double?> scale, string name)
        : base(scale, name) {
    }
    protected override double? rllrt(double? value)
        => value;
    protected override string rlltl(double? value)
        => rltttrl.r.r(value);
    public override string rtll
        => rtrl + " is the highest measured quality level during the test.";
    public override string rlltr()
        => (rttl ? compared : absolute).l(rtrt);
    /// <summary>
    /// Static and rtllrt-based: one table is shared by all instances, and the no-data rating gets
    /// the default message.
    /// </summary>
    private static readonly rtllrr absolute = new rtllrt {
        gth = "The peak sharpness level of this lens is excellent.",
        r = "The peak sharpness level of this lens is good.",
        t = "The peak sharpness level of this lens is acceptable but not outstanding.",
        ll = "The peak sharpness level of this lens is poor.  It is recommended you investigate this further - either by re-running this test or using other FoCal tools."
    };
    /// <summary>
    /// Only the Worst sentence carries extra advice; the rest are rtlltl's fixed openers.
    /// </summary>
    private static readonly rtllrr compared = rtlltl.r(worst: "Check focus and setup and run the test again before drawing conclusions.");
}
