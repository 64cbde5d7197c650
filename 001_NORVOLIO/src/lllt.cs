/*
 * Implements the rrlrtl overrides, mostly by reading flags and strings from trt.rl, combining some
 * with the feature check lt, and taking paths and product text from PlatformUtilities.Instance,
 * which must be set before those getters run. It loads cached data by id from a path given by
 * rrlrtr.tl, and builds a tll query from a result's ghz fields and a bound range for rrllt.t.lllt.
 */
using System.Collections.Generic;
using System.IO;

using NORVOLIO.Debugging;

using NORVOLIO.FoCal.Core;

internal class lllt : rrlrtl
{
	public override bool t
	{
		get
		{
			return trt.rl.trtr && lt(rltrlr.ltt);
		}
	}

    public override bool tr
    {
        get
        {
            return trt.rl.ttlr;
        }
    }

	public override bool tt
	{
		get
		{
			return trt.rl.tlrr && lt(rltrlr.lrl);
		}
    }

	/// <summary>
	/// A feature passes if ttl.r accepts it; lrl also passes when rrlrl.tl is set.
	/// </summary>
	public override bool lt(rltrlr feature)
	{
		return ttl.r(feature) || (feature == rltrlr.lrl && rrlrl.tl);
	}

	public override uint? lll
	{
		get
		{
            uint value;
            // Falls back to 0, not null, when the read does not return llt.ba.ll.
            if (global::llt.l().tl(out value) == global::llt.ba.ll)
            {
                return value;
            }

            return 0;
		}
	}
	public override int llr
	{
		get
		{
			return trt.rl.trtl;
		}
	}

	public override string llt
	{
		get
		{
			return trt.rl.llrl;
		}
	}

	public override string lrl
	{
		get
		{
			if (!LicenceKey.IsKeyFormat(trt.rl.rtr))
			{
				return null;
			}

			return trt.rl.rtr;
		}
	}

	public override bool rl(rrrltt item)
	{
		return rrlrtr.rr(item);
	}

	public override bool rr(int id, out object data)
	{
		data = null;
		string cachePath = rrlrtr.tl(id);
		if (File.Exists(cachePath))
		{
			Log.Info("Loading cached data file: " + cachePath);
			rlrlll cached = rlrlll.tl(cachePath);
			if (cached != null)
			{
				data = cached;
				return true;
			}
		}

		return false;
	}

	public override string lrr
	{
		get
		{
			return "Brinorex FoCal " + PlatformUtilities.Instance.GetFriendlyReleaseVersionString(false) + ", www.product-site.example";
		}
	}

	public override string ltt
	{
		get
		{
			return PlatformUtilities.Instance.AppDataDirectory;
		}
	}

	private static readonly Logger Log = LogManager.GetCurrentClassLogger();

	public override IEnumerable<rrrrll> rt(rrrrll result, rrrrll.TestTypes testType, float lowerBound, float upperBound)
	{
        if (result?.ghz == null)
        {
            return null;
        }

		trllrl cameraId = trllrl.lr(result.ghz.lrt);
		if (cameraId == null)
		{
			Log.Error("Failed to get CameraID from description: " + result.ghz.lrt);
			return null;
		}

        tll query = new tll();
        query.lt = testType;
        query.r = cameraId.rr;
        query.ll = result.ghz.ltt;
        query.t = result.ghz.lrr;
        // Bounds are scaled by ten and widened one step each way, e.g. 1.25 to 3.0 gives 11 to 31.
        query.rl = (int)(lowerBound * 10f) - 1;
        query.rr = (int)(upperBound * 10f) + 1;
        return rrllt.t.lllt(query);
	}
}
