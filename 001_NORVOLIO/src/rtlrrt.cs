/// <summary>
/// Text-only item: it has no scale and no numeric reading, shows the string unchanged and has an
/// empty description.
/// </summary>
internal class rtlrrt : rtlltt<string> {
    public rtlrrt(string name, int? extra = null)
        : base(null, name) {
    }
    protected override double? rllrt(string value)
        => null;
    protected override string rlltl(string value)
        => value;
    public override string rtll
        => "";
}
