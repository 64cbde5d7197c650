using System.Globalization;

namespace NORVOLIO.GCI.Common.Resources;

/// <summary>
/// Camera texts; the culture they are shown in follows the UI language.
/// </summary>
internal class CameraStrings
{
	internal static CultureInfo Culture { get; set; }
}
