/// <summary>
/// Maps a value piecewise: times 50 below 70, times 20 above 500, and (v−70)×15.1+3500 in between,
/// then divides by 1000, so 70 gives 3.5. r lazily creates and caches one shared akb.
/// </summary>
internal class rrttrl
{
    private static lttlrl.akb cachedInstance;
    public static double l(double l)
    {
        double value;
        if (l < 70.0)
        {
            value = l * 50.0;
        }
        else if (l > 500.0)
        {
            value = l * 20.0;
        }
        else
        {
            value = (l - 70.0) * 15.1 + 3500.0;
        }

        return value / 1000.0;
    }

    public static lttlrl.akb r()
    {
        if (cachedInstance == null)
        {
            cachedInstance = new lttlrl.akb(rrttll.Logo, rrlrtl.l.lrr);
        }

        return cachedInstance;
    }
}
