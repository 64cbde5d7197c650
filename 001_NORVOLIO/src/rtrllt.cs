/// <summary>
/// Absolute-quality item: the value is passed through as the reading, its text comes from
/// rltttrl.r, and advice always uses the absolute table whatever rttl is.
/// </summary>
internal class rtrllt : rtlltt<double?> {
    public rtrllt(rtlrtl<double?> scale, string name)
        : base(scale, name) {
    }
    protected override double? rllrt(double? value)
        => value;
    protected override string rlltl(double? value)
        => rltttrl.r.r(value);
    public override string rtll
        => rtrl + " is a measure of the absolute quality measured. A high value represents sharper images, and as an image becomes less sharp the value will drop.";
    public override string rlltr()
        => absolute.l(rtrt);
    /// <summary>
    /// Built as rtllrt, so the no-data rating gets the default message instead of null.
    /// </summary>
    private static readonly rtllrr absolute = new rtllrt {
        gth = "The sharpness level is excellent indicating a well tuned lens.",
        r = "The sharpness level is good, indicating good operation of this lens.",
        t = "The sharpness level is acceptable but not great.",
        ll = "The sharpness level is poor.  It is recommended you investigate this further - either by re-running this test or using other FoCal tools."
    };
}
