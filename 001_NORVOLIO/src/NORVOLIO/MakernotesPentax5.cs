/*
 * Declares the block keys for this Pentax makernote variant and reports a fixed brand string. It
 * does no parsing of its own.
 */
using System;

namespace NORVOLIO;

internal sealed class MakernotesPentax5
	:Makernotes
{
	#region Public definitions
	public const Int32 BlockDate = 6;
	public const Int32 BlockTime = 7;
	public const Int32 BlockLensRec = 63;
	public const Int32 BlockLensType = 519;
	#endregion////////////////////////////////////////////////////////////////////////

	#region Public properties
	/// <summary>
	/// This fixed string is the only thing telling this variant apart from the other Pentax
	/// makernote classes.
	/// </summary>
	public override String Brand
	{
		get
		{
			return "Pentax Makernote5";
		}
	}
	#endregion////////////////////////////////////////////////////////////////////////
}
