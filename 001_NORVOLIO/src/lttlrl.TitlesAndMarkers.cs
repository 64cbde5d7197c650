/*
 * Draws titles, annotations and axis markers, and places the legend. Y marker labels are moved
 * with MoveClear against occupiedRects, which lrr resets each render. Both marker kinds queue
 * their label badges in deferredDraws, so lrr draws them after the series. DrawLegend measures
 * with LayoutLegend, adds rows or shrinks the font to fit the width, asks ChooseLegendPosition for
 * the side with fewer points, then draws.
 */
using System;
using System.Linq;
using NORVOLIO.Drawing;

partial class lttlrl
{
    private void DrawTitlesAndAnnotations(lttlrr context, float titleHeight, float subtitleHeight)
    {
        rlrllr canvas = context.l;
        rlrrtr size = context.r;
        int titleFont = context.rt;
        int subtitleFont = context.tl;
        if (!String.IsNullOrEmpty(chart.rrr))
        {
            // The title box starts at (10, 7) and spans size.gbp less 20 px. Its height comes from
            // lrr's measurement, truncated to whole pixels.
            rlrrrt titleRect = new rlrrrt(new rlrrrl(10f, 7f), new rlrrtt(size.gbp - 20f, (float)(int)titleHeight));
            canvas.rtr(chart.rrr, titleFont, false, Color.Black, titleRect, rlrllr.amw.r);
        }
        if (!String.IsNullOrEmpty(chart.rrt))
        {
            rlrrrt subtitleRect = new rlrrrt(new rlrrrl(10f, 7f + titleHeight), new rlrrtt(size.gbp - 20f, (float)(int)subtitleHeight));
            canvas.rtr(chart.rrt, subtitleFont, false, Color.Black, subtitleRect, rlrllr.amw.r);
        }
        if (!String.IsNullOrEmpty(chart.rtr))
        {
            rlrrtt noteSize = canvas.rtt(chart.rtr, 10f, false);
            // The note text sits 10 px inside plotArea.gbi and is lifted from plotArea.gbj by its
            // own height plus 10 px.
            canvas.lrrl(chart.rtr, 10f, false, Color.Black, new rlrrrl(plotArea.gbi + 10f, plotArea.gbj - (10f + noteSize.r)));
        }
        if (chart.fvl.Count > 0)
        {
            float y = plotArea.gbj;
            // Annotations stack from plotArea.gbj toward smaller y, with the last in the list
            // placed first. Each moves y by 1.4 of its text height and starts at its own ll x.
            for (int i = chart.fvl.Count - 1; i >= 0; i--)
            {
                lttltl.alw annotation = chart.fvl[i];
                rlrrtt textSize = canvas.rtt(annotation.t, annotation.r, false);
                y -= textSize.r * 1.4f;
                float x = annotation.ll;
                // The icon fills a square the size of the text height, and the text moves 1.2 text
                // heights right to clear it.
                if (annotation.l != null)
                {
                    rlrrrt iconRect = new rlrrrt(annotation.ll, y, textSize.r, textSize.r);
                    canvas.tr(annotation.l, iconRect);
                    x = annotation.ll + textSize.r * 1.2f;
                }
                canvas.lrrl(annotation.t, annotation.r, false, Color.Black, new rlrrrl(x, y));
            }
        }
        if (chart.norvolio != null)
        {
            // The image keeps its own pixel size, with its right edge on plotArea.rl.
            rlrrrt imageRect = new rlrrrt(plotArea.rl - chart.norvolio.lrr, plotArea.gbj - chart.norvolio.lrl, (float)chart.norvolio.lrr, (float)chart.norvolio.lrl);
            canvas.tr(chart.norvolio, imageRect);
        }
    }

    private bool OverlapsOccupied(rlrrrt candidate)
    {
        return occupiedRects.Any(rect => rect.r(candidate));
    }

    /// <summary>
    /// Leaves rect alone if it is clear. Otherwise it tries y = 2 px past each occupied rectangle's
    /// rt and takes the clear candidate nearest in centre y. A rect at y 100 hitting a strip whose
    /// rt is 110 tries y 112, 12 px away. When no candidate is clear, y drops by 50 without a
    /// recheck.
    /// </summary>
    private void MoveClear(ref rlrrrt rect)
    {
        if (!OverlapsOccupied(rect))
        {
            return;
        }
        System.Nullable<rlrrrt> best;
        best = default(System.Nullable<rlrrrt>);
        double bestDistance = double.MaxValue;
        foreach (rlrrrt occupied in occupiedRects)
        {
            float top = occupied.rt + 2f;
            rlrrrt candidate = new rlrrrt(rect.gbi, top, rect.gbk, rect.gbl);
            if (!OverlapsOccupied(candidate))
            {
                float distance = System.Math.Abs(candidate.Center().gbb - rect.Center().gbb);
                if ((double)distance < bestDistance)
                {
                    bestDistance = (double)distance;
                    best = new System.Nullable<rlrrrt>(candidate);
                }
            }
        }
        if (best.HasValue)
        {
            rect = best.Value;
        }
        else
        {
            rect = new rlrrrt(rect.gbi, rect.gbj - 50f, rect.gbk, rect.gbl);
        }
    }

    /// <summary>
    /// Only positions t and r are reconsidered. The margin matches LayoutLegend's edge (font × 1.15
    /// × 2.5), so the two areas cover where the legend would sit at plotBounds.rr and at
    /// plotBounds.rt. Ties keep the requested position; more points near rr choose r, which
    /// LayoutLegend anchors at rt.
    /// </summary>
    private lttltl.amh ChooseLegendPosition(lttltl.amh position, rlrrtt legendSize, float fontSize)
    {
        if (position != lttltl.amh.t && position != lttltl.amh.r)
        {
            return position;
        }
        float margin = fontSize * 1.15f * 2.5f;
        float left = plotArea.rl - margin - legendSize.gbq;
        rlrrrt topArea = new rlrrrt(left, plotBounds.rr, legendSize.gbq + margin, legendSize.r + margin * 1.5f);
        rlrrrt bottomArea = new rlrrrt(left, plotBounds.rt - legendSize.r - margin * 1.5f, legendSize.gbq + margin, legendSize.r + margin * 1.5f);
        int topCount = CountPointsIn(topArea);
        int bottomCount = CountPointsIn(bottomArea);
        if (topCount == bottomCount)
        {
            return position;
        }
        if (topCount >= bottomCount)
        {
            return lttltl.amh.r;
        }
        return lttltl.amh.t;
    }

    private void DrawLegend(rlrllr canvas, float fontSize, lttltl.amh position)
    {
        System.Nullable<rlrrtt> legendSize;
        legendSize = default(System.Nullable<rlrrtt>);
        // The width limit is the plot width less three legend text sizes.
        float maxWidth = plotArea.gbk - fontSize * 1.15f * 3f;
        int rows = 1;
        // Tries 1, 2 and 3 rows and keeps the first that fits. When none fits, the loop exits with
        // rows at 4, which is clamped back to 3.
        for (; rows <= 3; rows++)
        {
            legendSize = default(System.Nullable<rlrrtt>);
            LayoutLegend(canvas, fontSize, position, ref legendSize, rows);
            if (!legendSize.HasValue || maxWidth <= 0f || legendSize.Value.gbq <= maxWidth)
            {
                break;
            }
        }
        rows = System.Math.Min(rows, 3);
        // If the legend is still too wide, the font scales down by the overshoot, so 900 px
        // against 600 allowed gives two thirds of the size; the legend is then measured again.
        if (legendSize.HasValue && legendSize.Value.gbq > maxWidth && maxWidth > 0f)
        {
            fontSize *= maxWidth / legendSize.Value.gbq;
            legendSize = default(System.Nullable<rlrrtt>);
            LayoutLegend(canvas, fontSize, position, ref legendSize, rows);
        }
        if (legendSize.HasValue)
        {
            // The third LayoutLegend call gets a size, so it draws. The chosen position is stored
            // so lrr can pick the watermark corner.
            position = ChooseLegendPosition(position, legendSize.Value, fontSize);
            resolvedLegendPosition = new System.Nullable<lttltl.amh>(position);
            LayoutLegend(canvas, fontSize, position, ref legendSize, rows);
            return;
        }
        Log.Error("Failed to measure legend");
    }

    private void DrawYMarkers(lttlrr context)
    {
        rlrllr canvas = context.l;
        int labelFont = context.rr;
        // Two passes, so every band and line is drawn and recorded in occupiedRects before any
        // label is placed against them.
        for (int pass = 0; pass < 2; pass++)
        {
            foreach (lttltl.amd marker in chart.rtt.ll.rr)
            {
                if (pass == 0 && marker.rl)
                {
                    rlrrrl low = ValueToScreen(new rlrrrl(0f, (float)marker.lr));
                    rlrrrl high = ValueToScreen(new rlrrrl(0f, (float)marker.lt));
                    rlrrrt band = new rlrrrt(plotArea.gbi, high.gbb, plotArea.gbk, low.gbb - high.gbb);
                    // Explicit tt and lll colours win for a band. Otherwise style context.t.t
                    // draws a gradient, and any other style a flat Color.rl(32, ...) fill.
                    if (marker.tt.HasValue && marker.lll.HasValue)
                    {
                        canvas.ltt(band, new rlrrrl(band.gbi, band.rt), new rlrrrl(band.gbi, band.rr), Color.rl(96, marker.tt.Value), Color.rl(96, marker.lll.Value));
                    }
                    else if (context.t.t)
                    {
                        // When marker.rr.A is below 255, context.t.tl and tr are scaled by A/32. A
                        // of 16 turns 100 into 50; A of 128 scales by 4, capped at 255.
                        double alphaScale = marker.rr.A < 255 ? marker.rr.A / 32d : 1d;
                        canvas.ltt(band, new rlrrrl(band.gbi, band.rr), new rlrrrl(band.gbi, band.rt), Color.rl(ScaleAlpha(context.t.tl, alphaScale), marker.rr), Color.rl(ScaleAlpha(context.t.tr, alphaScale), marker.rr));
                    }
                    else
                    {
                        canvas.ltr(Color.rl(32, marker.rr), band);
                    }
                }
                rlrrrl position = ValueToScreen(new rlrrrl(0f, (float)marker.r));
                switch (pass)
                {
                    case 0:
                        // Lines are drawn for plain markers and for bands with rt set. The shadow
                        // line is 2.5 px wide and offset only by shadowOffset.gbb.
                        if (!marker.rl || marker.rt)
                        {
                            if (drawShadows)
                            {
                                canvas.lrr(shadowColor, 2.5f, plotArea.gbi, position.gbb + shadowOffset.gbb, plotArea.gbi + plotArea.gbk, position.gbb + shadowOffset.gbb, marker.tr);
                            }
                            canvas.lrr(marker.rr, 1f, plotArea.gbi, position.gbb, plotArea.gbi + plotArea.gbk, position.gbb, marker.tr);
                        }
                        // Each marker overwrites markerHitTarget with a 20 px strip centred on its
                        // line, so only the last one is clickable. The 2 px occupied strip keeps
                        // labels off the line.
                        markerHitTarget = new HitTarget(new rlrrrt(plotArea.gbi, position.gbb - 10f, plotArea.gbk, 20f), marker);
                        occupiedRects.Add(new rlrrrt(plotArea.gbi, position.gbb - 1f, plotArea.gbk, 2f));
                        break;
                    case 1:
                        if (!string.IsNullOrEmpty(marker.t))
                        {
                            rlrrtt textSize = canvas.rtt(marker.t, labelFont, false);
                            rlrrrt textRect;
                            // fvo l.r puts the label 10 px in from plotArea.gbi, centred on the
                            // line. Otherwise it ends 10 px short of the far edge and is lifted by
                            // 1.25 text heights.
                            if (marker.fvo == lttltl.amd.l.r)
                            {
                                textRect = new rlrrrt(new rlrrrl(plotArea.gbi + 10f, position.gbb - textSize.r / 2f), textSize);
                            }
                            else
                            {
                                textRect = new rlrrrt(new rlrrrl(plotArea.gbi + plotArea.gbk - textSize.gbq - 10f, position.gbb - textSize.r * 1.25f), textSize);
                            }
                            rlrrrt badge = textRect;
                            // badge.lr(8, 4) is applied before MoveClear, and the text box is then
                            // rebuilt 8 and 4 px inside the moved badge, so the text follows the
                            // badge.
                            badge.lr(new rlrrtt(8f, 4f));
                            MoveClear(ref badge);
                            textRect = new rlrrrt(badge.gbi + 8f, badge.gbj + 4f, textRect.gbk, textRect.gbl);
                            // These are copied into locals so the queued lambda draws this
                            // marker's values. The badge joins occupiedRects so later labels avoid
                            // it.
                            string text = marker.t;
                            Color color = marker.rr;
                            rlrrrt badgeRect = badge;
                            rlrrrt labelRect = textRect;
                            deferredDraws.Add(() =>
                            {
                                Color textColor = DrawLabelBadge(canvas, badgeRect, color);
                                canvas.rtr(text, labelFont, false, textColor, labelRect, rlrllr.amw.l);
                            });
                            occupiedRects.Add(badge);
                        }
                        break;
                }
            }
        }

        // Rounds and caps at 255, so 100 × 0.5 gives 50.
        static byte ScaleAlpha(byte alpha, double factor)
        {
            return (byte)System.Math.Min(255.0, System.Math.Round((double)alpha * factor));
        }
    }

    private void DrawXMarkers(lttlrr context, rlrrrl origin)
    {
        rlrllr canvas = context.l;
        int labelFont = context.rr;
        int labelOffset = 0;
        foreach (lttltl.amd marker in chart.rtt.t.rr)
        {
            float x;
            // On a category axis without the lr flag, marker r counts in category index units, so
            // r 2 with 5 categories lands halfway across. Otherwise r maps over xRange.
            if (chart.rtt.t.ll != null && !chart.rtt.t.lr)
            {
                x = (float)((double)origin.gba + (double)marker.r * (double)plotBounds.gbk / (double)(chart.rtt.t.ll.Count - 1));
            }
            else
            {
                double span = xRange.Max - xRange.Min;
                x = (float)((double)origin.gba + (marker.r - xRange.Min) * (double)plotBounds.gbk / span);
            }
            // Markers outside plotArea.lt..plotArea.rl are skipped entirely, label included.
            if (x >= plotArea.lt && x <= plotArea.rl)
            {
                if (marker.rl)
                {
                    // Band edges lr and lt go through ValueToScreen, so they use the dataMin and
                    // dataMax x range, while the line position x above uses xRange or category
                    // indexes.
                    rlrrrl low = ValueToScreen(new rlrrrl((float)marker.lr, 0f));
                    rlrrrl high = ValueToScreen(new rlrrrl((float)marker.lt, 0f));
                    rlrrrt band = new rlrrrt(low.gba, plotArea.gbj - plotArea.gbl, high.gba - low.gba, plotArea.gbl);
                    if (marker.tt.HasValue && marker.lll.HasValue)
                    {
                        canvas.ltt(band, new rlrrrl(band.lt, band.gbj), new rlrrrl(band.rl, band.gbj), marker.tt.Value, marker.lll.Value);
                    }
                    else
                    {
                        canvas.ltr(NORVOLIO.Drawing.Color.rl(marker.tl, marker.rr), band);
                    }
                }
                if (!marker.rl || marker.rt)
                {
                    canvas.lrll(marker.rr, 1f, x, plotArea.gbj, x, plotArea.gbj - plotArea.gbl);
                }
                if (!String.IsNullOrEmpty(marker.t))
                {
                    rlrrtt textSize = canvas.rtt(marker.t, labelFont, false);
                    rlrrrt textRect;
                    float padding = labelFont * 1.1f;
                    // Labels with fvo l.lr sit one font size from plotArea.gbj. Others stack from
                    // plotArea.gbj - plotArea.gbl, each offset further by its badge height plus 2
                    // px. The offset restarts once it passes 80% of the plot height, and it grows
                    // for every label, either kind.
                    if (marker.fvo == lttltl.amd.l.lr)
                    {
                        textRect = new rlrrrt(x - (textSize.gbq + padding) / 2f, plotArea.gbj - labelFont, textSize.gbq + padding, textSize.r + padding);
                    }
                    else
                    {
                        textRect = new rlrrrt(x - (textSize.gbq + padding) / 2f, plotArea.gbj - plotArea.gbl + (float)labelOffset, textSize.gbq + padding, textSize.r + padding);
                    }
                    rlrrrt badge = textRect;
                    badge.lr(new rlrrtt(4f, 2f));
                    string text = marker.t;
                    Color color = marker.rr;
                    rlrrrt badgeRect = badge;
                    rlrrrt labelRect = textRect;
                    deferredDraws.Add(() =>
                    {
                        Color textColor = DrawLabelBadge(canvas, badgeRect, color);
                        canvas.rtr(text, labelFont, false, textColor, labelRect, rlrllr.amw.t);
                    });
                    labelOffset += (int)(badge.gbl + 2f);
                    if (labelOffset > (double)plotArea.gbl * 0.8)
                    {
                        labelOffset = 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Paints four rounded layers with radius at most 6: a Color.lr(40, 0, 0, 0) fill offset by (2,
    /// 2.5), a Color.lr(235, 255, 255, 255) fill, a Color.rl(38, ...) tint and a border. Returns
    /// the text colour: the opaque colour when its Rec. 601 luma is at most 0.55, otherwise that
    /// colour scaled to 55%. Yellow (255, 255, 0) has luma 0.886, so it gives (140, 140, 0).
    /// </summary>
    private static NORVOLIO.Drawing.Color DrawLabelBadge(rlrllr canvas, rlrrrt rect, NORVOLIO.Drawing.Color color)
    {
        NORVOLIO.Drawing.Color opaque = NORVOLIO.Drawing.Color.lr(255, color.R, color.G, color.B);
        float radius = System.Math.Min(6f, rect.gbl / 2f);
        canvas.rlr(NORVOLIO.Drawing.Color.lr(40, 0, 0, 0), rect + new rlrrtt(2f, 2.5f), radius);
        canvas.rlr(NORVOLIO.Drawing.Color.lr(235, 255, 255, 255), rect, radius);
        canvas.rlr(NORVOLIO.Drawing.Color.rl(38, opaque), rect, radius);
        canvas.rll(NORVOLIO.Drawing.Color.rl(90, opaque), 1f, rect, radius);
        if (((0.299 * opaque.R + 0.587 * opaque.G + 0.114 * opaque.B) / 255.0) <= 0.55)
        {
            return opaque;
        }
        return NORVOLIO.Drawing.Color.lr(255, (int)(opaque.R * 0.55), (int)(opaque.G * 0.55), (int)(opaque.B * 0.55));
    }
}
