/*
 * Extension helpers turn values into display text: a DateTime becomes a year-month-day string, and
 * an rlll test type is mapped through a switch to its resource string.
 */
using System;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.Miscellaneous;

internal static class DisplayExtensions
{
	public static string ToIsoDate(this DateTime date)
	{
		return date.ToString("yyyy-MM-dd");
	}
	
	public static string ToDisplayName(this rlll testType)
	{
		switch (testType)
		{
			case rlll.l:
				return Strings.rlrtll;
			case rlll.r:
				return Strings.tlll;
			case rlll.t:
				return Strings.rrl;
			case rlll.ll:
				return Strings.lltt;
			case rlll.lr:
				return Strings.ltltl;
			case rlll.lt:
				return Strings.rllrlt;
			case rlll.rl:
				return Strings.rtrrl;
			case rlll.rr:
				return Strings.lltttr;
			case rlll.rt:
				return Strings.tllr;
			case rlll.tl:
				return Strings.lltttl;
			case rlll.llr:
				return Strings.rrrtlt;
			// Any rlll value without its own case gets this shared fallback text.
			default:
				return Strings.rlrtrl;
		}
	}
}
