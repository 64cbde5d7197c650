/// <summary>
/// The comparison summary of a test view's result for the page (twin: Test's ComparisonData, built
/// by rrtl.GetComparisonData): its status, the quality of the compared data, and what the view adds
/// in its trrr hook (llltl: whether the lens range matched, and its result line).
/// </summary>
[rrlrltl]
internal class ltlr
{
    /// <summary>"not_requested" without a result, "no_data" without compared data, else "ok".</summary>
    [rltrttl("status", false)]
    public string r;

    /// <summary>The quality of the compared data; null without data.</summary>
    [rltrttl("quality", false)]
    public rrltrr.DataQuality? t;

    /// <summary>The compared lens range is the one asked for; null when the view doesn't say.</summary>
    [rltrttl("regionMatched", false)]
    public bool? ll;

    /// <summary>The view's line about the comparison; null when it has none.</summary>
    [rltrttl("detail", false)]
    public string lr;
}
