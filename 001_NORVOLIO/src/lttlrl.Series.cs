/*
 * Dispatches series drawing and holds helpers that the renderers share. DrawSeries walks the
 * series dictionary in order and hands each entry with data to the renderer that CreateRenderer
 * chooses, passing its position and the axis maps from DrawXAxis. DrawMarker draws one of three
 * shapes, and Interpolate resamples points for smooth curves.
 */
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;

partial class lttlrl
{
    private void DrawMarker(rlrllr canvas, rlrrrl position, lttrll shape, float size, Color fill, Color outline, float outlineWidth)
    {
        // Only shapes r, ll and t draw anything; any other value, including l, draws nothing.
        switch (shape)
        {
            case lttrll.r:
                canvas.lrrt(position, size, fill, outline, outlineWidth);
                break;
            case lttrll.ll:
                canvas.lrtl(position, size, fill, outline, outlineWidth);
                break;
            case lttrll.t:
                canvas.llrt(position, size, (System.Nullable<Color>)fill, outline, outlineWidth);
                break;
        }
    }

    /// <summary>
    /// Returns null when the selector yields no values. Otherwise it samples from the smallest to
    /// the largest x every step units, so x 0..2 at step 0.1 gives about 21 samples. The y values
    /// come from lttrtt.ll, with NaN for its last two arguments.
    /// </summary>
    private rlrrrl[] Interpolate(System.Collections.Generic.IEnumerable<lttltl.alx> points, System.Func<lttltl.alx, System.Nullable<float>> selector, float step)
    {
        lttrtt interpolator = new lttrtt();
        float[] xs = points.Where(point => selector(point).HasValue).Select(point => (float)point.r).ToArray<float>();
        float[] ys = (from point in points
                      where selector(point).HasValue
                      select selector(point).Value).ToArray<float>();
        if (ys.Count<float>() == 0)
        {
            return null;
        }

        float first = xs.Min();
        float last = xs.Max();
        System.Collections.Generic.List<float> samples = new System.Collections.Generic.List<float>();
        for (float x = first; x <= last; x += step)
        {
            samples.Add(x);
        }

        float[] sampleXs = samples.ToArray();
        float[] sampleYs = interpolator.ll(xs, ys, sampleXs, System.Single.NaN, System.Single.NaN);
        rlrrrl[] curve = new rlrrrl[sampleXs.Length];
        for (int i = 0; i < sampleXs.Length; i++)
        {
            curve[i] = new rlrrrl(sampleXs[i], sampleYs[i]);
        }
        return curve;
    }

    private void DrawSeries(lttlrr context, System.Collections.Generic.Dictionary<tlltl, rlrrrt> xRanges, System.Collections.Generic.Dictionary<double, rlrrrt> xColumns, lttlrl.akb watermark)
    {
        if (series == null)
        {
            hitTargets = null;
            return;
        }
        // index counts every entry, skipped ones included, so a series keeps its slot in column
        // and box-plot layouts even when a neighbour has no data.
        int index = -1;
        foreach (System.Collections.Generic.KeyValuePair<string, rllllr> entry in series)
        {
            index++;
            if (entry.Value != null && entry.Value.fwl != null)
            {
                CreateRenderer(entry.Value, context).Render(entry.Value, index, xRanges, xColumns, watermark);
            }
        }
    }

    private SeriesRenderer CreateRenderer(rllllr item, lttlrr context)
    {
        // Histogram data is chosen by data type before the series style is checked; a style
        // without a case falls back to markers only.
        if (item.fwl.t == lttltl.amb.tr)
        {
            return new HistogramRenderer(this, context);
        }
        switch (item.t)
        {
            case lttltr.lr:
                return new SmoothLineRenderer(this, context);
            case lttltr.lt:
                return new SmoothBandRenderer(this, context);
            case lttltr.r:
            case lttltr.rt:
                return new LineRenderer(this, context);
            case lttltr.t:
                return new BandRenderer(this, context);
            case lttltr.ll:
                return new ColumnRenderer(this, context);
            case lttltr.rr:
                return new BoxPlotRenderer(this, context);
            default:
                return new PointRenderer(this, context);
        }
    }
}
