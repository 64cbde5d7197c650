using System;

/// <summary>
/// Turns a measured value into a 0–100 score by linear interpolation between five anchors that
/// score 0, 40, 70, 90 and 100. The direction follows the anchors: when the zero anchor is below
/// the hundred anchor, larger values score higher; otherwise smaller values do. Values past either
/// end are clamped to 0 or 100, null gives null, and rtlt exposes the anchors in that order.
/// </summary>
internal class rtltll : rtlrtl<double?> {
    private readonly double zeroPoint, hundredPoint, fortyPoint, seventyPoint, ninetyPoint;

    private readonly bool flagged;

    private readonly double[] thresholds;

    private bool useAbsolute;
    public double rt
        => zeroPoint;

    public double tl
        => hundredPoint;

    public double tr
        => fortyPoint;

    public double tt
        => seventyPoint;

    public double lll
        => ninetyPoint;

    public bool rtlr
        => flagged;

    public double[] rtlt
        => thresholds;
    public rtltll(double zero, double forty, double seventy, double ninety, double hundred, bool flagged = false, bool useAbsolute = false) {
        zeroPoint = zero;
        this.hundredPoint = hundred;
        this.fortyPoint = forty;
        this.seventyPoint = seventy;
        this.ninetyPoint = ninety;
        this.flagged = flagged;
        // This is built after all five anchors are assigned, because the properties it reads
        // return those fields.
        this.thresholds = [rt, tr, tt, lll, tl];
        this.useAbsolute = useAbsolute;
    }
    public int? rlltt(double? value) {
        if (!value.HasValue) {
            return null;
        }
        double measured = value.Value;
        if (useAbsolute) {
            measured = Math.Abs(measured);
        }
        // Ascending anchors, for example 0/10/20/30/40: a value of 15 lies between the 40-point
        // and 70-point anchors and scores 40 + 0.5 × 30 = 55.
        if (rt < tl) {
            if (measured < tr) {
                return Interpolate(measured, rt, tr, 0, 40);
            }
            if (measured < tt) {
                return Interpolate(measured, tr, tt, 40, 70);
            }
            if (measured < lll) {
                return Interpolate(measured, tt, lll, 70, 90);
            }
            return Interpolate(measured, lll, tl, 90, 100);
        }
        // Equal zero and hundred anchors also take this descending branch.
        if (measured > tr) {
            return Interpolate(measured, tr, rt, 40, 0);
        }
        if (measured > tt) {
            return Interpolate(measured, tt, tr, 70, 40);
        }
        if (measured > lll) {
            return Interpolate(measured, lll, tt, 90, 70);
        }
        return Interpolate(measured, tl, lll, 100, 90);
    }
    private int Interpolate(double value, double from, double to, int fromScore, int toScore) {
        if (value < from) {
            return fromScore;
        }
        if (value > to) {
            return toScore;
        }
        double span = to - from;
        if (span == 0.0) {
            return fromScore;
        }
        double fraction = (value - from) / span;
        double range = toScore - fromScore;
        double offset = fraction * range;
        return (int)(fromScore + offset);
    }
}
