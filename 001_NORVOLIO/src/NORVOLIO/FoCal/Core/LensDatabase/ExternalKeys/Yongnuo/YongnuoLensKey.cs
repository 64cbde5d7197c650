/*
 * Records whether a tokenised lens name containing YN also contains DCM, and treats two keys as
 * matching when that flag agrees. The mount is the manufacturer's default.
 */
using NORVOLIO.GCI.Common;
using NORVOLIO.GCI.Common.Cameras;

namespace NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys.Yongnuo;

internal class YongnuoLensKey : IExternalLensKey
{
	public bool IsDcm;

	public bool RequiresExactMatch => false;

	// The same flag and match as LensNameDetails, which the lens name parser reads.
	bool NORVOLIO.GCI.Common.LensNameDetails.Flag => RequiresExactMatch;
	bool NORVOLIO.GCI.Common.LensNameDetails.Matches(NORVOLIO.GCI.Common.LensNameDetails other) => Matches(other as IExternalLensKey);

	public LensName2.LensMounts? GetMount(Manufacturers manufacturer) {
		return DefaultMounts.ForManufacturer(manufacturer);
	}

	public bool Matches(IExternalLensKey other) {
		if (other is not YongnuoLensKey key)
			return false;

		return key.IsDcm == IsDcm;
	}

	public string[] Features {
		get {
			List<string> features = [];
			if (IsDcm)
				features.Add("DCM");
			return features.ToArray();
		}
	}

	/// <summary>
	/// Unlike the makers that check only tokens[0], YN is accepted anywhere in the tokens, so an
	/// empty array returns null instead of throwing.
	/// </summary>
	public static YongnuoLensKey? Parse(string[] tokens) {
		if (!tokens.Contains("YN"))
			return null;

		YongnuoLensKey key = new YongnuoLensKey();
		if (tokens.Contains("DCM"))
			key.IsDcm = true;

		return key;
	}
}
