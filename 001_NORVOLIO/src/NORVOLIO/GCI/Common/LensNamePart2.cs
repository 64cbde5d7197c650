// Other files call this lens name parser trlttl.
global using trlttl = NORVOLIO.GCI.Common.LensNamePart2;
using NORVOLIO.Debugging;
using NORVOLIO.GCI.Common.LensName2;
using NORVOLIO.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace NORVOLIO.GCI.Common;

/// <summary>
/// Parses a free-text lens name into focal length, aperture, teleconverter multiplier, manufacturer
/// and per-manufacturer details. Parse goes through a static cache whose factory runs the private
/// constructor once per name. The constructor cleans the text in a fixed order (decimal commas,
/// typos and 1:x ratios, truncation, dash spacing) and strips a trailing teleconverter. It then
/// strips focal length and aperture from an upper-cased copy and splits the rest into words, which
/// pick the manufacturer whose parser fills LensDetails. Recorded values stay as read, the FL and
/// AV properties scale them by the teleconverter, and Matches, Equals and GetHashCode compare the
/// recorded ones.
/// </summary>
internal class LensNamePart2 {
	private string _rawName;
	/// <summary>
	/// Focal length and aperture bounds as read from the name, before any teleconverter scaling;
	/// each stays null when that part could not be parsed, and a prime or fixed-aperture lens gets
	/// the same value in min and max.
	/// </summary>
	public float? RecordedFLMin;
	public float? RecordedFLMax;
	public float? RecordedAVMin;
	public float? RecordedAVMax;
	/// <summary>
	/// Cleaned name after teleconverter removal, still in its original case, before focal length
	/// and aperture are stripped.
	/// </summary>
	public string NameForParsing;
	/// <summary>
	/// Text of the teleconverter suffix, or a fixed label for one converter code; TCMultiplier may
	/// stay null even when this is set.
	/// </summary>
	public string TCInfo;
	public float? TCMultiplier;
	/// <summary>
	/// Set when the raw name held a NUL character or when text after a USM, USM EXT or STM token
	/// was cut off; TruncatedName then holds the shortened text.
	/// </summary>
	public bool IsTruncated;
	public string TruncatedName;
	public LensNameDetails LensDetails;
	public Manufacturers Manufacturer;

	public string RawName {
		get { return _rawName; }
		private set { _rawName = value; }
	}

	/// <summary>
	/// Matches returns false unless both sides are known, so a name missing any of the four
	/// recorded values never equals another.
	/// </summary>
	public bool IsKnown => RecordedFLMin.HasValue && RecordedFLMax.HasValue && RecordedAVMin.HasValue && RecordedAVMax.HasValue;

	/// <summary>
	/// Uses recorded values, so a 50-50 reading counts as prime whatever teleconverter is attached.
	/// </summary>
	public bool IsPrime => RecordedFLMin.HasValue && RecordedFLMax.HasValue && RecordedFLMin.Value == RecordedFLMax.Value;

	public bool IsFixedAperture => RecordedAVMin.HasValue && RecordedAVMax.HasValue && RecordedAVMin.Value == RecordedAVMax.Value;

	public bool? DetailsFlag => LensDetails?.Flag;

	// The same values and lookups under the names other files use for this class.
	public static LensNamePart2 rt(string name) => Parse(name);
	public float? hua => RecordedFLMin;
	public float? hub => RecordedFLMax;
	public float? huc => RecordedAVMin;
	public float? hud => RecordedAVMax;
	public LensNameDetails huj => LensDetails;
	public float? ltr => FLMin;
	public float? ltt => FLMax;
	public float? rll => AVMin;
	public float? rlr => AVMax;
	public bool lrl => IsKnown;
	public bool l(Cameras.Manufacturers cameraManufacturer, out LensMounts mount) => TryGetMount(cameraManufacturer, out mount);
	public bool lr(LensNamePart2 other, bool compareTC = false) => Matches(other, compareTC);

	/// <summary>
	/// Returns false both when there are no details and when the mount found is the enum's default
	/// value, so a default mount counts as not found.
	/// </summary>
	public bool TryGetMount(Cameras.Manufacturers cameraManufacturer, out LensMounts mount) {
		LensMounts? found = LensDetails?.GetMount(cameraManufacturer);
		mount = found.GetValueOrDefault();
		return mount != default;
	}

	// focal lengths and apertures with the teleconverter applied
	public float? FLMin => ApplyTCToFL(RecordedFLMin);

	public float? FLMax => ApplyTCToFL(RecordedFLMax);

	public float? AVMin => ApplyTCToAV(RecordedAVMin);

	public float? AVMax => ApplyTCToAV(RecordedAVMax);

	/// <summary>
	/// Example: a recorded 100 with a 1.4 multiplier gives 140; a null input stays null, and with
	/// no multiplier the value is returned unchanged.
	/// </summary>
	private float? ApplyTCToFL(float? value) {
		if (!value.HasValue) {
			return null;
		}

		if (!TCMultiplier.HasValue) {
			return value;
		}

		return value * TCMultiplier;
	}

	/// <summary>
	/// Picks the aperture scale for three bands around 1.4, 1.7 and 2.0, each 0.05 either side with
	/// the ends excluded; any other multiplier is used unchanged. Example: 1.4 falls in the first
	/// band, so f/2.8 becomes about 3.96.
	/// </summary>
	private float TCApertureFactor(float multiplier) {
		if (multiplier > 1.35f && multiplier < 1.45f) {
			return 1.414214f;
		}

		if (multiplier > 1.65f && multiplier < 1.75f) {
			return 1.7321f;
		}

		if (multiplier > 1.95f && multiplier < 2.05f) {
			return 2f;
		}

		return multiplier;
	}

	private float? ApplyTCToAV(float? value) {
		if (!value.HasValue) {
			return null;
		}

		if (!TCMultiplier.HasValue) {
			return value;
		}

		float factor = TCApertureFactor(TCMultiplier.Value);
		return value * factor;
	}

	/// <summary>
	/// Delegates with compareTC true, so two names differing only in teleconverter are unequal here
	/// but can still pass Matches(other, false).
	/// </summary>
	public override bool Equals(object obj) {
		if (obj is not LensNamePart2 other) {
			return false;
		}

		return Matches(other, true);
	}

	/// <summary>
	/// Compares recorded, unscaled values. A null other fails the first test, since other?.IsKnown
	/// is then null rather than true. Details must be both absent, or both present and matching.
	/// </summary>
	public bool Matches(LensNamePart2 other, bool compareTC) {
		if (!IsKnown || other?.IsKnown != true) {
			return false;
		}

		if (RecordedFLMin.HasValue && other.RecordedFLMin.HasValue && RecordedFLMin != other.RecordedFLMin) {
			return false;
		}

		if (RecordedFLMax.HasValue && other.RecordedFLMax.HasValue && RecordedFLMax != other.RecordedFLMax) {
			return false;
		}

		if (RecordedAVMin.HasValue && other.RecordedAVMin.HasValue && RecordedAVMin != other.RecordedAVMin) {
			return false;
		}

		if (RecordedAVMax.HasValue && other.RecordedAVMax.HasValue && RecordedAVMax != other.RecordedAVMax) {
			return false;
		}

		if (compareTC && TCMultiplier != other.TCMultiplier) {
			return false;
		}

		if ((LensDetails == null && other.LensDetails != null) || (LensDetails != null && other.LensDetails == null)) {
			return false;
		}

		return LensDetails == null || other.LensDetails == null || LensDetails.Matches(other.LensDetails);
	}

	/// <summary>
	/// Rewrites a few known misspelled names whole, then turns the first " 1:" into " f/" when the
	/// characters after it, up to five and stopping at a space, are all digits or dots. Example:
	/// "LENS 1:2.8 USM" becomes "LENS f/2.8 USM"; a letter in that run leaves the name unchanged.
	/// </summary>
	private void FixandFlagTypos(ref string name) {
		name = name.Replace("EF 85mm f/1.2L USM II", "EF 85mm f/1.2L II USM");
		name = name.Replace("Canon EF 200mm f/2.8L II", "Canon EF 200mm f/2.8L II USM");
		name = name.Replace("AF-S DX NIKKOR 18-300MM 3.5-5.6G ED VR", "AF-S DX NIKKOR 18-300MM F3.5-5.6G ED VR");
		name = name.Replace("AF-S DX VR NIKKOR 55-300MM 4.5-5.6G ED", "AF-S DX VR NIKKOR 55-300MM F4.5-5.6G ED");
		name = name.Replace("AF-S DX Nikkor 18-300mm 3.5-5.6G ED VR", "AF-S DX Nikkor 18-300mm F3.5-5.6G ED VR");

		// turn a 1:x.x aperture into f/x.x
		int ratioIndex = name.IndexOf(" 1:");
		if (ratioIndex != -1) {
			int valueStart = ratioIndex + " 1:".Length;
			bool isAperture = true;
			for (int i = 0; i < 5; i++) {
				int pos = valueStart + i;
				if (pos == name.Length - 1) {
					break;
				}

				char ch = name[pos];
				if (ch == ' ') {
					break;
				}

				if (!char.IsDigit(ch) && ch != '.') {
					isAperture = false;
					break;
				}
			}

			if (isAperture) {
				StringBuilder sb = new(name);
				sb[ratioIndex + 1] = 'f';
				sb[ratioIndex + 2] = '/';
				name = sb.ToString();
			}
		}
	}

	/// <summary>
	/// Cuts the name at the first NUL character. Then, when the upper-cased name passes the check
	/// below, cuts the text after the first USM EXT, USM or STM token, tried in that order so the
	/// longer token is kept whole. The cut is skipped when what follows starts with "+", so a
	/// teleconverter suffix survives for ParseAndStripTC. Example: "EF 100MM F2.8 USM ABC" becomes
	/// "EF 100MM F2.8 USM" and is flagged truncated.
	/// </summary>
	private string FlagTruncatedName(string name) {
		int nullIndex = name.IndexOf('\0');
		if (nullIndex != -1) {
			IsTruncated = true;
			name = name.Substring(0, nullIndex);
		}

		string nameUpper = name.Trim().ToUpper();
		if (global::trlttt.l(nameUpper)) {
			int? end = null;
			int index;
			if ((index = nameUpper.IndexOf("USM EXT")) != -1) {
				end = index + 7;
			} else if ((index = nameUpper.IndexOf("USM")) != -1) {
				end = index + 3;
			} else if ((index = nameUpper.IndexOf("STM")) != -1) {
				end = index + 3;
			}

			if (end.HasValue && name.Length != end.Value && !name.Substring(end.Value).Trim().StartsWith("+")) {
				name = name.Substring(0, end.Value);
				IsTruncated = true;
			}
		}

		if (IsTruncated) {
			TruncatedName = name;
		}

		return name;
	}

	/// <summary>
	/// Replaces a comma only when digits sit on both sides, e.g. "F4,5" becomes "F4.5", while a
	/// comma beside a space is kept; the first and last characters are copied as they are because
	/// each lacks a neighbour on one side.
	/// </summary>
	private string FixDecimalMangle(string name) {
		if (!name.Contains(',')) {
			return name;
		}

		StringBuilder sb = new();
		sb.Append(name[0]);
		for (int i = 1; i < name.Length - 1; i++) {
			if (char.IsDigit(name[i - 1]) && name[i] == ',' && char.IsDigit(name[i + 1])) {
				sb.Append(".");
			} else {
				sb.Append(name[i]);
			}
		}

		sb.Append(name[name.Length - 1]);
		return sb.ToString();
	}

	// A parsed lens name
	private LensNamePart2(string name) {
		// The cache factory catches this exception and yields null instead.
		if (string.IsNullOrEmpty(name)) {
			throw new ArgumentException("Supplied name is null or empty");
		}

		RawName = name;

		// Order matters: decimal commas become dots before the ratio check, which accepts only
		// digits and dots, and truncation runs before teleconverter parsing so a kept "+" suffix
		// is still there to strip.
		name = FixDecimalMangle(name);

		FixandFlagTypos(ref name);

		name = FlagTruncatedName(name);
		name = name.Trim();

		// standardise
		name = name.Replace(" - ", "-");
		name = name.Replace("- ", "-");
		name = name.Replace(" -", "-");

		// The teleconverter suffix is removed before NameForParsing is set and before focal length
		// and aperture are read, so its number is not taken for either.
		ParseAndStripTC(ref name);

		NameForParsing = name;

		string nameNorm = name.Trim().ToUpper();

		// Focal length is stripped before aperture, so the aperture step works only on what
		// remains; the words left after both steps drive manufacturer detection.
		ParseAndStripFL(ref nameNorm);
		ParseAndStripAV(ref nameNorm);
		string[] nameNormSplit = nameNorm.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		nameNormSplit = nameNormSplit.Select(x => x.Trim()).ToArray();

		// first determine manufacturer
		Manufacturer = DetermineManufacturer(nameNormSplit);

		// Unknown and Ambiguous match no case, so LensDetails stays null for them.
		switch (Manufacturer) {
		case Manufacturers.Canon:
			LensDetails = global::trlttt.lr(nameNormSplit);
			break;

		case Manufacturers.Sigma:
			LensDetails = SigmaDesignations.Parse(nameNormSplit);
			break;

		case Manufacturers.Tamron:
			LensDetails = TamronDesignations.Parse(nameNormSplit);
			break;

		case Manufacturers.Zeiss:
			FoCal.Core.LensDatabase.ExternalKeys.Zeiss.ZeissLensKey lensMountCZ = FoCal.Core.LensDatabase.ExternalKeys.Zeiss.ZeissLensKey.Parse(nameNormSplit);
			LensDetails = lensMountCZ;
			// This branch can also fill focal length and aperture, but only where the name
			// supplied neither bound; if the name already had values that differ, those are kept
			// and a warning is logged.
			if (lensMountCZ.Aperture.HasValue && lensMountCZ.FocalLength.HasValue) {
				// add fl to lnp name
				if (RecordedFLMin == null && RecordedFLMax == null) {
					RecordedFLMin = RecordedFLMax = lensMountCZ.FocalLength;
				} else {
					if (lensMountCZ.FocalLength != RecordedFLMin || lensMountCZ.FocalLength != RecordedFLMax) {
						Logger.Warning($"WARNING: Zeiss has FL ({lensMountCZ.FocalLength}) but so does LNP ({RecordedFLMin},{RecordedFLMax}) for {name}");
					}
				}

				if (RecordedAVMin == null && RecordedAVMax == null) {
					RecordedAVMax = RecordedAVMin = lensMountCZ.Aperture;
				} else {
					if (lensMountCZ.Aperture != RecordedAVMin || lensMountCZ.Aperture != RecordedAVMax) {
						Logger.Warning($"WARNING: Zeiss has AV ({lensMountCZ.Aperture}) but so does LNP ({RecordedAVMin},{RecordedAVMax}) for {name}");
					}
				}
			}

			break;

		case Manufacturers.Cosina:
			LensDetails = global::trrlll.l(nameNormSplit);
			break;

		case Manufacturers.Jaldelor:
			LensDetails = FoCal.Core.LensDatabase.ExternalKeys.Voigt.JaldelorLensKey.Parse(nameNormSplit);
			break;

		case Manufacturers.Tokina:
			LensDetails = FoCal.Core.LensDatabase.ExternalKeys.SigmaTokina.TokinaLensKey.Parse(nameNormSplit);
			break;

		case Manufacturers.Irix:
			LensDetails = global::trrllt.l(nameNormSplit);
			break;

		case Manufacturers.Samyang:
			LensDetails = SamyangDesignations.Parse(nameNormSplit);
			break;

		case Manufacturers.Rokinon:
			LensDetails = RokinonDesignations.Parse(nameNormSplit);
			break;

		case Manufacturers.Yongnuo:
			LensDetails = FoCal.Core.LensDatabase.ExternalKeys.Yongnuo.YongnuoLensKey.Parse(nameNormSplit);
			break;

		case Manufacturers.Nikon:
			LensDetails = NikonDesignations.Parse(nameNormSplit);
			break;

		case Manufacturers.Soligor:
			LensDetails = SoligorDesignations.Parse(nameNormSplit);
			break;

		case Manufacturers.Promaster:
			LensDetails = PromasterDesignations.Parse(nameNormSplit);
			break;

		case Manufacturers.Exakta:
			LensDetails = global::trrllr.r(nameNormSplit);
			break;

		case Manufacturers.Loreo:
			LensDetails = LoreoDesignations.Parse(nameNormSplit);
			break;

		case Manufacturers.Viltrox:
			LensDetails = FoCal.Core.LensDatabase.ExternalKeys.Viltrox.ViltroxLensKey.Parse(nameNormSplit);
			break;

		case Manufacturers.Sony:
			LensDetails = SonyDesignations.Parse(nameNormSplit);
			break;
		}
	}

	/// <summary>
	/// Tokens are whole upper-case words, so Contains needs an exact word. The else-if chain adds
	/// at most one manufacturer, and its order sets priority: a name holding two of the listed
	/// words resolves to whichever is tested first. Only when none match do the two checks below
	/// run, independently, and if both pass the set holds two entries and the result is Ambiguous.
	/// </summary>
	private Manufacturers DetermineManufacturer(string[] input) {
		if (input == null || input.Length == 0) {
			return Manufacturers.Unknown;
		}

		HashSet<Manufacturers> manufs = new();

		if (SigmaDesignations.Matches(input)) {
			manufs.Add(Manufacturers.Sigma);
		} else if (input.Contains("TAMRON")) {
			manufs.Add(Manufacturers.Tamron);
		} else if (input.Contains("ZEISS")) {
			manufs.Add(Manufacturers.Zeiss);
		} else if (input.Contains("TOKINA")) {
			manufs.Add(Manufacturers.Tokina);
		} else if (input.Contains("YN") || input.Contains("YONGNUO")) {
			manufs.Add(Manufacturers.Yongnuo);
		} else if (input.Contains("JALDELOR")) {
			manufs.Add(Manufacturers.Jaldelor);
		} else if (input.Contains("COSINA")) {
			manufs.Add(Manufacturers.Cosina);
		} else if (input.Contains("IRIX")) {
			manufs.Add(Manufacturers.Irix);
		} else if (input.Contains("ROKINON")) {
			manufs.Add(Manufacturers.Rokinon);
		} else if (input.Contains("SAMYANG")) {
			manufs.Add(Manufacturers.Samyang);
		} else if (input.Contains("SOLIGOR")) {
			manufs.Add(Manufacturers.Soligor);
		} else if (input.Contains("SONY")) {
			manufs.Add(Manufacturers.Sony);
		} else if (PromasterDesignations.Matches(input)) {
			manufs.Add(Manufacturers.Promaster);
		} else if (global::trrllr.l(input)) {
			manufs.Add(Manufacturers.Exakta);
		} else if (LoreoDesignations.Matches(input)) {
			manufs.Add(Manufacturers.Loreo);
		} else if (FoCal.Core.LensDatabase.ExternalKeys.Viltrox.ViltroxLensKey.IsViltrox(input)) {
			manufs.Add(Manufacturers.Viltrox);
		}

		if (manufs.Count == 0) {
			if (NikonDesignations.Matches(input)) {
				manufs.Add(Manufacturers.Nikon);
			}

			if (global::trlttt.ll(input)) {
				manufs.Add(Manufacturers.Canon);
			}
		}

		if (manufs.Count == 0) {
			return Manufacturers.Unknown;
		}

		if (manufs.Count == 1) {
			return manufs.First();
		}

		return Manufacturers.Ambiguous;
	}

	// parse out teleconverter
	private bool ParseAndStripTC(ref string name) {
		// An exact, case-sensitive "x1.4" or "x2.0" ending sets the multiplier but stays in the
		// name. Otherwise the text after the last " +" becomes TCInfo and is cut off; named
		// converter codes are checked first, then a number before the first X, e.g. "+ 1.4x" gives
		// TCInfo "1.4x" and multiplier 1.4. Every path returns true.
		if (name.EndsWith("x1.4")) {
			TCMultiplier = 1.4f;
			TCInfo = "x1.4";
			return true;
		}

		if (name.EndsWith("x2.0")) {
			TCMultiplier = 2.0f;
			TCInfo = "x2.0";
			return true;
		}

		int tc_index = name.LastIndexOf(" +");
		if (tc_index != -1) {
			// may have '+' with something as the last word
			TCInfo = name.Substring(tc_index + " +".Length).Trim();
			name = name.Substring(0, tc_index).Trim();

			string TCMupper = TCInfo.Trim().ToUpper();

			// look in name
			if (TCMupper.Contains("TC-14E")) {
				TCMultiplier = 1.4f;
			} else if (TCMupper.Contains("TC-17E")) {
				TCMultiplier = 1.7f;
			} else if (TCMupper.Contains("TC-20E")) {
				TCMultiplier = 2.0f;
			} else if (TCMupper.Contains("LSC")) {
				TCMultiplier = 1.4f;
				TCInfo = "Lifesize Converter";
			}

			if (!TCMultiplier.HasValue) {
				// Sigma 100 - 400 - 1.5x DC Macro
				int tc_x = TCMupper.IndexOf('X');
				if (tc_x != -1) {
					if (float.TryParse(TCMupper.Substring(0, tc_x), NumberStyles.Any, CultureInfo.InvariantCulture, out float tc_value)) {
						TCMultiplier = tc_value;
					}
				}
			}

			// An unrecognised suffix is still removed from the name and kept in TCInfo, with
			// TCMultiplier left null so no scaling applies.
			if (!TCMultiplier.HasValue) {
				Logger.Error("UNHANDLED: TC Info [" + TCMupper + "]");
			}
		}

		return true;
	}

	private bool ParseAndStripFL(ref string name) {
		// Turns "18MM-55MM" into "18-55MM" so the whole range sits before a single MM.
		name = name.Replace("MM-", "-");

		// parse out focal length
		int mmIndex = name.IndexOf("MM");
		// Without MM, one bare "a-b" match preceded by whitespace is taken as a range only when a
		// > 5 and b > 10, e.g. " 16-50 " gives 16 and 50; more than one match, or smaller numbers,
		// leave focal length unset.
		if (mmIndex == -1) {
			// HCSB - peripheral lens for interior scenes: 16-50/4,0 Ex - short zoom lens: ($10452 - 10453)
			MatchCollection mLensF_F = Regex.Matches(name, @"[\s]([0-9]+)-([0-9]+)[\s|$]");
			if (mLensF_F != null && mLensF_F.Count == 1 && mLensF_F[0].Groups.Count == 3) {
				string group1 = mLensF_F[0].Groups[1].Value;
				string group2 = mLensF_F[0].Groups[2].Value;

				if (float.TryParse(group1, NumberStyles.Any, CultureInfo.InvariantCulture, out float T1) && float.TryParse(group2, NumberStyles.Any, CultureInfo.InvariantCulture, out float T2)) {
					// check T1/T2
					if (T1 > 5 && T2 > 10) {
						RecordedFLMin = T1;
						RecordedFLMax = T2;
						name = name.Replace(mLensF_F[0].Groups[0].Value, " ");
						return true;
					}
				}
			}

			return false;
		}

		// Scans left from MM over digits, dots and dashes, skipping spaces until a digit is seen,
		// and stops at any other character or at a space after digits; spc then marks the first
		// character of the number. Example: "LENS 70-200MM F2.8L" yields "70-200", and "50 MM"
		// still parses because NumberStyles.Any allows the trailing space.
		int spc = 0;
		bool foundNum = false;

		for (int spca = mmIndex - 1; spca >= 0; spca--) {
			char ch = name[spca];
			if (char.IsDigit(ch)) {
				foundNum = true;
			} else if (ch == '.' || ch == '-') {
				continue;
			} else if (char.IsWhiteSpace(ch)) {
				if (foundNum) {
					// finished parsing the float
					spc = spca + 1;
					break;
				} else {
					continue;
				}
			} else {
				spc = spca + 1;
				break;
			}
		}

		// remove focal length
		int start = spc;
		int end = mmIndex + 2;

		string foundum = name.Substring(spc, mmIndex - spc);

		// some lens have range in fl
		int indexDash = foundum.IndexOf('-');

		// No dash means a prime, so both bounds get the same value; otherwise the text is split at
		// its first dash into min and max.
		if (indexDash == -1) {
			if (float.TryParse(foundum, NumberStyles.Any, CultureInfo.InvariantCulture, out float result) == false) {
				Logger.WriteText2("LNP::PARFL", "WARNING: Failed to read focal length from [" + foundum + "], extracted from [" + name + "]");
				return false;
			}

			RecordedFLMin = RecordedFLMax = result;
		} else {
			string low = foundum.Substring(0, indexDash);
			string high = foundum.Substring(indexDash + 1);

			if (float.TryParse(low, NumberStyles.Any, CultureInfo.InvariantCulture, out float result) == false) {
				Logger.WriteText2("LNP::PARFL", "WARNING: Failed to read first focal length from [" + low + "], extracted from [" + name + "]");
				return false;
			}

			RecordedFLMin = result;

			if (float.TryParse(high, NumberStyles.Any, CultureInfo.InvariantCulture, out result) == false) {
				Logger.WriteText2("LNP::PARFL", "WARNING: Failed to read second focal length from [" + low + "], extracted from [" + name + "]");
				return false;
			}

			RecordedFLMax = result;
		}

		// remove fl
		name = name.Substring(0, start) + " " + name.Substring(end);

		return true;
	}

	/// <summary>
	/// Takes the first space-separated word with exactly one "/" whose sides parse as numbers once
	/// commas become dots and other characters are dropped. The side below 8 is the aperture and
	/// the other is the focal length, e.g. "2/35" gives f/2 at 35 and "135/2" gives f/2 at 135;
	/// both sides at 8 or more logs a warning and returns false.
	/// </summary>
	private bool ParseAndStripAVZeiss(ref string name) {
		foreach (string split in name.Split(' ')) {
			string[] parts = split.Split('/');

			if (parts.Length == 2) {
				string part1 = parts[0].Replace(',', '.');
				string part2 = parts[1].Replace(',', '.');

				part1 = Regex.Replace(part1, @"[^0-9|.]", "");
				part2 = Regex.Replace(part2, @"[^0-9|.]", "");

				// probably an aperture
				if (float.TryParse(part1, NumberStyles.Any, CultureInfo.InvariantCulture, out float av1) &&
					float.TryParse(part2, NumberStyles.Any, CultureInfo.InvariantCulture, out float av2)) {
					// theory - it's less than F8
					if (av1 < 8) {
						RecordedAVMin = RecordedAVMax = av1;
						RecordedFLMin = RecordedFLMax = av2;
					} else if (av2 < 8) {
						RecordedAVMin = RecordedAVMax = av2;
						RecordedFLMin = RecordedFLMax = av1;
					} else {
						Logger.WriteText2("LNP::PARA", "WARNING: Zeiss: Can't determine aperture/focal length from [" + this.RawName + "]");
						return false;
					}

					return true;
				}
			}
		}

		return false;
	}

	// T1.5-1.9/18-35
	// Goes very wrong with;
	// XF 4.5-6.7/70-200 OIS WR LM 5 125F4.5-6.7 2225V
	private bool ParseAndStripAV(ref string name) {
		// this will cause problems with ZEISS fringe naming so have to account for fractions
		// the experience with this is pretty bad since Zeiss use '/' to indicating diagonal focal length, so it ends up stripped as F/ which then confuses FL and AV
		if (name.Contains("ZEISS") || name.Contains("VILTROX")) {
			string dupe = name;
			if (ParseAndStripAVZeiss(ref dupe)) {
				// done
				name = dupe;
				return true;
			}
		}

		// Dropping slashes and the F after a dash makes "F/3.5-F5.6" read "F3.5-5.6", which the
		// pattern below captures as 3.5 and 5.6, while a lone "F2.8" fills both bounds with 2.8.
		name = name.Replace("F/", "F");
		name = name.Replace("T/", "T");

		name = name.Replace("-F", "-");
		name = name.Replace("-T", "T");

		// do float followed by / then float
		MatchCollection m = Regex.Matches(name, @"[F|T|F\/|T\/]{1}([0-9]*[\.|,][0-9]+|[0-9]+){1}(?>-*[F|T|F\/|T\/]?([0-9]*[\.|,][0-9]+|[0-9]+)+)?");
		if (m == null || m.Count == 0) {
			// maybe just a F-Stop, very old manual FL Lens names only
			// Prime lens that have no other data, like F4.5, 300mm, tend to have threaded widths in the name or other letters/numbers. This is a short hand fallback.
			string[] splitname = name.Split(' ');
			// Example: "OLD LENS 4.5" has one number in range and gets aperture 4.5, while "LENS
			// 300 4.5" has two numbers and sets nothing.
			var isolatedaperture = splitname.Where(s => float.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out _));
			if (isolatedaperture.Count() == 1) {
				string found = isolatedaperture.First();
				float av = float.Parse(found, NumberStyles.Any, CultureInfo.InvariantCulture);
				if (av >= 0.5 && av <= 8) { // this range is the guard to avoid catching a FL in an old manual prime lens name that was just written with a number and no units, try not to make things worse though        
					RecordedAVMin = RecordedAVMax = av;
					name = string.Join(" ", splitname.Where(s => s != found));
					return true;
				}
			}

			return false;
		}

		// ignore second group for now
		Match match = m[0];

		if (match.Groups == null || match.Groups.Count != 3) {
			// name ends without the ff
			return false;
		}

		string TxtMin = match.Groups[1].Value;
		string TxtMax = match.Groups[2].Value;

		TxtMin = TxtMin.Replace(',', '.');
		TxtMax = TxtMax.Replace(',', '.');

		// An empty second group means a single aperture, which becomes both bounds.
		if (string.IsNullOrEmpty(TxtMax)) {
			TxtMax = TxtMin;
		}

		if (float.TryParse(TxtMin, NumberStyles.Any, CultureInfo.InvariantCulture, out float av1) == false) {
			Logger.WriteText2("LNP::PARA", "WARNING: Failed to parse wide aperture from [" + this.RawName + "]");
			return false;
		}

		if (float.TryParse(TxtMax, NumberStyles.Any, CultureInfo.InvariantCulture, out float av2) == false) {
			Logger.WriteText2("LNP::PARA", "WARNING: Failed to parse tele aperture from [" + this.RawName + "]");
			return false;
		}

		RecordedAVMin = av1;
		RecordedAVMax = av2;

		// remove from text
		name = name.Substring(0, match.Index) + " " + name.Substring(match.Index + match.Length);

		return true;
	}

	/// <summary>
	/// Uses only values that Equals also compares.
	/// </summary>
	public override int GetHashCode() {
		// LensDetails is left out; Equals needs the multiplier, all four recorded values and
		// IsKnown to agree, so equal objects still hash the same.
		int hashCode = 1430512530;
		hashCode = hashCode * -1521134295 + TCMultiplier.GetHashCode();
		hashCode = hashCode * -1521134295 + RecordedFLMin.GetHashCode();
		hashCode = hashCode * -1521134295 + RecordedFLMax.GetHashCode();
		hashCode = hashCode * -1521134295 + RecordedAVMin.GetHashCode();
		hashCode = hashCode * -1521134295 + RecordedAVMax.GetHashCode();
		hashCode = hashCode * -1521134295 + IsKnown.GetHashCode();
		return hashCode;
	}

	private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

	// static to preserve errors between runs
	static private readonly BufferedLookup<string, LensNamePart2> _cache = new(name => {
		try {
			return new LensNamePart2(name);
		} catch (Exception ex) {
			Logger.Error("Failed to create LNP: ex=" + ex.Message);
			return null;
		}
	});

	/// <summary>
	/// The raw string is passed as given; all cleanup happens inside the constructor.
	/// </summary>
	public static LensNamePart2 Parse(string name) {
		return _cache.Get(name);
	}

	/// <summary>
	/// Every value except Unknown and Ambiguous selects one parser in the constructor's switch.
	/// </summary>
	public enum Manufacturers {
		Unknown,
		Ambiguous,
		Canon,
		Nikon,
		Sigma,
		Tamron,
		Zeiss,
		Tokina,
		Yongnuo,
		Jaldelor,
		Cosina,
		Irix,
		Rokinon,
		Samyang,
		Soligor,
		Promaster,
		Exakta,
		Loreo,
		Viltrox,
		Sony,
	}
}
