/*
 * Draws one series per renderer. SeriesRenderer.Render fixes the common order. It sorts points by
 * x, finds extremes, and calls DrawSeriesShape once for whole-series curves and DrawSegment for
 * each point. It then draws markers, labels and hit targets for points inside the data range and
 * arrows toward points outside it, and finally an area fill. Each subclass overrides one of the
 * two hooks; PointRenderer overrides neither. Renderers read and write the chart's dataMin,
 * dataMax, plotBounds and hitTargets as set during lrr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;

partial class lttlrl
{
    /// <summary>
    /// Holds the chart and the draw context; CreateRenderer makes a new instance for each series.
    /// </summary>
    private abstract class SeriesRenderer
    {
        protected readonly lttlrl owner;
        protected readonly lttlrr context;

        protected SeriesRenderer(lttlrl owner, lttlrr context)
        {
            this.owner = owner;
            this.context = context;
        }

        /// <summary>
        /// Hook for shapes that need all points at once, such as interpolated curves. It runs
        /// before any per-point drawing, so markers land above the curve.
        /// </summary>
        protected virtual void DrawSeriesShape(rllllr series, rlrllr.amv lineCap)
        {
        }

        /// <summary>
        /// Hook called once per point in sorted order. pointIndex lets line-like renderers reach
        /// the previous point, and areaPoints collects screen points for the area fill at the end
        /// of Render.
        /// </summary>
        protected virtual void DrawSegment(rllllr series, int seriesIndex, int pointIndex, lttltl.alx point, rlrllr.amv lineCap, List<rlrrrl> areaPoints, Dictionary<tlltl, rlrrrt> xRanges, Dictionary<double, rlrrrt> xColumns)
        {
        }

        /// <summary>
        /// Fills a bar with a gradient from color to lttrlt.l(color, context.t.rt) across its
        /// height, using rounded corners from RoundedTopOutline. Zero or negative sizes draw
        /// nothing.
        /// </summary>
        protected void FillBar(rlrllr canvas, rlrrrt rect, Color color)
        {
            if (rect.gbk <= 0f || rect.gbl <= 0f)
            {
                return;
            }
            Color bottomColor = lttrlt.l(color, context.t.rt);
            // The corner radius is capped at half the smaller side, so a 6 px wide bar gets at
            // most 3 px.
            float radius = Math.Min(context.t.rr, Math.Min(rect.gbk, rect.gbl) / 2f);
            List<rlrrrl> outline = RoundedTopOutline(rect, radius);
            canvas.llrr(outline, color, bottomColor, new rlrrrl(rect.gbi, rect.rt), new rlrrrl(rect.gbi, rect.rr), Color.Black, 0f);
        }

        /// <summary>
        /// Returns a closed polygon: two six-point quarter circles at the corners on the rect.rr
        /// side, with straight sides to rect.rt. With left 10, top 20 and radius 4, the first arc
        /// runs from (10, 24) at angle pi to (14, 20) at angle 1.5 pi. The second arc runs from
        /// (right - 4, 20) to (right, 24).
        /// </summary>
        private static List<rlrrrl> RoundedTopOutline(rlrrrt rect, float radius)
        {
            float left = rect.lt;
            float right = rect.rl;
            float top = rect.rr;
            float bottom = rect.rt;
            List<rlrrrl> outline = new List<rlrrrl>() { new rlrrrl(left, bottom), new rlrrrl(left, top + radius) };
            for (int i = 0; i <= 5; i++)
            {
                double angle = Math.PI + Math.PI / 2 * (i / 5d);
                outline.Add(new rlrrrl((float)(left + radius + radius * Math.Cos(angle)), (float)(top + radius + radius * Math.Sin(angle))));
            }
            outline.Add(new rlrrrl(right - radius, top));
            for (int i = 0; i <= 5; i++)
            {
                double angle = -Math.PI / 2 + Math.PI / 2 * (i / 5d);
                outline.Add(new rlrrrl((float)(right - radius + radius * Math.Cos(angle)), (float)(top + radius + radius * Math.Sin(angle))));
            }
            outline.Add(new rlrrrl(right, bottom));
            outline.Add(new rlrrrl(left, bottom));
            return outline;
        }

        public void Render(rllllr series, int seriesIndex, Dictionary<tlltl, rlrrrt> xRanges, Dictionary<double, rlrrrt> xColumns, lttlrl.akb watermark)
        {
            rlrllr canvas = context.l;
            int labelFont = context.rl;
            // Points are sorted by x in place, which changes the series' own list. Style rt keeps
            // input order, since its arrows show the sequence.
            if (series.t != lttltr.rt)
            {
                series.fwl.ll.Sort((x, y) => x.r > y.r ? 1 : (x.r < y.r ? -1 : 0));
            }
            int? minIndex = null;
            int? maxIndex = null;
            // With fwl.lll set, records the first index of the lowest and the highest value.
            // Points with ll use ll.l and ll.r; the others use t. Ties keep the earlier point.
            if (series.fwl.lll)
            {
                double? minValue = null;
                double? maxValue = null;
                for (int i = 0; i < series.fwl.ll.Count; i++)
                {
                    lttltl.alx point = series.fwl.ll[i];
                    if (point.ll != null)
                    {
                        if (!minValue.HasValue || point.ll.l < minValue.Value)
                        {
                            minValue = point.ll.l;
                            minIndex = i;
                        }
                        if (!maxValue.HasValue || point.ll.r > maxValue.Value)
                        {
                            maxValue = point.ll.r;
                            maxIndex = i;
                        }
                    }
                    else
                    {
                        if (!minValue.HasValue || point.t < minValue.Value)
                        {
                            minValue = point.t;
                            minIndex = i;
                        }
                        if (!maxValue.HasValue || point.t > maxValue.Value)
                        {
                            maxValue = point.t;
                            maxIndex = i;
                        }
                    }
                }
            }
            // Round caps when series.tl is r; the cap is passed to every line the hooks draw.
            rlrllr.amv lineCap = series.tl == lttltt.r ? rlrllr.amv.r : rlrllr.amv.l;
            DrawSeriesShape(series, lineCap);
            List<rlrrrl> areaPoints = new List<rlrrrl>();
            for (int i = 0; i < series.fwl.ll.Count; i++)
            {
                lttltl.alx point = series.fwl.ll[i];
                DrawSegment(series, seriesIndex, i, point, lineCap, areaPoints, xRanges, xColumns);
                canvas.trr();
                // Markers, labels and hit targets are drawn only for points inside
                // dataMin..dataMax on both axes. DrawXAxis and DrawYAxis set these, so points
                // beyond the rounded axis range fall to the arrow branch.
                if (point.r >= owner.dataMin.gba && point.r <= owner.dataMax.gba && point.t >= owner.dataMin.gbb && point.t <= owner.dataMax.gbb)
                {
                    rlrrrl screen = owner.ValueToScreen(point);
                    if (series.ll != lttrll.l)
                    {
                        // Marker size is at least 7, scaled by rlrllr.lrt and by fqj, the factor
                        // lrr derives from the font scale and clamps to 1..1.6.
                        float markerSize = Math.Max(series.lr, 7) * rlrllr.lrt * owner.fqj;
                        if (owner.drawShadows)
                        {
                            // The shadow marker is drawn first, offset by shadowOffset, so the
                            // real marker covers it.
                            rlrrrl shadow = screen + owner.shadowOffset;
                            owner.DrawMarker(canvas, shadow, series.fwl.r, markerSize, owner.shadowColor, owner.shadowColor, series.rl);
                        }
                        // Points with lll set get a Color.rl(128, ...) square behind the marker,
                        // at least 30 px, but only when no watermark is passed.
                        if (point.lll && watermark == null)
                        {
                            float highlightSize = Math.Max(markerSize * 1.7f, 30f);
                            rlrrrt highlight = new rlrrrt(screen.gba - highlightSize / 2f, screen.gbb - highlightSize / 2f, highlightSize, highlightSize);
                            canvas.lrtt(Color.rl(128, owner.PointColor(point, series)), highlight);
                        }
                        owner.DrawMarker(canvas, screen, series.ll, markerSize, owner.PointColor(point, series), series.lt, series.rl);
                        // Hit targets are at least 40 px square, so small markers are still easy
                        // to click. Each is passed to Bounds.llr with plotBounds before rrt can
                        // pick it. hitTargets must already exist, which lrr arranges before
                        // drawing series.
                        float hitSize = Math.Max(markerSize, 40f);
                        float hitHalf = hitSize / 2f;
                        HitTarget target = new HitTarget(new rlrrrt(screen.gba - hitHalf, screen.gbb - hitHalf, hitSize + 1f, hitSize + 1f), point);
                        rlrrrr clip = (rlrrrr)owner.plotBounds;
                        target.Bounds.llr(clip);
                        owner.hitTargets.Add(target);
                    }
                    // Extremes get a short 2 px arrow pointing at the marker from half a marker
                    // size away: at greater screen y for the minimum and smaller screen y for the
                    // maximum. fwl.llr swaps red and green.
                    if (series.fwl.lll)
                    {
                        float markerSize = Math.Max(series.lr, 7) * rlrllr.lrt * owner.fqj;
                        if (minIndex.HasValue && i == minIndex.Value)
                        {
                            rlrrrl tip = new rlrrrl(screen.gba, screen.gbb + markerSize / 2f);
                            rlrrrl tail = new rlrrrl(screen.gba, tip.gbb + 1f);
                            canvas.tl(series.fwl.llr ? Color.Red : Color.Green, 2f, tail, tip, true, false);
                        }
                        if (maxIndex.HasValue && i == maxIndex.Value)
                        {
                            rlrrrl tip = new rlrrrl(screen.gba, screen.gbb - markerSize / 2f);
                            rlrrrl tail = new rlrrrl(screen.gba, tip.gbb - 1f);
                            canvas.tl(series.fwl.llr ? Color.Green : Color.Red, 2f, tail, tip, true, false);
                        }
                    }
                    if (!string.IsNullOrEmpty(point.rr))
                    {
                        // Point text is offset by the marker size plus 2 px on both axes and drawn
                        // in the series' tt colour.
                        float offset = Math.Max(series.lr, 7) * rlrllr.lrt * owner.fqj;
                        rlrrtt textSize = canvas.rtt(point.rr, labelFont, false);
                        canvas.rtr(point.rr, labelFont, false, series.tt,
                            new rlrrrt(screen.gba + offset + 2f, screen.gbb + offset + 2f, textSize.gbq, textSize.r),
                            rlrllr.amw.l);
                    }
                }
                else if (series.fwl.lrl)
                {
                    // With fwl.lrl set, a point outside the data range gets a 10 px red arrow
                    // whose tip sits on the plot edge in its direction. If x is in range and t is
                    // below dataMin, the tip is at (x, dataMin) and the tail 10 px toward smaller
                    // screen y. Any t not below dataMin takes the dataMax case.
                    rlrrrl edge, tail;
                    if (point.r >= owner.dataMin.gba && point.r <= owner.dataMax.gba)
                    {
                        if (point.t < owner.dataMin.gbb)
                        {
                            edge = owner.ValueToScreen(new rlrrrl((float)point.r, owner.dataMin.gbb));
                            tail = new rlrrrl(edge.gba, edge.gbb - 10f);
                        }
                        else
                        {
                            edge = owner.ValueToScreen(new rlrrrl((float)point.r, owner.dataMax.gbb));
                            tail = new rlrrrl(edge.gba, edge.gbb + 10f);
                        }
                    }
                    else if (point.r < owner.dataMin.gba)
                    {
                        // Points left of the x range point at the left edge, or at its corners
                        // when t is also outside. The final three branches do the same for points
                        // right of the range.
                        if (point.t < owner.dataMin.gbb)
                        {
                            edge = owner.ValueToScreen(new rlrrrl(owner.dataMin.gba, owner.dataMin.gbb));
                            tail = new rlrrrl(edge.gba + 10f, edge.gbb - 10f);
                        }
                        else if (point.t > owner.dataMax.gbb)
                        {
                            edge = owner.ValueToScreen(new rlrrrl(owner.dataMin.gba, owner.dataMax.gbb));
                            tail = new rlrrrl(edge.gba + 10f, edge.gbb + 10f);
                        }
                        else
                        {
                            edge = owner.ValueToScreen(new rlrrrl(owner.dataMin.gba, (float)point.t));
                            tail = new rlrrrl(edge.gba + 10f, edge.gbb);
                        }
                    }
                    else if (point.t < owner.dataMin.gbb)
                    {
                        edge = owner.ValueToScreen(new rlrrrl(owner.dataMax.gba, owner.dataMin.gbb));
                        tail = new rlrrrl(edge.gba - 10f, edge.gbb - 10f);
                    }
                    else if (point.t > owner.dataMax.gbb)
                    {
                        edge = owner.ValueToScreen(new rlrrrl(owner.dataMax.gba, owner.dataMax.gbb));
                        tail = new rlrrrl(edge.gba - 10f, edge.gbb + 10f);
                    }
                    else
                    {
                        edge = owner.ValueToScreen(new rlrrrl(owner.dataMax.gba, (float)point.t));
                        tail = new rlrrrl(edge.gba - 10f, edge.gbb);
                    }
                    canvas.tl(Color.Red, 1f, tail, edge, false, true);
                }
                // canvas.tlt with plotBounds follows every point, as it does once in lrr before
                // markers and series are drawn.
                canvas.tlt(owner.plotBounds);
            }
            // The line renderer's chain is closed down to plotBounds.rt under its last and first
            // points. It is then filled with a gradient from Color.rl(80, tt) to a shade with HSV
            // value times 0.8, running from the polygon's smallest to its largest y.
            if (series.llt && areaPoints.Any())
            {
                areaPoints.Add(new rlrrrl(areaPoints.Last().gba, owner.plotBounds.rt));
                areaPoints.Add(new rlrrrl(areaPoints.First().gba, owner.plotBounds.rt));
                areaPoints.Add(areaPoints.First());
                ColorHSV baseHsv = ColorHSV.FromColor(series.tt);
                ColorHSV darkHsv = new ColorHSV(1d, baseHsv.H, baseHsv.S, baseHsv.V * 0.8);
                Color darkColor = darkHsv.ToRGB();
                float top = areaPoints.Min(p => p.gbb);
                float bottom = areaPoints.Max(p => p.gbb);
                float gradientX = owner.plotBounds.Center().gba;
                canvas.llrr(areaPoints, Color.rl(80, series.tt), Color.rl(8, darkColor), new rlrrrl(gradientX, top), new rlrrrl(gradientX, bottom), Color.Black, 0f);
            }
        }
    }

    /// <summary>
    /// No overrides, so points get only the markers, labels and hit targets from Render.
    /// </summary>
    private sealed class PointRenderer : SeriesRenderer
    {
        public PointRenderer(lttlrl owner, lttlrr context) : base(owner, context)
        {
        }
    }

    private sealed class SmoothLineRenderer : SeriesRenderer
    {
        public SmoothLineRenderer(lttlrl owner, lttlrr context) : base(owner, context)
        {
        }

        /// <summary>
        /// Interpolates t over x every 0.1 x units and draws straight segments between the samples.
        /// When shadows are on, each shadow segment goes first and is 1.5 px wider.
        /// </summary>
        protected override void DrawSeriesShape(rllllr series, rlrllr.amv lineCap)
        {
            rlrllr canvas = context.l;
            if (series.t == lttltr.lr)
            {
                rlrrrl[] curve = owner.Interpolate(series.fwl.ll, p => (float)p.t, 0.1f);
                for (int i = 1; i < curve.Length; i++)
                {
                    rlrrrl current = owner.ValueToScreen(curve[i]);
                    rlrrrl previous = owner.ValueToScreen(curve[i - 1]);
                    if (owner.drawShadows)
                    {
                        rlrrrl shadowStart = previous + owner.shadowOffset;
                        rlrrrl shadowEnd = current + owner.shadowOffset;
                        canvas.lltr(owner.shadowColor, series.rt + 1.5f, shadowStart, shadowEnd, lineCap);
                    }
                    canvas.lltr(series.tt, series.rt, previous, current, lineCap);
                }
            }
        }
    }

    private sealed class SmoothBandRenderer : SeriesRenderer
    {
        public SmoothBandRenderer(lttlrl owner, lttlrr context) : base(owner, context)
        {
        }

        protected override void DrawSeriesShape(rllllr series, rlrllr.amv lineCap)
        {
            rlrllr canvas = context.l;
            // Needs two or more points. Builds upper, lower and centre curves from ll.r, ll.l and
            // ll.t; the centre curve skips points without ll.t. Per sample it fills, in order: the
            // region between the upper curve and plotBounds.rr (when series.lll is set), the
            // region between the lower curve and plotBounds.rt (when series.llr is set), and the
            // band itself with 0.5 px edges. The centre line goes on top.
            if (series.t == lttltr.lt && series.fwl.ll.Count > 1)
            {
                rlrrrl[] upper = owner.Interpolate(series.fwl.ll, p => (float)p.ll.r, 0.1f);
                rlrrrl[] lower = owner.Interpolate(series.fwl.ll, p => (float)p.ll.l, 0.1f);
                rlrrrl[] centre = owner.Interpolate(series.fwl.ll, p => (float?)p.ll.t, 0.1f);
                for (int i = 1; i < upper.Length; i++)
                {
                    rlrrrl upperCurrent = owner.ValueToScreen(upper[i]);
                    rlrrrl lowerCurrent = owner.ValueToScreen(lower[i]);
                    rlrrrl upperPrevious = owner.ValueToScreen(upper[i - 1]);
                    rlrrrl lowerPrevious = owner.ValueToScreen(lower[i - 1]);
                    List<rlrrrl> polygon = new List<rlrrrl>();
                    if (series.lll.HasValue)
                    {
                        polygon.Clear();
                        polygon.Add(upperPrevious);
                        polygon.Add(upperCurrent);
                        polygon.Add(new rlrrrl(upperCurrent.gba, owner.plotBounds.rr));
                        polygon.Add(new rlrrrl(upperPrevious.gba, owner.plotBounds.rr));
                        polygon.Add(upperPrevious);
                        canvas.lllr(polygon, series.lll.Value, Color.Black, 0f);
                    }
                    if (series.llr.HasValue)
                    {
                        polygon.Clear();
                        polygon.Add(lowerPrevious);
                        polygon.Add(lowerCurrent);
                        polygon.Add(new rlrrrl(lowerCurrent.gba, owner.plotBounds.rt));
                        polygon.Add(new rlrrrl(lowerPrevious.gba, owner.plotBounds.rt));
                        polygon.Add(lowerPrevious);
                        canvas.lllr(polygon, series.llr.Value, Color.Black, 0f);
                    }
                    polygon.Clear();
                    polygon.Add(upperPrevious);
                    polygon.Add(upperCurrent);
                    polygon.Add(lowerCurrent);
                    polygon.Add(lowerPrevious);
                    polygon.Add(upperPrevious);
                    Color fillColor = series.tr;
                    Color edgeColor = series.tr;
                    canvas.lllr(polygon, fillColor, Color.Black, 0f);
                    canvas.lltt(edgeColor, 0.5f, upperPrevious, upperCurrent);
                    canvas.lltt(edgeColor, 0.5f, lowerPrevious, lowerCurrent);
                    if (centre != null && series.rt > 0f)
                    {
                        rlrrrl centreCurrent = owner.ValueToScreen(centre[i]);
                        rlrrrl centrePrevious = owner.ValueToScreen(centre[i - 1]);
                        if (owner.drawShadows)
                        {
                            rlrrrl shadowStart = centrePrevious + owner.shadowOffset;
                            rlrrrl shadowEnd = centreCurrent + owner.shadowOffset;
                            canvas.lltr(owner.shadowColor, series.rt + 1.5f, shadowStart, shadowEnd, lineCap);
                        }
                        canvas.lltr(Color.rl(255, series.tt), series.rt, centrePrevious, centreCurrent, lineCap);
                    }
                }
            }
        }
    }

    private sealed class LineRenderer : SeriesRenderer
    {
        public LineRenderer(lttlrl owner, lttlrr context) : base(owner, context)
        {
        }

        /// <summary>
        /// Connects each point to the previous one, so the first point draws nothing. A segment
        /// needs rt set on both points and a finite t on the current one.
        /// </summary>
        protected override void DrawSegment(rllllr series, int seriesIndex, int pointIndex, lttltl.alx point, rlrllr.amv lineCap, List<rlrrrl> areaPoints, Dictionary<tlltl, rlrrrt> xRanges, Dictionary<double, rlrrrt> xColumns)
        {
            rlrllr canvas = context.l;
            if (series.t == lttltr.r || series.t == lttltr.rt)
            {
                if (pointIndex > 0 && !double.IsInfinity(point.t) && point.rt && series.fwl.ll[pointIndex - 1].rt)
                {
                    rlrrrl current = owner.ValueToScreen(point);
                    rlrrrl previous = owner.ValueToScreen(series.fwl.ll[pointIndex - 1]);
                    // The previous point is added only while the list is empty, so consecutive
                    // segments extend one chain for the final area fill.
                    if (series.llt)
                    {
                        if (!areaPoints.Any())
                        {
                            areaPoints.Add(previous);
                        }
                        areaPoints.Add(current);
                    }
                    // Style rt adds an arrowhead at the midpoint of each segment, drawn with
                    // canvas.tl from the previous point to the midpoint; the shadow gets one too.
                    bool withArrows = series.t == lttltr.rt;
                    if (owner.drawShadows)
                    {
                        rlrrrl shadowStart = previous + owner.shadowOffset;
                        rlrrrl shadowEnd = current + owner.shadowOffset;
                        canvas.lltr(owner.shadowColor, series.rt + 1.5f, shadowStart, shadowEnd, lineCap);
                        if (withArrows)
                        {
                            rlrrrl shadowMiddle = new rlrrrl((shadowEnd.gba + shadowStart.gba) / 2f, (shadowEnd.gbb + shadowStart.gbb) / 2f);
                            canvas.tl(owner.shadowColor, series.rt + 1.5f, shadowStart, shadowMiddle, false, true);
                        }
                    }
                    canvas.lltr(series.tt, series.rt, previous, current, lineCap);
                    if (withArrows)
                    {
                        rlrrrl middle = new rlrrrl((current.gba + previous.gba) / 2f, (current.gbb + previous.gbb) / 2f);
                        canvas.tl(series.tt, series.rt, previous, middle, false, true);
                    }
                }
            }
        }
    }

    private sealed class BandRenderer : SeriesRenderer
    {
        public BandRenderer(lttlrl owner, lttlrr context) : base(owner, context)
        {
        }

        protected override void DrawSegment(rllllr series, int seriesIndex, int pointIndex, lttltl.alx point, rlrllr.amv lineCap, List<rlrrrl> areaPoints, Dictionary<tlltl, rlrrrt> xRanges, Dictionary<double, rlrrrt> xColumns)
        {
            rlrllr canvas = context.l;
            // Straight-segment form of the band: a quad between each pair of neighbours, with the
            // same optional outer fills. The centre line needs ll.t on both points.
            if (series.t == lttltr.t && pointIndex > 0 && point.rt && series.fwl.ll[pointIndex - 1].rt)
            {
                lttltl.alx previousPoint = series.fwl.ll[pointIndex - 1];
                rlrrrl upperCurrent = owner.ValueToScreen(new rlrrrl((float)point.r, (float)point.ll.r));
                rlrrrl lowerCurrent = owner.ValueToScreen(new rlrrrl((float)point.r, (float)point.ll.l));
                rlrrrl upperPrevious = owner.ValueToScreen(new rlrrrl((float)previousPoint.r, (float)previousPoint.ll.r));
                rlrrrl lowerPrevious = owner.ValueToScreen(new rlrrrl((float)previousPoint.r, (float)previousPoint.ll.l));
                List<rlrrrl> polygon = new List<rlrrrl>();
                if (series.lll.HasValue)
                {
                    polygon.Clear();
                    polygon.Add(upperPrevious);
                    polygon.Add(upperCurrent);
                    polygon.Add(new rlrrrl(upperCurrent.gba, owner.plotBounds.rr));
                    polygon.Add(new rlrrrl(upperPrevious.gba, owner.plotBounds.rr));
                    polygon.Add(upperPrevious);
                    canvas.lllr(polygon, series.lll.Value, Color.Black, 0f);
                }
                if (series.llr.HasValue)
                {
                    polygon.Clear();
                    polygon.Add(lowerPrevious);
                    polygon.Add(lowerCurrent);
                    polygon.Add(new rlrrrl(lowerCurrent.gba, owner.plotBounds.rt));
                    polygon.Add(new rlrrrl(lowerPrevious.gba, owner.plotBounds.rt));
                    polygon.Add(lowerPrevious);
                    canvas.lllr(polygon, series.llr.Value, Color.Black, 0f);
                }
                polygon.Clear();
                polygon.Add(upperPrevious);
                polygon.Add(upperCurrent);
                polygon.Add(lowerCurrent);
                polygon.Add(lowerPrevious);
                polygon.Add(upperPrevious);
                Color fillColor = series.tr;
                Color edgeColor = series.tr;
                canvas.lllr(polygon, fillColor, Color.Black, 0f);
                canvas.lltt(edgeColor, 0.5f, upperPrevious, upperCurrent);
                canvas.lltt(edgeColor, 0.5f, lowerPrevious, lowerCurrent);
                if (point.ll.t.HasValue && previousPoint.ll.t.HasValue && series.rt > 0f)
                {
                    rlrrrl centreCurrent = owner.ValueToScreen(new rlrrrl((float)point.r, (float)point.ll.t.Value));
                    rlrrrl centrePrevious = owner.ValueToScreen(new rlrrrl((float)previousPoint.r, (float)previousPoint.ll.t.Value));
                    if (owner.drawShadows)
                    {
                        rlrrrl shadowStart = centrePrevious + owner.shadowOffset;
                        rlrrrl shadowEnd = centreCurrent + owner.shadowOffset;
                        canvas.lltr(owner.shadowColor, series.rt + 1.5f, shadowStart, shadowEnd, lineCap);
                    }
                    canvas.lltr(Color.rl(255, series.tt), series.rt, centrePrevious, centreCurrent, lineCap);
                }
            }
        }
    }

    private sealed class HistogramRenderer : SeriesRenderer
    {
        public HistogramRenderer(lttlrl owner, lttlrr context) : base(owner, context)
        {
        }

        /// <summary>
        /// For each x range where range.Key.l(point.r) is true, a bar rises from plotBounds.rt. Its
        /// height is the column height times t / fwl.lrr, capped at 1, so t 30 with lrr 120 gives a
        /// quarter. These ranges exist only on the numeric x axis path.
        /// </summary>
        protected override void DrawSegment(rllllr series, int seriesIndex, int pointIndex, lttltl.alx point, rlrllr.amv lineCap, List<rlrrrl> areaPoints, Dictionary<tlltl, rlrrrt> xRanges, Dictionary<double, rlrrrt> xColumns)
        {
            rlrllr canvas = context.l;
            lttltl.amc data = series.fwl;
            if (data.t == lttltl.amb.tr)
            {
                foreach (KeyValuePair<tlltl, rlrrrt> range in xRanges)
                {
                    if (range.Key.l(point.r))
                    {
                        float fraction = Math.Min(1f, (float)(point.t / data.lrr));
                        float height = range.Value.gbl * fraction;
                        rlrrrt bar = new rlrrrt(range.Value.gbi, owner.plotBounds.rt - height, range.Value.gbk, height);
                        // The colour is ColorUtils.ToTrafficLightRBY of x / 20. context.t.fvq
                        // selects rounded gradient bars over flat ones.
                        Color color = ColorUtils.ToTrafficLightRBY(point.r / 20d);
                        if (context.t.fvq)
                        {
                            FillBar(canvas, bar, Color.rl(128, color));
                        }
                        else
                        {
                            canvas.ltr(Color.rl(128, color), bar);
                        }
                        // The value text is drawn inside the bar at size 8.
                        canvas.rtr(point.t.ToString(), 8f, false, Color.Black, bar, rlrllr.amw.t);
                    }
                }
            }
        }
    }

    private sealed class ColumnRenderer : SeriesRenderer
    {
        public ColumnRenderer(lttlrl owner, lttlrr context) : base(owner, context)
        {
        }

        protected override void DrawSegment(rllllr series, int seriesIndex, int pointIndex, lttltl.alx point, rlrllr.amv lineCap, List<rlrrrl> areaPoints, Dictionary<tlltl, rlrrrt> xRanges, Dictionary<double, rlrrrt> xColumns)
        {
            rlrllr canvas = context.l;
            if (series.t == lttltr.ll && !double.IsInfinity(point.t))
            {
                // Counts every dictionary entry, including series without data, which matches the
                // index DrawSeries passes.
                int seriesCount = owner.series.Count;
                rlrrrt column;
                if (xColumns.TryGetValue(point.r, out column))
                {
                    if (point.rt)
                    {
                        rlrrrl screen = owner.ValueToScreen(point);
                        // The column loses a gap of 0.75 × column / seriesCount, half on each
                        // side, and the rest splits into one bar per series. A 90 px column with 3
                        // series gives a 22.5 px gap, a 67.5 px slot and 22.5 px bars; series 1
                        // starts one bar width past slot.lt.
                        float gap = column.gbk / seriesCount * 0.75f;
                        rlrrrt slot = new rlrrrt(column.gbi + gap / 2f, column.gbj, column.gbk - gap, column.gbl);
                        float barWidth = slot.gbk / seriesCount;
                        rlrrrl barBase = new rlrrrl(slot.lt + barWidth * seriesIndex, owner.plotBounds.rt);
                        rlrrrl barTop = new rlrrrl(slot.lt + barWidth * (seriesIndex + 1), screen.gbb);
                        // The corners are sorted first, so values that map past the base still
                        // give a positive-size rectangle for FillBar.
                        if (context.t.fvq)
                        {
                            float left = Math.Min(barBase.gba, barTop.gba);
                            float right = Math.Max(barBase.gba, barTop.gba);
                            float top = Math.Min(barBase.gbb, barTop.gbb);
                            float bottom = Math.Max(barBase.gbb, barTop.gbb);
                            FillBar(canvas, new rlrrrt(left, top, right - left, bottom - top), series.tt);
                            return;
                        }
                        canvas.ltr(series.tt, new rlrrrt(barBase, barTop));
                        return;
                    }
                    // This is logged only when a column exists but point.rt is unset; x values
                    // without a column are skipped without a log.
                    Log.Error($"No column rect for column X={point.r}");
                }
            }
        }
    }

    private sealed class BoxPlotRenderer : SeriesRenderer
    {
        public BoxPlotRenderer(lttlrl owner, lttlrr context) : base(owner, context)
        {
        }

        protected override void DrawSegment(rllllr series, int seriesIndex, int pointIndex, lttltl.alx point, rlrllr.amv lineCap, List<rlrrrl> areaPoints, Dictionary<tlltl, rlrrrt> xRanges, Dictionary<double, rlrrrt> xColumns)
        {
            rlrllr canvas = context.l;
            // ll.t.Value is read for every drawn point. A point without ll.t throws
            // InvalidOperationException, and lrr's catch takes over.
            if (series.t == lttltr.rr && !double.IsInfinity(point.t))
            {
                int seriesCount = owner.series.Count;
                rlrrrt column;
                if (xColumns.TryGetValue(point.r, out column))
                {
                    if (point.rt)
                    {
                        rlrrrl maxPoint = owner.ValueToScreen(new rlrrrl((float)point.r, (float)point.ll.r));
                        rlrrrl minPoint = owner.ValueToScreen(new rlrrrl((float)point.r, (float)point.ll.l));
                        rlrrrl centrePoint = owner.ValueToScreen(new rlrrrl((float)point.r, (float)point.ll.t.Value));
                        // Same slot split as the columns, with a smaller gap factor of 0.25. With
                        // several series, each box is also inset 10% on each side.
                        float gap = column.gbk / seriesCount * 0.25f;
                        rlrrrt slot = new rlrrrt(column.gbi + gap / 2f, column.gbj, column.gbk - gap, column.gbl);
                        float boxWidth = slot.gbk / seriesCount;
                        rlrrrl lowCorner = new rlrrrl(slot.lt + boxWidth * seriesIndex, minPoint.gbb);
                        rlrrrl highCorner = new rlrrrl(slot.lt + boxWidth * (seriesIndex + 1), maxPoint.gbb);
                        if (owner.series.Count > 1)
                        {
                            float inset = (highCorner.gba - lowCorner.gba) * 0.1f;
                            lowCorner.gba += inset;
                            highCorner.gba -= inset;
                        }
                        centrePoint.gba = (highCorner.gba + lowCorner.gba) / 2f;
                        // Caps are drawn at the ll.l and ll.r values. When ll.ll and ll.lr are
                        // present, a filled box spans them, whiskers join the box to the caps, and
                        // a double-width line marks ll.t. Otherwise one vertical line joins the
                        // caps, with a marker of shape lttrll.r at ll.t.
                        canvas.lrll(series.tt, series.rt, lowCorner.gba, lowCorner.gbb, highCorner.gba, lowCorner.gbb);
                        canvas.lrll(series.tt, series.rt, lowCorner.gba, highCorner.gbb, highCorner.gba, highCorner.gbb);
                        if (point.ll.ll.HasValue && point.ll.lr.HasValue)
                        {
                            rlrrrl boxLow = owner.ValueToScreen(new rlrrrl((float)point.r, (float)point.ll.ll.Value));
                            rlrrrl boxHigh = owner.ValueToScreen(new rlrrrl((float)point.r, (float)point.ll.lr.Value));
                            rlrrrt box = new rlrrrt(new rlrrrl(lowCorner.gba, boxLow.gbb), new rlrrrl(highCorner.gba, boxHigh.gbb));
                            canvas.ltr(Color.rl(64, series.tt), box);
                            canvas.ltl(series.tt, 1f, box);
                            canvas.lrr(series.tt, series.rt, centrePoint.gba, lowCorner.gbb, centrePoint.gba, box.rt, rlrllr.amv.r);
                            canvas.lrr(series.tt, series.rt, centrePoint.gba, box.rr, centrePoint.gba, highCorner.gbb, rlrllr.amv.r);
                            canvas.lltt(series.tt, series.rt * 2f, new rlrrrl(lowCorner.gba, centrePoint.gbb), new rlrrrl(highCorner.gba, centrePoint.gbb));
                            return;
                        }
                        canvas.lrll(series.tt, series.rt, centrePoint.gba, lowCorner.gbb, centrePoint.gba, highCorner.gbb);
                        float markerSize = 10f * rlrllr.lrt;
                        owner.DrawMarker(canvas, centrePoint, lttrll.r, markerSize, series.tt, Color.Black, 0f);
                        return;
                    }
                    Log.Error($"No column rect for column X={point.r}");
                }
            }
        }
    }
}
