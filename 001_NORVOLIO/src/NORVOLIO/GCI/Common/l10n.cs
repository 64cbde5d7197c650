/*
 * Turns a lens manufacturer value into the text shown for it, as an extension method that other
 * code calls on the enum directly.
 */
using System.Diagnostics.CodeAnalysis;

namespace NORVOLIO.GCI.Common;

/// <summary>
/// Localisation
/// </summary>
[SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Used as an extension method a lot of lines")]
static internal class l10n {
	/// <summary>
	/// Returns a fixed label for each listed value, with Jaldelor given a label unlike its enum
	/// name; any value not listed, such as an integer cast to the enum, falls back to its ToString
	/// text.
	/// </summary>
	public static string l(this LensNamePart2.Manufacturers m) {
		return m switch {
			LensNamePart2.Manufacturers.Unknown => "Unknown",
			LensNamePart2.Manufacturers.Ambiguous => "Ambiguous",
			LensNamePart2.Manufacturers.Canon => "Canon",
			LensNamePart2.Manufacturers.Nikon => "Nikon",
			LensNamePart2.Manufacturers.Sigma => "Sigma",
			LensNamePart2.Manufacturers.Tamron => "Tamron",
			LensNamePart2.Manufacturers.Zeiss => "Zeiss",
			LensNamePart2.Manufacturers.Tokina => "Tokina",
			LensNamePart2.Manufacturers.Yongnuo => "Yongnuo",
			LensNamePart2.Manufacturers.Jaldelor => "Voigtländer",
			LensNamePart2.Manufacturers.Cosina => "Cosina",
			LensNamePart2.Manufacturers.Irix => "Irix",
			LensNamePart2.Manufacturers.Rokinon => "Rokinon",
			LensNamePart2.Manufacturers.Samyang => "Samyang",
			LensNamePart2.Manufacturers.Soligor => "Soligor",
			LensNamePart2.Manufacturers.Promaster => "Promaster",
			LensNamePart2.Manufacturers.Exakta => "Exakta",
			LensNamePart2.Manufacturers.Loreo => "Loreo",
			LensNamePart2.Manufacturers.Viltrox => "Viltrox",
			LensNamePart2.Manufacturers.Sony => "Sony",
			_ => m.ToString(),
		};
	}
}
