/*
 * Holds two threshold presets for a focus check and turns a measured offset and its error into a
 * result class, a confidence class, a direction and a sharpness loss. Classification shrinks the
 * offset by its error before comparing it with the low and high thresholds. Confidence is rated
 * high only when the error is small and does not change the class. The instance methods also plan
 * hold positions around a center within ±20, using the preset's radii.
 */
global using AFCheckThresholds = tlrtll;
using System;
using System.Collections.Generic;

internal sealed class tlrtll
{
    public const int hoe = 1;
    public const int hof = 20;
    public const double lrt = 1.0;

    public bool ltl { get; private init; }
    public int
        ltr
    { get; private init; }
    public int
        ltt
    { get; private init; }
    public int rll
    {
        get; private init;
    }
    public int rlr { get; private init; }
    public int rlt
    { get; private init; }

    public int rrl { get; private init; }
    public int rrr
    { get; private init; }
    public int rrt
    {
        get; private init;
    } = 1;
    public double norvolio { get; private init; }
    public double rtr
    { get; private init; }
    public double rtt
    { get; private init; } = 1.0;

    public double tll
    {
        get; private init;
    } = 0.35;

    /// <summary>
    /// true selects lrl and false selects lrr.
    /// </summary>
    public static tlrtll l(bool primary)
    {
        if (primary)
        {
            return lrl;
        }

        return lrr;
    }

    /// <summary>
    /// Example: value 2.0, error 0.4 and thresholds 1.5 and 3.5 give 1.6, which lies between them,
    /// so the result is tlrrtl.t. NaN input or an error above maxError gives tlrrtl.lr.
    /// </summary>
    public static tlrrtl r(double value, double error, double lowThreshold, double highThreshold, double maxError)
    {
        if (double.IsNaN(value) || double.IsNaN(error) || error > maxError)
        {
            return tlrrtl.lr;
        }

        double num = System.Math.Max(0.0, System.Math.Abs(value) - 1 * error);
        if (num < lowThreshold)
        {
            return tlrrtl.r;
        }

        return num >= highThreshold
            ? tlrrtl.ll
            : tlrrtl.t;
    }

    public static tlrrtt t(double value, double error, double lowThreshold, double highThreshold, double maxError, double errorLimit)
    {
        if (double.IsNaN(error) || error > maxError)
        {
            return tlrrtt.ll;
        }

        // Example with low 1.5: value 1.8 and error 0.4 give 1.4, below low, but 1.8 without the
        // error, so the class differs and the result is tlrrtt.t.
        return error >= errorLimit
            ? tlrrtt.t
            : double.IsNaN(value) || r(value, error, lowThreshold, highThreshold, maxError) == r(value, 0.0, lowThreshold, highThreshold, maxError)
                ? tlrrtt.r
                : tlrrtt.t;
    }

    public tlrrtl ll(double value, double error) => r(value, error, norvolio, rtr, rtt);

    /// <summary>
    /// With a NaN value, only the error checks decide.
    /// </summary>
    public tlrrtt lr(double error) => lt(double.NaN, error);

    public tlrrtt lt(double value, double error) => t(value, error, norvolio, rtr, rtt, tll);

    public static tlrrtr rl(double value) => double.IsNaN(value)
        ? tlrrtr.l
        : value == 0
            ? tlrrtr.l
            : value > 0
                ? tlrrtr.r
                : tlrrtr.t;

    /// <summary>
    /// Example: center 18 and radius 6 give (12, 20).
    /// </summary>
    public static (int Low, int High) rr(int center, int radius, int limit = 20)
    {
        return (Low: Math.Max(center - radius, -limit), High: Math.Min(center + radius, limit));
    }

    public int rt(double nominal, Random random, out int offset)
    {
        int num = (int)Math.Round(Math.Min(Math.Max(double.IsNaN(nominal) ? 0.0 : nominal, -20), 20));
        if (rrr <= 0)
        {
            offset = 0;
            return num;
        }

        // The offset is never zero: with rrr = 3, Next(6) yields 0–5, which map to −3, −2, −1, 1,
        // 2, 3.
        int num2 = random.Next(2 * rrr);
        offset = num2 < rrr ? num2 - rrr : num2 - rrr + 1;
        return num + offset;
    }

    /// <summary>
    /// When one side is pinned at the limit, both positions move to the other side, one and two
    /// radii out; center 20 with radius 6 gives (14, 8).
    /// </summary>
    public static (int Low, int High) tl(int center, int radius, int limit = 20)
    {
        (int num, int num2) = rr(center, radius, limit);
        if (num >= center)
        {
            return (Low: num2, High: Math.Min(num2 + radius, limit));
        }

        if (num2 <= center)
        {
            return (Low: num, High: Math.Max(num - radius, -limit));
        }

        return (Low: num, High: num2);
    }

    public List<(int StartHold, int EndHold)> tr(int center)
    {
        (int num, int num2) = tl(center, rll);
        // The center pair ends at ltt, and both side positions end at rlr.
        return
        [
            (StartHold: center, EndHold: ltt), (StartHold: num, EndHold: rlr), (StartHold: num2, EndHold: rlr)
        ];
    }

    public List<(int StartHold, int EndHold)> tt(int center)
    {
        // Presets with ltr below 2 get no extra holds.
        if (ltr < 2)
        {
            return
            [
            ];
        }

        (int num, int num2) = rr(center, rlt);
        return
        [
            (StartHold: num, EndHold: rrl), (StartHold: num2, EndHold: rrl)
        ];
    }

    /// <summary>
    /// Gives one minus 1/sqrt(1 + (value/scale)²), the falloff of the peak model in tlrrrt; an
    /// offset equal to the scale gives about 0.293.
    /// </summary>
    public static double lll(double value, double scale)
    {
        if (double.IsNaN(value) || double.IsNaN(scale) || scale <= 0.0)
        {
            return double.NaN;
        }

        double num = value / scale;
        return 1.0 - 1.0 / Math.Sqrt(1.0 + num * num);
    }

    // The AF Check calls under their readable names; the strict preset is lrl.
    public static tlrtll For(bool strict) => l(strict);
    public tlrrtl GetResult(double offset, double residual) => ll(offset, residual);
    public tlrrtt GetConfidence(double offset, double residual) => lt(offset, residual);
    public static tlrrtr GetDirection(double offset) => rl(offset);
    public static double GetSharpnessLoss(double offset, double width) => lll(offset, width);

    /// <summary>
    /// Its rrr of 0 means rt adds no random offset.
    /// </summary>
    public static readonly tlrtll lrl
            = new()
            {
                ltl = true, ltr = 1, ltt = 3, rll = 6, rlr = 3, rlt = 0, rrl = 0, rrr = 0, norvolio = 1.5, rtr = 3.5
            };

    public static readonly tlrtll lrr
        = new()
        {
            ltl = false, ltr = 2, ltt = 2, rll = 12, rlr = 2, rlt = 9, rrl = 2, rrr = 3, norvolio = 1.2, rtr = 3.3
        };
}
