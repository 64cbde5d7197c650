/// <summary>
/// Base for result items whose headline is simply the inherited rttt.
/// </summary>
internal abstract class rtlltt<T> : rtrtrl<T> {
    public rtlltt(rtlrtl<T> scale, string name)
        : base(scale, name) {
    }
    public override string rlrll()
        => rttt;
}
