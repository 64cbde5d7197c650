using System.Globalization;
using System.Text.RegularExpressions;

namespace NORVOLIO.FoCal.Core;

/// <summary>
/// Reads the focal range and the aperture at each end from a lens name such as
/// "AF-S NIKKOR 24-70mm f/2.8G ED" or "EF 70-300mm 1:4-5.6". A prime or a constant-aperture lens
/// gives the same value at both ends. Valid when both a focal length and an aperture were found.
/// </summary>
internal class LensNameParser
{
	private static readonly Regex FocalPattern = new Regex(@"(\d+(?:\.\d+)?)\s*(?:-\s*(\d+(?:\.\d+)?))?\s*mm", RegexOptions.IgnoreCase);
	private static readonly Regex AperturePattern = new Regex(@"(?:\bf\s*/?\s*|\b1\s*:\s*)(\d+(?:\.\d+)?)(?:\s*-\s*(\d+(?:\.\d+)?))?", RegexOptions.IgnoreCase);

	public double? FocalLengthMin { get; private set; }
	public double? FocalLengthMax { get; private set; }
	public double? ApertureAtFocalMin { get; private set; }
	public double? ApertureAtFocalMax { get; private set; }

	public bool IsValid => FocalLengthMin.HasValue && ApertureAtFocalMin.HasValue;

	public static LensNameParser Parse(string name)
	{
		LensNameParser parsed = new LensNameParser();
		if (string.IsNullOrEmpty(name))
			return parsed;

		Match focal = FocalPattern.Match(name);
		if (focal.Success)
		{
			parsed.FocalLengthMin = ParseNumber(focal.Groups[1].Value);
			parsed.FocalLengthMax = focal.Groups[2].Success ? ParseNumber(focal.Groups[2].Value) : parsed.FocalLengthMin;
		}
		// The aperture is looked for after the focal range, so digits in a series name before it are not read.
		Match aperture = AperturePattern.Match(name, focal.Success ? focal.Index + focal.Length : 0);
		if (aperture.Success)
		{
			parsed.ApertureAtFocalMin = ParseNumber(aperture.Groups[1].Value);
			parsed.ApertureAtFocalMax = aperture.Groups[2].Success ? ParseNumber(aperture.Groups[2].Value) : parsed.ApertureAtFocalMin;
		}
		return parsed;
	}

	private static double? ParseNumber(string text)
		=> double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) && value > 0 ? value : null;
}
