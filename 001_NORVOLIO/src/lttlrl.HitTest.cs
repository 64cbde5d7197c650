/*
 * Resolves clicks on the last rendered chart. rrt returns the data point under the pixel, cycling
 * through overlapping targets on repeated clicks. On the y-axis area it instead advances the mode
 * held in axisState and reports that through t. norvolio returns the y marker whose hit strip
 * holds the pixel.
 */
using NORVOLIO.Drawing;

partial class lttlrl
{
    /// <summary>
    /// Static, so the cycle position is shared by every instance; it resets on any click that hits
    /// no point.
    /// </summary>
    private static int hitCycle = 0;

    public lttltl.alx rrt(int l, int r, out bool t)
    {
        t = false;
        rlrrlt location = new rlrrlt(l, r);

        if (hitTargets != null)
        {
            System.Collections.Generic.List<HitTarget> hits = new System.Collections.Generic.List<HitTarget>();
            foreach (HitTarget target in hitTargets)
            {
                if (target.Bounds.lt(location))
                {
                    hits.Add(target);
                }
            }

            if (hits.Count > 0)
            {
                // With 3 overlapping hits, successive clicks return indexes 2, 1, 0, 2 and so on,
                // so the last added target comes first.
                int index = hits.Count - ((hitCycle % hits.Count) + 1);
                lttltl.alx point = (lttltl.alx)hits[index].Item;

                hitCycle++;

                return point;
            }
            else
            {
                hitCycle = 0;
            }
        }

        // Mode r goes to t when a configured limit is missing; otherwise it resets to the
        // configured range and mode l. Modes t and l both go to r. The new mode takes effect in
        // CalculateYAxisScale on the next lrr.
        if (yAxisHitArea.ll((rlrrrl)location))
        {
            double configuredMin = chart.rtt.ll.fvm;
            double configuredMax = chart.rtt.ll.r;
            bool noConfiguredRange = System.Double.IsNaN(configuredMin) || System.Double.IsNaN(configuredMax);
            switch (axisState.l)
            {
                case lttrlr.r:
                    if (noConfiguredRange)
                    {
                        axisState.l = lttrlr.t;
                    }
                    else
                    {
                        ResetYRange();
                    }
                    break;

                case lttrlr.t:
                    axisState.l = lttrlr.r;
                    break;

                case lttrlr.l:
                    axisState.l = lttrlr.r;
                    break;
            }
            Log.Debug($"YAxisAutoscaleMode is now {axisState.l}");
            t = true;
        }

        return null;
    }

    public lttltl.amd norvolio(int l, int r)
    {
        // Only one marker target is kept, because DrawYMarkers overwrites it for each marker; the
        // last y marker wins.
        if (markerHitTarget != null && markerHitTarget.Bounds.lr(l, r))
        {
            return (lttltl.amd)markerHitTarget.Item;
        }

        return null;
    }
}
