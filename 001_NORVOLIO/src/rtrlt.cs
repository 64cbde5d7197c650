/*
 * Holds one summary record built from a source object and a set of points. The static factory r
 * reads the source and returns null when it lacks the expected parts. It keeps only points with a
 * positive r, sorted by l. The properties tt and lll and the method l then read that sorted array.
 */
using NORVOLIO.Debugging;

internal class rtrlt
{
  private static readonly Logger Log = LogManager.GetCurrentClassLogger();
  public uint ewo;
  public DateTime t;
  public string? ll;
  public string? lr;
  public string? lt;
  public double? rl;
  public double rr;
  public double rt;
  public double tl;
  public rrttl.afg[]? tr;

  /// <summary>
  /// This is the r of the point with the lowest l, not the largest r. It is 0 when there are no
  /// points.
  /// </summary>
  public double tt {
    get {
      if ( (tr == null) || (tr.Length == 0) ) return 0;
      return tr[0].r;
    }
  }

  public rrttl.afg? lll {
    get {
      if ( (tr == null) || (tr.Length == 0) ) return null;
      var best = tr[0];
      // The comparison is strict, so when two points tie for the largest r the earlier one is
      // kept.
      for ( int index = 1; index < tr.Length; ++index ) if ( tr[index].r > best.r ) best = tr[index];
      return best;
    }
  }

  /// <summary>
  /// For example, with a peak r of 10 and the default fraction, the threshold is 8.5. The result is
  /// the l of the first point after the peak whose r falls below 8.5, or null if none does.
  /// </summary>
  public double? l(double l = .85) {
    if ( (tr == null) || (tr.Length == 0) ) return null;
    var peak = lll;
    if ( peak == null ) return null;
    var threshold = peak.r * l;
    var pastPeak = false;
    foreach ( var point in tr ) {
      // The peak is matched by reference, and lll returns an element of tr, so points before it
      // are skipped.
      if ( ReferenceEquals(point, peak) ) {
        pastPeak = true;
        continue;
      }
      if ( pastPeak && (point.r < threshold) ) return point.l;
    }
    return null;
  }

  public static rtrlt? r(rrrrll? l) {
    if ( (l == null) || (l.ghz == null) ) return null;
    if ( (l.tr is not rtrtrt source) || (source.ghb.ll != 0) ) return null;
    if ( (source.rlll is not rtrttl curve) ) return null;
    var values = curve.norvolio(rrtlrl.l);
    var optimum = curve.rrt(rrtlrl.l);
    var points = values == null ? Array.Empty<rrttl.afg>() : values.Select(t => new rrttl.afg() { l = t.Key, r = t.Value }).Where(t => t.r > 0).OrderBy(t => t.l).ToArray();
    var optimumValue = optimum == null ? null : (double?)optimum.l;
    // Null is returned only when there is neither a positive point nor an optimum.
    if ( (points.Length <= 0) && optimumValue == null ) return null;
    var (first, second, third) = rtlrr.l(l);
    rtrlt result = new rtrlt() { ewo = l.ghz.rlr, t = l.ghz.ggi, ll = l.ghz.ltl?.rr, lr = l.ghz.lrr, lt = l.ghz.ltt, rl = optimumValue, tr = points, rr = first, rt = second, tl = third };
    return result;
  }
}
