/*
 * Reads a hyperbola focus test and turns its shot entries (HyperbolaTest.t) into focus positions,
 * confidence values, statistics per label_clsa and a Scores set of ratings. Most results start
 * from GetRow, which builds an rrtrtr row from the entries and caches it per key: base.rl for
 * GetRow(false) and rlrltt.l for GetRow(true). The row cache, decoder offsets, point history and
 * the two lazily computed ratios are all dropped together in lttrr, which the StarCount setter
 * calls because rows are built with the star count. The per-label_clsa statistics share
 * GroupByClsa or CollectDataSet, which bucket entries by gnv.tlr above a minimum value. The global
 * alias makes this class reachable as rttltr from every file in the project.
 */
global using rttltr = HyperbolaRecipe;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// A hyperbola test can be used to determine lens focus errors - it's a slanted (or sometimes
/// multiple interleaved slanted images) which blur sufficiently away from the best focus.
/// </summary>
internal class HyperbolaRecipe : rrrrlr
{
	#region private members
	/// <summary>
	/// Shared by all instances; the lazy calculations log to it when they give up, and
	/// BuildPointHistory and QuickCheck log progress to it.
	/// </summary>
	private static NORVOLIO.Debugging.Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

	/// <summary>
	/// Step table handed to the PointCount rating in every Scores; being static readonly, all
	/// Scores instances share the same table.
	/// </summary>
	private static readonly rtlrtr fineClfSteps = new rtlrtr(0, 8, 12, 16, 20);

	/// <summary>
	/// Step table for the ValidatedPointCount rating, shared by all Scores instances in the same
	/// way.
	/// </summary>
	private static readonly rtlrtr coarseClfSteps = new rtlrtr(0, 4, 6, 8, 10);

	/// <summary>
	/// One scale instance serves the SharpnessScore rating of every Scores.
	/// </summary>
	private static readonly SharpnessScale sharpnessScale = new SharpnessScale();
	#endregion

	#region public constants
	public const double DefaultWeight = 1;
	/// <summary>
	/// Limits for GetConfidenceLevel: below 0.35 is Low, from 0.35 up to but not including 1 is
	/// Moderate, and 1 or more is High.
	/// </summary>
	public const double LowConfidenceLimit = 0.35;
	public const double HighConfidenceLimit = 1;
	/// <summary>
	/// IsZero treats a magnitude up to and including 0.01 as zero, so -0.008 counts as zero and
	/// 0.011 does not.
	/// </summary>
	public const double ZeroTolerance = 0.01;
	#endregion

	#region private members
	/// <summary>
	/// Set only through StarCount; when not null it takes precedence over the level from the result
	/// summary settings.
	/// </summary>
	private int? starOverride;
	/// <summary>
	/// The flag separates "not computed yet" from "computed as null": PeakRatio sets it before any
	/// check, so a failed calculation is not retried until lttrr clears it.
	/// </summary>
	private double? cachedPeakRatio;
	private bool peakRatioComputed;
	/// <summary>
	/// Same pairing as the peak ratio cache, used by FocusVariability.
	/// </summary>
	private double? cachedFocusVariability;
	private bool focusVariabilityComputed;
	/// <summary>
	/// Filled on demand by GetDecoderOffsets; null means not built yet, and lttrr resets it.
	/// </summary>
	private HyperbolaRecipe.DecoderOffset[] decoderOffsets = null;
	/// <summary>
	/// Full history from BuildPointHistory, one slot per usable entry, kept until lttrr resets it.
	/// </summary>
	private HyperbolaRecipe.HistoryPoint[] pointHistory = null;
	/// <summary>
	/// Holds at most one row per key. GetRow(true) stores under rlrltt.l and GetRow(false) stores
	/// under base.rl, so when those keys are equal both calls share one row.
	/// </summary>
	private readonly Dictionary<rlrltt, rrtrtr> rowCache = new Dictionary<rlrltt, rrtrtr>();
	/// <summary>
	/// Gates used by GetFocusSpread and SummariseDataSet: the fit needs a quality of at least 0.87,
	/// a peak position between -30 and 30 and a peak value no higher than 3000. Only entries valued
	/// at least 500 feed the fit.
	/// </summary>
	private const double MinFitQuality = 0.87;
	private const int FitZoneMin = -30;
	private const int FitZoneMax = 30;
	private const double MaxFitPeak = 3000;
	private const double MinVpForFit = 500;
	#endregion

	#region if_properties
	public rttltl HyperbolaTest => l<rttltl>();

	private tllrlr ResultSummary => this.HyperbolaTest.ltr;
	#endregion

	#region public methods

	/// <summary>
	/// Builds the displayed result text and its attribute from the row made by GetRow(true). It
	/// gives Danger when there is no row, or when the row's lt() result is missing or its ltt is
	/// false. Otherwise the text is HyperbolaTest.lll followed by the position lrt, formatted by
	/// rlttlll.
	/// </summary>
	public override rrrltr<string> ltttl()
	{
		rrtrtr label_vectors = this.GetRow(true);
		if (label_vectors == null) { return new rrrltr<string>(Strings.lrlrtl, FDBAttributes.Danger); }

		ltrtrt label_lcf = label_vectors.lt();
		if (label_lcf == null || !label_lcf.ltt) { return new rrrltr<string>(Strings.rttr, FDBAttributes.Danger); }

		NORVOLIO.FoCal.Core.X.rrllrr confidence = new rrlltl(label_lcf.lrr);
		rlttlll distance = new rlttlll(rrlrtl.l.tt, true);
		string response = HyperbolaTest.lll + " " + distance.r(label_lcf.lrt);
		// CheckedConfidence is null when StarCount is below 2 or Confidence is null. In that case
		// the warning is chosen from the fit's own lrr, wrapped in rrlltl.
		if (this.CheckedConfidence == null) {
			if (confidence.lr == rrlltl.rl || confidence.lr == rrlltl.rr) {
				return new rrrltr<string>(response + " (low confidence)", FDBAttributes.Warning);
			}
			return new rrrltr<string>(response);
		}
		else
		{
			// When a checked confidence exists, the suffix and the Warning attribute depend only
			// on whether GetConfidenceLevel returns High.
			if (GetConfidenceLevel(this.CheckedConfidence) == ConfidenceLevel.High)
			{
				return new rrrltr<string>(response + " (low precision)", FDBAttributes.Warning);
			}
			else
			{
				return new rrrltr<string>(response);
			}
		}
	}


	public HyperbolaRecipe(rttltl l) : base(l)
	{
	}

	/// <summary>
	/// Get the decoder associated with this recipe.
	/// </summary>
	/// <returns>The decoder, or null.</returns>
	public rttlrt GetDecoder()
	{
		return this.ll<rttlrt>(this.HyperbolaTest, rrrrll.TestTypes.FullyAuto);
	}

	/// <summary>
	/// Rebuilds gii as the entries' rlrr values ordered by ascending label_clsa (gnv.tlr). The
	/// SortedDictionary orders the keys, and entries that share a label_clsa keep their order in
	/// HyperbolaTest.t. Entries without gnv or gnv.tlr are left out. Example: entries with tlr 5,
	/// -3, 5 and rlrr 0, 1, 2 give gii = [1, 0, 2].
	/// </summary>
	protected override void ltttr()
	{
		if (this.HyperbolaTest == null) { return; }

		// In a hyperbola test, zones come out in pairs from positive (with higher CLF;
		// lower CLSA) to negative (lower CLF, higher CLSA)
		SortedDictionary<int, List<int>> label_clsa_zones = new SortedDictionary<int, List<int>>();

		foreach (rrtrll label_portion in this.HyperbolaTest.t)
		{
			if (label_portion == null || label_portion.gnv == null) { continue; }
			if (label_portion.gnv.tlr == null) { continue; }

			int label_clsa = label_portion.gnv.tlr.Value;
			if (!label_clsa_zones.ContainsKey(label_clsa)) { label_clsa_zones.Add(label_clsa, new List<int>()); }

			label_clsa_zones[label_clsa].Add(label_portion.rlrr);
		}

		// A new list is assigned rather than the old one cleared, so any earlier reference to gii
		// keeps its previous contents.
		gii = new List<int>();

		foreach (KeyValuePair<int, List<int>> label_pair in label_clsa_zones)
			foreach (int label_zone in label_pair.Value) gii.Add(label_zone);
	}

	/// <summary>
	/// Return the best focus position of the middle row of zones, or null.
	/// </summary>
	public double? BestFocus
	{
		get
		{
			// Reads the base.rl row. The result is null when there is no row, no lt() result, or
			// that result's ltt is false.
			ltrtrt label_lcf_result = this.GetRow(false)?.lt();
			if (label_lcf_result != null && label_lcf_result.ltt) { return label_lcf_result.lrt; }

			return null;
		}
	}

	/// <summary>
	/// Withholds Confidence for scoring with fewer than two stars. With nothing set, StarCount
	/// falls back to 1, so the default is null.
	/// </summary>
	public double? CheckedConfidence
	{
		get
		{
			if (this.StarCount < 2) { return null; }
			return this.Confidence;
		}
	}


	/// <summary>
	/// Accepts the row result's t only when ll() returned a result, its l is true, and t is finite
	/// and within 2 to 60 inclusive. For example, 1.5 or 75 give null, while 2 and 60 pass.
	/// </summary>
	public double? FocalLength
	{
		get
		{
			tlrrrl label_lesult_r = this.GetRow(false)?.ll();

			if (label_lesult_r == null || !label_lesult_r.l ||
				double.IsNaN(label_lesult_r.t) || double.IsInfinity(label_lesult_r.t) || label_lesult_r.t < 2 || label_lesult_r.t > 60)
			{
				return null;
			}
			return label_lesult_r.t;
		}
	}


	/// <summary>
	/// Needs an in-range FocalLength, a row result and a Confidence below 1. A null Confidence also
	/// fails the !(x &lt; 1) test, so the property returns null. The row result's r is passed on as
	/// label_lesult_r.
	/// </summary>
	public double? FitOffset
	{
		get
		{
			tlrrrl tt0 = this.GetRow(false)?.ll();
			if (this.FocalLength is not double focal_length || tt0 is null || !(this.Confidence < 1)) return null;

			return FitFocalPlane(this.HyperbolaTest?.t, tt0.r, focal_length, this.StarCount);
		}
	}


	/// <summary>
	/// Keeps entries that are non-null, have rlrt false and have a gnv with tlr. It orders them by
	/// gnv.ltl, with missing times sorting first as DateTime.MinValue and ties kept in input order
	/// by the captured index. It then hands them to rtttlr.Run as Shot records. It returns null for
	/// null zones, for a focal length that is not above zero (NaN included) and for a non-finite
	/// label_lesult_r. With fewer than three stars, GroupBy keeps the time order inside each
	/// label_clsa, so Take(2) keeps only the two earliest shots per label_clsa. For example, three
	/// shots at label_clsa 4 keep the first two.
	/// </summary>
	public static double? FitFocalPlane(IEnumerable<rrtrll> label_zones, double label_lesult_r, double label_focal_length, int stars)
	{
		if (label_zones is null || !(label_focal_length > 0) || double.IsNaN(label_lesult_r) || double.IsInfinity(label_lesult_r)) return null;

		IEnumerable<rrtrll> tmp_selected = label_zones
			.Where(z => !(z == null || z.rlrt || z.gnv == null || !z.gnv.tlr.HasValue))
			.Select((z, i) => (z, i))
			.OrderBy(t => t.z.gnv.ltl ?? DateTime.MinValue)
			.ThenBy(t => t.i)
			.Select(t => t.z);

		// If there are fewer than 3 stars, don't bother trying to sort out if the zone
		// is anomalous or not
		if (stars < 3)
			tmp_selected = tmp_selected.GroupBy(s => s.gnv.tlr.Value).SelectMany(g => g.Take(2));

		// The LINQ chain is deferred, so the filtering, ordering and per-label_clsa cap all run
		// when this sequence is enumerated. The trailing arguments 2 and 2 are passed through
		// unchanged.
		var lsq_result = rtttlr.Run(tmp_selected.Select(r => new rtttlr.Shot(r.gnv.tlr.Value, r.rllrl(rlrltt.l), r.gnv.rrt, r.gnv.norvolio)),
										label_focal_length, label_lesult_r, 2, 2);

		// The result is null whenever Run returns null; otherwise it is that result's AFSpread.
		return lsq_result?.AFSpread;
	}



	/// <summary>
	/// Divides FocalLength by the largest positive gnv.gop among the entries; for example,
	/// FocalLength 20 and a largest gop of 4 give 5. DefaultIfEmpty(0) stops Max from throwing when
	/// no entry qualifies, and that 0 then makes the result null, as does an out-of-range
	/// FocalLength.
	/// </summary>
	public double? Resolution
	{
		get
		{
			double max_gop = this.HyperbolaTest?.t?.Where(z => z != null && z.gnv?.gop > 0).Select(z => z.gnv.gop).DefaultIfEmpty(0).Max() ?? 0;
			if (this.FocalLength is double focal_length && max_gop > 0)
			{
				return focal_length / max_gop;
			}

			return null;
		}
	}

	public double? Confidence
	{
		get
		{
			// Returns the row result's lr, but only when the result exists, its l is true, its tr
			// is false and lr is finite.
			tlrrrl tt0 = this.GetRow(false)?.ll();
			if (tt0 == null || !tt0.l || tt0.tr || double.IsNaN(tt0.lr) || double.IsInfinity(tt0.lr))
			{
				return null;
			}
			return tt0.lr;
		}
	}
	/// <summary>
	/// Get the Hyperbola result.
	/// </summary>
	/// <returns>The best calculation of CLF.</returns>
	public double? PeakFocus
	{
		get {
			// Uses the same base.rl row as BestFocus but reads rr() instead of lt().
			ltrtrt label_lcf = this.GetRow(false)?.rr();

			if (label_lcf == null || !label_lcf.ltt) { return null; }
			return label_lcf.lrt;
		}
	}

	public double? Precision => this.Confidence;

	/// <summary>
	/// Compare two focal planes to see if they are different enough to be a problem.
	/// </summary>
	/// <param name="l">The focus plane</param>
	/// <param name="r">the other focus plane</param>
	/// <returns>True if they are anomalous.</returns>
	public static bool IsAnomalous(double? l, double? r)
	{
		if (l == null) return false;
		if (r == null) return false;

		if (Math.Abs(r.Value - l.Value) < 1.0) return false;

		return true;
	}

	public rrtltl GetZoneSummary() => rrtltl.l(this.HyperbolaTest?.t, this.GetRow(true)?.t(rlrltt.l));


	public double? PeakValue
	{
		get
		{
			// Same validity checks as BestFocus, but returns the result's ltl instead of lrt.
			ltrtrt label_result = this.GetRow(false)?.lt();
			if (label_result == null || !label_result.ltt) { return null; }
			return label_result.ltl;
		}
	}

	public double? FitQuality
	{
		get
		{
			// Returns lrr, the same value that ltttl grades when no checked confidence exists.
			ltrtrt label_result = this.GetRow(false)?.lt();
			if (label_result == null || !label_result.ltt) { return null; }
			return label_result.lrr;
		}
	}

	/// <summary>
	/// If all points were taken with the same settings, return these values.
	/// </summary>
	/// <param name="angle"></param>
	/// <param name="clsa"></param>
	public void GetUniqueSettings(out float? angle, out float? clsa)
	{
		angle = null;
		clsa = null;

		if (this.HyperbolaTest == null || this.HyperbolaTest.t == null || this.HyperbolaTest.t.Count == 0) return;

		HashSet<float> rav = new HashSet<float>();   // Angle of view
		HashSet<float> lt = new HashSet<float>();   // Lens CLSA

		foreach (var lp in this.HyperbolaTest.t)
		{
			if (lp == null || lp.gnv == null) continue;
			rav.Add((float)lp.gnv.gor);
			lt.Add((float)lp.gnv.ll);
		}

		if (rav.Count == 1) angle = rav.First();
		if (lt.Count == 1) clsa = lt.First();
	}

	/// <summary>
	/// Get an offset in steps for the decoder.
	/// </summary>
	/// <returns></returns>
	private double GetCameraOffset()
	{
		double result = 0.0;

		if (this.StarCount < 3 && this.HyperbolaTest != null && this.HyperbolaTest.ghb != null && this.HyperbolaTest.ghb.lr == SourceModes.Camera)
		{
			result = this.HyperbolaTest.l();
		}

		return result;
	}


	/// <summary>
	/// Return the highest zone value - null if no zones exist.
	/// </summary>
	public double? MaxVp
	{
		get {
			if (this.HyperbolaTest == null || this.HyperbolaTest.t == null) { return null; }

			double? result = null;
			foreach (rrtrll label_portion in this.HyperbolaTest.t)
			{
				// Null zone entries are skipped. Because the first value always replaces
				// a null result, the maximum starts from whatever the first non-null zone holds.
				if (label_portion == null) { continue; }
				// Uses the base.rl value of each entry, and the result is null when every entry is
				// null.
				if (result == null || label_portion.rllrl(base.rl) > result)
				{
					result = label_portion.rllrl(base.rl);
				}
			}
			return result;
		}
	}

	/// <summary>
	/// Return the number of stars to use in scoring.
	/// </summary>
	public int StarCount
	{
		// Reading falls back from the override to the summary settings' Level, then to 1. Setting
		// stores the override and calls lttrr, which throws away every row and derived value built
		// with the old count.
		get => this.starOverride ?? ResultSummary?.Settings?.Level ?? 1;
		set { this.starOverride = value; this.lttrr(); }
	}

	#endregion

	#region public methods
	/// <summary>
	/// Returns the cached row for the chosen key. On first use it builds the row from
	/// HyperbolaTest.t with the arguments -20 and 20, the camera offset and StarCount. A cached row
	/// stays in place until lttrr clears it, even if StarCount or the entries change in another
	/// way. HyperbolaTest must be non-null here, because its t is read directly.
	/// </summary>
	public rrtrtr GetRow(bool crossHair)
	{
		if (this.HyperbolaTest.t == null) { return null; }

		rlrltt label_zt = crossHair ? rlrltt.l : base.rl;

		if (this.rowCache.TryGetValue(label_zt, out rrtrtr existing)) return existing;

		rrtrtr result = new rrtrtr(label_zt, this.HyperbolaTest.t, -20, 20, this.GetCameraOffset(), this.StarCount);
		this.rowCache.Add(label_zt, result);
		return result;
	}

	/// <summary>
	/// Return the max clf zone. 
	/// </summary>
	/// <returns></returns>
	public rrtrll GetMaxZone()
	{
		rrtrll max_portion = null;

		foreach (rrtrll tmp_p in this.HyperbolaTest.t)
		{
			if (tmp_p == null || tmp_p.rlrt) continue;

			if (max_portion == null || tmp_p.rllrl(base.rl) > max_portion.rllrl(base.rl)) max_portion = tmp_p;
		}
		return max_portion;
	}

	/// <summary>
	/// Return the min clf zone
	/// </summary>
	/// <returns></returns>
	public rrtrll GetMinZone()
	{
		rrtrll min_portion = null;

		foreach (rrtrll tmp_p in this.HyperbolaTest.t)
		{
			if (tmp_p == null || tmp_p.rlrt) continue;

			if (min_portion == null || tmp_p.rllrl(base.rl) < min_portion.rllrl(base.rl)) min_portion = tmp_p;
		}
		return min_portion;
	}

	/// <summary>
	/// Return the zone at the CLSA of the earliest timed shot, otherwise at the test's own CLSA.
	/// </summary>
	/// <returns></returns>
	public rrtrll GetEarliestZone()
	{
		if (this.HyperbolaTest == null || this.HyperbolaTest.ghb == null) return null;

		int? ans = null;

		{
			rrtrll result = null;

			foreach (var tmp_lp in this.HyperbolaTest.t)
			{
				var label_time = tmp_lp?.gnv?.ltl;
				if (label_time == null) continue;

				if (result != null)
				{
					// The !(a < b) test skips equal and later times, so among equal earliest times
					// the first one seen is kept.
					if (!(label_time < result.gnv.ltl.Value)) continue;
				}

				result = tmp_lp;
			}

			ans = result?.gnv?.tlr;
		}

		if (ans == null)
		{
			ans = this.HyperbolaTest.rrr;
		}

		if (ans != null)
		{
			return this.GetRow(false).tl(ans.Value);
		}

		return null;
	}

	/// <summary>
	/// Return the zone which contains the best focus position.
	/// </summary>
	/// <returns>The zone</returns>
	public rrtrll GetBestFocusZone()
	{
		if (this.HyperbolaTest.t == null) return null;

		rrtrtr label_middle_row = this.GetRow(false);
		ltrtrt label_lcf = label_middle_row.lt();

		if (label_lcf != null && label_lcf.ltt)
		{
			int ans = (int)System.Math.Round(label_lcf.lrt);

			if (this.StarCount >= 3)
			{
				return this.HyperbolaTest.t
					.Where(p => p != null && !p.rlrt && p.gnv != null && p.gnv.tlr == ans && p.rllrl(base.rl) > 0)
					.OrderByDescending(p => this.ZoneValue(p))
					.FirstOrDefault();
			}

			return label_middle_row.tl(ans);
		}

		return null;
	}

	public tllrlt SummaryDetails => this.ResultSummary?.Summary;

	#endregion

	/// <summary>
	/// Averages the per-entry values returned by rrrrlr.tl, and a single value is returned as it
	/// is. The result is null when that dictionary is null or empty.
	/// </summary>
	public double? MeanMotion
	{
		get
		{
			Dictionary<rrtrll, double> pq_points = rrrrlr.tl(this.HyperbolaTest.t);
			if (pq_points != null && pq_points.Any())
			{
				if (pq_points.Count() == 1)
				{
					return pq_points.Values.First();
				}
				else
				{
					return pq_points.Values.Average();
				}
			}
			return null;
		}
	}


	/// <summary>
	/// Computed once and cached. The flag is set before any check, so a null from a failed check is
	/// also kept until lttrr resets it. It needs a valid base.rl row result whose lrr is at least
	/// 0.85. Entries at or above 90% of the fitted peak ltl feed GetPeakRatios; for example, an ltl
	/// of 1000 admits entries valued 900 and up. A single ratio is returned as it is, and several
	/// are combined by ltttltr.rl.
	/// </summary>
	public double? PeakRatio
	{
		get {
			if (this.peakRatioComputed == false)
			{
				this.peakRatioComputed = true;
				this.cachedPeakRatio = null;

				if (this.HyperbolaTest == null || this.HyperbolaTest.t == null)
				{
					logger.Error("No decoder or no decoder data");
					return null;
				}

				var label_label_rr = this.GetRow(false);
				if (label_label_rr == null)
				{
					logger.Error("No VPs");
					return null;
				}

				ltrtrt label_lcf = label_label_rr.lt();
				if (label_lcf == null || !label_lcf.ltt || label_lcf.lrr < 0.85)
				{
					logger.Error("Invalid LCF - can't calculate QMAX");
					return null;
				}

				List<double> label_vals = this.GetPeakRatios(label_lcf.ltl * 0.9).Values.ToList();
				if (label_vals.Count == 0)
				{
					logger.Error("No points close enough to QMAX (" + label_lcf.ltl.ToString("0.0") + ")");
					return null;
				}
				if (label_vals.Count == 1)
				{
					this.cachedPeakRatio = label_vals[0];
				}
				else
				{
					this.cachedPeakRatio = ltttltr.rl(label_vals);
				}
			}

			return this.cachedPeakRatio;
		}
	}

	/// <summary>
	/// Same caching and validity checks as PeakRatio. The values come from GetFocusVariability over
	/// every entry valued at least 0. An empty set is logged as a warning rather than an error.
	/// </summary>
	public double? FocusVariability
	{
		get
		{
			if (this.focusVariabilityComputed == false)
			{
				this.focusVariabilityComputed = true;
				this.cachedFocusVariability = null;

				if (this.HyperbolaTest == null || this.HyperbolaTest.t == null)
				{
					logger.Error("No decoder or no decoder data");
					return null;
				}

				var label_label_rr = this.GetRow(false);
				if (label_label_rr == null)
				{
					logger.Error("No VPs");
					return null;
				}

				ltrtrt label_lcf = label_label_rr.lt();
				if (label_lcf == null || !label_lcf.ltt || label_lcf.lrr < 0.85)
				{
					logger.Error("Invalid LCF - can't calculate QMAX");
					return null;
				}

				List<double> label_fvv = this.GetFocusVariability(label_lcf).Values.ToList();
				if (label_fvv.Count == 0)
				{
					logger.Warning("No focus variability points");
					return null;
				}
				if (label_fvv.Count == 1)
				{
					this.cachedFocusVariability = label_fvv[0];
				}
				else
				{
					this.cachedFocusVariability = ltttltr.rl(label_fvv);
				}
			}

			return this.cachedFocusVariability;
		}
	}


	/// <summary>
	/// Buckets getter results by label_clsa for entries that are non-null, have gnv.tlr and have a
	/// base.rl value of at least label_clf. Entries whose getter yields null are dropped. It
	/// returns null rather than an empty map when HyperbolaTest.t is null or empty, and each caller
	/// in this class then returns null as well.
	/// </summary>
	private Dictionary<int, List<T>> GroupByClsa<T>(double label_clf, Func<rrtrll, T?> getter) where T : struct
	{
		if (this.HyperbolaTest.t == null || this.HyperbolaTest.t.Count < 1) { return null; }

		Dictionary<int, List<T>> result = new Dictionary<int, List<T>>();

		foreach (var label_portion in this.HyperbolaTest.t)
		{
			if (label_portion == null || label_portion.gnv == null || !label_portion.gnv.tlr.HasValue) { continue; }

			// Written as !(x >= y) so that an entry whose value is NaN is also dropped.
			if (!(label_portion.rllrl(base.rl) >= label_clf)) { continue; }

			int label_clsa = label_portion.gnv.tlr.Value;

			T? value = getter(label_portion);
			if (value == null) { continue; }

			if (!result.ContainsKey(label_clsa)) { result.Add(label_clsa, new List<T>()); }
			result[label_clsa].Add(value.Value);
		}

		return result;
	}

	/// <summary>
	/// Get a dictionary of mean to max value ratios, indexed by CLSA.
	/// </summary>
	/// <param name="label_clf"></param>
	/// <returns></returns>
	public SortedDictionary<int, double> GetPeakRatios(double label_clf)
	{
		Dictionary<int, List<double>> label_max_vp =
			this.GroupByClsa<double>(label_clf, label_portion => this.ZoneValueForRatio(label_portion));

		if (label_max_vp == null)
		{
			return null;
		}

		SortedDictionary<int, double> result = new SortedDictionary<int, double>();

		foreach (var label_pair in label_max_vp)
		{
			if (label_pair.Value.Count >= 2)
			{
				if (label_pair.Value.Min() != label_pair.Value.Max())
				{
					double label_result = (label_pair.Value.Average() / label_pair.Value.Max());
					result.Add(label_pair.Key, label_result);
				}
				else
				{
					result.Add(label_pair.Key, 1.0);
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Considers each label_clsa with at least two differing values. Each value is passed to l.lt,
	/// and when lt returns true the larger of its two outputs is kept. The entry for that
	/// label_clsa is the average of the kept outputs, or the single one if only one was kept. A
	/// label_clsa where lt never succeeds is left out.
	/// </summary>
	public SortedDictionary<int, double> GetFocusVariability(ltrtrt l)
	{
		var label_zl_focus = this.GroupByClsa<double>(0, label_portion => this.ZoneValueForVariability(label_portion));
		if (label_zl_focus == null)
		{
			return null;
		}

		SortedDictionary<int, double> label_grad = new SortedDictionary<int, double>();

		foreach (var label_pair in label_zl_focus)
		{
			if (label_pair.Value.Count >= 2)
			{
				if (label_pair.Value.Min() != label_pair.Value.Max())
				{
					List<double> vw = new List<double>();

					foreach (var fpmC in label_pair.Value)
					{
						double val1, val2;
						if (l.lt(fpmC, out val1, out val2))
						{
							vw.Add(Math.Max(val1, val2));
						}
					}

					if (vw.Any())
					{
						if (vw.Count == 1)
						{
							label_grad.Add(label_pair.Key, vw.First());
						}
						else
						{
							label_grad.Add(label_pair.Key, vw.Average());
						}
					}
				}
			}
		}

		return label_grad;
	}

	/// <summary>
	/// Get a dictionary of median separation values indexed by CLSA, for zones whose value
	/// is at least the given one.
	/// </summary>
	/// <param name="ecd">The value used to include zones in the final result.</param>
	public SortedDictionary<int, double> GetSeparations(double ecd)
	{
		Dictionary<int, List<double>> label_clsa_z = this.GroupByClsa<double>(ecd, p => p?.gnv?.llll);
		if (label_clsa_z == null)
		{
			return null;
		}

		SortedDictionary<int, double> label_signifiance = new SortedDictionary<int, double>();

		foreach (var label_pair in label_clsa_z)
		{
			label_signifiance.Add(label_pair.Key, ltttltr.rl(label_pair.Value));
		}

		return label_signifiance;
	}

	/// <summary>
	/// Same shape as GetSeparations, but applied to gnv.ttl for entries valued at least label_clf.
	/// </summary>
	public SortedDictionary<int, double> GetFirstMetrics(double label_clf)
	{
		Dictionary<int, List<double>> label_clsa_z = this.GroupByClsa<double>(label_clf, line => line?.gnv?.ttl);
		if (label_clsa_z == null)
		{
			return null;
		}

		SortedDictionary<int, double> label_signifiance = new SortedDictionary<int, double>();

		foreach (var label_pair in label_clsa_z)
		{
			label_signifiance.Add(label_pair.Key, ltttltr.rl(label_pair.Value));
		}

		return label_signifiance;
	}

	/// <summary>
	/// Like GetFirstMetrics, but on absolute values, so -3 and 3 both enter the reduction as 3.
	/// </summary>
	public SortedDictionary<int, double> GetAbsFirstMetrics(double label_clf)
	{
		Dictionary<int, List<double>> label_clsa_z = this.GroupByClsa<double>(label_clf, p => p?.gnv?.ttl is double v ? Math.Abs(v) : (double?)null);
		if (label_clsa_z == null)
		{
			return null;
		}

		SortedDictionary<int, double> label_signifiance = new SortedDictionary<int, double>();

		foreach (var label_pair in label_clsa_z)
		{
			label_signifiance.Add(label_pair.Key, ltttltr.rl(label_pair.Value));
		}

		return label_signifiance;
	}

	/// <summary>
	/// Same shape, applied to gnv.ttr.
	/// </summary>
	public SortedDictionary<int, double> GetSecondMetrics(double label_clf)
	{
		Dictionary<int, List<double>> label_clsa_z = this.GroupByClsa<double>(label_clf, line => line?.gnv?.ttr);
		if (label_clsa_z == null)
		{
			return null;
		}

		SortedDictionary<int, double> label_signifiance = new SortedDictionary<int, double>();

		foreach (var label_pair in label_clsa_z)
		{
			label_signifiance.Add(label_pair.Key, ltttltr.rl(label_pair.Value));
		}

		return label_signifiance;
	}

	/// <summary>
	/// Absolute-value form of GetSecondMetrics.
	/// </summary>
	public SortedDictionary<int, double> GetAbsSecondMetrics(double label_clf)
	{
		Dictionary<int, List<double>> label_clsa_z = this.GroupByClsa<double>(label_clf, p => p?.gnv?.ttr is double v ? Math.Abs(v) : (double?)null);
		if (label_clsa_z == null)
		{
			return null;
		}

		SortedDictionary<int, double> label_signifiance = new SortedDictionary<int, double>();

		foreach (var label_pair in label_clsa_z)
		{
			label_signifiance.Add(label_pair.Key, ltttltr.rl(label_pair.Value));
		}

		return label_signifiance;
	}

	/// <summary>
	/// Same shape, applied to gnv.ttt.
	/// </summary>
	public SortedDictionary<int, double> GetThirdMetrics(double label_clf)
	{
		Dictionary<int, List<double>> label_clsa_z = this.GroupByClsa<double>(label_clf, l => l?.gnv?.ttt);
		if (label_clsa_z == null) return null;

		SortedDictionary<int, double> result = new SortedDictionary<int, double>();
		foreach (var label_pair in label_clsa_z)
		{
			result.Add(label_pair.Key, ltttltr.rl(label_pair.Value));
		}

		return result;
	}

	/// <summary>
	/// Absolute-value form of GetThirdMetrics.
	/// </summary>
	public SortedDictionary<int, double> GetAbsThirdMetrics(double label_clf)
	{
		Dictionary<int, List<double>> label_clsa_z = this.GroupByClsa<double>(label_clf, l => l?.gnv?.ttt is double v ? Math.Abs(v) : (double?)null);
		if (label_clsa_z == null) return null;

		SortedDictionary<int, double> result = new SortedDictionary<int, double>();

		foreach (var label_pair in label_clsa_z)
		{
			result.Add(label_pair.Key, ltttltr.rl(label_pair.Value));
		}

		return result;
	}

	/// <summary>
	/// Absolute-value form of GetSeparations, with the threshold named label_clf.
	/// </summary>
	public SortedDictionary<int, double> GetAbsSeparations(double label_clf)
	{
		Dictionary<int, List<double>> label_clsa_z = this.GroupByClsa<double>(label_clf, l => l?.gnv?.llll is double v ? Math.Abs(v) : (double?)null);
		if (label_clsa_z == null) return null;

		SortedDictionary<int, double> result = new SortedDictionary<int, double>();

		foreach (var label_pair in label_clsa_z)
		{
			result.Add(label_pair.Key, ltttltr.rl(label_pair.Value));
		}

		return result;
	}

	/// <summary>
	/// Produces the same mapping as GetFirstMetrics from gnv.ttl.
	/// </summary>
	public SortedDictionary<int, double> GetFirstMetricsByClsa(double label_clf)
	{
		Dictionary<int, List<double>> label_clsa_z = this.GroupByClsa<double>(label_clf, l => l?.gnv?.ttl);
		if (label_clsa_z == null) return null;

		SortedDictionary<int, double> result = new SortedDictionary<int, double>();

		foreach (var label_pair in label_clsa_z)
		{
			result.Add(label_pair.Key, ltttltr.rl(label_pair.Value));
		}

		return result;
	}

	public IEnumerable<rlrrrl> GetPoints() => rrrrlr.rr(this.HyperbolaTest.t);


	/// <summary>
	/// Get a dictionary, indexed by clsa, of the image motion between exposures (can be
	/// negative) or null if error
	/// </summary>
	/// <param name="label_sm"></param>
	/// <returns></returns>
	public SortedDictionary<int, double> GetImageMotion(double label_sm)
	{
		if (this.HyperbolaTest.t == null || this.HyperbolaTest.t.Count < 1) { return null; }

		Dictionary<rrtrll, double> label_p_motion = rrrrlr.tl(this.HyperbolaTest.t);
		if (label_p_motion == null) { return null; }

		float? label_pixel_size = this.HyperbolaTest?.ghd?.ghz?.ltl?.rtt;
		if (label_pixel_size == null)
		{
			logger.Warning("No pixel size, can't determine image motion");
			return null;
		}

		Dictionary<int, List<double>> label_clsa = new Dictionary<int, List<double>>();
		foreach (var label_pair in label_p_motion)
		{
			rrtrll label_p = label_pair.Key;
			if (label_p?.gnv?.tlr == null) continue;

			int label_idx = label_p.gnv.tlr.Value;
			// Unlike the !(x >= y) test in GroupByClsa, this < test lets an entry whose value is
			// NaN through.
			if (label_p.rllrl(base.rl) < label_sm) continue;

			if (!label_clsa.ContainsKey(label_idx))
			{
				label_clsa.Add(label_idx, new List<double>());
			}

			label_clsa[label_idx].Add(label_pair.Value);
		}

		SortedDictionary<int, double> result = new SortedDictionary<int, double>();

		foreach (var label_pair in label_clsa)
		{
			result.Add(label_pair.Key, ltttltr.rl(label_pair.Value) * label_pixel_size.Value);
		}

		return result;
	}

	#region Recomendation stuff

	/// <summary>
	/// There are two paths. With three or more stars it compares the fitted lr value at the
	/// earliest zone's label_clsa with the value at the rounded fitted position, giving max(0, 1 -
	/// atLens / atPeak); for example, 600 and 800 give 0.25. Otherwise it applies the same formula
	/// to the base.rl values of GetEarliestZone and GetBestFocusZone. Missing inputs give null, as
	/// do non-positive values on the first path and zero values on the second. A lens value above
	/// the peak clamps the score to 0.
	/// </summary>
	private double? GetSharpnessScore()
	{
		if (this.StarCount >= 3)
		{
			ltrtrt label_lcf_result = this.GetRow(false)?.lt();
			int? lens_clsa = this.GetEarliestZone()?.gnv?.tlr;

			if (label_lcf_result == null || !label_lcf_result.ltt || lens_clsa == null) { return null; }

			double? value_at_lens = label_lcf_result.lr(lens_clsa.Value);
			double? value_at_clf = label_lcf_result.lr(Math.Round(label_lcf_result.lrt));

			if (value_at_lens > 0 && value_at_clf > 0)
			{
				return Math.Max(0.0, 1.0 - (value_at_lens.Value / value_at_clf.Value));
			}

			return null;
		}

		rrtrll label_sharpest = this.GetEarliestZone();
		if (label_sharpest == null) { return null; }

		rrtrll label_max_error = this.GetBestFocusZone();
		if (label_max_error == null) { return null; }

		if (label_sharpest.rllrl(base.rl) == 0 || label_max_error.rllrl(base.rl) == 0) { return null; }

		return Math.Max(0, 1.0 - (label_sharpest.rllrl(base.rl) / label_max_error.rllrl(base.rl)));

	}

	/// <summary>
	/// Null, NaN or infinity gives None. Below 0.35 gives Low, and 1 or more gives High; anything
	/// else is Moderate. For example, 0.2 is Low, 0.35 and 0.99 are Moderate, and 1.0 is High.
	/// </summary>
	public static ConfidenceLevel GetConfidenceLevel(double? l)
	{
		if (l == null || double.IsNaN((double)l) || double.IsInfinity((double)l))
		{
			return ConfidenceLevel.None;
		}
		if (l < LowConfidenceLimit)
		{
			return ConfidenceLevel.Low;
		}
		if (l >= HighConfidenceLimit)
		{
			return ConfidenceLevel.High;
		}
		return ConfidenceLevel.Moderate;
	}

	public static bool IsZero(double? l)
	{
		// Null never counts as zero.
		return l != null && Math.Abs((double)l) <= ZeroTolerance;
	}

	/// <summary>
	/// A null recipe yields Scores built with a null test, so callers get an object rather than
	/// null.
	/// </summary>
	public static Scores GetScores(HyperbolaRecipe l) => l?.BuildScores() ?? new Scores(null);

	/// <summary>
	/// Fills a fresh Scores. When a decoder exists, reference entries are read from it for
	/// HyperbolaTest.tt and passed to rtltlr.lt or rtltlr.rr together with the matching rating.
	/// Each rating's rr is then set to the measured value. Without entries, the ratings keep their
	/// constructed state.
	/// </summary>
	private Scores BuildScores()
	{
		Scores result = new Scores(this.HyperbolaTest);

		if (this.HyperbolaTest?.t == null)
		{
			return result;
		}

		rttlrt label_decoder = this.GetDecoder();
		FocalLengthRegion label_region = this.HyperbolaTest.tt;
		FocalLengthRegion label_lens_data_select;
		rrrtrr label_max_vp_ref = null;
		rrrtrr label_peak_ratio_ref = null;
		rrrtrr label_first_ref = null;
		rrrtrr label_second_ref = null;
		rrrtrr label_third_ref = null;
		rrrtrr label_fourth_ref = null;
		rrrtrr label_zone_ref = null;

		if (label_decoder != null)
		{
			label_max_vp_ref = label_decoder.gwa.lr(label_region, out label_lens_data_select);
			label_peak_ratio_ref = label_decoder.ltr.lr(label_region, out label_lens_data_select);
			label_first_ref = label_decoder.ltt.lr(label_region, out label_lens_data_select);
			label_second_ref = label_decoder.rlr.lr(label_region, out label_lens_data_select);
			label_third_ref = label_decoder.rlt.lr(label_region, out label_lens_data_select);
			label_fourth_ref = label_decoder.rrl.lr(label_region, out label_lens_data_select);
			label_zone_ref = label_decoder.rrr.lr(label_region, out label_lens_data_select);
		}
		result.PointCount.rr = this.HyperbolaTest.t.Count;

		double? label_commanded_clsa = null;
		double? label_lcf_result = null;
		int label_validated_count = 0;

		rrtrtr label_middle_row = this.GetRow(false);

		if (label_middle_row != null)
		{
			// The validated count is the number of items in the row's lrr, and it is 0 when that
			// is null.
			label_validated_count = label_middle_row.lrr?.Count ?? 0;

			ltrtrt label_lcf_data = label_middle_row.lt();
			if (label_lcf_data != null && label_lcf_data.ltt)
			{
				// ClfConfidence receives the fitted position lrt and FitQuality receives lrr. Both
				// stay null when the row result is missing or its ltt is false.
				label_commanded_clsa = label_lcf_data.lrt;
				label_lcf_result = label_lcf_data.lrr;
			}
		}

		result.ValidatedPointCount.rr = label_validated_count;
		result.ClfConfidence.rr = label_commanded_clsa;
		result.FitQuality.rr = label_lcf_result;

		result.Confidence.rr = this.CheckedConfidence;
		result.SharpnessScore.rr = this.GetSharpnessScore();

		rtltlr.lt(label_max_vp_ref, true, result.MaxVp);
		// MaxVp is measured with rlrltt.l rather than base.rl, so it can differ from the MaxVp
		// property. It is null when every entry is null.
		result.MaxVp.rr = this.HyperbolaTest.t.Where(p => p != null).Select(p => (double?)p.rllrl(rlrltt.l)).Max();
		rtltlr.lt(label_peak_ratio_ref, true, result.PeakRatio);
		result.PeakRatio.rr = this.PeakRatio;
		// Replaces the FitOffset instance created by the Scores initializer with one configured
		// from the setup flag, which counts as false when absent.
		result.FitOffset = new rtlllr(rtltlr.r(this.HyperbolaTest.ghd?.ghz?.ltl?.tlr ?? false));
		rrrtrr label_i = label_decoder?.rrt?.lr(label_region, out label_lens_data_select);
		// The decoder reference is applied only when rttrtt.IsReferenceUsable accepts it.
		if (rttrtt.IsReferenceUsable(label_i)) { rtltlr.lt(label_i, false, result.FitOffset); }
		result.FitOffset.rr = this.FitOffset;

		// The four spread ratings use the subset that rttlrt.l returns for 0.95, while ZoneSpread
		// uses all entries.
		List<rrtrll> label_best95_prc_offset = rttlrt.l(this.HyperbolaTest.t, 0.95);
		rtltlr.rr(label_first_ref, false, result.FirstSpread);
		result.FirstSpread.rr = rrtrll.lrr(label_best95_prc_offset, false);
		rtltlr.rr(label_second_ref, false, result.SecondSpread);
		result.SecondSpread.rr = rrtrll.lrt(label_best95_prc_offset, false);
		rtltlr.rr(label_third_ref, true, result.ThirdSpread);
		result.ThirdSpread.rr = rrtrll.ltl(label_best95_prc_offset, false);
		rtltlr.rr(label_fourth_ref, true, result.FourthSpread);
		result.FourthSpread.rr = rrtrll.ltr(label_best95_prc_offset, false);
		rtltlr.rr(label_zone_ref, false, result.ZoneSpread);
		result.ZoneSpread.rr = rrrrlr.tr(this.HyperbolaTest.t);
		// Only entries with a positive gom duration count toward the AF spread. The most common AF
		// type among them is chosen; OrderByDescending is stable, so a tie goes to the group
		// GroupBy met first. With no such entries, the default AFTypes value is used and the
		// spread gets an empty set.
		var label_best_eds = this.HyperbolaTest.t.Where(q => q != null && q.gom.HasValue && q.gom.Value.TotalMilliseconds > 0).ToList();
		{
			var label_best = label_best_eds
				.GroupBy(p => GetAfType(p))
				.OrderByDescending(g => g.Count())
				.Select(g => g.Key)
				.DefaultIfEmpty(default(AFTypes))
				.First();

			var label_peak_res = label_decoder?.r(label_best)?.lr(label_region, out label_lens_data_select);

			if (rttrtt.IsReferenceUsable(label_peak_res))
			{
				rtltlr.rr(label_peak_res, false, result.AfSpread);
			}
			result.AfSpread.rr = rrrrlr.tt(label_best_eds.Where(p => GetAfType(p) == label_best));
		}

		result.FirstNote.rr = rrtrll.rll(this.HyperbolaTest.t, false);
		result.SecondNote.rr = rrtrll.rrl(this.HyperbolaTest.t, false);
		result.ThirdNote.rr = rrtrll.rrr(this.HyperbolaTest.t, false);

		// Uses rlr's result tagged arw.l.t when it is not null, otherwise rlt's result tagged
		// arw.l.r.
		var label_av = rrtrll.rlr(this.HyperbolaTest.t, false);
		if (label_av != null)
		{
			result.WorstVectors.rr = new rtrtll.arw(label_av, rtrtll.arw.l.t);
		}
		else
		{
			var label_ar = rrtrll.rlt(this.HyperbolaTest.t, false);
			result.WorstVectors.rr = new rtrtll.arw(label_ar, rtrtll.arw.l.r);
		}


		// Chooses the note by hfd.t: 0, 1, and anything above 1 each select a different string. A
		// negative t leaves the note unset, and a missing hfd selects the same string that
		// ConfidenceScore shows when there is no level.
		var label_fm = this.HyperbolaTest.ghb?.hfd;
		if (label_fm != null)
		{
			if (label_fm.t == 0)
			{
				result.FocusModeNote.rr = Strings.rllltt;
			}
			else if (label_fm.t == 1)
			{
				result.FocusModeNote.rr = Strings.rllrrl;
			}
			else if (label_fm.t > 1)
			{
				result.FocusModeNote.rr = Strings.rllrlr;
			}
		}
		else { result.FocusModeNote.rr = Strings.rlrtll; }
		return result;
	}

	/// <summary>
	/// Return true if a full auto decoder is available, else false.
	/// </summary>
	/// <returns></returns>
	public bool HasDecoder()
	{
		return this.GetDecoder() is not (null);
	}

	/// <summary>
	/// Cached after the first successful build. A null result is not remembered, so without a
	/// decoder reference or a valid fit every call builds again.
	/// </summary>
	public DecoderOffset[] GetDecoderOffsets()
	{
		if (this.decoderOffsets == null)
		{
			this.decoderOffsets = this.BuildDecoderOffsets();
		}
		return this.decoderOffsets;
	}

	/// <summary>
	/// Steps the offset from -20 to 20 around the fitted position lrt. At each step it divides the
	/// curve value lr there by the peak ltl, then subtracts each of the five expected values that
	/// rttlrt.lt gives for that offset; gme and rr are copied unchanged. Offsets without a curve
	/// value or an expected entry are skipped. For example, with lrt 3.4, offset 2 evaluates
	/// lr(5.4), and a value of 450 with ltl 900 gives a ratio of 0.5.
	/// </summary>
	private DecoderOffset[] BuildDecoderOffsets()
	{
		rttlrt label_decoder = this.GetDecoder();
		FocalLengthRegion label_region;
		rrrtrl label_reference = label_decoder?.lll.lr(this.HyperbolaTest.tt, out label_region);
		if (label_reference == null)
		{
			return null;
		}

		ltrtrt label_lcf = this.GetRow(false).lt();
		if (label_lcf == null || !label_lcf.ltt)
		{
			return null;
		}

		List<DecoderOffset> result = new List<DecoderOffset>();
		for (int label_zone = -20; label_zone <= 20; label_zone++)
		{
			double? label_value = label_lcf.lr(label_zone + label_lcf.lrt);
			rrrtrr label_expected = rttlrt.lt(label_zone, label_reference);
			if (label_value.HasValue && label_expected != null)
			{
				double label_ratio = label_value.Value / label_lcf.ltl;
				result.Add(new DecoderOffset(label_zone, new rrrtrr(
					label_ratio - label_expected.glz,
					label_ratio - label_expected.gma,
					label_ratio - label_expected.gmb,
					label_ratio - label_expected.gmc,
					label_ratio - label_expected.gmd,
					label_expected.gme,
					label_expected.rr)));
			}
		}
		return result.ToArray();
	}

	/// <summary>
	/// Needs at least six items in the base.rl row's lrr and at least three validated history
	/// points. It takes the last three points and accepts them when the peaks' range divided by
	/// their maximum is below 0.15 and the positions span less than 2. It then returns the mean and
	/// range of the positions. For example, peaks of 900, 950 and 1000 give 100 / 1000 = 0.1 and
	/// pass.
	/// </summary>
	public QuickResult QuickCheck()
	{
		if (this.GetRow(false).lrr.Count < 6)
		{
			logger.WriteText2("FAP::HRC", "Not enough validated points");
			return null;
		}

		HistoryPoint[] label_points = this.GetPointHistory(true);
		if (this.HyperbolaTest.t.Count < 3 || label_points.Length < 3)
		{
			logger.WriteText2("FAP::HRC", "Not enough points for checking");
			return null;
		}

		ltttlll label_positions = new ltttlll();
		ltttlll label_peaks = new ltttlll();
		for (int i = 0; i < 3; i++)
		{
			HistoryPoint label_point = label_points[label_points.Length - (i + 1)];
			if (label_point != null)
			{
				label_positions.Add(label_point.Position);
				label_peaks.Add(label_point.Peak);
			}
		}

		if (label_peaks.Count < 3 || label_positions.Count < 3)
		{
			logger.WriteText2("FAP::HRC", "Some data is null - not enough data");
			return null;
		}

		logger.Info("AFMA: " + label_positions.ToString());
		logger.Info("QMAX: " + label_peaks.ToString());
		double label_prr = label_peaks.Range / label_peaks.Max;
		logger.Info("PRR=" + label_prr.ToString());

		if (label_prr < 0.15 && label_positions.Range < 2)
		{
			return new QuickResult(label_positions.Mean, label_positions.Range);
		}
		return null;
	}

	/// <summary>
	/// With validatedOnly, it keeps the non-null points whose entry is in the base.rl row's lrr,
	/// preserving order. That filtered array is rebuilt on every call, while the full history is
	/// cached. It returns null when there is no row.
	/// </summary>
	public HistoryPoint[] GetPointHistory(bool validatedOnly = false)
	{
		if (this.pointHistory == null)
		{
			this.pointHistory = this.BuildPointHistory();
		}

		if (validatedOnly)
		{
			rrtrtr label_row = this.GetRow(false);
			if (label_row == null) return null;

			List<HistoryPoint> result = new List<HistoryPoint>();
			foreach (HistoryPoint label_point in this.pointHistory)
			{
				if (label_point != null && label_row.lrr.Contains(label_point.Zone))
				{
					result.Add(label_point);
				}
			}
			return result.ToArray();
		}

		return this.pointHistory;
	}

	/// <summary>
	/// Replays the test one entry at a time. After each usable entry is appended, a new row is
	/// built from all entries so far with a star count of 1, and its r() result's lrt, ltl and lrr
	/// are stored as Position, Peak and Quality for that entry. A partial fit whose ltt is false
	/// leaves a null slot, so the array has one slot per usable entry in input order.
	/// </summary>
	private HistoryPoint[] BuildPointHistory()
	{
		List<HistoryPoint> result = new List<HistoryPoint>();
		List<rrtrll> label_zones = new List<rrtrll>();

		foreach (rrtrll label_portion in this.HyperbolaTest.t)
		{
			if (label_portion == null || label_portion.gnv == null || !label_portion.gnv.tlr.HasValue) continue;

			label_zones.Add(label_portion);
			rrtrtr label_row = new rrtrtr(base.rl, label_zones, -20, 20, this.GetCameraOffset(), 1);
			ltrtrt label_lcf = label_row.r();
			if (label_lcf != null && label_lcf.ltt)
			{
				result.Add(new HistoryPoint(label_portion, label_lcf.lrt, label_lcf.ltl, label_lcf.lrr));
			}
			else
			{
				result.Add(null);
			}
			logger.Info("Just added point " + result.Count.ToString());
		}

		return result.ToArray();
	}

	/// <summary>
	/// Gives the distinct label_clsa values in ascending order, ignoring entries without gnv.tlr;
	/// for example, 5, -3, 5 gives [-3, 5].
	/// </summary>
	public int[] GetClsaValues()
	{
		List<int> result = new List<int>();
		foreach (rrtrll label_portion in this.HyperbolaTest.t)
		{
			if (label_portion == null || label_portion.gnv == null || !label_portion.gnv.tlr.HasValue) continue;

			int label_clsa = label_portion.gnv.tlr.Value;
			if (!result.Contains(label_clsa))
			{
				result.Add(label_clsa);
			}
		}
		result.Sort();
		return result.ToArray();
	}

	/// <summary>
	/// Returns the entries at exactly this label_clsa, in input order; it is empty when none match.
	/// </summary>
	public rrtrll[] GetZonesAt(int clsa)
	{
		List<rrtrll> result = new List<rrtrll>();
		foreach (rrtrll label_portion in this.HyperbolaTest.t)
		{
			if (label_portion == null || label_portion.gnv == null || !label_portion.gnv.tlr.HasValue) continue;

			if (label_portion.gnv.tlr.Value == clsa)
			{
				result.Add(label_portion);
			}
		}
		return result.ToArray();
	}

	/// <summary>
	/// Calls the base first, then drops every cache this class holds. The next read of GetRow, the
	/// decoder offsets, the point history, PeakRatio or FocusVariability therefore recomputes from
	/// the current entries and StarCount.
	/// </summary>
	protected override void lttrr()
	{
		base.lttrr();
		this.rowCache.Clear();
		this.decoderOffsets = null;
		this.pointHistory = null;
		this.peakRatioComputed = false;
		this.focusVariabilityComputed = false;
	}

	/// <summary>
	/// Needs the setup ghd and a single shared angle and label_clsa from GetUniqueSettings, and
	/// returns null otherwise. The lookup is made for FullyAuto tests with those values.
	/// </summary>
	public IEnumerable<rrrrll> GetRelatedTests()
	{
		rrrrll label_setup = this.HyperbolaTest.ghd;
		if (label_setup == null) return null;

		float? label_angle, label_clsa;
		this.GetUniqueSettings(out label_angle, out label_clsa);
		if (label_angle == null || label_clsa == null) return null;

		return rrlrtl.l.rt(label_setup, rrrrll.TestTypes.FullyAuto, label_angle.Value, label_clsa.Value);
	}

	/// <summary>
	/// Keeps the base.rl row results of tests whose tr is a rttltl, whose rlll is a
	/// HyperbolaRecipe, whose row's lrr maps to the given region through rrltrr.r, and whose result
	/// has ltt true. A null test list gives an empty list.
	/// </summary>
	public List<ltrtrt> GetRelatedResults(IEnumerable<rrrrll> tests, FocalLengthRegion region)
	{
		List<ltrtrt> result = new List<ltrtrt>();
		if (tests == null) return result;

		foreach (rrrrll label_test in tests)
		{
			rttltl label_hyperbola = label_test.tr as rttltl;
			if (label_hyperbola == null) continue;

			HyperbolaRecipe label_recipe = label_hyperbola.rlll as HyperbolaRecipe;
			if (label_recipe == null) continue;

			rrtrtr label_row = label_recipe.GetRow(false);
			if (label_row != null && rrltrr.r(label_row.lrr) == region)
			{
				ltrtrt label_lcf = label_row.lt();
				if (label_lcf != null && label_lcf.ltt)
				{
					result.Add(label_lcf);
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Passes each entry's base.rl value to lt of the fitted result. When lt returns true, an entry
	/// below the fitted position lrt takes the smaller output and one at or above it takes the
	/// larger; the error is that output minus lrt. For example, with lrt 2, an entry at label_clsa
	/// -4 with outputs -3.5 and 7.5 records -5.5.
	/// </summary>
	public SortedDictionary<int, List<double>> GetFocusErrors()
	{
		rrtrtr label_row = this.GetRow(false);
		if (label_row == null) return null;

		ltrtrt label_lcf = label_row.lt();
		if (label_lcf == null || !label_lcf.ltt) return null;

		SortedDictionary<int, List<double>> result = new SortedDictionary<int, List<double>>();
		foreach (rrtrll label_portion in this.HyperbolaTest.t)
		{
			if (label_portion == null || label_portion.gnv == null || !label_portion.gnv.tlr.HasValue) continue;

			int label_clsa = label_portion.gnv.tlr.Value;
			double label_low, label_high;
			if (label_lcf.lt(label_portion.rllrl(base.rl), out label_low, out label_high))
			{
				double label_error;
				if (label_clsa < label_lcf.lrt)
				{
					label_error = Math.Min(label_low, label_high) - label_lcf.lrt;
				}
				else
				{
					label_error = Math.Max(label_low, label_high) - label_lcf.lrt;
				}

				if (!result.ContainsKey(label_clsa))
				{
					result.Add(label_clsa, new List<double>());
				}
				result[label_clsa].Add(label_error);
			}
		}
		return result;
	}

	/// <summary>
	/// Fits ltrttt with argument 1 through points of label_clsa against gof.l, while averaging
	/// gof.r over the same entries. Coefficients[0] is taken as the slope, Crossing is
	/// -Coefficients[1] / slope and Error is |mean / slope|. For example, slope 2, Coefficients[1]
	/// of -6 and mean 1 give Crossing 3 and Error 0.5. The result is null when the fit fails, the
	/// slope is zero or no entry qualifies.
	/// </summary>
	public LineFit FitLine()
	{
		if (this.HyperbolaTest == null || this.HyperbolaTest.t == null) return null;

		double label_error_sum = 0;
		int label_error_count = 0;
		List<rlrrrl> label_points = new List<rlrrrl>();

		foreach (rrtrll label_portion in this.HyperbolaTest.t)
		{
			if (label_portion == null || label_portion.gof == null || label_portion.gnv == null || !label_portion.gnv.tlr.HasValue) continue;

			label_points.Add(new rlrrrl((float)label_portion.gnv.tlr.Value, (float)label_portion.gof.l));
			label_error_sum += label_portion.gof.r;
			label_error_count++;
		}

		double? label_mean_error = null;
		if (label_error_count > 0)
		{
			label_mean_error = label_error_sum / label_error_count;
		}

		ltrttt label_fit = new ltrttt(label_points, 1, false);
		if (label_fit.IsFitted && label_fit.Coefficients[0] != 0)
		{
			double label_slope = label_fit.Coefficients[0];
			double label_crossing = -label_fit.Coefficients[1] / label_slope;
			if (label_mean_error.HasValue)
			{
				LineFit result = new LineFit(label_fit);
				result.Crossing = label_crossing;
				float? label_scaled = result.Scale(label_mean_error.Value);
				if (label_scaled.HasValue)
				{
					result.Error = Math.Abs(label_scaled.Value);
					return result;
				}
				logger.Info("Can't get DPR result - no error values! (This should never happen)");
			}
			else
			{
				logger.Info("Can't get DPR result - no error values! (This should never happen)");
			}
		}
		return null;
	}

	public int? FirstZoneClsa => this.ResultSummary?.Earliest?.gnv?.tlr;

	public int? SecondZoneClsa => this.ResultSummary?.Latest?.gnv?.tlr;

	public rrtrll.apv FirstZoneMode => this.ResultSummary?.Earliest?.gnv?.ltr;

	public rrtrll.apv SecondZoneMode => this.ResultSummary?.Latest?.gnv?.ltr;

	/// <summary>
	/// Groups one chosen value per entry by label_clsa, for entries with gnv.tlr and a base.rl
	/// value of at least minVp. AllDistances reads rllrl(rlrltt.l), and each other set reads one
	/// gnv field. Entries whose chosen value is null are dropped. The result is null without
	/// entries, and a set outside the switch is logged and throws.
	/// </summary>
	private Dictionary<int, List<double>> CollectDataSet(ZoneDataSet set, double minVp)
	{
		if (this.HyperbolaTest?.t == null || this.HyperbolaTest.t.Count == 0) return null;

		Dictionary<int, List<double>> result = new Dictionary<int, List<double>>();
		foreach (rrtrll label_portion in this.HyperbolaTest.t)
		{
			if (label_portion == null || label_portion.gnv == null || !label_portion.gnv.tlr.HasValue) continue;
			if (label_portion.rllrl(base.rl) < minVp) continue;

			int label_clsa = label_portion.gnv.tlr.Value;
			double? label_value;
			switch (set)
			{
				case ZoneDataSet.AllDistances:
					label_value = label_portion.rllrl(rlrltt.l);
					break;
				case ZoneDataSet.Separation:
					label_value = label_portion.gnv.rlt;
					break;
				case ZoneDataSet.Primary:
					label_value = label_portion.gnv.rrl;
					break;
				case ZoneDataSet.Secondary:
					label_value = label_portion.gnv.rrr;
					break;
				case ZoneDataSet.Tertiary:
					label_value = label_portion.gnv.rrt;
					break;
				case ZoneDataSet.Quaternary:
					label_value = label_portion.gnv.norvolio;
					break;
				default:
					logger.Critical("Unknown data set type");
					throw new Exception("Unknown data set type");
			}

			if (label_value.HasValue)
			{
				if (!result.ContainsKey(label_clsa))
				{
					result.Add(label_clsa, new List<double>());
				}
				result[label_clsa].Add(label_value.Value);
			}
		}
		return result;
	}

	/// <summary>
	/// Works in two passes. First, the curve is fitted to entries valued at least MinVpForFit,
	/// whatever minVp is, and rejected unless it meets the class gates. Then, for each label_clsa
	/// with at least two positive values among entries valued at least minVp, the top is the larger
	/// of the curve's lr there and the largest value. Each other value's lt position is compared
	/// with the top's, with the distance capped at cap, and cap is also used when lt fails. The
	/// result is the RMS distance; for example, distances 3 and 4 give sqrt(12.5), about 3.54.
	/// </summary>
	public SortedDictionary<int, double> GetFocusSpread(ZoneDataSet set, double minVp, double cap = 20)
	{
		Dictionary<int, List<double>> label_all = this.CollectDataSet(set, MinVpForFit);
		if (label_all == null) return null;

		ltrtrt label_fit = new ltrtrt(label_all.SelectMany(label_pair => label_pair.Value.Select(v => new rlrrrl((float)label_pair.Key, (float)v))).ToList(), FitZoneMin, FitZoneMax, null);
		if (label_fit == null || !label_fit.ltt || label_fit.lrr < MinFitQuality || label_fit.lrt < FitZoneMin || label_fit.lrt > FitZoneMax || label_fit.ltl > MaxFitPeak)
		{
			return null;
		}

		Dictionary<int, List<double>> label_selected = this.CollectDataSet(set, minVp);
		SortedDictionary<int, double> result = new SortedDictionary<int, double>();

		foreach (var label_pair in label_selected)
		{
			double? label_expected = label_fit.lr(label_pair.Key);
			List<double> label_values = label_pair.Value.Where(v => v > 0).ToList();
			if (!label_expected.HasValue || label_values.Count < 2) continue;

			double label_max = Math.Max(label_expected.Value, label_values.Max());
			if (!label_fit.lt(label_max, out double label_max_pos, out _)) continue;

			double label_sum = 0;
			int label_count = 0;
			foreach (double label_value in label_values)
			{
				// Any value equal to the top is skipped, duplicates included, so the top is never
				// measured against itself.
				if (label_value == label_max) continue;

				double label_diff = label_fit.lt(label_value, out double label_pos, out _)
					? Math.Min(Math.Abs(label_max_pos - label_pos), cap)
					: cap;
				label_sum += label_diff * label_diff;
				label_count++;
			}

			if (label_count > 0)
			{
				result.Add(label_pair.Key, Math.Sqrt(label_sum / label_count));
			}
		}
		return result;
	}

	/// <summary>
	/// Fits the same gated curve as GetFocusSpread, then records several results. These are the
	/// largest measured value, the peak ltl and position lrt, and lr at every integer from -30 to
	/// 30 where it is defined. It also records the mean/max ratio for each label_clsa with two or
	/// more differing values, and an RMS distance for each label_clsa. Those distances follow
	/// GetFocusSpread without a cap: values that lt cannot place are left out instead of counted.
	/// </summary>
	public CurveSummary SummariseDataSet(ZoneDataSet set)
	{
		Dictionary<int, List<double>> label_all = this.CollectDataSet(set, MinVpForFit);
		if (label_all == null) return null;

		List<rlrrrl> label_points = new List<rlrrrl>();
		foreach (var label_pair in label_all)
		{
			foreach (double label_value in label_pair.Value)
			{
				label_points.Add(new rlrrrl((float)label_pair.Key, (float)label_value));
			}
		}

		ltrtrt label_fit = new ltrtrt(label_points, FitZoneMin, FitZoneMax, null);
		if (label_fit == null || !label_fit.ltt || label_fit.lrr < MinFitQuality || label_fit.lrt < FitZoneMin || label_fit.lrt > FitZoneMax || label_fit.ltl > MaxFitPeak)
		{
			return null;
		}

		CurveSummary result = new CurveSummary();
		result.MaxValue = label_all.Max(label_pair => label_pair.Value.Max());
		result.Peak = label_fit.ltl;
		result.Clf = label_fit.lrt;

		result.Curve = new SortedDictionary<int, double>();
		for (int label_zone = FitZoneMin; label_zone <= FitZoneMax; label_zone++)
		{
			double? label_value = label_fit.lr(label_zone);
			if (label_value.HasValue)
			{
				result.Curve.Add(label_zone, label_value.Value);
			}
		}

		result.Ratios = new SortedDictionary<int, double>();
		foreach (var label_pair in label_all)
		{
			List<double> label_values = label_pair.Value;
			if (label_values.Count >= 2 && label_values.Min() != label_values.Max())
			{
				result.Ratios.Add(label_pair.Key, label_values.Average() / label_values.Max());
			}
		}

		result.Spreads = new SortedDictionary<int, double>();
		foreach (var label_pair in label_all)
		{
			double? label_expected = label_fit.lr(label_pair.Key);
			if (!label_expected.HasValue)
			{
				logger.Critical("No Q for AFMA");
				continue;
			}

			List<double> label_values = label_pair.Value;
			if (label_values.Count < 2) continue;

			double label_max = Math.Max(label_expected.Value, label_values.Max());
			double label_sum = 0;
			int label_count = 0;
			if (label_fit.lt(label_max, out double label_max_pos, out _))
			{
				foreach (double label_value in label_values)
				{
					if (label_value != label_max && label_fit.lt(label_value, out double label_pos, out _))
					{
						double label_diff = label_max_pos - label_pos;
						label_sum += label_diff * label_diff;
						label_count++;
					}
				}
			}

			if (label_count > 0)
			{
				result.Spreads.Add(label_pair.Key, Math.Sqrt(label_sum / label_count));
			}
		}

		return result;
	}

	/// <summary>
	/// A rating that passes the confidence value through unchanged and labels it by
	/// GetConfidenceLevel of its rr; ConfidenceScale gives its number.
	/// </summary>
	private sealed class ConfidenceScore : rtrtrl<double?>
	{
		public ConfidenceScore() : base(new ConfidenceScale(), Strings.rrrtrr)
		{
		}
		protected override double? rllrt(double? l)
		{
			return l;
		}
		/// <summary>
		/// Return text roughly explaining the score, for display.
		/// </summary>
		/// <param name="l">The score.</param>
		/// <returns></returns>
		protected override string rlltl(double? l)
		{
			return rlrll();
		}
		/// <summary>
		/// Label for the confidence level.
		/// </summary> 
		/// <returns></returns>
		public override string rlrll()
		{
			if (HyperbolaRecipe.GetConfidenceLevel(this.rr) == ConfidenceLevel.Low)
			{
				return Strings.rrrtrt;
			}
			if (HyperbolaRecipe.GetConfidenceLevel(this.rr) == ConfidenceLevel.Moderate)
			{
				return Strings.rrrttl;
			}
			if (HyperbolaRecipe.GetConfidenceLevel(this.rr) == ConfidenceLevel.High)
			{
				return Strings.rrrttr;
			}
			return Strings.rlrtll;
		}

		public override string rtll => $"{this.rtrl} shows how closely the shots fitted the focus curve, and so how closely a repeat test is likely to agree.";
	}

	/// <summary>
	/// Holds one rating per measured quantity, filled by BuildScores. ClfConfidence and
	/// WorstVectors need constructor data, namely base.t and a value read from the passed test (or
	/// null without one). They are created in the constructor body, which runs after the field
	/// initializers and the base constructor.
	/// </summary>
	public class Scores : rrrrlr.aoz
	{
		public rtrtrl<double?> ClfConfidence;

		public rtrtrl<rtrtll.arw> WorstVectors;

		public rtrtrl<int> PointCount = new rtrltr(HyperbolaRecipe.fineClfSteps);

		public rtrtrl<int> ValidatedPointCount = new rtrrll(HyperbolaRecipe.coarseClfSteps);

		public rtrtrl<double?> SharpnessScore = new rtrrrl(HyperbolaRecipe.sharpnessScale);

		public rtrtrl<double?> MaxVp = new rtrlrr(rtltlr.gtl, Strings.lrtllr);

		public rtrtrl<double?> PeakRatio = new rtrrlr(rtltlr.gtm);
		public rtrtrl<double?> FitOffset = new rtlllr(rtltlr.gtq);

		public rtrtrl<double?> FitQuality = new rtrllr(rtltlr.lrt);

		public rtrtrl<double?> Confidence = new ConfidenceScore();

		public rtrtrl<ltttlll> FirstSpread = new rtltrl(rtltlr.gts);

		public rtrtrl<ltttlll> SecondSpread = new rtlttr(rtltlr.rt);
		public rtrtrl<ltttlll> ThirdSpread = new rtltrt(Strings.lrtrtr, rtltlr.tl);
		public rtrtrl<ltttlll> FourthSpread = new rtlttl(Strings.rtll, rtltlr.tr);
		public rtrtrl<ltttlll> ZoneSpread = new rtlttt(rtltlr.tt);
		public rtrtrl<ltttlll> AfSpread = new rtrlll(rtltlr.llr);


		public rtrtrl<string> FirstNote = new rtlrrt(Strings.lttrtr);
		public rtrtrl<string> SecondNote = new rtlrrt(Strings.trrt);
		public rtrtrl<string> ThirdNote = new rtlrrt(Strings.trrlr);
		public rtrtrl<string> FocusModeNote = new rtlrrt(Strings.rllltr);

		public Scores(rrrltt l) : base(l)
		{
			this.ClfConfidence = new rtrlrt(base.t, false);
			this.WorstVectors = new rtrtll(l?.norvolio());
		}
	}

	/// <summary>
	/// One row from BuildDecoderOffsets: Zone is the step from the fitted position, and Reference
	/// holds the ratio-minus-expected differences.
	/// </summary>
	public class DecoderOffset
	{
		public double Zone;
		public rrrtrr Reference;

		public DecoderOffset(double zone, rrrtrr reference)
		{
			this.Zone = zone;
			this.Reference = reference;
		}
	}

	/// <summary>
	/// The mean and range of the three positions that QuickCheck accepted.
	/// </summary>
	public class QuickResult
	{
		public double Mean;
		public double Spread;

		public QuickResult(double mean, double spread)
		{
			this.Mean = mean;
			this.Spread = spread;
		}
	}

	/// <summary>
	/// The partial fit that BuildPointHistory made right after adding Zone.
	/// </summary>
	public class HistoryPoint
	{
		public double Position;
		public double Peak;
		public double Quality;
		public rrtrll Zone;

		public HistoryPoint(rrtrll zone, double position, double peak, double quality)
		{
			this.Position = position;
			this.Peak = peak;
			this.Quality = quality;
			this.Zone = zone;
		}
	}

	/// <summary>
	/// Represents a line fitted to values against zone.
	/// </summary>
	public class LineFit
	{
		/// <summary>
		/// FitLine sets these after construction; a LineFit made any other way leaves them at 0.
		/// </summary>
		public double Crossing;
		public double Error;
		private ltrttt fit;

		public LineFit(ltrttt l)
		{
			fit = l;
		}

		/// <summary>
		/// Scale a value by the slope of the line, or null if the line is not valid.
		/// </summary>
		/// <param name="l"></param>
		/// <returns></returns>
		public float? Scale(double l)
		{
			if (fit != null && fit.IsFitted)
			{
				double m = fit.Coefficients[0];
				if (m != 0)
				{
					// Dividing by the slope turns a value into zone units; for example, 3 with
					// slope 2 gives 1.5.
					return (float)(l / m);
				}
			}

			return null;
		}

		/// <summary>
		/// Returns the value of the line at a given zone.
		/// </summary>
		/// <param name="l"></param>
		/// <returns></returns>
		public float? Evaluate(float l)
		{
			// Unlike Scale and InverseSlope, this needs fit to be non-null.
			return fit.Evaluate(l);
		}

		/// <summary>
		/// Return the value at a given zone, scaled by the slope.
		/// </summary>
		/// <param name="l"></param>
		/// <returns></returns>
		public float? EvaluateScaled(float l)
		{
			float? vw = this.Evaluate(l);
			if (vw != null)
			{
				return this.Scale((double)vw);
			}

			return null;
		}

		/// <summary>
		/// Return the inverse of the slope of the line, or null if the line is not valid.
		/// </summary>
		/// <returns></returns>
		public double? InverseSlope()
		{
			if (fit != null && fit.IsFitted)
			{
				// A slope of exactly 0 yields an infinity here rather than null, because double
				// division by zero does not throw.
				return 1.0 / fit.Coefficients[0];
			}
			return null;
		}
	}

	/// <summary>
	/// Filled by SummariseDataSet; each FromClf property builds a new map on every read, keyed
	/// relative to the rounded Clf.
	/// </summary>
	public class CurveSummary
	{
		public double MaxValue;
		public double Clf;
		public double Peak;
		public SortedDictionary<int, double> Curve;
		public SortedDictionary<int, double> Ratios;
		public SortedDictionary<int, double> Spreads;

		public SortedDictionary<int, double> CurveFromClf => this.Rebase(this.Curve);
		public SortedDictionary<int, double> RatiosFromClf => this.Rebase(this.Ratios);
		public SortedDictionary<int, double> SpreadsFromClf => this.Rebase(this.Spreads);

		/// <summary>
		/// Subtracts the rounded Clf from each key. For example, Clf 3.6 rounds to 4, so key 10
		/// becomes 6.
		/// </summary>
		private SortedDictionary<int, double> Rebase(SortedDictionary<int, double> l)
		{
			SortedDictionary<int, double> label_result = new SortedDictionary<int, double>();

			int label_clf = (int)System.Math.Round(this.Clf);

			foreach (var label_pair in l)
			{
				label_result.Add(label_pair.Key - label_clf, label_pair.Value);
			}

			return label_result;
		}
	}

	public enum ConfidenceLevel
	{
		/// <summary>
		/// No result
		/// </summary>
		None,
		/// <summary>
		/// Low
		/// </summary>
		Low,
		/// <summary>
		/// Moderate
		/// </summary>
		Moderate,
		/// <summary>
		/// High
		/// </summary>
		High
	}

	/// <summary>
	/// Selects which value per entry CollectDataSet reads.
	/// </summary>
	public enum ZoneDataSet
	{
		/// <summary>
		/// All distances
		/// </summary>
		AllDistances,
		Separation,
		Primary,
		Secondary,
		Tertiary,
		Quaternary
	}
	#endregion

	#region helper methods

	/// <summary>
	/// Maps a confidence level to a fixed number for the rating: Low gives 95, Moderate 60 and High
	/// 20, while None gives null.
	/// </summary>
	private class ConfidenceScale : rtlrtl<double?>
	{
		public bool rtlr => false;

		public double[] rtlt => null;

		public int? rlltt(double? l)
		{
			switch (GetConfidenceLevel(l))
			{
				case ConfidenceLevel.Low: return 95;
				case ConfidenceLevel.Moderate: return 60;
				case ConfidenceLevel.High: return 20;
				default: return null;
			}
		}
	}

	/// <summary>
	/// Wraps an rtltll built with five thresholds and raises any number it returns to at least 40.
	/// For example, 25 becomes 40 and 70 stays 70, while null passes through.
	/// </summary>
	internal sealed class SharpnessScale : rtlrtl<double?>
	{
		public bool rtlr => false;
		public double[] rtlt => this.inner.rtlt;
		public int? rlltt(double? l) => this.inner.rlltt(l) is int value ? System.Math.Max(value, 40) : (int?)null;

		private readonly rtltll inner = new rtltll(-0.05, -0.05, -0.01, 0.2, 0.5);
	}

	/// <summary>
	/// All three read the same base.rl value; the nullable forms match the getter signature that
	/// GroupByClsa expects.
	/// </summary>
	private double ZoneValue(rrtrll l) => l.rllrl(base.rl);

	private double? ZoneValueForRatio(rrtrll l) => l.rllrl(base.rl);

	private double? ZoneValueForVariability(rrtrll l) => l.rllrl(base.rl);

	/// <summary>
	/// Uses the byte stored in goa when it is a defined AFTypes value. A missing or undefined byte
	/// falls back to PhaseDetect.
	/// </summary>
	static internal AFTypes GetAfType(rrtrll l)
	{
		if (l.goa is byte value && Enum.IsDefined(typeof(AFTypes), value)) return (AFTypes)value;
		return AFTypes.PhaseDetect;
	}

	#endregion
}
