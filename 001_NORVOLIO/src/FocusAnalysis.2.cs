/*
 * Analyses a set of focus test shots: it scores how consistent their focus values are, grades data
 * quality, writes HTML summary sections, fills report data and exports running consistency series.
 * Rows come from Data, the FocusSetData held by the base class. They are grouped lazily into
 * scenes keyed by AF type and defocus type, and that grouping is cached in groupedRows until
 * ResetCachedData clears it. Linked AF consistency and phase-detect test results are fetched on
 * demand and feed the AFMA estimate and the HTML sections. Whole-set and per-scene scores go
 * through GetFocusConsistency, while per-group results and exports use GetLocalConsistency; both
 * divide the mean focus by the maximum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;

internal class FocusAnalysis : ImageCollectionAnalysis
{
    private static Logger logger = LogManager.GetCurrentClassLogger(null);

    /// <summary>
    /// Cache of rows per scene, filled on first use by GetGroupedRows and set back to null by
    /// ResetCachedData so the next call regroups the current rows.
    /// </summary>
    private Dictionary<SceneKey, List<FocusSetDataRow>> groupedRows;

    #region Constructors
    public FocusAnalysis(FocusSetData data) : base(data) { }
    #endregion

    #region Overrides
    /// <summary>
    /// Grades the set by its mean-aggregated consistency. An empty set or missing data returns a
    /// Danger result with a message instead of a score. Example: focus values 80, 90 and 100 give
    /// 90 / 100 = 0.9, which is above 0.85 but not above 0.93, so the result is Acceptable.
    /// </summary>
    public override ResultValue<string> GetDataQuality()
    {
        if (Data?.Data != null)
        {
            if (Data.Data.Count == 0)
            {
                return new ResultValue<string>(Strings.MsgNoImagesInSet, FDBAttributes.Danger);
            }

            StringBuilder bob = new StringBuilder();
            // Always uses the Mean aggregation here, whatever FocusMethod is set to, and leaves
            // invalidated rows out.
            double? consistency = GetConsistency(AggregationMethod.Mean, false);
            bob.Append("Consistency of Focus: ");
            bob.Append(ValueFormatters.Percent.Format(consistency));
            bob.Append(", Shot Count: ");
            bob.Append(Data.Data.Count);

            ResultValue<string> dataQuality = new ResultValue<string>(bob.ToString());

            // With no consistency value the result keeps only its text and gets no quality grade.
            if (consistency.HasValue)
            {
                if (consistency > 0.93)
                {
                    dataQuality.DataQuality = FDBAttributes.Good;
                }
                else if (consistency.Value > 0.85)
                {
                    dataQuality.DataQuality = FDBAttributes.Acceptable;
                }
                else
                {
                    dataQuality.DataQuality = FDBAttributes.Poor;
                }
            }

            return dataQuality;
        }

        return new ResultValue<string>(Strings.MsgNoDataAtAll, FDBAttributes.Danger);
    }

    /// <summary>
    /// Dropping the grouping cache forces BuildGroupedRows to run again on the next scene query.
    /// </summary>
    protected override void ResetCachedData()
    {
        groupedRows = null;
    }
    #endregion

    #region Properties
    public FocusSetData Data => GetDataAs<FocusSetData>();

    /// <summary>
    /// Returns null when there are no row scores. A single score is returned as it is, and several
    /// scores are averaged.
    /// </summary>
    public double? AverageFocusScore
    {
        get
        {
            Dictionary<FocusSetDataRow, double> scores = GetRowScores(Data.Data, null);
            if (scores != null && scores.Any())
            {
                if (scores.Count == 1)
                {
                    return scores.Values.First();
                }

                return scores.Values.Average();
            }

            return null;
        }
    }
    #endregion

    #region Functions
    public AFConsistencyData GetConsistencyTestResult()
    {
        return GetLinkedTestResult<AFConsistencyData>(Data, TestRecord.TestTypes.AFConsistency);
    }

    public PhaseDetectFocusSetData GetPhaseDetectTestResult()
    {
        return GetLinkedTestResult<PhaseDetectFocusSetData>(Data, TestRecord.TestTypes.FullyAuto);
    }

    /// <summary>
    /// Replaces imageIdsInFocus with the image ID of every row in Data, in row order. Invalidated
    /// rows are not filtered out here.
    /// </summary>
    protected override void PostFilterStageEvent()
    {
        if (Data == null)
        {
            return;
        }

        imageIdsInFocus = new List<int>();
        foreach (FocusSetDataRow r in Data.Data)
        {
            imageIdsInFocus.Add(r.ImageID);
        }
    }
    public bool HasPhaseDetect()
    {
        return GetPhaseDetectTestResult() != null;
    }

    /// <summary>
    /// Estimates an AFMA value only when a linked phase-detect result exists and the fit's R2 is at
    /// least 0.8; otherwise it returns null.
    /// </summary>
    public double? GetEstimatedAfma(FocusSetData.MFTResults r)
    {
        PhaseDetectFocusSetData afFocusDataSet = GetPhaseDetectTestResult();
        if (afFocusDataSet == null)
        {
            return null;
        }

        if (r.R2 < 0.8)
        {
            logger.WriteText2("FCP::GEEA", "Not estimating AFMA as R2 is too low");
            return null;
        }

        // Ratio of the value to its maximum, capped at 1. For example, Value 0.45 and MaxValue 0.5
        // give 0.9, while Value 0.6 and MaxValue 0.5 are capped to 1.
        double r2 = System.Math.Min(1, r.Value / r.MaxValue);

        // lets work out the estimate.
        double? estAFMA = null;
        // If no front and rear crossings are found for this focal length and ratio, the estimate
        // stays null.
        if (afFocusDataSet.GetCrossings(this.Data.FocalLength, r2, out double front, out double rear))
        {
            // The sign of M picks the crossing: a negative M takes the smaller of front and rear,
            // any other value takes the larger.
            if (r.M < 0)
            {
                estAFMA = System.Math.Min(front, rear);
            }
            else
            {
                estAFMA = System.Math.Max(front, rear);
            }
        }

        return estAFMA;
    }

    /// <summary>
    /// Scans all rows, skipping null and invalidated ones, and returns the row with the highest
    /// focus under FocusMethod. On ties the first row found is kept, and it returns null when no
    /// row qualifies.
    /// </summary>
    public FocusSetDataRow GetFocusMax()
    {
        FocusSetDataRow rm = null;
        foreach (FocusSetDataRow rt in this.Data.Data)
        {
            if (rt == null || rt.Invalidated)
            {
                continue;
            }
            if (rm == null || rt.GetFocus(FocusMethod) > rm.GetFocus(FocusMethod))
            {
                rm = rt;
            }
        }

        return rm;
    }

    /// <summary>
    /// Mirror of GetFocusMax: returns the first valid row with the lowest focus under FocusMethod,
    /// or null when every row is null or invalidated.
    /// </summary>
    public FocusSetDataRow GetFocusMin()
    {
        FocusSetDataRow rm = null;
        foreach (FocusSetDataRow rt in this.Data.Data)
        {
            if (rt == null || rt.Invalidated)
            {
                continue;
            }

            if (rm == null || rt.GetFocus(FocusMethod) < rm.GetFocus(FocusMethod))
            {
                rm = rt;
            }
        }

        return rm;
    }

    /// <summary>
    /// Consistency is the mean focus divided by the largest focus, so it is at most 1 when values
    /// are non-negative and equals 1 when all values match. A null or empty input scores 0, and
    /// null rows are always skipped.
    /// </summary>
    public double GetFocusConsistency(IEnumerable<FocusSetDataRow> focusRows, AggregationMethod focusMethod, bool includeInvalidated = false)
    {
        if (focusRows == null || !focusRows.Any()) return 0;

        List<double> fdi = new List<double>();

        foreach (FocusSetDataRow rt in focusRows)
        {
            if (rt == null) continue;

            if (includeInvalidated || !rt.Invalidated)
            {
                fdi.Add(rt.GetFocus(focusMethod));
            }
        }

        // One shot cannot vary, so it counts as fully consistent. If every row is null or
        // invalidated the list is empty, and it scores 0 like an empty set.
        if (fdi.Count == 0)
        {
            return 0d;
        }

        if (fdi.Count == 1)
        {
            return 1d;
        }

        // A maximum of zero would make the division meaningless, so that case scores 0.
        if (fdi.Max() != 0)
        {
            return fdi.Average() / fdi.Max();
        }
        else
        {
            return 0d;
        }
    }

    /// <summary>
    /// Uses the instance's FocusMethod; this is the overload that the report's per-scene
    /// consistency calls.
    /// </summary>
    public double GetConsistency(IEnumerable<FocusSetDataRow> focusRows, bool includeInvalidated = false)
    {
        return GetFocusConsistency(focusRows, FocusMethod, includeInvalidated);
    }

    /// <summary>
    /// Returns null only when there is no Data at all. Otherwise the whole set is scored with the
    /// given aggregation.
    /// </summary>
    public double? GetConsistency(AggregationMethod focusMethod, bool includeInvalidated = false)
    {
        if (Data == null) return null;

        return GetFocusConsistency(Data.Data, focusMethod, includeInvalidated);
    }

    public string GetAperturesUsedString()
    {
        return FocusSetDataRow.ApertureString(Data.Data, false);
    }

    public string GetFocusRangeString()
    {
        // The focus range is formatted with one decimal and a percent sign, after applying the 100
        // factor passed to ToRangeString.
        return FocusSetDataRow.GetFocusRange(Data.Data, false).ToRangeString("0.0", "%", 100d);
    }
    #endregion

    #region HTML Generation
    /// <summary>
    /// Writes the section only when a linked phase-detect result exists, and shows that result's
    /// acceptability.
    /// </summary>
    protected override void GenerateDataQualitySectionHtml(FHtmlPage page)
    {
        PhaseDetectFocusSetData afFocusDataSet = GetPhaseDetectTestResult();
        if (afFocusDataSet == null)
        {
            return;
        }

        PhotoAdvice text = new PhotoAdvice();
        text.Append("Focus Error Data Quality: ");
        text.AppendLine(GeneralUtilities.GetAcceptabilityText(afFocusDataSet.GetAcceptability()));
        page.Div(text);
    }

    /// <summary>
    /// Writes nothing unless both the AF consistency result and the phase-detect result are linked,
    /// since the centre adjustment calculations need both.
    /// </summary>
    protected override void GenerateSummarySectionHtml(FHtmlPage page)
    {
        AFConsistencyData data = GetConsistencyTestResult();
        PhaseDetectFocusSetData afFocusDataSet = GetPhaseDetectTestResult();
        if (data == null || afFocusDataSet == null)
        {
            return;
        }

        CentreAdjustmentCalculations calcs = new CentreAdjustmentCalculations(data, afFocusDataSet, this);

        page.AppendHtml("<h2>Interpretation of your test results</h2>");
        page.AppendHtml("<h3>Lens Astigmatism</h3>");
        HtmlPageExtensions.ShowInterpreted(page, calcs.GetClassicInterpreted());
        page.AppendHtml("<h3>Consistency of Focus</h3>");
        HtmlPageExtensions.ShowInterpreted(page, calcs.GetConsistencyInterpreted());

        page.AppendHtml("<h2>Comparison Details</h2>");
        page.AppendHtml("<h3>Consistency of Focus</h3>");

        PhotoAdvice text = new PhotoAdvice("class='info'");
        text.Append("The following information shows how consistent the autofocus is during the test.");
        page.Div(text);

        double? consistency = GetConsistency(AggregationMethod.Mean, false);
        if (consistency.HasValue)
        {
            FocusJudgement judgement = null;

            // The typical value is judged against defaults chosen by AF type and focal length. Any
            // AF type other than phase detect or live view leaves judgement null and leads to the
            // warning branch.
            FocalLengthRegion region = FocalLengthRegion.Unknown;
            if (Data.AF == AFTypes.PhaseDetect)
            {
                judgement = data.PhaseDetectDefaults.TestByFocalLength(Data.FocalLength, out region);
            }
            else if (Data.AF == AFTypes.LiveViewAF)
            {
                judgement = data.LiveviewDefaults.TestByFocalLength(Data.FocalLength, out region);
            }

            // On success the table goes out at once, and text is then replaced by the comparison
            // quality line, which the Div after this branch writes.
            if (judgement != null)
            {
                text = new PhotoAdvice();
                DoubleValueTable tbl = new DoubleValueTable(true);
                tbl.HeadingForNumeric("Measured");
                tbl.HeadingForNumeric("Typical");

                List<DoubleValue> vals = new List<DoubleValue>();
                vals.Add(GeneralUtilities.GetDoubleValue(consistency.Value, judgement, true));
                vals.Add(GeneralUtilities.GetClassicDoubleValueInterpreted(judgement));
                tbl.AddDataRow("Consistency of Focus", vals);

                text.Append(tbl.Generate());
                page.Div(text);

                text = new PhotoAdvice("class='info'");
                text.Append("Comparison Data Quality: ");
                text.AppendLine(GeneralUtilities.GetAcceptabilityText(judgement.GetAcceptability()));
            }
            else
            {
                text = new PhotoAdvice("class='warning'");
                text.Append("No  information for this focus type.");
            }
        }
        else
        {
            text = new PhotoAdvice("class='warning'");
            text.Append("No Consistency of Focus Information");
        }

        page.Div(text);

        if (data != null)
        {
            // Shows the criteria for all rows against the excellent and acceptable thresholds from
            // the consistency test.
            HtmlPageExtensions.ShowCriteria(page, this.Data.Data, data.LowExcellentPerformance, data.LowAcceptablePerformance, this.Data.FocalLength);
        }
    }
    #endregion

    #region Report Data
    /// <summary>
    /// Builds report data from the whole set and from each scene group. It returns null when there
    /// are no rows.
    /// </summary>
    public FocusReportData GetReportData()
    {
        if (Data?.Data == null) return null;

        FocusReportData rd = new FocusReportData(Data)
        {
            ClassicImageCount = Data.Data.Count
        };

        var classic = GetGroupedRows();

        if (classic != null)
        {
            // Max over nullable counts returns null for an empty grouping, so the group count is
            // set only when at least one group exists.
            int? maxCount = classic.Max(group => group.Value?.Count);
            if (maxCount.HasValue)
            {
                rd.ClassicMaxGroupCount = maxCount.Value;
            }
            // Each ResultInScene runs its calculation once per scene group and keys the result by
            // that group's SceneKey.
            rd.ClassicConsistency = new ResultInScene<double>(classic, rows => GetConsistency(rows));
            rd.ClassicFocusRange = new ResultInScene<ValueRange>(classic, rows => FocusSetDataRow.GetFocusRange(rows, false));
            rd.ClassicBestFocusRange = new ResultInScene<ValueRange>(classic, rows => FocusSetDataRow.GetBestFocusRange(rows, false));
            rd.ClassicMlbsRange = new ResultInScene<ValueRange>(classic, rows => FocusSetDataRow.GetMlbsRange(rows, false));
            rd.ClassicRebRange = new ResultInScene<ValueRange>(classic, rows => FocusSetDataRow.GetRebRange(rows, false));
            rd.ClassicBestSpecRange = new ResultInScene<ValueRange>(classic, rows => FocusSetDataRow.GetBestSpecRange(rows, false));
        }

        rd.HikitaText.Value = FocusSetDataRow.ApertureString(Data.Data, false);
        rd.HikitaDistances.Value = FocusSetDataRow.DistanceString(Data.Data, false);
        rd.HikitaSettings.Value = FocusSetDataRow.SettingsString(Data.Data, false);

        // A measured distance range is preferred. Only when none exists is the estimated range
        // used, tagged with the Estimated source.
        ValueRange distanceRange = FocusSetDataRow.GetMeasuredDistanceRange(Data.Data, false);
        if (distanceRange != null)
        {
            rd.ClassicDistanceRange.Value = new DistanceRangeField.Entry(distanceRange, DistanceRangeField.Entry.Source.Measured);
        }
        else
        {
            ValueRange estimatedRange = FocusSetDataRow.GetEstimatedDistanceRange(Data.Data, false);
            rd.ClassicDistanceRange.Value = new DistanceRangeField.Entry(estimatedRange, DistanceRangeField.Entry.Source.Estimated);
        }

        // ValueSet 0 and 1 select their own labels and any value above 1 selects the other-lens
        // label. A negative ValueSet leaves the analysis type unset.
        var hikita = Data.TestInfo.HikitaInfo;
        if (hikita != null)
        {
            if (hikita.ValueSet == 0)
            {
                rd.HikitaAnalyisType.Value = Strings.AnalysisHikitaClassic;
            }
            else if (hikita.ValueSet == 1)
            {
                rd.HikitaAnalyisType.Value = Strings.AnalysisHikitaAlt;
            }
            else if (hikita.ValueSet > 1)
            {
                rd.HikitaAnalyisType.Value = Strings.AnalysisHikitaAltLens; // Other Lens...
            }
        }
        else
        {
            rd.HikitaAnalyisType.Value = Strings.MsgNoSupportedPhaseDetect;
        }


        return rd;
    }
    #endregion

    #region Data Exporter
    /// <summary>
    /// Public entry point that always leaves invalidated rows out.
    /// </summary>
    public static ValueList<double?>[] GetData(IEnumerable<FocusSetDataRow> focusRows)
    {
        return GetData(focusRows, false);
    }
    /// <summary>
    /// Produces one ValueList per kept row. The focus lists grow as the rows are read, so each
    /// entry holds the running consistency of all kept rows up to and including that row. Example:
    /// means of 90 and then 100 give no value for the first row and 95 / 100 = 0.95 for the second.
    /// </summary>
    static ValueList<double?>[] GetData(IEnumerable<FocusSetDataRow> focusRows, bool includeInvalidated = false)
    {
        List<ValueList<double?>> alldeta = new List<ValueList<double?>>();
        List<double> allFocus = new List<double>();
        List<double> manFocus = new List<double>();
        List<double> mlbsFocus = new List<double>();
        List<double> rebFocus = new List<double>();
        List<double> otherFocus = new List<double>();
        List<double> bestFocus = new List<double>();

        foreach (FocusSetDataRow rt in focusRows)
        {
            if (rt != null)
            {
                if (includeInvalidated || !rt.Invalidated)
                {
                    allFocus.Add(rt.GetFocus(AggregationMethod.Mean));
                    // Rows without ManPtData still add to the all-focus series, but the other
                    // series do not grow for them.
                    if (rt.ManPtData != null)
                    {
                        if (rt.ManPtData.ParfocalInformation.HasValue)
                        {
                            manFocus.Add(rt.ManPtData.ParfocalInformation.Value);
                        }
                        if (rt.ManPtData.RelativeBreathing.HasValue)
                        {
                            rebFocus.Add(rt.ManPtData.RelativeBreathing.Value);
                        }
                        if (rt.ManPtData.LeastConsistentWithSmallestCircle.HasValue)
                        {
                            otherFocus.Add(rt.ManPtData.LeastConsistentWithSmallestCircle.Value);
                        }
                        if (rt.ManPtData.MLBS.HasValue)
                        {
                            mlbsFocus.Add(rt.ManPtData.MLBS.Value);
                        }
                        if (rt.ManPtData.BestFocus.HasValue)
                        {
                            bestFocus.Add(rt.ManPtData.BestFocus.Value);
                        }
                    }
                    ValueList<double?> deta = new ValueList<double?>()
                    {
                        AllConsistency = GetLocalConsistency(allFocus),
                        ManConsistency = GetLocalConsistency(manFocus),
                        MlbsConsistency = GetLocalConsistency(mlbsFocus),
                        RebConsistency = GetLocalConsistency(rebFocus),
                        OtherConsistency = GetLocalConsistency(otherFocus),
                        BestConsistency = GetLocalConsistency(bestFocus)
                    };
                    alldeta.Add(deta);
                }
            }
        }

        return alldeta.ToArray();
    }

    /// <summary>
    /// Returns null for fewer than two samples, unlike GetFocusConsistency, which scores a single
    /// shot as 1.
    /// </summary>
    static double? GetLocalConsistency(IEnumerable<double> l)
    {
        // need at least 2 samples
        if (l.Count() < 2) return null;

        return l.Average() / l.Max();
    }
    public IEnumerable<AFTypeInfo> GetClassicFocusAFTypes()
    {
        return GetDataAFTypes(Data.Data);
    }
    /// <summary>
    /// Takes the median predicted offset over rows that carry MlbsData, and returns null when none
    /// do.
    /// </summary>
    public double? GetClassicMlbsPrediction()
    {
        List<double> mlbsPrediction = new List<double>();
        foreach (FocusSetDataRow row in Data.Data)
        {
            if ((row != null) && (row.MlbsData != null))
            {
                mlbsPrediction.Add(row.MlbsData.PredictedOffset);
            }
        }
        if (mlbsPrediction.Count == 0)
        {
            return null;
        }
        return new double?(Statistics.Median(mlbsPrediction));
    }
    #endregion

    #region Scene Groups
    /// <summary>
    /// Only SceneKey instances can match, so any other ISceneKey, or a key with no group, gives
    /// null. The group's rows are used as they are, invalidated ones included, and a group of one
    /// row gets a null consistency.
    /// </summary>
    public GroupResult GetGroupResult(ISceneKey key)
    {
        SceneKey sceneKey = key as SceneKey;
        if (sceneKey == null)
        {
            return null;
        }

        if (!GetGroupedRows().TryGetValue(sceneKey, out List<FocusSetDataRow> rows))
        {
            return null;
        }

        double? consistency = GetLocalConsistency(rows.Select(row => row.GetFocus(FocusMethod)));
        return new GroupResult() { Consistency = consistency };
    }

    /// <summary>
    /// Returns null when there is no data to group.
    /// </summary>
    public IEnumerable<ISceneKey> GetSceneKeys()
    {
        return GetGroupedRows()?.Keys;
    }

    public bool HasPhaseDetectGroups
    {
        get
        {
            var keys = GetGroupedRows()?.Keys;
            if (keys == null)
            {
                return false;
            }

            return keys.Any(key => key.AF == AFTypes.PhaseDetect);
        }
    }

    /// <summary>
    /// Flattens every phase-detect scene group into one sequence, or returns null when there are no
    /// groups.
    /// </summary>
    private IEnumerable<FocusSetDataRow> PhaseDetectRows
    {
        get
        {
            var groups = GetGroupedRows();
            if (groups == null)
            {
                return null;
            }

            return groups.Where(group => group.Key.AF == AFTypes.PhaseDetect).SelectMany(group => group.Value);
        }
    }

    /// <summary>
    /// Best and worst rows here come from GetHighestFocusRow and GetLowestFocusRow, which skip null
    /// rows but, unlike GetFocusMax, keep invalidated ones.
    /// </summary>
    public FocusSetDataRow GetBestPhaseDetectRow()
    {
        return GetHighestFocusRow(PhaseDetectRows);
    }

    public FocusSetDataRow GetWorstPhaseDetectRow()
    {
        return GetLowestFocusRow(PhaseDetectRows);
    }

    public bool HasLiveViewGroups
    {
        get
        {
            var keys = GetGroupedRows()?.Keys;
            if (keys == null)
            {
                return false;
            }

            return keys.Any(key => key.AF == AFTypes.LiveViewAF);
        }
    }

    /// <summary>
    /// Same as PhaseDetectRows, but for live view groups.
    /// </summary>
    private IEnumerable<FocusSetDataRow> LiveViewRows
    {
        get
        {
            var groups = GetGroupedRows();
            if (groups == null)
            {
                return null;
            }

            return groups.Where(group => group.Key.AF == AFTypes.LiveViewAF).SelectMany(group => group.Value);
        }
    }

    public FocusSetDataRow GetBestLiveViewRow()
    {
        return GetHighestFocusRow(LiveViewRows);
    }

    public FocusSetDataRow GetWorstLiveViewRow()
    {
        return GetLowestFocusRow(LiveViewRows);
    }

    /// <summary>
    /// True when any scene has a far defocus, either the Max or the Min variant.
    /// </summary>
    public bool HasFarDefocus
    {
        get
        {
            var keys = GetGroupedRows()?.Keys;
            if (keys == null)
            {
                return false;
            }

            return keys.Any(key => key.Defocus == DefocusType.FarMax || key.Defocus == DefocusType.FarMin);
        }
    }

    /// <summary>
    /// True when any scene has a near defocus, either the Max or the Min variant.
    /// </summary>
    public bool HasNearDefocus
    {
        get
        {
            var keys = GetGroupedRows()?.Keys;
            if (keys == null)
            {
                return false;
            }

            return keys.Any(key => key.Defocus == DefocusType.NearMax || key.Defocus == DefocusType.NearMin);
        }
    }

    /// <summary>
    /// Returns the first non-null row with the highest focus under FocusMethod, or null when the
    /// input is null or holds no non-null row.
    /// </summary>
    private FocusSetDataRow GetHighestFocusRow(IEnumerable<FocusSetDataRow> rows)
    {
        if (rows == null)
        {
            return null;
        }

        double? best = null;
        FocusSetDataRow result = null;
        foreach (FocusSetDataRow row in rows)
        {
            if (row != null)
            {
                double focus = row.GetFocus(FocusMethod);
                if (!best.HasValue || focus > best.Value)
                {
                    result = row;
                    best = focus;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Same as GetHighestFocusRow with the comparison reversed; on ties the earliest row wins.
    /// </summary>
    private FocusSetDataRow GetLowestFocusRow(IEnumerable<FocusSetDataRow> rows)
    {
        if (rows == null)
        {
            return null;
        }

        double? best = null;
        FocusSetDataRow result = null;
        foreach (FocusSetDataRow row in rows)
        {
            if (row != null)
            {
                double focus = row.GetFocus(FocusMethod);
                if (!best.HasValue || focus < best.Value)
                {
                    result = row;
                    best = focus;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Builds the grouping lazily. A null result, when there is no data, is not cached, so the next
    /// call tries to build it again.
    /// </summary>
    public Dictionary<SceneKey, List<FocusSetDataRow>> GetGroupedRows()
    {
        if (groupedRows == null)
        {
            groupedRows = BuildGroupedRows();
        }

        return groupedRows;
    }

    public int GroupCount
    {
        get
        {
            var groups = GetGroupedRows();
            if (groups == null)
            {
                return 0;
            }

            return groups.Keys.Count;
        }
    }

    /// <summary>
    /// Enum.IsDefined requires the value's type to match the enum's underlying type, so this suits
    /// byte-backed enums. The boxed byte then unboxes to T. Codes the enum does not define fall
    /// back to defaultValue.
    /// </summary>
    private T ToEnum<T>(byte value, T defaultValue) where T : Enum
    {
        if (Enum.IsDefined(typeof(T), value))
        {
            return (T)(object)value;
        }

        return defaultValue;
    }

    /// <summary>
    /// Missing or undefined codes map to Unknown, so such rows share the Unknown scene rather than
    /// being dropped.
    /// </summary>
    private SceneKey GetSceneKey(FocusSetDataRow row)
    {
        if (row == null)
        {
            return null;
        }

        SceneKey key = new SceneKey();
        key.AF = AFTypes.Unknown;
        if (row.AFTypeCode.HasValue)
        {
            key.AF = ToEnum(row.AFTypeCode.Value, AFTypes.Unknown);
        }

        key.Defocus = DefocusType.Unknown;
        if (row.DefocusCode.HasValue)
        {
            key.Defocus = ToEnum(row.DefocusCode.Value, DefocusType.Unknown);
        }

        return key;
    }

    /// <summary>
    /// Groups every non-null row by its SceneKey. This depends on SceneKey's value equality, so
    /// rows with the same AF and defocus land in one list. Rows keep their original order within
    /// each group.
    /// </summary>
    private Dictionary<SceneKey, List<FocusSetDataRow>> BuildGroupedRows()
    {
        if (Data?.Data == null)
        {
            return null;
        }

        Dictionary<SceneKey, List<FocusSetDataRow>> groups = new Dictionary<SceneKey, List<FocusSetDataRow>>();
        foreach (FocusSetDataRow row in Data.Data)
        {
            if (row != null)
            {
                SceneKey key = GetSceneKey(row);
                if (!groups.ContainsKey(key))
                {
                    groups.Add(key, new List<FocusSetDataRow>());
                }

                groups[key].Add(row);
            }
        }

        return groups;
    }
    #endregion

    #region Nested Types
    /// <summary>
    /// Holds one result per scene. The calculation is applied once to each group's rows in the
    /// constructor.
    /// </summary>
    public class ResultInScene<T>
    {
        private readonly Dictionary<SceneKey, ResultValue<T>> results;

        public Dictionary<SceneKey, ResultValue<T>> Results => results;

        public ResultInScene(Dictionary<SceneKey, List<FocusSetDataRow>> groups, Func<List<FocusSetDataRow>, T> calculate)
        {
            results = new Dictionary<SceneKey, ResultValue<T>>();
            foreach (KeyValuePair<SceneKey, List<FocusSetDataRow>> group in groups)
            {
                Results.Add(group.Key, calculate(group.Value));
            }
        }
    }

    public class FocusReportData : ImageCollectionAnalysis.AnalysisReportData
    {
        public ResultValue<int> ClassicImageCount;
        public ResultValue<int> ClassicMaxGroupCount;
        public ResultInScene<double> ClassicConsistency;
        public ResultInScene<ValueRange> ClassicFocusRange;
        public ResultInScene<ValueRange> ClassicBestFocusRange;
        public ResultInScene<ValueRange> ClassicMlbsRange;
        public ResultInScene<ValueRange> ClassicRebRange;
        public ResultInScene<ValueRange> ClassicBestSpecRange;
        public ReportField<DistanceRangeField.Entry> ClassicDistanceRange;
        public ReportField<string> HikitaText = new ReportTextField(Strings.ReportApertures, null);
        public ReportField<string> HikitaDistances = new ReportTextField(Strings.ReportDistances, null);
        public ReportField<string> HikitaSettings = new ReportTextField(Strings.ReportSettings, null);
        public ReportField<string> HikitaAnalyisType = new ReportTextField(Strings.ReportAnalysisType, null);
        public ReportField<string> HikitaNotes = new ReportTextField(Strings.ReportNotes, null);

        /// <summary>
        /// The distance field's format comes from the data, and a null data object passes a null
        /// format.
        /// </summary>
        public FocusReportData(ImageCollectionData data) : base(data)
        {
            ClassicDistanceRange = new DistanceRangeField(data?.GetDistanceFormat());
        }
    }

    public class GroupResult
    {
        public ResultValue<double?> Consistency;
    }

    /// <summary>
    /// Scene identity made of AF type and defocus type. Equals and GetHashCode use the same two
    /// fields, so keys with equal values find the same dictionary entry.
    /// </summary>
    public class SceneKey : ISceneKey
    {
        public AFTypes AF;
        public DefocusType Defocus;

        public override bool Equals(object obj)
        {
            SceneKey other = obj as SceneKey;
            return other != null && AF == other.AF && Defocus == other.Defocus;
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplications wrap around instead of throwing on overflow.
            unchecked
            {
                int hashCode = -1377132684;
                hashCode = hashCode * -1521134295 + AF.GetHashCode();
                hashCode = hashCode * -1521134295 + Defocus.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Two upper-case hex digits per field, AF first. For example, AF byte 2 and Defocus byte 5
        /// give "0205".
        /// </summary>
        public string GetCode()
        {
            return $"{(byte)AF:X2}{(byte)Defocus:X2}";
        }

        /// <summary>
        /// Joins a short AF label and a defocus label with a comma. Values not listed fall to the
        /// Unknown labels.
        /// </summary>
        public string GetDescription()
        {
            StringBuilder bob = new StringBuilder();
            switch (AF)
            {
                case AFTypes.LiveViewAF:
                    bob.Append("LVAF");
                    break;
                case AFTypes.PhaseDetect:
                    bob.Append("PDAF");
                    break;
                case AFTypes.None:
                    bob.Append("No AF");
                    break;
                default:
                    bob.Append("Unknown AF");
                    break;
            }

            bob.Append(", ");

            switch (Defocus)
            {
                case DefocusType.None:
                    bob.Append("No Defocus");
                    break;
                case DefocusType.FarMax:
                    bob.Append("Far (Max)");
                    break;
                case DefocusType.NearMax:
                    bob.Append("Near (Max)");
                    break;
                case DefocusType.BothMax:
                    bob.Append("Both (Max)");
                    break;
                case DefocusType.FarMin:
                    bob.Append("Far (Min)");
                    break;
                case DefocusType.NearMin:
                    bob.Append("Near (Min)");
                    break;
                case DefocusType.BothMin:
                    bob.Append("Both (Min)");
                    break;
                default:
                    bob.Append("Unknown Defocus");
                    break;
            }

            return bob.ToString();
        }

        public string Description => GetDescription();
    }

    public interface ISceneKey
    {
        string Description { get; }
    }
    #endregion
}
