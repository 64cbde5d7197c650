/*
 * Compares two optional result values. RelativeDifference gives one minus the smaller value over
 * the larger, negated when the second value is larger. FirstRatio and SecondRatio give first
 * divided by second. The overloads that take conditions return null when the two condition values
 * they compare differ by more than 0.2. A missing input in any method also yields null.
 */
global using rrtrrl = NORVOLIO.FoCal.Common.ResultRatios;
namespace NORVOLIO.FoCal.Common
{
    using System;
    /// <summary>
    /// Ratio and relative difference calculations for pairs of result values.
    /// </summary>
    internal static class ResultRatios
    {
        public static double? RelativeDifference(double? first, double? second, ltrltr.aia.aie conditions)
        {
            if (first.HasValue && second.HasValue)
            {
                // This overload compares fke with t. FirstRatio compares fke with r, and
                // SecondRatio compares t with r, so each method gates on a different pair of
                // conditions.
                if (Math.Abs(conditions.fke - conditions.t) > .2)
                {
                    return null;
                }
                else
                {
                    var firstValue = first.Value;
                    var secondValue = second.Value;
                    // For example, first 8 and second 10 give 1 - 8/10 = 0.2, which is negated to
                    // -0.2 because the second is larger. Swapping the inputs gives +0.2, and equal
                    // values give 0. If both values are 0, the result is NaN under double
                    // arithmetic.
                    double difference = 1.0 - (Math.Min(firstValue, secondValue) / Math.Max(firstValue, secondValue));
                    if (secondValue > firstValue)
                    {
                        difference = -difference;
                    }
                    return difference;
                }
            }
            return null;
        }

        public static double? FirstRatio(double? first, double? second, ltrltr.aia.aie conditions)
        {
            if (first.HasValue && second.HasValue)
            {
                if (Math.Abs(conditions.fke - conditions.r) > 0.2)
                {
                    return null;
                }
                else
                {
                    var numerator = first.Value;
                    var denominator = second.Value;
                    // Double division never throws, so a zero denominator yields infinity or NaN
                    // rather than an exception.
                    return numerator / denominator;
                }
            }
            return null;
        }

        public static double? SecondRatio(double? first, double? second, ltrltr.aia.aie conditions)
        {
            if (first.HasValue && second.HasValue)
            {
                if (Math.Abs(conditions.t - conditions.r) > 0.2)
                {
                    return null;
                }
                else
                {
                    var numerator = first.Value;
                    var denominator = second.Value;
                    return numerator / denominator;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same formula and sign rule as the overload above, but has no conditions gate.
        /// </summary>
        public static double? RelativeDifference(double? first, double? second)
        {
            if (first.HasValue && second.HasValue)
            {
                var difference = 1.0 - (Math.Min(first.Value, second.Value) / Math.Max(first.Value, second.Value));
                if (second.Value > first.Value)
                {
                    difference = -difference;
                }
                return difference;
            }
            return null;
        }
    }
}
