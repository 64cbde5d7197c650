/*
 * Recognises lens names whose first token is ROKINON and records the AF, EF and SP marks as flags
 * served through LensNameDetails. Parse does its own brand check inline, and lrlll lists the set
 * marks. trlrt needs all three to agree, and the mount comes from the third-party table for the
 * camera brand.
 */
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common.LensName2;

namespace NORVOLIO.GCI.Common.LensName2;

internal class RokinonDesignations : trllrr, LensNameDetails
{
	// The same features as LensNameDetails, which the lens name parser reads.
	LensMounts? LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
	bool LensNameDetails.Flag => lrllr;
	bool LensNameDetails.Matches(LensNameDetails other) => trlrt(other as trllrr);

	public bool Af = false;
	public bool Ef = false;
	public bool Sp = false;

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
		if ((other as RokinonDesignations) is not RokinonDesignations rokinon)
			return false;

		return rokinon.Af == Af && rokinon.Ef == Ef && rokinon.Sp == Sp;
	}

	public string[] lrlll
	{
		get
		{
			List<string> result = new();

			if (Af)  result.Add("AF");
			if (Ef)  result.Add("EF");
			if (Sp)  result.Add("SP");

			return result.ToArray();
		}
	}

	public static RokinonDesignations? Parse(string[] tokens)
	{
		// Returns null for any other brand. tokens must hold at least one element, because
		// tokens[0] is read directly.
		if (tokens[0] != "ROKINON")
			return null;

		RokinonDesignations result = new();
		
		if (tokens.Contains("AF"))
			result.Af = true;

		if (tokens.Contains("EF"))
			result.Ef = true;

		if (tokens.Contains("SP"))
			result.Sp = true;

		return result;
	}
}
