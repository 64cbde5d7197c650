/*
 * Runs an autofocus check: it takes shots at the camera's current focus setting and on rings of
 * step positions around it, then reads back the fitted autofocus data and copies it into the
 * result object. llrlt drives the run in three phases that all go through RunShots and
 * GoToPosition. Each finished shot raises stepsDone, which sets the percentage sent by ltt, while
 * UpdateProgress pushes a per-step fraction to the lrtt reporter. llrlr must succeed first,
 * because ConfigureData sets up the result data that the shots and ApplyAFData write into.
 */
global using ltlll = NORVOLIO.FoCal.Core.Tests.ltlll;
using global::NORVOLIO.FoCal.Core.Resources;
using global::NORVOLIO.Debugging;
using global::NORVOLIO.FoCal.Core.UI3;
using global::NORVOLIO;
using global::NORVOLIO.FoCalDB;
using global::System.Text;
using global::NORVOLIO.FoCal.Core.Services;

namespace NORVOLIO.FoCal.Core.Tests;

internal class ltlll : ltrrl
{
	private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

	/// <summary>
	/// Passed to session.rt when the centre of the second ring is chosen.
	/// </summary>
	private static readonly Random Rng = new Random();

	private tlrtll session;

	private DefocusTypes defocusType;

	/// <summary>
	/// Last percentage sent; ReportProgress sends it again whenever the reporter asks.
	/// </summary>
	private int progress;

	private readonly lrtt progressReporter;

	/// <summary>
	/// Shots finished so far, out of totalSteps; llrlt sets both before any shot.
	/// </summary>
	private int stepsDone;

	private int totalSteps;

	protected override bool ttr => true;

	protected override bool ttt => false;

	public override rrrrll.TestTypes llll => rrrrll.TestTypes.AFCheck;

	public override bool lllr => false;

	protected override bool lllt => false;

	public tlrtlt rt => base.ead as tlrtlt;

	public tlrtrl tl => (tlrtrl)base.dxj;

	public tlrrlt l()
	{
		return trll<tlrrlt>();
	}

	public tlrtlr r()
	{
		return trlr<tlrtlr>();
	}

	public lrtt tr => progressReporter;

	/// <summary>The run's progress as the view shows it; null before the steps are set.</summary>
	public lrtr rr() => progressReporter.TakeSnapshot();

	public ltlll(tltlrl devices)
		: base(devices, rrlrrlt.l(3271), global::trt.rl.rltl, new tlrtrl(), true)
	{
		progressReporter = new lrtt(ReportProgress);
	}

	private void ConfigureData()
	{
		ttll<tlrtlt>();
		tl.ltlr = 1;
		rt.hpe = tl;
		rt.ll = dxm.lltll;
	}

	protected override bool llrll()
	{
		HashSet<zu> hashSet = new HashSet<zu>
		{
			zu.l,
			zu.ll,
			zu.rl,
			zu.rr,
			zu.lrt
		};
		return lrl(hashSet, pauseMM: false);
	}

	protected override bool llrlr()
	{
		HashSet<zv> hashSet = new HashSet<zv>
		{
			zv.l,
			zv.ll,
			zv.lt,
			zv.rt,
			zv.tl,
			zv.tr,
			zv.lll,
			zv.llr,
			zv.llt
		};
		if (!base.rt(hashSet))
		{
			return false;
		}
		// Runs only after base.rt accepts the set, so a failed check leaves the result data
		// unconfigured.
		ConfigureData();
		return true;
	}

	private AFTypes GetAFType()
	{
		if (!dxm.tltl)
		{
			return AFTypes.LiveViewAF;
		}
		return AFTypes.PhaseDetect;
	}

	private bool GoToPosition(int? steps, out rrtrll af_status, out tllrrr.avl failure)
	{
		rrtrll lastStatus = null;
		// The callback keeps only the last status it is given and also hands each one to trrt
		// along with the result's status list; af_status stays null if no status arrives.
		ltrrl.GetShotResults shotResults = lttt(new ltrrl.aag(steps, global::trt.rl.rtlt, defocusType, GetAFType()), delegate(rrtrll status)
		{
			lastStatus = status;
			trrt(status, rt.r);
		}, false);
		af_status = lastStatus;
		if (!lttl(shotResults, out failure))
		{
			return false;
		}
		++stepsDone;
		// Capped at 95 so that shots alone never report completion; e.g. 10 of 20 steps gives
		// 10*95/20 = 47, and Math.Max keeps a zero total from dividing by zero.
		progress = Math.Min(95, stepsDone * 95 / Math.Max(totalSteps, 1));
		ltt(new ltrrl.zz(progress));
		return true;
	}

	private tllrrr.avl? RunShots(IList<(int Steps, int Shots)> af_points, Action<int, int, int, bool> step_shot_completed)
	{
		int pointIndex = 0;
		while (pointIndex < af_points.Count)
		{
			(int steps, int shots) = af_points[pointIndex];
			int shot = 0;
			while (shot < shots)
			{
				// Checked before every shot, so a stop request ends the run between shots with
				// avl.rt.
				if (dyf)
				{
					return tllrrr.avl.rt;
				}
				trr(string.Format(TestMsgStrings.rllrl, dxm.llltl, rlttlll.t.r(steps)));
				// The callback fires twice per shot: before the move with false, and after a
				// successful move with true; a failed shot gets no second call.
				step_shot_completed(pointIndex, shot, shots, arg4: false);
				if (!GoToPosition(steps, out _, out var failure))
				{
					return failure;
				}
				step_shot_completed(pointIndex, shot, shots, arg4: true);
				shot++;
			}
			pointIndex++;
		}
		return null;
	}

	/// <summary>
	/// Shots at the camera's current setting, then on a ring around it, then on a second ring around
	/// the sharpest point those show (moved a random step off it, as session.rt draws); each
	/// phase is one Measure step of the progress.
	/// </summary>
	protected override tllrrr.avl llrlt()
	{
		session = AFCheckThresholds.For(false);
		defocusType = ttrr(tl.lrr, tl.hpf).First();
		int setting = dxm.ttrl;
		rt.lr = setting;
		List<(int Steps, int Shots)> ring = session.tr(setting).ConvertAll(p => (p.StartHold, p.EndHold));
		// The second ring is counted around setting here, before its real centre is known.
		totalSteps = ring.Sum(p => p.Shots) + session.tt(setting).Sum(p => p.EndHold);
		stepsDone = 0;
		// Yields Measure, Lens, Measure, Lens, Measure, LensCurve, Results, so phases 0, 1 and 2
		// report on indices 0, 2 and 4.
		List<CheckStepKinds> steps = BuildSteps(false, 1);
		tr.Traverse(steps);
		// Phase 0 shoots only the first ring point and phase 1 shoots the rest; ?? runs phase 1
		// only when phase 0 returned null. GetRange needs the ring to hold at least one point.
		tllrrr.avl? failure = RunPhase(0, ring.GetRange(0, 1)) ?? RunPhase(1, ring.GetRange(1, ring.Count - 1));
		if (failure.HasValue)
		{
			return failure.Value;
		}
		ApplyAFData();
		tlrtlr.aza first = r()?.r();
		// Centres the second ring on the fitted point when the fit succeeded, and otherwise on the
		// starting setting.
		int centre = session.rt(first?.l?.Success == true ? first.l.r : setting, Rng, out _);
		failure = RunPhase(2, session.tt(centre).ConvertAll(p => (p.StartHold, p.EndHold)));
		if (failure.HasValue)
		{
			return failure.Value;
		}
		tr.SetStep(steps.IndexOf(CheckStepKinds.LensCurve));
		ApplyAFData();
		tr.Complete();
		return tllrrr.avl.l;

		tllrrr.avl? RunPhase(int phase, List<(int Steps, int Shots)> points)
		{
			int total = points.Sum(p => p.Shots);
			int done = 0;
			// A phase with no shots is skipped and returns null. On completion done++ passes the
			// count before it rises, so after the first shot of a 3-shot phase the fraction is
			// (0+1)/3.
			return total == 0 ? null : RunShots(points, (point, shot, shots, completed) => UpdateProgress(phase, completed ? done++ : done, total, completed));
		}
	}

	private static List<CheckStepKinds> BuildSteps(bool byAperture, int numAperture)
	{
		CheckStepKinds checkStepKinds = (byAperture ? CheckStepKinds.Aperture : CheckStepKinds.Lens);
		List<CheckStepKinds> list = new List<CheckStepKinds>
		{
			CheckStepKinds.Measure,
			checkStepKinds,
			CheckStepKinds.Measure,
			checkStepKinds,
			CheckStepKinds.Measure
		};
		if (numAperture > 1)
		{
			list.Add(CheckStepKinds.Refine);
		}
		list.Add((!byAperture) ? CheckStepKinds.LensCurve : CheckStepKinds.ApertureCurve);
		list.Add(CheckStepKinds.Results);
		return list;
	}

	private void UpdateProgress(int num_of_optical_steps, int optical_step, int total_optical_steps, bool completed)
	{
		if (num_of_optical_steps == 0)
		{
			// Phase 0 starts part-way: with one shot, it shows (0+1)/2 = 0.5 before the shot and
			// (0+1+1)/2 = 1.0 after it.
			tr.SetStep(0, ((double)(optical_step + (completed ? 1 : 0)) + 1.0) / (double)(total_optical_steps + 1));
		}
		else if (optical_step == 0 && !completed)
		{
			// Before a later phase's first shot, the Lens step just ahead of that phase's Measure
			// step (index 1 or 3) is shown at zero.
			tr.SetStep(num_of_optical_steps * 2 - 1, 0.0);
		}
		else
		{
			// Every other call in phase n goes to Measure step 2n.
			tr.SetStep(num_of_optical_steps * 2, (double)(optical_step + (completed ? 1 : 0)) / (double)total_optical_steps);
		}
	}

	private void ApplyAFData()
	{
		tlrtlr afSource = r();
		tlrtlr.aza afData = afSource?.r();
		// With no AF data or no fit result, the result fields are left as they are.
		if (afData?.l == null)
		{
			return;
		}
		// Non-finite fit values are stored as null instead of NaN or infinity.
		rt.rt = FiniteOrNull(afData.l.r);
		rt.tl = FiniteOrNull(afData.l.t);
		rt.tr = FiniteOrNull(afData.l.ll);
		rt.tt = FiniteOrNull(afData.l.lr);
		rt.lll = FiniteOrNull(afData.t);
		rt.llr = FiniteOrNull(afData.ll);
		rt.llt = afData.lr;
		tltl();
		Log.Info(rrlrrlt.l(5856) + afData.lr + rrlrrlt.l(5835) + afData.lt + rrlrrlt.l(5828) + afData.rl + rrlrrlt.l(5846) + afData.t.ToString(rrlrrlt.l(5804)) + rrlrrlt.l(5793) + afData.ll.ToString(rrlrrlt.l(5817)) + rrlrrlt.l(5820) + afData.l);
	}

	private static double? FiniteOrNull(double value)
	{
		if (double.IsNaN(value) || double.IsInfinity(value))
		{
			return null;
		}
		return value;
	}

	protected override bool llrrl()
	{
		tllr();
		tlrrlt data = l();
		// True when there is no data, when data.ltrtr rejects aos.l, or when trtt returns true.
		return data == null || !data.ltrtr(rrrltt.aos.l) || trtt(dxy, global::llll.t(), dzn);
	}

	protected override rrrrtr llrrr(rrrrtr pupil_area)
	{
		rrtrll data = pupil_area as rrtrll;
		if (rt?.r == null || data == null)
		{
			return null;
		}
		// Returns the stored instance that equals the argument, not the argument itself, or null
		// when none matches.
		return rt.r.FirstOrDefault((rrtrll item) => data.Equals(item));
	}

	private void ReportProgress()
	{
		// Callback handed to the reporter in the constructor; sends the last percentage again
		// without changing it.
		ltt(new ltrrl.zz(progress));
	}
}
