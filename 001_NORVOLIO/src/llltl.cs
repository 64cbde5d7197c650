/*
 * Defines the test view registered under the code "FA". It binds a fixed table of settings to an
 * ltltl runner and turns that runner's results into a settings card, a result card, history rows,
 * a numbered rapid-data map and special-shot menus. Setting reads and writes go either to the
 * runner's settings object (Runner.t) or to static values on global::trt.rl, and runner-backed
 * writes pass a permission check first. The constructor creates the runner and subscribes to its
 * events only when auto is true, and most members here expect that runner to exist. Result views
 * read the live result through CurrentResult and the stored run through rrr?.tr?.rlll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;

[rrlrlll("FA")]
internal partial class llltl : rrtl {
    /// <summary>
    /// Same code as the class attribute.
    /// </summary>
    private const string TestCode = "FA";

    static readonly Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Test types whose analysis summaries GetAnalysisComparison hands to rrrr for comparison with
    /// the current result.
    /// </summary>
    static readonly rrrrll.TestTypes[] ComparedTestTypes = { rrrrll.TestTypes.FullyAuto, rrrrll.TestTypes.AFCheck };

    /// <summary>
    /// Zero-length array given to both the base constructor and llr, so no mode entries are
    /// registered.
    /// </summary>
    private static readonly rrllrtl[] modeEntries = new rrllrtl[0];

    /// <summary>
    /// Has one entry for each SettingKey value other than None. RunnerSetting entries read and
    /// write fields of Runner.t through a permission-checked setter. GlobalSetting entries read and
    /// write statics on global::trt.rl. The remaining SimplePropertyBinding entries have a null
    /// setter and expose values computed from the test. The last argument of each entry is the
    /// rrlltlt flag set passed to Create.
    /// </summary>
    private static readonly rrllrtr[] settingEntries = {
        RunnerSetting<int?>(SettingKey.RangeStart, settings => settings.rlt, (settings, value) => settings.rlt = value, true),
        RunnerSetting<int?>(SettingKey.RangeEnd, settings => settings.rrl, (settings, value) => settings.rrl = value, true),
        RunnerSetting<int?>(SettingKey.FirstOverride, settings => settings.rrr, (settings, value) => settings.rrr = value, true),
        RunnerSetting<int?>(SettingKey.SecondOverride, settings => settings.rrt, (settings, value) => settings.rrt = value, true),
        GlobalSetting<double>(SettingKey.GlobalLevel, () => global::trt.rl.rltl, value => global::trt.rl.rltl = value),
        GlobalSetting<int>(SettingKey.GlobalCount, () => global::trt.rl.tllr, value => global::trt.rl.tllr = value),
        RunnerSetting<double?>(SettingKey.TargetValue, settings => settings.llt, (settings, value) => settings.llt = value, true),
        SimplePropertyBinding<llltl, double?[]>.Create<SettingKey>(SettingKey.TargetHistory, test => test.tllt, null, null),
        RunnerSetting<rrtrlt.aql>(SettingKey.Mode, settings => settings.lrr, (settings, value) => settings.lrr = value, true),
        RunnerSetting<rrtrlt.DefocusDirections>(SettingKey.DefocusDirection, settings => settings.dtw, (settings, value) => settings.dtw = value, true),
        RunnerSetting<bool>(SettingKey.Toggle, settings => settings.norvolio, (settings, value) => settings.norvolio = value, true),
        RunnerSetting<rrtrlt.aqm>(SettingKey.AfMethod, settings => settings.rtr, (settings, value) => settings.rtr = value, true),
        SimplePropertyBinding<llltl, rrtt[]>.Create<SettingKey>(SettingKey.AfMethodChoices, test => test.GetFocusOperationChoices, null, new HashSet<rrlltlt> { rrlltlt.r }),
        SimplePropertyBinding<llltl, HistoryItem[]>.Create<SettingKey>(SettingKey.History, test => test.GetHistoryItems, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
        RunnerSetting<bool>(SettingKey.OptionOne, settings => settings.rt, (settings, value) => settings.rt = value, true),
        RunnerSetting<bool>(SettingKey.OptionTwo, settings => settings.tl, (settings, value) => settings.tl = value, true),
        SimplePropertyBinding<llltl, int?>.Create<SettingKey>(SettingKey.BeforeCalibration, test => test.GetBeforeCalibrationValue, null, new HashSet<rrlltlt> { rrlltlt.t }),
        SimplePropertyBinding<llltl, int?>.Create<SettingKey>(SettingKey.RoundedResult, test => test.GetRoundedResult, null, new HashSet<rrlltlt> { rrlltlt.t })
    };

    protected override rrrrll.TestTypes[] tll => new[] { rrrrll.TestTypes.FullyAuto };

    protected override rrrrll.TestTypes? norvolio => rrrrll.TestTypes.FullyAuto;

    /// <summary>
    /// Fills the summary from an rttlrt result. Returns without changing anything when data is
    /// another type, is null, or has a null tl.
    /// </summary>
    protected override void trrr(ltlr summary, rrltrr data) {
        rttlrt result = data as rttlrt;

        if (result == null || result.tl == null) {
            return;
        }

        // Falls back to FocalLengthRegion.Unknown when y_ or its tt is null.
        var lensRange = y_?.tt ?? NORVOLIO.FoCalDB.FocalLengthRegion.Unknown;

        // lr returns a status and reports, through matchedRange, the region it actually used.
        var status = result.tl.lr(lensRange, out var matchedRange);

        // summary.ll records whether the matched region equals the requested one. It is written
        // only when summary.t is non-null.
        if (summary.t != null) {
            summary.ll = matchedRange == lensRange;
        }

        // summary.lr is always set. GetRoundedResult reads the stored run (rrr?.tr?.rlll), not the
        // data argument.
        summary.lr = global::ltlt.l(status, ad_, GetRoundedResult());
    }

    /// <summary>
    /// Null when z_ is empty or holds another result type.
    /// </summary>
    private rttltr CurrentResult => z_ as rttltr;

    /// <summary>
    /// Null when cjk is unset or is not an ltltl.
    /// </summary>
    private ltltl Runner => cjk as ltltl;

    /// <summary>
    /// Construct a test of a given type.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="auto"></param>
    public llltl(int id, bool auto) : base(global::rlll.r, id, SettingEntries, ModeEntries) {
        // Registers the setting bindings first and then the empty mode list. These are the same
        // arrays the base constructor just received.
        base.lll<llltl.SettingKey>(SettingEntries);
        base.llr<llltl.kb>(ModeEntries);
        // Without auto, no runner is created here. trrt checks for a missing runner, but the
        // setting bindings and the start methods use Runner directly.
        if (auto) {
            lrtl(new ltltl(ab_));
            // ShowFinalResult handles the runner's l event. OnRunFinished handles its t event,
            // which is reached through the ltrrl cast.
            Runner.l += ShowFinalResult;
            ((ltrrl)Runner).t += OnRunFinished;
        }
    }

    void OnRunFinished(object sender, EventArgs args) {
        tltl(null);
    }

    /// <summary>
    /// Builds the before/after message for a final result and returns whatever
    /// global::rrrr.lrrt.tlrl returns for it.
    /// </summary>
    bool ShowFinalResult(ltltl.zc final) {
        double? worstImprovement = null;

        // Improvement is final.t.r divided by final.r.r, minus one. It is computed only when both
        // values exist and the divisor is non-zero. Example: 3.0 over 1.5 gives 1.0.
        if (final.t != null && final.r != null && final.r.r != 0d) {
            worstImprovement = final.t.r / final.r.r - 1d;
        }

        int? finalValue = final.t?.t;
        string valueText = rlttlll.t.r(finalValue);

        string updateMessage;
        // A null improvement compares false, so the shorter message is used. The improvement
        // figure appears only at 1.0 or above, that is, when the after value is at least double
        // the before value.
        if (worstImprovement >= 1d) {
            updateMessage = string.Format(Strings.rlrtr, final.l, valueText, rltttlr.ll.r(worstImprovement));
        } else {
            updateMessage = string.Format(Strings.rlrtl, final.l, valueText);
        }

        // Before and After images come from final.r and final.t, both labelled with final.l.
        tlll testUpdate = new tlll
        {
            Before = NORVOLIO.FoCal.Core.X.ResultImage.From(final.r, final.l),
            After = NORVOLIO.FoCal.Core.X.ResultImage.From(final.t, final.l),
            Md = updateMessage
        };

        logger.Info("Getting QoF Chart for final result message");

        // Takes the chart at index 0. A null chart is logged but is still passed on to llt.
        rlrlll chart = llrr(0);
        if (chart == null) {
            logger.Error("Final result chart is null!");
        }

        logger.Info("Getting data URI for chart");

        testUpdate.ChartSrc = global::rrrr.llt(chart, default(rlrlll.amu), null);

        // Display updated data
        logger.Info("Showing final result message");
        return global::rrrr.lrrt.tlrl(testUpdate);
    }

    /// <summary>
    /// Custom text from rrrr.lrrt.lrrr?.llltl is used only when t_ equals ltrr.r. Missing or empty
    /// text falls back to ad_.
    /// </summary>
    protected override lrrtl ttll() {
        string customFAText = t_ == global::ltrr.r ? global::rrrr.lrrt.lrrr?.llltl : null;
        return new SettingsCard(Runner.t, string.IsNullOrEmpty(customFAText) ? ad_ : customFAText);
    }

    /// <summary>
    /// Calls tltr before building the card. The style is Calibrated when Runner.lrr is true;
    /// otherwise it is judged from the stored run's ghb.ll value.
    /// </summary>
    protected override lrrtl trtt() {
        tltr();
        ResultStyle style = GetResultStyle(Runner?.lrr ?? false, rrr?.tr?.ghb?.ll);
        return new ResultCard(rttltr.GetScores(CurrentResult), ad_, GetAnalysisComparison(), GetVersionTwoNote(), GetDebugText(), CurrentResult?.SummaryDetails, style);
    }

    /// <summary>
    /// Calibrated takes precedence over everything else. Otherwise Special covers a run that
    /// rrtl.IsFailedRun reports as failed, plus the three listed avl values. Standard covers
    /// everything else.
    /// </summary>
    internal static ResultStyle GetResultStyle(bool calibrationShown, tllrrr.avl? range) {
        if (calibrationShown) {
            return ResultStyle.Calibrated;
        }

        bool special = global::rrtl.IsFailedRun(range)
            || range == tllrrr.avl.rr
            || range == tllrrr.avl.tl
            || range == tllrrr.avl.tr;

        return special ? ResultStyle.Special : ResultStyle.Standard;
    }

    private string GetDebugText() {
        return null;
    }

    /// <summary>
    /// Produces a note from rtrrr.ll comparing BestFocus with PeakFocus.
    /// </summary>
    private string GetVersionTwoNote() {
        try {
            // No note when there is no result, when the result has two or more stars, or when
            // Runner.lrr is true.
            if (CurrentResult == null || CurrentResult.StarCount >= 2 || (Runner?.lrr ?? false)) {
                return null;
            }

            double? versionOne = CurrentResult.BestFocus;
            double? versionTwo = CurrentResult.PeakFocus;
            string note = rtrrr.ll(versionOne, versionTwo);
            if (note != null) {
                logger.Info($"Version 1 result {versionOne:F2}; the version 2 analysis gives {versionTwo:F2}");
            }
            return note;
        } catch (Exception e) {
            // Any failure is logged and yields null, so the result card still builds without the
            // note.
            logger.Exception(e, "Version 2 analysis of a version 1 result failed");
            return null;
        }
    }

    /// <summary>
    /// Handles both result types a stored test may hold. rttltr results give their zone summary,
    /// tlrtlr results go through l(), and anything else gives null. Being static, it can be passed
    /// as a delegate to rrrr and to rrtl.cke.
    /// </summary>
    private static rrtltl GetAnalysisInfo(rrrrll test) {
        rrrrlr result = test.tr?.rlll;

        if (result is rttltr current) {
            return current.GetZoneSummary();
        }

        if (result is tlrtlr older) {
            return older.l();
        }

        return null;
    }

    /// <summary>
    /// rrrr receives the supplier of the current summary, the per-test extractor, and
    /// ComparedTestTypes.
    /// </summary>
    private string GetAnalysisComparison() {
        return rrrr(GetCurrentAnalysisInfo, GetAnalysisInfo, ComparedTestTypes);
    }

    private rrtltl GetCurrentAnalysisInfo() {
        return CurrentResult?.GetZoneSummary();
    }

    /// <summary>
    /// Returns null unless the current result's lt flag is true; a missing result counts as false.
    /// </summary>
    protected override Dictionary<int, rtltlt> lllrr() {
        if (!(((rrrrlr)CurrentResult)?.lt ?? false)) {
            return null;
        }

        rttltr.Scores data = rttltr.GetScores(CurrentResult);

        var rapidData = new Dictionary<int, rtltlt>
        {
            { 3, data?.ClfConfidence.r() },
            { 4, data?.SharpnessScore.r() },
        };

        // Uses Confidence when its rr has a value and FitQuality otherwise. This is the same
        // choice ResultCard makes between its Precision and PrecisionFallback rows.
        rtrtrl<double?> precision = data == null || !data.Confidence.rr.HasValue ? data?.FitQuality : data.Confidence;
        rapidData.Add(1, precision.r());

        // Add throws on a repeated key, so each number from 1 to 12 is added exactly once.
        rapidData.Add(5, data?.SecondNote.r());
        rapidData.Add(6, data?.ThirdNote.r());
        rapidData.Add(7, data?.PointCount.r());
        rapidData.Add(8, data?.ValidatedPointCount.r());
        rapidData.Add(9, data?.MaxVp.r());
        rapidData.Add(10, data?.PeakRatio.r());
        rapidData.Add(11, data?.FirstSpread.r());
        rapidData.Add(2, data?.FirstNote.r());
        rapidData.Add(12, data?.FocusModeNote.r());

        // Key 13 is set only when FitOffset.rtrr has a value, so readers of the map must allow it
        // to be absent.
        if (data != null && data.FitOffset.rtrr.HasValue) {
            rapidData[13] = data.FitOffset.r();
        }

        return rapidData;
    }

    internal static rrllrtl[] ModeEntries => modeEntries;

    internal static rrllrtr[] SettingEntries => settingEntries;

    /// <summary>
    /// The getter and setter ignore the test instance and return the captured delegates. There is
    /// no permission check and the flag set is null.
    /// </summary>
    private static rrllrtr GlobalSetting<T>(SettingKey key, Func<T> get, Func<T, T> set) {
        return SimplePropertyBinding<llltl, T>.Create<SettingKey>(key, test => get, test => set, null);
    }

    /// <summary>
    /// Every read and write goes through test.Runner.t at call time, so the binding follows
    /// whatever settings object the runner holds then.
    /// </summary>
    private static rrllrtr RunnerSetting<T>(SettingKey key, Func<lrtrl, T> get, Action<lrtrl, T> set, bool restricted) {
        return SimplePropertyBinding<llltl, T>.Create<SettingKey>(
            key,
            test => () => get(test.Runner.t),
            test => value => {
                // Unrestricted entries always write. Restricted ones, which is every entry in the
                // table, write only when ttl.r(rltrlr.rlt) is true. Otherwise they leave the
                // setting untouched and return its current value, so the caller sees the change
                // reverted.
                if (!restricted || global::ttl.r(rltrlr.rlt)) {
                    set(test.Runner.t, value);
                    return value;
                }
                return get(test.Runner.t);
            },
            new HashSet<rrlltlt> { rrlltlt.ll });
    }

    /// <summary>
    /// Returns gnv?.tlr of the stored run's earliest zone. Null when there is no run, the result is
    /// not an rttltr, or there is no zone.
    /// </summary>
    private int? GetBeforeCalibrationValue() {
        rrtrll shot = (rrr?.tr?.rlll as rttltr)?.GetEarliestZone();
        if (shot == null) {
            return null;
        }
        return shot.gnv?.tlr;
    }

    /// <summary>
    /// Math.Round rounds halves to even: a best focus of 2.5 gives 2 and 3.5 gives 4. Null when
    /// there is no stored rttltr result.
    /// </summary>
    private int? GetRoundedResult() {
        double? result = (rrr?.tr?.rlll as rttltr)?.BestFocus;
        if (result.HasValue) {
            return (int)Math.Round(result.Value);
        }
        return null;
    }

    /// <summary>
    /// Turns the configured focus operations into choices keyed by the enum's int value. PDAF and
    /// LVAF get their own labels and every other value shares one label. Returns null when the
    /// settings or their list are missing.
    /// </summary>
    private rrtt[] GetFocusOperationChoices() {
        trllrl settings = global::rrrr.lrrt.lrrr?.llrtt;
        if (settings?.trl == null) {
            return null;
        }

        var choices = new List<rrtt>();
        foreach (tltllr.FocusOperations operation in settings.trl) {
            switch (operation) {
                case tltllr.FocusOperations.PDAF:
                    choices.Add(new rrtt((int)operation, Strings.PhaseDetect));
                    break;
                case tltllr.FocusOperations.LVAF:
                    choices.Add(new rrtt((int)operation, Strings.trttl));
                    break;
                default:
                    choices.Add(new rrtt((int)operation, Strings.rlrtll));
                    break;
            }
        }
        return choices.ToArray();
    }

    /// <summary>
    /// Items that are not rrtrll give null. PeakFraction is added only for a non-null, non-zero
    /// PeakValue. Example: rllrl of 40 against a peak of 80 gives 0.5 before formatting.
    /// </summary>
    protected override object ttlr(rrrrtr item) {
        rrtrll shot = item as rrtrll;
        if (shot == null) {
            return null;
        }

        ShotDetails details = trr<ShotDetails>(shot);
        double? peak = CurrentResult.PeakValue;
        if (peak.HasValue && peak.Value != 0d) {
            double fraction = shot.rllrl(((rrrrlr)CurrentResult).rl) / peak.Value;
            details.PeakFraction = new tttr(rltttlr.ll.r(fraction), Strings.rrrrr);
        }
        return details;
    }

    /// <summary>
    /// Continues when lrllt.rl is true or lr(...) returns true; otherwise it stops before touching
    /// the runner.
    /// </summary>
    protected override void tttl() {
        if (!lrllt.rl && !lr(Strings.llrltl, false)) {
            return;
        }

        // Copies the global level into the runner and selects aqk.l before llrl starts it.
        // StartFileTest selects aqk.r instead.
        Runner.rll = global::trt.rl.rltl;
        Runner.t.lrrt = rrtrlt.aqk.l;
        Runner.llrl();
    }

    /// <summary>
    /// Copies the selected files and the analysis result from cjr into the runner settings. llrl
    /// comes last so the run sees both.
    /// </summary>
    protected override void StartFileTest() {
        Runner.t.ll = cjr.SelectedFiles;
        Runner.t.lr = cjr.AnalysisResult;
        Runner.t.lrrt = rrtrlt.aqk.r;
        Runner.llrl();
    }

    /// <summary>
    /// When t_ is ltrr.t the menu offers the two alternate shots; otherwise it offers before and
    /// after calibration. trtr resolves whichever code is picked.
    /// </summary>
    protected override rrtt[] rtt {
        get {
            var menuList = new List<rrtt>();
            if (t_ == global::ltrr.t) {
                menuList.Add(new rrtt((int)SpecialShot.AlternateFirst, Strings.rrlr));
                menuList.Add(new rrtt((int)SpecialShot.AlternateSecond, Strings.rrrltl));
            } else {
                menuList.Add(new rrtt((int)SpecialShot.BeforeCalibration, Strings.ltrt));
                menuList.Add(new rrtt((int)SpecialShot.AfterCalibration, Strings.tlr));
            }
            // The reference entry appears only when lltl() has a value.
            if (lltl().HasValue) {
                menuList.Add(new rrtt((int)SpecialShot.Reference, Strings.ltrrtr));
            }
            return menuList.ToArray();
        }
    }

    /// <summary>
    /// Uses the same t_ split as the menu but never includes the reference shot.
    /// </summary>
    protected override int[] rtr {
        get {
            if (t_ == global::ltrr.t) {
                return new[] { (int)SpecialShot.AlternateFirst, (int)SpecialShot.AlternateSecond };
            }
            return new[] { (int)SpecialShot.BeforeCalibration, (int)SpecialShot.AfterCalibration };
        }
    }

    /// <summary>
    /// Maps each SpecialShot to a zone index and label. The sources are the current result's
    /// earliest, best-focus, max and min zones, or lltl() for the reference. Indices are null when
    /// there is no result or zone. Unknown codes, including None, are logged and give null.
    /// </summary>
    protected override rtll trtr(int shotCode) {
        switch ((SpecialShot)shotCode) {
            case SpecialShot.BeforeCalibration:
                rrtrll before = CurrentResult?.GetEarliestZone();
                int? beforeIndex = before?.rlrr;
                logger.Info("SpecialShots.BeforeCalibration is " + beforeIndex);
                return new rtll(beforeIndex, Strings.ltrt);
            case SpecialShot.AfterCalibration:
                return new rtll(CurrentResult?.GetBestFocusZone()?.rlrr, Strings.tlr);
            case SpecialShot.AlternateFirst:
                return new rtll(CurrentResult?.GetMaxZone()?.rlrr, Strings.rrlr);
            case SpecialShot.AlternateSecond:
                return new rtll(CurrentResult?.GetMinZone()?.rlrr, Strings.rrrltl);
            case SpecialShot.Reference:
                return new rtll(lltl(), Strings.ltrrtr);
            default:
                logger.Error($"Unsupported special shot: {shotCode}");
                return null;
        }
    }

    public override object ttrt(int index) {
        return lltt(index);
    }

    protected override rlrlll ttrr(int index) {
        return llrt(index);
    }

    /// <summary>
    /// Rule set: FileCount 5, lens range minimum 5 with at least 2 per lens, and aperture range
    /// minimum and maximum both 1. cjr.Validate applies the rules and its outcome is returned.
    /// </summary>
    protected override trrr ttrl() {
        var layout = new FileListController.ValidationRules
        {
            FileCount = 5,
            LensRange = new FileListController.Range { Min = 5, MinPerLens = 2 },
            ApertureRange = new FileListController.Range { Min = 1, Max = 1 }
        };
        return cjr.Validate(layout);
    }

    /// <summary>
    /// Tests come from rrlt(null), minus those whose ghz is null. Returns null when rrlt gives
    /// none.
    /// </summary>
    private HistoryItem[] GetHistoryItems() {
        List<rrrrll> tests = rrlt(null)?.Where(test => test?.ghz != null).ToList();
        if (tests == null) {
            return null;
        }

        // Both maps are keyed by the item's ckg. The setup-change text compares against the
        // AFCheck tests.
        Dictionary<uint, string> setupChanges = global::rrtl.cke(tests, GetAnalysisInfo, rrlt(rrrrll.TestTypes.AFCheck));
        Dictionary<uint, string> newAnalysis = GetNewAnalysisValues();

        return tests
            .Select(test => {
                HistoryItem item = HistoryItem.Create(test);
                if (item != null) {
                    item.SetupChange = setupChanges.TryGetValue(item.ckg, out string change) ? change : null;
                    item.NewAnalysis = newAnalysis.TryGetValue(item.ckg, out string note) ? note : null;
                }
                return item;
            })
            .Where(item => item != null)
            .ToArray();
    }

    /// <summary>
    /// Keeps the first note per id, so duplicate ids cannot make ToDictionary throw. A missing
    /// history or any failure gives an empty map, so the lookups in GetHistoryItems always have a
    /// map to read.
    /// </summary>
    private Dictionary<uint, string> GetNewAnalysisValues() {
        try {
            var history = rrrl(null);
            if (history == null) {
                return new Dictionary<uint, string>();
            }

            // Pairs each entry's r id with the note rtrrr.ll gives for its rl and rr values, then
            // drops entries that have no note.
            return rtlll.l(history, null)
                .Select(entry => (Id: entry.r, Text: rtrrr.ll(entry.rl, entry.rr)))
                .Where(entry => entry.Text != null)
                .GroupBy(entry => entry.Id)
                .ToDictionary(group => group.Key, group => group.First().Text);
        } catch (Exception e) {
            logger.Exception(e, "New analysis values for the History list failed");
            return new Dictionary<uint, string>();
        }
    }

    protected override rltllr.Code? tlr => rltllr.Code.TOPIC_0550;

    protected override bool tlt => false;

    protected override bool trr => false;

    protected override bool trt => true;

    /// <summary>
    /// Shots whose rrrrr() is false are marked rrlr.rt; all others get null.
    /// </summary>
    protected override rrlr? lllrl(tltlrl shot) {
        if (!shot.rrrrr()) {
            return global::rrlr.rt;
        }
        return null;
    }

    protected override void llllr(object item, int index, bool selected) {
        rrlr(item as rrrrtr, selected);
    }

    /// <summary>
    /// Makes the runner's AF method agree with the allowed operations from
    /// rrrr.lrrt.lrrr?.llrtr?.ltrt. A null allowed list keeps any method that maps to PDAF or LVAF.
    /// rtr() is called either way.
    /// </summary>
    public override void trrt() {
        if (Runner == null) {
            return;
        }

        tltllr.FocusOperations[] allowed = global::rrrr.lrrt.lrrr?.llrtr?.ltrt;

        tltllr.FocusOperations? current;
        switch (Runner.t.rtr) {
            case rrtrlt.aqm.r:
                current = tltllr.FocusOperations.PDAF;
                break;
            case rrtrlt.aqm.t:
                current = tltllr.FocusOperations.LVAF;
                break;
            default:
                current = null;
                break;
        }

        // && binds tighter than ||, so the allowed list is checked only when current has a value.
        // The first allowed value is applied only if it is PDAF or LVAF.
        if (!current.HasValue || allowed != null && !allowed.Contains(current.Value)) {
            tltllr.FocusOperations? first = allowed?.FirstOrDefault();
            if (first.HasValue) {
                switch (first.Value) {
                    case tltllr.FocusOperations.PDAF:
                        Runner.t.rtr = rrtrlt.aqm.r;
                        break;
                    case tltllr.FocusOperations.LVAF:
                        Runner.t.rtr = rrtrlt.aqm.t;
                        break;
                }
            }
        }

        rtr();
    }

    /// <summary>
    /// Settings card built from the lrtrl it holds. tr adds one row for each SettingsRow value
    /// other than None, keyed by the enum's int value.
    /// </summary>
    private class SettingsCard : lrrtl {
        private readonly lrtrl settings;
        private readonly string customText;

        private void AddRow(SettingsRow row, tttr item) {
            r((int)row, item);
        }

        public SettingsCard(lrtrl settings, string customText) {
            this.settings = settings;
            this.customText = customText;
        }

        protected override void tr() {
            tttr target = new tttr((string)null, Strings.llrt);
            // An unset target shows the placeholder text. A set target is formatted and marked
            // with lttr.t.
            if (!settings.llt.HasValue) {
                target.Text = NORVOLIO.FoCal.Core.Resources.UIMsgStrings.tlltr;
            } else {
                target.Text = rlttllt.r.r(settings.llt);
                target.Attr = global::lttr.t;
            }
            AddRow(SettingsRow.TargetValue, target);

            // The label is the default one unless custom text is given, in which case the text is
            // formatted into UIMsgStrings.lt.
            tttr range = new tttr((string)null, string.IsNullOrEmpty(customText)
                ? NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rl
                : string.Format(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.lt, customText));

            string start = settings.rlt.HasValue ? rlttlll.t.r(settings.rlt) : Strings.lrtl;
            string end = settings.rrl.HasValue ? rlttlll.t.r(settings.rrl) : Strings.lrtl;

            // When both ends are unset the row shows Strings.lrtl alone. When only one end is set,
            // the missing end appears as lrtl inside the formatted range, so a start of 3 with no
            // end yields 3 and lrtl.
            if (!settings.rlt.HasValue && !settings.rrl.HasValue) {
                range.Text = Strings.lrtl;
            } else {
                range.Text = string.Format(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rlrrl, start, end);
                range.Attr = global::lttr.t;
            }
            AddRow(SettingsRow.Range, range);

            tttr firstOverride = new tttr((string)null, Strings.ltttrr);
            // Unset overrides show the literal text Auto.
            firstOverride.Text = settings.rrr.HasValue ? settings.rrr.ToString() : "Auto";
            AddRow(SettingsRow.FirstOverride, firstOverride);

            tttr secondOverride = new tttr((string)null, Strings.lttlrl);
            secondOverride.Text = settings.rrt.HasValue ? settings.rrt.ToString() : "Auto";
            AddRow(SettingsRow.SecondOverride, secondOverride);

            tttr toggle = new tttr((string)null, Strings.ltlllt);
            toggle.Text = settings.norvolio ? Strings.rrrrrr : Strings.lrlrlr;
            AddRow(SettingsRow.Toggle, toggle);

            tttr afMethod = new tttr((string)null, Strings.tllt);
            afMethod.Text = rrtrlr.t(settings.rtr);
            AddRow(SettingsRow.AfMethod, afMethod);

            tttr defocusDirection = new tttr((string)null, Strings.lrtll);
            defocusDirection.Text = rrtrlr.l(settings.dtw);
            AddRow(SettingsRow.DefocusDirection, defocusDirection);

            tttr mode = new tttr((string)null, Strings.lrrtt);
            mode.Text = rrtrlr.r(settings.lrr);
            // Only mode aql.r receives the lttr.t attribute.
            if (settings.lrr == rrtrlt.aql.r) {
                mode.Attr = global::lttr.t;
            }
            AddRow(SettingsRow.Mode, mode);
        }

        [rrlrllr(t = "FASetting")]
        public enum SettingsRow : int {
            None = 0,
            Range = 1,
            TargetValue = 2,
            FirstOverride = 3,
            SecondOverride = 4,
            DefocusDirection = 5,
            Mode = 6,
            Toggle = 7,
            AfMethod = 8,
        }
    }

    /// <summary>
    /// Renders scores into rows keyed by ResultRow. A null result leaves the card empty.
    /// </summary>
    private class ResultCard : lrrtl {
        private readonly rttltr.Scores result;
        private readonly string defaultText;
        private readonly string comparison;
        private readonly string versionTwoNote;
        private readonly string debugText;
        private readonly tllrlt analysisDetails;
        private readonly ResultStyle style;

        private void AddRow(ResultRow row, tttr item) {
            r((int)row, item);
        }

        public ResultCard(rttltr.Scores result, string defaultText, string comparison = null, string versionTwoNote = null, string debugText = null, tllrlt analysisDetails = null, ResultStyle style = ResultStyle.Standard) {
            this.result = result;
            this.defaultText = defaultText;
            this.comparison = comparison;
            this.versionTwoNote = versionTwoNote;
            this.debugText = debugText;
            this.analysisDetails = analysisDetails;
            this.style = style;
        }

        protected override void tr() {
            if (result == null) {
                return;
            }

            AddRow(ResultRow.Summary, new tttr(result.l?.r(), Strings.rllrtr, global::lttt.ll));

            // Special results show only the summary, a headline from ClfConfidence's rtrl text (or
            // defaultText) and the zone spread, and then stop.
            if (style == ResultStyle.Special) {
                AddRow(ResultRow.AfmaResult, new tttr(Strings.rrtlrt, result.ClfConfidence?.rtrl ?? defaultText, global::lttr.t));
                AddRow(ResultRow.Detail18, tttr.FromScore(result.ZoneSpread));
                return;
            }

            AddRow(ResultRow.AfmaResult, tttr.FromScore(result.ClfConfidence));

            // Writes the Confidence row when its rr has a value; otherwise FitQuality goes under
            // the fallback row.
            if (result.Confidence.rr.HasValue) {
                AddRow(ResultRow.Precision, tttr.FromScore(result.Confidence));
            } else {
                AddRow(ResultRow.PrecisionFallback, tttr.FromScore(result.FitQuality));
            }

            if (versionTwoNote != null) {
                AddRow(ResultRow.VersionTwo, new tttr(versionTwoNote, Strings.rrtllr, global::lttr.rr));
            }

            if (comparison != null) {
                AddRow(ResultRow.Comparison, new tttr(comparison, Strings.rrrttt, global::lttr.rr));
            }

            // Calibrated results skip repeatability. For all other styles the row is always added,
            // showing Strings.rrtltl when rtrrr.lr returns null.
            if (style != ResultStyle.Calibrated) {
                string repeatability = rtrrr.lr(result.FitOffset?.rr, defaultText);
                if (repeatability != null) {
                    AddRow(ResultRow.Repeatability, new tttr(repeatability, Strings.rrtltt));
                } else {
                    AddRow(ResultRow.Repeatability, new tttr(Strings.rrtltl, Strings.rrtltt));
                }
            }

            string details = rtrrr.lt(analysisDetails);
            if (details != null) {
                AddRow(ResultRow.AnalysisNote, new tttr(details, Strings.rrtrlr));
            }

            if (debugText != null) {
                AddRow(ResultRow.Debug, new tttr(debugText, "Debug"));
            }

            // The remaining scores are added unconditionally through tttr.FromScore.
            AddRow(ResultRow.Improvement, tttr.FromScore(result.SharpnessScore));
            AddRow(ResultRow.Detail07, tttr.FromScore(result.SecondNote));
            AddRow(ResultRow.Detail02, tttr.FromScore(result.WorstVectors));
            AddRow(ResultRow.Detail03, tttr.FromScore(result.FirstNote));
            AddRow(ResultRow.Detail09, tttr.FromScore(result.PointCount));
            AddRow(ResultRow.Detail10, tttr.FromScore(result.ValidatedPointCount));
            AddRow(ResultRow.Detail11, tttr.FromScore(result.MaxVp));
            AddRow(ResultRow.Detail12, tttr.FromScore(result.PeakRatio));
            AddRow(ResultRow.Detail13, tttr.FromScore(result.FirstSpread));
            AddRow(ResultRow.Detail14, tttr.FromScore(result.FocusModeNote));
            AddRow(ResultRow.Detail15, tttr.FromScore(result.SecondSpread));
            AddRow(ResultRow.Detail16, tttr.FromScore(result.ThirdSpread));
            AddRow(ResultRow.Detail17, tttr.FromScore(result.FourthSpread));
            AddRow(ResultRow.Detail18, tttr.FromScore(result.ZoneSpread));
            AddRow(ResultRow.Detail19, tttr.FromScore(result.AfSpread));
        }

        [rrlrllr(t = "FAResult")]
        public enum ResultRow : int {
            None = 0,
            Summary = 1,
            Detail02 = 2,
            Detail03 = 3,
            AfmaResult = 4,
            PrecisionFallback = 5,
            Improvement = 6,
            Detail07 = 7,
            Unused = 8,
            Detail09 = 9,
            Detail10 = 10,
            Detail11 = 11,
            Detail12 = 12,
            Detail13 = 13,
            Detail14 = 14,
            Detail15 = 15,
            Detail16 = 16,
            Detail17 = 17,
            Detail18 = 18,
            Detail19 = 19,
            Precision = 20,
            Comparison = 21,
            VersionTwo = 22,
            Debug = 23,
            Repeatability = 24,
            AnalysisNote = 25,
        }
    }

    /// <summary>
    /// Adds PeakFraction, serialized as peakFrac, to the base shot details; ttlr fills it.
    /// </summary>
    [rrlrltl(r = "FA")]
    private class ShotDetails : rrtl.fj {
        [rltrttl("peakFrac", false)]
        public tttr PeakFraction;
    }

    /// <summary>
    /// History row with four score fields and two note strings. Create fills the scores and
    /// GetHistoryItems fills the notes.
    /// </summary>
    [rrlrltl(r = "FA")]
    internal class HistoryItem : rrtl.fl {
        [rltrttl("afmaResult", false)]
        public tttr AfmaResult;
        [rltrttl("afRepeatability", false)]
        public tttr AfRepeatability;
        [rltrttl("improvement", false)]
        public tttr Improvement;
        [rltrttl("precision", false)]
        public tttr Precision;
        [rltrttl("newAnalysis", false)]
        public string NewAnalysis;
        [rltrttl("setupChange", false)]
        public string SetupChange;

        public static HistoryItem Create(rrrrll test) {
            // The base factory fills the common fields. A null result here means the test is left
            // out of the list.
            HistoryItem item = global::rrtl.fl.l<HistoryItem>(test);
            if (item == null) {
                return null;
            }

            // Scores exist only when test.tr is an rttltl whose rlll is an rttltr; otherwise data
            // is null.
            rttltr.Scores data = rttltr.GetScores((test.tr as rttltl)?.rlll as rttltr);

            item.AfmaResult = tttr.FromScore(data?.ClfConfidence);

            double? repeatability = data?.FitOffset?.rr;
            // Finite values show as ± with one decimal, so 0.44 gives ±0.4. Null, NaN and infinity
            // show as -.
            if (repeatability.HasValue && !double.IsNaN(repeatability.Value) && !double.IsInfinity(repeatability.Value)) {
                item.AfRepeatability = new tttr("±" + repeatability.Value.ToString("0.0"), Strings.rrtltt);
            } else {
                item.AfRepeatability = new tttr("-", Strings.rrtltt);
            }

            item.Improvement = tttr.FromScore(data?.SharpnessScore);
            item.Precision = PrecisionItem(data?.Confidence?.rr);
            return item;
        }

        /// <summary>
        /// Maps the level from rttltr.GetConfidenceLevel to one of three labels with attributes rl,
        /// rr and rt. Any other level gives an entry without text.
        /// </summary>
        private static tttr PrecisionItem(double? precision) {
            switch (rttltr.GetConfidenceLevel(precision)) {
                case rttltr.ConfidenceLevel.Low:
                    return new tttr(Strings.rtlllt, Strings.rrrtrr, global::lttr.rl);
                case rttltr.ConfidenceLevel.Moderate:
                    return new tttr(Strings.rtllrl, Strings.rrrtrr, global::lttr.rr);
                case rttltr.ConfidenceLevel.High:
                    return new tttr(Strings.ttllr, Strings.rrrtrr, global::lttr.rt);
                default:
                    return new tttr((string)null, Strings.rrrtrr);
            }
        }
    }

    /// <summary>The view's own actions: none (ModeEntries is empty).</summary>
    [rrlrllr(t = "FA")]
    internal enum kb : int {
    }

    /// <summary>
    /// Names the integer keys lllrr writes, for example 3 for ClfConfidence, 4 for SharpnessScore
    /// and 13 for FitOffset.
    /// </summary>
    [rrlrllr(t = "FA")]
    private enum RapidItem : int {
        None = 0,
        Precision = 1,
        Detail02 = 2,
        AfmaResult = 3,
        Improvement = 4,
        Detail05 = 5,
        Detail06 = 6,
        Detail07 = 7,
        Detail08 = 8,
        Detail09 = 9,
        Detail10 = 10,
        Detail11 = 11,
        Detail12 = 12,
        Repeatability = 13,
    }

    /// <summary>
    /// Every value except None has exactly one entry in settingEntries.
    /// </summary>
    [rrlrllr(t = "FA")]
    public enum SettingKey : int {
        None = 0,
        RangeStart = 1,
        RangeEnd = 2,
        FirstOverride = 3,
        SecondOverride = 4,
        GlobalLevel = 5,
        GlobalCount = 6,
        TargetValue = 7,
        TargetHistory = 8,
        Mode = 9,
        DefocusDirection = 10,
        Toggle = 11,
        AfMethod = 12,
        AfMethodChoices = 13,
        History = 14,
        OptionOne = 15,
        OptionTwo = 16,
        BeforeCalibration = 17,
        RoundedResult = 18,
    }

    /// <summary>
    /// Codes stored in menu items by rtt and rtr and decoded again by trtr.
    /// </summary>
    [rrlrllr(t = "FA")]
    protected enum SpecialShot : int {
        None = 0,
        Reference = 1,
        BeforeCalibration = 2,
        AfterCalibration = 3,
        AlternateFirst = 4,
        AlternateSecond = 5,
    }

    /// <summary>
    /// Chosen by GetResultStyle and read by ResultCard to decide which rows to add.
    /// </summary>
    internal enum ResultStyle : int {
        Standard = 0,
        Calibrated = 1,
        Special = 2,
    }
}
