/*
 * Defines double-precision RGB and HSV colour values that convert between each other, HSL and the
 * 8-bit Color. Alpha, RGB, saturation and value lie in [0, 1] and hue in [0, 360], and the
 * constructors enforce this through CheckRange, which throws ArgumentException. Every conversion
 * passes through ColorRGB, and Equals compares the colours rounded to 8-bit Color, while the ==
 * operator compares the raw doubles.
 */
using NORVOLIO.Drawing;
using System;
using System.Diagnostics;
using System.Text;

[DebuggerDisplay("\\{AHSV = ({A}, {H}, {S}, {V})\\}")]
internal struct ColorHSV : IEquatable<Color>
{
  public readonly double A;
  public readonly double H;
  public readonly double S;
  public readonly double V;

  public ColorHSV(double alpha, double hue, double saturation, double value)
  {
    ColorRGB.CheckRange(alpha, "alpha");
    ColorRGB.CheckRange(hue, "hue", 0, 360);
    // Hue 360 is accepted, then folded to 0, so both ends of the wheel give the same H and the
    // sector math sees a value below 360.
    if (hue == 360)
    {
      hue = 0;
    }
    ColorRGB.CheckRange(saturation, "saturation");
    ColorRGB.CheckRange(value, "value");

    A = alpha;
    H = hue;
    S = saturation;
    V = value;

  }

  /// <summary>
  /// Alpha 1 means fully opaque.
  /// </summary>
  public ColorHSV(double hue, double saturation, double value) : this(1, hue, saturation, value)
  {
  }

  public override string ToString()
  {
    StringBuilder sb = new StringBuilder(32);
    sb.Append(GetType().Name);
    sb.Append(" [");
    sb.Append("A=");
    sb.Append(A);
    sb.Append(", H=");
    sb.Append(H);
    sb.Append(", S=");
    sb.Append(S);
    sb.Append(", V=");
    sb.Append(V);
    sb.Append("]");
    return sb.ToString();
  }

  /// <summary>
  /// Both sides are turned into 8-bit colours before comparing, so HSV values that round to the
  /// same Color are equal.
  /// </summary>
  public override bool Equals(object? o)
  {
    return this.ToColorRGB().Equals(o is ColorHSV hsv ? hsv.ToColorRGB() : o);
  }


  public bool Equals(Color color)
  {
    // Uses the raw-double ==, so each component must equal exactly the colour's byte divided by
    // 255.
    return ToColorRGB() == ColorRGB.FromColor(color);
  }

  public override int GetHashCode()
  {
    return A.GetHashCode() ^ H.GetHashCode() ^ S.GetHashCode() ^ V.GetHashCode();
  }

  public Color ToRGB()
  {
    return ColorRGB.ToColorRGB(this).ToColor();
  }

  public ColorRGB ToColorRGB()
  {
    return ColorRGB.ToColorRGB(this);
  }

  public ColorHSL ToColorHSL()
  {
    return ColorRGB.ToColorRGB(this).ToColorHSL();
  }

  public static ColorHSV FromColor(Color color)
  {
    return ColorRGB.FromColor(color).ToColorHSV();
  }
}

[DebuggerDisplay("\\{ARGB = ({A}, {R}, {G}, {B})\\}")]
internal struct ColorRGB : IEquatable<Color>
{
  public readonly double A;
  public readonly double R;
  public readonly double G;
  public readonly double B;

  [DebuggerStepThrough()]
  internal static void CheckRange(double value, string name)
  {
    CheckRange(value, name, 0, 1);
  }

  /// <summary>
  /// The bounds are inclusive, so the limits themselves are valid.
  /// </summary>
  [DebuggerStepThrough()]
  internal static void CheckRange(double value, string name, double min, double max)
  {
    if (value < min || value > max)
    {
      string message = "Name = {0}, value = {1}, min = {2}, max = {3}";
      throw new ArgumentException(string.Format(message, name, value, min, max));
    }
  }

  public ColorRGB(double alpha, double red, double green, double blue)
  {
    ColorRGB.CheckRange(alpha, "alpha");
    ColorRGB.CheckRange(red, "red");
    ColorRGB.CheckRange(green, "green");
    ColorRGB.CheckRange(blue, "blue");

    A = alpha;
    R = red;
    G = green;
    B = blue;
  }

  public ColorRGB(double red, double green, double blue)
  {
    ColorRGB.CheckRange(red, "red");
    ColorRGB.CheckRange(green, "green");
    ColorRGB.CheckRange(blue, "blue");

    A = 1;
    R = red;
    G = green;
    B = blue;
  }

  public override string ToString()
  {
    StringBuilder sb = new StringBuilder(32);
    sb.Append(GetType().Name);
    sb.Append(" [");
    sb.Append("A=");
    sb.Append(A);
    sb.Append(", R=");
    sb.Append(R);
    sb.Append(", G=");
    sb.Append(G);
    sb.Append(", B=");
    sb.Append(B);
    sb.Append("]");
    return sb.ToString();
  }

  public override bool Equals(object? o)
  {
    // Compares after rounding to Color, unlike ==, which compares the unrounded doubles.
    return o is Color && ToColor() == (Color)o || o is ColorRGB && ToColor() == ((ColorRGB)o).ToColor();
  }

  public static bool operator ==(ColorRGB c1, ColorRGB c2)
  {
    return c1.A == c2.A && c1.R == c2.R && c1.G == c2.G && c1.B == c2.B;
  }

  public static bool operator !=(ColorRGB c1, ColorRGB c2)
  {
    return !(c1 == c2);
  }

  public bool Equals(Color color)
  {
    return this.ToColor() == color;
  }

  public override int GetHashCode()
  {
    return A.GetHashCode() ^ R.GetHashCode() ^ G.GetHashCode() ^ B.GetHashCode();
  }

  public static ColorRGB FromColor(Color color)
  {
    // Divides each byte by 255; for example 128 becomes about 0.502.
    return new(color.A / 255.0, color.R / 255.0, color.G / 255.0, color.B / 255.0);
  }

  public static ColorRGB FromAlpha(double alpha, Color color)
  {

    // Takes alpha from the argument, which must lie in [0, 1], and ignores the colour's own alpha.
    return new(alpha, color.R / 255.0, color.G / 255.0, color.B / 255.0);
  }

  public static implicit operator ColorRGB(Color color)
  {
    return FromColor(color);
  }

  public Color ToColor()
  {
    // Adding 0.5 before truncating rounds to the nearest byte, so 0.5 gives 128.
    return Color.FromArgb(
        (int)((255 * A) + 0.5),
        (int)((255 * R) + 0.5),
        (int)((255 * G) + 0.5),
        (int)((255 * B) + 0.5)
        );
  }


  /// <summary>
  /// Explicit because rounding to bytes loses precision.
  /// </summary>
  public static explicit operator Color(ColorRGB rgb)
  {
    return rgb.ToColor();
  }

  public static ColorRGB ToColorRGB(ColorHSV hsv)
  {
    // Zero saturation is a grey with every channel equal to V.
    if (hsv.S == 0)
    {
      return new ColorRGB(hsv.A, hsv.V, hsv.V, hsv.V);
    }

    // The integer part of H / 60 picks one of six sectors (0..5 for H below 360), and p, q and t
    // blend across that sector. Example: H 90, S 1, V 1 gives sector 1 with fraction 0.5, p 0 and
    // q 0.5, so the result is (0.5, 1, 0).
    double sectorPos = hsv.H / 60.0;
    int sectorNumber = (int)sectorPos;
    // the fractional part of sectorPos
    double fractionalSector = sectorPos - sectorNumber;

    double p = hsv.V * (1 - hsv.S);
    double q = hsv.V * (1 - (hsv.S * fractionalSector));
    double t = hsv.V * (1 - (hsv.S * (1 - fractionalSector)));

    switch (sectorNumber)
    {
      case 0:
        return new ColorRGB(hsv.A, hsv.V, t, p);

      case 1:
        return new ColorRGB(hsv.A, q, hsv.V, p);

      case 2:
        return new ColorRGB(hsv.A, p, hsv.V, t);

      case 3:
        return new ColorRGB(hsv.A, p, q, hsv.V);

      case 4:
        return new ColorRGB(hsv.A, t, p, hsv.V);

      case 5:
        return new ColorRGB(hsv.A, hsv.V, p, q);

      default:
        throw new InvalidOperationException();
    }
  }

  public static implicit operator ColorRGB(ColorHSV hsv)
  {
    return ToColorRGB(hsv);
  }

  public ColorHSV ToColorHSV()
  {
    double max = Math.Max(R, Math.Max(G, B));
    double min = Math.Min(R, Math.Min(G, B));
    // Grey, or black with max 0, returns before the saturation division by max.
    if (max == min)
    {
      // achromatic (grey)
      return new ColorHSV(A, 0, 0, max);
    }
    double hue = CalculateHue(max, min);
    // Example: (1, 0.5, 0) gives max 1, min 0, S 1 and hue 60 * 0.5 = 30.
    double saturation = 1 - (min / max);
    return new ColorHSV(A, hue, saturation, max);
  }

  public static implicit operator ColorHSV(ColorRGB rgb)
  {
    return rgb.ToColorHSV();
  }

  /// <summary>
  /// Wraps hue into 0..360 with a single step, then reads a trapezoid: rising over 0-60, at temp2
  /// over 60-180, falling over 180-240, and at temp1 elsewhere.
  /// </summary>
  private static double GetRGB(double temp1, double temp2, double hue)
  {
    if (hue < 0)
    {
      hue += 360;
    }
    if (hue > 360)
    {
      hue -= 360;
    }
    if (hue < 60)
    {
      return temp1 + ((temp2 - temp1) * hue / 60);
    }
    if (hue < 180)
    {
      return temp2;
    }
    if (hue < 240)
    {
      return temp1 + ((temp2 - temp1) * (240 - hue) / 60);
    }
    return temp1;
  }

  public static ColorRGB ToColorRGB(ColorHSL hsl)
  {
    if (hsl.S == 0)
    {
      return new ColorRGB(hsl.A, hsl.L, hsl.L, hsl.L);
    }

    // con1 is the upper channel level: L(1 + S) when L is at most 0.5, else L + S - LS; temp1 = 2L
    // - con1 is the lower level.
    double con1 = hsl.L * hsl.S;

    if (hsl.L <= 0.5)
    {
      con1 += hsl.L;
    }
    else
    {
      con1 = hsl.L + hsl.S - con1;
    }

    double temp1 = (2.0 * hsl.L) - con1;
    double temp2 = con1;

    // Red, green and blue sample the wave at H + 120, H and H - 120. Example: L 0.5, S 1, H 0
    // gives con1 1 and temp1 0, so the result is (1, 0, 0).
    return new ColorRGB(
        hsl.A,
        GetRGB(temp1, temp2, hsl.H + 120),
        GetRGB(temp1, temp2, hsl.H),
        GetRGB(temp1, temp2, hsl.H - 120)
    );
  }

  public static implicit operator ColorRGB(ColorHSL hsl)
  {
    return ToColorRGB(hsl);
  }

  private double CalculateHue(double max, double min)
  {
    // Red is checked first, so ties go to the red formula.
    double delta = max - min;
    if (delta == 0)
    {
      return 0;
    }
    if (max == R && G >= B)
    {
      return 60 * (G - B) / delta;
    }
    // With red at max and B above G the raw angle is negative, so 360 is added: (1, 0, 0.5) gives
    // -30 + 360 = 330.
    if (max == R)
    {
      return (60 * (G - B) / delta) + 360;
    }
    if (max == G)
    {
      return (60 * (B - R) / delta) + 120;
    }
    if (max == B)
    {
      return (60 * (R - G) / delta) + 240;
    }
    return 0;
  }

  public ColorHSL ToColorHSL()
  {
    double max = Math.Max(R, Math.Max(G, B));
    double min = Math.Min(R, Math.Min(G, B));
    double sum = max + min;
    double lum = sum / 2;

    if (max == min)
    {
      // achromatic (grey)
      return new ColorHSL(A, 0, 0, lum);
    }

    // Both branches work out to (max - min) divided by sum when L is at most 0.5, or by (2 - sum)
    // above that; (0.8, 0.4, 0.4) has L 0.6 and S 0.4 / 0.8 = 0.5.
    double sat = 0;
    if (lum <= 0.5)
    {
      sat = 1 - ((2.0 * min) / sum);
    }
    else if (lum > 0.5)
    {
      sat = 1 - ((2.0 * (1 - max)) / ((2 - sum)));
    }

    return new ColorHSL(A, CalculateHue(max, min), sat, lum);
  }

  public static implicit operator ColorHSL(ColorRGB rgb)
  {
    return rgb.ToColorHSL();
  }
}
