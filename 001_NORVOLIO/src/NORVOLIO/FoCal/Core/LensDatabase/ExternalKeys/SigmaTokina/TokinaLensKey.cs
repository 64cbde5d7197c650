/*
 * Records which of seven series and feature words appear in a tokenised lens name whose first
 * token is TOKINA, and compares two such keys flag by flag. Features lists the set flags as
 * labels, and the mount always comes from the manufacturer's default.
 */
using NORVOLIO.GCI.Common;
using NORVOLIO.GCI.Common.Cameras;

namespace NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys.SigmaTokina;

internal class TokinaLensKey : IExternalLensKey
{
	public bool IsAutofocus;
	public bool IsAtx;
	public bool IsPro;
	public bool IsDx;
	public bool IsAspherical;
	public bool IsFisheye;
	public bool IsInternalFocus;

	public bool RequiresExactMatch => false;

	// The same flag and match as LensNameDetails, which the lens name parser reads.
	bool NORVOLIO.GCI.Common.LensNameDetails.Flag => RequiresExactMatch;
	bool NORVOLIO.GCI.Common.LensNameDetails.Matches(NORVOLIO.GCI.Common.LensNameDetails other) => Matches(other as IExternalLensKey);

	public LensName2.LensMounts? GetMount(Manufacturers manufacturer) {
		return DefaultMounts.ForManufacturer(manufacturer);
	}

	public bool Matches(IExternalLensKey other) {
		if (other is not TokinaLensKey key)
			return false;

		// Two keys match only when all seven flags are equal; another key type never matches.
		return key.IsAutofocus == IsAutofocus && key.IsAtx == IsAtx && key.IsPro == IsPro && key.IsDx == IsDx && key.IsAspherical == IsAspherical && key.IsFisheye == IsFisheye && key.IsInternalFocus == IsInternalFocus;
	}

	public string[] Features {
		get {
			List<string> features = [];
			if (IsAutofocus)
				features.Add("AF");
			if (IsAtx)
				features.Add("AT-X");
			if (IsPro)
				features.Add("Pro");
			if (IsDx)
				features.Add("DX");
			if (IsAspherical)
				features.Add("Aspherical");
			if (IsFisheye)
				features.Add("Fisheye");
			if (IsInternalFocus)
				features.Add("IF");
			return features.ToArray();
		}
	}

	/// <summary>
	/// Tokens must equal the words exactly, including case. A name containing ATX is labelled AT-X
	/// in Features, and either IF or (IF) sets internal focus. An empty token array throws on
	/// tokens[0].
	/// </summary>
	public static TokinaLensKey? Parse(string[] tokens) {
		if (tokens[0] != "TOKINA")
			return null;

		TokinaLensKey key = new TokinaLensKey();
		if (tokens.Contains("AF"))
			key.IsAutofocus = true;
		if (tokens.Contains("DX"))
			key.IsDx = true;
		if (tokens.Contains("ATX"))
			key.IsAtx = true;
		if (tokens.Contains("Pro"))
			key.IsPro = true;
		if (tokens.Contains("Aspherical"))
			key.IsAspherical = true;
		if (tokens.Contains("Fisheye"))
			key.IsFisheye = true;
		if (tokens.Contains("(IF)") || tokens.Contains("IF"))
			key.IsInternalFocus = true;

		return key;
	}
}
