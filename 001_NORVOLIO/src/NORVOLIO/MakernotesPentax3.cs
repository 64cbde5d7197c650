/*
 * Maps numeric Pentax makernote block keys to readable block names. TryGetBlockName looks in this
 * class's own table first and asks the base class only for keys the table lacks, so a local entry
 * overrides whatever the base would return for the same key.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace NORVOLIO;

internal sealed class MakernotesPentax3:BlockMakernotes
{
	#region Public definitions
	public const Int32 BlockLensRecord = 63;
	public const Int32 BlockCameraTemperature = 71;
	public const Int32 BlockShutterCount = 93;
	public const Int32 BlockAfAdjustment = 114;
	public const Int32 BlockLensType = 519;

	public const Int32 BlockCameraInfo = 533;
	public const Int32 BlockSerialNumber = 553;
	#endregion////////////////////////////////////////////////////////////////////////

	#region Protected fields
	/// <summary>
	/// The keys here are the public constants above, so adding a block means a new constant plus an
	/// entry here. BlockLensType is shown as "Lens Data", not "Lens Type".
	/// </summary>
	static readonly Dictionary<Int32, String> BlockMap = new()
	{
		{ BlockLensRecord, "Lens Record" },
		{ BlockCameraTemperature, "Camera Temperature" },
		{ BlockShutterCount, "Shutter Count" },
		{ BlockAfAdjustment, "AF Adjustment" },
		{ BlockLensType, "Lens Data" },

		{ BlockCameraInfo, "Camera Info" },
		{ BlockSerialNumber, "Serial Number" }
	};
	#endregion////////////////////////////////////////////////////////////////////////

	#region Protected methods
	protected override Boolean TryGetBlockName(
		Int32 key,
		[NotNullWhen(true)] out String blockName)
	{
		// On a miss, blockName is whatever the base call sets, and the base's result is returned
		// unchanged.
		if (!BlockMap.TryGetValue(key, out blockName))
			return base.TryGetBlockName(key, out blockName);

		return true;
	}
	#endregion////////////////////////////////////////////////////////////////////////
}
