/*
 * Measures and draws the legend in two passes that share one routine. With legendSize null,
 * LayoutLegend only walks the rows and computes the size. With a size, it draws the box, then the
 * labels and swatches from the right edge leftward. Rows come from explicit groups in chart.rtt.r,
 * or from splitting named series evenly into rowCount rows.
 */
using System.Linq;
using NORVOLIO.Drawing;

partial class lttlrl
{
    private void LayoutLegend(rlrllr canvas, float fontSize, lttltl.amh position, ref System.Nullable<rlrrtt> legendSize, int rowCount = 1)
    {
        // The measuring pass draws nothing. It leaves legendSize null when no series has points or
        // none has a name, which DrawLegend then logs as a failure.
        bool measuring = !legendSize.HasValue;
        bool bold = false;
        // All spacing scales from text size: font 10 gives text 11.5, gap 5.75, item gap 23,
        // padding 11.5 and edge 28.75.
        float textSize = (float)(fontSize * 1.15);
        float textGap = (float)(textSize * 0.5);
        float itemGap = textSize * 2f;
        float padding = textSize;

        System.Collections.Generic.List<lttltl.amc> allSeries = chart.rtt.lr;
        float x;
        float y;
        float edge = textSize * 2.5f;

        switch (position)
        {
            case lttltl.amh.r:
                x = plotArea.rl - edge;
                // The legend is anchored edge px in from plotArea.rl and from plotBounds.rt
                // (position r) or plotBounds.rr (position t). On the drawing pass, a legend taller
                // than three text heights moves inward by half the excess.
                y = plotBounds.rt - edge - (legendSize.HasValue ? System.Math.Max(0f, legendSize.Value.r - textSize * 3f) / 2f : 0f);
                break;
            case lttltl.amh.t:
                x = plotArea.rl - edge;
                y = plotBounds.rr + edge + (legendSize.HasValue ? System.Math.Max(0f, legendSize.Value.r - textSize * 3f) / 2f : 0f);
                break;
            default:
                throw new System.Exception("Unknown legend position");
        }

        float right = x;
        float maxTextHeight = 0f;

        if (legendSize.HasValue)
        {
            float height = legendSize.Value.r;
            // The box extends leftward from x plus padding and is centred vertically on y.
            rlrrrt box = new rlrrrt(x - legendSize.Value.gbq + padding, y - height / 2f, legendSize.Value.gbq, legendSize.Value.r);
            // llll.fvp selects a rounded box with an offset shadow. Otherwise a flat shadow is
            // filled between the canvas calls trl(box) and trr, followed by a Color.rl(128, White)
            // fill and a black outline.
            if (this.llll.fvp)
            {
                rlrrrt shadow = box + new rlrrtt(2.5f, 3f);
                canvas.rlr(NORVOLIO.Drawing.Color.rl(45, NORVOLIO.Drawing.Color.Black), shadow, this.llll.lr);
                canvas.rlr(this.llll.lt, box, this.llll.lr);
                canvas.rll(this.llll.rl, 1f, box, this.llll.lr);
            }
            else
            {
                canvas.trl(box);
                rlrrrt shadow = box + new rlrrtt(2f, 2f);
                canvas.ltr(NORVOLIO.Drawing.Color.rl(96, NORVOLIO.Drawing.Color.Black), shadow);
                canvas.trr();
                canvas.ltr(NORVOLIO.Drawing.Color.rl(128, NORVOLIO.Drawing.Color.White), box);
                canvas.ltl(NORVOLIO.Drawing.Color.Black, 1f, box);
            }
        }

        System.Collections.Generic.List<lttltl.amc> visible = allSeries.Where(item => item.ll != null && item.ll.Any()).ToList<lttltl.amc>();
        if (!visible.Any())
        {
            return;
        }

        System.Collections.Generic.List<System.Collections.Generic.List<lttltl.amc>> rows;
        // Explicit groups are used as given, minus empty ones, and are not filtered down to
        // visible or named series.
        System.Collections.Generic.List<System.Collections.Generic.List<lttltl.amc>> groups = chart.rtt.r;
        if (groups != null && groups.Count > 0)
        {
            rows = groups.Where(group => group?.Count > 0).ToList<System.Collections.Generic.List<lttltl.amc>>();
        }
        else
        {
            System.Collections.Generic.List<lttltl.amc> named = visible.Where(item => !string.IsNullOrEmpty(item.lrt)).ToList<lttltl.amc>();
            if (named.Count == 0)
            {
                return;
            }
            // Named series are split into rows of ceil(n / rows). Seven names in 3 rows give 3, 3,
            // 1. Five names in 4 rows give 2, 2, 1 and an empty row that is dropped, so rowCount
            // becomes 3 below.
            rowCount = System.Math.Max(1, System.Math.Min(rowCount, named.Count));
            int perRow = (named.Count + rowCount - 1) / rowCount;
            rows = Enumerable.Range(0, rowCount).Select(i => named.Skip(i * perRow).Take(perRow).ToList<lttltl.amc>()).Where(row => row.Count > 0).ToList<System.Collections.Generic.List<lttltl.amc>>();
        }

        rowCount = rows.Count;
        float rowHeight = canvas.rtt("Ag", textSize, bold).r * 1.5f;
        float left = right;

        for (int row = 0; row < rowCount; row++)
        {
            System.Collections.Generic.List<lttltl.amc> items = rows[row];
            // Rows are centred on y: three rows sit at -1, 0 and +1 row heights.
            float rowY = y + (row - (rowCount - 1) / 2f) * rowHeight;
            x = right;

            // Items are laid out from the right end, last item first. Each moves x left by its
            // text width plus a gap, then by its swatch width.
            for (int i = items.Count - 1; i >= 0; i--)
            {
                lttltl.amc item = items[i];
                if (i != items.Count - 1)
                {
                    x -= itemGap;
                }

                rlrrrl textPosition = new rlrrrl(x, rowY);
                rlrrtt labelSize = canvas.rtt(item.lrt, textSize, bold);
                maxTextHeight = System.Math.Max(maxTextHeight, labelSize.r);

                if (!measuring)
                {
                    canvas.lrrr(item.lrt, textSize, false, NORVOLIO.Drawing.Color.Black, textPosition, rlrllr.amw.lr);
                }

                x -= labelSize.gbq + textGap;

                rlrllr.amv lineCap = item.rt == lttltt.r ? rlrllr.amv.r : rlrllr.amv.l;
                switch (item.t)
                {
                    case lttltl.amb.lt:
                    case lttltl.amb.rr:
                    case lttltl.amb.tt:
                    case lttltl.amb.lll:
                    case lttltl.amb.llr:
                    case lttltl.amb.llt:
                    case lttltl.amb.lrl:
                    case lttltl.amb.lrr:
                        {
                            // A 32 px line swatch is used when the series has a marker shape other
                            // than l, an rt style of r, or the id "legend-line"; other series get
                            // a 20 px block.
                            bool drawsLine = item.llt != lttrll.l || item.rt == lttltt.r || item.fvn == "legend-line";
                            rlrrrl lineEnd = new rlrrrl(x, rowY);
                            x -= drawsLine ? 32 : 20;
                            rlrrrl lineStart = new rlrrrl(x, rowY);
                            if (!measuring)
                            {
                                if (drawsLine)
                                {
                                    canvas.lltr(NORVOLIO.Drawing.Color.rl(255, item.lr), System.Math.Max(1.5f, item.rr * 1.5f), lineStart, lineEnd, lineCap);
                                    if (item.llt != lttrll.l)
                                    {
                                        DrawMarker(canvas, new rlrrrl((lineStart.gba + lineEnd.gba) / 2f, rowY), item.llt, 10f * fqj, item.lr, NORVOLIO.Drawing.Color.Black, 1f);
                                    }
                                }
                                else if (this.llll.fvp)
                                {
                                    rlrrrt swatch = new rlrrrt(lineStart.gba, rowY - textSize * 0.32f, lineEnd.gba - lineStart.gba, textSize * 0.64f);
                                    canvas.rlr(NORVOLIO.Drawing.Color.rl(255, item.lr), swatch, swatch.gbl / 2f);
                                }
                                else
                                {
                                    canvas.lltr(NORVOLIO.Drawing.Color.rl(255, item.lr), item.rr * 1.5f, lineStart, lineEnd, lineCap);
                                }
                            }
                            break;
                        }
                    case lttltl.amb.tl:
                        {
                            if (!measuring)
                            {
                                DrawMarker(canvas, new rlrrrl(x, rowY), item.r, item.rl * fqj, item.lr, item.lt, 1f);
                            }
                            break;
                        }
                    default:
                        Log.Error("No legend handler for this series type");
                        break;
                }
            }

            // left tracks the leftmost x over all rows, which gives the measured width.
            left = System.Math.Min(left, x);
        }

        if (measuring)
        {
            // Width covers the widest row plus padding on both sides. Height covers the tallest
            // text, one row height per extra row, and padding.
            legendSize = new rlrrtt(right - left + padding * 2f, maxTextHeight + (rowCount - 1) * rowHeight + padding * 2f);
        }
    }
}
