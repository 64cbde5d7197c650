/*
 * Recognises lens names whose first token is PROMASTER and records whether a SPECTRUM token is
 * present. That one flag is served through LensNameDetails via forwarding members. The mount comes
 * from the third-party table for the camera brand, and the interface flag is always false.
 */
namespace NORVOLIO.GCI.Common.LensName2;

using NORVOLIO.GCI.Common.Cameras;

internal class PromasterDesignations : trllrr, LensNameDetails
{
	// The same features as LensNameDetails, which the lens name parser reads.
	LensMounts? LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
	bool LensNameDetails.Flag => lrllr;
	bool LensNameDetails.Matches(LensNameDetails other) => trlrt(other as trllrr);

	public bool Spectrum = false;

	public bool lrllr
	{
		get
		{
			return false;
		}
	}

	public LensMounts? trltl(Manufacturers manufacturer)
	{
		return ThirdPartyMount.ForManufacturer(manufacturer);
	}

	public bool trlrt(trllrr other)
	{
		if ((other as PromasterDesignations) is not PromasterDesignations promaster)
			return false;

		// Equal only when both are Promaster records with the same Spectrum value.
		return promaster.Spectrum == Spectrum;
	}

	public string[] lrlll
	{
		get
		{
			List<string> result = new();

			if (Spectrum)  result.Add("Spectrum");

			return result.ToArray();
		}
	}

	public static bool Matches(string[] tokens)
	{
		// Exact, case-sensitive test on tokens[0], so tokens must be non-empty.
		return tokens[0] == "PROMASTER";
	}

	public static PromasterDesignations? Parse(string[] tokens)
	{
		if (!PromasterDesignations.Matches(tokens))
			return null;

		PromasterDesignations result = new();
		
		if (tokens.Contains("SPECTRUM"))
			result.Spectrum = true;
		
		return result;
	}
}
