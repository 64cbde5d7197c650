/*
 * Runs a live view session: it starts the camera's live view and passes each frame to the view
 * until tllt reports the end. Mask and zoom changes asked for through tr and t are applied between
 * frames. The finally block runs cleanup and sends an empty frame however the loop ends.
 */
using NORVOLIO;
using global::NORVOLIO.FoCal.Core.Resources;
using global::NORVOLIO.Debugging;
using global::NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.Tests;

internal class ltllr : ltrrl
{
	private static NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

	private int mask;

	private bool maskChanged;

	private bool zoomBest;

	private bool zoomChanged;

	public lrrtt r => (lrrtt)base.dxj;

	public override bool lllr => false;

	protected override bool lllt => false;

	public ltllr(tltlrl devices)
		: base(devices, rrlrrlt.l(5552), 0.0, new lrrtt(), false)
	{
	}

	protected override bool llrll()
	{
		HashSet<zu> hashSet = new HashSet<zu>();
		hashSet.Add(zu.l);
		hashSet.Add(zu.rl);
		hashSet.Add(zu.rr);
		return lrl(hashSet, pauseMM: false);
	}

	protected override bool llrlr()
	{
		// The starting mask is the camera's current value, so ltlt runs only when tr sets a
		// different one.
		mask = dxm.ttrl;
		return true;
	}

	protected override tllrrr.avl llrlt()
	{
		if (!RunLiveView())
		{
			// avl.rr is returned only when live view could not be started.
			return tllrrr.avl.rr;
		}
		return tllrrr.avl.l;
	}

	private bool RunLiveView()
	{
		ltl = false;
		try
		{
			dxm.rrlll(true);
		}
		catch (Exception exception)
		{
			rtt(TestMsgStrings.trrr, exception);
			return false;
		}
		bool firstFrame = true;
		try
		{
			while (!tllt())
			{
				// The first frame gets a longer wait than later ones.
				tltllr.EvfFrame frame = rr(firstFrame ? 8000 : 1000);
				if (frame == null)
				{
					// A missing frame is reported and lr() runs, but the loop goes on.
					tll(TestMsgStrings.trlt);
					lr();
				}
				else
				{
					lrt(new ltrrl.zx(rlrlll.lr(frame.ImageData)));
				}
				firstFrame = false;
				if (maskChanged)
				{
					Log.WriteText2(rrlrrlt.l(26792), rrlrrlt.l(26462));
					if (mask != dxm.ttrl)
					{
						ltlt(mask);
						rlr();
					}
					// When r.t is set, the view is cleared and dxm.rlrtl runs; a failure there is
					// logged and reported but does not end the loop.
					if (r.t)
					{
						lrt(null);
						try
						{
							dxm.rlrtl();
						}
						catch (Exception ex)
						{
							Log.WriteText2(rrlrrlt.l(26406), rrlrrlt.l(26378) + ex.Message);
							rtt(TestMsgStrings.lltrr, ex);
						}
					}
					maskChanged = false;
				}
				if (zoomChanged)
				{
					if (zoomBest)
					{
						dxm.rrlrl(tltllr.EVFZoomValue.Zoom10x);
					}
					else
					{
						dxm.rrlrl(tltllr.EVFZoomValue.Fit);
					}
					zoomChanged = false;
				}
			}
			Log.WriteText2(rrlrrlt.l(26792), rrlrrlt.l(26607));
		}
		finally
		{
			tllr();
			lrt(new ltrrl.zx(null));
		}
		return true;
	}

	protected override bool llrrl()
	{
		return true;
	}

	public void tr(int mask)
	{
		// Only records the request; RunLiveView applies it on its next pass.
		this.mask = mask;
		maskChanged = true;
	}

	public void t(bool best)
	{
		zoomBest = best;
		zoomChanged = true;
	}

	protected override rrrrtr llrrr(rrrrtr pupil_area)
	{
		throw new NotImplementedException(rrlrrlt.l(25614));
	}
}
