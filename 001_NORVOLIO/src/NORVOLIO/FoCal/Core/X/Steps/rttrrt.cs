/*
 * Summarizes how consistently the shots in r.t focused. It groups the shots by AF type and defocus
 * type, computes consistency ratios (mean score divided by the highest score), finds best and
 * worst shots and gets far/near statistics, then packs the results into aty and atz objects. l(),
 * NearStats(), t() and tlt() cache their results in fields until lttrr() clears them, so lttrr
 * must run whenever the shots change. When rl is true, the status line reports the spread from t()
 * instead of the far/near statistics.
 */
global using rttrrt = NORVOLIO.FoCal.Core.X.Steps.rttrrt;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO.Extensions;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.X.CalibrationValue;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.X.Steps
{
	internal class rttrrt : rrrrlr
	{
		private static Logger Log = LogManager.GetCurrentClassLogger(null);

		/// <summary>
		/// Filled lazily by l() and by NearStats(). nearStatsComputed exists because AnalyzeNear
		/// may return null, and that null result still has to count as cached.
		/// </summary>
		private rttrtt farStats;
		private rttrtt nearStats;
		private bool nearStatsComputed;
		private rtttlr spread;
		private Dictionary<auc, List<rrtrll>> groupCache;

		public rttrrt(rttrrr l) : base(l)
		{
		}

		/// <summary>
		/// Nearly every member reads r.t and r.ll through this property. It can be null, which is
		/// why most members use null-conditional access.
		/// </summary>
		public rttrrr r => l<rttrrr>();

		/// <summary>
		/// This is true only when every link in the chain is non-null and tlr is true; any null
		/// link gives false.
		/// </summary>
		private bool AlternateScale => r?.ghd?.ghz?.ltl?.tlr == true;

		internal rtltll ft_ => rtltlr.l(AlternateScale);

		/// <summary>
		/// Falls back to 1 when r or r.ltr is null.
		/// </summary>
		public int lr => r?.ltr?.ShowCount ?? 1;

		public tllllr lt => r?.ltr?.Pass ?? default;

		public bool rl => lt == tllllr.r;

		public rttrtt l()
		{
			if (rl || r?.t == null)
			{
				return null;
			}

			// If AnalyzeMain returns null, that null is not cached, so every later call runs the
			// analysis again.
			return farStats ?? (farStats = rttrtt.AnalyzeMain(r.t, r.ll));
		}

		public rttrtt NearStats()
		{
			if (rl || r?.t == null)
			{
				return null;
			}

			if (!nearStatsComputed)
			{
				nearStats = rttrtt.AnalyzeNear(r.t, r.ll);
				nearStatsComputed = true;
			}

			return nearStats;
		}

		public bool rr => r?.t != null && rttrtt.IsAllMainNear(r.t, r.ll);

		private auc CurrentGroupKey
		{
			get
			{
				// Only shots of the current AF type are looked at, and only those whose near-code
				// test matches rr. If they all share one defocus code, the key uses that code. Two
				// different codes, or no matching shots, give DefocusTypes.Unknown.
				bool farFirst = this.rr;

				var defocusTypes = ShotsOfType(r.ll)
					.Where(shot => rttrtt.IsNearCode(shot.gnz) == farFirst)
					.Select(static shot => shot.gnz)
					.Distinct()
					.ToList();

				byte? defocus = defocusTypes.Count == 1 ? defocusTypes[0] : null;

				return new auc
				{
					gzp = r.ll,
					gzq = defocus != null ? ToEnum(defocus.Value, DefocusTypes.Unknown) : DefocusTypes.Unknown
				};
			}
		}

		public rtttlr t()
		{
			// Spread is only measured when rl is true and a Repeatability value exists. Otherwise
			// the result is null and nothing is cached.
			if (r?.ltr == null || r.ltr.Repeatability == null || !rl)
			{
				return null;
			}

			return spread ??
				(spread = rtttlr.Run(r.ltr.OtherPoints.Where(static shot => shot != null && !shot.rlrt && shot.gnv?.tlr != null).Select(static shot => new
					rtttlr.Shot(shot.gnv.tlr.Value, shot.rllrl(rlrltt.l), shot.gnv.rrt, shot.gnv.norvolio)),
					r.ltr.Repeatability.Value, null, 3, 1));
		}

		public override rrrltr<string> ltttl()
		{
			if (r?.t == null)
			{
				// A null shot list and an empty shot list are both Danger, but they show different
				// messages.
				return new rrrltr<string>(Strings.lrlrtl, FDBAttributes.Danger);
			}

			if (r.t.Count == 0)
			{
				return new rrrltr<string>(Strings.lrlrtr, FDBAttributes.Danger);
			}

			if (rl)
			{
				// Formats with one decimal, for example a spread of 1.25 over 8 shots gives "AF
				// spread ±1.3 (8 shots)" (rounding by the standard "0.0" format).
				double? afSpread = t()?.AFSpread;

				return new rrrltr<string>(afSpread != null ? $"AF spread ±{afSpread:0.0} ({r.t.Count} shots)" : $"AF spread not measured ({r.t.Count} shots)");
			}

			rttrtt far = l();

			if (far == null)
			{
				return new rrrltr<string>(Strings.lrlrtr, FDBAttributes.Danger);
			}

			rttrtt near = NearStats();

			// With near statistics present, each part goes through ttl with lowerFirst set, so it
			// reads naturally after "From far: " or "from near: ".
			string text = near == null ? ttl(far, false) : $"From far: {ttl(far, true)}; from near: " + ttl(near, true);

			double? difference = rttrtt.RelativeQualityChange(far, near);

			// A change is mentioned only when its magnitude is at least 0.03. For example +0.05
			// appends "sharper", while -0.02 appends nothing.
			if (difference != null && Math.Abs(difference.Value) >= 0.03)
			{
				text += $", typically {rltttlr.ll.r(Math.Abs(difference.Value))} {(difference > 0 ? "sharper" : "softer")}";
			}

			var summary = new rrrltr<string>(text);

			// ttr counts 0 to 2 issues for each statistics object, and the worse of far and near
			// wins: 0 gives Normal, 1 gives Warning, 2 gives Danger.
			int issues = Math.Max(ttr(far), near == null ? 0 : ttr(near));

			switch (issues)
			{
				case 1:
					summary.r = FDBAttributes.Warning;
					break;
				case 0:
					summary.r = FDBAttributes.Normal;
					break;
				default:
					summary.r = FDBAttributes.Danger;
					break;
			}

			return summary;
		}

		public rttrrl ll()
		{
			return ll<rttrrl>(r, rrrrll.TestTypes.AFConsistency);
		}

		public rttlrt FullyAutoTest()
		{
			return ll<rttlrt>(r, rrrrll.TestTypes.FullyAuto);
		}

		public double? tl
		{
			get
			{
				// A single score is returned as it is; two or more are averaged. Null or empty
				// scores give null.
				Dictionary<rrtrll, double> scores = rrrrlr.tl(r.t, null);

				if (scores == null || !scores.Any())
				{
					return null;
				}

				return scores.Count == 1 ? scores.Values.First() : scores.Values.Average();
			}
		}

		protected override void ltttr()
		{
			if (r == null)
			{
				return;
			}

			// gii is replaced by a new list holding each shot's rlrr, in r.t order.
			gii = new List<int>();

			foreach (rrtrll shot in r.t)
			{
				gii.Add(shot.rlrr);
			}
		}

		public bool HasFullyAutoTest()
		{
			return FullyAutoTest() != null;
		}

		public double? EstimateAdjustment(rttrrr.atw fit)
		{
			rttlrt test = FullyAutoTest();

			if (test == null)
			{
				return null;
			}

			// No estimate is made when fit.lr is below 0.8.
			if (fit.lr < 0.8)
			{
				Log.WriteText2("FCP::GEEA", "Not estimating AFMA as R2 is too low");
				return null;
			}

			// The ratio is capped at 1. For example fit.r 3 and fit.t 2 give 1, while 1 and 2 give
			// 0.5.
			double ratio = Math.Min(1d, fit.r / fit.t);
			double? estimate = null;

			if (test.rr(r.rr, ratio, out double first, out double second))
			{
				// test.rr gives two candidates. A negative fit.ll picks the smaller one, anything
				// else picks the larger.
				estimate = fit.ll < 0d ? Math.Min(first, second) : Math.Max(first, second);
			}

			return estimate;
		}

		public rrtrll HighestScoringShot()
		{
			rrtrll best = null;

			foreach (rrtrll shot in r.t)
			{
				// Shots with rlrt set are skipped. The strict comparison keeps the earliest shot
				// on a tie, and the result is null when no shot qualifies.
				if (shot != null && !shot.rlrt && (best == null || shot.rllrl(base.rl) > best.rllrl(base.rl)))
				{
					best = shot;
				}
			}

			return best;
		}

		public rrtrll rt()
		{
			rrtrll worst = null;

			foreach (rrtrll shot in r.t)
			{
				// Mirror of HighestScoringShot using <, so the earliest lowest-scoring shot wins.
				if (shot != null && !shot.rlrt && (worst == null || shot.rllrl(base.rl) < worst.rllrl(base.rl)))
				{
					worst = shot;
				}
			}

			return worst;
		}

		public double Consistency(IEnumerable<rrtrll> shots, rlrltt mode, bool includeRejected = false)
		{
			return ConsistencyOf(shots, mode, includeRejected);
		}

		public static double ConsistencyOf(IEnumerable<rrtrll> shots, rlrltt mode, bool includeRejected = false)
		{
			// The input is enumerated twice, once by Any and once by the loop.
			if (shots == null || !shots.Any())
			{
				return 0d;
			}

			var scores = new List<double>();

			foreach (rrtrll shot in shots)
			{
				if (shot != null && (includeRejected || !shot.rlrt))
				{
					scores.Add(shot.rllrl(mode));
				}
			}

			if (scores.Count == 0)
			{
				return 0d;
			}

			// Mean divided by max. A single score gives 1, and scores 80 and 100 give 90/100 =
			// 0.9. No scores, or a maximum of 0, give 0.
			if (scores.Count == 1)
			{
				return 1d;
			}

			double max = scores.Max();

			return max != 0d ? scores.Average() / max : 0d;
		}

		public double tt(IEnumerable<rrtrll> shots, bool includeRejected = false)
		{
			// Uses the base class's rl as the scoring mode.
			return Consistency(shots, base.rl, includeRejected);
		}

		public double? ShotConsistency(rlrltt mode, bool includeRejected = false)
		{
			if (r == null)
			{
				return null;
			}

			return Consistency(r.t, mode, includeRejected);
		}

		public string llr()
		{
			return rrtrll.rll(r.t, false);
		}

		public string ConsistencyPercent()
		{
			return rrtrll.lrr(r.t, false).t("0.0", "%", 100d);
		}

		private IEnumerable<rrtrll> ShotsOfType(AFTypes type)
		{
			// Shots without goa, or with a goa value outside AFTypes, count as r.ll here. GroupKey
			// maps those same cases to AFTypes.Unknown instead.
			return r.t.Where(shot => shot != null && (shot.goa.HasValue ? ToEnum(shot.goa.Value, r.ll) : r.ll) == type);
		}

		public aty BuildSummary()
		{
			var summary = new aty();
			// Replaces the field initializer's object with one built from ft_, so the
			// AlternateScale setting applies even when the method returns early.
			summary.l = new rtrrlr(ft_);

			if (r?.t == null)
			{
				return summary;
			}

			rttrtt stats = l();
			bool farFirst = rr;
			rttrrl consistency = ll();

			if (consistency != null)
			{
				FocalLengthRegion region = r.rr;

				// AF types other than PhaseDetect and LiveViewAF give null, and that null is
				// passed on to rtltlr.lt.
				rrtllr<rrrtrr> byType = r.ll switch
				{
					AFTypes.PhaseDetect => consistency.trt,
					AFTypes.LiveViewAF => consistency.ttl,
					_ => null
				};

				rtltlr.lt(byType?.lr(region, out _), true, summary.l);
				rtltlr.rr(consistency.ltt?.lr(region, out _), false, summary.r);
				rtltlr.rr(consistency.ttr?.lr(region, out _), false, summary.t);

				rrrtrr spreadResult = consistency.l(r.ll, farFirst)?.lr(region, out _);

				// The spread and timing results are applied only when IsReferenceUsable accepts
				// them, so unusable reference data leaves the defaults in place.
				if (rttrtt.IsReferenceUsable(spreadResult))
				{
					rtltlr.lt(spreadResult, false, summary.ll);
				}

				summary.lr = new rtlllt(consistency.r(r.ll, farFirst)?.lr(region, out _));

				rrrtrr timingResult = consistency.t(r.ll)?.lr(region, out _);

				if (rttrtt.IsReferenceUsable(timingResult))
				{
					rtltlr.rr(timingResult, false, summary.lt);
				}
			}

			// Only shots of the current AF type with a positive gom duration are included; a null
			// gom fails the comparison.
			summary.lt.rr = rrtrll.ltt(ShotsOfType(r.ll).Where(static shot => shot.gom?.TotalMilliseconds > 0d), false);

			// A group label is added only when there is more than one group and summary.ll is the
			// rtllll instance created by aty.
			if (lrr > 1 && summary.ll is rtllll labelled)
			{
				labelled.ll = lrt(CurrentGroupKey);
			}

			// These values are set whether or not a consistency test was found. stats is null when
			// rl is true or there are no shots.
			summary.ll.rr = stats?.Spread;
			summary.lr.rr = stats;
			summary.l.rr = ShotConsistency(rlrltt.l, false);
			summary.r.rr = rrtrll.lrr(r.t, false);
			summary.t.rr = rrrrlr.tr(r.t);

			return summary;
		}

		internal static string lrt(auc key)
		{
			// For example PhaseDetect with MaximumDefocus_Near gives "Phase Detect AF, focusing
			// from near". The Both, None and Unknown defocus types add no suffix.
			string af = key.gzp switch
			{
				AFTypes.PhaseDetect => "Phase Detect AF",
				AFTypes.LiveViewAF => "Live View AF",
				_ => "AF"
			};

			string defocus = key.gzq switch
			{
				DefocusTypes.MaximumDefocus_Near => ", focusing from near",
				DefocusTypes.MaximumDefocus_Far => ", focusing from far",
				DefocusTypes.MinimumDefocus_Near => ", focusing from near (small defocus)",
				DefocusTypes.MinimumDefocus_Far => ", focusing from far (small defocus)",
				_ => ""
			};

			return af + defocus;
		}

		public atz ltl()
		{
			if (r?.t == null)
			{
				return null;
			}

			// The count includes null entries in r.t.
			var details = new atz(r) { t = (rrrltr<int>)r.t.Count };
			Dictionary<auc, List<rrtrll>> groups = tlt();

			if (groups != null)
			{
				// This is the size of the largest group. An empty dictionary makes Max over int?
				// return null, which leaves trt null.
				int? maxCount = groups.Max(static group => group.Value?.Count);
				details.trt = maxCount.HasValue ? (rrrltr<int>)maxCount.Value : null;
				details.ttl = new atx<double>(groups, ConsistencyOfGroup);

				// Per-group far/near statistics are skipped when rl is true, as in ltttl.
				if (!rl)
				{
					details.ttr = new atx<rttrtt>(groups, StatsOfGroup);
				}

				details.ttt = new atx<ltttlll>(groups, static group => rrtrll.lrr(group, false));
				details.llll = new atx<ltttlll>(groups, static group => rrtrll.lrt(group, false));
				details.tr = new atx<ltttlll>(groups, static group => rrtrll.ltl(group, false));
				details.tt = new atx<ltttlll>(groups, static group => rrtrll.ltr(group, false));
				details.trr = new atx<ltttlll>(groups, static group => rrtrll.ltt(group, false));
			}

			details.llr.rr = rrtrll.rll(r.t, false);
			details.llt.rr = rrtrll.rrl(r.t, false);
			details.lrl.rr = rrtrll.rrr(r.t, false);

			ltttlll value = rrtrll.rlr(r.t, false);

			// Prefers the rlr value tagged arw.l.t, and falls back to rlt tagged arw.l.r when rlr
			// returns null.
			if (value != null)
			{
				details.lrr.rr = new rtrtll.arw(value, rtrtll.arw.l.t);
			}
			else
			{
				details.lrr.rr = new rtrtll.arw(rrtrll.rlt(r.t, false), rtrtll.arw.l.r);
			}

			tllrrr.avk result = r.ghb.hfd;

			// result.t chooses the text for 0, 1 and more than 1. A negative value leaves the
			// default, and a null result uses rlrtll.
			if (result != null)
			{
				if (result.t == 0)
				{
					details.lrt.rr = Strings.rllltt;
				}
				else if (result.t == 1)
				{
					details.lrt.rr = Strings.rllrrl;
				}
				else if (result.t > 1)
				{
					details.lrt.rr = Strings.rllrlr;
				}
			}
			else
			{
				details.lrt.rr = Strings.rlrtll;
			}

			return details;
		}

		protected override void lttrr()
		{
			// Every cache is cleared, so the next call to tlt, l, NearStats or t recomputes from
			// the current shots.
			groupCache = null;
			farStats = null;
			nearStats = null;
			nearStatsComputed = false;
			spread = null;
		}

		public static rlrrtl<double?>[] ltr(IEnumerable<rrtrll> shots)
		{
			return RunningConsistency(shots, false);
		}

		/// <summary>
		/// After each accepted shot a row is added with ratios over all accepted shots so far, so
		/// row i covers the first i+1 of them. Each column only uses shots that have that value.
		/// For example, scores 50 then 100 give null and then 75/100 = 0.75. A shot with null gnv
		/// still adds a score and a row.
		/// </summary>
		private static rlrrtl<double?>[] RunningConsistency(IEnumerable<rrtrll> shots, bool includeRejected = false)
		{
			var results = new List<rlrrtl<double?>>();
			var scores = new List<double>();
			var first = new List<double>();
			var second = new List<double>();
			var third = new List<double>();
			var fourth = new List<double>();
			var fifth = new List<double>();

			foreach (rrtrll shot in shots)
			{
				if (shot == null || (!includeRejected && shot.rlrt))
				{
					continue;
				}

				scores.Add(shot.rllrl(rlrltt.l));

				if (shot.gnv != null)
				{
					if (shot.gnv.rlt.HasValue)
					{
						first.Add(shot.gnv.rlt.Value);
					}

					if (shot.gnv.rrl.HasValue)
					{
						second.Add(shot.gnv.rrl.Value);
					}

					if (shot.gnv.rrr.HasValue)
					{
						third.Add(shot.gnv.rrr.Value);
					}

					if (shot.gnv.rrt.HasValue)
					{
						fourth.Add(shot.gnv.rrt.Value);
					}

					if (shot.gnv.norvolio.HasValue)
					{
						fifth.Add(shot.gnv.norvolio.Value);
					}
				}

				results.Add(new rlrrtl<double?>
				{
					lt = Ratio(scores),
					gbn = Ratio(first),
					gbo = Ratio(second),
					t = Ratio(third),
					ll = Ratio(fourth),
					lr = Ratio(fifth)
				});
			}

			return results.ToArray();
		}

		private static double? Ratio(IEnumerable<double> values)
		{
			// Fewer than two values give null, so a running ratio only starts at the second value.
			// The values are enumerated several times, which re-runs any Select projection each
			// time.
			if (values.Count() < 2)
			{
				return null;
			}

			return values.Average() / values.Max();
		}

		public IEnumerable<rlrrrl> rlr()
		{
			return rrrrlr.rr(r.t);
		}

		public double? rlt()
		{
			var values = new List<double>();

			foreach (rrtrll shot in r.t)
			{
				if (shot != null && shot.gof != null)
				{
					values.Add(shot.gof.l);
				}
			}

			if (values.Count == 0)
			{
				return null;
			}

			return ltttltr.rl(values);
		}

		public aub rrl(aua key)
		{
			// Keys that are not auc, or groups that are not found, give null. Shots with rlrt set
			// are included in the ratio.
			if (key is not auc groupKey)
			{
				return null;
			}

			if (!tlt().TryGetValue(groupKey, out List<rrtrll> shots))
			{
				return null;
			}

			double? ratio = Ratio(shots.Select(ScoreOf));

			return new aub { l = (rrrltr<double?>)ratio };
		}

		public IEnumerable<aua> rrr()
		{
			return tlt()?.Keys;
		}

		/// <summary>
		/// Both this and lll are false when there are no groups.
		/// </summary>
		public bool tr => tlt()?.Keys.Any(static key => key.gzp == AFTypes.PhaseDetect) == true;

		/// <summary>
		/// Unlike HighestScoringShot, these flattened groups include shots with rlrt set.
		/// </summary>
		private IEnumerable<rrtrll> PhaseDetectShots => tlt()?
			.Where(static group => group.Key.gzp == AFTypes.PhaseDetect)
			.SelectMany(static group => group.Value);

		public rrtrll rrt()
		{
			return Best(PhaseDetectShots);
		}

		public rrtrll norvolio()
		{
			return Worst(PhaseDetectShots);
		}

		public bool lll => tlt()?.Keys.Any(static key => key.gzp == AFTypes.LiveViewAF) == true;

		private IEnumerable<rrtrll> LiveViewShots => tlt()?
			.Where(static group => group.Key.gzp == AFTypes.LiveViewAF)
			.SelectMany(static group => group.Value);

		public rrtrll rtr()
		{
			return Best(LiveViewShots);
		}

		public rrtrll rtt()
		{
			return Worst(LiveViewShots);
		}

		public bool llt => tlt()?.Keys.Any(static key =>
			key.gzq == DefocusTypes.MaximumDefocus_Far || key.gzq == DefocusTypes.MinimumDefocus_Far) == true;

		public bool lrl => tlt()?.Keys.Any(static key =>
			key.gzq == DefocusTypes.MaximumDefocus_Near || key.gzq == DefocusTypes.MinimumDefocus_Near) == true;

		/// <summary>
		/// The strict &gt; keeps the first of equal scores. A null or empty input gives null.
		/// </summary>
		private rrtrll Best(IEnumerable<rrtrll> shots)
		{
			if (shots == null)
			{
				return null;
			}

			double? bestScore = null;
			rrtrll best = null;

			foreach (rrtrll shot in shots)
			{
				if (shot == null)
				{
					continue;
				}

				double score = shot.rllrl(base.rl);

				if (bestScore == null || score > bestScore.Value)
				{
					best = shot;
					bestScore = score;
				}
			}

			return best;
		}

		private rrtrll Worst(IEnumerable<rrtrll> shots)
		{
			if (shots == null)
			{
				return null;
			}

			double? worstScore = null;
			rrtrll worst = null;

			foreach (rrtrll shot in shots)
			{
				if (shot == null)
				{
					continue;
				}

				double score = shot.rllrl(base.rl);

				if (worstScore == null || score < worstScore.Value)
				{
					worst = shot;
					worstScore = score;
				}
			}

			return worst;
		}

		public Dictionary<auc, List<rrtrll>> tlt()
		{
			// A null result (no shot list) is not cached, so the groups are rebuilt on each call
			// until shots exist.
			return groupCache ??= BuildGroups();
		}

		public int lrr => tlt()?.Keys.Count ?? 0;

		/// <summary>
		/// Enum.IsDefined only accepts a byte value when T's underlying type is byte, so T must be
		/// a byte-backed enum.
		/// </summary>
		private T ToEnum<T>(byte value, T fallback) where T : Enum
		{
			if (Enum.IsDefined(typeof(T), value))
			{
				return (T)(object)value;
			}

			return fallback;
		}

		private auc GroupKey(rrtrll shot)
		{
			if (shot == null)
			{
				return null;
			}

			// Shots with a missing or unrecognised code get Unknown for that field, so they end up
			// together in one Unknown group.
			var key = new auc { gzp = AFTypes.Unknown };

			if (shot.goa.HasValue)
			{
				key.gzp = ToEnum(shot.goa.Value, AFTypes.Unknown);
			}

			key.gzq = DefocusTypes.Unknown;

			if (shot.gnz.HasValue)
			{
				key.gzq = ToEnum(shot.gnz.Value, DefocusTypes.Unknown);
			}

			return key;
		}

		private Dictionary<auc, List<rrtrll>> BuildGroups()
		{
			if (r?.t == null)
			{
				return null;
			}

			var groups = new Dictionary<auc, List<rrtrll>>();

			foreach (rrtrll shot in r.t)
			{
				if (shot == null)
				{
					continue;
				}

				auc key = GroupKey(shot);

				// Keys match by value through auc's Equals and GetHashCode, so separate key
				// objects with the same two fields share one list.
				if (!groups.ContainsKey(key))
				{
					groups.Add(key, new List<rrtrll>());
				}

				groups[key].Add(shot);
			}

			return groups;
		}

		internal static string ttl(rttrtt stats, bool lowerFirst)
		{
			// Example output: "Consistent (±x), 2 of 10 shots missed focus". lowerFirst lowercases
			// only the first character.
			string text = stats.Spread == null
				? "Variation not measured"
				: $"{(stats.IsSpreadHigh ? "More variable than most" : "Consistent")} (±{rltttlr.ll.r(stats.Spread.Value)})";

			if (stats.MissedCount > 0)
			{
				text += $", {stats.MissedCount} of {stats.ShotCount} shots missed focus";
			}

			if (!lowerFirst)
			{
				return text;
			}

			char first = char.ToLowerInvariant(text[0]);

			return $"{first}{text[1..]}";
		}

		internal static int ttr(rttrtt stats)
		{
			int issues = 0;

			if (stats.IsSpreadHigh)
			{
				issues++;
			}

			if (stats.HasManyMisses)
			{
				issues++;
			}

			return issues;
		}

		private double ConsistencyOfGroup(List<rrtrll> shots)
		{
			return tt(shots, false);
		}

		private rttrtt StatsOfGroup(List<rrtrll> shots)
		{
			return rttrtt.Analyze(shots, r.ll);
		}

		private double ScoreOf(rrtrll shot)
		{
			return shot.rllrl(base.rl);
		}

		public class atx<T>
		{
			private readonly Dictionary<auc, rrrltr<T>> l;

			public Dictionary<rttrrt.auc, rrrltr<T>> r => l;

			/// <summary>
			/// evaluate runs once per group, during construction, and each result is converted to
			/// rrrltr&lt;T&gt;.
			/// </summary>
			public atx(Dictionary<auc, List<rrtrll>> groups, Func<List<rrtrll>, T> evaluate)
			{
				this.l = [];

				foreach (KeyValuePair<auc, List<rrtrll>> group in groups)
				{
					this.r.Add(group.Key, (rrrltr<T>)evaluate(group.Value));
				}
			}
		}

		public class aty
		{
			/// <summary>
			/// BuildSummary replaces l and fills the rr value of each of these fields.
			/// </summary>
			public rtrtrl<double?> l = new rtrrlr(rtltlr.gtm);
			public rtrtrl<ltttlll> r = new rtltrl(rtltlr.gts);
			public rtrtrl<ltttlll> t = new rtlttt(rtltlr.tt);
			public rtrtrl<double?> ll = new rtllll(rtltlr.gtp);
			public rtrtrl<rttrtt> lr = new rtlllt(null);
			public rtrtrl<ltttlll> lt = new rtrlll(rtltlr.llr);
		}

		public class atz : rrrrlr.aoz
		{
			public rrrltr<int> t;
			public rrrltr<int> trt;
			public rttrrt.atx<double> ttl;
			public rttrrt.atx<rttrtt> ttr;
			public rttrrt.atx<ltttlll> ttt;
			public rttrrt.atx<ltttlll> llll;
			public rttrrt.atx<ltttlll> tr;
			public rttrrt.atx<ltttlll> tt;
			public rttrrt.atx<ltttlll> trr;
			public rtrtrl<rtrtll.arw> lrr;
			public rtrtrl<string> llr = new rtlrrt(Strings.lttrtr, null);
			public rtrtrl<string> llt = new rtlrrt(Strings.trrt, null);
			public rtrtrl<string> lrl = new rtlrrt(Strings.trrlr, null);
			public rtrtrl<string> lrt = new rtlrrt(Strings.rllltr, null);
			public rtrtrl<string> lllr = new rtlrrt(Strings.rll, null);

			public atz(rrrltt l) : base(l)
			{
				lrr = new rtrtll(l?.norvolio());
			}
		}

		public class aub
		{
			public rrrltr<double?> l;
		}

		public class auc : aua
		{
			public AFTypes gzp;
			public DefocusTypes gzq;

			/// <summary>
			/// Equality and the hash both use exactly gzp and gzq, which keeps equal keys in the
			/// same Dictionary bucket.
			/// </summary>
			public override bool Equals(object l) => l is auc r &&
				gzp == r.gzp &&
				gzq == r.gzq;

			public override int GetHashCode() => unchecked((-1377132684 * -1521134295 + gzp.GetHashCode()) * -1521134295 +
				gzq.GetHashCode());

			/// <summary>
			/// Gives four hex digits, two for each field after casting it to byte.
			/// </summary>
			public string l() => $"{(byte)gzp:X2}{(byte)gzq:X2}";

			/// <summary>
			/// Builds a short label such as "PDAF, Far (Max)". Values not listed in either switch
			/// become "Unknown AF" or "Unknown Defocus".
			/// </summary>
			public string r()
			{
				var lr = new StringBuilder();

				switch (gzp)
				{
					case AFTypes.LiveViewAF:
						lr.Append("LVAF");
						break;
					case AFTypes.PhaseDetect:
						lr.Append("PDAF");
						break;
					case AFTypes.None:
						lr.Append("No AF");
						break;
					default:
						lr.Append("Unknown AF");
						break;
				}

				lr.Append(", ");

				switch (gzq)
				{
					case DefocusTypes.None:
						lr.Append("No Defocus");
						break;
					case DefocusTypes.MaximumDefocus_Far:
						lr.Append("Far (Max)");
						break;
					case DefocusTypes.MaximumDefocus_Near:
						lr.Append("Near (Max)");
						break;
					case DefocusTypes.MaximumDefocus_Both:
						lr.Append("Both (Max)");
						break;
					case DefocusTypes.MinimumDefocus_Far:
						lr.Append("Far (Min)");
						break;
					case DefocusTypes.MinimumDefocus_Near:
						lr.Append("Near (Min)");
						break;
					case DefocusTypes.MinimumDefocus_Both:
						lr.Append("Both (Min)");
						break;
					default:
						lr.Append("Unknown Defocus");
						break;
				}

				return lr.ToString();
			}

			/// <summary>
			/// Implements aua.tlll by returning the label from r().
			/// </summary>
			public string tlll => r();
		}

		public interface aua
		{
			string tlll
			{
				get;
			}
		}

	}
}
