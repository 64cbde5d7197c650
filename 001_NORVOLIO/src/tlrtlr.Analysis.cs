using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.X.ViewModelBits;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Core.X.EvaluationR.Annotation;
using NORVOLIO.Text.Formatting;

/// <summary>
/// AF Check analysis (readable copy: X/ConsoleMenus/AFCheck/AFCheckAnalysis.cs): fits the usable shots'
/// sharpness against their AF fine-tune position and rates how far the current setting is from the
/// sharpest point.
/// </summary>
internal partial class tlrtlr : rrrrlr
{
	/// <summary>
	/// Cache key is the ordered, comma-joined ids of the usable shots; any change in which
	/// shots count forces a new analysis.
	/// </summary>
	private aza cachedAnalysis;
	private string cachedShotKey;

	public tlrtlr(rrrltt _results) : base(_results) { }

	public rrrltt Results
	{
		get { return l<rrrltt>(); }
	}

	/// <summary>Shots that have an AF position and a positive sharpness.</summary>
	public IEnumerable<rrtrll> UsableShots
	{
		get
		{
			// Analyse reads the position's value, so this filter is what makes that safe; an
			// absent Results gives an empty sequence, not null.
			return Results?.lttl.OfType<rrtrll>().Where(s => s.gnv?.tlr.HasValue == true && s.rllrl(rlrltt.l) > 0)
				?? Enumerable.Empty<rrtrll>();
		}
	}

	/// <summary>The position of the first shot that has one (the run starts at the current setting).</summary>
	public int? CurrentSetting
	{
		get { return Results?.lttl.OfType<rrtrll>().FirstOrDefault(s => s?.gnv?.tlr.HasValue == true)?.gnv.tlr; }
	}

	protected override void lttrr()
	{
		cachedAnalysis = null;
		cachedShotKey = null;
	}

	// GetAnalysis
	public aza r()
	{
		// The key depends only on shot ids, so a change of current setting alone does not
		// refresh the cached analysis.
		List<rrtrll> shots = UsableShots.ToList();
		string shotKey = string.Join(",", shots.Select(s => s.rlrr));
		if (cachedAnalysis == null || shotKey != cachedShotKey)
		{
			cachedAnalysis = Analyse(shots, CurrentSetting, AFCheckThresholds.For(false));
			cachedShotKey = shotKey;
			logger.Info($"AF Check analysis: {cachedAnalysis.rr} shots, band={cachedAnalysis.lr}, confidence={cachedAnalysis.rl}, offset={cachedAnalysis.t:0.00}, {cachedAnalysis.l}");
		}
		return cachedAnalysis;
	}

	public static aza Analyse(IReadOnlyCollection<rrtrll> _shots, int? _currentSetting, AFCheckThresholds _thresholds)
	{
		aza analysis = new aza { CurrentSetting = _currentSetting, rr = _shots.Count };

		// Counts shots per position, kept sorted so the positions field lists them low to high.
		foreach (int position in _shots.Select(s => s.gnv.tlr.Value))
		{
			analysis.rt.TryGetValue(position, out int count);
			analysis.rt[position] = count + 1;
		}

		analysis.l = Fit.Run(_shots.Select(s => ((double)s.gnv.tlr.Value, s.rllrl(rlrltt.l))).ToList());
		// Without a successful fit or a current setting, the offset and sharpness loss stay NaN
		// and the band, direction and confidence keep their default values.
		if (!analysis.l.Success || !_currentSetting.HasValue)
			return analysis;

		// Positive offset means the sharpest point lies above the current setting.
		analysis.t = analysis.l.r - _currentSetting.Value;
		analysis.lt = AFCheckThresholds.GetDirection(analysis.t);
		analysis.ll = AFCheckThresholds.GetSharpnessLoss(analysis.t, analysis.l.t);

		// With too few points the residual is passed as NaN so the thresholds cannot judge
		// consistency from it.
		double residual = analysis.l.TooFewPoints ? double.NaN : analysis.l.lr;
		analysis.lr = _thresholds.GetResult(analysis.t, residual);
		analysis.rl = _thresholds.GetConfidence(analysis.t, residual);

		// An inconclusive fit whose optimum lies beyond the range: report the end of the range
		// if the sharpest position is there.
		if (analysis.lr == AFCheckResult.Variable_AF && Math.Abs(analysis.l.r) > 20)
		{
			int endOfRange = Math.Sign(analysis.l.r) * 20;
			// Repeated shots at one position count once; on a tie the first group in shot order wins.
			int sharpestPosition = _shots
				.GroupBy(s => s.gnv.tlr.Value)
				.OrderByDescending(g => g.Average(s => s.rllrl(rlrltt.l)))
				.First().Key;
			if (sharpestPosition == endOfRange)
				analysis.tl = endOfRange;
		}

		return analysis;
	}

	// GetOverallResult
	public override rrrltr<string> ltttl()
	{
		azh annotation = rr();
		// AFCheckResult.Null means no result was produced, for example when the fit failed or
		// no setting was known.
		if (annotation == null || annotation.rlrl.rr == AFCheckResult.Null)
			return Strings.AFCheck_NoResult;

		if (annotation.rlrl.rr == AFCheckResult.Variable_AF)
		{
			int? endOfRange = annotation.tlll?.tl;
			if (endOfRange.HasValue)
				return new rrrltr<string>(GetEndOfRangeText(endOfRange.Value), FDBAttributes.Poor);
		}

		StringBuilder text = new StringBuilder();
		text.Append(annotation.rlrl.rttt);
		// Direction and sharpness loss are only shown when the result is off by some amount.
		if (annotation.rlrl.rr == AFCheckResult.Slightly_Off || annotation.rlrl.rr == AFCheckResult.Off)
			text.Append($" ({annotation.rlrr.rttt}, {annotation.rlrt.rtrl}: {annotation.rlrt.rttt})");

		FDBAttributes attribute;
		switch (annotation.rlrl.rr)
		{
			case AFCheckResult.Good:
				attribute = FDBAttributes.Good;
				break;
			case AFCheckResult.Slightly_Off:
				attribute = FDBAttributes.Warning;
				break;
			case AFCheckResult.Off:
				attribute = FDBAttributes.Poor;
				break;
			default:
				attribute = FDBAttributes.Info;
				break;
		}
		return new rrrltr<string>(text.ToString(), attribute);
	}

	// GetAnnotation
	public azh rr()
	{
		aza analysis = r();
		// With no results the annotation still carries the analysis but every field keeps its
		// default.
		azh annotation = new azh(Results, analysis);
		if (Results == null)
			return annotation;

		annotation.rlrl.rr = analysis.lr;
		((azd)annotation.rlrl).EndOfRange = analysis.tl;
		annotation.rlrr.rr = analysis.lt;
		// NaN loss, from a failed fit or no setting, is shown as no value instead of as a number.
		annotation.rlrt.rr = double.IsNaN(analysis.ll) ? (double?)null : analysis.ll;
		annotation.rltl.rr = analysis.rl;
		annotation.tllr.rr = analysis.CurrentSetting;
		List<rrtrll> all = Results.lttl.OfType<rrtrll>().ToList();
		// Counts every shot, unlike the analysis's count which only counts usable shots.
		annotation.t.rr = all.Count;
		annotation.tllt.rr = string.Join(", ", analysis.rt.Select(p => $"{p.Key:+0;-0;0} ×{p.Value}"));
		annotation.llt.rr = rrtrll.rrl(all, false);
		annotation.lrl.rr = rrtrll.rrr(all, false);
		return annotation;
	}

	/// <summary>The run's medians (RunSummary) that the view's setup-change check compares.</summary>
	public rrtltl l()
	{
		return rrtltl.l(Results?.lttl.OfType<rrtrll>(), null);
	}

	public static azh rt(tlrtlr _view)
	{
		return _view?.rr() ?? new azh(null);
	}

	private static readonly Logger logger = LogManager.GetCurrentClassLogger(null);

	/// <summary>Scores the shot count in steps at 0, 6, 8, 10 and 16 shots.</summary>
	private static readonly StepScoreMap ShotCountScores = new StepScoreMap(0, 6, 8, 10, 16);

	/// <summary>Outcome of one AF Check analysis run.</summary>
	public class aza
	{
		public Fit l;
		public int? CurrentSetting;
		public AFCheckResult lr;
		public AFCheckDirection lt;
		public AFCheckConfidence rl;
		public int rr;
		public int? tl; // Set when the sharpest point is at or past the end of the fine-tune range
		public double t = double.NaN; // Fitted optimum minus the current setting
		public double ll = double.NaN; // Sharpness loss
		public SortedDictionary<int, int> rt = new SortedDictionary<int, int>(); // Shots per AF position
	}

	/// <summary>
	/// Fit of sharpness(x) = peak / sqrt(1 + ((x - optimum) / width)^2) to the shots: 1 / sharpness^2
	/// is a parabola in x, fitted by least squares. r is the optimum, t the width, ll the peak and
	/// lr the standard error of the optimum in AF steps.
	/// </summary>
	public class Fit
	{
		public bool Success;
		public bool TooFewPoints;
		public double r = double.NaN;
		public double t = double.NaN;
		public double ll = double.NaN;
		public double lr = double.NaN;

		public static Fit Run(IList<(double X, double Y)> _points)
		{
			Fit fit = new Fit();
			// Three distinct positions are the least a parabola needs; with only three points
			// nothing is left to judge the scatter.
			if (_points.Select(p => p.X).Distinct().Count() < 3)
				return fit;
			fit.TooFewPoints = _points.Count <= 3;

			double[,] m = new double[3, 3];
			double[] v = new double[3];
			foreach ((double x, double y) in _points)
			{
				double[] row = { x * x, x, 1 };
				for (int i = 0; i < 3; i++)
				{
					v[i] += row[i] / (y * y);
					for (int j = 0; j < 3; j++)
						m[i, j] += row[i] * row[j];
				}
			}
			double[,] inv = Invert(m);
			if (inv == null)
				return fit;
			double[] c = new double[3];
			for (int i = 0; i < 3; i++)
				for (int j = 0; j < 3; j++)
					c[i] += inv[i, j] * v[j];
			double a = c[0], b = c[1], floor = c[2] - b * b / (4 * a);
			if (a <= 0 || floor <= 0)
				return fit;

			fit.Success = true;
			fit.r = -b / (2 * a);
			fit.ll = 1 / Math.Sqrt(floor);
			fit.t = Math.Sqrt(floor / a);
			if (!fit.TooFewPoints)
			{
				double rss = _points.Sum(p => Math.Pow(1 / (p.Y * p.Y) - (a * p.X * p.X + b * p.X + c[2]), 2));
				double s2 = rss / (_points.Count - 3);
				// Error propagated from the parabola's coefficients to the optimum -b / 2a.
				double da = b / (2 * a * a), db = -1 / (2 * a);
				fit.lr = Math.Sqrt(Math.Max(0, s2 * (da * da * inv[0, 0] + 2 * da * db * inv[0, 1] + db * db * inv[1, 1])));
			}
			return fit;
		}

		private static double[,] Invert(double[,] m)
		{
			double det = m[0, 0] * (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1]) - m[0, 1] * (m[1, 0] * m[2, 2] - m[1, 2] * m[2, 0]) + m[0, 2] * (m[1, 0] * m[2, 1] - m[1, 1] * m[2, 0]);
			if (det == 0 || double.IsNaN(det))
				return null;
			double[,] inv = new double[3, 3];
			for (int i = 0; i < 3; i++)
				for (int j = 0; j < 3; j++)
				{
					int r0 = (j + 1) % 3, r1 = (j + 2) % 3, c0 = (i + 1) % 3, c1 = (i + 2) % 3;
					inv[i, j] = (m[r0, c0] * m[r1, c1] - m[r0, c1] * m[r1, c0]) / det;
				}
			return inv;
		}

		public override string ToString()
		{
			return Success ? $"optimum={r:0.00}, width={t:0.00}, peak={ll:0.000}, error={lr:0.00}" : "no fit";
		}
	}

	/// <summary>The fields shown for an AF Check result.</summary>
	public class azh : aoz
	{
		public readonly aza tlll;
		public rtrtrl<int?> tllr;
		public rtrtrl<AFCheckResult> rlrl = new azd(null);
		public rtrtrl<AFCheckDirection> rlrr = new aze();
		public rtrtrl<double?> rlrt = new azf();
		public rtrtrl<AFCheckConfidence> rltl = new azg();
		public new rtrtrl<int> t = new rtrltr(ShotCountScores);
		public rtrtrl<string> tllt = new rtlrrt(Strings.AFCheck_ShotPositions, null);
		public rtrtrl<string> llt = new rtlrrt(Strings.General_Camera, null);
		public rtrtrl<string> lrl = new rtlrrt(Strings.General_Lens, null);

		public azh(rrrltt _results) : base(_results)
		{
			// Created here, not as an initializer, because it needs the setting name the base
			// constructor reads.
			tllr = new rtrltl(base.t);
		}

		public azh(rrrltt _results, aza _analysis) : this(_results)
		{
			tlll = _analysis;
		}
	}
}
