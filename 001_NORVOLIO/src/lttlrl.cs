/*
 * Renders a chart definition into an image and keeps what later clicks need. The constructor fixes
 * the axis ranges and the y mode. lrl rebuilds the series from the definition, then lrr lays out
 * the plot and computes the y scale. lrr then draws axes, markers, series, deferred marker labels,
 * titles, legend and watermark, in that order. Drawing fills dataMin, dataMax, plotArea,
 * plotBounds, hitTargets and yAxisHitArea, which rrt and norvolio read afterwards. Exceptions
 * inside lrr's drawing are logged and handled in its catch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;
using NORVOLIO.Debugging;

partial class lttlrl : System.IDisposable
{
    /// <summary>
    /// An ajv passed to the constructor is the same object the caller holds, so the mode changed by
    /// clicks in rrt carries over to new chart instances built with it.
    /// </summary>
    private lttlrl.ajv axisState;
    private lttltl chart;
    private System.Nullable<NORVOLIO.Drawing.Color> plotGradientTop;
    private System.Nullable<NORVOLIO.Drawing.Color> plotGradientBottom;
    private bool drawShadows = true;
    private lttrlt style = lttrlt.llt;
    private rlrrrl shadowOffset = new rlrrrl(1f, 1f);
    private Color shadowColor = Color.lr(28, 0, 0, 0);
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();
    private const float ShadowWidthIncrease = 1.5f;
    private const float OuterMargin = 10f;
    private const float TickLength = 5f;
    private const float TickGap = 4f;
    /// <summary>
    /// The data range that ValueToScreen maps onto the plot. x comes from xRange in lrr and is
    /// replaced by category values in DrawXAxis; y comes from the tick range in DrawYAxis.
    /// </summary>
    private rlrrrl dataMin;
    private rlrrrl dataMax;
    /// <summary>
    /// plotArea is built from the axis origin. plotBounds is the same size moved by its height, and
    /// series, markers and the legend place themselves against it.
    /// </summary>
    private rlrrrt plotArea;
    private rlrrrt yAxisHitArea = rlrrrt.gbm;
    private System.Collections.Generic.List<HitTarget> hitTargets;
    private HitTarget markerHitTarget;
    private AxisRange xRange = new AxisRange();
    private AxisRange yRange = new AxisRange();
    /// <summary>
    /// Keyed by each definition series' fvn, so a duplicate id makes Dictionary.Add throw out of
    /// lrl.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, rllllr> series = new System.Collections.Generic.Dictionary<string, rllllr>();
    private readonly System.Nullable<float> scaleOverride;
    private float scale = 1f;
    /// <summary>
    /// The marker scale, set in lrr from the font scale and clamped to 1..1.6.
    /// </summary>
    internal float fqj = 1f;
    private rlrrrt plotBounds;
    private bool suppressLegend;

    public System.Nullable<NORVOLIO.Drawing.Color> ttl
    {
        get => plotGradientTop;
        set => plotGradientTop = value;
    }

    public System.Nullable<NORVOLIO.Drawing.Color> ttr
    {
        get => plotGradientBottom;
        set => plotGradientBottom = value;
    }

    public bool ttt
    {
        get => drawShadows;
        set => drawShadows = value;
    }

    public lttrlt llll
    {
        get => style;
        set => style = value;
    }

    public float lllr
    {
        get => scale;
        set => scale = value;
    }

    public bool lllt
    {
        get => suppressLegend;
        set => suppressLegend = value;
    }

    /// <summary>
    /// Base font sizes before scaling, for the axis title, axis label, marker label, title and
    /// subtitle.
    /// </summary>
    public const int fql = 9;
    public const int fqm = 8;
    public const int fqn = 9;
    public const int fqo = 13;
    public const int fqp = 11;

    /// <summary>
    /// A null state creates one from the definition and sets its mode. A passed state keeps its
    /// mode, but the configured y limits are still copied into yRange.
    /// </summary>
    public lttlrl(lttltl l, lttlrl.ajv r = null, System.Nullable<float> t = default)
    {
        chart = l;
        scaleOverride = t;
        bool createdState = r == null;
        if (createdState)
        {
            axisState = new lttlrl.ajv(l);
        }
        else
        {
            axisState = r;
            Log.Debug($"Setting state: YAxis AS={r.l}");
        }
        ApplyXRange();
        ApplyConfiguredYRange(createdState);
    }

    public void Dispose()
    {
    }

    private void ApplyConfiguredYRange(bool resetMode)
    {
        lttltl.alz yAxis = chart.rtt.ll;
        if (System.Double.IsNaN(yAxis.fvm) || System.Double.IsNaN(yAxis.r))
        {
            if (resetMode)
                axisState.l = lttrlr.r;
        }
        else
        {
            yRange.Min = yAxis.fvm;
            yRange.Max = yAxis.r;
            if (resetMode)
                axisState.l = lttrlr.l;
        }
    }

    private void ResetYRange() { ApplyConfiguredYRange(true); }

    /// <summary>
    /// When lt and rl are both set, the range is a window ending at lt - 1: lt 100 and rl 24 give
    /// 75..99 with labels hidden. Without a category list the configured limits apply. Proportional
    /// categories (lr, more than one) use their smallest and largest l; otherwise the range is
    /// indexes 0..Count-1.
    /// </summary>
    private void ApplyXRange()
    {
        lttltl.alz xAxis = chart.rtt.t;
        if (xAxis.lt.HasValue && xAxis.rl.HasValue)
        {
            xRange.Max = xAxis.lt.Value - 1;
            xRange.Min = xRange.Max - xAxis.rl.Value;
            xRange.ShowLabels = false;
        }
        else if (xAxis.ll == null)
        {
            xRange.Min = xAxis.fvm;
            xRange.Max = xAxis.r;
        }
        else if (xAxis.lr && xAxis.ll.Count > 1)
        {
            xRange.Min = xAxis.ll.Min(item => item.l);
            xRange.Max = xAxis.ll.Max(item => item.l);
        }
        else
        {
            xRange.Min = 0.0;
            xRange.Max = xAxis.ll.Count - 1;
        }
    }

    public void llt(ref rlrlll l) { lrl(ref l, null); }

    /// <summary>
    /// Series are rebuilt from the definition on every call; lrr alone redraws the current set.
    /// </summary>
    public void lrl(ref rlrlll l, lttlrl.akb r)
    {
        series.Clear();
        foreach (lttltl.amc item in chart.rtt.lr)
        {
            series.Add(item.fvn, rllllr.l(item));
        }
        lrr(ref l, r);
    }

    private System.Collections.Generic.List<rlrrrt> occupiedRects;
    private readonly System.Collections.Generic.List<System.Action> deferredDraws = new System.Collections.Generic.List<System.Action>();
    private System.Nullable<lttltl.amh> resolvedLegendPosition;

    public void lrr(ref rlrlll l, lttlrl.akb r)
    {
        occupiedRects = new System.Collections.Generic.List<rlrrrt>();

        rlrlll image;
        // With chart.rrl set, drawing goes into a square image whose side is the smaller
        // dimension, which is copied into the middle of l at the end.
        if (chart.rrl)
        {
            int side = System.Math.Min(l.lrr, l.lrl);
            image = new rlrlll(side, side);
        }
        else
        {
            image = l;
        }
        using (rlrllr canvas = new rlrllr(image, true))
        {
            rlrrtr size = image.lrt;
            rlrrrr bounds = new rlrrrr(new rlrrlt(0, 0), size);
            NORVOLIO.Drawing.Color background = chart.rtt.l;
            NORVOLIO.Drawing.Color foreground = NORVOLIO.Drawing.Color.Black;
            try
            {
                NORVOLIO.Drawing.Color minorGridColor = NORVOLIO.Drawing.Color.rl(48, foreground);
                NORVOLIO.Drawing.Color majorGridColor = NORVOLIO.Drawing.Color.rl(80, foreground);
                NORVOLIO.Drawing.Color zeroLineColor = NORVOLIO.Drawing.Color.rl(128, foreground);
                float minorWidth = 1f;
                float majorWidth = 1f;
                float zeroWidth = 2f;
                canvas.lrlr(background);
                // Fonts scale with size.gbp above 500 unless an override is given, then times
                // lllr. A value of 1000 gives scale 2, fonts 18, 16, 18, 26 and 22, and fqj 1.11.
                float fontScale = (scaleOverride.HasValue ? scaleOverride.GetValueOrDefault() : System.Math.Max(1f, size.gbp / 500f)) * this.lllr;
                this.fqj = System.Math.Min(System.Math.Max(fontScale / 1.8f, 1.0f), 1.6f);
                int axisTitleFont = (int)(fql * fontScale);
                int axisLabelFont = (int)(fqm * fontScale);
                int markerFont = (int)(fqn * fontScale);
                int titleFont = (int)(fqo * fontScale);
                int subtitleFont = (int)(fqp * fontScale);
                lttlrr context = new lttlrr(){l = canvas, r = size, t = this.llll ?? lttrlt.llt, ll = foreground, lr = background, lt = axisTitleFont, rl = axisLabelFont, rr = markerFont, rt = titleFont, tl = subtitleFont, tr = minorGridColor, tt = majorGridColor, lll = zeroLineColor, llr = minorWidth, llt = majorWidth, lrl = zeroWidth};
                float headerHeight = 0f;
                float titleHeight = 0f;
                float subtitleHeight = 0f;
                if (!String.IsNullOrEmpty(chart.rrr))
                {
                    titleHeight = canvas.rtt(chart.rrr, titleFont, false).r * 1.5f;
                }
                if (!String.IsNullOrEmpty(chart.rrt))
                {
                    subtitleHeight = canvas.rtt(chart.rrt, subtitleFont, false).r * 1.3f;
                }
                headerHeight = titleHeight + subtitleHeight;
                float labelHeight = canvas.rtt("1", axisLabelFont, false).r;
                float xTitleHeight = 0f;
                if (!String.IsNullOrEmpty(chart.rtt.t.t))
                {
                    xTitleHeight = canvas.rtt(chart.rtt.t.t, axisTitleFont, false).r;
                }
                rlrrrl origin = default(rlrrrl);
                dataMin.gba = (float)xRange.Min;
                dataMax.gba = (float)xRange.Max;
                var (increment, start, stop, count) = CalculateYAxisScale();
                int decimals = 0;
                // Label decimals follow the step: 0.05 gives ceil(1.30) = 2, capped at 10. Steps
                // of 1 or more get none.
                if (increment < 1.0)
                {
                    decimals = (int)System.Math.Ceiling(-System.Math.Log(increment, 10.0));
                }
                if (decimals > 10)
                {
                    decimals = 10;
                }
                float labelWidth = 0f;
                // Measures every tick label so the y label column fits the widest one.
                if (yRange.ShowLabels)
                {
                    for (int i = 0; i < count; i++)
                    {
                        string text = System.Math.Round(start + i * increment, decimals).ToString();
                        rlrrtt textSize = canvas.rtt(text, axisLabelFont, false);
                        labelWidth = System.Math.Max(labelWidth, textSize.gbq);
                    }
                }
                hitTargets = new System.Collections.Generic.List<HitTarget>();
                var seriesTypes = series.Where(entry => entry.Value?.fwl != null).Select(entry => entry.Value.fwl.t).Distinct();
                ChartKind kind = ChartKind.Standard;
                // Categorical, radar and stacked data must be the only data type present; a mix
                // throws into the catch below. Standard charts may mix types.
                if (seriesTypes.Contains(lttltl.amb.tt))
                {
                    kind = ChartKind.Categorical;
                }
                else if (seriesTypes.Contains(lttltl.amb.llt))
                {
                    kind = ChartKind.Radar;
                }
                else if (seriesTypes.Contains(lttltl.amb.lrl))
                {
                    kind = ChartKind.Stacked;
                }
                if (kind != ChartKind.Standard && seriesTypes.Count() != 1)
                {
                    throw new System.Exception("This chart can only contain one type of series");
                }
                if (kind == ChartKind.Radar)
                {
                    DrawRadarChart(context, start, stop, increment, count, decimals);
                }
                else
                {
                    // Horizontally: 10 px plus the y title column, then 1.2 label widths, then the
                    // 5 px tick and 4 px gap up to the axis. Vertically, the axis leaves room for
                    // the x title, a label row when shown, the tick, the gaps and 10 px. The plot
                    // leaves 10 px plus 1.2 header heights at the other end and 20 px on the
                    // right.
                    rlrrrt yLabelArea = new rlrrrt(10f + xTitleHeight, 0f, labelWidth * 1.2f, (float)canvas.Height);
                    origin.gba = yLabelArea.rl + 5f + 4f;
                    if (xRange.ShowLabels)
                    {
                        origin.gbb = bounds.gbf - (xTitleHeight + labelHeight + 5f + 4f + 4f + 10f);
                    }
                    else
                    {
                        origin.gbb = bounds.gbf - (xTitleHeight + 5f + 4f + 4f + 10f);
                    }
                    float plotWidth = bounds.gbe - (origin.gba + 10f + 10f);
                    float plotHeight = origin.gbb - 10f - headerHeight * 1.2f;
                    plotArea = new rlrrrt(origin.gba, origin.gbb, plotWidth, plotHeight);
                    plotBounds = new rlrrrt(plotArea.gbi, plotArea.gbj - plotArea.gbl, plotArea.gbk, plotArea.gbl);
                    if (plotGradientTop.HasValue && plotGradientBottom.HasValue)
                    {
                        // The gradient runs between corners[0] and corners[2] of the list
                        // rlrllr.lltl returns for plotBounds.
                        System.Collections.Generic.List<rlrrrl> corners = rlrllr.lltl(plotBounds);
                        canvas.llrr(corners, plotGradientTop.Value, plotGradientBottom.Value, corners[0], corners[2], NORVOLIO.Drawing.Color.Black, 0f);
                    }
                    canvas.lrll(foreground, 1f, plotBounds.lt, plotBounds.rt, plotBounds.lt, plotBounds.rr);
                    canvas.lrll(foreground, 1f, plotBounds.lt, plotBounds.rt, plotBounds.rl, plotBounds.rt);
                    DrawAxisTitles(context, origin, bounds, xTitleHeight);
                    // DrawXAxis sets the x data range and DrawYAxis the y range before markers and
                    // series map values. deferredDraws is cleared first, so the badges queued by
                    // the marker methods run only after the series, on top of them.
                    var (xRanges, xColumns) = DrawXAxis(context, origin, kind);
                    DrawYAxis(context, origin, xTitleHeight, increment, start, stop, count, decimals);
                    canvas.tlt(plotBounds);
                    deferredDraws.Clear();
                    DrawXMarkers(context, origin);
                    DrawYMarkers(context);
                    DrawSeries(context, xRanges, xColumns, r);
                    foreach (System.Action draw in deferredDraws)
                    {
                        draw();
                    }
                    deferredDraws.Clear();
                    canvas.trr();
                }
                DrawTitlesAndAnnotations(context, titleHeight, subtitleHeight);
                this.resolvedLegendPosition = default(System.Nullable<lttltl.amh>);
                if (!this.lllt)
                {
                    if (chart.tlt != lttltl.amh.l)
                    {
                        DrawLegend(canvas, axisLabelFont, chart.tlt);
                    }
                }
                // The watermark goes to corner akc.l when the resolved legend position is t,
                // otherwise to akc.r.
                if (r != null)
                {
                    lttlrl.akc corner = lttlrl.akc.r;
                    lttltl.amh legendPosition = this.resolvedLegendPosition ?? chart.tlt;
                    if (legendPosition == lttltl.amh.t)
                    {
                        corner = lttlrl.akc.l;
                    }
                    DrawWatermark(canvas, 0.16f, corner, r);
                }
            }
            catch (System.Exception ex)
            {
                // Logs the message, calls ltll with the background and bounds, then draws two red
                // 2 px lines from bounds' tl, rr, rt and tr values.
                Log.WriteText2("BCI::DrawChart", "Exception Thrown: " + ex.Message);
                canvas.ltll(background, bounds);
                canvas.lltt(Color.Red, 2f, new rlrrrl((float)bounds.tl, (float)bounds.rr), new rlrrrl((float)bounds.rt, (float)bounds.tr));
                canvas.lltt(Color.Red, 2f, new rlrrrl((float)bounds.rt, (float)bounds.rr), new rlrrrl((float)bounds.rr, (float)bounds.tr));
            }
        }
        if (chart.rrl)
        {
            // Fills l with the background colour and draws the square image into a centred square
            // of side min(l.lrr, l.lrl).
            using (rlrllr output = new rlrllr(l, true))
            {
                int side = System.Math.Min(l.lrr, l.lrl);
                rlrrrr target = new rlrrrr((l.lrr - side) / 2, (l.lrl - side) / 2, side, side);
                output.lrlr(chart.rtt.l);
                output.tr(image, (rlrrrt)target);
            }
        }
    }
}
