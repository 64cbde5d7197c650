/*
 * Groups the optional visual effects for a chart (shadow, gloss, highlight, outline) with their
 * tuning values. None and All build a fresh instance on every call, so changing one result never
 * affects another. AddWhite lightens a colour by moving each RGB channel toward 255.
 */
using NORVOLIO.Drawing;
using System.Runtime.InteropServices;

internal class ChartEffects
{
  public bool ShowShadow;
  public bool ShowGloss;
  public bool ShowHighlight;
  public bool ShowOutline;

  public static ChartEffects None
  {
    get { return new ChartEffects(); }
  }

  public static ChartEffects All
  {
    get { return new ChartEffects() { ShowShadow = true, ShowGloss = true, ShowHighlight = true, ShowOutline = true }; }
  }

  /// <summary>
  /// Keeps alpha and moves each channel toward 255 by fraction f: f 0 leaves the colour unchanged
  /// and 1 gives white. A channel of 100 with f 0.5 becomes (int)177.5 = 177.
  /// </summary>
  public static Color AddWhite(Color color, float f)
  {
    WhiteBlend blend;

    blend.f = f;

    return Color.FromArgb(
        color.A, // Alpha remains unchanged
        BlendWithWhite(color.R, ref blend),
        BlendWithWhite(color.G, ref blend),
        BlendWithWhite(color.B, ref blend)
    );
  }

  public float CornerRadius = 6f;
  public Color HighlightColour = Color.FromArgb(170, 255, 255, 255);
  public Color OutlineColour = Color.FromArgb(255, 208, 208, 208);
  public float ShadowOffset = 4f;
  public float GlossHeight = 0.28f;
  public byte ShadowAlpha = 18;
  public byte GlossTopAlpha = 52;
  public byte GlossBottomAlpha = 36;
  public byte OutlineAlpha = 150;
  public float ShadowBlur = 7f;

  public ChartEffects()
  {
  }

  // Function to blend a single color channel with white
  private static int BlendWithWhite(int channel, ref WhiteBlend b)
  {
    return (int)(channel + (255 - channel) * b.f);
  }

  [StructLayout(LayoutKind.Auto)]
  private struct WhiteBlend
  {
    public float f;
  }
}
