/// <summary>
/// Implements linear, normalized and logarithmic converters between
/// input values and the color scale.
/// </summary>
using NORVOLIO;

#region Linear from parts class

/// <summary>
/// Maps an input range linearly onto a fixed output range using the bounds given to the
/// constructor; the min and max arguments of both conversions are ignored. ltll and ltlr report the
/// output bounds, so the base class passes those in and they have no effect on the result.
/// </summary>
internal class lttttl : ltttrt<float> {
    #region Private fields

    private float inputMin;
    private float inputMax;
    private float inputRange;
    private float outputMin;
    private float outputMax;
    private float outputRange;

    #endregion

    #region Public properties

    public override float ltll { get { return this.outputMin; } }
    public override float ltlr { get { return this.outputMax; } }
    public override float lrtt { get { return this.ltlr - this.ltll; } }

    #endregion

    #region Public methods

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="inputMin">Input value of left hand side bound.</param>
    /// <param name="inputMax">Input value of right hand side bound.
    /// Input value of left hand side bound should be lesser than inputMax.</param>
    /// <param name="outputMin">Output value of left hand side bound.</param>
    /// <param name="outputMax">Output value of right hand side bound.</param>
    /// <param name="colorMap">Color map.</param>
    public lttttl(float inputMin, float inputMax, float outputMin, float outputMax, ltttll<float> colorMap)
        : base(colorMap) {
        this.inputMin = inputMin;
        this.inputMax = inputMax;
        // If inputMax equals inputMin, inputRange is zero and lrlrl divides by zero: the float
        // result is infinite and is clamped, except when value equals inputMin, where 0/0 gives
        // NaN, which fails both clamp tests and is returned unchanged.
        this.inputRange = inputMax - inputMin;

        this.outputMin = outputMin;
        this.outputMax = outputMax;
        this.outputRange = this.outputMax - this.outputMin;
    }

    public override float lrlrl(float value, float min, float max) {
        // Example: input 10..20, output 0..1. A value of 15 gives ratio 0.5 and output 0.5, and a
        // value of 25 gives 1.5, which is clamped to 1.
        float ratio = (value - this.inputMin) / this.inputRange;

        float output = this.outputMin + ratio * this.outputRange;
        if (output < this.outputMin) {
            output = this.outputMin;
        }

        if (output > this.outputMax) {
            output = this.outputMax;
        }

        return output;
    }

    /// <summary>
    /// This is the inverse mapping. The value is clamped to the output bounds before it is scaled
    /// back, so the result stays within inputMin..inputMax; with the bounds above, 0.25 gives 10 +
    /// 10 * 0.25 = 12.5.
    /// </summary>
    public override float lrlrr(float value, float min, float max) {
        if (value < this.outputMin) {
            value = this.outputMin;
        }

        if (value > this.outputMax) {
            value = this.outputMax;
        }

        float ratio = (value - this.outputMin) / this.outputRange;

        return this.inputMin + this.inputRange * ratio;
    }

    #endregion
}

#endregion

#region Linear normalized_from_range_max class

/// <summary>
/// Normalizes against the min and max passed in by the caller, with no clamping. Through the base
/// class these are the fixed 0 and 1, so the value comes back unchanged.
/// </summary>
internal class lttttr : ltttrt<float> {
    #region Public properties

    public override float ltll { get { return 0.0f; } }
    public override float ltlr { get { return 1.0f; } }
    public override float lrtt { get { return this.ltlr - this.ltll; } }

    #endregion

    public lttttr(ltttll<float> colorMap)
        : base(colorMap) {
    }

    #region Public methods

    public override float lrlrl(float value, float min, float max) {
        float range = max - min;

        // Example: min 2, max 6. A value of 4 gives 0.5 and a value of 8 gives 1.5. If min equals
        // max, the range is zero and the float division gives an infinity or NaN.
        return (value - min) / range;
    }

    public override float lrlrr(float value, float min, float max) {
        /* Protect against value > 1.0 and value < 0.0 */
        if (value < 0.0) {
            value = 0.0f;
        }
        if (value > 1.0) {
            value = 1.0f;
        }

        // The result is measured from min, not from zero: with min 2, max 6 and value 0.5, it
        // returns 2.0.
        return (max - min) * value;
    }

    #endregion

}

#endregion

#region Linear normalized_from_max class

/// <summary>
/// Scales by max alone and ignores min, so a negative value stays negative. For example, value 2
/// with max 8 gives 0.25.
/// </summary>
internal class lttttt : ltttrt<float> {
    #region Public properties

    public override float ltll { get { return 0.0f; } }
    public override float ltlr { get { return 1.0f; } }
    public override float lrtt { get { return this.ltlr - this.ltll; } }

    #endregion

    public lttttt(ltttll<float> colorMap)
        : base(colorMap) {
    }

    #region Public methods

    public override float lrlrl(float value, float min, float max) {
        return value / max;
    }

    public override float lrlrr(float value, float min, float max) {
        /* Protect against value > 1.0 and value < 0.0 */
        if (value < 0.0) {
            value = 0.0f;
        }
        if (value > 1.0) {
            value = 1.0f;
        }

        // Clamping to 0..1 keeps the result between 0 and max.
        return value * max;
    }

    #endregion

}

#endregion

#region Log converter class

/// <summary>
/// Converts to a base-2 logarithm of value relative to max. Through the base class, max is
/// upperBound and min is lowerBound, which lrlrl does not use.
/// </summary>
internal class rlllll : ltttrt<float> {
    #region Private fields

    private float lowerBound;
    private float upperBound;

    #endregion

    #region Public properties

    public override float ltll { get { return this.lowerBound; } }
    public override float ltlr { get { return this.upperBound; } }
    public override float lrtt { get { return this.ltlr - this.ltll; } }

    #endregion

    public rlllll(float lowerBound, float upperBound, ltttll<float> colorMap)
        : base(colorMap) {
        this.lowerBound = lowerBound;
        this.upperBound = upperBound;
    }

    #region Public methods

    public override float lrlrl(float value, float min, float max) {
        // Example: value 2 with max 8 gives log2(0.25) = -2, and value equal to max gives 0. A
        // value of zero gives negative infinity, and a negative value gives NaN.
        return (float)System.Math.Log(value / max, 2.0);
    }

    public override float lrlrr(float value, float min, float max) {
        /* Protect against value > 1.0 and value < 0.0 */
        if (value < 0.0) {
            value = 0.0f;
        }
        if (value > 1.0) {
            value = 1.0f;
        }

        // After clamping, 2^value lies in 1..2, so the result always falls between max and 2 *
        // max. For example, 0.5 with max 8 gives about 11.31.
        return (float)System.Math.Pow(2.0, value) * max;
    }

    #endregion

}

#endregion
