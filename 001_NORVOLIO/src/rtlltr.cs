/// <summary>
/// Result item whose headline and advice both come from sentence tables given by the caller, looked
/// up by the same rating; ll exposes the name that is also handed to the base.
/// </summary>
internal abstract class rtlltr<T0> : rtrtrl<T0> {
    private readonly rtllrr headlines;

    private readonly rtllrr advice;

    private readonly string name;

    protected string ll
        => name;
    public rtlltr(rtlrtl<T0> scale, string name, rtllrr headlines, rtllrr advice)
        : base(scale, name) {
        this.name = name;
        this.headlines = headlines;
        this.advice = advice;
    }
    public override string rlrll()
        => headlines.l(rtrt);
    public override string rlltr()
        => advice.l(rtrt);
}
