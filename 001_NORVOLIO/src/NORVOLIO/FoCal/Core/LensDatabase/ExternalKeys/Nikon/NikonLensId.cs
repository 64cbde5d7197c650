/*
 * Represents a lens as four coded bytes for its focal range and apertures, plus an optional lens
 * number, F-stop byte and MCU version, and is visible to other files as trrtll. Compare scores two
 * ids from 0 to 1 using the base class's focal and aperture scores, and retries with offsets
 * tagged as teleconverter factors. Equals and the trlrtr members both go through Compare. Encode
 * and FromCode convert an id to and from a hex string, and FromLensName builds an id from a parsed
 * lens name.
 */
global using trrtll = NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys.Nikon.NikonLensId;
using System.Globalization;
using System.Text;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys.Nikon;

internal class NikonLensId : LensIdScoring, ILensId, IEquatable<ILensId>, trlrtr
{
	private static readonly Logger Log = LogManager.GetCurrentClassLogger(null);

	public byte FocalMin;
	public byte FocalMax;
	public byte ApertureAtFocalMin;
	public byte ApertureAtFocalMax;
	public int? LensIdNumber;
	public byte? FStops;
	public byte? McuVersion;

	public const char Prefix = 'N';

	public LensIdKind Kind => LensIdKind.Nikon;

	// As the trlrtr that lens tables and trlllr work with: table r, scored and coded as above.
	trltrl trlrtr.lrllt => trltrl.r;
	/// <summary>
	/// An argument that is not an ILensId becomes null here, so Compare throws an ArgumentException
	/// instead of scoring it zero.
	/// </summary>
	float trlrtr.trltr(trlrtr other, out double? teleconverter) => Compare(other as ILensId, out teleconverter);
	string trlrtr.trltt() => Encode();
	bool IEquatable<trlrtr>.Equals(trlrtr other) => Equals(other as ILensId);

	public override string ToString() {
		StringBuilder sb = new StringBuilder();
		sb.Append("{");
		sb.Append(LensIdNumber?.ToString() ?? "---");
		sb.Append(",");
		sb.Append(FocalLengthFormatter.Instance.Format(NikonLensCodec.FocalFromByte(FocalMin)));
		sb.Append(",");
		sb.Append(FocalLengthFormatter.Instance.Format(NikonLensCodec.FocalFromByte(FocalMax)));
		sb.Append(",");
		sb.Append(ApertureFormatter.Instance.Format(NikonLensCodec.ApertureFromByte(ApertureAtFocalMin)));
		sb.Append(",");
		sb.Append(ApertureFormatter.Instance.Format(NikonLensCodec.ApertureFromByte(ApertureAtFocalMax)));
		sb.Append(",");
		sb.Append(FStops?.ToString("X2") ?? "-");
		sb.Append(",");
		sb.Append(McuVersion?.ToString("X2") ?? "-");
		sb.Append("}");
		return sb.ToString();
	}

	public float Compare(ILensId other, out double? teleconverter) {
		teleconverter = null;

		if (other is not NikonLensId otherId)
			throw new ArgumentException("Invalid argument for NLID comparison.");

		// Two known but different lens numbers can still match. Their upper three bytes must agree
		// unless either is zero, and their low bytes must be equal. For example, 0x00000012 and
		// 0x00003412 pass, while 0x00001213 and 0x00001212 fail on the low byte.
		if (LensIdNumber.HasValue && otherId.LensIdNumber.HasValue && LensIdNumber.Value != otherId.LensIdNumber.Value) {
			long upperThis = LensIdNumber.Value & 0xFFFFFF00L;
			long upperOther = otherId.LensIdNumber.Value & 0xFFFFFF00L;
			if (upperThis != 0L && upperOther != 0L && upperThis != upperOther)
				return 0f;

			byte lowerThis = (byte)(LensIdNumber.Value & 0xFF);
			byte lowerOther = (byte)(otherId.LensIdNumber.Value & 0xFF);
			if (lowerThis != lowerOther)
				return 0f;
		}

		// Known but unequal F-stop or MCU bytes each multiply the score by 0.9, so both differing
		// gives 0.81.
		float penalty = 1f;
		if (FStops.HasValue && otherId.FStops.HasValue && FStops.Value != otherId.FStops.Value)
			penalty *= 0.9f;
		if (McuVersion.HasValue && otherId.McuVersion.HasValue && McuVersion.Value != otherId.McuVersion.Value)
			penalty *= 0.9f;

		// Each entry adds a fixed amount to all four of the other id's bytes before scoring, keyed
		// by the factor reported through teleconverter; offset 0 is the plain comparison.
		Dictionary<double, float> scores = new Dictionary<double, float>() {
			{ 1d, ScoreWithOffset(otherId, 0) },
			{ 1.4, ScoreWithOffset(otherId, 12) },
			{ 1.7, ScoreWithOffset(otherId, 18) },
			{ 2d, ScoreWithOffset(otherId, 24) },
		};

		IEnumerable<KeyValuePair<double, float>> candidates = scores.Where(kv => kv.Value > 0f);
		if (!candidates.Any())
			return 0f;

		// The highest score wins. If offset 0 scores 0 and offset 12 scores 0.85, teleconverter
		// becomes 1.4 and the result is 0.85 times the penalty.
		KeyValuePair<double, float> best = candidates.OrderByDescending(kv => kv.Value).First();
		if (best.Key > 1d)
			teleconverter = best.Key;

		return best.Value * penalty;
	}

	/// <summary>
	/// The four field scores are multiplied, so any field out of range gives 0. Focal bytes 2 and 3
	/// apart, with both apertures close, give 0.85 × 0.7 = 0.595. The byte cast wraps sums past
	/// 255.
	/// </summary>
	private float ScoreWithOffset(NikonLensId other, int offset) {
		float score = 1f;
		score *= FocalScore(FocalMin, (byte)(other.FocalMin + offset));
		score *= FocalScore(FocalMax, (byte)(other.FocalMax + offset));
		score *= ApertureScore(ApertureAtFocalMin, (byte)(other.ApertureAtFocalMin + offset));
		score *= ApertureScore(ApertureAtFocalMax, (byte)(other.ApertureAtFocalMax + offset));
		return score;
	}

	/// <summary>
	/// Writes Prefix, then B, then the lens number as eight hex digits or X, then the four bytes as
	/// two digits each, then FStops and McuVersion as two digits or X. Without the leading Prefix,
	/// FromCode reads the string as format B.
	/// </summary>
	public string Encode() {
		StringBuilder sb = new StringBuilder();
		sb.Append(Prefix);
		sb.Append("B");

		if (LensIdNumber.HasValue)
			sb.Append(LensIdNumber.Value.ToString("X8"));
		else
			sb.Append("X");

		sb.Append(FocalMin.ToString("X2"));
		sb.Append(FocalMax.ToString("X2"));
		sb.Append(ApertureAtFocalMin.ToString("X2"));
		sb.Append(ApertureAtFocalMax.ToString("X2"));

		if (FStops.HasValue)
			sb.Append(FStops.Value.ToString("X2"));
		else
			sb.Append("X");

		if (McuVersion.HasValue)
			sb.Append(McuVersion.Value.ToString("X2"));
		else
			sb.Append("X");

		return sb.ToString();
	}

	/// <summary>
	/// The first character, in either case, picks the format and the rest is the body. Null or
	/// one-character input returns null, and an unknown letter throws.
	/// </summary>
	public static NikonLensId? FromCode(string? code) {
		if (string.IsNullOrEmpty(code) || code.Length < 2)
			return null;

		char format = char.ToUpper(code[0]);
		string body = code.Substring(1);

		switch (format) {
			case 'A':
				return ParseFormatA(body);
			case 'B':
				return ParseFormatB(body);
			default:
				throw new Exception("Unrecognised NLN coded string");
		}
	}

	private static NikonLensId ParseFormatA(string body) {
		return ParseBase(body, out _);
	}

	private static NikonLensId ParseFormatB(string body) {
		NikonLensId id = ParseBase(body, out int pos);
		id.FStops = ReadOptionalHexByte(body, ref pos);
		id.McuVersion = ReadOptionalHexByte(body, ref pos);
		return id;
	}

	/// <summary>
	/// A leading X means there is no lens number and takes one character. Otherwise eight hex
	/// digits are read, so FFFFFFFF becomes -1. On return, pos points past the fourth byte, where
	/// format B continues.
	/// </summary>
	private static NikonLensId ParseBase(string body, out int pos) {
		NikonLensId id = new NikonLensId();
		pos = 0;

		if (!body.StartsWith("X")) {
			if (!int.TryParse(body.Substring(pos, 8), NumberStyles.HexNumber, null, out int lensIdNumber))
				throw new Exception("Failed to parse NLID string");

			id.LensIdNumber = lensIdNumber;
			pos += 8;
		} else {
			id.LensIdNumber = null;
			pos++;
		}

		id.FocalMin = ReadHexByte(body, ref pos);
		id.FocalMax = ReadHexByte(body, ref pos);
		id.ApertureAtFocalMin = ReadHexByte(body, ref pos);
		id.ApertureAtFocalMax = ReadHexByte(body, ref pos);
		return id;
	}

	private static byte ReadHexByte(string body, ref int pos) {
		if (!byte.TryParse(body.Substring(pos, 2), NumberStyles.HexNumber, null, out byte value))
			throw new Exception("Failed to parse NLID string");

		pos += 2;
		return value;
	}

	private static byte? ReadOptionalHexByte(string body, ref int pos) {
		if (body[pos] == 'X') {
			pos++;
			return null;
		}

		return ReadHexByte(body, ref pos);
	}

	public static NikonLensId? FromLensName(string name) {
		LensNameParser parsed = LensNameParser.Parse(name);
		if (parsed.IsValid && parsed.FocalLengthMax.HasValue && parsed.FocalLengthMin.HasValue && parsed.ApertureAtFocalMin.HasValue && parsed.ApertureAtFocalMax.HasValue) {
			NikonLensId id = new NikonLensId();
			id.LensIdNumber = null;
			id.FocalMin = NikonLensCodec.FocalToByte(parsed.FocalLengthMin.Value);
			id.FocalMax = NikonLensCodec.FocalToByte(parsed.FocalLengthMax.Value);
			id.ApertureAtFocalMin = NikonLensCodec.ApertureToByte(parsed.ApertureAtFocalMin.Value);
			id.ApertureAtFocalMax = NikonLensCodec.ApertureToByte(parsed.ApertureAtFocalMax.Value);
			return id;
		}

		return null;
	}

	/// <summary>
	/// The name never supplies a lens number, F-stops or an MCU version, so all three are copied
	/// when existing is a NikonLensId.
	/// </summary>
	public static NikonLensId? FromLensName(string name, trlrtr? existing) {
		NikonLensId? id = FromLensName(name);
		if (id == null)
			return null;

		if (existing is not NikonLensId existingId)
			return id;

		if (!id.LensIdNumber.HasValue)
			id.LensIdNumber = existingId.LensIdNumber;
		if (!id.FStops.HasValue)
			id.FStops = existingId.FStops;
		if (!id.McuVersion.HasValue)
			id.McuVersion = existingId.McuVersion;

		return id;
	}

	public bool Equals(ILensId? other) {
		if (other is not NikonLensId otherId)
			return false;

		// Any penalty of 0.9 drops the score below 0.99, but focal bytes one apart or a perfect
		// match at a teleconverter offset still count as equal.
		return Compare(otherId, out _) > 0.99f;
	}
}
