/*
 * Computes the y-axis scale and draws the two axis titles. Outside mode l, CalculateYAxisScale
 * autoscales from in-range series points and y markers, writes the rounded limits back into
 * yRange, and derives a finer tick step. In mode l it uses yRange as set from the configured
 * limits. lrr calls it after storing the x range in dataMin and dataMax. It uses the returned
 * step, start, stop and count for the label width, DrawYAxis and the radar rings.
 */
using System.Collections.Generic;
using NORVOLIO.Drawing;

partial class lttlrl
{
    private void DrawAxisTitles(lttlrr context, rlrrrl origin, rlrrrr bounds, float titleHeight)
    {
        rlrllr canvas = context.l;
        Color foreground = context.ll;
        int titleFont = context.lt;
        if (!System.String.IsNullOrEmpty(chart.rtt.t.t))
        {
            // The x title spans the plot width, 7 px inside the bounds edge given by bounds.gbf.
            rlrrrt xTitleRect = new rlrrrt(origin.gba, bounds.gbf - 7 - titleHeight, plotBounds.gbk, titleHeight);
            canvas.rtr(chart.rtt.t.t, titleFont, false, foreground, xTitleRect, rlrllr.amw.t);
        }
        if (!System.String.IsNullOrEmpty(chart.rtt.ll.t))
        {
            // The y title box is titleHeight wide at 10 px from the left, matching the 10 +
            // xTitleHeight offset of the y label column in lrr. It is drawn in black, not
            // context.ll.
            rlrrrt yTitleRect = new rlrrrt(10f, plotBounds.rr, titleHeight, plotBounds.gbl);
            canvas.rtr(chart.rtt.ll.t, titleFont, false, Color.Black, yTitleRect, rlrllr.amw.ll);
        }
    }

    private (double increment, double start, double stop, int count) CalculateYAxisScale()
    {
        // A y axis with a category list is not handled; the exception ends up in lrr's catch.
        if (chart.rtt.ll.ll != null && chart.rtt.ll.ll.Count > 0)
        {
            throw new System.NotImplementedException();
        }

        double increment;
        double stop;
        double start;
        int count;

        if (axisState.l != lttrlr.l)
        {
            double minValue = double.MaxValue;
            double maxValue = double.MinValue;
            bool didCalculate = false;
            if (series != null && series.Count > 0)
            {
                foreach (KeyValuePair<string, rllllr> entry in series)
                {
                    if (entry.Value != null && entry.Value.fwl != null && !entry.Value.fwl.tt)
                    {
                        foreach (lttltl.alx point in entry.Value.fwl.ll)
                        {
                            // Only points with rt set and an x inside the current x data range
                            // count, so narrowing the x range rescales y. In mode t the minimum is
                            // pinned to 0.
                            if (point.rt && point.r >= dataMin.gba && point.r <= dataMax.gba)
                            {
                                // For data types amb.rr and amb.llr the limits come from each
                                // point's ll.l and ll.r instead of its t value.
                                if (entry.Value.fwl.t == lttltl.amb.rr || entry.Value.fwl.t == lttltl.amb.llr)
                                {
                                    if (axisState.l == lttrlr.t)
                                    {
                                        minValue = 0.0;
                                    }
                                    else
                                    {
                                        minValue = System.Math.Min(minValue, point.ll.l);
                                    }
                                    maxValue = System.Math.Max(maxValue, point.ll.r);
                                }
                                else if (!System.Double.IsInfinity(point.t) && !System.Double.IsNaN(point.t))
                                {
                                    if (axisState.l == lttrlr.t)
                                    {
                                        minValue = 0.0;
                                    }
                                    else
                                    {
                                        // Rounding to 10 decimals keeps floating noise such as
                                        // 0.30000000000000004 from pushing the limits.
                                        minValue = System.Math.Min(minValue, System.Math.Round(point.t, 10));
                                    }
                                    maxValue = System.Math.Max(maxValue, System.Math.Round(point.t, 10));
                                }
                                didCalculate = true;
                            }
                        }
                    }
                }

                // Only markers with llr unset take part. Band markers (rl set) contribute lr and
                // lt; the others contribute their single r value.
                foreach (lttltl.amd marker in chart.rtt.ll.rr)
                {
                    if (!marker.llr)
                    {
                        // Marker lines and bands count towards autoscaling
                        if (marker.rl)
                        {
                            minValue = System.Math.Min(minValue, marker.lr);
                        }
                        else
                        {
                            minValue = System.Math.Min(minValue, marker.r);
                        }
                        if (marker.rl)
                        {
                            maxValue = System.Math.Max(maxValue, marker.lt);
                        }
                        else
                        {
                            maxValue = System.Math.Max(maxValue, marker.r);
                        }
                        didCalculate = true;
                    }
                }

                if (didCalculate)
                {
                    // An all-zero range becomes 0..1. A span under 1 grows by 10% of each limit's
                    // magnitude, so 5..5.5 becomes 4.5..6.05 and a flat 3..3 becomes 2.7..3.3.
                    if (minValue == maxValue && minValue == 0.0)
                    {
                        maxValue = 1.0;
                    }
                    else if (System.Math.Abs(minValue - maxValue) < 1.0)
                    {
                        minValue = minValue - 0.1 * System.Math.Abs(minValue);
                        maxValue = maxValue + 0.1 * System.Math.Abs(maxValue);
                    }

                    double span = maxValue - minValue;

                    // The coarse step is 10 raised to the truncated log10 of the span, so span 347
                    // (log 2.54) gives 100. Spans under 10 give 1, because the cast truncates
                    // toward zero.
                    increment = System.Math.Pow(10.0, (double)((int)System.Math.Log10(span)));

                    // stop rounds the maximum up to a step multiple (347 becomes 400). start
                    // rounds the minimum down: 12 becomes 0, and -12 becomes -100 because the
                    // truncated quotient 0 is lowered by one when there is a remainder.
                    stop = ((int)(maxValue / increment) + ((maxValue % increment != 0.0) ? 1 : 0)) * increment;

                    if (minValue >= 0.0)
                    {
                        start = (int)(minValue / increment) * increment;
                    }
                    else
                    {
                        start = ((int)(minValue / increment) - ((minValue % increment != 0.0) ? 1 : 0)) * increment;
                    }

                    // Writing back to yRange makes the rounded range persist and feeds the finer
                    // step below. Without usable data, yRange keeps its earlier values (0..1000 by
                    // default).
                    yRange.Max = stop;
                    yRange.Min = start;
                }
            }

            // Finer step: exponent floor(log10(span) - 0.6), so spans up to about 398 (10^2.6) get
            // a tenth of their decade. Span 400 gives exponent 2 (step 100); span 300 gives 1
            // (step 10). stop rounds up and start down to this step.
            double exponent = System.Math.Floor(System.Math.Log10(yRange.Span) - 0.6);
            increment = System.Math.Pow(10.0, exponent);
            stop = ((int)(yRange.Max / increment) + ((yRange.Max % increment != 0.0) ? 1 : 0)) * increment;
            start = System.Math.Floor(yRange.Min / increment) * increment;

            // When both configured limits exist, they clamp the rounded range.
            if (!System.Double.IsNaN(chart.rtt.ll.fvm) && !System.Double.IsNaN(chart.rtt.ll.r))
            {
                stop = System.Math.Min(stop, chart.rtt.ll.r);
                start = System.Math.Max(start, chart.rtt.ll.fvm);
            }

            // Ticks are counted inclusively, so 0..400 in steps of 100 gives 5.
            count = (int)((stop - start) / increment + 1.0);
        }
        else
        {
            // Mode l takes yRange as set from the configured limits, using the y axis rt value as
            // the step when present. The truncated count means 0..95 in tens gives ticks 0 through
            // 90.
            stop = yRange.Max;
            start = yRange.Min;
            if (chart.rtt.ll.rt.HasValue)
            {
                increment = (double)chart.rtt.ll.rt.Value;
            }
            else
            {
                double exponent = System.Math.Floor(System.Math.Log10(yRange.Span) - 0.6);
                increment = System.Math.Pow(10.0, exponent);
            }
            count = (int)((stop - start) / increment) + 1;
        }

        return (increment, start, stop, count);
    }
}
