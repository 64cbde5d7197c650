/*
 * Builds the chart data for a set of lens test results held by a chart, in five kinds: per-point
 * peak and measured values, quality, confidence bands, a normalised response plot and a peak range
 * plot. ChartTitles offers Response and PeakRange in batch mode and the other three otherwise.
 * GetChart maps the requested type to one Draw method, which fills a ChartData.Layout with series,
 * builds a ChartData from it and then adds points and axis lines. The results object is read once
 * in the constructor and shared by every Draw method; when it is absent only an empty chart is
 * produced. Exceptions thrown while drawing become an error chart carrying the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;
using NORVOLIO.FoCal.Common.Chart;
using NORVOLIO.FoCal.Common.Lens;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.LensFile;

namespace NORVOLIO.FoCal.Core.Drawing.Charts;

/// <summary>
/// Holds the chart and its test results, lists the available chart titles and draws each chart kind
/// on request.
/// </summary>
internal class ChartMethods : ChartExtents
{
    /// <summary>
    /// Each measurement kind uses two series: the Key names the symbol series that carries labels
    /// and tooltips, and the Name names the line series that also supplies the legend text. Every
    /// value is added to both, so the dots and the joining line share the same data.
    /// </summary>
    private const string PeakName = "Peak";
    private const string MeasuredName = "Measured";
    private const string PeakKey = "REFP";
    private const string MeasuredKey = "MEAP";

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// DrawResponse picks a colour by point index modulo the eight entries, so point 9 (index 8)
    /// repeats RoyalBlue.
    /// </summary>
    private static readonly Color[] Palette = new Color[]
    {
        Color.RoyalBlue, Color.DarkOrange, Color.SeaGreen, Color.MediumOrchid,
        Color.Firebrick, Color.Teal, Color.Goldenrod, Color.SlateGray
    };

    /// <summary>
    /// These colours are used both for each series and for its dashed average line, so each average
    /// line matches its series.
    /// </summary>
    private Color _referenceColor = Color.Blue;
    private Color _measuredColor = Color.Red;

    /// <summary>
    /// Passes the out flag straight through from GetSettingValue and keeps null as null. Any other
    /// value must be a boxed int, because unboxing a different boxed type to int? throws
    /// InvalidCastException.
    /// </summary>
    public int? GetSetting(ChartMethodInput i, Setting s, int p, int n, out bool c)
    {
        object? num = GetSettingValue(i, s, p, n, out c);
        if (num == null)
        {
            return null;
        }

        return (int?)num;
    }

    public ChartMethods(FocalChart chart, LensFileX lensFile) : base(chart)
    {
        _chart = chart;
        // _tests is null when chart is null or when CurrentTests is not a LensFileX2, so a
        // non-null _tests also implies a non-null _chart.
        _tests = chart?.CurrentTests as LensFileX2;
        _lensFile = lensFile;
    }

    /// <summary>
    /// The integer id of each title is the ChartType value, which GetChart casts back to pick the
    /// Draw method. A null _tests counts as non-batch.
    /// </summary>
    public override ChartTitleExtents[] ChartTitles
    {
        get
        {
            List<ChartTitleExtents> list = [];
            if (_tests?.BatchMode ?? false)
            {
                list.Add(new ChartTitleExtents((int)ChartType.Response, Strings.ResponseChart, null,
                    ChartLayoutKind.Batch, null));
                list.Add(new ChartTitleExtents((int)ChartType.PeakRange, Strings.PeakRangeChart, null,
                    ChartLayoutKind.Batch, null));
                return list.ToArray();
            }

            list.Add(new ChartTitleExtents((int)ChartType.Quality, Strings.QualityChart, null,
                ChartLayoutKind.Percentage, ChartInfo.Quality));

            list.Add(new ChartTitleExtents((int)ChartType.PeakMeasured, Strings.PeakMeasuredChart, null,
                ChartLayoutKind.Scatter, ChartInfo.PeakMeasured));

            list.Add(new ChartTitleExtents((int)ChartType.Confidence, Strings.ConfidenceChart, null,
                ChartLayoutKind.Band, ChartInfo.Confidence));

            return list.ToArray();
        }
    }

    /// <summary>
    /// Returns an empty chart when there are no results, an error chart when drawing throws, and
    /// null only for an unknown chart type.
    /// </summary>
    protected override ChartResult? GetChart(ChartMethodInput input, Setting setting)
    {
        ChartMethodInput request = input;
        string title = GetTitle(request.ChartType);
        if (FocalApp.Debug.IsDeveloper && _tests != null)
        {
            title = title + " (" + TestModeNames.Get(_tests.Mode) + ")";
        }

        // This check must come before the switch, because every Draw method dereferences _tests
        // without checking it.
        if (_tests == null)
        {
            return new ChartResult(EmptyChart(setting, title));
        }

        try
        {
            switch ((ChartType)request.ChartType)
            {
                case ChartType.PeakMeasured:
                    return CreateResult(DrawPeakMeasured(title), request);
                case ChartType.Quality:
                    return CreateResult(DrawQuality(title), request);
                case ChartType.Confidence:
                    return CreateResult(DrawConfidence(title), request);
                case ChartType.Response:
                    return CreateResult(DrawResponse(title), request);
                case ChartType.PeakRange:
                    return CreateResult(DrawPeakRange(title), request);
                default:
                    // Control falls through to the final return null after this.
                    Log.Error("Unhandled chart type: " + request.ChartType);
                    break;
            }
        }
        catch (Exception ex)
        {
            return new ChartResult(ErrorChart(setting,
                "An error occurred while trying to draw the chart!" + Environment.NewLine + Environment.NewLine + ex.Message,
                title));
        }

        return null;
    }

    /// <summary>
    /// Adds a symbol series under key and a line series under legend with the same colour. In Setup
    /// mode the dot labels are hidden.
    /// </summary>
    private void AddSeries(ChartData.Layout layout, Color color, string key, string legend)
    {
        ChartData.Series series = new ChartData.Series(key, ChartData.SeriesType.Symbol)
        {
            SymbolSize = 10,
            SymbolShape = SymbolShape.Circle,
            SymbolBorder = Color.Black,
            Color = color,
            HideLabels = _tests.Mode == TestMode.Setup
        };
        layout.Series.Add(series);
        series = new ChartData.Series(legend, ChartData.SeriesType.Line)
        {
            LineWidth = 1f,
            LineStyle = LineStyle.Solid,
            Color = color,
            LegendText = legend
        };
        layout.Series.Add(series);
    }

    private void AddPeakSeries(ChartData.Layout layout)
    {
        AddSeries(layout, _referenceColor, PeakKey, PeakName);
        AddSeries(layout, _measuredColor, MeasuredKey, MeasuredName);
    }

    /// <summary>
    /// Plots every result point at x = index + 1, so index 0 sits at 1 on an axis running from 1 to
    /// MaxPoints. A point's Measured and Peak values are each optional; a missing one adds nothing
    /// for that x. The y value comes from GetValue for the current test mode.
    /// </summary>
    private ChartData DrawPeakMeasured(string title)
    {
        ChartData.Layout layout = new ChartData.Layout(Color.White)
        {
            XAxis = new ChartData.Axis(1d, _tests.MaxPoints, "Point Number"),
            YAxisMode = AxisMode.Points
        };
        ConfigureLayout(layout, true);
        AddPeakSeries(layout);
        ChartData chart = new ChartData(layout);
        if (!string.IsNullOrEmpty(title))
        {
            chart.Title = title;
        }

        chart.ReverseYAxisLabels = ChartData.ReverseYAxisLabelInfo.Never;
        LensFileX2.Summary? summary;
        for (int i = 0; i < _tests.PointCount; i++)
        {
            int x = i + 1;
            Measurement? measurement;
            LensFileX2.PointResult? point = _tests.Results.GetPoint(i);
            if (point != null)
            {
                if ((measurement = point.Measured) != null)
                {
                    // The as-cast gives null for any measurement that is not an ImageMeasurement.
                    chart.AddPoint(MeasuredKey, new ChartData.Point(x, measurement.GetValue(_tests.Mode), measurement,
                        measurement.Label, measurement.Tooltip, GetImageLink(measurement as ImageMeasurement)));
                    chart.AddPoint(MeasuredName, new ChartData.Point(x, measurement.GetValue(_tests.Mode)));
                }

                if ((measurement = point.Peak) != null)
                {
                    chart.AddPoint(PeakKey, new ChartData.Point(x, measurement.GetValue(_tests.Mode), measurement,
                        measurement.Label, measurement.Tooltip, GetImageLink(measurement as ImageMeasurement)));
                    chart.AddPoint(PeakName, new ChartData.Point(x, measurement.GetValue(_tests.Mode)));
                }
            }
        }

        // The summary averages appear as dashed horizontal lines in the colours of their series.
        summary = LensFileX2.GetSummary(_tests);
        if (summary != null)
        {
            double? measured = summary.Measured?.Average;
            if (measured.HasValue)
            {
                chart.ComplexChart.YAxis.AxisLines.Add(new ChartData.AxisLine(_measuredColor, measured.Value, null,
                    AxisLineStyle.Dashed));
            }

            double? peak = summary.Peak?.Average;
            if (peak.HasValue)
            {
                chart.ComplexChart.YAxis.AxisLines.Add(new ChartData.AxisLine(_referenceColor, peak.Value, null,
                    AxisLineStyle.Dashed));
            }
        }

        // A lens curve is overlaid only when the results have a profile, the lens has curves and
        // one is found for the chart's focal length. _chart is non-null here because _tests is
        // non-null.
        if (_tests.Results.HasProfile)
        {
            LensProfile? lens = _tests.GetLens();
            if (lens != null)
            {
                CurveSet<LensCurve>? curves = lens.Curves;
                if (curves != null)
                {
                    LensCurve? curve = LensCurve.Find(curves, _chart.FocalLength);
                    if (curve != null)
                    {
                        AddLensCurve(chart, curve, 1d);
                    }
                }
            }
        }

        return chart;
    }

    /// <summary>
    /// Draws three filled bands in percent, with thresholds stored as fractions and scaled by 100.
    /// With Good 0.8 and Fair 0.6, the bands are green from 80 to the axis maximum, orange from 60
    /// to 80 and red from 0 to 60. The y axis is read through chart.ComplexChart, so the ChartData
    /// must already be built.
    /// </summary>
    private void AddQualityBands(ChartData chart)
    {
        double good = LensFileX2.Thresholds.Good;
        double fair = LensFileX2.Thresholds.Fair;
        Color goodColor = Color.LimeGreen;
        Color fairColor = Color.Orange;
        Color poorColor = Color.Red;
        chart.ComplexChart.YAxis.AxisLines.Add(new ChartData.AxisLine(good * 100d, chart.ComplexChart.YAxis.Maximum,
            goodColor, goodColor, true));
        chart.ComplexChart.YAxis.AxisLines.Add(new ChartData.AxisLine(fair * 100d, good * 100d, fairColor, fairColor, true));
        chart.ComplexChart.YAxis.AxisLines.Add(new ChartData.AxisLine(0d, fair * 100d, poorColor, poorColor, true));
    }

    /// <summary>
    /// Plots each point's quality fraction as a percentage, so 0.734 becomes 73.4. Points without a
    /// quality value are skipped. A profile switches the y axis to Extended mode.
    /// </summary>
    private ChartData DrawQuality(string title)
    {
        Color pointColor = Color.Orange;
        ChartData.Layout layout = new ChartData.Layout(Color.White)
        {
            XAxis = new ChartData.Axis(1d, _tests.MaxPoints, Strings.PointNumber)
        };
        if (_tests.Results.HasProfile)
        {
            layout.YAxisMode = AxisMode.Extended;
        }
        else
        {
            layout.YAxisMode = AxisMode.Standard;
        }

        ChartData.Series series = new ChartData.Series("P", ChartData.SeriesType.Symbol)
        {
            SymbolSize = 10,
            SymbolShape = SymbolShape.Circle,
            SymbolBorder = Color.Black,
            Color = pointColor,
            HideLabels = _tests.Mode == TestMode.Setup,
            Highlight = true
        };
        layout.Series.Add(series);
        AddModeAxis(layout, _tests.Mode, Strings.Quality);
        ChartData chart = new ChartData(layout);
        if (!string.IsNullOrEmpty(title))
        {
            chart.Title = title;
        }

        chart.ReverseYAxisLabels = ChartData.ReverseYAxisLabelInfo.Never;
        AddQualityBands(chart);
        LensFileX2.Summary? summary;
        for (int i = 0; i < _tests.PointCount; i++)
        {
            int x = i + 1;
            double? quality = _tests.Results.GetPoint(i)?.Quality;
            if (quality.HasValue)
            {
                double value = quality.Value * 100d;
                chart.AddPoint("P", new ChartData.Point(x, value));
                // Each value also goes to the series named for the current mode, alongside the "P"
                // symbol series.
                chart.AddPoint(GetModeSeriesName(_tests.Mode), new ChartData.Point(x, value));
            }
        }

        summary = LensFileX2.GetSummary(_tests);
        if (summary != null)
        {
            // The average quality is drawn as a dashed black line, scaled by 100 like the points.
            double? overall = summary.Quality?.Average;
            if (overall.HasValue)
            {
                chart.ComplexChart.YAxis.AxisLines.Add(new ChartData.AxisLine(Color.Black, overall.Value * 100d, null,
                    AxisLineStyle.Dashed));
            }
        }

        return chart;
    }

    /// <summary>
    /// Returns null before building anything when no confidence values exist. Here x comes from the
    /// index in the confidence array, not from PointCount.
    /// </summary>
    private ChartData? DrawConfidence(string title)
    {
        ChartData.Layout layout = new ChartData.Layout(Color.White);
        LensFileX2.ConfidenceValue[]? values = _tests.GetConfidence();
        if (values == null)
        {
            return null;
        }

        layout.XAxis = new ChartData.Axis(1d, _tests.MaxPoints, Strings.PointNumber);
        if (_tests.Results.HasProfile)
        {
            layout.YAxisMode = AxisMode.Extended;
        }
        else
        {
            layout.YAxisMode = AxisMode.Standard;
        }

        ChartData.Series series = new ChartData.Series("C", ChartData.SeriesType.Range)
        {
            LineWidth = 1f,
            Color = Color.FromArgb(96, Color.LimeGreen),
            LegendText = Strings.ConfidenceRange
        };
        layout.Series.Add(series);
        series = new ChartData.Series("L", ChartData.SeriesType.Line)
        {
            LineWidth = 1f,
            Color = Color.Orange,
            LegendText = Strings.Quality
        };
        layout.Series.Add(series);
        series = new ChartData.Series("P", ChartData.SeriesType.Symbol)
        {
            SymbolSize = 10,
            SymbolShape = SymbolShape.Circle,
            SymbolBorder = Color.Black,
            Color = Color.Orange,
            HideLabels = _tests.Mode == TestMode.Setup,
            Highlight = true
        };
        layout.Series.Add(series);
        ChartData chart = new ChartData(layout)
        {
            ReverseYAxisLabels = ChartData.ReverseYAxisLabelInfo.Never
        };
        if (!string.IsNullOrEmpty(title))
        {
            chart.Title = title;
        }

        AddQualityBands(chart);
        for (int i = 0; i < values.Length; i++)
        {
            int x = i + 1;
            // A missing value skips the point, its line and its band. A missing confidence skips
            // only the band.
            if (values[i].Value.HasValue)
            {
                double value = values[i].Value.Value * 100d;
                chart.AddPoint("P", new ChartData.Point(x, value));
                chart.AddPoint("L", new ChartData.Point(x, value));
                if (values[i].Confidence.HasValue)
                {
                    // The band half-width is the shortfall from full confidence in percent. A
                    // value of 0.7 with confidence 0.9 gives 70 ± 10, so the band runs from 60 to
                    // 80.
                    double spread = (1d - values[i].Confidence.Value) * 100d;
                    double low = value - spread;
                    double high = value + spread;
                    chart.AddPoint("C", new ChartData.Point(x, new ChartData.Range(low, high)));
                }
            }
        }

        return chart;
    }

    /// <summary>
    /// Falls back to 1 when the fit scale is NaN or infinite, so the response and range maths stay
    /// finite.
    /// </summary>
    private static double GetScale(PeakFit fit)
    {
        if (!double.IsFinite(fit.Scale))
        {
            return 1d;
        }

        return fit.Scale;
    }

    /// <summary>
    /// Normalises each fitted point's samples onto one shared response curve and marks each peak,
    /// plus a shifted peak where an offset applies. Returns null when there is no fit or no
    /// analysis points.
    /// </summary>
    private ChartData? DrawResponse(string title)
    {
        PeakFit? fit = _tests.GetFit();
        List<AnalysisPoint>? points = _tests.Analysis?.Points;
        if (fit == null || points == null)
        {
            return null;
        }

        string peakName = Strings.PeakPosition;
        ChartData.Layout layout = new ChartData.Layout(Color.White)
        {
            YAxis = new ChartData.Axis(0d, 110d, Strings.Response)
        };
        List<(string Key, double X, double Y)> samples = [];
        List<(double X, double Y)> peaks = [];
        List<(double X, double Y)> corrected = [];
        List<(string Key, double Scale)> curves = [];
        // limit is the x half-width of the axis. It starts at 5 and grows to cover every sample
        // and peak.
        double limit = 5d;
        double scale = GetScale(fit);
        string correctedName;
        ChartData chart;
        // Iterates only over indices present in both lists. Invalid fits are skipped, but the
        // colour and number still follow i, so each point keeps its own colour and label.
        for (int i = 0; i < points.Count && i < fit.Points.Count; i++)
        {
            PeakFitPoint point = fit.Points[i];
            if (point.Fit != null && point.Fit.IsValid)
            {
                Color color = Palette[i % Palette.Length];
                string key = $"P{i}";
                string legend = $"{Strings.Point} {i + 1}";
                layout.Series.Add(new ChartData.Series(legend, ChartData.SeriesType.Line)
                {
                    Color = color,
                    LineWidth = 2f,
                    LegendText = legend
                });
                layout.Series.Add(new ChartData.Series(key, ChartData.SeriesType.Symbol)
                {
                    Color = color,
                    SymbolSize = 10,
                    SymbolShape = SymbolShape.Square,
                    SymbolBorder = color
                });
                // A negative direction mirrors the offsets, so all points face the same way on the
                // plot.
                int direction = points[i].Direction >= 0 ? 1 : -1;
                double factor = scale / point.Fit.Width;
                int j = 0;
                // A null Positions array gives zero iterations. Values is indexed in step with
                // Positions.
                while (j < (point.Positions?.Length ?? 0))
                {
                    // With center 10, width 2, scale 4 and position 11, x = (11 − 10) × 4 / 2 = 2.
                    // A value of 45 with a fit height of 90 gives y = 50.
                    double x = direction * (point.Positions[j] - point.Fit.Center) * factor;
                    samples.Add((key, x, point.Values[j] / point.Fit.Height * 100d));
                    limit = Math.Max(limit, Math.Abs(x));
                    j++;
                }

                // The curve key is the legend name, so the curve points go to the line series
                // while the samples go to the "P{i}" symbol series.
                curves.Add((legend, scale));
                if (point.HasPeak)
                {
                    // The peak position is negated and scaled the same way as the samples.
                    double peak = -point.PeakPosition * point.Factor * scale;
                    peaks.Add((peak, point.PeakValue / point.Fit.Height * 100d));
                    limit = Math.Max(limit, Math.Abs(peak));
                    if (fit.Offset != 0d && points[i].Offset.HasValue)
                    {
                        double shifted = peak + points[i].Offset.Value;
                        // The corrected peak is placed on the theoretical curve y = 100 / sqrt(1 +
                        // (x/s)²) at its shifted x.
                        corrected.Add((shifted, 100d / Math.Sqrt(1d + shifted / scale * (shifted / scale))));
                        limit = Math.Max(limit, Math.Abs(shifted));
                    }
                }
            }
        }

        // Adds 10 % margin and rounds up, so a widest |x| of 7.3 becomes ceil(8.03) = 9.
        limit = Math.Ceiling(limit * 1.1);
        layout.XAxis = new ChartData.Axis(-limit, limit, Strings.Offset);
        layout.XAxis.AxisLines.Add(new ChartData.AxisLine(Color.FromArgb(160, Color.Black), 0d, null,
            AxisLineStyle.Dashed));
        layout.Series.Add(new ChartData.Series(peakName, ChartData.SeriesType.Symbol)
        {
            Color = Color.Black,
            SymbolSize = 15,
            SymbolShape = SymbolShape.Circle,
            SymbolBorder = Color.White,
            LegendText = peakName
        });
        correctedName = Strings.CorrectedPeak;
        // The corrected-peak series is added only when at least one corrected point exists.
        if (corrected.Count > 0)
        {
            layout.Series.Add(new ChartData.Series(correctedName, ChartData.SeriesType.Symbol)
            {
                Color = Color.Crimson,
                SymbolSize = 15,
                SymbolShape = SymbolShape.Circle,
                SymbolBorder = Color.White,
                LegendText = correctedName
            });
        }

        chart = new ChartData(layout)
        {
            ReverseYAxisLabels = ChartData.ReverseYAxisLabelInfo.Never
        };
        if (!string.IsNullOrEmpty(title))
        {
            chart.Title = title;
        }

        foreach ((string key, double curveScale) in curves)
        {
            // Samples the curve at 101 points from −limit to limit in steps of limit/50. The 1e-9
            // tolerance keeps the last point despite accumulated rounding. At x = s the curve
            // gives 100/√2 ≈ 70.7.
            for (double x = -limit; x <= limit + 1e-09; x += limit / 50d)
            {
                chart.AddPoint(key, new ChartData.Point(x, 100d / Math.Sqrt(1d + x / curveScale * (x / curveScale))));
            }
        }

        foreach ((string Key, double X, double Y) sample in samples.Where(sample => Math.Abs(sample.X) <= limit))
        {
            chart.AddPoint(sample.Key, new ChartData.Point(sample.X, sample.Y));
        }

        foreach ((double X, double Y) peak in peaks)
        {
            chart.AddPoint(peakName, new ChartData.Point(peak.X, peak.Y));
        }

        foreach ((double X, double Y) shifted in corrected)
        {
            chart.AddPoint(correctedName, new ChartData.Point(shifted.X, shifted.Y));
        }

        return chart;
    }

    /// <summary>
    /// Shows one column per fit point, with the peak position as a dot and a range bar from its
    /// lower to its upper factor, all shifted by the point's offset. Returns null without a fit.
    /// </summary>
    private ChartData? DrawPeakRange(string title)
    {
        PeakFit? fit = _tests.GetFit();
        if (fit == null)
        {
            return null;
        }

        double scale = GetScale(fit);
        List<AnalysisPoint>? points = _tests.Analysis?.Points;

        // Gives 0 when the fit has no offset. Otherwise it uses the offset of the 1-based point,
        // falling back to the fit offset when that point is missing or has none.
        double OffsetAt(int number)
        {
            if (fit.Offset == 0d)
            {
                return 0d;
            }

            double? offset = points?.ElementAtOrDefault(number - 1)?.Offset;
            return offset ?? fit.Offset;
        }

        List<(int Number, PeakFitPoint Point)> peaks = fit.Points
            .Select((point, index) => (Number: index + 1, Point: point))
            .Where(item => item.Point.HasPeak)
            .ToList();
        // For each peak the extent is max(1, |PeakPosition|) × UpperFactor × scale + |offset|,
        // with a floor of 5. PeakPosition −3, UpperFactor 1.5, scale 2 and offset 1 give 10. With
        // no peaks, DefaultIfEmpty yields 0, so the floor of 5 applies.
        double range = Math.Max(5d, peaks
            .Select(item => Math.Max(1d, Math.Abs(item.Point.PeakPosition)) * item.Point.UpperFactor * scale + Math.Abs(OffsetAt(item.Number)))
            .DefaultIfEmpty(0d)
            .Max());
        // Adds 15 % margin and rounds up: 10 becomes 12, and 5 becomes 6.
        range = Math.Ceiling(range * 1.15);
        ChartData chart = new ChartData(new ChartData.Layout(Color.White)
        {
            XAxis = new ChartData.Axis(0.5, Math.Max(fit.Points.Count, 1) + 0.5, 1, Strings.Point),
            YAxis = new ChartData.Axis(-range, range, Strings.Offset),
            Series =
            {
                new ChartData.Series("R", ChartData.SeriesType.Range)
                {
                    Color = Color.FromArgb(110, Color.RoyalBlue),
                    LineWidth = 1f,
                    LegendText = Strings.ConfidenceRange
                },
                new ChartData.Series("P", ChartData.SeriesType.Symbol)
                {
                    Color = Color.RoyalBlue,
                    SymbolSize = 10,
                    SymbolShape = SymbolShape.Circle,
                    SymbolBorder = Color.Black,
                    LegendText = Strings.PeakPosition
                }
            }
        })
        {
            ReverseYAxisLabels = ChartData.ReverseYAxisLabelInfo.Never
        };
        if (!string.IsNullOrEmpty(title))
        {
            chart.Title = title;
        }

        // The solid line marks zero offset.
        chart.ComplexChart.YAxis.AxisLines.Add(new ChartData.AxisLine(Color.FromArgb(160, Color.Black), 0d, null,
            AxisLineStyle.Solid));
        foreach ((int number, PeakFitPoint point) in peaks)
        {
            double peak = -point.PeakPosition;
            double offset = OffsetAt(number);
            // The dot uses the central factor. The range below uses the lower and upper factors
            // with the same sign, scale and offset.
            chart.AddPoint("P", new ChartData.Point(number, peak * point.Factor * scale + offset));
            chart.AddPoint("R", new ChartData.Point(number, new ChartData.Range(
                peak * point.LowerFactor * scale + offset,
                peak * point.UpperFactor * scale + offset)));
        }

        // The fit centre is drawn only when finite, negated and scaled the same way as the peaks.
        if (double.IsFinite(fit.Center))
        {
            chart.ComplexChart.YAxis.AxisLines.Add(new ChartData.AxisLine(Color.RoyalBlue, -fit.Center * scale, null,
                AxisLineStyle.Dashed));
        }

        return chart;
    }

    /// <summary>
    /// The chart supplies the focal length used to find the lens curve.
    /// </summary>
    private readonly FocalChart? _chart;

    /// <summary>
    /// The results that every Draw method reads; set once in the constructor.
    /// </summary>
    private readonly LensFileX2? _tests;

    private readonly LensFileX _lensFile;

    /// <summary>
    /// A chart input that carries only the chart type; ToString shows that type.
    /// </summary>
    internal class ChartRequest : ChartMethodInput
    {
        public ChartRequest(int chartType) : base(chartType)
        {
        }

        public override string ToString()
        {
            return "{Chart=" + ChartType + "}";
        }
    }

    /// <summary>
    /// The integer values are the ids that ChartTitles publishes and GetChart casts back, so both
    /// sides must agree on them.
    /// </summary>
    [ChartGroup(Name = "CalCheck")]
    internal enum ChartType
    {
        Quality = 0,
        PeakMeasured = 1,
        Confidence = 2,
        Response = 3,
        PeakRange = 4
    }
}
