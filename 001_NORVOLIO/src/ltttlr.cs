/// <summary>
/// Implements a part of jet color map, as found on wikipedia (https://en.wikipedia.org/wiki/Jet_(software)).
/// </summary>
using NORVOLIO;
using NORVOLIO.Drawing;

internal class ltttlr : ltttll<float> {

    #region Public methods

    /// <summary>
    /// Clamps the value to -1..1. The sign and whether the magnitude is below 0.5 pick one of four
    /// ramps, and each ramp scales a half-unit span onto 0..255. For example, -0.25 passes 127, 255
    /// and 0.
    /// </summary>
    public Color lrllt(float value) {
        if (value < -1) {
            value = -1;
        }
        if (value > 1) {
            value = 1;
        }

        if (value < 0) {
            value = System.Math.Abs(value);

            if (value < 0.5) {
                return Color.ll((int)(value * 2f * 255f), 255, 0);
            }
            return Color.ll(255, (int)((1.0 - value) * 2.0 * 255.0), 0);
        }

        if (value < 0.5) {
            return Color.ll(0, 255, (int)(value * 2f * 255f));
        }

        return Color.ll(0, (int)((1.0 - value) * 2.0 * 255.0), 255);
    }

    #endregion

}
