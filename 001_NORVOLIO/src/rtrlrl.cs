/// <summary>
/// Manual-focus quality item: the value is passed through and formatted with rltttrl.r. Advice
/// comes from the comparison table when rttl holds, or from an absolute table built on each call
/// otherwise.
/// </summary>
internal class rtrlrl : rtlltt<double?> {
    public rtrlrl(rtlrtl<double?> scale, string name)
        : base(scale, name) {
    }
    protected override double? rllrt(double? value)
        => value;
    protected override string rlltl(double? value)
        => rltttrl.r.r(value);
    public override string rtll
        => rtrl + " shows the Quality of Focus measurement (the overall image quality score) for Manual Focus images.";
    /// <summary>
    /// Creates a new table on every call, splicing the given name into each sentence; rlltr passes
    /// rtrl.
    /// </summary>
    private static rtllrr Absolute(string name)
        => new rtllrt {
            gth = "The " + name + " sharpness level is excellent indicating high optical performance from this lens.",
            r = "The " + name + " sharpness level is good, indicating good optical performance from this lens.",
            t = "The " + name + " sharpness level is acceptable.",
            ll = "The " + name + " sharpness level is poor.  It is recommended you investigate this further - either by re-running this test or using other FoCal tools."
        };
    public override string rlltr()
        => (rttl ? compared : Absolute(rtrl)).l(rtrt);
    /// <summary>
    /// Only the Worst sentence gets extra advice; the other three keep rtlltl's plain openers.
    /// </summary>
    private static readonly rtllrr compared = rtlltl.r(worst: "Check focus and setup and run the test again before drawing conclusions.");
}
