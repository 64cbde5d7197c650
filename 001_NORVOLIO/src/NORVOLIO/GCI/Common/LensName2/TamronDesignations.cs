/*
 * Recognises lens names whose first token is TAMRON and records seven marks as flags, each set by
 * an exact token test. The flags reach the lens name parser through forwarding LensNameDetails
 * members. lrlll lists them as labels, trlrt needs all seven to agree, the mount comes from the
 * third-party table for the camera brand, and the interface flag reflects Vc.
 */
using NORVOLIO.GCI.Common.Cameras;

namespace NORVOLIO.GCI.Common.LensName2;

internal class TamronDesignations : trllrr, LensNameDetails
{
	// The same features as LensNameDetails, which the lens name parser reads.
	LensMounts? LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
	bool LensNameDetails.Flag => lrllr;
	bool LensNameDetails.Matches(LensNameDetails other) => trlrt(other as trllrr);

	public bool Sp = false;
	public bool Af = false;
	public bool Ld = false;
	public bool If = false;
	public bool Di = false;
	public bool Vc = false;
	public bool G2 = false;

	public bool lrllr
	{
		get
		{
			return Vc;
		}
	}

	public LensMounts? trltl(Manufacturers manufacturer)
	{
		return ThirdPartyMount.ForManufacturer(manufacturer);
	}

	public bool trlrt(trllrr other)
	{
		if ((other as TamronDesignations) is not TamronDesignations tamron)
			return false;

		return tamron.Sp == Sp && tamron.Af == Af && tamron.Ld == Ld && tamron.If == If && tamron.Di == Di && tamron.Vc == Vc && tamron.G2 == G2;
	}

	public string[] lrlll
	{
		get
		{
			List<string> result = new();

			if (Sp)  result.Add("SP");
			if (Af)  result.Add("AF");
			if (Ld)  result.Add("LD");
			if (If)  result.Add("IF");
			// Parsed from the token DI but labelled Di, so labels do not always equal the source
			// token text.
			if (Di)  result.Add("Di");
			if (Vc)  result.Add("VC");
			if (G2)  result.Add("G2");

			return result.ToArray();
		}
	}

	public static TamronDesignations? Parse(string[] tokens)
	{
		// tokens must be non-empty, because the first element is read directly.
		if (tokens[0] != "TAMRON")
			return null;

		TamronDesignations result = new();
		
		if (tokens.Contains("SP"))
			result.Sp = true;

		if (tokens.Contains("AF"))
			result.Af = true;

		if (tokens.Contains("LD"))
			result.Ld = true;

		if (tokens.Contains("IF"))
			result.If = true;

		if (tokens.Contains("DI"))
			result.Di = true;

		if (tokens.Contains("VC"))
			result.Vc = true;

		if (tokens.Contains("G2"))
			result.G2 = true;

		return result;
	}
}
