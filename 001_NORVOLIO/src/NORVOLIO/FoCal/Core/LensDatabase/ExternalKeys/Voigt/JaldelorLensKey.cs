using NORVOLIO.GCI.Common;
using NORVOLIO.GCI.Common.Cameras;

namespace NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys.Voigt;

/// <summary>
/// Series flags read from a JALDELOR lens name, which is matched in upper case only, unlike the
/// mixed-case words of the other makers.
/// </summary>
internal class JaldelorLensKey : IExternalLensKey
{
	public bool IsUltron;
	public bool IsSkopar;
	public bool IsApoLanthar;
	public bool IsAspherical;

	public bool RequiresExactMatch => false;

	// The same flag and match as LensNameDetails, which the lens name parser reads.
	bool NORVOLIO.GCI.Common.LensNameDetails.Flag => RequiresExactMatch;
	bool NORVOLIO.GCI.Common.LensNameDetails.Matches(NORVOLIO.GCI.Common.LensNameDetails other) => Matches(other as IExternalLensKey);

	public LensName2.LensMounts? GetMount(Manufacturers manufacturer) {
		return DefaultMounts.ForManufacturer(manufacturer);
	}

	public bool Matches(IExternalLensKey other) {
		if (other is not JaldelorLensKey key)
			return false;

		return key.IsUltron == IsUltron && key.IsSkopar == IsSkopar && key.IsApoLanthar == IsApoLanthar && key.IsAspherical == IsAspherical;
	}

	public string[] Features {
		get {
			List<string> features = [];
			if (IsUltron)
				features.Add("Ultron");
			if (IsSkopar)
				features.Add("Skopar");
			if (IsApoLanthar)
				features.Add("APO-Lanthar");
			if (IsAspherical)
				features.Add("Aspherical");
			return features.ToArray();
		}
	}

	/// <summary>
	/// Returns null unless the first token is "JALDELOR"; the feature labels are written in
	/// different case from the words parsed.
	/// </summary>
	public static JaldelorLensKey? Parse(string[] tokens) {
		if (tokens[0] != "JALDELOR")
			return null;

		JaldelorLensKey key = new JaldelorLensKey();
		if (tokens.Contains("ULTRON"))
			key.IsUltron = true;
		if (tokens.Contains("SKOPAR"))
			key.IsSkopar = true;
		if (tokens.Contains("APO-LANTHAR"))
			key.IsApoLanthar = true;
		if (tokens.Contains("ASPHERICAL"))
			key.IsAspherical = true;

		return key;
	}
}
