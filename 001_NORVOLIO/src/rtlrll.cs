/// <summary>
/// Int-valued item: the int itself is the numeric reading, its text comes from rlttrtl.r, and
/// subclasses must supply rtll.
/// </summary>
internal abstract class rtlrll : rtlltt<int> {
    public rtlrll(rtlrtl<int> scale, string name)
        : base(scale, name) {
    }
    protected override double? rllrt(int value)
        => value;
    protected override string rlltl(int value)
        => rlttrtl.r.r(value);
    public abstract override string rtll {
        get;
    }
}
