using System.Diagnostics;

/// <summary>
/// A colour as alpha, hue (degrees 0..360), saturation and lightness (0..1); ColorRGB converts
/// to and from it.
/// </summary>
[DebuggerDisplay("\\{AHSL = ({A}, {H}, {S}, {L})\\}")]
internal struct ColorHSL
{
  public readonly double A;
  public readonly double H;
  public readonly double S;
  public readonly double L;

  public ColorHSL(double alpha, double hue, double saturation, double lightness)
  {
    A = alpha;
    H = hue;
    S = saturation;
    L = lightness;
  }
}
