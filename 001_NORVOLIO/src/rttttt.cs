/*
 * Holds step data for ltltt: heo gets the expected step count before measuring, and r holds step
 * results later matched by Equals.
 */
using System.Text.Json;
using NORVOLIO.Models.Enums;
using NORVOLIO.Utils.Extensions;

internal class rttttt : rttrr
{
	public ushort heo
	{
		get;
		set;
	}

	public trrlr teo { get; set; }

	public System.Collections.Generic.List<rrtrll> r { get; set; }

	public rttttt()
	{
	}

	public rttttt(ltltt @ldt)
		: base(NORVOLIO.FoCal.Core.Resources.ElementStrings.rertt, @ldt, true)
	{
	}
}
