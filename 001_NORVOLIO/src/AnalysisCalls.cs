using System.Collections.Generic;
using NORVOLIO.FoCal.Core;

/// <summary>
/// Calls their callers make in method form on analyses that hold a property of the same name:
/// such a call finds no method on the class and binds here.
/// </summary>
internal static class AnalysisCalls
{
	/// <summary>The statistics of the near shots (rttrrt.NearStats).</summary>
	public static rttrtt r(this rttrrt l) => l.NearStats();

	/// <summary>The best scoring shot (rttrrt.HighestScoringShot).</summary>
	public static rrtrll rr(this rttrrt l) => l.HighestScoringShot();

	/// <summary>The summary of the results (rttrrt.BuildSummary).</summary>
	public static rttrrt.aty lrr(this rttrrt l) => l.BuildSummary();

	/// <summary>The consistency of the shots in channel r (rttrrt.ShotConsistency).</summary>
	public static double? lll(this rttrrt l, rlrltt r, bool t = false) => l.ShotConsistency(r, t);

	/// <summary>The range of the shots' third value (rrtrll.rrl).</summary>
	public static string llt(this rttrrt l) => rrtrll.rrl(l.r?.t, false);

	/// <summary>The calibration check result (tllrtt.GetCalCheckResult).</summary>
	public static tlltrl r(this tllrtt l) => l.GetCalCheckResult();
}
