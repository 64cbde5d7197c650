/*
 * Maps a signed score onto a colour ramp after clamping it to [-1, 1]: -1 is red, -0.5 yellow, 0
 * green, 0.5 cyan and 1 blue, with linear blending inside each half-unit step.
 */
using System;

internal static class ColorUtils
{
  // Converts a value between -1 and 1 to a colour on the traffic light scale
  public static NORVOLIO.Drawing.Color ToTrafficLightRBY(double value)
  {
    if (value < -1)
    {
      value = -1;
    }
    if (value > 1)
    {
      value = 1;
    }

    if (value < 0)
    {
      value = Math.Abs(value);

      if (value < 0.5)
      {
        // Each step spans 0.5, so scaling by 510 maps it onto 0..255; for example -0.25 gives red
        // 127 on full green.
        return NORVOLIO.Drawing.Color.FromArgb((int)(value * (255 * 2)), 255, 0);
      }
      return NORVOLIO.Drawing.Color.FromArgb(255, (int)((1 - value) * (255 * 2)), 0);
    }

    if (value < 0.5)
    {
      return NORVOLIO.Drawing.Color.FromArgb(0, 255, (int)(value * (255 * 2)));
    }
    return NORVOLIO.Drawing.Color.FromArgb(0, (int)((1 - value) * (255 * 2)), 255);
  }
}
