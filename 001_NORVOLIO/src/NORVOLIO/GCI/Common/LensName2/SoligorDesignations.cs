/*
 * Recognises lens names whose first token is SOLIGOR and records six marks as flags, served to the
 * lens name parser through forwarding LensNameDetails members. Parse sets four flags from exact
 * tokens and two from substrings, and lrlll lists the set marks. trlrt needs all six to agree, and
 * the mount comes from the third-party table for the camera brand.
 */
using NORVOLIO.GCI.Common.Cameras;

namespace NORVOLIO.GCI.Common.LensName2;

internal class SoligorDesignations : trllrr, LensNameDetails
{
	// The same features as LensNameDetails, which the lens name parser reads.
	LensMounts? LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
	bool LensNameDetails.Flag => lrllr;
	bool LensNameDetails.Matches(LensNameDetails other) => trlrt(other as trllrr);

	/// <summary>
	/// No initialisers are needed: bool fields default to false, so a fresh record has no marks.
	/// </summary>
	public bool Af;
	public bool Zoom;
	public bool Macro;
	public bool Mc;
	public bool Umcs;
	public bool Cd;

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
		if ((other as SoligorDesignations) is not SoligorDesignations soligor)
			return false;

		return soligor.Af == Af && soligor.Zoom == Zoom && soligor.Macro == Macro && soligor.Mc == Mc && soligor.Umcs == Umcs && soligor.Cd == Cd;
	}

	public string[] lrlll
	{
		get
		{
			List<string> result = new();

			if (Af)  result.Add("AF");
			if (Macro)  result.Add("Macro");
			if (Zoom)  result.Add("Zoom");
			if (Umcs)  result.Add("UMCS");
			if (Mc)  result.Add("MC");
			if (Cd)  result.Add("C/D");

			return result.ToArray();
		}
	}
	
	public static bool Matches(string[] tokens)
	{
		return tokens[0] == "SOLIGOR";
	}

	public static SoligorDesignations? Parse(string[] tokens)
	{
		if (!SoligorDesignations.Matches(tokens))
			return null;

		SoligorDesignations result = new();
		
		if (tokens.Contains("AF"))
			result.Af = true;

		if (tokens.Contains("UMCS"))
			result.Umcs = true;

		if (tokens.Contains("MC"))
			result.Mc = true;

		if (tokens.Contains("C/D"))
			result.Cd = true;

		// These are substring tests, so one token containing both MACRO and ZOOM sets both flags.
		foreach (string s in tokens)
		{
			if (s.Contains("MACRO"))
				result.Macro = true;

			if (s.Contains("ZOOM"))
				result.Zoom = true;
		}

		return result;
	}
}
