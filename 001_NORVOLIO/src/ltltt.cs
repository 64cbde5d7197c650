using System.Linq;
using NORVOLIO.Communication;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.SCPI;
using NORVOLIO.SCPI.ENUMS;
using NORVOLIO.Utils;

/// <summary>
/// Single Frequency Dual Channel
/// </summary>
internal class ltltt : ltrrl
{
	#region **************************** Properties ***************************

	/// <summary>
	/// Test is multi file type.
	/// </summary>
	public override rrrrll.TestTypes llll
	{
		get { return rrrrll.TestTypes.MultiFile; }
	}

	/// <summary>
	/// Step result files are needed for post verification
	/// </summary>
	public override bool lllr
	{
		get { return true; }
	}

	/// <summary>
	/// Multi file tests have to support step verification
	/// </summary>
	protected override bool lllt
	{
		get { return true; }
	}

	/// <summary>
	/// Step measurements storage
	/// </summary>
	public rttttt r
	{
		get { return ead as rttttt; }
	}

	/// <summary>
	/// Sets the expected number of frequency steps
	/// </summary>
	private void SetStepCount(int count)
	{
		ttll<rttttt>();
		// Step count is cast to ushort, so more than 65535 steps wraps around.
		r.heo = (ushort)count;
	}

	#endregion ************************ Properties ***************************

	#region ****************** Preferences and settings cache *****************

	/// <summary>
	/// Test preferences and settings
	/// </summary>
	public lrtrr t
	{
		get { return (lrtrr)dxj; }
	}

	#endregion ********* Preferences and settings cache in run time ********

	#region **************************** Constructors *************************

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="test"></param>
	public ltltt(tltlrl test)
		: base
		(
			test,
			rrlrrlt.l(30260),
			0,
			new lrtrr(),
			true
		)
	{
	}

	#endregion ************************ Constructors *************************

	#region ******************************* Events ****************************

	/// <summary>
	/// Check before test run.
	/// </summary>
	protected override bool llrll()
	{
		if (t.lrrt == rrtrlt.aqk.r)
		{
			return true;
		}

		throw new System.Exception(rrlrrlt.l(30431));
	}

	/// <summary>
	/// Check before each measurement
	/// </summary>
	protected override bool llrlr()
	{
		if (t.lrrt == rrtrlt.aqk.r)
		{
			return true;
		}
		throw new System.Exception(rrlrrlt.l(30362));
	}

	/// <summary>
	/// Runs every time test needs to perform one measurement reading.
	/// </summary>
	protected override tllrrr.avl llrlt()
	{
		if (t.lrrt == rrtrlt.aqk.r)
		{
			return this.MeasureAllSteps();
		}

		throw new System.Exception(rrlrrlt.l(30589));
	}
	/// <summary>
	/// Walks every configured step in order and returns the first non-success outcome it meets; a
	/// step with no result is skipped only when dyg is set.
	/// </summary>
	private tllrrr.avl MeasureAllSteps()
	{
		// Stops before any step when the instrument connection check fails, so nothing is stored
		// for a disconnected run.
		if (global::llt.l().rlt() != global::llt.ba.ll)
		{
			tll(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.lltl);
			return tllrrr.avl.tt;
		}

		if (!trlt(t.ll))
		{
			return tllrrr.avl.lll;
		}

		int count = t.ll.Count();
		// Element is prepared and sized before the first reading so later steps have storage to
		// append to.
		SetStepCount(count);
		// Reports zero of count first, so progress starts at 0 before step 1 is shown.
		ltt(new zz(0, count));

		int index = 0;
		int validMeasurementCount = 0;
		foreach (var item in t.ll)
		{
			++index;
			ltt(new zz(index, count));
			// Cancellation is checked before, after and past storing each reading, so a stop never
			// leaves a half-handled step.
			if (dyf)
			{
				return tllrrr.avl.rt;
			}

			trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rlrlt);
			var pointSettings = t.lr?.lr(item);
			var point = new aah
			{
				r = t.rt,
				ll = t.tl,
				l = pointSettings
			};

			// A null result means the reading failed; without dyg the whole run ends with that
			// failure.
			rrtrll result = rrlr(item, out zt _, point);
			if (result == null)
			{
				if (dyg)
				{
					continue;
				}
				return tllrrr.avl.tl;
			}

			if (dyf)
			{
				return tllrrr.avl.rt;
			}

			trrt(result, r.r);
			++validMeasurementCount;
			if (dyf)
			{
				return tllrrr.avl.rt;
			}
		}

		// An empty list or all skipped steps still counts as a failed run, never as success.
		if (validMeasurementCount == 0)
		{
			return tllrrr.avl.tl;
		}

		return tllrrr.avl.l;
	}

	/// <summary>
	/// Runs at the very end of the test
	/// </summary>
	protected override bool llrrl()
	{
		// Archiving errors are logged and swallowed so the result element check below always runs.
		if (dxm != null)
		{
			try
			{
				tllr();
			}
			catch (System.Exception ex) { dwh.WriteText2(rrlrrlt.l(30548), rrlrrlt.l(30523) + ex.Message.ToString()); }
		}

		var resultElement = trll<rttlll>();
		if (resultElement != null)
		{
			if (resultElement.ltrtr(rrrltt.aos.l))
			{
				// The final outcome follows trtt only when the result element passes ltrtr;
				// otherwise the end step succeeds.
				return trtt(base.dxy, global::llll.t(), dzn);
			}
		}
		return true;
	}

	/// <summary>
	/// Calculating results from measured data
	/// </summary>
	protected override rrrrtr llrrr(rrrrtr l)
	{
		var llst = r?.r;
		var point = l as rrtrll;
		if (llst == null || point == null)
		{
			return null;
		}

		// Returns the stored instance equal to the given point, not the point itself, or null when
		// none matches.
		foreach (var item in llst)
		{
			if (point.Equals(item))
			{
				return item;
			}
		}

		return null;
	}

	#endregion **************************** Events ****************************

	#region ********************* Logger **************************************

	/// <summary>
	/// Logger
	/// </summary>
	private static NORVOLIO.Debugging.Logger dwh = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

	#endregion **************************** Logger ****************************
}
