using System;

/// <summary>
/// Double-valued item whose text comes from a formatter passed to the constructor. The formatter
/// must not be null, because rlltl calls it directly.
/// </summary>
internal abstract class rtlrlt : rtlltt<double> {
    private Func<double, string> format;

    public rtlrlt(rtlrtl<double> scale, string name, Func<double, string> format)
        : base(scale, name) {
        this.format = format;
    }
    protected override double? rllrt(double value)
        => value;
    protected override string rlltl(double value)
        => format(value);
    public abstract override string rtll {
        get;
    }
}
