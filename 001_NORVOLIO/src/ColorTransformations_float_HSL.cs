/// <summary>
/// Implements the rainbow color map classes
/// </summary>

using System;
using NORVOLIO;
using NORVOLIO.Drawing;

#region Rainbow class

internal class ltttlt : ltttll<float> {

    #region Public methods

    /// <summary>
    /// Only hue varies: value 0 to 1 covers hue 0 to 127.5. For example, 1 gives sector 2 with f
    /// 0.125, so tv is 223 and wv is 32.
    /// </summary>
    public Color lrllt(float value) {
        return HSLToRGB(value * 0.5 * 255.0, 1.0, 1.0);
    }

    #endregion

    #region HSL (Hue, Saturation, Lightness) color space

    private static Color HSLToRGB(double hue, double saturation, double lightness) {
        if (double.IsNaN(hue) || double.IsNaN(saturation) || double.IsNaN(lightness)) {
            return Color.Black;
        }

        /* convert the hue dimension back to its unnormalized form */
        int hi = Convert.ToInt32(Math.Floor(hue / 60.0)) % 6;
        double f = hue / 60.0 - Math.Floor(hue / 60.0);

        /* product values of the lightness and the saturation */
        lightness *= 255.0;
        // pv is the full level and qv the floor; across a sector tv falls and wv rises with f.
        // Convert.ToInt32 rounds halves to even.
        int pv = Convert.ToInt32(lightness);
        int qv = Convert.ToInt32(lightness * (1 - saturation));
        int tv = Convert.ToInt32(lightness * (1 - f * saturation));
        int wv = Convert.ToInt32(lightness * (1 - (1 - f) * saturation));

        /* apply the hue, represents mapping to the RGB cube edges at the given lightness and saturation */
        if (hi == 0)      /* 1 */
        {
            return Color.lr(255, pv, wv, qv);
        } else if (hi == 1)     /* 2 */
        {
            return Color.lr(255, tv, pv, qv);
        } else if (hi == 2)     /* 3 */
        {
            return Color.lr(255, qv, pv, wv);
        } else if (hi == 3)     /* 4 */
        {
            return Color.lr(255, qv, tv, pv);
        } else if (hi == 4)     /* 5 */
        {
            return Color.lr(255, wv, qv, pv);
        } else            /* 0 6 */
        {
            return Color.lr(255, pv, qv, tv);
        }
    }

    #endregion
}

#endregion

#region Double color maps class

/// <summary>
/// Static rainbow and jet color maps for double values.
/// </summary>
internal class ltttrl {

    #region Public methods

    /// <summary>
    /// Same conversion as in the rainbow map class above; the two must stay in step.
    /// </summary>
    private static Color HSLToRGB(double hue, double saturation, double lightness) {
        if (double.IsNaN(hue) || double.IsNaN(saturation) || double.IsNaN(lightness)) {
            return Color.Black;
        }

        /* convert the hue dimension back to its unnormalized form */
        int hi = Convert.ToInt32(Math.Floor(hue / 60.0)) % 6;
        double f = hue / 60.0 - Math.Floor(hue / 60.0);

        /* product values of the lightness and the saturation */
        lightness *= 255.0;
        int pv = Convert.ToInt32(lightness);
        int qv = Convert.ToInt32(lightness * (1 - saturation));
        int tv = Convert.ToInt32(lightness * (1 - f * saturation));
        int wv = Convert.ToInt32(lightness * (1 - (1 - f) * saturation));

        /* apply the hue, represents mapping to the RGB cube edges at the given lightness and saturation */
        if (hi == 0)      /* 1 */
        {
            return Color.lr(255, pv, wv, qv);
        } else if (hi == 1)     /* 2 */
        {
            return Color.lr(255, tv, pv, qv);
        } else if (hi == 2)     /* 3 */
        {
            return Color.lr(255, qv, pv, wv);
        } else if (hi == 3)     /* 4 */
        {
            return Color.lr(255, qv, tv, pv);
        } else if (hi == 4)     /* 5 */
        {
            return Color.lr(255, wv, qv, pv);
        } else            /* 0 6 */
        {
            return Color.lr(255, pv, qv, tv);
        }
    }

    public static Color r(double value) {
        // 0.5f * 255.0f is exactly 127.5, so this matches the float rainbow map.
        return HSLToRGB(value * 0.5f * 255.0f, 1.0, 1.0);
    }

    /// <summary>
    /// Jet map in double arithmetic, with the same breakpoints as the float version.
    /// </summary>
    public static Color t(double value) {
        if (value < -1) {
            value = -1;
        }
        if (value > 1) {
            value = 1;
        }

        if (value < 0) {
            value = Math.Abs(value);

            if (value < 0.5) {
                return Color.ll((int)(value * 2.0 * 255.0), 255, 0);
            }
            return Color.ll(255, (int)((1.0 - value) * 2.0 * 255.0), 0);
        }

        if (value < 0.5) {
            return Color.ll(0, 255, (int)(value * 2.0 * 255.0));
        }

        return Color.ll(0, (int)((1.0 - value) * 2.0 * 255.0), 255);
    }

    #endregion

}

#endregion
