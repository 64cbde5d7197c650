/*
 * Builds line charts for one autofocus-tuning run held by a HexVectorCore. DrawChartImpl maps a
 * chart id to one private builder, passing it an error message to use as the title. Most builders
 * then follow the same order: make a LineChart.Definition with axes and named series, build the
 * chart, set the title, add the best-focus marker, and add points by series name. Points are filed
 * under the series name given to AddPoint, so each name must match a series in the definition. The
 * core and run are set once in the constructor and only read afterwards. Any exception thrown by a
 * builder is caught and drawn as an error chart.
 */
using NORVOLIO.Common.Utility;
using NORVOLIO.Drawing;
using NORVOLIO.FoCalDB;
using NORVOLIO.FoCal.Common.LensAnalysisResults;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Charting.HexVector;
using NORVOLIO.FoCal.Core.Charting.Renderers;
using NORVOLIO.FoCal.Core.DataCollectionRuns;
using NORVOLIO.FoCal.Core.Math;
using NORVOLIO.FoCal.Core.Reporting;
using NORVOLIO.FoCal.Core.Reporting.DataInsert;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO.FoCal.Core.Charting
{
    /// <summary>
    /// Chart renderer for a hex-vector tuning run. It draws from the core's data points and from
    /// the run's analysis, profile, dual-pixel and front/back-focus data.
    /// </summary>
    internal class HexVectorRenderer : ChartRenderer 
    {
        #region Structs

        /// <summary>
        /// Chart parameters that carry only the chart id. ToString shows the id in braces, so chart
        /// 3 gives "{Chart=3}".
        /// </summary>
        public class HexVectorChartParameters : ChartParameters
        {
            public HexVectorChartParameters(int chart) : base(chart)
            {
            }

            public override string ToString()
            {
                return "{Chart=" + Chart.ToString() + "}";
            }
        }

        /// <summary>
        /// Each value's int cast is the chart id used by ChartItems and DrawChartImpl. Ids follow
        /// declaration order, from LensProfile = 0 to CaptureTime = 10, so reordering or inserting
        /// values changes existing ids.
        /// </summary>
        [ChartPrefix(Prefix = "FA")]
        public enum HexVectorChartType
        {
            LensProfile,
            AdsHistogram,
            Ads,
            Astigmatism,
            RelativeBlur,
            Chromatic,
            TestPoints,
            AbsoluteMotion,
            ImageMotion,
            FrontBackFocus,
            CaptureTime,
        }

        /// <summary>
        /// AddTypicalRange accepts only MinMax. Mean and Median reach its throw whenever the
        /// profile curve yields statistics at some position.
        /// </summary>
        public enum RenderMode
        {
            Mean,
            Median,
            MinMax,
        }

        #endregion

        #region Variables

        /// <summary>
        /// Core passed to the constructor. It can be null, so several builders check it before
        /// reading DataPoints, Region or Settings.
        /// </summary>
        private readonly HexVectorCore m_Core;
        /// <summary>
        /// The core's Run cast to AfTuneRun. It is null when the core is null or its run is another
        /// type, and in that case DrawChartImpl draws an error chart for every id.
        /// </summary>
        private readonly AfTuneRun m_Run;
        private readonly IEndProgramHandler m_EndProgramHandler;

        /// <summary>
        /// Series name shared by the lens-profile, ADS and astigmatism definitions.
        /// </summary>
        private const string HvrSeriesName = "HVR";
        /// <summary>
        /// A channel fit's best-focus marker is drawn only when its Confidence is strictly greater
        /// than this value, so a fit at exactly 0.9 gets no marker.
        /// </summary>
        public const double MinimumFitConfidence = 0.9;

        private static NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

        #endregion

        #region Constructor

        /// <summary>
        /// The null-conditional access lets a null core through. m_Core and m_Run are then both
        /// null, and DrawChartImpl's run check turns every request into an error chart.
        /// </summary>
        public HexVectorRenderer(HexVectorCore core, IEndProgramHandler endProgramHandler) : base(core) 
        {
            this.m_Core = core;
            this.m_Run = core?.Run as AfTuneRun;
            this.m_EndProgramHandler = endProgramHandler;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Builds a new array on every read. Lens Profile is always included, and the nine further
        /// charts are added only when the AdvancedCharts feature is enabled. The Ads chart id is
        /// never listed here, although DrawChartImpl can still draw it when asked by id.
        /// </summary>
        public override ChartItem[] ChartItems
        {
            get
            {
                List<ChartItem> chartsList = new List<ChartItem>();

                chartsList.Add(new ChartItem((int)HexVectorChartType.LensProfile, "Lens Profile", null, ChartHelp.Topic.LensProfile, ChartInfo.LensProfile));
                if (AppSettings.Current.IsEnabled(Feature.AdvancedCharts))
                {
                    chartsList.Add(new ChartItem((int)HexVectorChartType.AdsHistogram, Strings.AdsHistogram, null, ChartHelp.Topic.AdsHistogram, null));
                    chartsList.Add(new ChartItem((int)HexVectorChartType.CaptureTime, Strings.AfCaptureTime, null, ChartHelp.Topic.AfCaptureTime, ChartInfo.CaptureTime));
                    chartsList.Add(new ChartItem((int)HexVectorChartType.Astigmatism, Strings.Astigmatism, null, ChartHelp.Topic.Astigmatism, ChartInfo.Astigmatism));
                    chartsList.Add(new ChartItem((int)HexVectorChartType.RelativeBlur, Strings.RelativeBlur, null, ChartHelp.Topic.RelativeBlur, ChartInfo.RelativeBlur));
                    chartsList.Add(new ChartItem((int)HexVectorChartType.Chromatic, Strings.ChromaticAberration, null, ChartHelp.Topic.Chromatic, ChartInfo.Chromatic));
                    chartsList.Add(new ChartItem((int)HexVectorChartType.TestPoints, Strings.TestPoints, null, ChartHelp.Topic.TestPoints, ChartInfo.TestPoints));
                    chartsList.Add(new ChartItem((int)HexVectorChartType.AbsoluteMotion, Strings.AbsoluteMotion, null, ChartHelp.Topic.AbsoluteMotion, ChartInfo.AbsoluteMotion));
                    chartsList.Add(new ChartItem((int)HexVectorChartType.ImageMotion, Strings.ImageMotion, null, ChartHelp.Topic.ImageMotion, ChartInfo.ImageMotion));
                    chartsList.Add(new ChartItem((int)HexVectorChartType.FrontBackFocus, Strings.FrontBackFocus, null, ChartHelp.Topic.FrontBackFocus, ChartInfo.FrontBackFocus));
                }

                return chartsList.ToArray();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Hit-tests the given pixel through the base HitTest, which also sets isHit. The result is
        /// null when nothing was hit or when the hit object is not a DataPoint.
        /// </summary>
        public DataPoint GetDataPointAt(ChartParameters param, IRenderer renderer, int x, int y, out bool isHit)
        {
            object hit = HitTest(param, renderer, x, y, out isHit);
            if (hit == null)
            {
                return null;
            }

            return hit as DataPoint;
        }

        /// <summary>
        /// Passes a snapshot array of the core's data points to the base SelectDataPoint. It
        /// returns null when there is no core or when the selection is not a DataPoint.
        /// </summary>
        public DataPoint GetBestDataPoint()
        {
            if (m_Core == null)
            {
                return null;
            }

            return SelectDataPoint(m_Core.DataPoints.ToArray()) as DataPoint;
        }

        /// <summary>
        /// The error message is worked out before the run check, so both the error drawer and every
        /// builder get the same text. Builders can return null, and that value is passed unchanged
        /// to GetChartResult.
        /// </summary>
        protected override ChartDrawResult DrawChartImpl(ChartParameters param, IRenderer renderer)
        {
            string errorMessage = GetErrorMessage(param.Chart);

            if (m_Run == null)
            {
                return new ChartDrawResult(ErrorDrawer(renderer, errorMessage));
            }

            try
            {
                switch ((HexVectorChartType)param.Chart)
                {
                    case HexVectorChartType.LensProfile:
                        return GetChartResult(DrawLensProfile(errorMessage), param);
                    case HexVectorChartType.AdsHistogram:
                        return GetChartResult(DrawAdsHistogram(errorMessage), param);
                    case HexVectorChartType.Ads:
                        return GetChartResult(DrawAds(errorMessage), param);
                    case HexVectorChartType.Astigmatism:
                        return GetChartResult(DrawAstigmatism(errorMessage), param);
                    case HexVectorChartType.RelativeBlur:
                        // The no-data drawer is used only when the count is exactly zero. If the
                        // core or its DataPoints is null, the count is a null int?, null == 0 is
                        // false, and DrawRelativeBlur runs instead.
                        if (m_Core?.DataPoints?.Count(p => p?.Results?.Rbr != null) == 0)
                        {
                            return new ChartDrawResult(NoDataDrawer(renderer, m_Core?.DataPoints, errorMessage));
                        }
                        return GetChartResult(DrawRelativeBlur(errorMessage), param);
                    case HexVectorChartType.Chromatic:
                        return GetChartResult(DrawChromatic(errorMessage), param);
                    case HexVectorChartType.TestPoints:
                        return GetChartResult(DrawTestPoints(errorMessage), param);
                    case HexVectorChartType.AbsoluteMotion:
                        return GetChartResult(DrawAbsoluteMotion(errorMessage), param);
                    case HexVectorChartType.ImageMotion:
                        return GetChartResult(DrawImageMotion(errorMessage), param);
                    case HexVectorChartType.FrontBackFocus:
                        return GetChartResult(DrawFrontBackFocus(errorMessage), param);
                    case HexVectorChartType.CaptureTime:
                        return GetChartResult(DrawCaptureTime(errorMessage), param);
                    default:
                       // A chart id outside the enum yields null rather than an error chart.
                       return null;
                }
            }
            catch (Exception ex)
            {
                // Any builder exception becomes an error chart whose text carries the exception
                // message, so no exception leaves this method.
                return new ChartDrawResult(ExceptionDrawer(renderer,
                                           (Formattable<string>)("An error occurred while trying to draw the chart!" + Environment.NewLine + Environment.NewLine + ex.Message),
                                           errorMessage));
            }
        }

        /// <summary>
        /// Plots the run's test points in order on an x axis from 1 to the number of points. Each
        /// point is drawn as a value with an uncertainty range that widens as quality falls.
        /// Returns null when the run reports no test points.
        /// </summary>
        private LineChart DrawTestPoints(string errorMessage)
        {
            AfTuneRun.TestPoint[] testPoints = m_Run.GetTestPoints(false);
            if (testPoints == null)
            {
                return null;
            }

            LineChart.Definition definition = new LineChart.Definition(Color.White);
            definition.XAxis = new LineChart.Axis(1, testPoints.Length, "Test Point");
            definition.YAxis = new LineChart.Axis(-20, 20, m_Core.AfUnitLabel);

            LineChart.Series series = new LineChart.Series("Range", LineChart.SeriesStyle.RangeArea);
            series.Color = Color.FromArgb(192, Color.LimeGreen);
            series.LineWidth = 1f;
            definition.Series.Add(series);
            definition.Series.Add(new LineChart.Series("Markers", LineChart.SeriesStyle.Markers));
            series = new LineChart.Series("ValMarkers", LineChart.SeriesStyle.Highlights);
            definition.Series.Add(series);
            // Adds the series for the run's channel, which receives a plain line through the
            // values below.
            AddChannelSeries(definition, m_Run.Channel, null);

            LineChart chart = new LineChart(definition);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                chart.Title = GetImageTitle(errorMessage);
            }

            // The analysis is read once, outside the loop. Its Points list decides which test
            // points also get a ValMarkers highlight.
            AnalysisResult analysis = m_Run.GetAnalysis(false);
            for (int i = 0; i < testPoints.Length; i++)
            {
                AfTuneRun.TestPoint testPoint = testPoints[i];
                // X is one-based, so the first test point sits at x = 1 and matches the axis
                // minimum.
                int x = i + 1;
                if (testPoint != null)
                {
                    double value = testPoint.Value;
                    // Quality 1 gives a zero-width range, and quality 0 gives ±40. For example,
                    // value 3 with quality 0.9 gives spread 4, so the range runs from -1 to 7.
                    double spread = (1 - testPoint.Quality) * 40;
                    double low = value - spread;
                    double high = value + spread;
                    DataPoint dataPoint = testPoint.DataPoint;

                    chart.AddPoint("Range", new LineChart.Point(x, new LineChart.Range(low, high)));
                    chart.AddPoint("Markers", new LineChart.Point(x, value, dataPoint, dataPoint.IsSelected, dataPoint.IsExcluded, GetPointTooltip(dataPoint)));
                    chart.AddPoint(GetChannelSeriesName(m_Run.Channel), new LineChart.Point(x, value));
                    if (analysis != null && analysis.Points.Contains(dataPoint))
                    {
                        chart.AddPoint("ValMarkers", new LineChart.Point(x, value));
                    }
                }
                else
                {
                    // A missing test point breaks only the Range area. The marker and channel
                    // series simply have no point at that x.
                    chart.AddGap("Range", x);
                }
            }

            return chart;
        }

        /// <summary>
        /// Draws ADS percentages against focus position. It shows a flat band for the profile's
        /// typical ADS, a marker at the run's median ADS, and per-position ADS for the chosen
        /// channel, or for six channels when the run uses All.
        /// </summary>
        private LineChart DrawAds(string errorMessage)
        {
            LineChart.Definition definition = new LineChart.Definition(Color.White);
            definition.XAxis = new LineChart.Axis(-20, 20, 10, m_Core.AfUnitLabel);
            definition.YAxis = StandardAxes.AdsPercent;

            LineChart.Series series = new LineChart.Series("ADS", LineChart.SeriesStyle.RangeArea);
            series.Color = Color.FromArgb(32, Color.Blue);
            series.NegativeColor = Color.FromArgb(32, Color.Red);
            series.PositiveColor = Color.FromArgb(32, Color.LimeGreen);
            definition.Series.Add(series);
            series = new LineChart.Series(HvrSeriesName, LineChart.SeriesStyle.Line);
            series.Color = Color.FromArgb(192, Color.Red);
            series.LineWidth = 2f;
            definition.Series.Add(series);
            series = new LineChart.Series("CoF", LineChart.SeriesStyle.Line);
            series.Color = Color.FromArgb(192, Color.Blue);
            series.LineWidth = 1.5f;
            definition.Series.Add(series);
            AddChannelSeries(definition, m_Run.Channel, null);
            definition.Series.Add(new LineChart.Series("Markers", LineChart.SeriesStyle.Markers));

            LineChart chart = new LineChart(definition);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                chart.Title = GetImageTitle(errorMessage);
            }

            // The red best-focus marker goes on the x axis before any data is added.
            AddBestFocusMarker(chart, m_Run);

            AfTuneRun.AdsStatistics adsStatistics = AfTuneRun.GetAdsStatistics(m_Run);
            if (adsStatistics != null && adsStatistics.Median?.Result != null)
            {
                double median = adsStatistics.Median.Result.Value;
                // ADS values are fractions scaled by 100, so a median of 0.42 puts the black
                // y-axis marker at 42.
                definition.YAxis.Markers.Add(new LineChart.Marker(Color.Black, median * 100, null, ChartStyles.LabelSide.Right));
            }

            if (m_Core != null)
            {
                Statistics typical = null;
                LensProfileData profile = m_Run.GetProfileData();
                if (profile != null)
                {
                    typical = profile.AdsTypical.Get(m_Core.Region, out _);
                }

                if (typical != null)
                {
                    LineChart.Range range = new LineChart.Range(typical.Min * 100, typical.Max * 100, typical.Mean * 100);
                    // Two points at the x-axis ends (-20 and 20) with the same min, max and mean
                    // make a constant band across the whole chart.
                    chart.AddPoint("ADS", new LineChart.Point(definition.XAxis.Min, range));
                    chart.AddPoint("ADS", new LineChart.Point(definition.XAxis.Max, new LineChart.Range(typical.Min * 100, typical.Max * 100, typical.Mean * 100)));
                }

                AnalysisResult analysis = m_Run.GetAnalysis(false);
                foreach (DataPoint dataPoint in analysis.Points)
                {
                    if (dataPoint?.Results?.Position == null)
                    {
                        continue;
                    }

                    int position = dataPoint.Results.Position.Value;
                    // A single channel gives one ADS value per position, read with a null channel,
                    // which fills both that channel's series and the selectable Markers series.
                    if (m_Run.Channel != ColourChannel.All)
                    {
                        double? ads = analysis.GetAds(position, null);
                        if (ads.HasValue)
                        {
                            double value = ads.Value * 100;
                            chart.AddPoint(GetChannelSeriesName(m_Run.Channel), new LineChart.Point(position, value, dataPoint, GetPointTooltip(dataPoint)));
                            chart.AddPoint("Markers", new LineChart.Point(position, value, dataPoint, dataPoint.IsSelected, dataPoint.IsExcluded, GetPointTooltip(dataPoint)));
                        }
                    }
                    else
                    {
                        // With All, each of these six channels gets its own series point when the
                        // analysis has an ADS value for it. No Markers point is added in this
                        // branch.
                        ColourChannel[] channels = new ColourChannel[] { ColourChannel.Red, ColourChannel.Green, ColourChannel.Blue, ColourChannel.Horizontal, ColourChannel.Vertical, ColourChannel.Luminance };
                        foreach (ColourChannel channel in channels)
                        {
                            double? ads = analysis.GetAds(position, channel);
                            if (ads.HasValue)
                            {
                                chart.AddPoint(GetChannelSeriesName(channel), new LineChart.Point(position, ads.Value * 100, dataPoint, GetPointTooltip(dataPoint)));
                            }
                        }
                        chart.Legend = LineChart.LegendMode.Inside;
                    }
                }
            }

            return chart;
        }

        /// <summary>
        /// Collects the analysis points and the profile's typical astigmatism, which stays null
        /// when there is no profile, and hands them to DrawAstigmatismChart.
        /// </summary>
        private LineChart DrawAstigmatism(string errorMessage)
        {
            AnalysisResult analysis = m_Run.GetAnalysis(false);
            TypicalValues<Statistics> typical = null;
            LensProfileData profile = m_Run.GetProfileData();
            if (profile != null)
            {
                typical = profile.AstigmatismTypical;
            }

            return DrawAstigmatismChart(errorMessage, analysis.Points, m_Core.Region, typical, m_Run);
        }

        /// <summary>
        /// Draws astigmatism percentages with colour zones built from the region's typical min and
        /// max, and a median line. Per-point markers and the line are added only when the
        /// astigmatism statistics have at least one value.
        /// </summary>
        private LineChart DrawAstigmatismChart(string errorMessage, List<DataPoint> points, FocalLengthRegion region, TypicalValues<Statistics> typical, AfTuneRun run)
        {
            LineChart.Definition definition = new LineChart.Definition(Color.White)
            {
                XAxis = new LineChart.Axis(-20, 20, 10, m_Core.AfUnitLabel),
                YAxis = StandardAxes.Astigmatism
            };

            LineChart.Series series = new LineChart.Series(HvrSeriesName, LineChart.SeriesStyle.Line);
            series.Color = Color.FromArgb(192, Color.Orange);
            series.LineWidth = 2f;
            definition.Series.Add(series);
            series = new LineChart.Series("M", LineChart.SeriesStyle.Markers);
            definition.Series.Add(series);

            LineChart chart = new LineChart(definition);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                // The error message is used directly as the title here, not through GetImageTitle
                // as in the test-point, ADS and lens-profile charts.
                chart.Title = errorMessage;
            }

            AddBestFocusMarker(chart, run);

            Statistics stats = null;
            if (typical != null)
            {
                stats = typical.Get(region, out _);
            }

            if (stats != null)
            {
                // Zones are symmetric about zero. With Min 0.05 and Max 0.12, the good band is
                // -5..5, the warning bands are 5..12 and -12..-5, and the bad bands run from 12 to
                // the axis max and from -12 to the axis min.
                double inner = stats.Min * 100;
                double outer = stats.Max * 100;
                List<LineChart.Marker> markers = chart.Definition.YAxis.Markers;
                markers.Add(new LineChart.Marker(GoodZoneColor, null, -inner, inner, null));
                markers.Add(new LineChart.Marker(WarningZoneColor, null, inner, outer, null));
                markers.Add(new LineChart.Marker(WarningZoneColor, null, -inner, -outer, null));
                markers.Add(new LineChart.Marker(BadZoneColor, null, outer, chart.Definition.YAxis.Max, null));
                markers.Add(new LineChart.Marker(BadZoneColor, null, -outer, chart.Definition.YAxis.Min, null));
            }

            PointStatistics statistics = DataPoint.GetAstigmatismStatistics(points, false);
            if (statistics != null && statistics.Count > 0)
            {
                double median = statistics.Median * 100;
                // The median is scaled to percent before formatting, so 0.0432 gives a line at
                // 4.32 labelled "Median Astig Factor (4.3%)".
                chart.Definition.YAxis.Markers.Add(new LineChart.Marker(Color.Blue, median, "Median Astig Factor (" + median.ToString("0.0") + "%)", ChartStyles.LabelSide.Left));

                foreach (DataPoint dataPoint in points)
                {
                    // Points without a position or an astigmatism value are skipped. The "M"
                    // markers are never drawn as selected, whatever the point's IsSelected state.
                    if (dataPoint?.Results?.Position != null && dataPoint.Results.Astigmatism.HasValue)
                    {
                        int position = dataPoint.Results.Position.Value;
                        double value = dataPoint.Results.Astigmatism.Value * 100;
                        chart.AddPoint("M", new LineChart.Point(position, value, dataPoint, false, dataPoint.IsExcluded, GetPointTooltip(dataPoint)));
                        chart.AddPoint(HvrSeriesName, new LineChart.Point(position, value, dataPoint, GetPointTooltip(dataPoint)));
                    }
                }
            }

            return chart;
        }

        /// <summary>
        /// Draws relative blur (Rbr) percentages per position over the region's typical band scaled
        /// by 100. Returns null when the run has no analysis.
        /// </summary>
        private LineChart DrawRelativeBlur(string errorMessage)
        {
            AnalysisResult analysis = m_Run?.GetAnalysis(false);
            if (analysis == null)
            {
                return null;
            }

            LineChart.Definition definition = new LineChart.Definition(Color.White)
            {
                XAxis = new LineChart.Axis(-20, 20, 10, m_Core.AfUnitLabel),
                YAxis = StandardAxes.RelativeBlur
            };

            LineChart.Series series = new LineChart.Series("RBR", LineChart.SeriesStyle.Line);
            series.Color = Color.FromArgb(192, Color.Orange);
            series.LineWidth = 2f;
            definition.Series.Add(series);
            series = new LineChart.Series("Data Points", LineChart.SeriesStyle.Markers);
            definition.Series.Add(series);

            LineChart chart = new LineChart(definition);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                chart.Title = errorMessage;
            }

            AddBestFocusMarker(chart, m_Run);
            AddTypicalRangeBand(chart, m_Run.GetProfileData()?.RbrTypical?.Get(m_Core.Region, out _), 100);

            foreach (DataPoint dataPoint in analysis.Points)
            {
                // A point needs both Rbr and Position. The same value goes into the orange line
                // and into the marker series, whose markers are never drawn as selected.
                if (dataPoint?.Results != null && dataPoint.Results.Rbr.HasValue && dataPoint.Results.Position.HasValue)
                {
                    double rbr = dataPoint.Results.Rbr.Value;
                    double position = dataPoint.Results.Position.Value;
                    double value = rbr * 100;
                    chart.AddPoint("RBR", new LineChart.Point(position, value, dataPoint, GetPointTooltip(dataPoint)));
                    chart.AddPoint("Data Points", new LineChart.Point(position, value, dataPoint, false, dataPoint.IsExcluded, GetPointTooltip(dataPoint)));
                }
            }

            return chart;
        }

        /// <summary>
        /// The same -20..20 focus axis with step 10 that the other builders create inline.
        /// </summary>
        private LineChart.Axis CreateFocusAxis()
        {
            return new LineChart.Axis(-20, 20, 10, m_Core.AfUnitLabel);
        }

        /// <summary>
        /// Draws red/green and blue/green values per position against the focus axis. A "No data"
        /// chart is returned when there is no analysis or when the core's points carry no RedGreen
        /// value.
        /// </summary>
        private LineChart DrawChromatic(string errorMessage)
        {
            AnalysisResult analysis = m_Run?.GetAnalysis(false);
            if (analysis == null)
            {
                return new LineChart(Strings.NoData);
            }

            // As in DrawChartImpl, a null core or point list makes the count null rather than 0,
            // so drawing continues.
            if (m_Core?.DataPoints?.Count(p => p?.Results?.RedGreen != null) == 0)
            {
                return new LineChart(Strings.NoData);
            }

            LineChart.Definition definition = new LineChart.Definition(Color.White);
            definition.XAxis = CreateFocusAxis();
            definition.YAxis = StandardAxes.Chromatic;
            AddChromaticSeries(definition);

            LineChart chart = new LineChart(definition);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                chart.Title = errorMessage;
            }

            chart.Legend = LineChart.LegendMode.Inside;
            AddBestFocusMarker(chart, m_Run);

            foreach (DataPoint dataPoint in analysis.Points)
            {
                if (dataPoint?.Results?.Position == null)
                {
                    continue;
                }

                double position = dataPoint.Results.Position.Value;
                double? redGreen = dataPoint?.Results?.RedGreen;
                double? blueGreen = dataPoint?.Results?.BlueGreen;

                // RG and BG are added independently, so a point that has only one of the two still
                // adds a point to that series.
                if (redGreen.HasValue)
                {
                    chart.AddPoint("RG", new LineChart.Point(position, redGreen.Value * 100, dataPoint, GetPointTooltip(dataPoint)));
                }

                if (blueGreen.HasValue)
                {
                    chart.AddPoint("BG", new LineChart.Point(position, blueGreen.Value * 100, dataPoint, GetPointTooltip(dataPoint)));
                }
            }

            return chart;
        }

        /// <summary>
        /// The main focus-quality chart. It shows every core data point, highlights the analysis
        /// points that pass validation, and draws the best-focus prediction curve with a labelled
        /// marker. It can also add channel markers and curves for All, a dual-pixel band, and the
        /// profile's typical limits.
        /// </summary>
        private LineChart DrawLensProfile(string errorMessage)
        {
            LineChart.Definition definition = new LineChart.Definition(Color.White)
            {
                XAxis = new LineChart.Axis(-20, 20, 10, m_Core.AfUnitLabel),
                YAxis = StandardAxes.FocusQuality
            };

            AddDefaultSeries(definition, true);
            AddChannelSeries(definition, m_Run.Channel, null);

            LineChart.Series series = new LineChart.Series("Prediction", LineChart.SeriesStyle.Line);
            series.Color = GetChannelColor(m_Run.Channel);
            series.LineWidth = 3f;
            series.ShowInLegend = false;
            definition.Series.Add(series);
            series = new LineChart.Series(HvrSeriesName, LineChart.SeriesStyle.Line);
            series.Color = Color.FromArgb(192, Color.Black);
            series.LineWidth = 2f;
            definition.Series.Add(series);
            series = new LineChart.Series("Data Points", LineChart.SeriesStyle.Markers);
            // The Data Points series appears in the legend only for the Luminance channel.
            series.ShowInLegend = m_Run.Channel == ColourChannel.Luminance;
            definition.Series.Add(series);
            definition.Series.Add(new LineChart.Series("Validated Points", LineChart.SeriesStyle.Highlights));

            LineChart chart = new LineChart(definition);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                chart.Title = GetImageTitle(errorMessage);
            }

            if (m_Core != null)
            {
                // Markers come from every core data point, not only the analysis points, and each
                // is plotted at its value for the run's channel.
                foreach (DataPoint dataPoint in m_Core.DataPoints)
                {
                    if (dataPoint?.Results?.Position != null)
                    {
                        chart.AddPoint("Data Points", new LineChart.Point(dataPoint.Results.Position.Value, dataPoint.GetValue(m_Run.Channel), dataPoint, dataPoint.IsSelected, dataPoint.IsExcluded, GetPointTooltip(dataPoint)));
                    }
                }

                // The tolerance defaults to 6 percent when the core has no validation settings. It
                // is a byte, so it is always a whole percent.
                byte tolerance = 6;
                ValidationSettings validation = m_Core.Settings?.Validation;
                if (validation != null)
                {
                    tolerance = validation.TolerancePercent;
                }

                AnalysisResult analysis = m_Run.GetAnalysis(false);
                foreach (DataPoint dataPoint in analysis.Points)
                {
                    if (dataPoint?.Results?.Position != null)
                    {
                        int position = dataPoint.Results.Position.Value;
                        // The percent becomes a fraction before validation, so 6 is passed as
                        // 0.06. Only points judged Valid get a highlight.
                        if (analysis.Validate(position, tolerance / 100d) == PointValidation.Valid)
                        {
                            chart.AddPoint("Validated Points", new LineChart.Point(position, dataPoint.GetValue(m_Run.Channel), dataPoint, GetPointTooltip(dataPoint)));
                        }
                    }
                }

                FocusFit fit = analysis.GetBestFocusFit();
                if (fit != null && fit.IsValid)
                {
                    foreach (CurvePoint point in fit.GetCurve(0.25f))
                    {
                        chart.AddPoint("Prediction", new LineChart.Point(point.X, point.Y));
                    }

                    AfValueFormatter formatter = new AfValueFormatter(AppSettings.Current.AfValueFormat, true);
                    // The marker label uses the configured AF value format. The sub-label shows
                    // the fit uncertainty with the default formatter.
                    LineChart.Marker marker = new LineChart.Marker(Color.FromArgb(224, Color.Black), fit.BestFocus, formatter.Format(fit.BestFocus), ChartStyles.LabelSide.Left);
                    marker.SubLabel = AfValueFormatter.Default.Format(fit.Uncertainty);
                    chart.Definition.XAxis.Markers.Add(marker);
                }

                if (m_Run.Channel == ColourChannel.All)
                {
                    AnalysisResult.ChannelFits channelFits = analysis.GetChannelFits();
                    if (channelFits != null && channelFits.IsValid)
                    {
                        // Channel markers and curves are added only when the channel fits as a
                        // whole are valid, while the inside legend is set for All in every case.
                        AddChannelMarkers(channelFits, chart);
                        AddChannelCurves(channelFits, chart);
                    }
                    chart.Legend = LineChart.LegendMode.Inside;
                }

                AfTuneRun.DualPixelData dualPixel = m_Run.GetDualPixelData();
                if (dualPixel != null)
                {
                    // The band is centred on the dual-pixel centre and spans its full range, so
                    // centre 2 with range 6 gives a band from -1 to 5 labelled "DPR".
                    double low = dualPixel.Center - dualPixel.Range / 2;
                    double high = dualPixel.Center + dualPixel.Range / 2;
                    LineChart.Marker marker = new LineChart.Marker(Color.FromArgb(224, Color.Magenta), dualPixel.Center, low, high, "DPR");
                    marker.Style = LineChart.Marker.Styles.Band;
                    chart.Definition.XAxis.Markers.Add(marker);
                }
            }

            // The profile's typical limits are added even when m_Core is null, because this block
            // sits outside the m_Core check.
            LensProfileData profile = m_Run.GetProfileData();
            if (profile != null)
            {
                TypicalValues<Statistics> typical = profile.ProfileTypical;
                if (typical != null)
                {
                    Statistics statistics = Statistics.ForRegion(typical, m_Core.Region);
                    if (statistics != null)
                    {
                        AddTypicalLimits(chart, statistics, 1);
                    }
                }
            }

            return chart;
        }

        /// <summary>
        /// Rounds each valid ADS fit's best focus to a whole position and draws the counts as bars.
        /// It overlays the run's best-fit curve for the chosen channel and, for All, the
        /// per-channel curves.
        /// </summary>
        private LineChart DrawAdsHistogram(string errorMessage)
        {
            LineChart.Definition definition = new LineChart.Definition(Color.White);
            definition.XAxis = new LineChart.Axis(-20, 20, 10, m_Core.AfUnitLabel);
            definition.YAxis = StandardAxes.FocusQuality;

            // With no analysis, the ADS fits are taken for the combined region. Otherwise the
            // region is derived from the analysis points.
            FocalLengthRegion region = FocalLengthRegion.Combined;
            AnalysisResult analysis = m_Run.GetAnalysis(false);
            if (analysis != null)
            {
                region = FocalLengthRegions.FromPoints(analysis.Points);
            }

            IEnumerable<DataSet> dataSets = m_Run.GetDataSets();
            List<FocusFit> fits = m_Run.GetAdsFits(dataSets, region);
            Histogram histogram = new Histogram();
            foreach (FocusFit fit in fits)
            {
                if (fit != null && fit.IsValid)
                {
                    // Math.Round defaults to round-half-to-even, so 2.5 counts in bin 2 and 3.5
                    // counts in bin 4.
                    histogram.Add((int)System.Math.Round(fit.BestFocus));
                }
            }

            LineChart.Series series = new LineChart.Series("ADS Histo", LineChart.SeriesStyle.Bars);
            series.BarWidth = histogram.BinWidth() * 2;
            series.Color = Color.FromArgb(96, Color.Gray);
            definition.Series.Add(series);
            AddChannelSeries(definition, m_Run.Channel, null);

            LineChart chart = new LineChart(definition);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                chart.Title = errorMessage;
            }

            AddBestFocusMarker(chart, m_Run);

            // Only bins -20..20 are drawn, and empty bins add no bar. A best focus that rounds to
            // 23 is counted but never shown.
            for (int bin = -20; bin <= 20; bin++)
            {
                int count = histogram.GetCount(bin);
                if (count != 0)
                {
                    chart.AddPoint("ADS Histo", new LineChart.Point(bin, count));
                }
            }

            if (m_Core != null)
            {
                AnalysisResult result = m_Run.GetAnalysis(false);
                if (result != null)
                {
                    FocusFit bestFit = result.GetBestFocusFit();
                    if (bestFit != null && bestFit.IsValid)
                    {
                        foreach (CurvePoint point in bestFit.GetCurve(0.25f))
                        {
                            chart.AddPoint(GetChannelSeriesName(m_Run.Channel), new LineChart.Point(point.X, point.Y));
                        }
                    }

                    if (m_Run.Channel == ColourChannel.All)
                    {
                        AnalysisResult.ChannelFits channelFits = result.GetChannelFits();
                        // AddChannelCurves returns without change when the channel fits are null
                        // or invalid, so no extra check is needed here.
                        AddChannelCurves(channelFits, chart);
                        chart.Legend = LineChart.LegendMode.Below;
                    }
                }
            }

            return chart;
        }

        /// <summary>
        /// Adds a labelled x-axis marker, such as "R (2)", at each channel fit's best focus. A
        /// marker needs a valid fit with confidence above MinimumFitConfidence. Red, green and blue
        /// fits are read directly, while horizontal and vertical fits may be null and are then
        /// skipped.
        /// </summary>
        private void AddChannelMarkers(AnalysisResult.ChannelFits fits, LineChart chart)
        {
            AfValueFormatter formatter = new AfValueFormatter(AppSettings.Current.AfValueFormat, true);
            List<LineChart.Marker> markers = chart.Definition.XAxis.Markers;

            if (fits.Red.IsValid && fits.Red.Confidence > MinimumFitConfidence)
            {
                markers.Add(new LineChart.Marker(Color.FromArgb(160, RedChannelColor), fits.Red.BestFocus, "R (" + formatter.Format(fits.Red.BestFocus) + ")", ChartStyles.LabelSide.Left));
            }

            if (fits.Green.IsValid && fits.Green.Confidence > MinimumFitConfidence)
            {
                markers.Add(new LineChart.Marker(Color.FromArgb(160, GreenChannelColor), fits.Green.BestFocus, "G (" + formatter.Format(fits.Green.BestFocus) + ")", ChartStyles.LabelSide.Left));
            }

            if (fits.Blue.IsValid && fits.Blue.Confidence > MinimumFitConfidence)
            {
                markers.Add(new LineChart.Marker(Color.FromArgb(160, BlueChannelColor), fits.Blue.BestFocus, "B (" + formatter.Format(fits.Blue.BestFocus) + ")", ChartStyles.LabelSide.Left));
            }

            if ((fits.Horizontal?.IsValid ?? false) && fits.Horizontal.Confidence > MinimumFitConfidence)
            {
                markers.Add(new LineChart.Marker(Color.FromArgb(160, HorizontalChannelColor), fits.Horizontal.BestFocus, "H (" + formatter.Format(fits.Horizontal.BestFocus) + ")", ChartStyles.LabelSide.Left));
            }

            if ((fits.Vertical?.IsValid ?? false) && fits.Vertical.Confidence > MinimumFitConfidence)
            {
                markers.Add(new LineChart.Marker(Color.FromArgb(160, VerticalChannelColor), fits.Vertical.BestFocus, "V (" + formatter.Format(fits.Vertical.BestFocus) + ")", ChartStyles.LabelSide.Left));
            }
        }

        /// <summary>
        /// Replaces the channel curves on the chart. It does nothing when the fits are null or
        /// invalid.
        /// </summary>
        private void AddChannelCurves(AnalysisResult.ChannelFits fits, LineChart chart)
        {
            if (fits == null || !fits.IsValid)
            {
                return;
            }

            // Clearing first lets this run more than once on a chart without adding curve points
            // twice.
            chart.ClearSeries("R");
            chart.ClearSeries("G");
            chart.ClearSeries("B");
            chart.ClearSeries("H");
            chart.ClearSeries("V");

            // Red, green and blue curves are drawn without their own validity check and rely on
            // the fits' overall IsValid.
            foreach (CurvePoint point in fits.Red.GetCurve(0.25f))
            {
                chart.AddPoint("R", new LineChart.Point(point.X, point.Y));
            }

            foreach (CurvePoint point in fits.Green.GetCurve(0.25f))
            {
                chart.AddPoint("G", new LineChart.Point(point.X, point.Y));
            }

            foreach (CurvePoint point in fits.Blue.GetCurve(0.25f))
            {
                chart.AddPoint("B", new LineChart.Point(point.X, point.Y));
            }

            // Horizontal and vertical fits may be null, and a missing or invalid one leaves its
            // series empty after the clear.
            if (fits.Horizontal?.IsValid ?? false)
            {
                foreach (CurvePoint point in fits.Horizontal.GetCurve(0.25f))
                {
                    chart.AddPoint("H", new LineChart.Point(point.X, point.Y));
                }
            }

            if (fits.Vertical?.IsValid ?? false)
            {
                foreach (CurvePoint point in fits.Vertical.GetCurve(0.25f))
                {
                    chart.AddPoint("V", new LineChart.Point(point.X, point.Y));
                }
            }
        }

        /// <summary>
        /// Fills a range series with the profile's typical ADS min and max at each whole position
        /// from -20 to 20, shifted by offset and multiplied by scale. The series is cleared first,
        /// so a null profile leaves it empty.
        /// </summary>
        public static void AddTypicalRange(LineChart chart, string seriesName, LensProfileData profile, HexVectorCore core, double offset, double scale, RenderMode mode)
        {
            chart.ClearSeries(seriesName);
            if (profile == null)
            {
                return;
            }

            FocalLengthRegion region = core.Region;
            Log.Info("Focal Length Region=" + region.ToString());
            TypicalCurve curve = profile.AdsCurves.Get(region, out _);

            // The CoF value is only logged. It does not change the range.
            double? cof = (core.Run as AfTuneRun)?.CoF;
            if (cof.HasValue)
            {
                Log.Info("Test: CoF = " + cof.Value.ToString());
            }

            for (int position = -20; position <= 20; position++)
            {
                // Reading the curve at position - offset moves it right by offset. With offset 3,
                // position 0 shows the typical values at -3.
                Statistics statistics = LensProfileData.GetTypicalAt(position - offset, curve);
                if (statistics != null)
                {
                    double low;
                    double high;
                    if (mode == RenderMode.MinMax)
                    {
                        low = statistics.Min * scale;
                        high = statistics.Max * scale;
                    }
                    else
                    {
                        // This throw is reached only at a position where GetTypicalAt returns
                        // statistics. If the curve yields none, any mode finishes without error.
                        throw new Exception("Invalid Render Mode");
                    }

                    chart.AddPoint(seriesName, new LineChart.Point(position, new LineChart.Range(low, high)));
                }
            }
        }

        /// <summary>
        /// Plots absolute motion per data point, with a band from the lowest to the highest value
        /// at each position, over the region's typical band. Returns null without a core or when no
        /// point has both Results and Motion.
        /// </summary>
        private LineChart DrawAbsoluteMotion(string errorMessage)
        {
            if (m_Core == null)
            {
                return null;
            }

            bool hasData = false;
            foreach (DataPoint dataPoint in m_Core.DataPoints)
            {
                if (dataPoint != null && dataPoint.Results != null && dataPoint.Motion != null)
                {
                    hasData = true;
                    break;
                }
            }

            if (!hasData)
            {
                return null;
            }

            LineChart.Definition definition = new LineChart.Definition(Color.White)
            {
                XAxis = new LineChart.Axis(-20, 20, 10, m_Core.AfUnitLabel),
                YAxis = StandardAxes.AbsoluteMotion
            };

            LineChart.Series series = new LineChart.Series("AbsMotionLine", LineChart.SeriesStyle.RangeArea);
            series.Color = Color.FromArgb(192, Color.Green);
            series.LineWidth = 1f;
            definition.Series.Add(series);
            series = new LineChart.Series("AbsMotion", LineChart.SeriesStyle.Scatter);
            series.Color = Color.FromArgb(192, Color.Green);
            series.MarkerSize = 6;
            series.MarkerShape = MarkerShape.Circle;
            definition.Series.Add(series);

            LineChart chart = new LineChart(definition);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                chart.Title = errorMessage;
            }

            AddBestFocusMarker(chart, m_Run);
            AddTypicalBand(chart, m_Run.GetProfileData()?.AbsMotionTypical?.Get(m_Core.Region, out _), 1);

            Dictionary<int, List<double>> valuesByPosition = new Dictionary<int, List<double>>();
            // Motion values come keyed by DataPoint. Points missing from the result or lacking a
            // position are skipped.
            Dictionary<DataPoint, double> motion = DataCollectionRun.GetAbsoluteMotion(m_Core.DataPoints, null);
            if (motion != null)
            {
                foreach (DataPoint dataPoint in m_Core.DataPoints)
                {
                    if (motion.TryGetValue(dataPoint, out double value) && dataPoint.Results.Position.HasValue)
                    {
                        int position = dataPoint.Results.Position.Value;
                        if (!valuesByPosition.ContainsKey(position))
                        {
                            valuesByPosition.Add(position, new List<double>());
                        }

                        valuesByPosition[position].Add(value);
                        chart.AddPoint("AbsMotion", new LineChart.Point(position, value, dataPoint, false, dataPoint.IsExcluded, GetPointTooltip(dataPoint)));
                    }
                }
            }

            foreach (KeyValuePair<int, List<double>> entry in valuesByPosition)
            {
                // Each position's band spans its smallest and largest values, so values 1.2, 0.8
                // and 1.5 at position 5 give a range from 0.8 to 1.5.
                chart.AddPoint("AbsMotionLine", new LineChart.Point(entry.Key, new LineChart.Range(entry.Value.Min(), entry.Value.Max())));
            }

            return chart;
        }

        /// <summary>
        /// Plots the run's image-motion curve as a connected line with markers. It returns a
        /// text-only chart when no point has Motion or when the run has no image-motion data.
        /// </summary>
        private LineChart DrawImageMotion(string errorMessage)
        {
            bool hasData = false;
            foreach (DataPoint dataPoint in m_Core.DataPoints)
            {
                if (dataPoint != null && dataPoint.Results != null && dataPoint.Motion != null)
                {
                    hasData = true;
                    break;
                }
            }

            if (!hasData)
            {
                return new LineChart("No data");
            }

            // The definition comes from CreateLinePointsDefinition, and the points below go into
            // its "Line" and "Points" series by name.
            LineChart.Definition definition = CreateLinePointsDefinition(25, null, null, null, null);
            IEnumerable<CurvePoint> motion = m_Run.GetImageMotion();
            if (motion == null)
            {
                return new LineChart("No Image Motion data");
            }

            LineChart chart = new LineChart(definition);
            chart.ConnectPoints = true;
            if (!string.IsNullOrEmpty(errorMessage))
            {
                chart.Title = errorMessage;
            }

            foreach (CurvePoint point in motion)
            {
                chart.AddPoint("Line", new LineChart.Point(point.X, point.Y));
                chart.AddPoint("Points", new LineChart.Point(point.X, point.Y));
            }

            return chart;
        }

        /// <summary>
        /// Uses the dual-pixel chart when the run has dual-pixel data, and falls back to the
        /// front/back-focus fit chart otherwise.
        /// </summary>
        private LineChart DrawFrontBackFocus(string errorMessage)
        {
            if (m_Run.GetDualPixelData() != null)
            {
                return DrawDualPixelFocus(errorMessage);
            }

            return DrawFrontBackFocusFit(errorMessage);
        }

        /// <summary>
        /// Plots each point's dual-pixel offset, converted to AF units, against position, with the
        /// run's dual-pixel curve and a band around its centre. The gate checks points for Motion,
        /// and the method returns null when that check or the dual-pixel data fails.
        /// </summary>
        private LineChart DrawDualPixelFocus(string errorMessage)
        {
            bool hasData = false;
            foreach (DataPoint dataPoint in m_Core.DataPoints)
            {
                if (dataPoint != null && dataPoint.Results != null && dataPoint.Motion != null)
                {
                    hasData = true;
                    break;
                }
            }

            if (!hasData)
            {
                return null;
            }

            LineChart.Definition definition = new LineChart.Definition(Color.White)
            {
                XAxis = new LineChart.Axis(-20, 20, 10, m_Core.AfUnitLabel),
                YAxis = new LineChart.Axis(-25, 25, m_Core.AfUnitLabel + " offset")
            };

            LineChart.Series series = new LineChart.Series("AFMAOffsetLine", LineChart.SeriesStyle.Line);
            series.Color = Color.FromArgb(192, Color.Orange);
            series.LineWidth = 2f;
            definition.Series.Add(series);
            series = new LineChart.Series("AFMAOffset", LineChart.SeriesStyle.Scatter);
            series.Color = Color.FromArgb(192, Color.Blue);
            series.MarkerSize = 9;
            series.MarkerShape = MarkerShape.Diamond;
            definition.Series.Add(series);

            LineChart chart = new LineChart(definition);
            // A zero line marks best focus and a green band marks ±4, with a fixed title; this
            // method never reads errorMessage.
            chart.Definition.YAxis.Markers.Add(new LineChart.Marker(Color.Black, 0, "Best Focus", ChartStyles.LabelSide.Left));
            chart.Definition.YAxis.Markers.Add(new LineChart.Marker(Color.FromArgb(128, Color.Green), null, -4, 4, null));
            chart.Title = GetImageTitle("Front/Back Focus - Dual Pixel Raw");

            AfTuneRun.DualPixelData dualPixel = m_Run.GetDualPixelData();
            if (dualPixel == null)
            {
                return null;
            }

            foreach (DataPoint dataPoint in m_Core.DataPoints)
            {
                if (dataPoint != null && dataPoint.DualPixel != null && dataPoint.Results != null && dataPoint.Results.Position.HasValue)
                {
                    int position = dataPoint.Results.Position.Value;
                    double offset = dataPoint.DualPixel.Offset;
                    // Points whose raw offset OffsetFor cannot convert are left out.
                    float? converted = dualPixel.OffsetFor(offset);
                    if (converted.HasValue)
                    {
                        chart.AddPoint("AFMAOffset", new LineChart.Point(position, converted.Value, dataPoint, GetPointTooltip(dataPoint)));
                    }
                }
            }

            for (int position = -20; position <= 20; position++)
            {
                float? value = dualPixel.CurveAt(position);
                if (value.HasValue)
                {
                    // The curve is sampled at whole positions from -20 to 20, and positions with
                    // no curve value are skipped.
                    chart.AddPoint("AFMAOffsetLine", new LineChart.Point(position, value.Value, null, false));
                }
            }

            // Same centre ± half-range band as the lens profile's DPR band, but labelled with the
            // formatted centre value.
            double low = dualPixel.Center - dualPixel.Range / 2;
            double high = dualPixel.Center + dualPixel.Range / 2;
            AfValueFormatter formatter = new AfValueFormatter(AppSettings.Current.AfValueFormat, true);
            LineChart.Marker marker = new LineChart.Marker(Color.FromArgb(224, Color.Magenta), dualPixel.Center, low, high, formatter.Format(dualPixel.Center));
            marker.Style = LineChart.Marker.Styles.Band;
            chart.Definition.XAxis.Markers.Add(marker);

            return chart;
        }

        /// <summary>
        /// Adds a red x-axis marker at the analysis's best-focus fit. Nothing is added when there
        /// is no analysis or the fit is invalid. The run must not be null.
        /// </summary>
        private void AddBestFocusMarker(LineChart chart, AfTuneRun run)
        {
            AnalysisResult analysis = run.GetAnalysis(false);
            if (analysis != null)
            {
                FocusFit fit = analysis.GetBestFocusFit();
                if (fit != null && fit.IsValid)
                {
                    chart.Definition.XAxis.Markers.Add(new LineChart.Marker(Color.Red, fit.BestFocus, null, ChartStyles.LabelSide.Left));
                }
            }
        }

        /// <summary>
        /// Plots every front/back-focus value per position and a polynomial fitted through all of
        /// them, with a zero line and a green ±4 band. Returns null without a core, without any
        /// point having Motion, or without front/back-focus data.
        /// </summary>
        private LineChart DrawFrontBackFocusFit(string errorMessage)
        {
            if (m_Core == null)
            {
                return null;
            }

            bool hasData = false;
            foreach (DataPoint dataPoint in m_Core.DataPoints)
            {
                if (dataPoint != null && dataPoint.Results != null && dataPoint.Motion != null)
                {
                    hasData = true;
                    break;
                }
            }

            if (!hasData)
            {
                return null;
            }

            LineChart.Definition definition = new LineChart.Definition(Color.White)
            {
                XAxis = new LineChart.Axis(-20, 20, 10, m_Core.AfUnitLabel),
                YAxis = new LineChart.Axis(-30, 30, Strings.FrontBackFocus)
            };

            LineChart.Series series = new LineChart.Series("FBFocusLine", LineChart.SeriesStyle.Line);
            series.Color = Color.FromArgb(192, Color.Orange);
            series.LineWidth = 2f;
            definition.Series.Add(series);
            series = new LineChart.Series("FBFocus", LineChart.SeriesStyle.Scatter);
            series.Color = Color.FromArgb(192, Color.Blue);
            series.MarkerSize = 9;
            series.MarkerShape = MarkerShape.Diamond;
            definition.Series.Add(series);

            LineChart chart = new LineChart(definition);
            chart.Definition.YAxis.Markers.Add(new LineChart.Marker(Color.Black, 0, "Best Focus", ChartStyles.LabelSide.Left));
            chart.Definition.YAxis.Markers.Add(new LineChart.Marker(Color.FromArgb(128, Color.Green), null, -4, 4, null));
            if (!string.IsNullOrEmpty(errorMessage))
            {
                chart.Title = GetImageTitle(errorMessage);
            }

            AddBestFocusMarker(chart, m_Run);

            SortedDictionary<int, List<double>> focus = m_Run.GetFrontBackFocus();
            if (focus == null)
            {
                return null;
            }

            List<CurvePoint> points = new List<CurvePoint>();
            foreach (KeyValuePair<int, List<double>> entry in focus)
            {
                foreach (double value in entry.Value)
                {
                    // A position can hold several values. Each is drawn as its own scatter point
                    // and added to the fit input, so repeated values at one position weigh more in
                    // the fit.
                    chart.AddPoint("FBFocus", new LineChart.Point(entry.Key, value, null, false));
                    points.Add(new CurvePoint(entry.Key, (float)value));
                }
            }

            // The fitted line is drawn only when the fit is valid, and it is evaluated at whole
            // positions from -20 to 20.
            PolynomialFit fit = new PolynomialFit(points, 3, false);
            if (fit.IsValid)
            {
                for (int position = -20; position <= 20; position++)
                {
                    float value = fit.Evaluate(position);
                    chart.AddPoint("FBFocusLine", new LineChart.Point(position, value));
                }
            }

            return chart;
        }

        /// <summary>
        /// Plots each point's AF capture time in milliseconds against position, over the typical
        /// band for the most common AF type. A text-only chart is returned when no point has a
        /// capture time.
        /// </summary>
        private LineChart DrawCaptureTime(string errorMessage)
        {
            if (m_Core == null)
            {
                return null;
            }

            if (!m_Core.DataPoints.Any(p => p.CaptureTime.HasValue))
            {
                return new LineChart("No AF Capture Time data");
            }

            LineChart.Definition definition = new LineChart.Definition(Color.White)
            {
                XAxis = new LineChart.Axis(-20, 20, 10, m_Core.AfUnitLabel),
                YAxis = StandardAxes.CaptureTime
            };

            LineChart.Series series = new LineChart.Series("Time", LineChart.SeriesStyle.Scatter);
            series.Color = Color.FromArgb(192, Color.Green);
            series.MarkerSize = 6;
            series.MarkerShape = MarkerShape.Circle;
            definition.Series.Add(series);

            LineChart chart = new LineChart(definition);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                chart.Title = errorMessage;
            }

            AddBestFocusMarker(chart, m_Run);

            // Only positive capture times count toward the vote. OrderByDescending is stable, so
            // on a tie the group seen first in DataPoints wins. With no qualifying points,
            // DefaultIfEmpty yields the enum's zero value.
            AFTypes afType = m_Core.DataPoints
                .Where(p => p?.CaptureTime?.TotalMilliseconds > 0)
                .GroupBy(GetAfType)
                .OrderByDescending(g => g.Count())
                .Select(g => g.Key)
                .DefaultIfEmpty()
                .First();

            Statistics typical = m_Run.GetProfileData()?.GetCaptureTimeTypical(afType)?.Get(m_Core.Region, out _);
            // The typical band is added only when the profile has statistics for this AF type and
            // region and the validator accepts them.
            if (typical != null && StatisticsValidator.IsValid(typical))
            {
                AddTypicalBand(chart, typical, 1);
            }

            foreach (DataPoint dataPoint in m_Core.DataPoints)
            {
                // Each point needs a capture time and a position. Its time is plotted as
                // TotalMilliseconds.
                if (dataPoint.CaptureTime.HasValue && dataPoint.Results.Position.HasValue)
                {
                    int position = dataPoint.Results.Position.Value;
                    double milliseconds = dataPoint.CaptureTime.Value.TotalMilliseconds;
                    chart.AddPoint("Time", new LineChart.Point(position, milliseconds, dataPoint, false, dataPoint.IsExcluded, GetPointTooltip(dataPoint)));
                }
            }

            return chart;
        }

        /// <summary>
        /// Converts the stored byte to AFTypes when it names a defined value. A null or undefined
        /// byte falls back to PhaseDetect.
        /// </summary>
        internal static AFTypes GetAfType(DataPoint dataPoint)
        {
            byte? afType = dataPoint.AfType;
            if (afType.HasValue && Enum.IsDefined(typeof(AFTypes), afType.Value))
            {
                return (AFTypes)afType.Value;
            }

            return AFTypes.PhaseDetect;
        }

        #endregion
    }
}
