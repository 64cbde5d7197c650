/*
 * Draws both chart axes: ticks, grid lines and labels. It also records the values that later
 * drawing relies on. DrawYAxis builds evenly spaced ticks from the scale CalculateYAxisScale
 * produced and stores the tick range into the y part of dataMin and dataMax, so ValueToScreen maps
 * values onto it. It then thins crowded labels and sets the y-axis click area that rrt tests.
 * DrawXAxis places one tick per category or per integer step and drops overlapping labels. It
 * returns the x-value ranges and column rectangles that the histogram, column and box-plot
 * renderers look up. lrr calls DrawXAxis before DrawYAxis.
 */
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;

partial class lttlrl
{
    /// <summary>
    /// Draws count ticks from start in steps of step, plus a zero tick when the range spans zero.
    /// decimals sets the rounding of each label, and xTitleHeight moves the left edge of the click
    /// area clear of the y-axis title.
    /// </summary>
    private void DrawYAxis(lttlrr context, rlrrrl origin, float xTitleHeight, double step, double start, double stop, int count, int decimals)
    {
        rlrllr canvas = context.l;
        Color foreground = context.ll;
        int labelFont = context.rl;
        Color minorGridColor = context.tr;
        Color majorGridColor = context.tt;
        Color zeroLineColor = context.lll;
        float minorWidth = context.llr;
        float majorWidth = context.llt;
        float zeroWidth = context.lrl;
        // These writes must come before any ValueToScreen call below, because tick positions and
        // the label spacing test both map values through the y range stored here.
        dataMin.gbb = (float)start;
        dataMax.gbb = (float)stop;
        System.Collections.Generic.List<double> ticks = new System.Collections.Generic.List<double>();
        // Ticks are start + i * step, so start 0, step 10 and count 11 give 0, 10, ..., 100.
        for (int i = 0; i < count; i++)
        {
            double tick = start + (double)i * step;
            ticks.Add(tick);
        }
        if (ticks.Any())
        {
            double lowest = ticks.Min();
            double highest = ticks.Max();
            // Adds a zero tick when the range straddles zero but no tick lands on it. For example,
            // start -15 and step 10 give -15, -5, 5, 15 and then 0. The zero is appended last, so
            // the list is not in order, and it gets the zero-line colour below.
            if (lowest <= 0.0 && highest >= 0.0 && !ticks.Contains(0.0))
            {
                ticks.Add(0.0);
            }
        }
        double labelStep = step;
        if (step > 0.0 && ticks.Count > 1)
        {
            // Pixel distance covered by one step, found by mapping 0 and step through
            // ValueToScreen; it is compared with the height of a rendered "0".
            float tickSpacing = System.Math.Abs(ValueToScreen(new lttltl.alx(0.0, step)).gbb - ValueToScreen(new lttltl.alx(0.0, 0.0)).gbb);
            float labelHeight = canvas.tlr("0", labelFont, false, rlrllr.amw.r).r;
            // Picks the smallest multiple of the step whose pixel spacing is at least twice the
            // label height. With 8 px per step and 10 px labels, 1 (8) and 2 (16) fail and 5 (40)
            // is taken. When none passes, labelStep stays at 10 times step.
            foreach (int multiple in new int[] { 1, 2, 5, 10 })
            {
                labelStep = step * (double)multiple;
                if (tickSpacing * (float)multiple >= labelHeight * 2f)
                {
                    break;
                }
            }
        }
        // When start is a whole multiple of step (within 1e-6), labels count from 0 so they fall
        // on round values; otherwise they count from start. With start -15, step 10 and labelStep
        // 20, only -15 and 5 are labelled; -5, 15 and the added 0 are not.
        double labelOrigin = ((step > 0.0 && System.Math.Abs(start / step - System.Math.Round(start / step)) < 0.000001) ? 0.0 : start);
        foreach (double tick in ticks)
        {
            double rounded = System.Math.Round(tick, decimals);
            string text = rounded.ToString();
            rlrrtt textSize = canvas.tlr(text, labelFont, false, rlrllr.amw.r);
            float y = ValueToScreen(new lttltl.alx(0.0, tick)).gbb;
            rlrrrl tickPoint = new rlrrrl(origin.gba, y);
            canvas.lrll(foreground, 1f, tickPoint.gba, tickPoint.gbb, tickPoint.gba - 5f, tickPoint.gbb);
            // The label box sits left of the axis with its right edge 9 px from it (the 5 px tick
            // plus a 4 px gap), centred vertically on the tick.
            rlrrrt labelRect = new rlrrrt(tickPoint.gba - (9f + textSize.gbq), tickPoint.gbb - textSize.r / 2f, textSize.gbq, textSize.r);
            // Grid lines are skipped only when the tick's screen y exactly equals plotArea.rr or
            // plotArea.rt; the tick mark and label are still drawn there.
            if (tickPoint.gbb != plotArea.rr && tickPoint.gbb != plotArea.rt)
            {
                // Zero gets its own line colour and width. Otherwise a tick that divides evenly by
                // the y axis rt value gets a major line (rt 50 makes 50 and 100 major), and the
                // rest get minor lines.
                if (tick == 0.0)
                {
                    canvas.lrll(zeroLineColor, zeroWidth, plotArea.gbi, tickPoint.gbb, plotArea.gbi + plotArea.gbk, tickPoint.gbb);
                }
                else if (chart.rtt.ll.rt.HasValue && tick % (double)chart.rtt.ll.rt.Value == 0.0)
                {
                    canvas.lrll(majorGridColor, majorWidth, plotArea.gbi, tickPoint.gbb, plotArea.gbi + plotArea.gbk, tickPoint.gbb);
                }
                else
                {
                    canvas.lrll(minorGridColor, minorWidth, plotArea.gbi, tickPoint.gbb, plotArea.gbi + plotArea.gbk, tickPoint.gbb);
                }
            }
            // A label needs both the axis-wide ShowLabels switch and the thinning test; the tick
            // mark and grid line are drawn either way.
            if (yRange.ShowLabels && ShouldLabel(tick))
            {
                canvas.rtr(text, labelFont, false, foreground, labelRect, rlrllr.amw.r);
            }
        }
        // The click area runs from just right of the y title column to the axis. It reaches one
        // label font size beyond plotBounds at both ends, so clicks on the outermost labels still
        // count.
        float left = 10f + xTitleHeight;
        yAxisHitArea = new rlrrrt(left, plotBounds.rr - labelFont, origin.gba - left, plotBounds.gbl + labelFont * 2);

        // Every tick is labelled when no thinning was needed (labelStep equal to step). Otherwise
        // only ticks a whole number of label steps from labelOrigin are labelled, with 1e-6
        // tolerance for floating error.
        bool ShouldLabel(double value)
        {
            return labelStep <= step || System.Math.Abs((value - labelOrigin) / labelStep - System.Math.Round((value - labelOrigin) / labelStep)) < 0.000001;
        }
    }

    /// <summary>
    /// Returns two maps. The first maps x ranges to column rectangles and is filled only on the
    /// numeric path; the second maps x values to column rectangles and is filled on both paths.
    /// kind only affects which grid line gets the zero colour.
    /// </summary>
    private (System.Collections.Generic.Dictionary<tlltl, rlrrrt>, System.Collections.Generic.Dictionary<double, rlrrrt>) DrawXAxis(lttlrr context, rlrrrl origin, ChartKind kind)
    {
        rlrllr canvas = context.l;
        Color foreground = context.ll;
        int labelFont = context.rl;
        Color minorGridColor = context.tr;
        Color majorGridColor = context.tt;
        Color zeroLineColor = context.lll;
        float minorWidth = context.llr;
        float majorWidth = context.llt;
        float zeroWidth = context.lrl;
        // Column and box-plot series (styles ll and rr, which CreateRenderer maps to those
        // renderers) need ticks in the middle of equal slots rather than on slot edges. One such
        // series switches the whole axis to centred.
        bool centred = false;
        foreach (System.Collections.Generic.KeyValuePair<string, rllllr> entry in series)
        {
            if (entry.Value != null)
            {
                lttltr seriesStyle = entry.Value.t;
                if (seriesStyle == lttltr.ll || seriesStyle == lttltr.rr)
                {
                    centred = true;
                }
            }
            if (centred)
            {
                break;
            }
        }
        System.Collections.Generic.Dictionary<tlltl, rlrrrt> ranges = new System.Collections.Generic.Dictionary<tlltl, rlrrrt>();
        System.Collections.Generic.Dictionary<double, rlrrrt> columns = new System.Collections.Generic.Dictionary<double, rlrrrt>();
        // Category path: one tick per entry of the x axis list, labelled with the entry's r text
        // and keyed by its l value.
        if (chart.rtt.t.ll != null && chart.rtt.t.ll.Count > 0)
        {
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            int categoryCount = chart.rtt.t.ll.Count;
            // Without centring, the first and last ticks sit on the plot edges, so the width
            // splits into n-1 gaps; with centring it splits into n slots and ticks move half a
            // slot in. Width 600 with 4 categories gives 0, 200, 400, 600, or 75, 225, 375, 525
            // when centred. A single uncentred category divides by zero here, giving float
            // infinity, but that case takes the last branch below, which does not use spacing.
            float spacing = plotBounds.gbk / (categoryCount - ((!centred) ? 1 : 0));
            float offset = (centred ? (spacing / 2f) : 0f);
            System.Collections.Generic.List<rlrrrt> placedLabels = new System.Collections.Generic.List<rlrrrt>();
            float columnWidth = plotBounds.gbk / categoryCount;
            for (int i = 0; i < chart.rtt.t.ll.Count; i++)
            {
                string label = chart.rtt.t.ll[i].r;
                minX = System.Math.Min(minX, (double)chart.rtt.t.ll[i].l);
                maxX = System.Math.Max(maxX, (double)chart.rtt.t.ll[i].l);
                rlrrtt labelSize = canvas.tlr(label, labelFont, false, rlrllr.amw.r);
                rlrrrl tick;
                // With the x axis lr flag set, ticks are spread in proportion to each category's l
                // value across xRange, which ApplyXRange set to the smallest and largest of those
                // values. The span check avoids dividing by zero.
                if (chart.rtt.t.lr && categoryCount > 1 && xRange.Max > xRange.Min)
                {
                    tick = new rlrrrl(origin.gba + (float)((chart.rtt.t.ll[i].l - xRange.Min) * plotBounds.gbk / (xRange.Max - xRange.Min)), origin.gbb);
                }
                else if (chart.rtt.t.ll.Count > 1)
                {
                    tick = new rlrrrl(origin.gba + (float)i * spacing + offset, origin.gbb);
                }
                else
                {
                    // Reached only with a single category, so i is 0 and the tick sits at the
                    // origin plus any centring offset.
                    tick = new rlrrrl(origin.gba + (float)i * plotBounds.gbk + offset, origin.gbb);
                }
                canvas.lrll(foreground, 1f, tick.gba, tick.gbb, tick.gba, tick.gbb + 5f);
                // Each column rectangle spans the full plot height above the axis, with width plot
                // width / n, centred on the tick. Dictionary.Add throws on a repeated x value, and
                // lrr's catch then takes over.
                columns.Add(chart.rtt.t.ll[i].l, new rlrrrt(tick.gba - columnWidth / 2f, tick.gbb - plotBounds.gbl, columnWidth, plotBounds.gbl));
                // Every category gets a minor-coloured grid line; the numeric path below picks
                // colours per tick.
                canvas.lrll(minorGridColor, minorWidth, tick.gba, plotArea.gbj, tick.gba, plotArea.gbj - plotArea.gbl);
                if (xRange.ShowLabels)
                {
                    rlrrrl labelPosition = new rlrrrl(tick.gba - labelSize.gbq / 2f, tick.gbb + 9f);
                    rlrrrt labelRect = new rlrrrt(labelPosition, labelSize);
                    bool fits = true;
                    // Each new label box, widened by 0.3 label heights on each side, is passed to
                    // r on every label already placed, and any true result drops it. The list
                    // keeps the unwidened box, so the padding applies only to the new label.
                    foreach (rlrrrt placed in placedLabels)
                    {
                        if (placed.r(new rlrrrt(labelRect.gbi - labelSize.r * 0.3f, labelRect.gbj, labelRect.gbk + labelSize.r * 0.6f, labelRect.gbl)))
                        {
                            fits = false;
                            break;
                        }
                    }
                    if (fits)
                    {
                        canvas.rtr(label, labelFont, false, foreground, new rlrrrt(labelPosition.gba, labelPosition.gbb, labelSize.gbq, labelSize.r), rlrllr.amw.l);
                        placedLabels.Add(labelRect);
                    }
                }
            }
            // Overwrites the x part of dataMin and dataMax, set from xRange in lrr, with the
            // category values, so ValueToScreen maps series x values onto this axis.
            dataMin.gba = (float)minX;
            dataMax.gba = (float)maxX;
        }
        else
        {
            // Numeric path: one tick per integer from xRange.Min to xRange.Max, so Min 0 and Max
            // 23 give 24 steps. With one step or fewer nothing is drawn, and both returned maps
            // are empty.
            int steps = (int)(xRange.Max - xRange.Min + 1.0);
            float columnWidth = plotBounds.gbk / (float)steps;
            if (steps > 1)
            {
                System.Collections.Generic.List<rlrrrt> placedLabels = new System.Collections.Generic.List<rlrrrt>();
                float spacing = plotBounds.gbk / (float)(steps - ((!centred) ? 1 : 0));
                float offset = (centred ? (spacing / 2f) : 0f);
                // Estimates the widest label from whichever of Min and Max has the longer text.
                // Labels need that width plus 0.4 of the text height between them.
                rlrrtt widestLabel = canvas.tlr((xRange.Min.ToString().Length >= xRange.Max.ToString().Length) ? xRange.Min.ToString() : xRange.Max.ToString(), labelFont, false, rlrllr.amw.r);
                float minLabelSpacing = widestLabel.gbq + widestLabel.r * 0.4f;
                int minLabelInterval;
                // An even major interval of 2 or more lets labels start at half that interval, so
                // rt 10 labels at least every 5th value; otherwise the minimum is every value.
                if (chart.rtt.t.rt.HasValue && chart.rtt.t.rt.Value >= 2 && chart.rtt.t.rt.Value % 2 == 0)
                    minLabelInterval = chart.rtt.t.rt.Value / 2;
                else
                    minLabelInterval = 1;
                int labelInterval = minLabelInterval;
                // Takes the first candidate not below the minimum whose pixel spacing fits the
                // widest label. With 12 px per step and 30 px needed, 1 gives 12, 2 gives 24, and
                // 5 (60) is taken. When none fits, the loop ends on 100.
                foreach (int candidate in new int[] { 1, 2, 5, 10, 20, 50, 100 })
                {
                    if (candidate >= minLabelInterval)
                    {
                        labelInterval = candidate;
                        if ((float)candidate * spacing >= minLabelSpacing)
                        {
                            break;
                        }
                    }
                }
                for (int i = 0; i < steps; i++)
                {
                    double x = xRange.Min + (double)i;
                    string label = x.ToString();
                    rlrrtt labelSize = canvas.tlr(label, labelFont, false, rlrllr.amw.r);
                    rlrrrl tick = new rlrrrl(origin.gba + (float)i * spacing + offset, origin.gbb);
                    canvas.lrll(foreground, 1f, tick.gba, tick.gbb, tick.gba, tick.gbb + 5f);
                    columns.Add(x, new rlrrrt(tick.gba - columnWidth / 2f, tick.gbb - plotBounds.gbl, columnWidth, plotBounds.gbl));
                    rlrrrt column = new rlrrrt(tick.gba - columnWidth / 2f, tick.gbb - plotBounds.gbl, columnWidth, plotBounds.gbl);
                    // Each range covers half a step either side of its integer, clamped to Min and
                    // Max at the ends. Min 0 and Max 3 give [0,0.5], [0.5,1.5], [1.5,2.5] and
                    // [2.5,3]. The histogram renderer matches point x values against these keys.
                    double rangeStart = (i == 0) ? xRange.Min : (xRange.Min + (double)i - 0.5);
                    double rangeEnd = (i == steps - 1) ? xRange.Max : (xRange.Min + (double)i + 0.5);
                    ranges.Add(new tlltl(rangeStart, rangeEnd), column);
                    // With a major interval of exactly 1, every tick gets a line: zero-coloured
                    // where ltttlrr.r(x, 0.0, 1) returns true, minor otherwise.
                    if (chart.rtt.t.rt.HasValue && chart.rtt.t.rt.Value == 1)
                    {
                        if (ltttlrr.r(x, 0.0, 1))
                        {
                            canvas.lrll(zeroLineColor, zeroWidth, tick.gba, plotArea.gbj, tick.gba, plotArea.gbj - plotArea.gbl);
                        }
                        else
                        {
                            canvas.lrll(minorGridColor, minorWidth, tick.gba, plotArea.gbj, tick.gba, plotArea.gbj - plotArea.gbl);
                        }
                    }
                    else if (steps < 50 || i % 20 == 0)
                    {
                        // Outside that case, lines are drawn for every tick when there are fewer
                        // than 50 steps, but only every 20th tick index from 50 steps up. No line
                        // is drawn where a tick lies exactly on plotArea.lt.
                        if (tick.gba != plotArea.lt)
                        {
                            // The first tick gets the zero colour only on uncentred,
                            // non-categorical charts. Other ticks whose index from Min is a
                            // multiple of the major interval get the major colour.
                            if (!centred && i == 0 && kind != ChartKind.Categorical)
                            {
                                canvas.lrll(zeroLineColor, zeroWidth, tick.gba, plotArea.gbj, tick.gba, plotArea.gbj - plotArea.gbl);
                            }
                            else if (chart.rtt.t.rt.HasValue && i % chart.rtt.t.rt.Value == 0)
                            {
                                canvas.lrll(majorGridColor, majorWidth, tick.gba, plotArea.gbj, tick.gba, plotArea.gbj - plotArea.gbl);
                            }
                            else
                            {
                                canvas.lrll(minorGridColor, minorWidth, tick.gba, plotArea.gbj, tick.gba, plotArea.gbj - plotArea.gbl);
                            }
                        }
                    }
                    // Thinning tests the rounded value, not the index, so with Min 3 and interval
                    // 5 labels fall on 5, 10, 15 and the first tick stays unlabelled. Overlapping
                    // labels are then dropped as on the category path.
                    if (xRange.ShowLabels && System.Math.Round(x) % (double)labelInterval == 0.0)
                    {
                        rlrrrl labelPosition = new rlrrrl(tick.gba - labelSize.gbq / 2f, tick.gbb + 9f);
                        rlrrrt labelRect = new rlrrrt(labelPosition, labelSize);
                        bool fits = true;
                        foreach (rlrrrt placed in placedLabels)
                        {
                            if (placed.r(new rlrrrt(labelRect.gbi - labelSize.r * 0.3f, labelRect.gbj, labelRect.gbk + labelSize.r * 0.6f, labelRect.gbl)))
                            {
                                fits = false;
                                break;
                            }
                        }
                        if (fits)
                        {
                            canvas.rtr(label, labelFont, false, foreground, new rlrrrt(labelPosition, labelSize), rlrllr.amw.l);
                            placedLabels.Add(labelRect);
                        }
                    }
                }
            }
        }
        return (ranges, columns);
    }
}
