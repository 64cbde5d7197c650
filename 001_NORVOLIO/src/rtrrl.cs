/// <summary>
/// Builds age records that compare how much data exists against the minimum counts set in an agd.
/// The counts can be distinct days and their span in days, or distinct strings. The flag rl reports
/// whether both minimums are met. The method t either summarises every item together or splits the
/// items into two fixed groups first.
/// </summary>
internal static class rtrrl
{
  public static readonly rtrrl.agd ewt = new() { l = rrlrrlt.l(13744), r = 3, t = 50 };
  public static readonly rtrrl.agd ewu = new() { l = rrlrrlt.l(13724), r = 2 };

  public sealed class agd
  {
    public string l = null!;
    public int r;
    public int t;
  }

  public sealed class age
  {
    public string l = null!;
    public string r = null!;
    public rtrrl.agd t = null!;
    public int ll;
    public int lr;
    public DateTime? lt;

    public bool rl {
      // With ewt, this needs at least 3 distinct days spread over at least 50 days.
      get => (ll >= t.r) && (lr >= t.t);
    }
  }

  public static rtrrl.age l(string l, string r, IEnumerable<DateTime>? t, rtrrl.agd ll) {
    var all = (t ?? Enumerable.Empty<DateTime>()).ToList();
    var days = all.Select(d => d.Date).Distinct().OrderBy(d => d).ToList();
    // Timestamps are reduced to calendar days. For example, two readings on one day and one ten
    // days later give ll 2 and lr 10. A single day gives a span of 0.
    var result = new rtrrl.age() { l = l, r = r, t = ll, ll = days.Count, lr = days.Count <= 1 ? 0 : (int)(days[days.Count - 1] - days[0]).TotalDays, lt = all.Count <= 0 ? null : all.Max() };
    return result;
  }

  public static rtrrl.age r(string l, IEnumerable<string>? r, rtrrl.agd t) {
    var result = new rtrrl.age() { l = l, r = rrlrrlt.l(14155), t = t };
    // Null and empty strings are ignored, and duplicates count once.
    result.ll = ((r ?? Enumerable.Empty<string>()).Where(s => !String.IsNullOrEmpty(s)).Distinct()).Count();
    return result;
  }

  public static List<rtrrl.age> t<T>(string l, IEnumerable<T>? r, Func<T, DateTime> a, Func<T, (double l, double r, double t)> ll, bool lr, rtrrl.agd lt) {
    var items = r?.ToList() ?? new List<T>();
    if ( !lr ) return new List<rtrrl.age>() { (rtrrl.l(l, rrlrrlt.l(13339), items.Select(a), lt)) };
    var groups = items.ToLookup(item => {
      var values = ll(item);
      return rtlrr.t(values.l, values.r, values.t);
    });
    // A key with no items gives an empty group, so both records always exist. Items whose key
    // matches neither value are dropped.
    return new List<rtrrl.age>() { rtrrl.l(l, rrlrrlt.l(13470), groups[rrlrrlt.l(13470)].Select(a), lt), (rtrrl.l(l, rrlrrlt.l(13459), groups[rrlrrlt.l(13459)].Select(a), lt)) };
  }
}
