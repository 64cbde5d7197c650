/*
 * Declares a lens-type block key for this Pentax makernote variant and reports a fixed brand
 * string.
 */
using System;

namespace NORVOLIO;

internal sealed class MakernotesPentaxA
	:Makernotes
{
	#region Public definitions
	public const Int32 BlockLensType = 519;
	#endregion////////////////////////////////////////////////////////////////////////

	#region Public properties
	public override String Brand
	{
		get
		{
			return "Pentax MakernoteA";
		}
	}
	#endregion////////////////////////////////////////////////////////////////////////
}
