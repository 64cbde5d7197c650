/*
 * Records the AF and Z words from a tokenised lens name starting with VILTROX, and compares keys
 * by both flags. The Z flag decides the mount; without it the manufacturer's default is used.
 */
using NORVOLIO.GCI.Common;
using NORVOLIO.GCI.Common.Cameras;

namespace NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys.Viltrox;

internal class ViltroxLensKey : IExternalLensKey
{
	public bool IsAutofocus;
	public bool IsZ;

	public bool RequiresExactMatch => false;

	// The same flag and match as LensNameDetails, which the lens name parser reads.
	bool NORVOLIO.GCI.Common.LensNameDetails.Flag => RequiresExactMatch;
	bool NORVOLIO.GCI.Common.LensNameDetails.Matches(NORVOLIO.GCI.Common.LensNameDetails other) => Matches(other as IExternalLensKey);

	/// <summary>
	/// A key with Z reports the Z mount whatever the manufacturer.
	/// </summary>
	public LensName2.LensMounts? GetMount(Manufacturers manufacturer) {
		if (IsZ)
			return LensName2.LensMounts.Z;

		return DefaultMounts.ForManufacturer(manufacturer);
	}

	public bool Matches(IExternalLensKey other) {
		if (other is not ViltroxLensKey key)
			return false;

		return key.IsAutofocus == IsAutofocus && key.IsZ == IsZ;
	}

	public string[] Features {
		get {
			List<string> features = [];
			if (IsAutofocus)
				features.Add("AF");
			if (IsZ)
				features.Add("Z");
			return features.ToArray();
		}
	}

	public static bool IsViltrox(string[] tokens) {
		return tokens[0] == "VILTROX";
	}

	/// <summary>
	/// Returns null for non-Viltrox names; flags come from exact, case-sensitive token matches.
	/// </summary>
	public static ViltroxLensKey? Parse(string[] tokens) {
		if (!IsViltrox(tokens))
			return null;

		ViltroxLensKey key = new ViltroxLensKey();
		if (tokens.Contains("AF"))
			key.IsAutofocus = true;
		if (tokens.Contains("Z"))
			key.IsZ = true;

		return key;
	}
}
