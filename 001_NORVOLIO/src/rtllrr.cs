/// <summary>
/// Holds five sentences, and l returns the one matched to a rating value, or null for any rating it
/// does not map.
/// </summary>
internal class rtllrr {
    public string gth;

    public string r;

    public string t;

    public string ll;

    public string lr;

    public string l(rtrtlr rating)
        => rating switch {
            rtrtlr.r => gth,
            rtrtlr.t => r,
            rtrtlr.ll => t,
            rtrtlr.lr => ll,
            rtrtlr.l => lr,
            _ => null,
        };
}
