/*
 * Recognises lens names whose first token is SAMYANG and records ten marks as flags, each set by
 * an exact token test in Parse. The flags reach the lens name parser through LensNameDetails
 * members that forward to the public ones. lrlll lists the set marks as labels, trlrt requires all
 * ten to agree, and the mount comes from the third-party table for the camera brand. The interface
 * flag is always false.
 */
namespace NORVOLIO.GCI.Common.LensName2;

using NORVOLIO.GCI.Common.Cameras;

internal class SamyangDesignations : trllrr, LensNameDetails
{
	// The same features as LensNameDetails, which the lens name parser reads.
	LensMounts? LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
	bool LensNameDetails.Flag => lrllr;
	bool LensNameDetails.Matches(LensNameDetails other) => trlrt(other as trllrr);

	public bool Af = false;
	public bool Ef = false;
	public bool Ae = false;
	public bool Ed = false;
	public bool Aspherical = false;
	public bool Umc = false;
	public bool Cs = false;
	public bool Ncs = false;
	public bool Premium = false;
	public bool Fisheye = false;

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
		if ((other as SamyangDesignations) is not SamyangDesignations samyang)
			return false;

		// Compares all ten flags, so one differing mark, such as UMC present on one side only, is
		// enough to reject.
		return samyang.Af == Af && samyang.Ef == Ef && samyang.Ae == Ae && samyang.Ed == Ed && samyang.Aspherical == Aspherical && samyang.Umc == Umc && samyang.Cs == Cs && samyang.Ncs == Ncs && samyang.Premium == Premium && samyang.Fisheye == Fisheye;
	}

	public string[] lrlll
	{
		get
		{
			List<string> result = new();

			if (Af)  result.Add("AF");
			if (Ef)  result.Add("EF");
			if (Ae)  result.Add("AE");
			if (Ed)  result.Add("ED");
			if (Aspherical)  result.Add("AS");
			if (Umc)  result.Add("UMC");
			if (Cs)  result.Add("CS");
			if (Ncs)  result.Add("NCS");
			if (Premium)  result.Add("Premium");
			if (Fisheye)  result.Add("Fisheye");

			return result.ToArray();
		}
	}
	
	public static SamyangDesignations? Parse(string[] tokens)
	{
		if (tokens[0] != "SAMYANG")
			return null;

		SamyangDesignations result = new();
		
		if (tokens.Contains("AF"))
			result.Af = true;

		if (tokens.Contains("EF"))
			result.Ef = true;

		if (tokens.Contains("AE"))
			result.Ae = true;

		if (tokens.Contains("ED"))
			result.Ed = true;

		// The token AS sets Aspherical, and lrlll writes it back as AS, so this label round-trips
		// to the same token text.
		if (tokens.Contains("AS"))
			result.Aspherical = true;

		if (tokens.Contains("UMC"))
			result.Umc = true;

		if (tokens.Contains("CS"))
			result.Cs = true;

		if (tokens.Contains("NCS"))
			result.Ncs = true;

		if (tokens.Contains("PREMIUM"))
			result.Premium = true;

		if (tokens.Contains("FISHEYE"))
			result.Fisheye = true;

		return result;
	}
}
