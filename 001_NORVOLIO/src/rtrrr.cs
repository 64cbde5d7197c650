/// <summary>
/// Provides value matching within a 2% tolerance and formats several nullable results into resource
/// strings. Method r merges two time-stamped sequences. For each entry that carries an id, it looks
/// back for the latest earlier value that matches within that tolerance and records the state
/// transition between them. Method t searches recent history for a match in the same way.
/// </summary>
internal static class rtrrr
{
  /// <summary>
  /// The tolerance is relative to l. With l at 100, r matches from 98 to 102, and l at or below
  /// zero never matches.
  /// </summary>
  public static bool l(double l, double r) => (l > 0) && (Math.Abs(r - l) <= .02 * l);

  public static Dictionary<uint, rrtlrt> r(IEnumerable<(uint l, DateTime r, double t, rrtltl ll)> l, IEnumerable<(DateTime l, double r, rrtltl t)>? r = null) {
    Dictionary<uint, rrtlrt> result = new();
    var previous = new List<(double value, rrtltl state)>();
    // Entries from r carry no id. They feed the history used for comparison but never get a result
    // of their own.
    var entries = l.Select(x => (id: (uint?)x.l, time: x.r, value: x.t, state: x.ll)).Concat((r ?? Enumerable.Empty<(DateTime l, double r, rrtltl t)>()).Select(x => (id: (uint?)null, time: x.l, value: x.r, state: x.t)));
    foreach ( var entry in entries.OrderBy(x => x.time) ) {
      if ( entry.id != null ) {
        // If no earlier value matches, LastOrDefault gives a default tuple, so the prior state is
        // the default of rrtltl.
        var prior = previous.LastOrDefault(p => rtrrr.l(entry.value, p.value)).state;
        var transition = rrtltr.l(prior, entry.state);
        if ( transition != 0 ) result[entry.id.Value] = transition;
      }
      // The entry is added only after its own lookup, so it is never compared with itself.
      previous.Add((entry.value, entry.state));
    }
    return result;
  }

  public static T? t<T>(IEnumerable<T> l, Func<T, DateTime> r, Func<T, double> a, DateTime ll, double lr, int lt = 20) {
    // Only items strictly before ll are considered. The newest lt of them are checked, newest
    // first.
    foreach ( var item in (l.Where(x => r(x) < ll)).OrderByDescending(r).Take(lt) ) if ( rtrrr.l(lr, a(item)) ) return item;
    return default;
  }

  public static string? ll(double? l, double? r) {
    if ( !(rttltr.IsAnomalous(l, r)) ) return null;
    rlttlll formatter = new rlttlll(rrlrtl.l.tt, true);
    return String.Format(NORVOLIO.FoCal.Common.Resources.Strings.rrtllt, formatter.r(r!.Value));
  }

  public static string? lr(double? l, string? r) {
    // Missing, NaN or infinite input gives null rather than text.
    if ( l.HasValue == false || double.IsNaN(l.GetValueOrDefault()) || double.IsInfinity(l.GetValueOrDefault()) ) return null;
    var name = (String.IsNullOrEmpty(r) ? NORVOLIO.FoCal.Common.Resources.Strings.ltl : r)!;
    return $"{String.Format(NORVOLIO.FoCal.Common.Resources.Strings.rrtrll, l.GetValueOrDefault().ToString(rrlrrlt.l(12399)), name)}";
  }

  public static string? lt(tllrlt? l) {
    double first, second;
    // Both Tolerance1 and Tolerance3 are required. Tolerance2 is not read.
    if ( (l?.Tolerance1.HasValue != true) || (l.Tolerance3.HasValue != true) ) return null;
    first = l.Tolerance1!.Value;
    second = l.Tolerance3!.Value;
    if ( double.IsNaN(first) || double.IsInfinity(first) || double.IsNaN(second) || double.IsInfinity(second) ) return null;
    return $"{String.Format(NORVOLIO.FoCal.Common.Resources.Strings.rrtrlt, first.ToString(rrlrrlt.l(12468)), second.ToString(rrlrrlt.l(12468)))}";
  }
}
