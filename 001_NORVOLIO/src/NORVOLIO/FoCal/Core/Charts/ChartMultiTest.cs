/*
 * Builds the charts for a multi-aperture focus test: a menu of chart kinds, a dispatcher that
 * draws the requested kind, and one builder per kind. Every builder reads from the sink passed to
 * the constructor (_ldr) and from its MultiTestAnalysis. Most builders create a Chart with named
 * series, add values keyed by aperture position or focus offset, then add marker lines for peaks.
 * The heat map and the surface chart paint an ImagePlus directly instead. The surface chart is
 * interactive: DoHitTest turns a click into a rotate or zoom action, HandleGraphClick changes the
 * stored view fields and redraws, and DrawSurfaceChart applies that view.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using NORVOLIO.Graphics;
using NORVOLIO.Drawing;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common;
using NORVOLIO.FoCal.Common.General;
using NORVOLIO.FoCal.Core.General;
using NORVOLIO.FoCal.Core.Properties;

using Strings = NORVOLIO.FoCal.Common.Resources.Strings;
using ChartInfo = NORVOLIO.FoCal.Common.Resources.ChartInfo;

namespace NORVOLIO.FoCal.Core.Charts;

class ChartMultiTest : ChartBase
{
    private const string AdsRangeSeriesName = "ADS Range";
    /// <summary>
    /// Key of the series that holds the predicted quality curve in GetQualityChart. Its legend
    /// shows "Wide".
    /// </summary>
    private const string PredictionSeriesName = "Pred";

    private static Logger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Source of apertures, results, the recall flag and reference data. Most builders return null
    /// or a placeholder when it is null.
    /// </summary>
    private readonly MultiTestSink _ldr;
    /// <summary>
    /// Resolved once from _ldr. It is null when _ldr is null or its Analysis isn't a
    /// MultiTestAnalysis, and then Draw returns the invalid chart.
    /// </summary>
    private readonly MultiTestAnalysis _analysis;
    private readonly ImprovedMultiTestSink _sink;
    /// <summary>
    /// Passed to every analysis query that takes a quality mode, except the few calls that pass
    /// QualityMode.Default explicitly (the f/8 line, GetQualityAtFocusChart and the MF series).
    /// </summary>
    private QualityMode _qualityMode;
    /// <summary>
    /// Aperture highlighted among the grid chart's data points. IsSelectedAperture compares it with
    /// exact double equality.
    /// </summary>
    private double? _selectedAperture;
    /// <summary>
    /// Surface chart camera distance, starting at 1350. HandleGraphClick keeps it between 300 and
    /// 2000, and DrawSurfaceChart passes it to SetView.
    /// </summary>
    private double _legacy_viewDistance = 1350;
    /// <summary>
    /// Surface chart latitude, starting at 60. HandleGraphClick changes it in steps of 10 and
    /// clamps it to 0–180.
    /// </summary>
    private double _legacy_viewLatitude = 60;
    /// <summary>
    /// Surface chart longitude, starting at 200. HandleGraphClick changes it in steps of 10 and
    /// clamps it to 0–360.
    /// </summary>
    private double _legacy_viewLongitude = 200;

    /// <summary>
    /// l goes to the base class as well as into _ldr, and l may be null. r is kept in _sink as
    /// given.
    /// </summary>
    public ChartMultiTest(MultiTestSink l, ImprovedMultiTestSink r) : base(l)
    {
        _ldr = l;
        _analysis = l?.Analysis as MultiTestAnalysis;
        _sink = r;
    }

    /// <summary>
    /// For the surface chart, the image is split into a 3×3 grid. t and ll are the click's x and y,
    /// scaled to column and row numbers 0–2. Example: on a 600-pixel-wide image, t = 450 gives
    /// 450*3/600 = 2, the right column. The centre cell keeps Zoom. Every other chart uses the base
    /// hit test.
    /// </summary>
    public override object DoHitTest(RenderRequest l, LayoutParams r, int t, int ll, out bool lr)
    {
        if (l.ID == (int) MultiChart.SurfaceChart)
        {
            _logger.Info("Hit test on Surface chart");
            // Integer division truncates. A coordinate equal to the full width or height gives 3,
            // which matches neither side arm, so the current action stays.
            int lt = t * 3 / r.ImageWidth, rl = ll * 3 / r.ImageHeight;

            var rr = new InteractOption
            {
                Request = l, Action = InteractOption.EnumAction.Zoom
            };

            // Column 0 means Left and column 2 means Right. The middle column leaves Zoom in
            // place.
            rr.Action = lt switch
            {
                0 => InteractOption.EnumAction.Left,
                2 => InteractOption.EnumAction.Right,
                _ => rr.Action
            };
            // The row is applied after the column, so it overrides the column in corners. Example:
            // the top-left cell (0,0) becomes Up, not Left.
            rr.Action = rl switch
            {
                0 => InteractOption.EnumAction.Up,
                2 => InteractOption.EnumAction.Down,
                _ => rr.Action
            };

            // Surface hits always report lr as false. For other charts, lr comes from the base hit
            // test.
            lr = false;
            return rr;
        }

        return base.DoHitTest(l, r, t, ll, out lr);
    }

    /// <summary>
    /// Applies an action produced by DoHitTest and redraws. Left adds 10 to the longitude and Right
    /// subtracts 10. Up adds 10 to the latitude and Down subtracts 10. For Zoom, r = true adds 100
    /// to the distance and r = false subtracts 100. All three values are then clamped before the
    /// redraw.
    /// </summary>
    public void HandleGraphClick(object l, bool r)
    {
        // Any object that isn't an InteractOption, including null, is logged and ignored, and no
        // redraw happens.
        if (l is not InteractOption opt)
        {
            _logger.Error("Incorrect type for chart click in MultiTest");
            return;
        }

        switch (opt.Action)
        {
            case InteractOption.EnumAction.Left:
                _legacy_viewLongitude += 10;
                break;

            case InteractOption.EnumAction.Right:
                _legacy_viewLongitude -= 10;
                break;

            case InteractOption.EnumAction.Down:
                _legacy_viewLatitude -= 10;
                break;

            case InteractOption.EnumAction.Up:
                _legacy_viewLatitude += 10;
                break;

            case InteractOption.EnumAction.Zoom:
                if (r)
                {
                    _legacy_viewDistance += 100;
                }
                else
                {
                    _legacy_viewDistance -= 100;
                }
                break;

            // Returning here skips both the clamping and UpdateChart, so an unknown action leaves
            // the view and the image unchanged.
            default:
                _logger.Error("Unknown click action for MultiTest chart");
                return;
        }

        // Longitude does not wrap around. For example, 355 + 10 = 365 becomes 360, and further
        // Left clicks stay at 360. Latitude is clamped the same way at 0 and 180.
        _legacy_viewLongitude = _legacy_viewLongitude <= 0 ? 0 : _legacy_viewLongitude >= 360 ? 360 : _legacy_viewLongitude;
        _legacy_viewLatitude = _legacy_viewLatitude <= 0 ? 0 : _legacy_viewLatitude >= 180 ? 180 : _legacy_viewLatitude;
        // Below 300 the distance is set to 300. For example, 350 minus 100 gives 250, which
        // becomes 300, and the next zoom-in then gives 400.
        // The upper limit is 2000.
        _legacy_viewDistance = _legacy_viewDistance < 300 ? 300 : _legacy_viewDistance > 2000 ? 2000 : _legacy_viewDistance;

        // Redraws with the request stored in the option, so the next DrawSurfaceChart call reads
        // the updated view fields.
        UpdateChart(opt.Request);
    }

    /// <summary>
    /// Passes the sink's results to the base SelectResult. It returns the selection only when that
    /// is a RunResult, and null otherwise or when there is no sink.
    /// </summary>
    public RunResult GetSelectedResult()
    {
        if (_ldr == null)
            return null;

        return SelectResult(_ldr?.Results?.ToArray()) as RunResult;
    }

    /// <summary>
    /// Entries appear in the order added here, not in enum order. _ldr.Recall decides three
    /// entries: AverageQuality and FocusShift are added only when it is true, and
    /// QualityByFocusPosition only when it is false. With _ldr null, none of these three appear.
    /// DualPixelRaw has no menu entry here, although Draw can render it.
    /// </summary>
    public override RenderMenuItem[] MenuItems
    {
        get
        {
            var menuItems = new List<RenderMenuItem>();

            menuItems.Add(new RenderMenuItem((int) MultiChart.SurfaceChart, "Focus/Aperture Surface", null, ChartIcons.Icon.Surface,
                ChartInfo.MultiTestSurface));

            menuItems.Add(new RenderMenuItem((int) MultiChart.QualityGridMax, "Quality Grid (Overall Max)", null, ChartIcons.Icon.Grid,
                ChartInfo.MultiTestQualityGrid));

            menuItems.Add(new RenderMenuItem((int) MultiChart.QualityGridApertureMax, "Quality Grid (Aperture Max)", null, ChartIcons.Icon.Grid,
                ChartInfo.MultiTestQualityGrid));

            menuItems.Add(new RenderMenuItem((int) MultiChart.QualityAndShiftGridMax, "Quality and Shift (Overall Max)", null,
                ChartIcons.Icon.GridShift,
                ChartInfo.MultiTestQualityAndShift));

            menuItems.Add(new RenderMenuItem((int) MultiChart.QualityAndShiftGridApertureMax, "Quality and Shift (Aperture Max)", null,
                ChartIcons.Icon.GridShift,
                ChartInfo.MultiTestQualityAndShift));

            // The comparison with true means a null sink counts as neither recall nor non-recall.
            if (_ldr?.Recall == true)
                menuItems.Add(new RenderMenuItem((int) MultiChart.AverageQuality, Strings.AverageQuality, null, ChartIcons.Icon.AverageQuality, ChartInfo.MultiTestAverageQuality));

            menuItems.Add(new RenderMenuItem((int) MultiChart.QualityByAperture, Strings.QualityByAperture, null, ChartIcons.Icon.Quality, ChartInfo.MultiTestQualityByAperture));

            if (_ldr?.Recall == false)
                menuItems.Add(new RenderMenuItem((int) MultiChart.QualityByFocusPosition, Strings.FocusPosition, null, ChartIcons.Icon.FocusPosition, ChartInfo.MultiTestFocusPosition));

            menuItems.Add(new RenderMenuItem((int) MultiChart.QualityAtFocusByAperture, Strings.QualityAtFocusByAperture, null, ChartIcons.Icon.QualityAtFocus, ChartInfo.MultiTestQualityAtFocus));

            if (_ldr?.Recall == true)
                menuItems.Add(new RenderMenuItem((int) MultiChart.FocusShift, Strings.FocusShift, null, ChartIcons.Icon.FocusShift, ChartInfo.MultiTestFocusShift));

            menuItems.Add(new RenderMenuItem((int) MultiChart.ScoreByAperture1, Strings.ScoreByAperture1, null, ChartIcons.Icon.Score1, ChartInfo.MultiTestScore1));

            menuItems.Add(new RenderMenuItem((int) MultiChart.ScoreByAperture2, Strings.ScoreByAperture2, null, ChartIcons.Icon.Score2, ChartInfo.MultiTestScore2));

            // The score 3 and score 4 entries pass null instead of a ChartInfo entry.
            menuItems.Add(new RenderMenuItem((int) MultiChart.ScoreByAperture3, Strings.ScoreByAperture3, null, ChartIcons.Icon.Score3, null));

            menuItems.Add(new RenderMenuItem((int) MultiChart.ScoreByAperture4, Strings.ScoreByAperture4, null, ChartIcons.Icon.Score4, null));

            menuItems.Add(new RenderMenuItem((int) MultiChart.ImageMotion, Strings.ImageMotion, null, ChartIcons.Icon.ImageMotion, ChartInfo.MultiTestImageMotion));

            menuItems.Add(new RenderMenuItem((int) MultiChart.MotionTrace, Strings.MotionTrace, null, ChartIcons.Icon.MotionTrace, ChartInfo.MultiTestMotionTrace));

            menuItems.Add(new RenderMenuItem((int) MultiChart.CornerBrightness, Strings.CornerBrightness, null, ChartIcons.Icon.CornerBrightness, ChartInfo.MultiTestCornerBrightness));

            return menuItems.ToArray();
        }
    }

    /// <summary>
    /// Takes the title from GetChartName, then dispatches on the request ID cast to MultiChart. The
    /// two quality-grid heat maps also return interaction data. Chart-based kinds go through
    /// RenderChart, with the original request. An exception from any builder becomes an error
    /// chart, and an ID with no case returns null.
    /// </summary>
    protected override RenderOutput Draw(RenderRequest l, LayoutParams r)
    {
        var lt = l;
        var rl = GetChartName(lt.ID);

        // Appending the channel name needs _analysis, so the suffix is left off when the analysis
        // is missing.
        if (Settings.Default.ShowChannelInChartTitle && _analysis != null)
            rl = rl + " (" + ChannelNames.Get(_analysis.Channel) + ")";

        // Without a MultiTestAnalysis, no builder can run. The invalid chart still shows the title
        // built above.
        if (_analysis == null)
            return new RenderOutput(CreateInvalidChart(r, rl));

        try
        {
            switch ((MultiChart) lt.ID)
            {
                case MultiChart.SurfaceChart:
                {
                    // The surface chart gets a new LayoutParams built from just the width and
                    // height of r.
                    return new RenderOutput(DrawSurfaceChart(rl, new LayoutParams(r.ImageWidth, r.ImageHeight), false, lt));
                }
                case MultiChart.QualityGridMax:
                {
                    // This empty list is replaced by DrawHeatMap's out value, so the list passed
                    // to InteractInfo is the one DrawHeatMap creates.
                    var rr = new List<InteractDef>();
                    // false colours every aperture column against the overall quality peak.
                    var rt = DrawHeatMap(rl, new LayoutParams(r.ImageWidth, r.ImageHeight), false, lt, out rr);
                    return new RenderOutput(rt, new InteractInfo(rr));
                }
                case MultiChart.QualityGridApertureMax:
                {
                    var tl = new List<InteractDef>();
                    // true colours each aperture column against that aperture's own quality peak.
                    var tr = DrawHeatMap(rl, new LayoutParams(r.ImageWidth, r.ImageHeight), true, lt, out tl);
                    return new RenderOutput(tr, new InteractInfo(tl));
                }
                case MultiChart.AverageQuality:
                    return new RenderOutput(GetAverageQualityChart(rl, false));
                case MultiChart.QualityAndShiftGridMax:
                    return new RenderOutput(GetGridChart(rl, false));
                case MultiChart.QualityAndShiftGridApertureMax:
                    return new RenderOutput(GetGridChart(rl, true));
                case MultiChart.QualityByAperture:
                    return RenderChart(GetQualityChart(rl), lt);
                case MultiChart.QualityByFocusPosition:
                    return RenderChart(GetQualityByFocusPositionChart(rl), lt);
                case MultiChart.QualityAtFocusByAperture:
                    return RenderChart(GetQualityAtFocusChart(rl), lt);
                case MultiChart.FocusShift:
                    return RenderChart(GetFocusShiftChart(rl), lt);
                case MultiChart.ScoreByAperture1:
                    return RenderChart(GetScoreChart1(rl), lt);
                case MultiChart.ScoreByAperture2:
                    return RenderChart(GetScoreChart2(rl), lt);
                case MultiChart.ScoreByAperture3:
                    return RenderChart(GetScoreChart3(rl), lt);
                case MultiChart.ScoreByAperture4:
                    return RenderChart(GetScoreChart4(rl), lt);
                case MultiChart.ImageMotion:
                    return RenderChart(GetImageMotionChart(rl), lt);
                case MultiChart.MotionTrace:
                    return RenderChart(GetMotionTraceChart(rl), lt);
                case MultiChart.CornerBrightness:
                    return RenderChart(GetCornerBrightnessChart(rl), lt);
                case MultiChart.DualPixelRaw:
                    return RenderChart(GetDualPixelChart(rl), lt);
                default:
                    return null;
            }
        }
        catch (Exception ex)
        {
            // The message of the caught exception is placed after a fixed heading and a blank
            // line, and the title is kept.
            return new RenderOutput(CreateErrorChart(r, "An error occurred while trying to draw the chart!" + Environment.NewLine + Environment.NewLine + ex.Message, rl));
        }
    }

    /// <summary>
    /// Returns the axis position whose label, parsed as a number, equals r once both are rounded to
    /// one decimal. Example: label "5.6" matches r = 5.64 but not 5.66, which rounds to 5.7. Labels
    /// that don't parse are skipped, and no match gives null. The parse and GetApertureChartInfo's
    /// ToString both use the current culture, so the labels read back the way they were written.
    /// </summary>
    private int? FindApertureIndex(List<Chart.AxisLabel> l, double r)
    {
        for (var t = 0; t < l.Count; t++)
            if (double.TryParse(l[t].Text, out double ll))
                if (Math.Round(ll, 1) == Math.Round(r, 1))
                    return t;

        return null;
    }

    /// <summary>
    /// Adds a red "DLA" line at the position just before the first sorted aperture that is at or
    /// above the analysis aperture. Example: apertures 2.8, 4, 5.6, 8 and an analysis aperture of 5
    /// give a first match at index 2 (5.6), so the marker goes at index 1 (4). Math.Max keeps a
    /// match at index 0 at 0. Nothing is added when GetAnalysisAperture has no value or when no
    /// aperture reaches it.
    /// </summary>
    private void AddAnalysisApertureMarker(Chart.ChartOptions l)
    {
        if (_ldr == null) return;

        // Sorting a copy leaves the sink's aperture order as it was, and it matches the positions
        // GetApertureChartInfo assigns from the same sorted order.
        var t = new List<double>(_ldr.Apertures);
        if (t == null || t.Count == 0) return;
        t.Sort();

        var ll = _analysis.GetAnalysisAperture();
        if (ll.HasValue && t != null)
            for (var ttt = 0; ttt < t.Count; ttt++)
                if (t[ttt] >= ll.Value)
                {
                    var r = Math.Max(ttt - 1, 0);

                    l.HorizontalInfo.Markers.Add(new Chart.Marker(Color.Red, r, "DLA", GraphicsPlus.MarkerStyle.Line));
                    return;
                }
    }

    /// <summary>
    /// Builds a symmetric focus axis from -size to +size, where size is the analysis chart size. In
    /// recall mode the label is the sink's focus axis label; otherwise it is the focus offset
    /// string.
    /// </summary>
    private Chart.AxisInfo GetFocusAxisInfo()
    {
        var num = _analysis.GetChartSize();
        var text = _ldr.Recall ? _ldr.FocusAxisLabel : Strings.FocusOffset;
        return new Chart.AxisInfo(-num, num, text);
    }

    /// <summary>
    /// Labels the axis with sorted apertures at positions 0, 1, 2… and texts rounded to one
    /// decimal. The out list is what FindApertureIndex later searches. Example: apertures {8, 2.8,
    /// 5.6} give "2.8" at 0, "5.6" at 1 and "8" at 2. With no aperture list, it logs an error and
    /// returns null, and the out list stays empty.
    /// </summary>
    private Chart.AxisInfo GetApertureChartInfo(out List<Chart.AxisLabel> l)
    {
        l = new List<Chart.AxisLabel>();
        if ((_ldr?.Apertures) != null)
        {
            var list = new List<double>(_ldr.Apertures);
            list.Sort();
            for (var num = 0; num < list.Count; num++)
            {
                l.Add(new Chart.AxisLabel(num, Math.Round(list[num], 1).ToString(), null));
            }

            return new Chart.AxisInfo(l, Strings.Aperture);
        }

        _logger.Error("Aperture list unavailable");
        return null;
    }

    /// <summary>
    /// Builds a box plot of how far each shift result's quality would place it from its own focus
    /// step on the analysis focus curve. For each result, TryGetFocusRange gives the two focus
    /// positions where the curve has that quality. The nearer one, minus the step, is the shift.
    /// Shifts are grouped by focus step, and each group becomes one box. It returns null without a
    /// sink, and an empty chart without results or curve data.
    /// </summary>
    private Chart GetFocusShiftChart(string l)
    {
        if (_ldr == null) return null;

        int size = _analysis.GetChartSize();
        var chartOptions = new Chart.ChartOptions(Color.White)
        {
            HorizontalInfo = new Chart.AxisInfo(-size, size, _ldr.FocusAxisLabel)
        };

        // The vertical tick interval grows with the range. Example: size 8 gives 1, size 20 gives
        // 2 and size 40 gives 5.
        int interval = 1;
        if (size > 30)
            interval = 5;
        else if (size > 10)
            interval = 2;

        chartOptions.VerticalInfo = new Chart.AxisInfo(-size, size, interval, Strings.FocusOffset);

        var series = new Chart.SeriesOptions("Data Points", Chart.SeriesType.BoxPlot);
        series.Fill = false;
        series.Size = 1f;
        series.Color = Color.DarkRed;
        chartOptions.Series.Add(series);

        var chart = new Chart(chartOptions);
        if (!string.IsNullOrEmpty(l))
        {
            chart.Title = l;
        }

        if (_ldr != null)
        {
            RunResult[] results = _ldr.ShiftResults;
            if (results != null)
            {
                FocusCurve curve = _analysis.GetFocusCurve(_qualityMode);
                if (curve != null && curve.HasData)
                {
                    var shifts = new Dictionary<int, List<double>>();
                    foreach (RunResult result in results)
                    {
                        // A result that is null, or has no shot info or focus step, adds nothing.
                        int? step = result?.ShotInfo?.FocusStep;
                        if (step.HasValue)
                        {
                            int focusStep = step.Value;
                            double quality = result.GetQuality(_qualityMode);
                            // A quality the curve can't place returns false, and that result is
                            // left out.
                            if (curve.TryGetFocusRange(quality, out double lower, out double upper))
                            {
                                double lowerDistance = Math.Abs(lower - focusStep);
                                double upperDistance = Math.Abs(upper - focusStep);
                                // Example: step 3 with a curve range of -1 to 4 gives distances 4
                                // and 1, so the shift is 4 − 3 = 1. When the distances are equal,
                                // upper wins because the test is strict less-than.
                                double shift = (lowerDistance < upperDistance ? lower : upper) - focusStep;
                                // The first shift for a focus step creates that step's list, and
                                // later shifts for the same step are appended to it.
                                if (!shifts.ContainsKey(focusStep))
                                {
                                    shifts.Add(focusStep, new List<double>());
                                }

                                shifts[focusStep].Add(shift);
                            }
                        }
                    }

                    foreach (KeyValuePair<int, List<double>> pair in shifts)
                    {
                        int focusStep = pair.Key;
                        if (pair.Value.Any())
                        {
                            // The five quantile points, indices 0 to 4, fill the range: 0 and 4
                            // are its ends, 2 is its middle value, and 1 and 3 are its quartiles.
                            double[] quartiles = Statistics.Quantiles(pair.Value, 4, false);
                            var range = new Chart.DataRange(quartiles[0], quartiles[4], quartiles[2]);
                            range.LowerQuartile = quartiles[1];
                            range.UpperQuartile = quartiles[3];
                            chart.AddValue("Data Points", new Chart.DataValue(focusStep, range));
                        }
                    }
                }
            }
        }

        return chart;
    }

    /// <summary>
    /// Plots quality against the focus axis. Each point is placed by GetResultAxisIndex. The series
    /// for the analysis channel is drawn at size 3 instead of 1, and for R, G or B it is also
    /// filled. Values added: each shift result's quality, the curve prediction and the f/8 quality
    /// at every whole focus, marker lines for the curve focus and (in recall) the peak sample,
    /// quartile bands for reference and comparison results, and every run result in the Aperture
    /// series.
    /// </summary>
    private Chart GetQualityChart(string l)
    {
        if (_ldr == null) return null;

        var chartOptions = new Chart.ChartOptions(Color.White)
        {
            HorizontalInfo = GetFocusAxisInfo(),
            VerticalInfo = Axes.Quality
        };

        var channel = _analysis.Channel;
        var chartSeriesOptions = new Chart.SeriesOptions("R", Chart.SeriesType.Line);
        chartSeriesOptions.Color = Color.FromArgb(192, Color.Red);
        chartSeriesOptions.Size = ((channel == ColourChannel.Red) ? 3f : 1f);
        chartSeriesOptions.Fill = (channel == ColourChannel.Red);
        chartOptions.Series.Add(chartSeriesOptions);

        chartSeriesOptions = new Chart.SeriesOptions("G", Chart.SeriesType.Line);
        chartSeriesOptions.Color = Color.FromArgb(192, Color.LimeGreen);
        chartSeriesOptions.Size = ((channel == ColourChannel.Green) ? 3f : 1f);
        chartSeriesOptions.Fill = (channel == ColourChannel.Green);
        chartOptions.Series.Add(chartSeriesOptions);

        chartSeriesOptions = new Chart.SeriesOptions("B", Chart.SeriesType.Line);
        chartSeriesOptions.Color = Color.FromArgb(192, Color.Blue);
        chartSeriesOptions.Size = ((channel == ColourChannel.Blue) ? 3f : 1f);
        chartSeriesOptions.Fill = (channel == ColourChannel.Blue);
        chartOptions.Series.Add(chartSeriesOptions);

        chartSeriesOptions = new Chart.SeriesOptions("All", Chart.SeriesType.Line);
        chartSeriesOptions.Color = Color.FromArgb(192, Color.Orange);
        chartSeriesOptions.Size = ((channel == ColourChannel.All) ? 3f : 1f);
        chartSeriesOptions.Fill = false;
        chartOptions.Series.Add(chartSeriesOptions);

        // Prediction values come from the focus curve in the loop below. The legend shows them as
        // "Wide", and the line is thick only when the channel is All.
        chartSeriesOptions = new Chart.SeriesOptions(PredictionSeriesName, Chart.SeriesType.Line);
        chartSeriesOptions.Color = Color.Orange;
        chartSeriesOptions.Size = ((channel == ColourChannel.All) ? 3f : 1f);
        chartSeriesOptions.Fill = false;
        chartSeriesOptions.LegendText = "Wide";
        chartOptions.Series.Add(chartSeriesOptions);

        // Filled only where the analysis has a quality for aperture exactly 8.0 at that focus.
        chartSeriesOptions = new Chart.SeriesOptions("f8", Chart.SeriesType.Line);
        chartSeriesOptions.Color = Color.Pink;
        chartSeriesOptions.Size = 1f;
        chartSeriesOptions.Fill = false;
        chartSeriesOptions.LegendText = "f/8";
        chartOptions.Series.Add(chartSeriesOptions);

        // Receives every run's results as purple circles, using the same axis positions as Data
        // Points.
        chartSeriesOptions = new Chart.SeriesOptions("Av", Chart.SeriesType.Points);
        chartSeriesOptions.Color = Color.Purple;
        chartSeriesOptions.PointSize = 5;
        chartSeriesOptions.PointShape = ChartPointShape.Circle;
        chartSeriesOptions.PointColor = Color.Purple;
        chartSeriesOptions.LegendText = "Aperture";
        chartOptions.Series.Add(chartSeriesOptions);

        chartSeriesOptions = new Chart.SeriesOptions("Data Points", Chart.SeriesType.Standard);
        chartSeriesOptions.Fill = false;
        chartOptions.Series.Add(chartSeriesOptions);

        Chart chart = new Chart(chartOptions);
        if (!string.IsNullOrEmpty(l))
        {
            chart.Title = l;
        }

        chart.DistanceMode = Chart.EnumDistanceMode.Standard;

        if (_ldr != null)
        {
            int size = _analysis.GetChartSize();
            var formatter = new FocusFormatter(Settings.Default.FocusDisplayMode, true);
            RunResult[] results = _ldr.ShiftResults;
            if (results != null)
            {
                FocusCurve curve;
                foreach (RunResult result in results)
                {
                    // Results with no axis position are skipped, so they appear neither here nor
                    // in the Av series.
                    int? value = GetResultAxisIndex(result);
                    if (value.HasValue)
                    {
                        double quality = result.GetQuality(_qualityMode);
                        chart.AddValue("Data Points", new Chart.DataValue(value.Value, quality, result, result.ChartColor, result.ChartText, GetTooltip(result)));
                    }
                }

                curve = _analysis.GetFocusCurve(_qualityMode);
                // Steps through whole focus values only. Example: size 10 gives 21 values, from
                // -10 to 10.
                for (int focus = -size; focus <= size; focus++)
                {
                    // The curve is fetched once before the loop. A missing curve, or one without
                    // data, leaves the prediction series empty but still lets the f/8 line fill.
                    if (curve != null && curve.HasData)
                    {
                        double? predicted = curve.GetValue(focus);
                        if (predicted.HasValue)
                        {
                            chart.AddValue(PredictionSeriesName, new Chart.DataValue(focus, predicted.Value));
                        }
                    }

                    // Queries with QualityMode.Default whatever _qualityMode is, and looks up
                    // exactly the key 8. Where a focus has no f/8 value, the line has a gap there.
                    if (_analysis.GetQualityByAperture(QualityMode.Default, focus).TryGetValue(8d, out double f8Quality))
                    {
                        chart.AddValue("f8", new Chart.DataValue(focus, f8Quality));
                    }
                }

                if (curve != null && curve.HasData)
                {
                    // The green line sits at the curve's focus, and its label comes from the
                    // user's focus display mode.
                    var marker = new Chart.Marker(Color.FromArgb(224, Color.LimeGreen), curve.Focus, formatter.Format(curve.Focus), GraphicsPlus.MarkerStyle.Line);
                    chart.Options.HorizontalInfo.Markers.Add(marker);
                }

                // The red peak-sample line appears only in recall mode and only when the analysis
                // returns a peak.
                if (_ldr.Recall)
                {
                    MultiTestAnalysis.PeakSample peak = _analysis.GetPeakSample(_qualityMode);
                    if (peak != null)
                    {
                        var marker = new Chart.Marker(Color.FromArgb(224, Color.Red), peak.Focus, formatter.Format(peak.Focus), GraphicsPlus.MarkerStyle.Line);
                        chart.Options.HorizontalInfo.Markers.Add(marker);
                    }
                }

                if (_ldr.ReferenceResults != null && _ldr.ReferenceResults.Any())
                {
                    // Uses each reference result's quality for the analysis channel, not
                    // _qualityMode. The band spans quantile points 0 to 4, and point 3 is passed
                    // as the marker's first value.
                    double[] quartiles = Statistics.Quantiles(_ldr.ReferenceResults.Select(c => c.GetChannelQuality(_analysis.Channel)), 4, false);
                    var band = new Chart.Marker(Color.FromArgb(224, Color.Blue), quartiles[3], quartiles[0], quartiles[4], Strings.ReferenceRange, 32);
                    chart.Options.VerticalInfo.Markers.Add(band);
                }

                if (_ldr.ComparisonResults != null && _ldr.ComparisonResults.Any())
                {
                    // Same band as for the reference results, built from the comparison results
                    // and labelled as the comparison range.
                    double[] quartiles = Statistics.Quantiles(_ldr.ComparisonResults.Select(c => c.GetChannelQuality(_analysis.Channel)), 4, false);
                    var band = new Chart.Marker(Color.FromArgb(224, Color.Blue), quartiles[3], quartiles[0], quartiles[4], Strings.ComparisonRange, 32);
                    chart.Options.VerticalInfo.Markers.Add(band);
                }

                // Every run's results are plotted a second time in the Av series, at the same
                // positions as Data Points.
                foreach (int run in _ldr.GetRunIndices())
                {
                    foreach (RunResult result in _ldr.GetRunResults(run))
                    {
                        int? value = GetResultAxisIndex(result);
                        if (value.HasValue)
                        {
                            double quality = result.GetQuality(_qualityMode);
                            chart.AddValue("Av", new Chart.DataValue(value.Value, quality, result, result.ChartColor, result.ChartText, GetTooltip(result)));
                        }
                    }
                }
            }
        }

        return chart;
    }

    /// <summary>
    /// In recall mode, the analysis returns the result's index directly. Otherwise the aperture is
    /// converted to a fractional axis index and rounded to a whole position, and null means the
    /// aperture has no index. Outside recall mode, result.ApertureValue must have a value, because
    /// .Value is read directly.
    /// </summary>
    private int? GetResultAxisIndex(RunResult result)
    {
        int? value = null;
        if (_ldr.Recall)
        {
            value = _analysis.GetResultIndex(result);
        }
        else
        {
            double? apertureIndex = _analysis.GetApertureIndex(result.ApertureValue.Value);
            if (apertureIndex.HasValue)
            {
                // Math.Round rounds halves to even. Example: 2.6 gives 3, 2.5 gives 2 and 3.5
                // gives 4.
                value = (int) Math.Round(apertureIndex.Value);
            }
        }

        return value;
    }

    /// <summary>
    /// Plain ToString with no rounding. GetGridChart uses this text as the key passed to
    /// chart.GetIndex.
    /// </summary>
    private string ApertureToString(double l)
    {
        return l.ToString();
    }

    /// <summary>
    /// The setter raises OnSelectedApertureChanged only when the nullable value actually changes.
    /// Setting null over null, or the same number again, does nothing.
    /// </summary>
    public double? SelectedAperture
    {
        get => _selectedAperture;
        set
        {
            if (_selectedAperture != value)
            {
                _selectedAperture = value;
                OnSelectedApertureChanged();
            }
        }
    }

    /// <summary>
    /// Exact double equality: a selected 5.6 matches only the same double, not a value that rounds
    /// to it.
    /// </summary>
    private bool IsSelectedAperture(double l)
    {
        return _selectedAperture.HasValue && _selectedAperture.Value == l;
    }

    /// <summary>
    /// For each chart aperture, plots the aperture's peak focus as a point, plus four focus ranges
    /// where quality stays above a fraction of a reference quality. 1PC uses 95%, 2PC 90%, 3PC 85%
    /// and 4PC 80%; the narrower bands get higher alpha (90 down to 40). With r true, the reference
    /// is the aperture's own peak; otherwise it is the overall peak. Example: a reference of 1000
    /// gives thresholds 950, 900, 850 and 800.
    /// </summary>
    private Chart GetGridChart(string l, bool r)
    {
        _analysis.GetChartSize();
        // The loop walks ChartApertures, but the axis labels come from Apertures through
        // GetApertureChartInfo.
        double[] apertures = _ldr.ChartApertures;
        var imageOptions = new Chart.ChartOptions(Color.White)
        {
            HorizontalInfo = GetApertureChartInfo(out List<Chart.AxisLabel> axisLabels),
            VerticalInfo = GetFocusAxisInfo(),
            Series =
            {
                new Chart.SeriesOptions("4PC", Chart.SeriesType.Range, Color.FromArgb(40, 46, 139, 87), 0f, DashStyle.Dash),
                new Chart.SeriesOptions("3PC", Chart.SeriesType.Range, Color.FromArgb(50, 46, 139, 87), 0f, DashStyle.Dash),
                new Chart.SeriesOptions("2PC", Chart.SeriesType.Range, Color.FromArgb(65, 46, 139, 87), 0f, DashStyle.Dash),
                new Chart.SeriesOptions("1PC", Chart.SeriesType.Range, Color.FromArgb(90, 46, 139, 87), 0f, DashStyle.Dash)
            }
        };
        var chartSeriesOptions = new Chart.SeriesOptions("Data Points", Chart.SeriesType.Points);
        chartSeriesOptions.Color = Color.Black;
        chartSeriesOptions.PointSize = 10;
        chartSeriesOptions.PointColor = Color.Black;
        imageOptions.Series.Add(chartSeriesOptions);
        Chart chart = new Chart(imageOptions);
        if (!string.IsNullOrEmpty(l))
        {
            chart.Title = l;
        }

        MultiTestAnalysis.QualityPeak overall = _analysis.GetOverallQualityPeak(_qualityMode);
        MultiTestAnalysis.QualityPeak wide;
        foreach (var d in apertures)
        {
            // Apertures for which chart.GetIndex finds no position are skipped.
            var value = chart.GetIndex(ApertureToString(d));
            if (value == null) continue;

            var aperturePeak = _analysis.GetApertureQualityPeak(_qualityMode, d);
            // An aperture without its own peak is skipped even when r is false, so its point and
            // bands are missing.
            if (aperturePeak == null) continue;

            // With r false and no overall peak, every aperture is skipped and only the markers
            // below can appear.
            var reference = r ? aperturePeak : overall;
            if (reference == null) continue;

            // The point sits at the aperture's own peak focus. It carries the aperture value and
            // whether it is the selected aperture.
            chart.AddValue("Data Points", new Chart.DataValue(value.Value, aperturePeak.Focus, d, IsSelectedAperture(d)));

            // Each band is added only when the analysis returns a range. Example: a reference
            // quality of 1200 asks for focus ranges above 1140, 1080, 1020 and 960.
            ValueRange<double> fpRange = _analysis.GetFocusRangeAboveQuality(_qualityMode, d, reference.Quality * 0.95);
            if (fpRange != null)
                chart.AddValue("1PC", new Chart.DataValue(value.Value, new Chart.DataRange(fpRange.Start, fpRange.Stop)));

            fpRange = _analysis.GetFocusRangeAboveQuality(_qualityMode, d, reference.Quality * 0.9);
            if (fpRange != null)
                chart.AddValue("2PC", new Chart.DataValue(value.Value, new Chart.DataRange(fpRange.Start, fpRange.Stop)));

            fpRange = _analysis.GetFocusRangeAboveQuality(_qualityMode, d, reference.Quality * 0.85);
            if (fpRange != null)
                chart.AddValue("3PC", new Chart.DataValue(value.Value, new Chart.DataRange(fpRange.Start, fpRange.Stop)));

            fpRange = _analysis.GetFocusRangeAboveQuality(_qualityMode, d, reference.Quality * 0.8);
            if (fpRange != null)
                chart.AddValue("4PC", new Chart.DataValue(value.Value, new Chart.DataRange(fpRange.Start, fpRange.Stop)));
        }

        // Focus runs vertically in this chart, so the wide-peak and peak-sample lines go on the
        // vertical axis. Their labels use the default focus formatter, not the user's display
        // mode.
        wide = _analysis.GetWidePeak(_qualityMode);
        if (wide != null)
        {
            chart.Options.VerticalInfo.Markers.Add(new Chart.Marker(Color.FromArgb(224, Color.LightBlue), wide.Focus, FocusFormatter.Default.Format(wide.Focus) + " (Wide)", GraphicsPlus.MarkerStyle.Line));
        }

        // The red peak-sample line is added only in recall mode.
        if (_ldr.Recall)
        {
            MultiTestAnalysis.PeakSample peak = _analysis.GetPeakSample(_qualityMode);
            if (peak != null)
            {
                var item = new Chart.Marker(Color.FromArgb(224, Color.Red), peak.Focus, FocusFormatter.Default.Format(peak.Focus) + " (PeakARQS)", GraphicsPlus.MarkerStyle.Line);
                chart.Options.VerticalInfo.Markers.Add(item);
            }
        }

        return chart;
    }

    /// <summary>
    /// For each whole focus from -size to size, adds the analysis bin summary as a range from
    /// Range.Start to Range.Stop, with the mean as its middle value. Focus values without a bin
    /// leave a gap. Three marker lines follow: wide peak in blue, overall peak in green with its
    /// aperture in the label, and peak sample in red. Unlike the other builders, the peak-sample
    /// line here does not depend on recall mode.
    /// </summary>
    private Chart GetAverageQualityChart(string l, bool r)
    {
        var imageOptions = new Chart.ChartOptions(Color.White)
        {
            HorizontalInfo = GetFocusAxisInfo(),
            VerticalInfo = new Chart.AxisInfo(0d, double.NaN, Strings.AverageQuality)
        };
        var series = new Chart.SeriesOptions("AVQR", Chart.SeriesType.Range);
        series.Color = Color.FromArgb(64, Color.Green);
        series.Size = 1f;
        series.DashStyle = DashStyle.Dash;
        series.LegendText = "Average Quality";
        imageOptions.Series.Add(series);

        Chart chart2 = new Chart(imageOptions);
        if (!string.IsNullOrEmpty(l))
        {
            chart2.Title = l;
        }

        chart2.DistanceMode = Chart.EnumDistanceMode.Standard;
        MultiTestAnalysis.QualityPeak overall = _analysis.GetOverallQualityPeak(_qualityMode);
        var num2 = _analysis.GetChartSize();
        for (int i = -num2; i <= num2; i++)
        {
            MultiTestAnalysis.FocusBinSummary focusBin = _analysis.GetFocusBinSummary(_qualityMode, i);
            if (focusBin != null)
            {
                chart2.AddValue("AVQR", new Chart.DataValue(i, new Chart.DataRange(focusBin.Range.Start, focusBin.Range.Stop, focusBin.Mean)));
            }
        }

        var formatter = new FocusFormatter(Settings.Default.FocusDisplayMode, true);
        MultiTestAnalysis.QualityPeak wide = _analysis.GetWidePeak(_qualityMode);
        if (wide != null)
        {
            chart2.Options.HorizontalInfo.Markers.Add(new Chart.Marker(Color.FromArgb(224, Color.Blue), wide.Focus, formatter.Format(wide.Focus) + " (Wide)", GraphicsPlus.MarkerStyle.Line));
        }

        if (overall != null)
        {
            chart2.Options.HorizontalInfo.Markers.Add(new Chart.Marker(Color.FromArgb(224, Color.Green), overall.Focus, formatter.Format(overall.Focus) + " (" + ApertureFormatter.Default.Format(overall.Aperture) + ")", GraphicsPlus.MarkerStyle.Line));
        }

        MultiTestAnalysis.PeakSample peak = _analysis.GetPeakSample(_qualityMode);
        if (peak != null)
            chart2.Options.HorizontalInfo.Markers.Add(new Chart.Marker(
                Color.FromArgb(224, Color.Red),
                peak.Focus,
                formatter.Format(peak.Focus),
                GraphicsPlus.MarkerStyle.Line));

        return chart2;
    }

    /// <summary>
    /// Paints the heat map by hand. There is one column per sink aperture, in the sink's order, and
    /// one row per whole focus offset from -size to size. Each cell is coloured by average quality,
    /// scaled between 70% and 100% of a peak quality. On top go purple squares at each aperture's
    /// best focus, a smoothed black line through the leading run of those points, blue and red
    /// lines for the curve focus and recall peak, and a white square at the overall peak. Returns
    /// null when the sink or its results are missing.
    /// </summary>
    private ImagePlus DrawHeatMap(string title, LayoutParams l, bool r, RenderRequest t, out List<InteractDef> ll)
    {
        // Text grows with image width above 500 pixels; below that the factor stays 1. Example:
        // width 1000 gives factor 2, labels 18, axis text 16 and title (int)(13*2*0.8) = 20.
        float factor = Math.Max(1f, l.ImageWidth / 500f);
        int labelTextSize = (int) (9f * factor), axisTextSize = (int) (8f * factor), titleTextSize = (int) (13f * factor * 0.8);

        ll = new List<InteractDef>();
        if (_ldr?.Results == null)
            return null;

        var imageToDrawOn = new ImagePlus(l.ImageWidth, l.ImageHeight);
        using (var plus = new GraphicsPlus(imageToDrawOn, true))
        {
            plus.Clear(Color.White);

            // The plot area leaves 50 pixels at the left, starts below the title, and takes 75
            // pixels off the width and 55 plus the title size off the height.
            var rect = (PlusRect) new Rect(50, titleTextSize + 10, imageToDrawOn.Width - 75, imageToDrawOn.Height - (35 + titleTextSize + 20));
            var plusRect = new PlusRect(new PlusPoint(0f, rect.Bottom + axisTextSize), (PlusSize) new LayoutParams(l.ImageWidth, titleTextSize + 15));
            plus.DrawText("Aperture", labelTextSize, false, Color.Black, plusRect, GraphicsPlus.TextAlignment.Centre);

            var rect2 = new PlusRect(new PlusPoint(3f, rect.Top), new PlusSize(labelTextSize, rect.Height));
            plus.DrawText("Focus Offset", labelTextSize, false, Color.Black, rect2, GraphicsPlus.TextAlignment.Vertical);

            int chartSize = _analysis.GetChartSize();
            int num5 = -chartSize;
            int num6 = chartSize;
            // Number of rows, counting both ends: size 10 gives 10 − (−10) + 1 = 21.
            int num7 = num6 - num5 + 1;
            // Row height. Example: a plot 420 high with 21 rows gives y = 20.
            float y = rect.Height / num7;
            double[] apertures = _ldr.Apertures.ToArray();
            // Column spacing spreads the first to last aperture across the plot width. Example: 5
            // apertures over 400 pixels give x = 100. Each cell is centred on its aperture
            // position.
            float x = rect.Width / (apertures.Length - 1);
            MultiTestAnalysis.QualityPeak overall = _analysis.GetOverallQualityPeak(_qualityMode);

            plus.BeginTransform(rect);
            for (int i = 0; i < apertures.Length; i++)
            {
                double aperture = apertures[i];
                // r true colours each column against its own peak. An aperture without a reference
                // peak is left blank.
                MultiTestAnalysis.QualityPeak peak = r ? _analysis.GetApertureQualityPeak(_qualityMode, aperture) : overall;
                if (peak == null)
                    continue;

                for (int j = num5; j <= num6; j++)
                {
                    float num8 = rect.Left + i * x - x / 2f;
                    // Row j is placed (j − num5) rows above the bottom row. With size 10, j = −10
                    // is the bottom row and j = 10 the top, so larger offsets appear higher.
                    float num9 = rect.Bottom - y - (j - num5) * y;
                    // Each cell is enlarged by half a pixel on every side, so neighbouring fills
                    // overlap.
                    var plusRect2 = new PlusRect(num8 - 0.5f, num9 - 0.5f, x + 1f, y + 1f);
                    // Cells where the analysis has no average quality for this focus and aperture
                    // stay white.
                    double? num10 = _analysis.GetAverageQuality(_qualityMode, j, aperture);
                    if (num10.HasValue)
                    {
                        double top = peak.Quality;
                        double bottom = top * 0.7;
                        double span = top - bottom;
                        // Example: a peak of 1000 gives a bottom of 700 and a span of 300. An
                        // average of 850 gives 0.5, while 650 is clamped to 0 and 1050 to 1. The
                        // 0–1 value is passed to ColorHelper.FromHSV.
                        double hsvValue = (num10.Value - bottom) / span;
                        if (hsvValue < 0.0)
                        {
                            hsvValue = 0.0;
                        }

                        if (hsvValue > 1.0)
                        {
                            hsvValue = 1.0;
                        }

                        Color color2 = ColorHelper.FromHSV(hsvValue);
                        plus.FillRectangle(color2, plusRect2);
                    }
                }
            }

            // list collects best-focus values only while every aperture so far has a best focus
            // with bestQuality above 0.85. The first aperture that fails stops collection for all
            // later ones, even if they pass. Squares are still drawn for every aperture that has a
            // best focus.
            var list = new List<double>();
            bool flag = true;
            for (int k = 0; k < apertures.Length; k++)
            {
                double aperture = apertures[k];
                double? bestFocus = _analysis.GetBestFocus(_qualityMode, aperture, out double bestQuality);
                if (bestFocus.HasValue)
                {
                    if (bestQuality > 0.85)
                    {
                        if (flag)
                            list.Add(bestFocus.Value);
                    }
                    else
                        flag = false;

                    float x3 = rect.Left + k * x;
                    // Adding y/2 puts the square at the centre of the row for that focus. A
                    // fractional best focus lands between row centres.
                    float y3 = rect.Bottom - y - ((float) bestFocus.Value - num5) * y + y / 2f;
                    plus.DrawSquare(new PlusPoint(x3, y3), 10f, Color.Purple, Color.Black, 1f);
                }
                else
                    flag = false;
            }

            // Smooths with an argument of 5, then joins consecutive smoothed values at aperture
            // positions 0, 1, 2…. The line therefore starts at the first aperture and covers only
            // the collected leading run.
            double[] values = Util.SmoothValues(list.ToArray(), 5);
            for (int j = 1; j < values.Length; j++)
            {
                float num18 = (float) values[j - 1];
                float num19 = (float) values[j];
                float y5 = rect.Bottom - y - (num18 - num5) * y + y / 2f;
                float num20 = rect.Bottom - y - (num19 - num5) * y + y / 2f;
                float position = rect.Left + (j - 1) * x;
                float position2 = rect.Left + j * x;
                plus.DrawLine(Color.Black, 1.5f, position, y5, position2, num20);
            }

            // A blue line across the whole plot marks the focus curve's focus, when the curve has
            // data.
            FocusCurve curve = _analysis.GetFocusCurve(_qualityMode);
            if (curve != null && curve.HasData)
            {
                float y2 = rect.Bottom - y - ((float) curve.Focus - num5) * y + y / 2f;
                plus.DrawLine(Color.Blue, 1.5f, new PlusPoint(rect.Left, y2), new PlusPoint(rect.Right, y2));
            }

            if (_ldr.Recall)
            {
                MultiTestAnalysis.PeakSample peak = _analysis.GetPeakSample(_qualityMode);
                if (peak != null)
                {
                    // x2 holds a vertical position, computed like the other focus rows. The red
                    // line marks the recall peak sample.
                    float x2 = rect.Bottom - y - ((float) peak.Focus - num5) * y + y / 2f;
                    plus.DrawLine(Color.Red, 1.5f, new PlusPoint(rect.Left, x2), new PlusPoint(rect.Right, x2));
                }
            }

            if (overall != null)
            {
                int? num21 = null;
                // The first aperture equal to the overall peak's aperture, by MathHelper.AreEqual
                // with argument 1, gets the white square. If none matches, no square is drawn.
                for (int n = 0; n < apertures.Length && !num21.HasValue; n++)
                    if (MathHelper.AreEqual(apertures[n], overall.Aperture, 1))
                        num21 = n;

                if (num21.HasValue)
                {
                    float x4 = rect.Left + num21.Value * x;
                    float y4 = rect.Bottom - y - ((float) overall.Focus - num5) * y + y / 2f;
                    plus.DrawSquare(new PlusPoint(x4, y4), 12f, Color.White, Color.Black, 1f);
                }
            }

            // The grid lines, tick labels, frame and title below are drawn after the transform
            // ends.
            plus.EndTransform();

            Color color = Color.FromArgb(32, Color.Black);
            // Labels every row up to 20 rows, every 2nd row up to 60 and every 5th beyond that.
            // Example: size 15 gives 31 rows, so every 2nd row is labelled: −15, −13, … 15.
            int num22 = 1;
            if (num7 > 60)
                num22 = 5;
            else if (num7 > 20)
                num22 = 2;

            for (int m = 0; m < num7; m++)
            {
                if (m == 0 || m % num22 == 0)
                {
                    // Same row-centre formula as the cells, using m = j − num5.
                    float num23 = rect.Bottom - y - m * y + y / 2f;

                    plus.DrawLine(color, 1f, rect.Left, num23, rect.Right, num23);
                    // The label box ends 5 pixels left of the plot and is right-aligned, with its
                    // height centred on the row.
                    var rect5 = new PlusRect(0f, num23 - y / 2f, rect.Left - 5f, y);
                    var num25 = num5 + m;
                    plus.DrawText(num25.ToString(), axisTextSize, false, Color.Black, rect5, GraphicsPlus.TextAlignment.Right);
                }
            }

            // One light vertical line and one centred label per aperture position. These labels
            // use ApertureFormatter, not the one-decimal rounding used by the Chart axes.
            for (int i = 0; i < apertures.Length; i++)
            {
                float num27 = i * x + rect.Left;
                plus.DrawLine(color, 1f, num27, rect.Bottom, num27, rect.Top);

                float num29 = rect.Bottom + 5f;
                var rect6 = new PlusRect(num27 - x / 2f, num29, x, imageToDrawOn.Height - num29);
                plus.DrawText(ApertureFormatter.Default.Format(apertures[i]), axisTextSize, false, Color.Black, rect6, GraphicsPlus.TextAlignment.Centre);
            }

            plus.DrawRectangle(Color.Black, rect);
            // The title is centred across the full image width, starting 2 pixels from the top.
            plus.DrawText(title, titleTextSize, false, Color.Black, new PlusRect((PlusPoint) new PointI(0, 2), (PlusSize) new LayoutParams(l.ImageWidth, titleTextSize + 15)), GraphicsPlus.TextAlignment.Centre);

            if (t.IncludeColourbar)
            {
                PlusColourBar.ColourBar colourBar = ColourBars.Default();
                PlusColourBar.Draw(plus, rect, 0.15f, PlusColourBar.EnumLocation.Right, colourBar);
            }
        }

        return imageToDrawOn;
    }

    /// <summary>
    /// Shared builder for the score charts and the quality-at-focus chart. ll maps a focus value to
    /// a dictionary from aperture to value. Each value is multiplied by t and placed at the
    /// position whose label matches the aperture. Series: C at the curve focus and P at the
    /// peak-sample focus (recall only), UC at focus 0, and MF at each chart aperture's own best
    /// focus. Without curve data, only the DLA marker is added.
    /// </summary>
    private Chart GetQualityByDistanceChart(string l, Chart.AxisInfo r, double t, Func<double, SortedDictionary<double, double>> ll)
    {
        if (_ldr == null) return null;

        var lr = new Chart.ChartOptions(Color.White);
        // rt is the list of labels that FindApertureIndex searches. Dictionary keys that match no
        // label are dropped.
        lr.HorizontalInfo = GetApertureChartInfo(out List<Chart.AxisLabel> rt);
        lr.VerticalInfo = r;

        Chart.SeriesOptions series;
        // The P and C series exist only in recall mode, and values are added to them only under
        // the same condition.
        if (_ldr.Recall)
        {
            series = new Chart.SeriesOptions("P", Chart.SeriesType.Line);
            series.Color = Color.FromArgb(192, Color.Orange);
            series.Size = 2f;
            series.DashStyle = DashStyle.Dash;
            series.Fill = false;
            series.LegendText = "Peak ARQS";
            lr.Series.Add(series);

            series = new Chart.SeriesOptions("C", Chart.SeriesType.Line);
            series.Color = Color.FromArgb(192, Color.LimeGreen);
            series.Size = 1f;
            series.Fill = false;
            series.LegendText = Strings.ARQ_for_Match;
            lr.Series.Add(series);
        }

        series = new Chart.SeriesOptions("UC", Chart.SeriesType.Line);
        series.Color = Color.FromArgb(192, Color.Red);
        series.Size = 1f;
        series.Fill = false;
        // The red line is named for the initial state in recall mode and for the default
        // otherwise.
        series.LegendText = _ldr.Recall ? Strings.ARQ_for_Initial : Strings.ARQ_for_Default;
        lr.Series.Add(series);

        series = new Chart.SeriesOptions("MF", Chart.SeriesType.Line);
        series.Color = Color.FromArgb(192, Color.Black);
        series.Size = 1f;
        series.DashStyle = DashStyle.Dash;
        series.Fill = false;
        series.LegendText = Strings.MinimumFocus;
        lr.Series.Add(series);

        Chart result = new Chart(lr);
        if (!string.IsNullOrEmpty(l))
        {
            result.Title = l;
        }

        result.DistanceMode = Chart.EnumDistanceMode.Standard;

        if (_ldr != null)
        {
            // Adds the DLA marker before the curve check, so it appears even when the curve has no
            // data.
            AddAnalysisApertureMarker(lr);
            FocusCurve curve = _analysis.GetFocusCurve(_qualityMode);
            if (curve != null && curve.HasData)
            {
                double focus = curve.Focus;
                if (_ldr.Recall)
                {
                    // C: values at the focus curve's focus.
                    foreach (KeyValuePair<double, double> focusScore in ll(focus))
                    {
                        double key = focusScore.Key;
                        int? num = FindApertureIndex(rt, key);
                        if (num.HasValue)
                        {
                            int value = num.Value;
                            result.AddValue("C", new Chart.DataValue(value, focusScore.Value * t));
                        }
                    }
                }

                if (_ldr.Recall)
                {
                    MultiTestAnalysis.PeakSample peak = _analysis.GetPeakSample(_qualityMode);
                    if (peak != null)
                    {
                        // P: values at the peak sample's focus, skipped when there is no peak.
                        foreach (KeyValuePair<double, double> focusScore2 in ll(peak.Focus))
                        {
                            double key2 = focusScore2.Key;
                            int? num2 = FindApertureIndex(rt, key2);
                            if (num2.HasValue)
                            {
                                int value2 = num2.Value;
                                result.AddValue("P", new Chart.DataValue(value2, focusScore2.Value * t));
                            }
                        }
                    }
                }

                // UC: values at focus offset 0.
                foreach (KeyValuePair<double, double> focusScore3 in ll(0.0))
                {
                    double key3 = focusScore3.Key;
                    int? num3 = FindApertureIndex(rt, key3);
                    if (num3.HasValue)
                    {
                        int value3 = num3.Value;
                        result.AddValue("UC", new Chart.DataValue(value3, focusScore3.Value * t));
                    }
                }

                double[] rr = _ldr.ChartApertures;
                if (rr != null)
                {
                    foreach (double v in rr)
                    {
                        // The MF best focus uses QualityMode.Default, and the best quality it also
                        // returns is discarded. An aperture is plotted only when the dictionary at
                        // that focus holds that exact aperture key.
                        double? num4 = _analysis.GetBestFocus(QualityMode.Default, v, out _);
                        if (num4.HasValue && ll(num4.Value).TryGetValue(v, out var value4))
                        {
                            int? num5 = FindApertureIndex(rt, v);
                            if (num5.HasValue)
                            {
                                int value5 = num5.Value;
                                result.AddValue("MF", new Chart.DataValue(value5, value4 * t));
                            }
                        }
                    }
                }
            }
        }

        return result;
    }

    private Chart GetScoreChart1(string l)
    {
        // Score values are multiplied by 100 before plotting. Example: 0.42 is drawn as 42.
        return GetQualityByDistanceChart(l, Axes.Score1, 100d, d => _analysis.GetScoresAtFocus1(d));
    }

    private Chart GetScoreChart2(string l)
    {
        return GetQualityByDistanceChart(l, Axes.Score2, 100d, d => _analysis.GetScoresAtFocus2(d));
    }

    private Chart GetScoreChart3(string l)
    {
        return GetQualityByDistanceChart(l, Axes.Score3, 100d, d => _analysis.GetScoresAtFocus3(d));
    }

    private Chart GetScoreChart4(string l)
    {
        return GetQualityByDistanceChart(l, Axes.Score3, 100d, d => _analysis.GetScoresAtFocus4(d));
    }

    /// <summary>
    /// Uses scale 1, with values from GetQualityByAperture in default mode. If the plotted values
    /// span less than 700, the vertical axis is fixed to a window 700 wide, centred on the midpoint
    /// rounded to the nearest 50. Example: min 1210 and max 1530 give a midpoint of 1370; 1370/50 =
    /// 27.4 rounds to 27, giving 1350, so the axis runs from 1000 to 1700.
    /// </summary>
    private Chart GetQualityAtFocusChart(string l)
    {
        Chart chart = GetQualityByDistanceChart(l, Axes.QualityAtFocus, 1d, d => _analysis.GetQualityByAperture(QualityMode.Default, d));
        chart.GetVerticalRange(out double? minimum, out double? maximum);
        if (minimum.HasValue && maximum.HasValue && maximum.Value - minimum.Value < 700d)
        {
            double centre = (minimum.Value + maximum.Value) / 2d;
            centre = Math.Round(centre / 50d) * 50d;
            chart.Options.VerticalInfo.Minimum = centre - 350d;
            chart.Options.VerticalInfo.Maximum = centre + 350d;
        }

        return chart;
    }

    /// <summary>
    /// Builds a box plot of per-shot image motion, grouped by aperture. It first checks that at
    /// least one result has both shot info and motion data, and otherwise returns a placeholder
    /// chart. Motion values come from AnalysisBase.GetImageMotion over all results. Each aperture's
    /// values become quartiles at the position found from its rounded text.
    /// </summary>
    private Chart GetImageMotionChart(string l)
    {
        if (_ldr == null) return null;

        bool hasData = false;
        foreach (RunResult result in _ldr.Results)
        {
            if (result != null && result.ShotInfo != null && result.MotionData != null)
            {
                hasData = true;
                break;
            }
        }

        if (!hasData)
            return new Chart("No Image Motion data");

        var chartOptions = new Chart.ChartOptions(Color.White);
        var axisLabels = new List<Chart.AxisLabel>();
        var apertures = new List<double>(_ldr.Apertures);
        apertures.Sort();
        // Builds the same sorted, one-decimal labels as GetApertureChartInfo, but with a literal
        // "Aperture" axis title.
        for (int i = 0; i < apertures.Count; i++)
        {
            axisLabels.Add(new Chart.AxisLabel(i, Math.Round(apertures[i], 1).ToString(), null));
        }

        chartOptions.HorizontalInfo = new Chart.AxisInfo(axisLabels, "Aperture");
        chartOptions.VerticalInfo = Axes.ImageMotion;

        var series = new Chart.SeriesOptions("AbsMotion", Chart.SeriesType.BoxPlot);
        series.Fill = false;
        series.Size = 1f;
        series.Color = Color.DarkRed;
        chartOptions.Series.Add(series);

        var chart = new Chart(chartOptions);
        if (!string.IsNullOrEmpty(l))
        {
            chart.Title = l;
        }

        Dictionary<RunResult, double> motion = AnalysisBase.GetImageMotion(_ldr.Results, null);
        if (motion != null)
        {
            // Groups motion values by the exact aperture from the shot info. The first value for
            // an aperture creates its list.
            var byAperture = new Dictionary<double, List<double>>();
            foreach (KeyValuePair<RunResult, double> pair in motion)
            {
                RunResult result = pair.Key;
                if (result != null)
                {
                    double aperture = result.ShotInfo.Aperture;
                    if (!byAperture.ContainsKey(aperture))
                    {
                        byAperture.Add(aperture, new List<double>());
                    }

                    byAperture[aperture].Add(pair.Value);
                }
            }

            foreach (KeyValuePair<double, List<double>> pair in byAperture)
            {
                double aperture = pair.Key;
                // Looks up the position by ApertureValues.Round(aperture) text. An aperture whose
                // text matches no label is skipped, as is one with no values.
                double? index = chartOptions.HorizontalInfo.IndexOf(ApertureValues.Round(aperture).ToString());
                if (index.HasValue && pair.Value.Any())
                {
                    double[] quartiles = Statistics.Quantiles(pair.Value, 4, false);
                    var range = new Chart.DataRange(quartiles[0], quartiles[4], quartiles[2]);
                    range.LowerQuartile = quartiles[1];
                    range.UpperQuartile = quartiles[3];
                    chart.AddValue("AbsMotion", new Chart.DataValue(index.Value, range));
                }
            }
        }

        return chart;
    }

    /// <summary>
    /// Plots the analysis motion trace as both a line and points, with a numeric horizontal axis.
    /// It returns "No data" when no result has shot info and motion data, and "No Image Motion
    /// data" when the trace is null. The series names Line and Points must match those created by
    /// CreateLineAndPointsOptions.
    /// </summary>
    private Chart GetMotionTraceChart(string l)
    {
        bool hasData = false;
        foreach (RunResult result in _ldr.Results)
        {
            if (result != null && result.ShotInfo != null && result.MotionData != null)
            {
                hasData = true;
                break;
            }
        }

        if (!hasData)
            return new Chart("No data");

        Chart.ChartOptions chartOptions = CreateLineAndPointsOptions(25, null, null, null, null);
        IEnumerable<PlusPoint> trace = _analysis.GetMotionTrace();
        if (trace == null)
            return new Chart("No Image Motion data");

        var chart = new Chart(chartOptions);
        chart.NumericHorizontalAxis = true;
        if (!string.IsNullOrEmpty(l))
        {
            chart.Title = l;
        }

        foreach (PlusPoint point in trace)
        {
            chart.AddValue("Line", new Chart.DataValue(point.X, point.Y));
            chart.AddValue("Points", new Chart.DataValue(point.X, point.Y));
        }

        return chart;
    }

    /// <summary>
    /// Plots four corner values and their plain average for each aperture. The values come from the
    /// sink's corner table, looked up by aperture. A result only decides which aperture positions
    /// get values, so several results at one aperture add the same values again. Example: corners
    /// 0.8, 0.6, 0.7 and 0.9 average to 0.75.
    /// </summary>
    private Chart GetCornerBrightnessChart(string l)
    {
        if (_ldr == null) return null;

        bool hasData = false;
        foreach (RunResult result in _ldr.Results)
        {
            if (result != null && result.CornerBrightness != null)
            {
                hasData = true;
                break;
            }
        }

        if (!hasData)
            return new Chart("No Corner Brightness data available");

        var chartOptions = new Chart.ChartOptions(Color.White);
        var axisLabels = new List<Chart.AxisLabel>();
        var apertures = new List<double>(_ldr.Apertures);
        apertures.Sort();
        for (int i = 0; i < apertures.Count; i++)
        {
            axisLabels.Add(new Chart.AxisLabel(i, Math.Round(apertures[i], 1).ToString(), null));
        }

        chartOptions.HorizontalInfo = new Chart.AxisInfo(axisLabels, "Aperture");
        chartOptions.VerticalInfo = Axes.CornerBrightness;

        var series = new Chart.SeriesOptions("TL", Chart.SeriesType.Line);
        series.Color = Color.FromArgb(192, Color.Red);
        series.Size = 1f;
        series.DashStyle = DashStyle.Dash;
        series.LegendText = "Top Left";
        chartOptions.Series.Add(series);

        series = new Chart.SeriesOptions("TR", Chart.SeriesType.Line);
        series.Color = Color.FromArgb(192, Color.Orange);
        series.Size = 1f;
        series.DashStyle = DashStyle.Dash;
        series.LegendText = "Top Right";
        chartOptions.Series.Add(series);

        series = new Chart.SeriesOptions("BL", Chart.SeriesType.Line);
        series.Color = Color.FromArgb(192, Color.Yellow);
        series.Size = 1f;
        series.DashStyle = DashStyle.Dash;
        series.LegendText = "Bottom Left";
        chartOptions.Series.Add(series);

        series = new Chart.SeriesOptions("BR", Chart.SeriesType.Line);
        series.Color = Color.FromArgb(192, Color.Green);
        series.Size = 1f;
        series.DashStyle = DashStyle.Dash;
        series.LegendText = "Bottom Right";
        chartOptions.Series.Add(series);

        series = new Chart.SeriesOptions("Mid", Chart.SeriesType.Line);
        series.Color = Color.FromArgb(192, Color.Blue);
        series.Size = 3f;
        series.LegendText = "Average";
        chartOptions.Series.Add(series);

        var chart = new Chart(chartOptions);
        if (!string.IsNullOrEmpty(l))
        {
            chart.Title = l;
        }

        chart.DistanceMode = Chart.EnumDistanceMode.Standard;

        // The table is fetched once and queried for each qualifying result's aperture.
        MultiTestSink.CornerBrightnessTable table = _ldr.GetCornerBrightness();
        foreach (RunResult result in _ldr.Results)
        {
            if (result != null && result.CornerBrightness != null)
            {
                double aperture = result.ShotInfo.Aperture;
                double? index = chartOptions.HorizontalInfo.IndexOf(ApertureValues.Round(aperture).ToString());
                if (index.HasValue)
                {
                    MultiTestSink.CornerValues values = table.GetValues(aperture);
                    double topLeft = values.TopLeft;
                    double topRight = values.TopRight;
                    double bottomLeft = values.BottomLeft;
                    double bottomRight = values.BottomRight;
                    chart.AddValue("TL", new Chart.DataValue(index.Value, topLeft));
                    chart.AddValue("TR", new Chart.DataValue(index.Value, topRight));
                    chart.AddValue("BL", new Chart.DataValue(index.Value, bottomLeft));
                    chart.AddValue("BR", new Chart.DataValue(index.Value, bottomRight));
                    double average = (topLeft + topRight + bottomLeft + bottomRight) / 4d;
                    chart.AddValue("Mid", new Chart.DataValue(index.Value, average));
                }
            }
        }

        return chart;
    }

    /// <summary>
    /// For each result with dual-pixel data, draws a range from offset − spread/2 to offset +
    /// spread/2 at that aperture's position, a red point at the offset, and a blue line at 0. When
    /// the analysis has a scale, offset and spread are multiplied by it and the scaled axis is
    /// used. Example: offset 2, spread 3 and scale 1.5 give 3 and 4.5, so the range is 0.75 to
    /// 5.25.
    /// </summary>
    private Chart GetDualPixelChart(string l)
    {
        if (_ldr == null) return null;

        bool hasData = false;
        foreach (RunResult result in _ldr.Results)
        {
            if (result != null && result.DualPixel != null)
            {
                hasData = true;
                break;
            }
        }

        if (!hasData)
            return new Chart("No Dual Pixel Raw data available");

        var chartOptions = new Chart.ChartOptions(Color.White);
        var axisLabels = new List<Chart.AxisLabel>();
        var apertures = new List<double>(_ldr.Apertures);
        apertures.Sort();
        for (int i = 0; i < apertures.Count; i++)
        {
            axisLabels.Add(new Chart.AxisLabel(i, Math.Round(apertures[i], 1).ToString(), null));
        }

        chartOptions.HorizontalInfo = new Chart.AxisInfo(axisLabels, "Aperture");
        float? scale = _analysis.DualPixelScale;
        // The vertical axis depends on whether a scale exists, so axis units and plotted values
        // change together.
        chartOptions.VerticalInfo = scale.HasValue ? Axes.ScaledFocusOffset : Axes.FocusOffsetSteps;

        var series = new Chart.SeriesOptions("FO", Chart.SeriesType.Range);
        series.Color = Color.FromArgb(96, Color.Magenta);
        series.Size = 1f;
        chartOptions.Series.Add(series);

        series = new Chart.SeriesOptions("Markers", Chart.SeriesType.Points);
        series.Color = Color.Red;
        series.PointSize = 8;
        series.PointShape = ChartPointShape.Circle;
        chartOptions.Series.Add(series);

        var chart = new Chart(chartOptions);
        if (!string.IsNullOrEmpty(l))
        {
            chart.Title = l;
        }

        chart.Options.VerticalInfo.Markers.Add(new Chart.Marker(Color.Blue, 0d, "Perfect Focus", GraphicsPlus.MarkerStyle.Line));
        foreach (RunResult result in _ldr.Results)
        {
            if (result != null && result.DualPixel != null)
            {
                double aperture = result.ShotInfo.Aperture;
                double? index = chartOptions.HorizontalInfo.IndexOf(ApertureValues.Round(aperture).ToString());
                if (index.HasValue)
                {
                    double offset = result.DualPixel.Offset;
                    double spread = result.DualPixel.Spread;
                    if (scale.HasValue)
                    {
                        offset *= scale.Value;
                        spread *= scale.Value;
                    }

                    double low = offset - spread / 2d;
                    double high = offset + spread / 2d;
                    chart.AddValue("FO", new Chart.DataValue(index.Value, new Chart.DataRange(low, high, offset)));
                    chart.AddValue("Markers", new Chart.DataValue(index.Value, offset, result, GetTooltip(result)));
                }
            }
        }

        return chart;
    }

    /// <summary>
    /// Renders a 3D mesh of average quality over interpolated apertures and focus offsets, plus a
    /// line and diamonds at each column's best focus, viewed through the stored distance, latitude
    /// and longitude. Returns null when there are no results or fewer than 3 columns.
    /// </summary>
    private ImagePlus DrawSurfaceChart(string title, LayoutParams layout, bool useApertureMaximum, RenderRequest drawingRequest)
    {
        MultiTestAnalysis.QualityPeak colourBand = null;
        double[] warray;

        if (_ldr?.Results == null)
            return null;

        warray = _ldr.Apertures.ToArray();
        int step = 4;
        List<double> dlist = new List<double>();
        // Each gap between neighbouring sink apertures gives 4 values. Example: 2.8, 4, 5.6 give
        // 2.8, 3.1, 3.4, 3.7 and 4, 4.4, 4.8, 5.2. The last sink aperture itself is not added, so
        // n apertures give 4(n − 1) values.
        for (int i = 0; i < warray.Length - 1; i++)
        {
            double times = (warray[i + 1] - warray[i]) / step;
            for (int j = 0; j < step; j++)
                dlist.Add(warray[i] + times * j);
        }
        warray = dlist.ToArray();

        var surface = new SurfaceChart();
        colourBand = _analysis.GetOverallQualityPeak(_qualityMode);
        var config = new SurfaceChart.Config(SurfaceChart.EnumTheme.Standard, true);
        // columns = values − 4. Example: 3 apertures give 8 − 4 = 4 columns, so the last gap's
        // values don't become columns. Two apertures give 0 and return null here.
        int columns = warray.Length - step;
        if (columns < 3)
        {
            _logger.Warning("Not enough data to draw surface chart");
            return null;
        }

        var grid = new SurfaceChart.SurfaceSeries(160, columns, SurfaceChart.EnumSurfaceStyle.Mesh, new SurfaceChart.Pen(Color.Black, 0.2f), config, 4);
        // Uses the same 70%–100%-of-peak scale as the heat map, at alpha 192. Example: a peak of
        // 1000 and z = 925 give 0.75. Without an overall peak, every point gets Color.Empty.
        grid.ColorLookup = (minZ, maxZ, z) =>
        {
            if (colourBand == null) return Color.Empty;

            double top = colourBand.Quality;
            double bottom = top * 0.7;
            double span = top - bottom;
            double value = (z - bottom) / span;
            if (value < 0d) value = 0d;
            if (value > 1d) value = 1d;

            return Color.FromArgb(192, ColorHelper.FromHSV(value));
        };
        var scatter = new SurfaceChart.ScatterSeries(config);
        var line = new SurfaceChart.LineSeries(config);
        var linePoints = new List<SurfaceChart.SurfacePoint>();
        // Becomes false as soon as any column has a quality but bestQuality of 0.85 or less. After
        // that, the best-focus line is not drawn at all.
        bool contiguous = true;

        for (int id = 0; id < grid.Columns; id++)
        {
            int column = id;
            double aperture = warray[column];
            double? focus = _analysis.GetBestFocus(_qualityMode, aperture, out double bestQuality);
            if (focus.HasValue)
            {
                double? quality = _analysis.GetAverageQuality(_qualityMode, focus.Value, aperture);
                if (quality.HasValue)
                {
                    linePoints.Add(new SurfaceChart.SurfacePoint(column, focus.Value, quality.Value, null, null));
                    // Diamonds appear only above 0.85. The column whose aperture matches the
                    // overall peak (MathHelper.AreEqual with argument 1) is white, and the others
                    // are purple.
                    if (bestQuality > 0.85)
                    {
                        bool isOverallPeak = colourBand != null && MathHelper.AreEqual(colourBand.Aperture, aperture, 1);
                        var point = new SurfaceChart.SurfacePoint(column, focus.Value, quality.Value, null, null);
                        scatter.Add(point, SurfaceChart.eScatterShape.Diamond, 6, new SurfaceChart.Brush(isOverallPeak ? Color.White : Color.Purple), null);
                    }
                    else
                    {
                        contiguous = false;
                    }
                }
            }

            for (int row = 0; row < grid.Rows; row++)
            {
                // Maps rows 0–159 to focus offsets in quarter steps: row 0 is −20, row 80 is 0 and
                // row 159 is 19.75. The range is fixed, not taken from the analysis chart size.
                double focusOffset = row / 4d - 20d;
                double? value = _analysis.GetAverageQuality(_qualityMode, focusOffset, warray[id]);
                if (value.HasValue)
                {
                    grid.Set(row, id, new SurfaceChart.SurfacePoint(column, focusOffset, value.Value, null, null));
                }
            }
        }

        if (contiguous)
            line.AddPoints(linePoints, 2, null);

        surface.Reset();
        surface.Projection = SurfaceChart.EnumProjection.Perspective;
        surface.YAxis.Mirror = true;
        surface.XAxis.Mirror = true;
        surface.XAxis.ValueFormatter = v =>
        {
            // Returns null outside 0 to length − 1, so there is no label beyond the data.
            // Otherwise it truncates v to a column index and formats that interpolated aperture.
            if (v < 0d || v >= warray.Length)
                return null;

            return ApertureFormatter.Default.Format(warray[(int) v]);
        };
        // With interval 4, labels fall on columns 0, 4, 8…, which hold the sink's own apertures.
        surface.XAxis.Interval = step;
        surface.XAxis.Scale = 1.5;
        surface.XAxis.LegendText = "Aperture";
        surface.YAxis.LegendText = "Focus Offset";
        surface.ZAxis.LegendText = "Quality";
        surface.Lighting = SurfaceChart.EnumLighting.Soft;
        surface.Orientation = SurfaceChart.EnumOrientation.Default;
        surface.AddSeries(new SurfaceChart.SeriesBase[] { grid, line, scatter });
        // Applies the view fields that HandleGraphClick changes.
        surface.SetView(_legacy_viewDistance, _legacy_viewLatitude, _legacy_viewLongitude, true);

        var image = new ImagePlus(layout);
        using (var plus = new GraphicsPlus(image, true))
        {
            surface.Render(plus);
            if (drawingRequest.IncludeColourbar)
            {
                PlusColourBar.ColourBar colourBar = ColourBars.Default();
                PlusColourBar.Draw(plus, new PlusRect(0f, 0f, plus.Width, plus.Height), 0.15f, PlusColourBar.EnumLocation.Right, colourBar);
            }
        }

        return image;
    }

    /// <summary>
    /// Scatters every logged focus step's quality against its focus, across all step logs, on a
    /// fixed horizontal axis from −30 to 30 with interval 5. Returns null without a sink and a
    /// placeholder when there are no step logs.
    /// </summary>
    private Chart GetQualityByFocusPositionChart(string title)
    {
        if (_ldr == null)
            return null;

        if (_ldr.FocusSteps == null || !_ldr.FocusSteps.Any())
        {
            return new Chart("No focus step data");
        }

        var chartOptions = new Chart.ChartOptions(Color.White)
        {
            HorizontalInfo = new Chart.AxisInfo(-30d, 30d, 5, Strings.FocusPosition),
            VerticalInfo = Axes.Quality
        };
        var series = new Chart.SeriesOptions("Points", Chart.SeriesType.Points);
        series.Fill = false;
        series.Size = 1f;
        series.Color = Color.DarkRed;
        series.PointShape = ChartPointShape.Circle;
        series.PointSize = 7;
        chartOptions.Series.Add(series);

        var chart = new Chart(chartOptions);
        if (!string.IsNullOrEmpty(title))
        {
            chart.Title = title;
        }

        foreach (List<FocusStepLog.Entry> steps in _ldr.FocusSteps)
        {
            foreach (FocusStepLog.Entry focusStep in steps)
            {
                chart.AddValue("Points", new Chart.DataValue(focusStep.Focus, focusStep.Quality));
            }
        }

        return chart;
    }

    /// <summary>
    /// Carries the request to redraw and the action DoHitTest chose. HandleGraphClick reads both.
    /// </summary>
    private class InteractOption
    {
        public RenderRequest Request;
        public EnumAction Action;

        public enum EnumAction
        {
            Left = 0,
            Right = 1,
            Down = 2,
            Up = 3,
            Zoom = 4,
        }
    }

    public class MultiRenderRequest : RenderRequest
    {
        public MultiRenderRequest(int l) : base(l)
        {
        }

        public override string ToString()
        {
            // Prints the chart ID in braces.
            return "{Chart=" + ID.ToString() + "}";
        }
    }

    private enum RotationAxis
    {
        X = 0,
        Y = 1,
        Z = 2,
    }

    /// <summary>
    /// The values are the IDs carried by requests and menu items, and Draw casts the ID back to
    /// this enum. Changing a value changes which chart an existing ID selects.
    /// </summary>
    [ChartGroup(Name = "Multi")]
    public enum MultiChart
    {
        QualityGridMax = 0,
        QualityGridApertureMax = 1,
        QualityAndShiftGridMax = 2,
        QualityAndShiftGridApertureMax = 3,
        AverageQuality = 4,
        QualityByAperture = 5,
        QualityAtFocusByAperture = 6,
        FocusShift = 7,
        ScoreByAperture1 = 8,
        ScoreByAperture2 = 9,
        ScoreByAperture3 = 10,
        ScoreByAperture4 = 11,
        ImageMotion = 12,
        MotionTrace = 13,
        CornerBrightness = 14,
        QualityByFocusPosition = 15,
        Unused = 16,
        SurfaceChart = 17,
        DualPixelRaw = 18,
    }
}
