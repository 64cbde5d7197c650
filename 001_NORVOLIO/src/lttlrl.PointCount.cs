/*
 * Counts plain data points whose screen position falls inside an area; ChooseLegendPosition uses
 * the counts to keep the legend off the data.
 */
using NORVOLIO.Drawing;

partial class lttlrl
{
    private int CountPointsIn(rlrrrt area)
    {
        int count = 0;
        foreach (rllllr item in series.Values)
        {
            System.Collections.Generic.List<lttltl.alx> points = item?.fwl?.ll;
            if (points != null && item.t != lttltr.t)
            {
                foreach (lttltl.alx point in points)
                {
                    // Points with ll set or a non-finite t are skipped, as are whole series of
                    // style t.
                    if (point != null && point.ll == null && !System.Double.IsInfinity(point.t) && !System.Double.IsNaN(point.t))
                    {
                        rlrrrl screen = ValueToScreen(point);
                        if (area.ll(screen))
                        {
                            count++;
                        }
                    }
                }
            }
        }
        return count;
    }
}
