/*
 * Turns a ushort event code into a readable name. Codes in the fixed table return their name, and
 * any other code returns its value as four uppercase hex digits.
 */
using System;
using System.Collections.Generic;

namespace NORVOLIO.FoCal.Core.FoCalLib;

internal class ttrlll
{
    /// <summary>
    /// Members without a value follow the one before, so r to tl are 16386 to 16394. Numbering
    /// restarts at tr = 16396 (tt = 16397), at lll = 49409 (llr = 49410), and at llt = 49413.
    /// </summary>
    public enum bce : ushort
    {
        l = 16385,   // Cancel Transaction
        r,
        t,
        ll,
        lr,
        lt,
        rl,
        rr,
        rt,                   // Request Object Transfer
        tl,
        tr = 16396,
        tt,
        lll = 49409,
        llr,
        llt = 49413
    }

    private static readonly Dictionary<bce, string> EventNames = new Dictionary<bce, string>
	{
		{ bce.l, "CancelTransaction" },
		{ bce.r, "ObjectAdded" },
		{ bce.t, "ObjectRemoved" },
		{ bce.ll, "StoreAdded" },
		{ bce.lr, "StoreRemoved" },
		{ bce.lt, "DevicePropChanged" },
		{ bce.rl, "ObjectInfoChanged" },
		{ bce.rr, "DeviceInfoChanged" },
		{ bce.rt, "RequestObjectTransfer" },
		{ bce.tl, "StoreFull" },
		{ bce.tr, "StorageInfoChanged" },
		{ bce.tt, "CaptureComplete" },

		{ bce.lll, "ObjectAddedInSdram" },
		{ bce.llr, "CaptureCompleteRecInSdram" },
		{ bce.llt, "RecordingInterrupted" },
	};

	/// <summary>
	/// Casting any ushort to bce succeeds even without a named member. For example, 16387 returns
	/// "ObjectRemoved", while 16395 has no entry and returns "400B".
	/// </summary>
	public static string l(ushort l) {
        string a;
        if (EventNames.TryGetValue((bce) l, out a)) return a;
        return l.ToString("X4");
	}
}
