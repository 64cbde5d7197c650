/// <summary>
/// Nullable-int item: a present value becomes the numeric reading and null stays null. Its text
/// comes from rlttrtl.r, and subclasses must supply rtll.
/// </summary>
internal abstract class rtlrlr : rtlltt<int?> {
    public rtlrlr(rtlrtl<int?> scale, string name)
        : base(scale, name) {
    }
    protected override double? rllrt(int? value) {
        int? number = value;
        return number ?? ((double?)null);
    }
    protected override string rlltl(int? value)
        => rlttrtl.r.r(value);
    public abstract override string rtll {
        get;
    }
}
