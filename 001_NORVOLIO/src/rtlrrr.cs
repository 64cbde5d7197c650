/// <summary>
/// Shared base for items scored on ltttlll results.
/// </summary>
internal abstract class rtlrrr : rtlltt<ltttlll> {
    public rtlrrr(rtlrtl<ltttlll> scale, string name)
        : base(scale, name) {
    }
}
