/// <summary>
/// A fraction t/ll found for a real number: l walks the continued fraction of the value and returns
/// the first convergent within the tolerance, so 0.004 gives 1/250 and 1.3 gives 13/10.
/// </summary>
internal class ltttrrl
{
    public long t;

    public long ll;

    /// <summary>
    /// Null when the value is not a finite number or no convergent comes within the tolerance.
    /// </summary>
    public static ltttrrl l(double value, double tolerance)
    {
        if (double.IsNaN(value) || double.IsInfinity(value))
        {
            return null;
        }

        long sign = value < 0 ? -1 : 1;
        double target = System.Math.Abs(value);
        double x = target;
        long h0 = 0, h1 = 1, k0 = 1, k1 = 0;
        for (int i = 0; i < 64 && x < long.MaxValue; i++)
        {
            long a = (long)System.Math.Floor(x);
            long h2 = a * h1 + h0;
            long k2 = a * k1 + k0;
            // A zero numerator is only taken for a zero value, so 1/32000 is not read as 0.
            if ((h2 != 0 || target == 0) && System.Math.Abs((double)h2 / k2 - target) <= tolerance)
            {
                return new ltttrrl { t = sign * h2, ll = k2 };
            }

            h0 = h1;
            h1 = h2;
            k0 = k1;
            k1 = k2;
            double rest = x - a;
            if (rest == 0)
            {
                break;
            }

            x = 1 / rest;
        }

        return null;
    }
}
