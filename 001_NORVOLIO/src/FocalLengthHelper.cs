/*
 * Picks focal lengths from a lens's value lists and classifies a zoom setting relative to the lens
 * range. Closest returns 0 when no value qualifies, and ties keep the earlier value. For example,
 * with target 50 and values {35, 70}, Nearest gives 35 (distance 15 against 20), LessOrEqual gives
 * 35 and GreaterOrEqual gives 70.
 */
using System;
using System.Collections.Generic;

internal class FocalLengthHelper
{
    public enum ZoomPosition
    {
        Unknown,
        Wide, Mid, Tele, Prime,
    };

    public enum MatchMode
    {
        Nearest,
        LessOrEqual,
        GreaterOrEqual
    }

    private static double Closest(double target, IEnumerable<double> values, MatchMode mode)
    {
        double best = 0;
        double bestDistance = double.MaxValue;
        foreach (double value in values)
        {
            if ((mode == MatchMode.LessOrEqual) && (value > target)) { continue; }
            if ((mode == MatchMode.GreaterOrEqual) && (value < target)) { continue; }

            double distance = Math.Abs(target - value);
            if (distance < bestDistance)
            {
                best = value;
                bestDistance = distance;
            }
        }
        return best;
    }

    public static double ClosestPrimaryValue(tltlrl lens, double target, MatchMode mode) => Closest(target, lens.lltrl.lrlrr.tr, mode);
    public static double ClosestSecondaryValue(tltlrl lens, double target, MatchMode mode) => Closest((double)target, lens.lltrl.lrlrl.tr, mode);

    /// <summary>
    /// A zero input returns Unknown, and ends under 1 apart mean Prime. Otherwise the tolerance is
    /// max(1, 1% of the range). For 24–70 the tolerance is 1, so 25 is Wide; for 70–200 it is 1.3,
    /// so 198.8 is Tele.
    /// </summary>
    public static ZoomPosition Classify(double wideEnd, double teleEnd, double current)
    {
        if ((wideEnd == 0) || (teleEnd == 0) || (current == 0)) { return ZoomPosition.Unknown; }

        if (Math.Abs(teleEnd - wideEnd) < 1) { return ZoomPosition.Prime; }

        double range = teleEnd - wideEnd;
        double tolerance = Math.Max(1, range * 0.01);

        if (Math.Abs(current - wideEnd) <= tolerance) return ZoomPosition.Wide;
        if (Math.Abs(teleEnd - current) <= tolerance) return ZoomPosition.Tele;
        return ZoomPosition.Mid;
    }
}
