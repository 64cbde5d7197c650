/*
 * Recognises Sigma lens names, including ones whose first token is CANON but which mention HSM. It
 * extracts the product line, a year number from 11 to 29 and several boolean marks. Parse looks
 * for the line and year in this order: tokens after a | separator, then bare line words, then
 * compact tokens such as A018, then any lone three-digit number. After that it sets the flags from
 * exact tokens. lrlll renders the record as labels, trlrt tolerates a missing year, and the
 * interface flag reflects Os.
 */
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common.Cameras;

namespace NORVOLIO.GCI.Common.LensName2;

internal class SigmaDesignations : trllrr, LensNameDetails
{
	// The same features as LensNameDetails, which the lens name parser reads.
	LensMounts? LensNameDetails.GetMount(Manufacturers manufacturer) => trltl(manufacturer);
	bool LensNameDetails.Flag => lrllr;
	bool LensNameDetails.Matches(LensNameDetails other) => trlrt(other as trllrr);

	static Logger Log = LogManager.GetCurrentClassLogger();

	public enum NewDesignations
	{
		Contemporary,
		Art,
		Sport,
	}

	public NewDesignations? Line = null;
	public bool Dg = false;
	public bool Dc = false;
	public bool Hsm = false; // HSM
	public bool Os = false; // OS
	public bool Macro = false; // Macro
	public bool Ex = false; // EX
	/// <summary>
	/// Stored as parsed, so the text 018 becomes 18, and lrlll pads it back to three digits.
	/// </summary>
	public int? Year = null;

	public bool lrllr
	{
		get
		{
			return Os;
		}
	}

	public LensMounts? trltl(Manufacturers manufacturer)
	{
		return ThirdPartyMount.ForManufacturer(manufacturer);
	}

	public string[] lrlll
	{
		get
		{
			List<string> result = new();

			if (Line != null)  result.Add(Line.ToString());
			if (Dg)  result.Add("DG");
			if (Dc)  result.Add("DC");
			if (Hsm)  result.Add("HSM");
			if (Os)  result.Add("OS");
			if (Macro)  result.Add("Macro");
			if (Ex)  result.Add("EX");
			
			if (Year != null)    result.Add(((int)Year).ToString("000"));

			return result.ToArray();
		}
	}

	public bool trlrt(trllrr other)
	{
		if ((other as SigmaDesignations) is not SigmaDesignations sigma)
			return false;

		if (sigma.Line != Line)
			return false;

		// A year missing on either side counts as compatible. For example, 18 matches null but not
		// 21.
		if (sigma.Year != null && Year != null && sigma.Year != Year)
			return false;

		return sigma.Dg == Dg && sigma.Dc == Dc && sigma.Hsm == Hsm && sigma.Os == Os && sigma.Macro == Macro && sigma.Ex == Ex;
	}
	
	public static bool Matches(string[] tokens)
	{
		// True when the first token is SIGMA or when any token is HSM.
		return tokens != null && tokens.Length > 0 && tokens[0] == "SIGMA" || tokens.Contains("HSM");
	}

	public static SigmaDesignations? Parse(string[] tokens)
	{
		// Rewrites the caller's array in place, so the caller afterwards sees SIGMA in place of
		// CANON.
		if (tokens[0] == "CANON" && tokens.Contains("HSM"))
			tokens[0] = "SIGMA";

		if (tokens[0] != "SIGMA" && !tokens.Contains("HSM"))
			return null;

		SigmaDesignations result = new();
		
		bool hasSeparator = false;
		
		// Stops one short of the end so that tokens[i + 1] always exists, which means a trailing |
		// is ignored.
		for (int i = 0; i < tokens.Length - 1; i++)
		{
			if (tokens[i] != "|")
				continue;

			hasSeparator = true;
			
			string designation = tokens[i + 1];

			switch (designation)
			{
				case "ART":
				case "A":
				{
					result.Line = NewDesignations.Art;
					// continue here moves on to the next token in the for loop, skipping the year
					// test below.
					continue;
				}
				
				case "CONTEMPORARY":
				case "C":
				{
					result.Line = NewDesignations.Contemporary;
					continue;
				}

				case "SPORT":
				case "SPORTS":
				case "S":
				{
					result.Line = NewDesignations.Sport;
					continue;
				}
			}

			bool recognised = false;

			// Only the first year after a separator is kept. For example, | 018 gives 18, while |
			// 035 fails the range check and is logged.
			if (result.Year == null && designation.Length == 3 && int.TryParse(designation, out int year) && year > 10 && year < 30)
			{
				result.Year = year;
				recognised = true;
			}

			if (!recognised)
			{
				Log.WriteText2("LNP::SLI", "WARNING: Unrecognised designation: [" + designation + "]");
			}
		}

		if (result.Line == null)
		{
			if (tokens.Contains("ART"))
				result.Line = NewDesignations.Art;
			else if (tokens.Contains("CONTEMPORARY"))
				result.Line = NewDesignations.Contemporary;
			else if (tokens.Contains("SPORT"))
				result.Line = NewDesignations.Sport;
		}

		if (!hasSeparator)
		{
			foreach (string token in tokens)
			{
				// Handles compact tokens: A018 splits into prefix A and 18, giving Art and year
				// 18. hasSeparator is reused to end the scan after the first hit.
				if (result.Year == null && token.Length == 4 && int.TryParse(token.Substring(1), out int number))
				{
					char prefix = token[0];
				
					if (number > 10 && number < 30)
					{
						switch (prefix)
						{
							case 'A':
							{
								result.Line = NewDesignations.Art;
								hasSeparator = true;
							}
							break;

							case 'C':
							{
								result.Line = NewDesignations.Contemporary;
								hasSeparator = true;
							}
							break;

							case 'S':
							{
								result.Line = NewDesignations.Sport;
								hasSeparator = true;
							}
							break;
						}

						if (hasSeparator)
							result.Year = number;
					}
				}

				if (hasSeparator)
				{
					break;
				}
			}
		}

		if (result.Year == null)
		{
			foreach (string token in tokens)
			{
				// There is no break, so the last qualifying token wins: 017 followed by 018 leaves
				// 18.
				if (token.Length == 3 && int.TryParse(token, out int year) && year > 10 && year < 30)
				{
					result.Year = year;
				}
			}
		}
		
		if (tokens.Contains("MACRO"))  result.Macro = true;
		if (tokens.Contains("HSM"))    result.Hsm = true;
		if (tokens.Contains("DC"))     result.Dc = true;
		if (tokens.Contains("DG"))     result.Dg = true;
		if (tokens.Contains("OS"))     result.Os = true;
		if (tokens.Contains("EX"))     result.Ex = true;
		
		return result;
	}
}
