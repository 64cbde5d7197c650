/*
 * Renders charts on demand and caches each result under a ChartKey, and gives subclasses helpers
 * for building series, axis ranges, shaded constraint bands and text-only fallback charts. A
 * subclass supplies chart descriptors through rlrl and the drawing through rlllr. Public callers
 * go through GetPlotFromCacheForRenderTarget or HitTest, which take the mutex and call
 * GetOrCreateRenderState to reuse, redraw or rebuild the cached RenderState. Renderers built with
 * the same state key share one lttlrl.ajv object through a static table in RenderState. Changing
 * HeaderButtonValue empties the cache, so charts are drawn afresh on their next request.
 */
global using rrrrrt = NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt;
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using NORVOLIO.Debugging;
using NORVOLIO;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Common;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;
using ChartDescriptor = NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.apc;
using RenderState = NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.apd;
using HitTestInfo = NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.ape;
using HitRegion = NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.apf;
using ChartKey = NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.apg;
using AxisRanges = NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.aph;
#endregion

namespace NORVOLIO.FoCal.Core.Graphs.Charts;

/// <summary>
/// Subclasses provide rlrl, the descriptors that GetChartName, GetDefaultElement and
/// GetFilterForChartType search, and rlllr, which draws one chart for a key and target; the rest is
/// shared caching and drawing support.
/// </summary>
internal abstract class rrrrrt
{
    #region Data

    /// <summary>
    /// DynChartViewModel link
    /// </summary>
    private readonly rrrltt _preLink;

    /// <summary>
    /// Base header button selection
    /// </summary>
    private int? _headerButtonValue;

    /// <summary>
    /// These names match the string literals used when MakeXYChartSkeleton, AddADS,
    /// AddColourRatioSeries and AddEdgeSeries create series, so a renamed constant must be matched
    /// in those literals too.
    /// </summary>
    protected const string PointsSeriesName = "Points";
    protected const string LineSeriesName = "Line";
    protected const string Points2SeriesName = "Points2";
    protected const string Line2SeriesName = "Line2";
    protected const string AdsSeriesName = "ADS";
    protected const string RgSeriesName = "RG";
    protected const string BgSeriesName = "BG";
    protected const string RSeriesName = "R";
    protected const string GSeriesName = "G";
    protected const string BSeriesName = "B";
    protected const string HSeriesName = "H";
    protected const string VSeriesName = "V";
    protected const string CmbSeriesName = "CMB";

    private static readonly Logger logger = LogManager.GetCurrentClassLogger();

    #endregion

    #region Constructor

    /// <summary>
    /// _preLink may be null; every read of it below goes through null-conditional access, so a null
    /// link only removes renderer state sharing, the region suffix and the edge-type legend match.
    /// </summary>
    protected rrrrrt(rrrltt preLink)
    {
        _preLink = preLink;
    }

    #endregion

    #region Methods (public)

    /// <summary>
    /// Returns the Title of the first descriptor in rlrl whose ChartType equals chart_type, or null
    /// when none matches; only the top-level array is searched, not SubCharts.
    /// </summary>
    public string GetChartName(int chart_type)
    {
        foreach (ChartDescriptor d in rlrl)
        {
            if (d.ChartType == chart_type)
                return d.Title;
        }
        return null;
    }

    /// <summary>
    /// The shared-renderer key is rlr XOR ll XOR chart_type shifted left 16 bits. The uint?
    /// operators are lifted, so a null _preLink, ghd, ghz or key makes the whole key null, and
    /// Render then gives this state a renderer with no shared state. Example: rlr 5, ll 0 and
    /// chart_type 3 give 5 ^ 0 ^ 196608 = 196613.
    /// </summary>
    protected RenderState CreateRenderState(lttltl view, ChartKey key) { return new RenderState(view, key, _preLink?.ghd?.ghz?.rlr ^ (uint?)_preLink?.ghd?.ghz?.ll ^ ((uint?)key?.chart_type << 16)); }

    /// <summary>
    /// Clear the chart cache
    /// </summary>
    public void ClearCache()
    {
        // Cached RenderState objects are dropped; the static renderer state table inside
        // RenderState is not emptied by this.
        _caller_mutex.WaitOne();
        _renderCache.Clear();
        _caller_mutex.ReleaseMutex();
    }

    /// <summary>
    /// Remove given chart key from cache
    /// </summary>
    /// <param name="key"></param>
    protected void RemoveFromCache(ChartKey key)
    {
        // Removing an absent key does nothing. The lookup uses ChartKey's Equals and GetHashCode,
        // so any key with the same five fields matches.
        _caller_mutex.WaitOne();
        _renderCache.Remove(key);
        _caller_mutex.ReleaseMutex();
    }

    /// <summary>
    /// Whether the provided key is in the cache for the given target
    /// </summary>
    /// <param name="key"></param>
    /// <param name="target"></param>
    /// <returns></returns>
    public bool IsPresentInCacheForRenderTarget(ChartKey key, rlrrtr target)
    {
        bool present = false;
        RenderState cached_state = null;
        _caller_mutex.WaitOne();

        // Only looks: unlike GetOrCreateRenderState it never renders or evicts, and an entry
        // cached for another target, or a null entry, counts as absent.
        if (_renderCache.TryGetValue(key, out cached_state))
        {
            if (cached_state != null && cached_state.Target == target)
            {
                present = true;
            }
        }

        _caller_mutex.ReleaseMutex();

        return present;
    }

    /// <summary>
    /// Get a plot representing the given chart key in the style requested. 
    /// If not present it will be rendered, and added to the cache.
    /// </summary>
    /// <param name="key"></param>
    /// <param name="target"></param>
    /// <returns></returns>
    public rlrlll GetPlotFromCacheForRenderTarget(ChartKey key, rlrrtr target)
    {
        // The mutex is held across lookup, any rendering and the plot fetch, so one thread renders
        // at a time; the finally block releases it on the early null return and on exceptions.
        _caller_mutex.WaitOne();
        try
        {
            RenderState s = this.GetOrCreateRenderState(key, target);

            if (s == null)
                return null;

            // The caller gets a new rlrlll built from the cached plot, not the instance stored in
            // the RenderState.
            rlrlll toreturn = new rlrlll(s.GetPlot(target));
            return toreturn;

        }
        finally
        {
            _caller_mutex.ReleaseMutex();
        }
    }

    /// <summary>
    /// Hit test a point on a rendered chart, marking the chart for redraw on a hit
    /// </summary>
    public virtual object HitTest(ChartKey key, rlrrtr target, int x, int y, out bool hit)
    {
        hit = false;
        RenderState state;
        // The mutex covers only the lookup or render; the hit test itself and the needsRedraw
        // write run after it is released.
        _caller_mutex.WaitOne();
        try
        {
            state = this.GetOrCreateRenderState(key, target);
        }
        finally
        {
            _caller_mutex.ReleaseMutex();
        }

        if (state == null)
        {
            logger.Info("HitTest - no cache entry");
            return null;
        }

        // A state without hit-test info, such as the error chart built with the plot-only
        // constructor, makes this method log every cached key under the mutex and return null with
        // hit false.
        if (state.hitTestInfo == null)
        {
            logger.Info("HitTest - no HTI");
            _caller_mutex.WaitOne();
            try
            {
                foreach (ChartKey cached_key in _renderCache.Keys)
                {
                    logger.Info(cached_key.ToString());
                }
            }
            finally
            {
                _caller_mutex.ReleaseMutex();
            }
            return null;
        }

        object result = state.hitTestInfo.HitTest(x, y, out hit);
        // needsRedraw makes the next GetOrCreateRenderState call run Render on this state before
        // returning it, so the change ape.HitTest made to the hit element is drawn on the next
        // fetch.
        if (hit)
        {
            state.needsRedraw = true;
        }
        return result;
    }

    #endregion

    #region Methods (private)

    /// <summary>
    /// Get RenderState for provided key and target, rendering if required
    /// </summary>
    /// <param name="key"></param>
    /// <param name="target"></param>
    /// <returns></returns>
    private RenderState GetOrCreateRenderState(ChartKey key, rlrrtr target)
    {
        // Callers must hold _caller_mutex. A cached state is reused when it is non-null, was made
        // for the same target and either needs no redraw or redraws successfully; in every other
        // case the entry is removed and rlllr renders the chart again.
        RenderState toreturn = null;
        if (_renderCache.TryGetValue(key, out toreturn))
        {
            if (toreturn != null && toreturn.Target == target)
            {
                bool clear = false; // Is stale

                // Render is only attempted when needsRedraw is set; it returns false when the
                // state has no drawable view, which marks the entry stale so it is removed and
                // drawn afresh.
                if (toreturn.needsRedraw && toreturn.Render() == false)
                {
                    clear = true; // Knows its stale
                }

                if (clear == false)
                {
                    return toreturn;
                }
            }

            // Reached for a null entry, a different target or a failed redraw.
            logger.Info("Removing " + key.ToString() + " from cache as new size requested");
            _renderCache.Remove(key);
        }

        logger.Info(">> Rendering chart " + key.ToString() + " at " + target.ToString());

        try
        {
            // rlllr is the subclass drawing step; an exception from it is caught so a text chart
            // is cached in its place.
            toreturn = this.rlllr(key, target); // render
        }
        catch (Exception e)
        {
            // Render a canned error to cache instead
            string chart_name = this.GetChartName(key.chart_type);
            // The error chart carries the chart's title as its message line; the resulting state
            // has no view and no hit-test info.
            toreturn = new RenderState(DrawTextChartSkeleton(target, (rrrltr<string>)"An error occurred while trying to draw the chart", chart_name));
            logger.Error("Chart draw exception:" + e.Message);
        } // Attempt to draw chart and cache result
        // The key's flags and crop values are copied onto the state because Render reads them from
        // the state, not from the key.
        if (key.lazy)
        {
            toreturn.LazyRenderRequested = true;
        }

        if (key.renderKnownAsIdealResult)
        {
            toreturn.RenderKnownAsIdealResult = true;
        }

        toreturn.frame_crop = key.frame_crop;
        toreturn.legendCrop = key.legendCrop;
        // Add throws on a duplicate key; the branch above either returned or removed any existing
        // entry for this key, so none is present here.
        _renderCache.Add(key, toreturn);
        return toreturn;
    }

    /// <summary>
    /// Setting a different value, including to or from null, clears the whole cache before storing
    /// it, so no chart rendered under the old selection is returned afterwards; setting the same
    /// value keeps the cache.
    /// </summary>
    public int? HeaderButtonValue
    {
        get
        {
            return _headerButtonValue;
        }

        set
        {
            if (value != _headerButtonValue)
                this.ClearCache();
            _headerButtonValue = value;
        }
    }

    /// <summary>
    /// Return whether or not the provided chart config is the "selected" chart matching current properties
    /// </summary>
    /// <param name="config"></param>
    /// <returns></returns>
    protected bool ChartIsSelected(ChartStateConfig config)
    {
        // False whenever no header value is set; otherwise a plain integer comparison with the
        // config's SelectableHeaderValue.
        return _headerButtonValue.HasValue && _headerButtonValue.Value == config.SelectableHeaderValue;
    }

    public ChartStateConfig GetCurrentChartSelection(IEnumerable<ChartStateConfig> configs)
    {
        if (configs == null)
            return null;
        foreach (ChartStateConfig t in configs)
        {
            // Returns the first config whose SelectableHeaderValue equals the current header
            // value, or null for null configs, no header value or no match. GetValueOrDefault
            // avoids an exception on null and the non-short-circuit & still yields false then, so
            // a config with value 0 is not chosen.
            if (t.SelectableHeaderValue == _headerButtonValue.GetValueOrDefault() & _headerButtonValue.HasValue)
            {
                return t;
            }
        }

        return null;
    }
    #endregion

    #region Rendering Helpers (internal)

    /// <summary>
    /// The lookup methods loop over this without a null check, so implementers must return an
    /// array, even an empty one.
    /// </summary>
    public abstract ChartDescriptor[] rlrl { get; }

    /// <summary>
    /// Called by GetOrCreateRenderState with the mutex held; the returned state has the key's flags
    /// and crop values set afterwards and is then cached.
    /// </summary>
    protected abstract RenderState rlllr(ChartKey key, rlrrtr target);

    /// <summary>
    /// Convenience method for returning an information chart comprising a header in the text block and an additional
    /// message beneath if specified
    /// </summary>
    /// <param name="target">Target to draw to</param>
    /// <param name="header">Text block header</param>
    /// <param name="msg">Additional message to draw</param>
    /// <returns></returns>
    public static rlrlll DrawTextChartSkeleton(rlrrtr target, rrrltr<string> header, string msg)
    {
        // Draws onto a new rlrlll for target; the drawing object is disposed by the using block
        // before the plot is returned.
        rlrlll toreturn = new rlrlll(target);
        using (rlrllr d = new rlrllr(toreturn, true))
        {
            DrawWhiteOutline(d);

            NORVOLIO.Drawing.Color cola = header.GetColor() ?? NORVOLIO.Drawing.Color.Black;

            // A null header text gives one empty line, and carriage returns are removed so CRLF
            // and LF text split into the same lines.
            string[] lines = (header.ggz ?? "").Replace("\r", "").Split('\n');
            // Width is target width for whitespace on left and right
            float font_scale_factor = Math.Max(1f, target.gbp / 500f) * 0.9f;
            // The scale grows with target.gbp above 500 and never drops below 0.9: gbp 400 gives
            // scale 0.9 and size 14.4, gbp 1000 gives scale 1.8 and size 28.8.
            float text_f = 16f * font_scale_factor;
            // Line height is 1.6 times the r of the measured "Ag" text at that size.
            float line_height_f = d.rtt("Ag", text_f, false).r * 1.6f;

            // Work out an appropriate start center position
            float start_height_f = (target.r - line_height_f * lines.Length) / 2f;

            // The block is centred vertically: with target.r 300, line height 40 and two lines,
            // drawing starts at (300 - 80) / 2 = 110, so the lines sit at 110 and 150.
            for (int index = 0; index < lines.Length; ++index)
            {
                d.rtr(lines[index],
                    text_f,
                    false,
                    cola,
                    new rlrrrt(0f, start_height_f + index * line_height_f, (float)target.gbp, line_height_f),
                    rlrllr.amw.t);
            }

            // Plot optional message at top center 
            if (!string.IsNullOrEmpty(msg))
            {
                // The message sits 10 scaled units from the top at 18 times the scale, in black,
                // with alignment amw.r instead of the header's amw.t; it is drawn last, so it
                // lands over the header block where they overlap.
                d.rtr(msg,
                    18f * font_scale_factor,
                    false,
                    NORVOLIO.Drawing.Color.Black,
                    new rlrrrt(0f, 10f * font_scale_factor, (float)target.gbp, target.r - 10f * font_scale_factor),
                    rlrllr.amw.r);
            }
        }

        return toreturn;
    }

    protected static rlrlll DrawInformationChart(rlrrtr target, IEnumerable<rrtrll> states, string msg)
    {
        // A null states sequence counts as empty; a state counts as measured only when it and its
        // gnv are non-null and both gnv.rlt and gnv.rrr have values. The header is rrtlrl when any
        // state counts, otherwise rrtlrr.
        bool any_measured = (states ?? Array.Empty<rrtrll>()).Any(s => s != null && s.gnv != null && s.gnv.rlt.HasValue && s.gnv.rrr.HasValue);
        return DrawTextChartSkeleton(target, (rrrltr<string>)(any_measured ? Strings.rrtlrl : Strings.rrtlrr), msg);
    }

    /// <summary>
    /// Return a information chart comprising a No Chart Data header
    /// </summary>
    /// <param name="target">Target in which to render</param>
    /// <param name="message">Additional message to include</param>
    /// <returns></returns>
    public static rlrlll DrawInformationChart(rlrrtr target, string message)
    {
        // The message argument becomes the smaller top line; the header text is fixed.
        return DrawTextChartSkeleton(target, (rrrltr<string>)"No Chart Data", message);
    }

    /// <summary>
    /// convenience function to draw a constraint set's upper and lower limits easily
    /// </summary>
    /// <param name="view"></param>
    /// <param name="constraints"></param>
    protected static void DrawConstraintSet(lttltl view, rrrtrr constraints, double value = 1)
    {
        // x - x is NaN for NaN and for either infinity, so a limit that is not finite, or a null
        // constraint set, draws no bands.
        if (constraints == null || double.IsNaN(constraints.gma - constraints.gma) || double.IsNaN(constraints.gmc - constraints.gmc))
            return;
        // value scales both limits: gma 5, gmc 10 and value 2 give upper 10 and lower 20, so the
        // bands are green 0 to 10, blue 10 to 20 and red from 20 to the larger of view.rtt.ll.r
        // and 20.
        double upper = value * constraints.gma;
        double lower = value * constraints.gmc;
        view.rtt.ll.rr.Add(new lttltl.amd(zoneGreen, default, 0, upper, default));
        view.rtt.ll.rr.Add(new lttltl.amd(zoneBlue, default, upper, lower, default));
        view.rtt.ll.rr.Add(new lttltl.amd(zoneRed, default, lower, System.Math.Max(view.rtt.ll.r, lower), default));
    }

    protected static void DrawConstraintSetInverted(lttltl view, rrrtrr constraints, double value = 1)
    {
        // Same limit check and scaling as DrawConstraintSet, but green runs from lower to the
        // larger of lower and view.rtt.ll.r, red from the smaller of view.rtt.ll.fvm and upper to
        // upper, with blue still between the limits.
        if (constraints == null || double.IsNaN(constraints.gma - constraints.gma) || double.IsNaN(constraints.gmc - constraints.gmc))
            return;
        double upper = value * constraints.gma;
        double lower = value * constraints.gmc;
        view.rtt.ll.rr.Add(new lttltl.amd(zoneGreen, default, lower, System.Math.Max(view.rtt.ll.r, lower), default));
        view.rtt.ll.rr.Add(new lttltl.amd(zoneBlue, default, upper, lower, default));
        view.rtt.ll.rr.Add(new lttltl.amd(zoneRed, default, System.Math.Min(view.rtt.ll.fvm, upper), upper, default));
    }

    protected static void DrawConstraintSetSymmetric(lttltl view, rrrtrr constraints, double value = 1)
    {
        // Mirrors the bands around zero: green from -upper to upper, blue between the limits on
        // each side, red from lower to view.rtt.ll.r and from -lower to view.rtt.ll.fvm. With
        // upper 5 and lower 10, blue covers 5 to 10 and -5 to -10.
        if (constraints == null || double.IsNaN(constraints.gma - constraints.gma) || double.IsNaN(constraints.gmc - constraints.gmc))
            return;
        double upper = value * constraints.gma;
        double lower = value * constraints.gmc;
        view.rtt.ll.rr.Add(new lttltl.amd(zoneGreen, default, -upper, upper, default));
        view.rtt.ll.rr.Add(new lttltl.amd(zoneBlue, default, upper, lower, default));
        view.rtt.ll.rr.Add(new lttltl.amd(zoneBlue, default, -upper, -lower, default));
        view.rtt.ll.rr.Add(new lttltl.amd(zoneRed, default, lower, view.rtt.ll.r, default));
        view.rtt.ll.rr.Add(new lttltl.amd(zoneRed, default, -lower, view.rtt.ll.fvm, default));
    }

    protected lttltl.amc MakeADS(string name, bool low_is_better)
    {
        // When low_is_better, tr is lightRed and tl lightGreen; otherwise the two swap. The series
        // colour lr is lightBlue and rr is 0.
        return new lttltl.amc(name, lttltl.amb.rr){lr = lightBlue, tr = new System.Nullable<NORVOLIO.Drawing.Color>(low_is_better ? lightRed : lightGreen), tl = new System.Nullable<NORVOLIO.Drawing.Color>(low_is_better ? lightGreen : lightRed), rr = 0};
    }

    protected static void DrawWhiteOutline(rlrllr d)
    {
        NORVOLIO.Drawing.Color warningColour = NORVOLIO.Drawing.Color.White;
        NORVOLIO.Drawing.Color noColour = NORVOLIO.Drawing.Color.White;
        // The rectangle ends at Width - 1 and Height - 1 so its right and bottom edges fall inside
        // the drawing; border must hold at least three points because border[0] and border[2] are
        // passed on.
        List<rlrrrl> border = rlrllr.lltl(new rlrrrt(0, 0, d.Width - 1, d.Height - 1));

        d.llrr(border, warningColour, noColour, border[0], border[2], NORVOLIO.Drawing.Color.Black, 0);
    }

    public System.Nullable<rltllr.Code> GetDefaultElement(ChartKey key)
    {
        // Returns DefaultElement of the first descriptor matching key.chart_type, or null when
        // none matches; the key's other fields are ignored.
        foreach (ChartDescriptor d in this.rlrl)
        {
            if (d.ChartType == key.chart_type)
                return d.DefaultElement;
        }
        return default;
    }

    public string GetFilterForChartType(ChartKey key)
    {
        // Returns FilterStr of the first descriptor matching key.chart_type, or null when none
        // matches.
        foreach (ChartDescriptor d in this.rlrl)
        {
            if (d.ChartType == key.chart_type)
                return d.FilterStr;
        }
        return null;
    }

    protected lttltl.ame MakeXYChartSkeleton(int max_X = 25, string xy_constraint_name = null, System.Nullable<NORVOLIO.Drawing.Color> xy_constraint_color = default(System.Nullable<NORVOLIO.Drawing.Color>), string l2_constraint_name = null, System.Nullable<NORVOLIO.Drawing.Color> l2_constraint_color = default(System.Nullable<NORVOLIO.Drawing.Color>))
    {
        lttltl.ame toreturn = new lttltl.ame(NORVOLIO.Drawing.Color.White);
        // The step grows with the range: up to 30 gives 1, 31 to 100 gives 5, 101 to 500 gives 25,
        // above 500 gives 100. Example: max_X 25 gives 51 labels from -25 to 25; max_X 200 gives
        // 17 labels in steps of 25.
        int stepsize = 1;
        if (max_X > 30)
            stepsize = 5;
        if (max_X > 100)
            stepsize = 25;
        if (max_X > 500)
            stepsize = 100;
        List<lttltl.aly> labels = new List<lttltl.aly>();
        // Labels start at -max_X, so when max_X is not a multiple of the step the last label falls
        // short: max_X 33 with step 5 ends at 32 and has no 0 label.
        for (int x = -max_X; x <= max_X; x += stepsize)
        {
            labels.Add(new lttltl.aly(x, x.ToString()));
        }

        // X uses the explicit labels, while Y is a numeric axis over the same -max_X to max_X
        // range and step.
        toreturn.t = new lttltl.alz(labels, "X");
        toreturn.ll = new lttltl.alz(-max_X, max_X, stepsize, "Y");
        // Four series are added in the order Line, Points, Line2, Points2; the first pair uses the
        // xy_constraint values with red by default, the second the l2_constraint values with
        // LimeGreen.
        lttltl.amc xySeries = new lttltl.amc("Line", lttltl.amb.lrr);
        xySeries.rt = lttltt.r;
        xySeries.lr = xy_constraint_color ?? NORVOLIO.Drawing.Color.Red;
        xySeries.rr = 2;
        xySeries.lrt = xy_constraint_name;
        toreturn.lr.Add(xySeries);

        lttltl.amc xySeriesPlg = new lttltl.amc("Points", lttltl.amb.tl);
        xySeriesPlg.lr = xy_constraint_color ?? NORVOLIO.Drawing.Color.Red;
        xySeriesPlg.rr = 2;

        // The points series get rl 10, r set to lttrll.r and lt black; only the two line series
        // carry a name through lrt.
        xySeriesPlg.rl = 10;
        xySeriesPlg.r = lttrll.r;
        xySeriesPlg.lt = NORVOLIO.Drawing.Color.Black;
        xySeries = xySeriesPlg;
        toreturn.lr.Add(xySeries);

        xySeries = new lttltl.amc("Line2", lttltl.amb.lrr);
        xySeries.rt = lttltt.r;
        xySeries.lr = l2_constraint_color ?? NORVOLIO.Drawing.Color.LimeGreen;
        xySeries.lrt = l2_constraint_name;
        xySeries.rr = 2;
        toreturn.lr.Add(xySeries);

        xySeriesPlg = new lttltl.amc("Points2", lttltl.amb.tl);
        xySeriesPlg.lr = l2_constraint_color ?? NORVOLIO.Drawing.Color.LimeGreen;
        xySeriesPlg.rr = 2;

        xySeriesPlg.rl = 10;
        xySeriesPlg.r = lttrll.r;
        xySeriesPlg.lt = NORVOLIO.Drawing.Color.Black;
        xySeries = xySeriesPlg;
        toreturn.lr.Add(xySeries);

        return toreturn;
    }

    protected void AddADS(lttltl.ame view, bool low_is_better)
    {
        // Appends the ADS series from MakeADS to the view's series list.
        view.lr.Add(this.MakeADS("ADS", low_is_better));
    }

    protected void AddColourRatioSeries(lttltl.ame view)
    {
        // Adds R/G in red and B/G in blue, each built with rl(192, ...) and rr 1, under the series
        // names RG and BG.
        lttltl.amc trailingEdgeSFRSeries = new lttltl.amc("RG", lttltl.amb.lt);

        trailingEdgeSFRSeries.lr = NORVOLIO.Drawing.Color.rl(192, NORVOLIO.Drawing.Color.Red);
        trailingEdgeSFRSeries.rr = 1;
        trailingEdgeSFRSeries.lrt = "R/G";
        view.lr.Add(trailingEdgeSFRSeries);

        trailingEdgeSFRSeries = new lttltl.amc("BG", lttltl.amb.lt);
        trailingEdgeSFRSeries.lr = NORVOLIO.Drawing.Color.rl(192, NORVOLIO.Drawing.Color.Blue);
        trailingEdgeSFRSeries.rr = 1;
        trailingEdgeSFRSeries.lrt = "B/G";

        view.lr.Add(trailingEdgeSFRSeries);
    }

    protected NORVOLIO.Drawing.Color GetSeriesColour(rlrltt edge)
    {
        // Colours match those AddEdgeSeries gives each edge value; rlrltt.l and any unlisted value
        // both give orange.
        NORVOLIO.Drawing.Color toreturn = default(NORVOLIO.Drawing.Color);
        switch (edge)
        {
            case rlrltt.l:
                {
                    toreturn = orange;
                    break;
                }

            case rlrltt.t:
                {
                    toreturn = red;
                    break;
                }

            case rlrltt.ll:
                {
                    toreturn = green;
                    break;
                }

            case rlrltt.lr:
                {
                    toreturn = blue;
                    break;
                }

            case rlrltt.lt:
                {
                    toreturn = yellow;
                    break;
                }

            case rlrltt.rl:
                {
                    toreturn = black;
                    break;
                }

            default:
                {
                    toreturn = orange;
                    break;
                }
        }

        return toreturn;
    }

    protected string GetSeriesName(rlrltt edge)
    {
        // Names match the series AddEdgeSeries creates; rlrltt.l and any other value, rlrltt.r
        // included, map to CMB.
        string toreturn = null;
        switch (edge)
        {
            case rlrltt.l:
                {
                    toreturn = "CMB";
                    break;
                }

            case rlrltt.t:
                {
                    toreturn = "R";
                    break;
                }

            case rlrltt.ll:
                {
                    toreturn = "G";
                    break;
                }

            case rlrltt.lr:
                {
                    toreturn = "B";
                    break;
                }

            case rlrltt.lt:
                {
                    toreturn = "H";
                    break;
                }

            case rlrltt.rl:
                {
                    toreturn = "V";
                    break;
                }

            default:
                {
                    toreturn = "CMB";
                    break;
                }
        }

        return toreturn;
    }

    protected void AddEdgeSeries(lttltl.ame view, rlrltt selected, string title = null)
    {
        // Adds six series, R, G, B, H, V and CMB, in that order; the one matching selected gets rr
        // 3 and lll true, the rest rr 1 and lll false.
        lttltl.amc pre_links = new lttltl.amc("R", lttltl.amb.lt);

        // type is null when any link in the chain is null, and then no series takes prepend_str.
        System.Nullable<rlrltt> type = _preLink?.rlll?.rl;
        string prepend_str = null;
        // prepend_str stays null for a null or empty title.
        if (!string.IsNullOrEmpty(title))
        {
            prepend_str = rlrltr.l(selected) + " " + title;
        }

        // Default legend names appear on every series when no title is given or selected is
        // rlrltt.r. Otherwise only the series whose edge equals type gets a legend: title "Focus"
        // with selected and type both ll labels G as rlrltr.l(ll) followed by " Focus", and the
        // other five get none.
        bool add_header = title == null || selected == rlrltt.r;

        pre_links.lr = red;
        pre_links.rr = selected == rlrltt.t ? 3 : 1;
        pre_links.lll = selected == rlrltt.t;
        // R's legend is prepend_str when type is t, otherwise Strings.lrtrrl if add_header is set,
        // else null.
        pre_links.lrt = type == rlrltt.t ? prepend_str : add_header ? Strings.lrtrrl : null;

        view.lr.Add(pre_links);


        var V = new lttltl.amc("G", lttltl.amb.lt){lr = green};
        V.rr = selected == rlrltt.ll ? 3 : 1;
        V.lll = selected == rlrltt.ll;
        // When type is ll, G takes prepend_str, or Strings.rrtrt if there is no title; otherwise
        // Strings.rrtrt appears only when add_header is set. B, H, V and CMB follow the same rule
        // with their own strings.
        V.lrt = type == rlrltt.ll ? prepend_str ?? Strings.rrtrt : add_header ? Strings.rrtrt : null;

        pre_links = V;

        view.lr.Add(pre_links);

        pre_links = new lttltl.amc("B", lttltl.amb.lt);
        pre_links.lr = blue;
        pre_links.rr = selected == rlrltt.lr ? 3 : 1;
        pre_links.lll = selected == rlrltt.lr;
        pre_links.lrt = type == rlrltt.lr ? prepend_str ?? Strings.rrtr : add_header ? Strings.rrtr : null;

        view.lr.Add(pre_links);

        pre_links = new lttltl.amc("H", lttltl.amb.lt);
        pre_links.lr = yellow;
        pre_links.rr = selected == rlrltt.lt ? 3 : 1;
        pre_links.lll = selected == rlrltt.lt;
        pre_links.lrt = type == rlrltt.lt ? prepend_str ?? Strings.rtllt : add_header ? Strings.rtllt : null;

        view.lr.Add(pre_links);

        pre_links = new lttltl.amc("V", lttltl.amb.lt);
        pre_links.lr = black;
        pre_links.rr = selected == rlrltt.rl ? 3 : 1;
        pre_links.lll = selected == rlrltt.rl;
        pre_links.lrt = type == rlrltt.rl ? prepend_str ?? Strings.rrlrrr : add_header ? Strings.rrlrrr : null;

        view.lr.Add(pre_links);

        pre_links = new lttltl.amc("CMB", lttltl.amb.lt);
        pre_links.lr = orange;
        pre_links.rr = selected == rlrltt.l ? 3 : 1;
        pre_links.lll = selected == rlrltt.l;
        pre_links.lrt = type == rlrltt.l ? prepend_str ?? Strings.lltlr : add_header ? Strings.lltlr : null;

        view.lr.Add(pre_links);
    }

    #endregion

    #region Private

    /// <summary>
    /// Internal cache of render results, keyed by chart configuration.
    /// </summary>
    private Dictionary<ChartKey, RenderState> _renderCache = new Dictionary<ChartKey, RenderState>();
    /// <summary>
    /// Guards _renderCache; each public cache method takes it, and GetOrCreateRenderState relies on
    /// its caller holding it. A Mutex is owned per thread and can be re-entered by its owner.
    /// </summary>
    private readonly Mutex _caller_mutex = new Mutex();

    #region Style

    protected string AppendRegion(string base_str)
    {
        // Appends " (", rlrltr.l(settings.rl) and ")" only when _preLink.rlll exists and
        // rrlrtl.l.t is true; otherwise base_str comes back unchanged.
        rrrrlr settings = _preLink?.rlll;
        if (settings != null && rrlrtl.l.t)
        {
            return base_str + " (" + rlrltr.l(settings.rl) + ")";
        }
        return base_str; // no region defined
    }

    #endregion
    #endregion

    #region Rendering Helpers (shaders etc)

    /// <summary>
    /// The light colours are used by MakeADS, the zone colours by the constraint band methods and
    /// the plain ones by the edge series.
    /// </summary>
    protected static readonly NORVOLIO.Drawing.Color lightGreen = NORVOLIO.Drawing.Color.rl(32, NORVOLIO.Drawing.Color.LimeGreen);
    protected static readonly NORVOLIO.Drawing.Color lightRed = NORVOLIO.Drawing.Color.rl(32, NORVOLIO.Drawing.Color.Red);
    protected static readonly NORVOLIO.Drawing.Color lightBlue = NORVOLIO.Drawing.Color.rl(32, NORVOLIO.Drawing.Color.Blue);
    protected static readonly NORVOLIO.Drawing.Color zoneGreen = NORVOLIO.Drawing.Color.rl(112, NORVOLIO.Drawing.Color.LimeGreen);
    protected static readonly NORVOLIO.Drawing.Color zoneRed = NORVOLIO.Drawing.Color.rl(72, NORVOLIO.Drawing.Color.Red);
    protected static readonly NORVOLIO.Drawing.Color zoneBlue = NORVOLIO.Drawing.Color.rl(88, NORVOLIO.Drawing.Color.Blue);
    protected static readonly NORVOLIO.Drawing.Color red = NORVOLIO.Drawing.Color.Red;
    protected static readonly NORVOLIO.Drawing.Color green = NORVOLIO.Drawing.Color.LimeGreen;
    protected static readonly NORVOLIO.Drawing.Color blue = NORVOLIO.Drawing.Color.Blue;
    protected static readonly NORVOLIO.Drawing.Color yellow = NORVOLIO.Drawing.Color.Yellow;

    protected static readonly NORVOLIO.Drawing.Color black = NORVOLIO.Drawing.Color.Black;
    protected static readonly NORVOLIO.Drawing.Color orange = NORVOLIO.Drawing.Color.Orange;

    // Names the chart providers and the report call these members by, in declaration order.
    protected static readonly NORVOLIO.Drawing.Color gjj = zoneGreen;
    /// <summary>
    /// Static fields are initialised in textual order, so these copies see zoneRed and zoneBlue
    /// already set; moving them above those fields would give default colours.
    /// </summary>
    protected static readonly NORVOLIO.Drawing.Color gjk = zoneRed;
    protected static readonly NORVOLIO.Drawing.Color gjl = zoneBlue;

    /// <summary>
    /// Each short member forwards to the named member above with the same arguments.
    /// </summary>
    public string l(int chart_type) => GetChartName(chart_type);
    protected apd r(lttltl view, apg key) => CreateRenderState(view, key);
    public void t() => ClearCache();
    public rlrlll lt(apg key, rlrrtr target) => GetPlotFromCacheForRenderTarget(key, target);
    public object rlllt(apg key, rlrrtr target, int x, int y, out bool hit) => HitTest(key, target, x, y, out hit);
    protected bool rr(ChartStateConfig config) => ChartIsSelected(config);
    public ChartStateConfig rt(IEnumerable<ChartStateConfig> configs) => GetCurrentChartSelection(configs);
    public static rlrlll tl(rlrrtr target, rrrltr<string> header, string msg) => DrawTextChartSkeleton(target, header, msg);
    protected static rlrlll tr(rlrrtr target, IEnumerable<rrtrll> states, string msg) => DrawInformationChart(target, states, msg);
    public static rlrlll tt(rlrrtr target, string message) => DrawInformationChart(target, message);
    protected static void lll(lttltl view, rrrtrr constraints, double value = 1) => DrawConstraintSet(view, constraints, value);
    protected static void llr(lttltl view, rrrtrr constraints, double value = 1) => DrawConstraintSetInverted(view, constraints, value);
    public rltllr.Code? lrt(apg key) => GetDefaultElement(key);
    public string ltl(apg key) => GetFilterForChartType(key);
    /// <summary>
    /// Only the first three arguments are passed on, so Line2 and Points2 keep their default name
    /// and LimeGreen colour.
    /// </summary>
    protected lttltl.ame ltr(int max_X = 25, string xy_constraint_name = null, NORVOLIO.Drawing.Color? xy_constraint_color = null) => MakeXYChartSkeleton(max_X, xy_constraint_name, xy_constraint_color);
    protected void ltt(lttltl.ame view, bool low_is_better) => AddADS(view, low_is_better);
    protected void rrl(lttltl.ame view, rlrltt selected, string title = null) => AddEdgeSeries(view, selected, title);

    #endregion

    /// <summary>
    /// Typed store for chart metadata to identify panels by type and title
    /// </summary>
    public class apc
    {
        /// <summary>Chart panel identifier</summary>
        public int ChartType;

        /// <summary>Title to display in chart panel</summary>
        public string Title;

        /// <summary>If this panel has no children, always draw this element</summary>
        public System.Nullable<rltllr.Code> DefaultElement;

        /// <summary>Filter bucket</summary>
        public string FilterStr;

        /// <summary>Child descriptors</summary>
        public ChartDescriptor[] SubCharts;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="chart_type">Panel identifier</param>
        /// <param name="title">Panel title</param>
        /// <param name="sub_charts">Children descriptors</param>
        /// <param name="default_element">Element drawn by default</param>
        /// <param name="filter">Filter bucket extension</param>
        public apc(int chart_type, string title, object sub_charts, System.Nullable<rltllr.Code> default_element, string filter)
        {
            this.ChartType = chart_type;
            this.Title = title;
            // sub_charts arrives as object; the as cast leaves SubCharts null for anything that is
            // not a ChartDescriptor array, including a single descriptor.
            this.SubCharts = sub_charts as ChartDescriptor[];
            this.DefaultElement = default_element;
            this.FilterStr = filter;
        }
    }

    /// <summary>
    /// Holds one cached chart: either a view to render (view constructors) or a finished plot (plot
    /// constructors), plus the flags GetOrCreateRenderState copies from the key and the hit-test
    /// info from the last Render.
    /// </summary>
    public class apd
    {
        private rlrlll plot;
        public bool LazyRenderRequested;
        public bool RenderKnownAsIdealResult;
        public bool legendCrop;
        public HitTestInfo hitTestInfo;
        public bool needsRedraw;
        private lttltl view;
        private lttlrl renderer;
        /// <summary>
        /// Null unless the typed constructor supplied one; when set, Render borrows shared state
        /// from bciStateCache under this key.
        /// </summary>
        private readonly System.Nullable<uint> stateKey;

        /// <summary>
        /// Passed to the renderer as lllr on every Render; GetOrCreateRenderState overwrites it
        /// from the key before caching.
        /// </summary>
        public float frame_crop = 1.0f;

        /// <summary>
        /// Returns the existing plot when it was made for this target. Otherwise a view with tlr
        /// set is rendered into a fresh rlrlll, falling back to an error text chart with
        /// FDBAttributes.Danger on exceptions; without such a view a text chart shows the view's
        /// tll or "No Chart To Draw".
        /// </summary>
        public rlrlll GetPlot(rlrrtr target)
        {
            if (this.plot != null && this.plot.lrt == target)
                return this.plot;

            if (this.view != null && this.view.tlr)
            {
                this.plot = new rlrlll(target);
                try
                {
                    this.Render();
                }
                catch (Exception e)
                {
                    logger.Error("Failed to render chart. Exception is " + e.Message);
                    this.plot = DrawTextChartSkeleton(target, new rrrltr<string>("Chart Render Error", NORVOLIO.FoCalDB.FDBAttributes.Danger), null);
                }
                return this.plot;
            }

            string message = "No Chart To Draw";
            if (this.view != null && !string.IsNullOrEmpty(this.view.tll))
                message = this.view.tll;
            this.plot = DrawTextChartSkeleton(target, (rrrltr<string>)message, null);
            return this.plot;
        }

        /// <summary>
        /// GetOrCreateRenderState compares this with the requested target; a state with no plot yet
        /// reports rlrrtr.t, so it matches only a request for rlrrtr.t.
        /// </summary>
        public rlrrtr Target
        {
            get
            {
                if (this.plot != null)
                    return this.plot.lrt;
                return rlrrtr.t;
            }
        }

        /// <summary>
        /// Create from an error chart
        /// </summary>
        public apd(rlrlll plot)
        {
            this.plot = plot;
        }

        public apd(rlrlll plot, HitTestInfo hitTestInfo) { this.plot = plot; this.hitTestInfo = hitTestInfo; }
        /// <summary>Default constructor</summary>
        public apd(lttltl view) { this.view = view; }
        /// <summary>Typed constructor</summary>
        public apd(lttltl view, ChartKey key, uint? stateKey) { this.view = view; this.stateKey = stateKey; }

        /// <summary>
        /// Gives each new lttlrl the lttlrl.ajv stored for key, creating and storing one on first
        /// use, so states with the same key share it; ClearCache does not empty this table.
        /// </summary>
        private static lttlrl GetRendererForState(uint key, lttltl view)
        {
            lttlrl.ajv candidate;
            if (bciStateCache.TryGetValue(key, out candidate))
            {
                logger.Debug($"BCI state {key} exists - setting state");
                return new lttlrl(view, candidate);
            }
            logger.Debug($"BCI state {key} doesn't exist - creating new");
            candidate = new lttlrl.ajv(view);
            bciStateCache.Add(key, candidate);
            return new lttlrl(view, candidate);
        }

        /// <summary>
        /// needsRedraw is cleared first, so a failed render also drops the request. Returns false
        /// without drawing when there is no view or view.tlr is false, which GetOrCreateRenderState
        /// treats as stale.
        /// </summary>
        public bool Render()
        {
            this.needsRedraw = false;
            if (this.view == null || !this.view.tlr)
                return false;
            // The renderer is created once per state and reused by later Render calls.
            if (this.renderer == null)
            {
                if (this.stateKey.HasValue == true)
                {
                    this.renderer = GetRendererForState(this.stateKey.Value, this.view);
                }
                else
                {
                    this.renderer = new lttlrl(this.view, null);
                }
            }
            if (this.renderer == null)
                return false;
            // Renderer settings are applied on every call, so changes to RenderKnownAsIdealResult
            // or frame_crop after creation take effect on the next Render.
            this.renderer.ttl = new System.Nullable<NORVOLIO.Drawing.Color>(NORVOLIO.Drawing.Color.White);
            this.renderer.ttr = new System.Nullable<NORVOLIO.Drawing.Color>(NORVOLIO.Drawing.Color.White);
            this.renderer.llll = lttrlt.lrl;
            this.renderer.lllt = RenderKnownAsIdealResult;
            this.renderer.lllr = this.frame_crop;
            // With legendCrop set, view.rrr is cleared on the view itself before drawing and stays
            // cleared for later renders.
            if (this.legendCrop)
            {
                this.view.rrr = null;
            }
            // lrl receives plot by ref and can replace it; with LazyRenderRequested it is also
            // given rrttrl.r(), otherwise null.
            this.renderer.lrl(ref this.plot, this.LazyRenderRequested == true ? rrttrl.r() : null);
            // A fresh ape wraps the renderer after each successful draw; states never rendered
            // keep whatever hitTestInfo they were built with.
            this.hitTestInfo = new HitTestInfo(this.renderer);
            return true;
        }

        private static System.Collections.Generic.Dictionary<uint, lttlrl.ajv> bciStateCache = new System.Collections.Generic.Dictionary<uint, lttlrl.ajv>();
    }

    /// <summary>
    /// Each constructor sets one source for hit tests: a renderer or a list of apf regions.
    /// </summary>
    public class ape
    {
        private lttlrl renderer;
        private System.Collections.Generic.List<HitRegion> regions;
        public ape(System.Collections.Generic.List<HitRegion> regions) { this.regions = regions; }
        public ape(lttlrl renderer) { this.renderer = renderer; }

        public object HitTest(int x, int y, out bool hit)
        {
            hit = false;
            if (this.renderer != null)
            {
                // A found element with a non-null lr is flagged through lll, hit is forced true
                // and lr is returned; otherwise null comes back with hit as rrt left it.
                lttltl.alx a = this.renderer.rrt(x, y, out hit);
                if (a != null && a.lr != null)
                {
                    a.lll = true;
                    hit = true;
                    return a.lr;
                }
                return null;
            }
            if (this.regions != null)
            {
                // The first region containing the point is returned and hit stays false, so the
                // outer HitTest does not mark the state for redraw on this path.
                foreach (HitRegion region in this.regions)
                {
                    if (region.Contains(x, y))
                        return region;
                }
            }
            return null;
        }
    }

    public class apf
    {
        private rlrrrt bounds;
        public apf(rlrrrt bounds) { this.bounds = bounds; }
        public bool Contains(float x, float y) { return this.bounds.t(x, y); }
    }

    /// <summary>
    /// Equality and hashing cover chart_type, lazy, renderKnownAsIdealResult, frame_crop and
    /// legendCrop, so keys differing only in a crop value are cached separately. A key must not be
    /// changed after being added to _renderCache, or its hash no longer matches the stored entry.
    /// </summary>
    public class apg
    {
        /// <summary>
        /// Chart type identifier
        /// </summary>
        public int chart_type;
        /// <summary>
        /// Whether rendering is lazy
        /// </summary>
        public bool lazy = false;
        /// <summary>
        /// Whether this result is known to be an ideal result
        /// </summary>
        public bool renderKnownAsIdealResult = false;

        public bool legendCrop = false;

        public float frame_crop = 1;

        /// <summary>
        /// l and r are aliases of chart_type and lazy.
        /// </summary>
        public int l { get => chart_type; set => chart_type = value; }
        public bool r { get => lazy; set => lazy = value; }

        public apg(int chart_type)
        {
            this.chart_type = chart_type;
        }

        /// <summary>
        /// Only chart_type is shown, so log lines for keys differing in other fields look the same.
        /// </summary>
        public override string ToString() { return "{ChartType=" + this.chart_type.ToString() + "}"; }
        /// <summary>
        /// Equality is decided by comparing the two keys' GetHashCode results; a null or
        /// non-ChartKey argument is unequal.
        /// </summary>
        public override bool Equals(object obj) { ChartKey other = obj as ChartKey; if (other == null) return false; return other.GetHashCode() == GetHashCode(); }
        /// <returns>Key as an integer hash</returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap around on overflow instead of throwing in a
            // checked build.
            unchecked
            {
                int hash = -933729917;
                hash = hash * -1521134295 + this.chart_type.GetHashCode();
                hash = hash * -1521134295 + this.lazy.GetHashCode();
                hash = hash * -1521134295 + this.renderKnownAsIdealResult.GetHashCode();
                hash = hash * -1521134295 + this.frame_crop.GetHashCode();
                hash = hash * -1521134295 + this.legendCrop.GetHashCode();
                return hash;
            }
        }
    }

    /// <summary>
    /// Each property builds a new lttltl.alz on every read, so a caller can change the returned
    /// axis without affecting other charts.
    /// </summary>
    public class aph
    {
        public static lttltl.alz Sharpness50To100 { get { return new lttltl.alz(50, 100, NORVOLIO.FoCal.Common.Resources.Strings.rrltt); } }
        public static lttltl.alz Sharpness50To120 { get { return new lttltl.alz(50, 120, NORVOLIO.FoCal.Common.Resources.Strings.rrltt); } }
        public static lttltl.alz Sharpness0To120 { get { return new lttltl.alz(0, 120, NORVOLIO.FoCal.Common.Resources.Strings.rrltt); } }
        public static lttltl.alz Range500To2700 { get { return new lttltl.alz(500, 2700, 100, NORVOLIO.FoCal.Common.Resources.Strings.lrtlrt); } }
        public static lttltl.alz Range1200To2750 { get { return new lttltl.alz(1200, 2750, 100, NORVOLIO.FoCal.Common.Resources.Strings.lrtlrt); } }
        public static lttltl.alz Range0To25 { get { return new lttltl.alz(0, 25, NORVOLIO.FoCal.Common.Resources.Strings.lrrr); } }
        public static lttltl.alz RangeMinus25To25 { get { return new lttltl.alz(-25, 25, NORVOLIO.FoCal.Common.Resources.Strings.lrrr); } }
        public static lttltl.alz RangeMinus30To30 { get { return new lttltl.alz(-30, 30, NORVOLIO.FoCal.Common.Resources.Strings.lrtrrt); } }
        public static lttltl.alz Range70To110 { get { return new lttltl.alz(70, 110, NORVOLIO.FoCal.Common.Resources.Strings.lrtrrr); } }
        public static lttltl.alz Range0To25Alt { get { return new lttltl.alz(0, 25, NORVOLIO.FoCal.Common.Resources.Strings.rl); } }
        /// <summary>
        /// The AutoRange axes pass NaN for both bounds with a step of 1.
        /// </summary>
        public static lttltl.alz AutoRangeA { get { return new lttltl.alz(double.NaN, double.NaN, 1, NORVOLIO.FoCal.Common.Resources.Strings.rttlr); } }
        public static lttltl.alz AutoRangeB { get { return new lttltl.alz(double.NaN, double.NaN, 1, NORVOLIO.FoCal.Common.Resources.Strings.rttll); } }
        public static lttltl.alz Range75To100 { get { return new lttltl.alz(75, 100, NORVOLIO.FoCal.Common.Resources.Strings.llttt); } }
        public static lttltl.alz AbsFocusOffset { get { return new lttltl.alz(0, 25, "Abs Focus Offset"); } }
        public static lttltl.alz RangeMinus25To25Alt { get { return new lttltl.alz(-25, 25, NORVOLIO.FoCal.Common.Resources.Strings.lrrrtl); } }
        public static lttltl.alz RangeMinus4To0 { get { return new lttltl.alz(-4, 0, NORVOLIO.FoCal.Common.Resources.Strings.lrttrl); } }
        public static lttltl.alz TimeMs { get { return new lttltl.alz(0, 1000, NORVOLIO.FoCal.Common.Resources.Strings.rll + " (ms)"); } }

        /// <summary>
        /// The short aliases forward to the named properties, so each read also yields a new axis.
        /// </summary>
        public static lttltl.alz ll => Range500To2700;
        public static lttltl.alz rl => RangeMinus25To25;
        public static lttltl.alz rr => RangeMinus30To30;
        public static lttltl.alz rt => Range70To110;
        public static lttltl.alz tl => Range0To25Alt;
        public static lttltl.alz tr => AutoRangeA;
        public static lttltl.alz tt => AutoRangeB;
        public static lttltl.alz lrr => TimeMs;
    }
}
