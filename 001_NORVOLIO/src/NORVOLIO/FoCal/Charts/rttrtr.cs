/*
 * Supplies the charts for one analysis. The rlrl property lists the chart kinds on offer, and
 * rlllr turns a requested aug id into a chart by calling one of nine builder methods. The analysis
 * is the event data's rlll member cast to rttrrt. Most builders get per-key groups from its tlt
 * method and register styled point and line series for every key through AddSeries. They then plot
 * each group's entries at x positions 1, 2, 3 and so on, under series names built from the key.
 * Several builders finish with median lines or shaded reference bands drawn from the analysis's
 * typical data, which is selected with the source's rr value.
 */
global using rttrtr = NORVOLIO.FoCal.Charts.rttrtr;
using System;
using System.Collections.Generic;
using System.Linq;

using NORVOLIO;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Graphs.Charts;
using NORVOLIO.FoCalDB;

using static NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt;

namespace NORVOLIO.FoCal.Charts
{
    /// <summary>
    /// Chart provider built on rrrrrt. Every builder below reads analysis without a null check, so
    /// they rely on rlllr returning the placeholder first when analysis is null.
    /// </summary>
    internal class rttrtr : rrrrrt
    {
        /// <summary>
        /// Holds the event data's rlll member when it is an rttrrt. It is null when that member is
        /// missing or of another type, and rlllr then draws nothing.
        /// </summary>
        private readonly rttrrt analysis;
        /// <summary>
        /// Event data read directly by several builders for its entry list t and for the rr and ll
        /// values that select typical reference data.
        /// </summary>
        private readonly rttrrr source;
        private readonly rrrlll settings;

        /// <summary>
        /// The null-conditional on clientEventArgs avoids a null dereference in this constructor;
        /// analysis then stays null.
        /// </summary>
        public rttrtr(rttrrr clientEventArgs, rrrlll shown) : base(clientEventArgs)
        {
            this.source = clientEventArgs;
            this.analysis = clientEventArgs?.rlll as rttrrt;
            this.settings = shown;
        }

        /// <summary>
        /// The underlying int of each member is the id that rlrl publishes and rlllr switches on,
        /// so reordering members changes which id selects which chart.
        /// </summary>
        [rrlrllr(t = "AFC")]
        public enum aug
        {
            l , r , t , ll, lr, lt, rl, rr, rt
        }

        public class auh : apg
        {
            public auh(int chart) : base(chart)
            {
            }

            /// <summary>
            /// Formats the inherited l member as {Chart=value}.
            /// </summary>
            public override String ToString()
            {
                return "{Chart=" + this.l + "}";
            }
        }

        /// <summary>
        /// Narrows the base hit test rlllt to an rrtrll result; null or any other result type gives
        /// null. lowScoreHit is whatever rlllt set it to.
        /// </summary>
        public rrtrll l(apg e, rlrrtr hit, int physMouseX, int physMouseY, out bool lowScoreHit)
        {
            var result = this.rlllt(e, hit, physMouseX, physMouseY, out lowScoreHit);
            if (result == null)
            {
                return null;
            }

            if (result is rrtrll v)
            {
                return v;
            }

            return null;
        }

        /// <summary>
        /// Hands a new array copy of the source's t list to the base rt. The result is returned
        /// only when it is an rrtrll, and null is returned when there is no source.
        /// </summary>
        public rrtrll r()
        {
            if (this.source == null)
            {
                return null;
            }

            return this.rt(this.source.t.ToArray()) as rrtrll;
        }

        /// <summary>
        /// Lists the offered charts in display order, which is not enum order: aug.rt sits third.
        /// The aug.rr entry, which rlllr builds with DualPixelChart, is added only when the
        /// source's tr flag is set. Callers therefore see eight or nine entries.
        /// </summary>
        public override apc[] rlrl
        {
            get
            {
                var charts = new List<apc>
                {
                    new apc((int) aug.l , Strings.lrtlrt, (String) null, rltllr.Code.TOPIC_0700, ChartInfo.rr),
                    new apc((int) aug.r , Strings.ltltll, (String) null, rltllr.Code.TOPIC_0701, ChartInfo.rt),
                    new apc((int) aug.rt, Strings.rll   , (String) null, rltllr.Code.TOPIC_0707, ChartInfo.lt),
                    new apc((int) aug.t , Strings.lrrr  , (String) null, rltllr.Code.TOPIC_0702, ChartInfo.lll),
                    new apc((int) aug.ll, Strings.lrtrrt, (String) null, rltllr.Code.TOPIC_0705, ChartInfo.lllr),
                    new apc((int) aug.lr, Strings.lrtrrr, (String) null, rltllr.Code.TOPIC_0706, ChartInfo.llll),
                    new apc((int) aug.lt, Strings.rtrrr , (String) null, rltllr.Code.TOPIC_0703, ChartInfo.tll),
                    new apc((int) aug.rl, Strings.rtrrt , (String) null, rltllr.Code.TOPIC_0708, ChartInfo.tlr)
                };

                if (this.source.tr)
                {
                    charts.Add(new apc((int) aug.rr, Strings.ltlrr, (String) null, rltllr.Code.TOPIC_0704, ChartInfo.rl));
                }

                return charts.ToArray();
            }
        }

        /// <summary>
        /// Casts e.l to aug and builds that chart. The title comes from the base l lookup. When the
        /// rrlrtl.l.t flag is on and an analysis exists, the title gets a parenthesised suffix
        /// formatted by rlrltr.l from the analysis's rl value.
        /// </summary>
        protected override apd rlllr(apg e, rlrrtr hit)
        {
            var title = this.l(e.l);
            if (rrlrtl.l.t && this.analysis != null)
            {
                title += " (" + rlrltr.l(((rrrrlr) this.analysis).rl) + ")";
            }

            // With no analysis, no builder can run, so the base fallback from rrrrrt.tt is
            // returned with the title.
            if (this.analysis == null)
            {
                return new apd(rrrrrt.tt(hit, title));
            }

            // Any exception from a builder is caught below and turned into a message chart through
            // rrrrrt.tl that includes ex.Message, so it does not reach the caller.
            try
            {
                switch ((aug) e.l)
                {
                    case aug.l:
                        return r(FocusChart(title), e);
                    case aug.t:
                        return r(AstigmatismChart(title), e);
                    case aug.ll:
                        // The value chart is skipped when no entry has gnv.ttl, and rrrrrt.tr
                        // receives the entry list instead. If source or t is null, Count gives a
                        // null int?, and null == 0 is false, so ValueChart still runs.
                        if (this.source?.t?.Count(b => b?.gnv?.ttl != null) == 0)
                        {
                            return new apd(rrrrrt.tr(hit, this.source?.t, title));
                        }

                        return r(ValueChart(title), e);
                    case aug.lr:
                        return r(ColourChannelChart(title), e);
                    case aug.r:
                        return r(CumulativeChart(title), e);
                    case aug.lt:
                        return r(DeviationChart(title), e);
                    case aug.rl:
                        return r(ImageMotionChart(title), e);
                    case aug.rr:
                        return r(DualPixelChart(title), e);
                    case aug.rt:
                        return r(CaptureTimeChart(title), e);
                    // Only an id outside the nine aug members gets here; the method then returns
                    // null.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                return new apd(rrrrrt.tl(hit, "An error occurred while trying to draw the chart!" +
                                              Environment.NewLine + Environment.NewLine + ex.Message, title));
            }

            return null;
        }

        /// <summary>
        /// The X axis starts at 1 because every per-entry builder plots entry i at x = i + 1. The
        /// upper end is the source's lr value when set, else the entry count with a floor of 10: 4
        /// entries give 1..10, 25 entries give 1..25. Without a source the range is 1..10.
        /// </summary>
        private lttltl.alz XAxis()
        {
            if (this.source != null)
            {
                if (this.source.lr != null)
                {
                    return new lttltl.alz(1, (double) this.source.lr, Strings.lrrttl);
                }

                var count = Math.Max(this.source.t.Count, 10);
                return new lttltl.alz(1, count, Strings.lrrttl);
            }

            return new lttltl.alz(1, 10, Strings.lrrttl);
        }

        /// <summary>
        /// The colour depends only on gzp: fixed RGB values for PhaseDetect and LiveViewAF, gray
        /// for any other type. Keys that differ only in gzq share a colour and are told apart by
        /// the marker and line style chosen from IsFar.
        /// </summary>
        private static NORVOLIO.Drawing.Color SeriesColour(rttrrt.auc key)
        {
            NORVOLIO.Drawing.Color colour;

            switch (key.gzp)
            {
                case AFTypes.PhaseDetect:
                    colour = NORVOLIO.Drawing.Color.ll(31, 111, 208);
                    break;
                case AFTypes.LiveViewAF:
                    colour = NORVOLIO.Drawing.Color.ll(232, 128, 0);
                    break;
                default:
                    colour = NORVOLIO.Drawing.Color.Gray;
                    break;
            }
            return colour;

        }

        /// <summary>
        /// Case-sensitive suffix test on the ToString text of gzq. A true result selects the ll
        /// marker and, in single-line charts, the lttltt.r line style.
        /// </summary>
        private static bool IsFar(rttrrt.auc key)
        {
            return key.gzq.ToString().EndsWith("Far");
        }

        /// <summary>
        /// Median marker in the key's series colour. With more than one group the label becomes
        /// "Median " plus shortLabel, otherwise the full label is used. Far keys pass rlrllr.amv.rl
        /// as the last argument, others amv.l.
        /// </summary>
        private static lttltl.amd MedianLine(rttrrt.auc key, double value, string shortLabel, string label, int groupCount)
        {
            return new lttltl.amd(SeriesColour(key), value, groupCount > 1 ? "Median " + shortLabel : label, IsFar(key) ? rlrllr.amv.rl : rlrllr.amv.l);
        }

        /// <summary>
        /// Returns null for fewer than two keys, so single-group charts get no legend. Row one has
        /// one entry per distinct gzp, in its series colour and labelled with the first part of the
        /// key text. Row two has one grey entry per distinct gzq, labelled with the second part and
        /// given the same marker and line style that AddSeries uses.
        /// </summary>
        private static List<List<lttltl.amc>> BuildLegend(List<rttrrt.auc> keys, bool twoLines, string firstLabel, string secondLabel)
        {
            if (keys.Count < 2)
            {
                return null;
            }

            var grey = NORVOLIO.Drawing.Color.ll(110, 110, 110);
            var legend = new List<List<lttltl.amc>>
            {
                keys.GroupBy(k => k.gzp).Select(g => new lttltl.amc("legend", lttltl.amb.lt)
                {
                    lr = rttrtr.SeriesColour(g.First()),
                    rr = 2f,
                    lrt = rttrtr.ltr(g.First(), 0)
                }).ToList(),

                keys.GroupBy(k => k.gzq).Select(g => new lttltl.amc("legend", lttltl.amb.lt)
                {
                    lr = grey,
                    rr = 1.5f,
                    lrt = rttrtr.ltr(g.First(), 1),
                    llt = rttrtr.IsFar(g.First()) ? lttrll.ll : lttrll.rr,
                    rt = rttrtr.IsFar(g.First()) && !twoLines ? lttltt.r : lttltt.l
                }).ToList()
            };

            // The extra row pairs firstLabel with the default style and secondLabel with lttltt.r,
            // matching the L and L2 series that AddSeries creates.
            if (twoLines)
            {
                legend.Add(new List<lttltl.amc>()
                {
                    new lttltl.amc("legend-line", lttltl.amb.lt)
                    {
                        lr = grey,
                        rr = 1.5f,
                        lrt = firstLabel
                    },
                    new lttltl.amc("legend-line", lttltl.amb.lt)
                    {
                        lr = grey,
                        rr = 1.5f,
                        lrt = secondLabel,
                        rt = lttltt.r
                    }
                });
            }

            return legend;
        }

        /// <summary>
        /// For every key, registers a point series "P" + key.l() and a line series "L" + key.l();
        /// the builders later add points under exactly these names. A non-null secondLabel adds
        /// "P2" and "L2" series and the third legend row. It also stops far keys using lttltt.r on
        /// the first line, since that style then marks the second line.
        /// </summary>
        private void AddSeries(lttltl.ame area, Dictionary<rttrrt.auc, List<rrtrll>> groups, string firstLabel = null, string secondLabel = null,bool lineFlag = false )
        {
            area.r = BuildLegend(groups.Keys.ToList(), secondLabel != null, firstLabel, secondLabel);

            foreach (var pair in groups)
            {
                var key = pair.Key;

                var far = rttrtr.IsFar(key);
                var colour = rttrtr.SeriesColour(key);
                var marker = far ? lttrll.ll : lttrll.rr;
                var dash = far && secondLabel == null ? lttltt.r : lttltt.l;
                area.lr.Add(new lttltl.amc("P" + key.l(), lttltl.amb.tl)
                {
                    rl = 10, r = marker, lt = NORVOLIO.Drawing.Color.Black, lr = colour
                });

                if (secondLabel != null)
                {
                    area.lr.Add(new lttltl.amc("P2" + key.l(), lttltl.amb.tl)
                    {
                        rl = 10, r = lttrll.ll, lt = NORVOLIO.Drawing.Color.Black, lr = colour
                    });
                }

                // The line label is the key text, with " - " and firstLabel appended when given,
                // for example "Red" from ColourChannelChart. lineFlag goes to lll on every line
                // series.
                area.lr.Add(new lttltl.amc("L" + key.l(), lttltl.amb.lt)
                {
                    rr = 1.5f, lr = colour, rt = dash, llt = marker, lrt = key.r() + (firstLabel != null ? " - " + firstLabel : null), lll = lineFlag
                });

                if (secondLabel != null)
                {
                    area.lr.Add(new lttltl.amc("L2" + key.l(), lttltl.amb.lt)
                    {
                        rr = 1.5f, lr = colour, rt = lttltt.r, llt = marker, lrt = key.r() + (secondLabel != null ? " - " + secondLabel : null)
                        , lll = lineFlag
                    });
                }
            }
        }

        /// <summary>
        /// Plots each entry's gnv.llll × 100, with one median line per group from rrtrll.lrl
        /// statistics. A group whose statistics are null or empty gets no points at all. Entries
        /// without gnv or llll leave a gap but still use up an x position.
        /// </summary>
        private lttltl AstigmatismChart(string title)
        {
            var area = new lttltl.ame(NORVOLIO.Drawing.Color.White);
            area.t = this.XAxis();
            area.ll =  NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.aph.rl;

            this.rrl(area, ((rrrrlr) this.analysis).rl, null);

            var groups = this.analysis.tlt();
            this.AddSeries(area, groups);

            var chart = new lttltl(area);

            if (!string.IsNullOrEmpty(title))
            {
                chart.rrr = title;
            }

            chart.tlt = lttltl.amh.r;
            foreach (var pair in groups)
            {
                var key = pair.Key;
                var value = pair.Value;

                var ps = "P" + key.l();
                var ls = "L" + key.l();
                var stats = rrtrll.lrl(value);
                if (stats != null && stats.Count > 0)
                {
                    var median = stats.Median;
                    // The line sits at median × 100 to match the scaled points, while both labels
                    // format the unscaled median.
                    chart.rtt.ll.rr.Add(MedianLine(key, median * 100, rltttlr.ll.r(median), "Median Astig Factor (" + rltttlr.ll.r(median) + ")", groups.Count));
                    for (int i = 0; i < value.Count; i++)
                    {
                        var chartx = i + 1;
                        var b = value[i];
                        var measures = b?.gnv;
                        if (measures != null)
                        {
                            var factor = measures.llll;
                            if (factor != null)
                            {
                                var y = (double) factor * 100;
                                chart.tl(ps, new lttltl.alx(chartx, y, b, false, b.rlrt, this.rr(b)));
                                chart.tl(ls, new lttltl.alx(chartx, y, b, this.rr(b)));
                            }
                        }
                    }
                }
            }
            
            // The bands come from the analysis's ll typical data selected by source.rr and are
            // mirrored about zero. For gma 0.05 and gmc 0.1, the inner band spans -5..5, the
            // middle bands span 5..10 and -5..-10, and the outer bands run from ±10 to
            // chart.rtt.ll.r and chart.rtt.ll.fvm.
            rrrtrr typical = null;
            var typicalData = this.analysis.ll();
            if (typicalData != null)
            {
                typical = typicalData.ltt.lr(this.source.rr, out _);
            }

            if (typical != null)
            {
                var inner = typical.gma * 100;
                var outer = typical.gmc * 100;

                chart.rtt.ll.rr.Add(new lttltl.amd(rrrrrt.gjj, null, -inner, inner, null));
                chart.rtt.ll.rr.Add(new lttltl.amd(rrrrrt.gjl, null, inner, outer, null));
                chart.rtt.ll.rr.Add(new lttltl.amd(rrrrrt.gjl, null, -inner, -outer, null));
                chart.rtt.ll.rr.Add(new lttltl.amd(rrrrrt.gjk, null, outer, chart.rtt.ll.r, null));
                chart.rtt.ll.rr.Add(new lttltl.amd(rrrrrt.gjk, null, -outer, chart.rtt.ll.fvm, null));
            }
             
            return chart;
        }

        /// <summary>
        /// Same layout as the astigmatism chart, but plots gnv.ttl × 100 for each entry that has
        /// it, with no median lines or reference bands.
        /// </summary>
        private lttltl ValueChart(string title)
        {
            var area = new lttltl.ame(NORVOLIO.Drawing.Color.White);
            area.t = this.XAxis();
            area.ll =  NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.aph.rr;

            this.rrl(area, ((rrrrlr) this.analysis).rl, null);

            var groups = this.analysis.tlt();
            this.AddSeries(area, groups);

            var chart = new lttltl(area);

            if (!string.IsNullOrEmpty(title))
            {
                chart.rrr = title;
            }

            chart.tlt = lttltl.amh.r;
            foreach (var pair in groups)
            {
                var key = pair.Key;
                var value = pair.Value;

                var ps = "P" + key.l();
                var ls = "L" + key.l();

                for (int i = 0; i < value.Count; i++)
                {
                    var chartx = i + 1;
                    var b = value[i];
                    if (b != null)
                    {
                        var measures = b.gnv;
                        if (measures != null)
                        {
                            var measure = measures.ttl;
                            if (measure != null)
                            {
                                var y = (double) measure * 100;
                                chart.tl(ps, new lttltl.alx(chartx, y, b, false, b.rlrt, this.rr(b)));
                                chart.tl(ls, new lttltl.alx(chartx, y, b, this.rr(b)));
                            }
                        }
                    }
                }
            }

            return chart;
        }

        /// <summary>
        /// Plots two values per entry at the same x: gnv.ttr × 100 on the "L" line and gnv.ttt ×
        /// 100 on the "L2" line. AddSeries labels these Red and Blue. The "P" and "P2" point series
        /// it registers receive no points here.
        /// </summary>
        private lttltl ColourChannelChart(string title)
        {
            var area = new lttltl.ame(NORVOLIO.Drawing.Color.White);
            area.t = this.XAxis();
            area.ll =  NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.aph.rt;

            this.rrl(area, ((rrrrlr) this.analysis).rl, null);

            var groups = this.analysis.tlt();
            this.AddSeries(area, groups, "Red", "Blue");

            var chart = new lttltl(area);

            if (!string.IsNullOrEmpty(title))
            {
                chart.rrr = title;
            }

            chart.tlt = lttltl.amh.r;
            foreach (var pair in groups)
            {
                var key = pair.Key;
                var value = pair.Value;

                var ls = "L" + key.l();
                var ls2 = "L2" + key.l();

                for (int i = 0; i < value.Count; i++)
                {
                    var chartx = i + 1;
                    var b = value[i];
                    var yr = b?.gnv?.ttr;
                    var yb = b?.gnv?.ttt;

                    if (yr.HasValue)
                    {
                        var y = (double) yr * 100;
                        chart.tl(ls, new lttltl.alx(chartx, y, b, this.rr(b)));
                    }

                    if (yb.HasValue)
                    {
                        var y = (double) yb * 100;
                        chart.tl(ls2, new lttltl.alx(chartx, y, b, this.rr(b)));
                    }
                }
            }

            return chart;
        }

        /// <summary>
        /// Plots each entry's rllrl value for the analysis's rl. The point carries rltr and rlrt,
        /// while the line gets only x and y. This is the only grouped chart that passes lineFlag
        /// true to AddSeries.
        /// </summary>
        private lttltl FocusChart(string title)
        {
            var area = new lttltl.ame(NORVOLIO.Drawing.Color.White);
            area.t = this.XAxis();
            area.ll = NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.aph.ll;

            this.ltt(area, true);
            this.rrl(area, ((rrrrlr) this.analysis).rl, null);

            var groups = this.analysis.tlt();
            this.AddSeries(area, groups, null, null, true);

            var chart = new lttltl(area);

            if (!string.IsNullOrEmpty(title))
            {
                chart.rrr = title;
            }

            chart.tlt = lttltl.amh.r;
            foreach (var pair in groups)
            {
                var key = pair.Key;
                var value = pair.Value;

                var ps = "P" + key.l();
                var ls = "L" + key.l();

                for (int i = 0; i < value.Count; i++)
                {
                    var chartx = i + 1;
                    var b = value[i];
                    if (b != null)
                    {
                        var y = b.rllrl(((rrrrlr) this.analysis).rl);
                        chart.tl(ps, new lttltl.alx(chartx, y, b, b.rltr, b.rlrt, this.rr(b)));
                        chart.tl(ls, new lttltl.alx(chartx, y));
                    }
                }
            }

            // The reference comes from FullyAutoTest's gwa data, resolved with rrrtrr.l against
            // source.rr, and is drawn by the base llr helper with factor 1. A null at any step
            // leaves the chart without it.
            var typicalData = this.analysis.FullyAutoTest();
            if (typicalData != null)
            {
                var typical = typicalData.gwa;
                if (typical != null)
                {
                    var typicalValue = rrrtrr.l(typical, this.source.rr);
                    if (typicalValue != null)
                    {
                        rrrrrt.llr(chart, typicalValue, 1);
                    }
                }
            }

            return chart;
        }

        /// <summary>
        /// For each group and each prefix of 2, 3, … n entries, runs rttrtt.Analyze on the non-null
        /// entries of that prefix and plots Spread × 100 at x = prefix length. A group of n entries
        /// therefore costs n - 1 Analyze calls. Points are gathered before the area is built so the
        /// Y axis can be sized from their maximum.
        /// </summary>
        private lttltl CumulativeChart(string title)
        {
            var groups = this.analysis.tlt();
            var series = new List<(rttrrt.auc, List<(int, double)>)>();
            var maximum = 0d;
            foreach (var group in groups)
            {
                var points = new List<(int, double)>();
                // Starts at 2, so a group with fewer than two entries yields no points. NaN and
                // infinite spreads are dropped below and do not affect the maximum.
                for (int i = 2; i <= group.Value.Count; i++)
                {
                    var result = rttrtt.Analyze(group.Value.Take(i).Where(b => b != null), group.Key.gzp);
                    var cumulative = result?.Spread;
                    if (cumulative != null)
                    {
                        var v = (double) cumulative;
                        if (!double.IsNaN(v) && !double.IsInfinity(v))
                        {
                            points.Add((i, v * 100));
                            maximum = Math.Max(maximum, v * 100);
                        }
                    }
                }

                series.Add((group.Key, points));
            }

            rrrtrr typical = null;

            var typicalData = this.analysis.ll();
            if (typicalData != null)
            {
                // Typical data is narrowed by the source's ll and the analysis's rr, then by
                // source.rr. A result rejected by IsReferenceUsable is dropped. Otherwise its gmc
                // × 100 can raise the axis maximum so the reference band fits.
                typical = typicalData.l(this.source.ll, this.analysis.rr)?.lr(this.source.rr, out _);
                if (!rttrtt.IsReferenceUsable(typical))
                {
                    typical = null;
                }
                else
                {
                    maximum = Math.Max(maximum, typical.gmc * 100);
                }
            }

            var area = new lttltl.ame(NORVOLIO.Drawing.Color.White);
            area.t = this.XAxis();
            // The Y axis runs from 0 to max(4, ceiling(maximum + 0.5)). A maximum of 2.3 gives
            // ceiling 3, so 4 is used; 7.6 gives 9.
            area.ll = new lttltl.alz(0, Math.Max(4, Math.Ceiling(maximum + 0.5)), Strings.rrtltr);

            this.ltt(area, false);

            this.AddSeries(area, groups);
            var chart = new lttltl(area);

            if (!string.IsNullOrEmpty(title))
            {
                chart.rrr = title;
            }

            chart.tlt = lttltl.amh.t;
            foreach (var (key, value) in series)
            {
                foreach (var point in value)
                {
                    var position = point.Item1;
                    var d = point.Item2;
                    var ps = "P" + key.l();
                    var ls = "L"  + key.l();
                    // Only x and y are passed, so these points carry no entry, unlike the
                    // per-entry charts.
                    chart.tl(ps, new lttltl.alx(position, d));
                    chart.tl(ls, new lttltl.alx(position, d));
                }
            }

            if (typical != null)
            {
                // Factor 100 matches the × 100 applied to the spreads, where the other charts pass
                // 1 for unscaled data.
                rrrrrt.lll(chart, typical, 100);
            }

            return chart;
        }

        private void AddChannelPoints(lttltl chart, rlrrtl<double?> values, double x, double? scale)
        {
            this.AddChannelPoint(chart, "R", values, x, v => v.gbn, scale);
            this.AddChannelPoint(chart, "G", values, x, v => v.gbo, scale);
            this.AddChannelPoint(chart, "B", values, x, v => v.t, scale);
            this.AddChannelPoint(chart, "H", values, x, v => v.ll, scale);
            this.AddChannelPoint(chart, "V", values, x, v => v.lr, scale);
        }

        private void AddChannelPoint(lttltl chart, String name, rlrrtl<double?> values, double x, Func<rlrrtl<double?>, double?> selector, double? scale)
        {
            if (values == null)
            {
                return;
            }

            var value = selector(values);
            if (value == null)
            {
                return;
            }

            chart.tl(name, new lttltl.alx(x, value.Value * scale ?? 1));
        }

        /// <summary>
        /// Returns null without a source, and a message chart when no entry has gof. When the
        /// analysis has a PixelSize, offset and range are multiplied by it and the Y axis switches
        /// from aph.tt to aph.tr.
        /// </summary>
        private lttltl DualPixelChart(string title)
        {
            if (this.source == null)
            {
                return null;
            }

            var found = false;
            foreach (var value in this.source.t)
            {
                if (value?.gof != null)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                return new lttltl("No Dual Pixel Raw data available");
            }

            var area = new lttltl.ame(NORVOLIO.Drawing.Color.White)
            {
                t = this.XAxis(),
            };

            var scale = ((rrrrlr) this.analysis).PixelSize;
            area.ll = scale != null ? rrrrrt.aph.tr : rrrrrt.aph.tt;
            var series = new lttltl.amc("DPRRange", lttltl.amb.rr);
            series.lr = NORVOLIO.Drawing.Color.rl(96, NORVOLIO.Drawing.Color.Magenta);
            series.rr = 2f;
            area.lr.Add(series);
            series = new lttltl.amc("Markers", lttltl.amb.tl);
            series.lr = NORVOLIO.Drawing.Color.Red;
            series.rl = 8;
            series.r = lttrll.t;
            area.lr.Add(series);
            var chart = new lttltl(area);

            if (!string.IsNullOrEmpty(title))
            {
                chart.rrr = title;
            }

            chart.rtt.ll.rr.Add(new lttltl.amd(NORVOLIO.Drawing.Color.Blue, 0, "Perfect Focus", rlrllr.amv.l));
            if (this.source != null)
            {
                for (int i = 0; i < this.source.t.Count; i++)
                {
                    var position = i + 1;
                    var b = this.source.t[i];
                    if (b?.gof != null)
                    {
                        var offset = b.gof.l;
                        var range = b.gof.r;
                        if (scale != null)
                        {
                            offset = offset * (double) scale;
                            range = range * (double) scale;
                        }

                        // The bar is centred on the offset and spans the full range: offset 0.4
                        // and range 1.0 with scale 5 give centre 2 and a bar from -0.5 to 4.5.
                        var low = offset - range / 2d;
                        var high = offset + range / 2d;
                        chart.tl("DPRRange", new lttltl.alx(position, new lttltl.ama(low, high, offset)));
                        chart.tl("Markers", new lttltl.alx(position, offset, b, this.rr(b)));
                    }
                }

                // The analysis's rlt median is scaled like the points so the line matches them.
                var median = this.analysis.rlt();
                if (median != null)
                {
                    var line = median.Value;
                    if (scale != null)
                    {
                        line *= (double) scale;
                    }

                    var marker = new lttltl.amd(NORVOLIO.Drawing.Color.Red, line, "Median Offset", rlrllr.amv.l);
                    marker.fvo = lttltl.amd.l.r;
                    chart.rtt.ll.rr.Add(marker);
                }
            }

            return chart;
        }

        /// <summary>
        /// Per group, rrrrlr.tl maps entries to values, and only entries found in that map are
        /// plotted, at their list position. A null map adds nothing for that group.
        /// </summary>
        private lttltl DeviationChart(string title)
        {
            var area = new lttltl.ame(NORVOLIO.Drawing.Color.White);
            area.t = this.XAxis();
            area.ll =  NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.aph.tl;

            this.rrl(area, ((rrrrlr) this.analysis).rl, null);

            var groups = this.analysis.tlt();
            this.AddSeries(area, groups);

            var chart = new lttltl(area);

            if (!string.IsNullOrEmpty(title))
            {
                chart.rrr = title;
            }

            chart.tlt = lttltl.amh.r;
            var anyData = false;
            foreach (var pair in groups)
            {
                var key = pair.Key;
                var value = pair.Value;

                var ps = "P" + key.l();
                var ls = "L" + key.l();

                var dictionary = rrrrlr.tl(value, null);
                if (dictionary != null)
                {
                    anyData = true;
                    for (int i = 0; i < value.Count; i++)
                    {
                        var chartx = i + 1;
                        var b = value[i];
                        if (b != null && dictionary.TryGetValue(b, out var d))
                        {
                            chart.tl(ps, new lttltl.alx(chartx, d, b, false, b.rlrt, this.rr(b)));
                            chart.tl(ls, new lttltl.alx(chartx, d));
                        }
                    }
                }
            }

            // Set as soon as any group returns a map, even an empty one, so the reference may be
            // drawn with no points plotted.
            if (anyData)
            {
                rrrrrt.lll(chart, this.analysis.ll()?.ttr?.lr(this.source.rr, out _), 1);
            }

            return chart;
        }

        /// <summary>
        /// Needs at least one entry with both gnv and gnw, and a non-null rlr result from the
        /// analysis; otherwise a message chart is returned. Each rlr item is plotted at (gba, gbb)
        /// on both the "Line" and "Points" series, so x here is not an entry position.
        /// </summary>
        private lttltl ImageMotionChart (string title)
        {
            var found = false;
            foreach (var value in this.source.t)
            {
                if (value?.gnv != null && value.gnw != null)
                {
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                return new lttltl("No data");
            }

            var area = this.ltr(25, null, null);
            var motion = this.analysis.rlr();
            if (motion == null)
            {
                return new lttltl("No Image Motion data");
            }
                
            var chart = new lttltl(area);
            chart.rrl = true;

            if (!string.IsNullOrEmpty(title))
            {
                chart.rrr = title;
            }

            foreach (var quad in motion)
            {
                chart.tl("Line", new lttltl.alx(quad.gba, quad.gbb));
                chart.tl("Points", new lttltl.alx(quad.gba, quad.gbb));
            }

            return chart;
        }

        /// <summary>
        /// Plots each entry's gom duration in milliseconds, unscaled, with a median line per group
        /// from rrtrll.ltt statistics. Groups with null or empty statistics are left out. When all
        /// groups are left out, the chart is replaced by a message.
        /// </summary>
        private lttltl CaptureTimeChart(string title)
        {
            var area = new lttltl.ame(NORVOLIO.Drawing.Color.White);
            area.t = this.XAxis();
            area.ll = NORVOLIO.FoCal.Core.Graphs.Charts.rrrrrt.aph.lrr;

            var groups = this.analysis.tlt();
            this.AddSeries(area, groups);

            var chart = new lttltl(area);

            if (!string.IsNullOrEmpty(title))
            {
                chart.rrr = title;
            }

            chart.tlt = lttltl.amh.r;
            var anyData = false;
            foreach (var pair in groups)
            {
                var key = pair.Key;
                var value = pair.Value;

                var ps = "P" + key.l();
                var ls = "L" + key.l();

                var stats = rrtrll.ltt(value, false);
                if (stats != null && stats.Count > 0)
                {
                    anyData = true;
                    var median = stats.Median;
                    chart.rtt.ll.rr.Add(MedianLine(key, median, rltttll.ll.r(median), $"Median {Strings.rll} ({rltttll.ll.r(median)})", groups.Count));
                    for (int i = 0; i < value.Count; i++)
                    {
                        var chartx = i + 1;
                        var b = value[i];
                        if (b != null && b.gom.HasValue)
                        {
                            var d = b.gom.Value.TotalMilliseconds;
                            chart.tl(ps, new lttltl.alx(chartx, d, b, false, b.rlrt, this.rr(b)));
                            chart.tl(ls, new lttltl.alx(chartx, d, b, this.rr(b)));
                        }
                    }
                }
            }

            if (!anyData)
            {
                return new lttltl("No AF Capture Time data");
            }

            {
                // Bands are drawn only when all keys share one gzp, because typical data is looked
                // up per type with t(list[0]). They run 0..gma, gma..gmc, and gmc up to the larger
                // of chart.rtt.ll.r and gmc, so the top band's upper edge is never below gmc.
                var list = groups.Keys.Select(k => k.gzp).Distinct().ToList();
                if (list.Count == 1) // if only one AF type is in the target group
                {
                    var typicalGroup = this.analysis.ll()?.t(list [0]);
                    var typical = typicalGroup?.lr(this.source.rr, out _);
                    if (typical != null && rttrtt.IsReferenceUsable(typical))
                    {
                        chart.rtt.ll.rr.Add(new lttltl.amd(rrrrrt.gjj, null, 0, typical.gma, null));
                        chart.rtt.ll.rr.Add(new lttltl.amd(rrrrrt.gjl, null, typical.gma, typical.gmc, null));
                        chart.rtt.ll.rr.Add(new lttltl.amd(rrrrrt.gjk, null, typical.gmc, Math.Max(chart.rtt.ll.r, typical.gmc), null));
                    }
                }
            }

            return chart;
        }

        /// <summary>
        /// Splits the key text at the first ", " only: "A, B, C" gives "A" and "B, C". When there
        /// is no separator or index is past the end, value[0] is returned, which is the whole text
        /// for a one-part key.
        /// </summary>
        internal static String ltr(rttrrt.auc key, int index)
        {
            var value = key.r().Split(new[] { ", " }, 2, StringSplitOptions.None);
            if (index >= value.Length)
            {
                return value[0];
            }
            else
            {
                return value[index];
            }
        }
    }
}
