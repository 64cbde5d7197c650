/*
 * Builds the chart objects that plot a session's per-shot focus results against shot number.
 * `ltlt` lists the charts on offer, and `lrrtt` maps a chart id from `ahw` to one builder method.
 * Most builders take the shot groups from `analysis.rrr()` and let `AddSeries` register a named
 * marker series and a line series for each group. They then plot points into those series by the
 * same "P"/"L" names. Where the analysis supplies reference values, they add median lines or
 * bands. The `session` and `analysis` fields are read by every builder, and an exception thrown
 * while building becomes an error chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Image;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.Chart;

/// <summary>
/// Chart provider for one session; the session is also handed to the `rllttl` base, whose `lrtll`,
/// `rt`, `ltt`, `lrr` and `lrl` helpers the builders use.
/// </summary>
internal class rrrttt: rllttl
{
    private readonly rrrtrt session;
    /// <summary>
    /// Taken from `session.lrtt`. It is non-null only when the session exists and `lrtt` is an
    /// `rrrttl`, so a non-null `analysis` also implies a non-null `session`.
    /// </summary>
    private readonly rrrttl analysis;
    private readonly rllrlr options;

    public rrrttt(rrrtrt session, rllrlr options): base(session)
    {
        this.session = session;
        // The `as` cast gives null instead of throwing when `lrtt` holds another type; `lrrtt`
        // then draws the `tr` placeholder instead of a chart.
        this.analysis = session?.lrtt as rrrttl;
        this.options = options;
    }

    /// <summary>
    /// Delegates to the base `lrtll`, which also sets `cached`. A result of any other type than
    /// `rlrrtr` comes back as null, the same as a null result.
    /// </summary>
    public rlrrtr l(rllttl.acy chart, ltlttl context, int width, int height, out bool cached)
    {
        object value = this.lrtll(chart, context, width, height, out cached);
        if (value == null) return null;
        return value as rlrrtr;
    }

    /// <summary>
    /// Passes an array copy of the session's shot list to the base `rt`. Without a session there is
    /// nothing to pass, so null is returned.
    /// </summary>
    public rlrrtr r()
    {
        if (this.session == null) return null;
        return this.rt(this.session.t.ToArray()) as rlrrtr;
    }

    /// <summary>
    /// Chart ids are cast from `ahw` so that `lrrtt` can cast them back. The dual-pixel entry
    /// (`ahw.rr`) is offered only when `session.tr` is true, giving eight or nine charts.
    /// </summary>
    public override rllttl.acu[] ltlt
    {
        get
        {
            List<rllttl.acu> charts = new List<rllttl.acu>(new [] {
                new rllttl.acu((int) ahw.l, Strings.llttrl, null, ltrrlr.aba.ltrt, ChartInfo.rr),
                new rllttl.acu((int) ahw.r, Strings.lrrlrl, null, ltrrlr.aba.lttl, ChartInfo.rt),
                new rllttl.acu((int) ahw.rt, Strings.ltt, null, null, ChartInfo.lt),
                new rllttl.acu((int) ahw.t, Strings.lrlr, null, ltrrlr.aba.lttr, ChartInfo.lll),
                new rllttl.acu((int) ahw.ll, Strings.lrlllt, null, ltrrlr.aba.rllr, ChartInfo.lllr),
                new rllttl.acu((int) ahw.lr, Strings.lrlllr, null, ltrrlr.aba.rllt, ChartInfo.llll),
                new rllttl.acu((int) ahw.lt, Strings.rrltl, null, ltrrlr.aba.lttt, ChartInfo.tll),
                new rllttl.acu((int) ahw.rl, Strings.rrltr, null, null, ChartInfo.tlr)
            });
            if (this.session.tr) charts.Add(new rllttl.acu((int) ahw.rr, Strings.lrllr, null, ltrrlr.aba.rlll, ChartInfo.rl));
            return charts.ToArray();
        }
    }

    /// <summary>
    /// The title comes from `this.l(info.l)`, and the analysis value `rl` is appended in
    /// parentheses when `lttttt.l.t` is set. Each id in the switch goes to its builder, and the
    /// result is wrapped by `r(chart, info)`. An id not in the switch falls through to the final
    /// null.
    /// </summary>
    protected override rllttl.acv lrrtt(rllttl.acy chart, ltlttl context)
    {
        rllttl.acy info = chart;
        string title = this.l(info.l);
        if (lttttt.l.t && this.analysis != null) title += " (" + ltlrtl.l(((rlltlt) this.analysis).rl) + ")";
        // Checked before the switch, so every builder can dereference `analysis`, and therefore
        // `session`.
        if (this.analysis == null) return new rllttl.acv(tr(context, title));
        try
        {
            switch ((ahw) info.l)
            {
                case ahw.l:
                    return this.r(this.FocusChart(title), info);
                case ahw.t:
                    return this.r(this.AstigmatismChart(title), info);
                case ahw.ll:
                    // `Count` is 0 only when a shot list exists and no shot carries `eeq.ttl`; for
                    // example, three shots whose `eeq` is null give the message. If the session or
                    // its list is null, the `?.` chain yields null, null == 0 is false, and the
                    // chart is still built.
                    if (this.session?.t?.Count(shot => shot?.eeq?.ttl != null) == 0)
                        return new rllttl.acv(tl(context, "No Red-Blue Ratio Data available", title));
                    return this.r(this.RedBlueRatioChart(title), info);
                case ahw.lr:
                    return this.r(this.RedBlueChart(title), info);
                case ahw.r:
                    return this.r(this.AfConsistencyChart(title), info);
                case ahw.lt:
                    return this.r(this.CentreChart(title), info);
                case ahw.rl:
                    return this.r(this.ImageMotionChart(title), info);
                case ahw.rr:
                    return this.r(this.DualPixelChart(title), info);
                case ahw.rt:
                    return this.r(this.CaptureTimeChart(title), info);
            }
        }
        catch (Exception e)
        {
            return new rllttl.acv(tl(context, "An error occurred while trying to draw the chart!" + Environment.NewLine + Environment.NewLine + e.Message, title));
        }
        return null;
    }

    /// <summary>
    /// The x axis always starts at 1. The end is `session.lr` when that is set, otherwise the shot
    /// count with a floor of 10: 4 shots give 1..10 and 25 shots give 1..25. Without a session the
    /// axis is 1..10.
    /// </summary>
    private lrrtlr.zt ShotAxis()
    {
        if (this.session != null)
        {
            if (this.session.lr != null)
            {
                return new lrrtlr.zt(1.0, this.session.lr.Value, Strings.lltrrt);
            }
            else
            {
                var count = Math.Max(this.session.t.Count, 10);
                return new lrrtlr.zt(1.0, count, Strings.lltrrt);
            }
        }
        return new lrrtlr.zt(1.0, 10.0, Strings.lltrrt);
    }

    /// <summary>
    /// Registers the series that the builders later fill by name: marker "P"+key and line "L"+key
    /// for each group, plus "P2"+key and "L2"+key when `secondLabel` is given. The legend text is
    /// `key.r()`, followed by " - label" when a label is passed. Series names must match the ones
    /// the builders use in `chart.tl`.
    /// </summary>
    private void AddSeries(lrrtlr.zy layout, Dictionary<rrrttl.ahu, List<rlrrtr>> groups, string firstLabel = null, string secondLabel = null)
    {
        // Group colours cycle through these five by group index, so a sixth group (i = 5, 5 % 5 =
        // 0) reuses red.
        var colors = new NORVOLIO.Drawing.Color[] {
            NORVOLIO.Drawing.Color.Red, NORVOLIO.Drawing.Color.Orange,
            NORVOLIO.Drawing.Color.Green, NORVOLIO.Drawing.Color.Blue,
            NORVOLIO.Drawing.Color.Gray
        };
        lrrtlr.zw series;
        var i = 0;
        foreach (var group in groups)
        {
            series = new lrrtlr.zw("P" + group.Key.l(), lrrtlr.zv.tl)
            {
                rl = 10,
                r = lrrtlt.t.r,
                lt = NORVOLIO.Drawing.Color.Black,
                lr = colors[i % colors.Length]
            };
            layout.ll.Add(series);
            // `secondLabel` alone decides whether the second pair of series exists; `firstLabel`
            // only changes the legend text of the first line.
            if (secondLabel != null)
            {
                series = new lrrtlr.zw("P2" + group.Key.l(), lrrtlr.zv.tl)
                {
                    rl = 10,
                    r = lrrtlt.t.ll,
                    lt = NORVOLIO.Drawing.Color.Black,
                    lr = colors[i % colors.Length]
                };
                layout.ll.Add(series);
            }
            series = new lrrtlr.zw("L" + group.Key.l(), lrrtlr.zv.lt)
            {
                rr = 1,
                lr = colors[i % colors.Length],
                lrl = group.Key.r() + (firstLabel == null ? null : " - " + firstLabel),
                lll = true,
            };
            layout.ll.Add(series);
            if (secondLabel != null)
            {
                series = new lrrtlr.zw("L2" + group.Key.l(), lrrtlr.zv.lt)
                {
                    rr = 1,
                    lr = colors[i % colors.Length],
                    rt = lrrtlt.r.r,
                    lrl = group.Key.r() + (secondLabel == null ? null : " - " + secondLabel),
                    lll = true,
                };
                layout.ll.Add(series);
            }
            i++;
        }
    }
    
    /// <summary>
    /// Plots each shot's `eeq.llll` times 100 for each group, with a median line per group and
    /// optional tolerance bands around zero.
    /// </summary>
    private lrrtlr AstigmatismChart(string title)
    {
        lrrtlr.zy layout = new lrrtlr.zy(NORVOLIO.Drawing.Color.White);
        layout.r = this.ShotAxis();
        layout.t = rllttl.acz.rl;

        this.ltt(layout, ((rlltlt) this.analysis).rl, null);

        var groups = this.analysis.rrr();
        this.AddSeries(layout, groups);

        var chart = new lrrtlr(layout);
        if (!String.IsNullOrEmpty(title)) chart.rrr = title;
        chart.tlt = lrrtlr.aab.r;
        
        // actual plotting...
        foreach (var group in groups)
        {
            var key = group.Key;
            var shots = group.Value;
            var markerName = "P" + key.l();
            var lineName = "L" + key.l();
            var statistic = rlrrtr.lrl(shots);
            // Groups whose statistic is missing or has `r <= 0` are skipped entirely, so they get
            // no median line and no points.
            if (statistic == null || statistic.r <= 0) continue;
            {
                var median = statistic.rl;
                chart.rtt.t.rl.Add(new lrrtlr.zx(NORVOLIO.Drawing.Color.Blue, median, string.Format("Median Astig Factor ({0})", ltttlrt.ll.r(median)), ltlrll.aao.l));
            }
            {
                for (var i = 0; i < shots.Count; i++)
                {
                    // x is the shot's position within its group, not within the session. Skipped
                    // shots leave a gap at their x instead of shifting later shots left.
                    var x = i + 1;
                    var shot = shots[i];
                    if (shot == null || shot.eeq == null) continue;
                    var factor = shot.eeq.llll;
                    if (factor == null) continue;
                    // Scaled by 100 for display; a factor of 0.023 plots at 2.3.
                    var y = (double) factor * 100;
                    
                    chart.tl(markerName, new lrrtlr.zr(x, y, shot, false, shot.ltrr, this.rr(shot)));
                    chart.tl(lineName, new lrrtlr.zr(x, y, shot, this.rr(shot)));

                }
            }
        }

        // Bands come from the `lrt` reference evaluated at `session.rr`. They mirror around zero:
        // with `edm` 0.02 and `edo` 0.05 this gives `ecf` from -2 to 2, `ech` from 2 to 5 and from
        // -5 to -2, and `ecg` from 5 up to the axis `r` and from -5 down to the axis `dpn`.
        rlrlrt typical = null;
        var reference = this.analysis.l();
        if (reference != null)
        {
            typical = reference.lrt.lr(this.session.rr, out _);
        }
        if (typical != null)
        {
            var upperLimit = typical.edm * 100;
            var lowerLimit = typical.edo * 100;
            chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ecf, null, -upperLimit, upperLimit));
            chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ech, null, upperLimit, lowerLimit));
            chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ech, null, -upperLimit, -lowerLimit));
            chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ecg, null, lowerLimit, chart.rtt.t.r));
            chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ecg, null, -lowerLimit, chart.rtt.t.dpn));
        }
        
        return chart;
    }

    /// <summary>
    /// Plots each shot's `eeq.ttl` times 100 per group. Shots with no `eeq` or no `ttl` are skipped
    /// without shifting x, and no median or bands are added.
    /// </summary>
    private lrrtlr RedBlueRatioChart(string title)
    {
        lrrtlr.zy layout = new lrrtlr.zy(NORVOLIO.Drawing.Color.White);
        layout.r = this.ShotAxis();
        layout.t = rllttl.acz.rr;

        this.ltt(layout, ((rlltlt) this.analysis).rl, null);

        var groups = this.analysis.rrr();
        this.AddSeries(layout, groups);

        var chart = new lrrtlr(layout);
        if (!String.IsNullOrEmpty(title)) chart.rrr = title;
        chart.tlt = lrrtlr.aab.r;
        
        // actual plotting...
        foreach (var group in groups)
        {
            var key = group.Key;
            var shots = group.Value;
            var markerName = "P" + key.l();
            var lineName = "L" + key.l();
            for (var i = 0; i < shots.Count; i++)
            {
                var x = i + 1;
                var shot = shots[i];
                if (shot == null || shot.eeq == null) continue;
                if (shot.eeq.ttl == null) continue;
                var y = (double) shot.eeq.ttl * 100;
                
                chart.tl(markerName, new lrrtlr.zr(x, y, shot, false, shot.ltrr, this.rr(shot)));
                chart.tl(lineName, new lrrtlr.zr(x, y, shot, this.rr(shot)));
            }
        }
        return chart;
    }

    /// <summary>
    /// Passing both labels makes `AddSeries` create "L2" series, so each group gets a red line
    /// ("L"+key) and a blue line ("L2"+key). The red value is `eeq.ttr` and the blue value is
    /// `eeq.ttt`, both times 100.
    /// </summary>
    private lrrtlr RedBlueChart(string title)
    {
        lrrtlr.zy layout = new lrrtlr.zy(NORVOLIO.Drawing.Color.White);
        layout.r = this.ShotAxis();
        layout.t = rllttl.acz.rt;

        this.ltt(layout, ((rlltlt) this.analysis).rl, null);

        var groups = this.analysis.rrr();
        this.AddSeries(layout, groups, "Red", "Blue");

        var chart = new lrrtlr(layout);
        if (!String.IsNullOrEmpty(title)) chart.rrr = title;
        chart.tlt = lrrtlr.aab.r;
        
        // actual plotting...
        foreach (var group in groups)
        {
            var key = group.Key;
            var shots = group.Value;
            var lineNameR = "L" + key.l();
            var lineNameB = "L2" + key.l();
            for (var i = 0; i < shots.Count; i++)
            {
                var x = i + 1;
                var shot = shots[i];
                var red = shot?.eeq?.ttr;
                var blue = shot?.eeq?.ttt;
                // Red and blue are checked separately, so a shot with only one value still
                // contributes a point to that line.
                if (red != null) chart.tl(lineNameR, new lrrtlr.zr(x, (double)red * 100, shot, this.rr(shot)));
                if (blue != null) chart.tl(lineNameB, new lrrtlr.zr(x, (double)blue * 100, shot, this.rr(shot)));
            }
        }
        return chart;
    }

    /// <summary>
    /// Plots each shot's value from `lrtlr`, evaluated for the analysis setting `rl`, with
    /// `lrr(layout, true)` applied before the usual group series. A reference range is drawn when
    /// `analysis.r()` has one.
    /// </summary>
    private lrrtlr FocusChart(string title)
    {
        lrrtlr.zy layout = new lrrtlr.zy(NORVOLIO.Drawing.Color.White);
        layout.r = this.ShotAxis();
        layout.t = rllttl.acz.ll;

        this.lrr(layout, true);

        this.ltt(layout, ((rlltlt) this.analysis).rl, null);

        var groups = this.analysis.rrr();
        this.AddSeries(layout, groups);

        var chart = new lrrtlr(layout);
        if (!String.IsNullOrEmpty(title)) chart.rrr = title;
        chart.tlt = lrrtlr.aab.r;
        
        // actual plotting...
        foreach (var group in groups)
        {
            var key = group.Key;
            var shots = group.Value;
            var markerName = "P" + key.l();
            var lineName = "L" + key.l();
            for (var i = 0; i < shots.Count; i++)
            {
                var x = i + 1;
                var shot = shots[i];
                if (shot == null) continue;
                var y = shot.lrtlr(((rlltlt) this.analysis).rl);
                    
                // Unlike the other charts, the marker passes the shot's own `lttl` where the
                // others pass false. The line point on the next line carries no shot.
                chart.tl(markerName, new lrrtlr.zr(x, y, shot, shot.lttl, shot.ltrr, this.rr(shot)));
                chart.tl(lineName, new lrrtlr.zr(x, y));
            }
        }

        var reference = this.analysis.r();
        if (reference != null)
        {
            // The Combined-region reference is plotted as one range point at each axis end (`dpn`
            // and `r`) of the "ADS" series.
            var combined = reference.rt?.ll(FocalLengthRegion.Combined);
            if (combined != null) chart.tl("ADS", new lrrtlr.zr(layout.r.dpn, new lrrtlr.zu(combined.edm, combined.edo, combined.edn)));
            if (combined != null) chart.tl("ADS", new lrrtlr.zr(layout.r.r, new lrrtlr.zu(combined.edm, combined.edo, combined.edn)));
        }

        return chart;
    }

    /// <summary>
    /// Points come from `rrrttl.lll(shots)` rather than from the shots themselves. Each value's
    /// `lt` is plotted times 100, and x is the index in that returned array.
    /// </summary>
    private lrrtlr AfConsistencyChart(string title)
    {
        lrrtlr.zy layout = new lrrtlr.zy(NORVOLIO.Drawing.Color.White);
        layout.r = this.ShotAxis();
        layout.t = rllttl.acz.lll;

        this.lrr(layout, true);

        this.ltt(layout, ((rlltlt) this.analysis).rl, null);

        var groups = this.analysis.rrr();
        this.AddSeries(layout, groups);

        var chart = new lrrtlr(layout);
        if (!String.IsNullOrEmpty(title)) chart.rrr = title;
        chart.tlt = lrrtlr.aab.r;
        
        // actual plotting...
        foreach (var group in groups)
        {
            var key = group.Key;
            var shots = group.Value;
            var values = rrrttl.lll(shots);
            var markerName = "P" + key.l();
            var lineName = "L" + key.l();
            for (var i = 0; i < values.Length; i++)
            {
                var x = i + 1;
                var value = values[i];
                if (value == null) continue;
                if (value.lt == null) continue;
                var y = (double) value.lt * 100;
                
                chart.tl(markerName, new lrrtlr.zr(x, y));
                chart.tl(lineName, new lrrtlr.zr(x, y));
            }
        }

        rlrlrt typical = null;
        var reference = this.analysis.l();
        if (reference != null)
        {
            // The reference used depends on the session's AF type: `rlt` for `DualCameraAF` and
            // `rrl` for `LiveViewAF`. Any other AF type leaves `typical` null, so no "ADS" range
            // is drawn.
            switch (this.session.ll)
            {
                case AFTypes.DualCameraAF: typical = reference.rlt.lr(this.session.rr, out _); break;
                case AFTypes.LiveViewAF: typical = reference.rrl.lr(this.session.rr, out _); break;
            }
        }
        if (typical != null)
        {
            // Scaled by 100 like the points, so the range shares their units.
            chart.tl("ADS", new lrrtlr.zr(layout.r.dpn, new lrrtlr.zu(typical.edm * 100, typical.edo * 100, typical.edn * 100)));
            chart.tl("ADS", new lrrtlr.zr(layout.r.r, new lrrtlr.zu(typical.edm * 100, typical.edo * 100, typical.edn * 100)));
        }
        return chart;
    }

    /// <summary>
    /// Plots the R, G, B, H and V members of one value set at the same x, each into the series of
    /// that name.
    /// </summary>
    private void AddChannels(lrrtlr chart, ltltrt<double?> values, double x, double? scale)
    {
        this.AddChannel(chart, "R", values, x, v => v.dvf, scale);
        this.AddChannel(chart, "G", values, x, v => v.dvg, scale);
        this.AddChannel(chart, "B", values, x, v => v.t, scale);
        this.AddChannel(chart, "H", values, x, v => v.ll, scale);
        this.AddChannel(chart, "V", values, x, v => v.lr, scale);
    }

    /// <summary>
    /// Nothing is plotted when the value set or the selected member is null.
    /// </summary>
    private void AddChannel(lrrtlr chart, string seriesName, ltltrt<double?> values, double x, Func<ltltrt<double?>, double?> selector, double? scale)
    {
        if (values == null) return;
        var v = selector(values);
        if (v == null) return;
        // When `scale` is null the product is null and the point falls back to 1. With v = 0.5 and
        // scale = 2 it plots 1.0.
        chart.tl(seriesName, new lrrtlr.zr(x, (v * scale) ?? 1d));
    }

    /// <summary>
    /// Unlike the grouped charts, this walks the whole session list, so x is the shot's position in
    /// the session. Each shot with `efa` gets a range bar and a marker, drawn against a zero line
    /// and an optional median line.
    /// </summary>
    private lrrtlr DualPixelChart(string title)
    {
        if (this.session == null) return null;
        
        var found = false;
        foreach (var shot in this.session.t)
        {
            if (shot == null) continue;
            if (shot.efa == null) continue;
            found = true;
            break;
        }
        // A session with no `efa` on any shot gets a text chart instead of an empty plot.
        if (!found) return new lrrtlr("No Dual Pixel Raw data available");
                        
        var layout = new lrrtlr.zy(NORVOLIO.Drawing.Color.White);
        layout.r = this.ShotAxis();
        // When the analysis supplies the scale `rr`, offsets, ranges and the median are multiplied
        // by it, and the y-axis mode switches from `tt` to `tr`.
        var dprScale = ((rlltlt) this.analysis).rr;
        layout.t = dprScale != null ? rllttl.acz.tr : rllttl.acz.tt;
        
        var dpr = new lrrtlr.zw("DPRRange", lrrtlr.zv.rr)
        {
            lr = NORVOLIO.Drawing.Color.rl(96, NORVOLIO.Drawing.Color.Magenta),
            rr = 2
        };
        layout.ll.Add(dpr);
        var markers = new lrrtlr.zw("Markers", lrrtlr.zv.tl)
        {
            lr = NORVOLIO.Drawing.Color.Red,
            rl = 8,
            r = lrrtlt.t.t,
        };
        layout.ll.Add(markers);

        var chart = new lrrtlr(layout);
        if (!String.IsNullOrEmpty(title)) chart.rrr = title + " (Dual Pixel Raw)";

        chart.rtt.t.rl.Add(new lrrtlr.zx(NORVOLIO.Drawing.Color.Blue, 0, "Perfect Focus", ltlrll.aao.l));

        // actual plotting
        if (this.session != null)
        {
            for (var i = 0; i < this.session.t.Count; i++)
            {
                var x = i + 1;
                var shot = this.session.t[i];
                if (shot?.efa == null) continue;
                double offset = shot.efa.l;
                double range = shot.efa.r;
                if (dprScale != null)
                {
                    offset *= dprScale.Value;
                    range *= dprScale.Value;
                }
                // The bar is centred on the offset: offset 0.4 and range 0.2 with scale 10 become
                // offset 4 and range 2, so the bar runs from 3 to 5.
                var low = offset - range / 2;
                var high = offset + range / 2;
                chart.tl("DPRRange", new lrrtlr.zr(x, new lrrtlr.zu(low, high, offset)));
                chart.tl("Markers", new lrrtlr.zr(x, offset, shot, this.rr(shot)));
            }

            // The median comes from the analysis, not from the points plotted here. It goes
            // through the same scaling so that it lines up with them.
            var medianOffset = this.analysis.lrr();
            if (medianOffset != null)
            {
                var medianDpr = medianOffset.Value;
                if (dprScale != null) medianDpr *= dprScale.Value;
                var medianLine = new lrrtlr.zx(NORVOLIO.Drawing.Color.Red, medianDpr, "Median Offset", ltlrll.aao.l)
                {
                    dpp = lrrtlr.zx.l.r,
                };
                chart.rtt.t.rl.Add(medianLine);
            }
        }
        
        return chart;
    }

    /// <summary>
    /// Per group, `rlltlt.tr` maps shots to their values. Only shots found in that map are plotted,
    /// and groups where it returns null are skipped.
    /// </summary>
    private lrrtlr CentreChart(string title)
    {
        lrrtlr.zy layout = new lrrtlr.zy(NORVOLIO.Drawing.Color.White);
        layout.r = this.ShotAxis();
        layout.t = rllttl.acz.tl;

        this.ltt(layout, ((rlltlt) this.analysis).rl, null);

        var groups = this.analysis.rrr();
        this.AddSeries(layout, groups);

        var chart = new lrrtlr(layout);
        if (!String.IsNullOrEmpty(title)) chart.rrr = title;
        chart.tlt = lrrtlr.aab.r;
        
        bool any = false;
        
        // actual plotting...
        foreach (var group in groups)
        {
            var key = group.Key;
            var shots = group.Value;
            var markerName = "P" + key.l();
            var lineName = "L" + key.l();
            var centres = rlltlt.tr(shots, null);
            if (centres == null) continue;
            any = true;
            for (var i = 0; i < shots.Count; i++)
            {
                var x = i + 1;
                var shot = shots[i];
                if (shot != null && centres.TryGetValue(shot, out var y))
                {
                    chart.tl(markerName, new lrrtlr.zr(x, y, shot, false, shot.ltrr, this.rr(shot)));
                    chart.tl(lineName, new lrrtlr.zr(x, y));   
                }
            }
        }

        // Bands are added only if at least one group produced values. They are one-sided, starting
        // at 0, because these values are not mirrored like the astigmatism ones.
        if (any)
        {
            var reference = this.analysis.l();
            if (reference != null)
            {
                // Without a result from lr, no bands are drawn, as in the other charts.
                var typical = reference.rrr.lr(this.session.rr, out _);
                // The early return still gives back the chart with its points, just without bands.
                if (typical == null) return chart;
                var upperLimit = typical.edm;
                var lowerLimit = typical.edo;
                chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ecf, null, 0, upperLimit));
                chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ech, null, upperLimit, lowerLimit));
                chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ecg, null, lowerLimit, chart.rtt.t.r));
            }
        }
        return chart;
    }

    /// <summary>
    /// Needs at least one shot with both `eeq` and `eer`; otherwise a "No data" text chart is
    /// returned. The layout comes from the base `lrl(25, null)`, and each motion point is written
    /// to both its "Line" and its "Points" series.
    /// </summary>
    private lrrtlr ImageMotionChart(string title)
    {
        var any = false;
        foreach (var shot in this.session.t)
        {
            if (shot == null) continue;
            if (shot.eeq == null) continue;
            if (shot.eer == null) continue;
            any = true;
            break;
        }
        if (!any) return new lrrtlr("No data");
        lrrtlr.zy layout = this.lrl(25, null);
        var motion = this.analysis.lrl();
        // A second text chart covers the case where shots have data but the analysis returns no
        // motion points.
        if (motion == null) return new lrrtlr("No Image Motion data");
        var chart = new lrrtlr(layout) { rrl = true, };
        if (!String.IsNullOrEmpty(title)) chart.rrr = title;
        foreach (var point in motion)
        {
            // x and y are taken straight from the point's `dus` and `dut`, not from the shot
            // index.
            chart.tl("Line", new lrrtlr.zr(point.dus, point.dut));
            chart.tl("Points", new lrrtlr.zr(point.dus, point.dut));
        }
        return chart;
    }

    /// <summary>
    /// Plots each shot's `rtr` duration in milliseconds per group, with a median line per group. It
    /// uses axis mode `aab.t` where the other grouped charts use `aab.r`.
    /// </summary>
    private lrrtlr CaptureTimeChart(string title)
    {
        lrrtlr.zy layout = new lrrtlr.zy(NORVOLIO.Drawing.Color.White);
        layout.r = this.ShotAxis();
        layout.t = rllttl.acz.lrr;

        var groups = this.analysis.rrr();
        this.AddSeries(layout, groups);

        var chart = new lrrtlr(layout);
        if (!String.IsNullOrEmpty(title)) chart.rrr = title;
        chart.tlt = lrrtlr.aab.t;
        
        // actual plotting...
        var any = false;
        foreach (var group in groups)
        {
            var key = group.Key;
            var shots = group.Value;
            var markerName = "P" + key.l();
            var lineName = "L" + key.l();
            var statistic = rlrrtr.ltr(shots);
            // A group counts as present only when its statistic exists with `r > 0`; skipped
            // groups get no points.
            if (statistic == null || statistic.r <= 0) continue;
            any = true;
            {
                var median = statistic.rl;
                chart.rtt.t.rl.Add(new lrrtlr.zx(NORVOLIO.Drawing.Color.Blue, median, "Median " + Strings.ltt + " (" + ltttlrr.ll.r(median) + ")", ltlrll.aao.l));
            }
            {
                for (var i = 0; i < shots.Count; i++)
                {
                    var x = i + 1;
                    var shot = shots[i];
                    if (shot == null) continue;
                    if (shot.rtr == null) continue;
                    // A shot whose `rtr` is 1.5 seconds plots at 1500.
                    var time = shot.rtr.Value.TotalMilliseconds;
                    
                    chart.tl(markerName, new lrrtlr.zr(x, time, shot, false, shot.ltrr, this.rr(shot)));
                    chart.tl(lineName, new lrrtlr.zr(x, time, shot, this.rr(shot)));

                }
            }
        }

        // Returned after plotting, so the partly built chart is thrown away when no group
        // qualified.
        if (!any) return new lrrtlr("No AF Capture Time data");
        
        rlrlrt typical = null;
        var reference = this.analysis.l();
        if (reference != null)
        {
            typical = reference.lrt.lr(this.session.rr, out _);
        }
        if (typical != null)
        {
            var upperLimit = typical.edm * 100;
            var lowerLimit = typical.edo * 100;
            chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ecf, null, -upperLimit, upperLimit));
            chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ech, null, upperLimit, lowerLimit));
            chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ech, null, -upperLimit, -lowerLimit));
            chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ecg, null, lowerLimit, chart.rtt.t.r));
            chart.rtt.t.rl.Add(new lrrtlr.zx(rllttl.ecg, null, -lowerLimit, chart.rtt.t.dpn));
        }
        
        return chart;
    }

    /// <summary>
    /// Chart descriptor that carries only the chart id; `ToString` shows it as, for example,
    /// "{Chart=3}".
    /// </summary>
    public class ahx: rllttl.acy
    {
        public ahx(int chart): base(chart) { }
        
        public override string ToString() => "{Chart=" + this.l + "}";
    }
    
    /// <summary>
    /// Chart ids 0 to 8. Each value appears in `ltlt` and has one case in `lrrtt`, so any added
    /// value needs both.
    /// </summary>
    [rlllrrr(t = "AFC")]
    public enum ahw
    {
        l = 0,
        r = 1,
        t = 2,
        ll = 3,
        lr = 4,
        lt = 5,
        rl = 6,
        rr = 7,
        rt = 8,
    }
}
