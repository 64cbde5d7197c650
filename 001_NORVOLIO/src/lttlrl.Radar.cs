/*
 * Draws a radar chart over the whole canvas. RadarLayout turns each x axis category into a spoke.
 * The method draws the spokes and their labels, then one ring per y tick from CalculateYAxisScale.
 * For every series it then draws an optional outline, filled wedges between adjacent spokes, and,
 * with context.t.ll, dots at each value.
 */
using System.Linq;
using NORVOLIO.Drawing;

partial class lttlrl
{
    private void DrawRadarChart(lttlrr context, double start, double stop, double step, int count, int decimals)
    {
        rlrllr canvas = context.l;
        NORVOLIO.Drawing.Color foreground = context.ll;
        int topMargin = context.rt;
        int spokeFont = context.lt;
        int valueFont = context.rl;
        NORVOLIO.Drawing.Color minorGridColor = context.tr;
        NORVOLIO.Drawing.Color majorGridColor = context.tt;
        float minorWidth = context.llr;
        float majorWidth = context.llt;

        rlrrrl corner = default(rlrrrl);
        corner.gba = 0f;
        corner.gbb = canvas.Height;
        // plotArea and plotBounds cover the whole canvas here, so shared code that reads them,
        // such as DrawTitlesAndAnnotations later in lrr, still has an area.
        plotArea = new rlrrrt(corner.gba, corner.gbb, (float)canvas.Width, (float)canvas.Height);
        plotBounds = new rlrrrt(plotArea.gbi, plotArea.gbj - plotArea.gbl, plotArea.gbk, plotArea.gbl);

        // Ring values map linearly, with start at the centre and stop at the spoke ends.
        RadarLayout radar = new RadarLayout(chart.rtt.t.ll, new rlrrtr(canvas.Width, canvas.Height), topMargin, start, stop);

        for (int spoke = 0; spoke < radar.SpokeCount; spoke++)
        {
            canvas.lltt(NORVOLIO.Drawing.Color.Gray, 1f, radar.Center, radar.SpokeEnd(spoke));
            string label = radar.SpokeLabel(spoke);
            rlrrrl labelPosition = radar.LabelPosition(spoke);
            rlrllr.amw alignment = radar.LabelAlignment(spoke);
            bool bold = false;

            // A spoke's own colour, when set, replaces black for its label.
            canvas.lrrr(label, spokeFont, bold, radar.SpokeColor(spoke) ?? NORVOLIO.Drawing.Color.Black, labelPosition, alignment);
        }

        for (int ring = 0; ring < count; ring++)
        {
            double value = start + ring * step;

            for (int spoke = 0; spoke < radar.SpokeCount; spoke++)
            {
                // Each ring edge joins the previous spoke to this one, and spoke 0 joins the last,
                // so every ring closes.
                rlrrrl from = radar.PointOnSpoke(spoke == 0 ? radar.SpokeCount - 1 : spoke - 1, value);
                rlrrrl to = radar.PointOnSpoke(spoke, value);
                // Rings whose value divides by the y axis rt value are major, so rt 20 makes 20,
                // 40 and so on major.
                if (chart.rtt.ll.rt.HasValue && value % (double)chart.rtt.ll.rt.Value == 0.0)
                {
                    canvas.lltt(majorGridColor, majorWidth, from, to);
                }
                else
                {
                    canvas.lltt(minorGridColor, minorWidth, from, to);
                }
            }

            if (yRange.ShowLabels)
            {
                double rounded = System.Math.Round(value, decimals);
                string text = rounded.ToString();
                // Ring values are labelled along spoke 0.
                rlrrrl textPosition = radar.PointOnSpoke(0, value);
                canvas.lrrr(text, valueFont, false, foreground, textPosition, rlrllr.amw.t);
            }
        }

        foreach (System.Collections.Generic.KeyValuePair<string, rllllr> entry in series)
        {
            System.Collections.Generic.List<lttltl.alx> points = entry.Value.fwl.ll;
            // Each series needs exactly one point per spoke; the exception ends the render in
            // lrr's catch.
            if (points.Count != radar.SpokeCount)
            {
                throw new System.Exception("Series must contain one entry per x-axis value");
            }

            // The outline is drawn only for a positive line width, and is closed by repeating the
            // first point.
            if (entry.Value.rt > 0f)
            {
                System.Collections.Generic.List<rlrrrl> outline = new System.Collections.Generic.List<rlrrrl>();
                for (int spoke = 0; spoke < radar.SpokeCount; spoke++)
                {
                    // A point is matched to a spoke by equal x value. First throws
                    // InvalidOperationException when no point matches, even if the counts agree.
                    double value = points.Where(p => p.r == radar.SpokeValue(spoke)).Select(p => p.t).First();
                    outline.Add(radar.PointOnSpoke(spoke, value));
                }
                outline.Add(outline[0]);
                canvas.ttl(outline, entry.Value.tt, entry.Value.rt);
            }

            for (int spoke = 0; spoke < radar.SpokeCount; spoke++)
            {
                int next = (spoke + 1) % radar.SpokeCount;
                System.Collections.Generic.List<rlrrrl> wedge = new System.Collections.Generic.List<rlrrrl>();
                double value = points.Where(p => p.r == radar.SpokeValue(spoke)).Select(p => p.t).First();
                double nextValue = points.Where(p => p.r == radar.SpokeValue(next)).Select(p => p.t).First();
                rlrrrl point = radar.PointOnSpoke(spoke, value);
                rlrrrl nextPoint = radar.PointOnSpoke(next, nextValue);
                wedge.Add(radar.Center);
                wedge.Add(point);
                wedge.Add(nextPoint);
                // Each wedge is the triangle formed by the centre, this spoke's value and the next
                // spoke's value. With context.t.ll it gets a gradient from the centre to the
                // midpoint of its outer edge, built with Color.rl from context.t.tt and
                // context.t.lll. Otherwise it gets a flat Color.rl(128, ...) fill.
                if (context.t.ll)
                {
                    rlrrrl middle = new rlrrrl((point.gba + nextPoint.gba) / 2f, (point.gbb + nextPoint.gbb) / 2f);
                    canvas.llrr(wedge, NORVOLIO.Drawing.Color.rl(context.t.tt, entry.Value.tr), NORVOLIO.Drawing.Color.rl(context.t.lll, entry.Value.tr), radar.Center, middle, NORVOLIO.Drawing.Color.Black, 0f);
                }
                else
                {
                    NORVOLIO.Drawing.Color fillColor = NORVOLIO.Drawing.Color.rl(128, entry.Value.tr);
                    canvas.lllr(wedge, fillColor, NORVOLIO.Drawing.Color.Black, 0f);
                }
            }
            // Value dots are drawn after all wedges of the series, sized by context.t.llr.
            if (context.t.ll)
            {
                for (int spoke = 0; spoke < radar.SpokeCount; spoke++)
                {
                    double value = points.Where(p => p.r == radar.SpokeValue(spoke)).Select(p => p.t).First();
                    canvas.llrt(radar.PointOnSpoke(spoke, value), context.t.llr, (System.Nullable<NORVOLIO.Drawing.Color>)entry.Value.tt, NORVOLIO.Drawing.Color.White, 1f);
                }
            }
        }
    }
}
