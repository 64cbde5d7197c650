/*
 * Records Sony lens marks and the mount family from a tokenized name, serving them through
 * LensNameDetails by forwarding members. Parse does no brand check and never returns null, even
 * for tokens from another brand. lrlll lists the mount, the marks and any focal length and
 * aperture as labels. trlrt compares the marks and the mount, and the interface flag reflects Oss.
 */
namespace NORVOLIO.GCI.Common.LensName2;

using NORVOLIO.GCI.Common.Cameras;

internal class SonyDesignations : trllrr, LensNameDetails
{
	// The same features as LensNameDetails, which the lens name parser reads.
	LensMounts? LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
	bool LensNameDetails.Flag => lrllr;
	bool LensNameDetails.Matches(LensNameDetails other) => trlrt(other as trllrr);

	public bool Oss = false;
	public bool Gm = false;
	public bool G = false;
	public bool Stf = false;
	public bool Dt = false;
	public bool Sam = false;

	public enum SonyMount
	{
		E,
		FE,
		A,
	}

	/// <summary>
	/// Null when no E, FE or A token was seen.
	/// </summary>
	public SonyMount? Mount = null;

	public float? FocalLength = null;
	public float? MaxAperture = null;

	private string MountName(SonyMount? mount)
	{
		if (mount == null)
			return "";

		switch (Mount)
		{
			case SonyMount.E: return "E";
			case SonyMount.FE: return "FE";
			case SonyMount.A: return "A";

			default: return "";
		}
	}

	public bool lrllr
	{
		get
		{
			return Oss;
		}
	}

	public LensMounts? trltl(Manufacturers manufacturer)
	{
		return ThirdPartyMount.ForManufacturer(manufacturer);
	}

	public bool trlrt(trllrr other)
	{
		if ((other as SonyDesignations) is not SonyDesignations sony)
			return false;

		// The mount counts only when both sides have one, so an unset mount matches any mount.
		// FocalLength and MaxAperture are not compared.
		if (Mount != null && sony.Mount != null && Mount != sony.Mount)
			return false;
		
		return sony.Oss == Oss && sony.Gm == Gm && sony.G == G && sony.Stf == Stf && sony.Sam == Sam && sony.Dt == Dt;
	}

	public string[] lrlll
	{
		get
		{
			List<string> result = new();

			if (Mount != null)  result.Add(MountName(Mount));
			if (Stf)  result.Add("STF");
			if (Dt)  result.Add("DT");
			if (Gm)  result.Add("GM");
			if (G)  result.Add("G");
			if (Oss)  result.Add("OSS");
			if (Sam)  result.Add("SAM");

			if (FocalLength != null)  result.Add(rlttllt.r.r(FocalLength));
			if (MaxAperture != null)  result.Add(tlrttt.r.r(MaxAperture));

			return result.ToArray();
		}
	}
	
	public static SonyDesignations Parse(string[] tokens)
	{
		SonyDesignations result = new();
		
		// Later checks win: with both FE and E present the mount ends as E, and an A token
		// overrides both.
		if (tokens.Contains("FE"))
			result.Mount = SonyMount.FE;

		if (tokens.Contains("E"))
			result.Mount = SonyMount.E;

		if (tokens.Contains("A"))
			result.Mount = SonyMount.A;

		// Each mark is a substring test on every token.
		foreach (string s in tokens)
		{
			if (s.Contains("OSS"))   result.Oss = true;
			if (s.Contains("GM"))    result.Gm = true;
			// Substring test, so any token containing G outside "GM" sets G.
			if (s.Replace("GM", "").Contains("G"))     result.G = true;
			if (s.Contains("STF"))   result.Stf = true;
			if (s.Contains("SAM"))   result.Sam = true;
			if (s.Contains("DT"))    result.Dt = true;
		}

		return result;
	}
}
