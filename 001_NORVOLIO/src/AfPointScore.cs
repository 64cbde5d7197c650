using System;

internal sealed class AfPointScore 
{
    public const int PointCount = 5;

    public double Score, Measure;
    public NORVOLIO.FoCalDB.AFTypes AfType;
    public NORVOLIO.FoCalDB.DefocusTypes DefocusType;
    public double? PointValue;

    /// <summary>
    /// Gets the weighted score for a value, reduced by the given factor.
    /// A missing or negative factor leaves the value unchanged.
    /// </summary>
    public static double Weight(double value, double? factor)
    {
        // Only the reduction applies: value 10 with factor 0.25 gives 7.5, and factor 1.5 gives
        // -5.
        return value * (1 - Math.Max(0d, factor ?? 0d));
    }

    /// <summary>
    /// Check if a value is finite and not below the given minimum.
    /// </summary>
    public static bool IsAtLeast(double value, double minimum)
    {
        // NaN and infinities fail even when the minimum is negative infinity.
        return (!double.IsNaN(value) && !double.IsInfinity(value) ? 0 : 1) == 0 && value >= minimum;
    }

    /// <summary>
    /// Create a new weighted AF point, or null when the value is not usable.
    /// </summary>
    public static AfPointScore Create(double value, double? factor, rrtrll point, NORVOLIO.FoCalDB.AFTypes afType, NORVOLIO.FoCalDB.DefocusTypes defocusType)
    {
        int u;
        // Zero, negative, NaN or infinite values, or a null point, give null instead of a score.
        if (!double.IsNaN(value) && !double.IsInfinity(value) && value != 0)
        {
            u = value <= 0d || point == null ? 1 : 0;
        }
        else
        {
            u = 1;
        }

        if (u != 0)
        {
            return null;
        }

        var score = new AfPointScore()
        {
            Score = Weight(value, factor),
            Measure = point.rllrl(rlrltt.l),
            AfType = afType,
            DefocusType = defocusType,
        };

        // PointValue stays null when the point has no gnv data.
        score.PointValue = point.gnv?.gop;
        return score;
    }
}
