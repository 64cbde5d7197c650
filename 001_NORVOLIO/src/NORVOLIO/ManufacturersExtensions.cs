/*
 * Turns a Manufacturers value into the text shown for it. Each named maker gets a fixed spelling,
 * and any other value falls back to its enum name.
 */
using NORVOLIO.GCI.Common.Cameras;


#nullable disable
namespace NORVOLIO;

internal static class ManufacturersExtensions
{
  public static string ToDisplayName(this Manufacturers manufacturer)
  {
    switch (manufacturer)
    {
      case Manufacturers.Unknown:
        return "Unknown";
      case Manufacturers.Canon:
        return "Canon";
      case Manufacturers.Nikon:
        return "Nikon";
      case Manufacturers.Sony:
        return "Sony";
      case Manufacturers.Pentax:
        return "Pentax";
      case Manufacturers.Olympus:
        return "Olympus";
      case Manufacturers.Fuji:
        return "Fuji";
      case Manufacturers.Ricoh:
        return "Ricoh";
      // Values with no case here, including numbers with no named member, print exactly as
      // ToString gives them.
      default:
        return manufacturer.ToString();
    }
  }
}
