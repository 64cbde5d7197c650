/*
 * Compares two lists of (aperture, reading) samples. l drops non-positive apertures and non-finite
 * or non-positive readings, finds the widest aperture in the first list, gathers matching readings
 * from both lists, and, unless the widest already matches the target, pairs the first-list and
 * second-list readings at the target. llt is the relative change between that pair, lrl the
 * relative spread of the wide readings, and hjs and hjt split each into within and beyond
 * tolerance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class tlrlrt {
  public const double hjs = 0.02;
  public const double hjt = 0.025;
  const double matchTolerance = 0.05;

  public double tl { get; private set; }
  public double? tr { get; private set; }
  public double? tt { get; private set; }
  public double? lll { get; private set; }
  public IReadOnlyList<double> llr { get; private set; } = [];
  /// <summary>
  /// Change over the pair's mean: 100 then 102 gives 2/101 ≈ 0.0198, inside hjs.
  /// </summary>
  public double? llt => this.tt is { } before && this.lll is { } after ? (after - before) / ((before + after) / 2) : null;
  /// <summary>
  /// Range over mean: 100 and 104 give 4/102 ≈ 0.039, beyond hjt.
  /// </summary>
  public double? lrl => this.llr.Count >= 2 ? (this.llr.Max() - this.llr.Min()) / this.llr.Average() : null;
  public bool lrr => this.llt is not null || this.lrl is not null;
  public bool lrt => this.llt is { } change && Math.Abs(change) <= hjs;
  public bool ltl => this.llt is { } change && Math.Abs(change) > hjs;
  public bool ltr => this.lrl is { } spread && spread <= hjt;
  public bool ltt => this.lrl is { } spread && spread > hjt;
  public double? rll => this.llt is null ? null : (this.tt!.Value + this.lll!.Value) / 2;

  public static tlrlrt l(
    IEnumerable<(double Value, double Reading)>? l,
    IEnumerable<(double Value, double Reading)>? r,
    double t = 8
  ) {
    double target = t;
    var first = (l ?? Enumerable.Empty<(double, double)>()).Where(x => x.Item1 > 0 && !double.IsNaN(x.Item2) && !double.IsInfinity(x.Item2) && x.Item2 > 0).ToList();
    var second = (r ?? Enumerable.Empty<(double, double)>()).Where(x => x.Item1 > 0 && !double.IsNaN(x.Item2) && !double.IsInfinity(x.Item2) && x.Item2 > 0).ToList();
    var result = new tlrlrt { tl = target };
    // With either list empty only tl is set, so every derived value is null and every flag false.
    if (first.Count == 0 || second.Count == 0) return result;
    var widest = first.Min(x => x.Item1);
    result.tr = widest;
    result.llr = first.Where(x => tlrlrt.t(x.Item1, widest)).Concat(second.Where(x => tlrlrt.t(x.Item1, widest))).Select(x => x.Item2).ToList();
    if (!tlrlrt.t(widest, target)) {
      var before = first.Where(x => tlrlrt.t(x.Item1, target)).Select(x => (double?)x.Item2).FirstOrDefault();
      var after = second.Where(x => tlrlrt.t(x.Item1, target)).Select(x => (double?)x.Item2).LastOrDefault();
      if (before is { } && after is { }) { result.tt = before; result.lll = after; }
    }
    return result;
  }

  public static readonly tlrlrt rt = new tlrlrt();

  /// <summary>
  /// Absolute difference, so f/5.6 matches 5.65 but not 5.66.
  /// </summary>
  internal static bool t(double l, double r) => Math.Abs(l - r) <= matchTolerance;
  public override string ToString() => $"f/{this.tl:0.#} {this.tt:0} -> {this.lll:0} ({this.llt:0.0%}), wide f/{this.tr:0.#} {string.Join(" / ", this.llr.Select(x => x.ToString("0")))} (spread {this.lrl:0.0%})";
}
