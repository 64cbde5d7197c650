// Other files derive from this scoring base under the name trrtlr.
global using trrtlr = NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys.LensIdScoring;

namespace NORVOLIO.FoCal.Core.LensDatabase.ExternalKeys;

internal class LensIdScoring
{
	/// <summary>
	/// A byte gap of 0 or 1 scores full, 2 and 3 score less, and anything wider scores zero.
	/// </summary>
	protected float FocalScore(byte first, byte second) {
		switch (Math.Abs(first - second)) {
			case 0:
			case 1:
				return 1f;
			case 2:
				return 0.85f;
			case 3:
				return 0.7f;
			default:
				return 0f;
		}
	}

	/// <summary>
	/// Compares apertures in whole tenths after decoding: within 0.4 scores 1, under 0.8 scores
	/// 0.7, else 0.
	/// </summary>
	protected float ApertureScore(byte first, byte second) {
		int firstTenths = (int)(NikonLensCodec.ApertureFromByte(first) * 10d);
		int secondTenths = (int)(NikonLensCodec.ApertureFromByte(second) * 10d);
		int difference = Math.Abs(firstTenths - secondTenths);

		if (difference <= 4)
			return 1f;

		if (difference < 8)
			return 0.7f;

		return 0f;
	}

	// The same scores under the names other files use.
	protected float l(byte first, byte second) => FocalScore(first, second);

	protected float r(byte first, byte second) => ApertureScore(first, second);
}
