using System;
using System.Collections.Generic;

/// <summary>
/// Settings of a calibration check run (Rgb.rttrr) and of its fit (tlltrr): reads per level and
/// settling (ttr, ttt, llll), reference and probe reads (trt, ttl), probing (lllt, lllr, llrl),
/// backing off (llrr, llrt), step size (lltl, lltr, lltt), the peak scan (lrll, lrlr, lrlt), the noise
/// floor (lrrl), and what a fit needs (lrrr, lrrt, lrtt, lrtr, lrtl, ltll). The program holds no
/// values for them anywhere, so they stay 0; results are rated with the AF Check preset (tlrtll).
/// </summary>
internal class tlltrt
{
	public int ttr;
	public double llll;
	public int ttt;
	public double lrrl;
	public int trt;
	public double llrl;
	public int ttl;
	public int lllt;
	public int lllr;
	public double llrr;
	public int llrt;
	public double lltl;
	public int lltr;
	public int lltt;
	public double lrll;
	public int lrlr;
	public int lrlt;
	public int lrrr;
	public int lrrt;
	public double lrtt;
	public double lrtr;
	public int lrtl;
	public int ltll;
	private tlrtll rating;

	/// <summary>Modes whose results have the runs' median offset taken off; no such list exists in the program.</summary>
	private static readonly HashSet<string> OffsetModes = new HashSet<string>();

	/// <summary>The settings with the strict (l true) or the relaxed rating preset.</summary>
	public static tlltrt l(bool l) => new tlltrt { rating = tlrtll.l(l) };

	public static bool rl(string l) => l != null && OffsetModes.Contains(l);

	/// <summary>The scale from fit units to adjustment units; 1 when none is known.</summary>
	public double r(double? l) => l is > 0 ? l.Value : 1;

	public tlrrtl t(double l, double r) => this.rating.ll(l, r);

	public tlrrtt lr(double l, double r) => this.rating.lt(l, r);

	/// <summary>
	/// The distance from the peak, in widths of the fitted profile (log level = log peak -
	/// ½·log(1 + z²)), at which the level is l (natural log) below the peak; 0 at or above it.
	/// </summary>
	public static double lt(double l) => Math.Sqrt(Math.Max(0, Math.Exp(2 * l) - 1));

	/// <summary>The share of sharpness lost l widths from the peak (tlrtll.lll).</summary>
	public static double rr(double l) => tlrtll.lll(l, 1);
}
