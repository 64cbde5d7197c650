/*
 * Reads Zeiss series words, an optional mount and an aperture/focal pair from a tokenised lens
 * name, and compares keys by series flags and mount. Features turns the fields back into labels
 * using MountLabel and the shared formatters. Parse accepts a name when any token contains ZEISS.
 */
using System.Globalization;
using NORVOLIO.GCI.Common;
using NORVOLIO.GCI.Common.Cameras;

namespace NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys.Zeiss;

internal class ZeissLensKey : IExternalLensKey
{
	public bool IsDistagon;
	public bool HasTStar;
	public bool IsMilvus;
	public bool IsOtus;
	public bool IsPlanar;
	public bool IsMakro;
	public bool IsSonnar;
	public bool IsApo;
	public ZeissMount? Mount;
	public float? Aperture;
	public float? FocalLength;

	private string MountLabel(ZeissMount? mount) {
		if (!mount.HasValue)
			return "";

		switch (mount.Value) {
			case ZeissMount.ZE:
				return "ZE";
			case ZeissMount.ZF:
				return "ZF";
			case ZeissMount.ZF2:
				return "ZF.2";
			case ZeissMount.ZK:
				return "ZK";
			case ZeissMount.ZS:
				return "ZS";
			default:
				return "";
		}
	}

	public bool RequiresExactMatch => false;

	// The same flag and match as LensNameDetails, which the lens name parser reads.
	bool NORVOLIO.GCI.Common.LensNameDetails.Flag => RequiresExactMatch;
	bool NORVOLIO.GCI.Common.LensNameDetails.Matches(NORVOLIO.GCI.Common.LensNameDetails other) => Matches(other as IExternalLensKey);

	public LensName2.LensMounts? GetMount(Manufacturers manufacturer) {
		return DefaultMounts.ForManufacturer(manufacturer);
	}

	public bool Matches(IExternalLensKey other) {
		if (other is not ZeissLensKey key)
			return false;

		// A mount is compared only when both keys have one. Aperture and focal length are never
		// compared.
		if (Mount.HasValue && key.Mount.HasValue && Mount.Value != key.Mount.Value)
			return false;

		return key.IsDistagon == IsDistagon && key.HasTStar == HasTStar && key.IsMilvus == IsMilvus && key.IsOtus == IsOtus && key.IsPlanar == IsPlanar && key.IsMakro == IsMakro && key.IsSonnar == IsSonnar && key.IsApo == IsApo;
	}

	public string[] Features {
		get {
			List<string> features = [];
			if (IsDistagon)
				features.Add("Distagon");
			if (HasTStar)
				features.Add("T*");
			if (IsMilvus)
				features.Add("Milvus");
			if (IsOtus)
				features.Add("Otus");
			if (IsPlanar)
				features.Add("Planar");
			if (IsMakro)
				features.Add("Makro");
			if (IsSonnar)
				features.Add("Sonnar");
			if (IsApo)
				features.Add("Apo");
			if (Mount.HasValue)
				features.Add(MountLabel(Mount));
			if (Aperture.HasValue)
				features.Add(ApertureFormatter.Instance.Format(Aperture));
			if (FocalLength.HasValue)
				features.Add(FocalLengthFormatter.Instance.Format(FocalLength));
			return features.ToArray();
		}
	}

	public static ZeissLensKey? Parse(string[] tokens) {
		if (!tokens.Any(t => t.Contains("ZEISS")))
			return null;

		ZeissLensKey key = new ZeissLensKey();
		// Mount tokens are checked in order, so a later match overrides an earlier one. Tokens
		// holding both ZF.2 and ZF end as ZF.
		if (tokens.Contains("T*"))
			key.HasTStar = true;
		if (tokens.Contains("ZE"))
			key.Mount = ZeissMount.ZE;
		if (tokens.Contains("ZF.2"))
			key.Mount = ZeissMount.ZF2;
		if (tokens.Contains("ZF"))
			key.Mount = ZeissMount.ZF;

		// Series words match as substrings, so a token such as APO-SONNAR sets both IsApo and
		// IsSonnar.
		foreach (string token in tokens) {
			if (token.Contains("DISTAGON"))
				key.IsDistagon = true;
			if (token.Contains("MILVUS"))
				key.IsMilvus = true;
			if (token.Contains("OTUS"))
				key.IsOtus = true;
			if (token.Contains("SONNAR"))
				key.IsSonnar = true;
			if (token.Contains("PLANAR"))
				key.IsPlanar = true;
			if (token.Contains("MAKRO"))
				key.IsMakro = true;
			if (token.Contains("APO"))
				key.IsApo = true;
		}

		// Only tokens with exactly one slash are read, and commas become decimal points. The side
		// of 8 or less is taken as the aperture, so 2/135 and 135/2 both give aperture 2 and focal
		// 135, and 1,4/50 gives 1.4 and 50. If several tokens parse, the last one wins.
		foreach (string token in tokens) {
			string[] parts = token.Split(new[] { '/' }, StringSplitOptions.None);
			if (parts.Length != 2)
				continue;

			string first = parts[0].Replace(',', '.');
			string second = parts[1].Replace(',', '.');
			if (float.TryParse(first, NumberStyles.Float, CultureInfo.InvariantCulture, out float firstValue) && float.TryParse(second, NumberStyles.Float, CultureInfo.InvariantCulture, out float secondValue)) {
				if (firstValue <= 8f) {
					key.Aperture = firstValue;
					key.FocalLength = secondValue;
				} else {
					key.Aperture = secondValue;
					key.FocalLength = firstValue;
				}
			}
		}

		return key;
	}

	public enum ZeissMount
	{
		ZF2,
		ZE,
		ZK,
		ZS,
		ZF,
	}
}
