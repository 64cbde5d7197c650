/*
 * Turns a rltrlr value into the English name shown for that feature, as an extension method so
 * callers can write feature.l().
 */
using System;

namespace NORVOLIO.FoCal.Core
{
	internal static class rltrlt
	{
		public static string l(this rltrlr feature)
		{
			switch (feature)
			{
				// Each case returns a fixed literal, so these names are not localized, unlike the
				// fallback below.
				case rltrlr.l:
					return "Setup Check";
				case rltrlr.r:
					return "Focus System Check (Default)";
				case rltrlr.t:
					return "Focus System Check (Adjusted)";
				case rltrlr.ll:
					return "Focus System Calibration";
				case rltrlr.lr:
					return "Set Camera Time";
				case rltrlr.lt:
					return "Set Camera Time (Quick)";
				case rltrlr.rl:
					return "History";
				case rltrlr.rr:
					return "Reports";
				case rltrlr.rt:
					return "Raw Mode";
				case rltrlr.tl:
					return "Focal length over 400mm";
				case rltrlr.tr:
					return "Alpha Builds";
				case rltrlr.tt:
					return "Beta Cameras";
				case rltrlr.lll:
					return "Shot Details";
				case rltrlr.llr:
					return "Override Camera Setup";
				case rltrlr.llt:
					return "Save Captured Images";
				case rltrlr.lrl:
					return "Extended Results";
				case rltrlr.lrr:
					return "File Mode with unrecognised cameras";
				case rltrlr.lrt:
					return "File Mode User Metadata";
				case rltrlr.ltl:
					return "Remote Mode";
				case rltrlr.ltr:
					return "Comparison Database";
				case rltrlr.ltt:
					return "RGB Data";
				case rltrlr.rlt:
					return "Pro Tests";
				case rltrlr.rll:
					return "Snapshots";
				case rltrlr.rlr:
					return "Snapshots (Demo)";
				// Any value without its own case, such as an integer cast to rltrlr or a member
				// added to the enum later, gets this localized resource string instead of an
				// exception; add a case above to give it its own text.
				default:
					return NORVOLIO.FoCal.Common.Resources.Strings.rlrtll;
			}
		}
	}
}
