/*
 * Recognises Nikon lens names among tokenized names and records their designation marks as boolean
 * fields. Matches decides whether the tokens belong to Nikon. Parse runs it first and then sets
 * each field from exact or substring token tests. lrlll turns the set fields back into labels, and
 * trlrt requires every field to agree. Unlike the third-party types, the mount comes from the
 * parsed Z flag rather than the camera brand, and the interface flag reflects Vr.
 */
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GCI.Common.LensName2;

namespace NORVOLIO.GCI.Common.LensName2;

internal class NikonDesignations : trllrr, LensNameDetails
{
	// The same features as LensNameDetails, which the lens name parser reads.
	LensMounts? LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
	bool LensNameDetails.Flag => lrllr;
	bool LensNameDetails.Matches(LensNameDetails other) => trlrt(other as trllrr);

	public bool Af = false;
	public bool AfS = false;
	public bool AfI = false; // AF-I
	public bool PcE = false; // PC-E
	public bool Vr = false; // VR
	public bool Dx = false; // DX
	public bool InternalFocusing  = false; // IF (Internal focusing)
	public bool ExtraLowDispersion = false; // ED (Extra-low Dispersion)
	public bool Micro = false; // Micro
	public bool Fisheye = false; // Fisheye
	public bool Ix = false; // IX
	public bool Dc = false; // DC
	public bool D = false; // D
	public bool G = false; // G
	public bool II = false; // II
	public bool III = false; // III
	public bool IV = false; // IV
	public bool SeriesE = false; // Series E
	public bool FsaL2 = false; // FSA-L2
	public bool Z = false; // Z

	public bool lrllr
	{
		get
		{
			return Vr;
		}
	}

	/// <summary>
	/// The manufacturer argument is not consulted: a Z token gives the Z mount, and anything else
	/// falls back to F.
	/// </summary>
	public LensMounts? trltl(Manufacturers manufacturer)
	{
		if (Z)
			return LensMounts.Z;

		return LensMounts.F;
	}

	public bool trlrt(trllrr other)
	{
		// Only another NikonDesignations can match. For any other type, or for null, the pattern
		// fails and the result is false.
		if ((other as NikonDesignations) is not NikonDesignations nikon)
			return false;

		return nikon.Af == Af && nikon.AfS == AfS &&
			   nikon.AfI == AfI &&
			   nikon.PcE == PcE &&
			   nikon.Vr == Vr &&
			   nikon.Dx == Dx &&
			   nikon.InternalFocusing == InternalFocusing &&
			   nikon.ExtraLowDispersion == ExtraLowDispersion &&
			   nikon.Micro == Micro &&
			   nikon.Fisheye == Fisheye &&
			   nikon.Ix == Ix &&
			   nikon.Dc == Dc &&
			   nikon.D == D &&
			   nikon.G == G &&
			   nikon.II == II &&
			   nikon.III == III &&
			   nikon.IV == IV &&
			   nikon.SeriesE == SeriesE &&
			   nikon.FsaL2 == FsaL2 &&
			   nikon.Z == Z;
	}

	public string[] lrlll
	{
		get
		{
			List<string> result = new();

			if (Af)  result.Add("AF");
			if (AfS)  result.Add("AF_S");
			if (AfI)  result.Add("AF_I");
			if (PcE)  result.Add("PC_E");
			if (Dx)  result.Add("DX");
			if (InternalFocusing)  result.Add("IF");
			if (ExtraLowDispersion)  result.Add("ED");
			if (Micro)  result.Add("Micro");
			if (Fisheye)  result.Add("Fisheye");
			if (Ix)  result.Add("IX");
			if (Dc)  result.Add("DC");
			if (D)  result.Add("D");
			if (G)  result.Add("G");
			if (II)  result.Add("II");
			if (III)  result.Add("III");
			if (IV)  result.Add("IV");
			if (SeriesE)  result.Add("Series E");
			if (FsaL2)  result.Add("FSA-L2");
			if (Z)  result.Add("Z");

			return result.ToArray();
		}
	}
	
	public static bool Matches(string[] tokens)
	{
		bool _nikkor = false;

		// This is a substring test, so NIKKOR or FSA-L2 embedded in a longer token still counts.
		foreach (string s in tokens)
		{
			if (s.Contains("NIKKOR") || s.Contains("FSA-L2"))
				_nikkor = true;
		}
	
		// Without NIKKOR, SERIES and E as separate exact tokens are enough, in any position.
		if (!_nikkor && tokens.Contains("SERIES") && tokens.Contains("E"))
			_nikkor = true;

		return _nikkor;
	}

	public static NikonDesignations? Parse(string[] tokens)
	{
		if (!NikonDesignations.Matches(tokens))
			return null;

		NikonDesignations result = new();
		
		if (tokens.Contains("Z"))
			result.Z = true;

		if (tokens.Contains("FSA-L2"))
			result.FsaL2 = true;

		if (tokens.Contains("SERIES") && tokens.Contains("E"))
			result.SeriesE = true;

		// Array Contains compares whole tokens, so AF-S sets only AfS and not Af. Af needs a
		// standalone AF token.
		if (tokens.Contains("AF"))    result.Af = true;
		if (tokens.Contains("AF-S"))  result.AfS = true;
		if (tokens.Contains("AF-I"))  result.AfI = true;
		if (tokens.Contains("PC-E"))  result.PcE = true;
		if (tokens.Contains("VR"))    result.Vr = true;
		if (tokens.Contains("DX"))    result.Dx = true;
		if (tokens.Contains("DC"))    result.Dc = true;
		if (tokens.Contains("D"))     result.D = true;
		if (tokens.Contains("G"))     result.G = true;
		if (tokens.Contains("II"))    result.II = true;
		if (tokens.Contains("III"))   result.III = true;
		if (tokens.Contains("IV"))    result.IV = true;
		if (tokens.Contains("IF"))    result.InternalFocusing = true;
		if (tokens.Contains("ED"))    result.ExtraLowDispersion = true;
		// Runs after the separate IF and ED checks and only adds to them, so a combined IF-ED
		// token sets both fields.
		if (tokens.Contains("IF-ED")) result.InternalFocusing = result.ExtraLowDispersion = true;

		// These three use substring tests instead, so a token such as MICRO-NIKKOR sets Micro.
		foreach (string s in tokens)
		{
			if (s.Contains("MICRO"))    result.Micro = true;
			if (s.Contains("FISHEYE"))  result.Fisheye = true;
			if (s.Contains("IX"))       result.Ix = true;
		}

		return result;
	}
}
