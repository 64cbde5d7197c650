/*
 * Connects an autofocus-consistency test view to its base class. The constructor hands the static
 * setting and result binding arrays to the base and, when asked, attaches a panel. Most setting
 * getters and setters then read and write that panel's settings object (Panel.ll), so those
 * bindings need a panel. ttll and trtt turn the panel settings and the analysis result into
 * display summaries, and BuildReport and the ResultSummary rows read the same analysis object
 * through the Analysis cast. ResultSummary fills a per-region ResultTable while it shows its rows,
 * which CurrentTable then reads back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCalDB;

[rrlrlll("AFC")]
internal partial class hj : rrtl
{
    private const string Code = "AFC";

    /// <summary>
    /// Builds a new array on every read, so a caller that changes it does not alter later reads.
    /// </summary>
    protected override rrrrll.TestTypes[] tll
    {
        get
        {
            return new rrrrll.TestTypes[] { rrrrll.TestTypes.FullyAuto, rrrrll.TestTypes.AFConsistency };
        }
    }

    protected override rrrrll.TestTypes? norvolio
    {
        get
        {
            return rrrrll.TestTypes.AFConsistency;
        }
    }

    /// <summary>
    /// A type-checked view of the base field z_. It is null when z_ is null or of another type,
    /// which is why most uses go through ?. or check the kit first.
    /// </summary>
    private rttrrt Analysis
    {
        get
        {
            return z_ as rttrrt;
        }
    }

    /// <summary>
    /// Null when the base field cjk holds no ltlrt, for example when the view was built without a
    /// panel; the bindings that read Panel.ll depend on it.
    /// </summary>
    private ltlrt Panel
    {
        get
        {
            return cjk as ltlrt;
        }
    }

    /// <summary>
    /// The base call reads the static binding arrays, which the static field initialisers have
    /// already built, and the same arrays are then registered again by lll and llr.
    /// </summary>
    public hj(int id, bool withPanel)
                    : base(global::rlll.t, id, SettingBindings, ResultBindings)
    {
        this.lll<Setting>(SettingBindings);
        this.llr<hy>(ResultBindings);
        // The panel and the OnTargetChanged handler exist only when withPanel is true; without a
        // panel nothing is subscribed.
        if (withPanel) {
            this.lrtl(new ltlrt(ab_));
            Panel.t += OnTargetChanged;
        }
    }

    private void OnTargetChanged(object sender, EventArgs e) {
        this.tltl(null);
    }

    /// <summary>
    /// The widest aperture is the smallest f-number that tllr returns. For {2.8, 4.0} it is 2.8. An
    /// empty array goes through DefaultIfEmpty to a single 0, which fails the &gt; 0 test, and a
    /// null array yields null, so SettingsSummary then gets no reference aperture.
    /// </summary>
    protected override lrrtl ttll() {
        lrtlt settings = Panel.ll;
        double[] apertures = this.tllr();
        double? widest = apertures == null ? null : apertures.DefaultIfEmpty().Min();
        return new SettingsSummary(settings, widest > 0 ? widest : null);
    }

    /// <summary>
    /// RegionTable is assigned only inside ShowPerRegion, so summary.t() runs before it is read.
    /// The table stays null when no per-region value covers two or more regions, or when ag_ holds
    /// no ResultSummary.
    /// </summary>
    private ResultTable CurrentTable()
    {
        var summary = ag_ as ResultSummary;
        if (summary == null) return null;

        summary.t();
        return summary.RegionTable;
    }

    /// <summary>
    /// tltr runs before the summary is built. A null Analysis gives the summary a null result, and
    /// its tr then shows no rows.
    /// </summary>
    protected override lrrtl trtt() {
        this.tltr();
        return new ResultSummary(Analysis?.ltl());
    }

    /// <summary>
    /// Returns null unless the analysis, viewed as rrrrlr, has lt set. A null Analysis counts as
    /// false through ?? false.
    /// </summary>
    protected override Dictionary<int, rtltlt> lllrr()
    {
        if (!(((rrrrlr)Analysis)?.lt ?? false)) return null;

        rttrrt.aty data = Analysis.lrr();
        // Defocus2 and Defocus3 are always present. The later keys are added only when the
        // matching data part has rtrr set.
        var res = new Dictionary<int, rtltlt>
        {
            [(int)SpecialShot.Defocus2] = data.r.r(),
            [(int)SpecialShot.Defocus3] = data.t.r(),
        };
        if (data.ll.rtrr.HasValue) {
            res[(int)SpecialShot.Defocus4] = data.ll.r();
        }
        if (data.lr.rtrr.HasValue) {
            res[(int)SpecialShot.Defocus5] = data.lr.r();
        }
        if (data.lt.rtrr.HasValue) {
            res[(int)SpecialShot.Defocus6] = data.lt.r();
        }
        return res;
    }

    internal static rrllrtl[] ResultBindings { get { return resultBindings; } }

    /// <summary>
    /// Builds a binding whose getter and setter both reach through owner.Panel.ll at call time, so
    /// they follow whichever panel is attached. The setter returns the value it wrote, and each
    /// binding carries the rrlltlt.ll tag.
    /// </summary>
    private static rrllrtr Bind<T>(Setting key, Func<lrtlt, T> get, Action<lrtlt, T> set) {
        return SimplePropertyBinding<hj, T>.Create<Setting>(key,
            owner => () => get(owner.Panel.ll),
            owner => value => { set(owner.Panel.ll, value); return value; },
            new HashSet<rrlltlt> { rrlltlt.ll });
    }

    internal static rrllrtr[] SettingBindings { get { return settingBindings; } }

    /// <summary>
    /// False when no camera object (ab_) is present.
    /// </summary>
    private bool HasCameraSupport() => ab_?.rrrrr() ?? false;

    /// <summary>
    /// Returns null when there is no kit or its list t is empty. If Analysis.rl is set, it fills
    /// the spread-mode fields and returns early. Otherwise it fills the far statistics, the kit
    /// reference quartiles and, when near data exists, a NearReport. If the far statistics are
    /// null, only the header fields set before that point are returned.
    /// </summary>
    private Report BuildReport()
    {
        rttrrr kit = Analysis?.r;
        if (kit?.t == null || kit.t.Count == 0) return null;
        tlllrl model = kit.ltr;

        var res = new Report
        {
            Mode = Analysis.lt,
            AlgorithmVersion = Analysis.lr,
        };
        // True only when a model exists and reports StayedLow. With no model, PointCount falls to
        // 0.
        res.AutoPointCount = model != null && model.StayedLow;
        res.PointCount = model == null ? 0 : model.Position;
        res.AfmaSettingName = kit.lll;
        res.Stopped = u_;

        if (Analysis.rl)
        {
            rtttlr afSpread = Analysis.t();
            res.ShotCount = kit.t.Count;
            res.AfSpread = afSpread?.AFSpread;
            res.SlopeOffset = model?.MinimumNps;
            // With no model, the source falls back to tllllt.l.
            res.CurveWidthSource = model != null ? model.State : tllllt.l;
            return res;
        }

        rttrtt far = Analysis.l();
        if (far == null) return res;

        res.ShotCount = far.ShotCount;
        res.TypicalShotCount = far.MainCount;
        res.DataSetCount = Analysis.lrr;
        res.FromNear = Analysis.rr;
        // NaN and infinite qualities become null, so the report holds only finite numbers or no
        // value.
        res.TypicalQ = !double.IsNaN(far.TypicalQuality) && !double.IsInfinity(far.TypicalQuality) ? far.TypicalQuality : null;
        res.Spread = far.Spread;
        res.MissedCount = far.MissedCount;
        res.NoiseFloor = far.Noise;
        res.SpreadWithoutNoise = far.SpreadWithoutNoise;

        rttrrl lookup = Analysis.ll();
        FocalLengthRegion region;
        // Any null step in either chain yields a null range, and IsReferenceUsable decides whether
        // the quartiles are copied. region is written by both calls and is not read afterwards.
        rrrtrr spreadRange = lookup?.l(kit.ll, res.FromNear)?.lr(kit.rr, out region);
        rrrtrr missRange = lookup?.r(kit.ll, res.FromNear)?.lr(kit.rr, out region);
        if (rttrtt.IsReferenceUsable(spreadRange))
        {
            res.KitSpreadQ1 = spreadRange.gma;
            res.KitSpreadQ3 = spreadRange.gmc;
        }
        if (rttrtt.IsReferenceUsable(missRange))
        {
            res.KitMissRateQ3 = missRange.gmc;
        }
        // The range is passed to far.r and IsMissedAbove even when it was judged unusable above,
        // so those methods receive null or unusable ranges as they are.
        res.IsVariable = far.r(spreadRange);
        res.MissesFlagged = far.IsMissedAbove(missRange);

        rttrtt near = Analysis.r();
        if (near != null)
        {
            // The near references are always looked up with true for the near side, whatever
            // FromNear is.
            rrrtrr nearSpreadRange = lookup?.l(kit.ll, true)?.lr(kit.rr, out region);
            rrrtrr nearMissRange = lookup?.r(kit.ll, true)?.lr(kit.rr, out region);
            res.Near = new NearReport
            {
                ShotCount = near.ShotCount,
                TypicalQ = !double.IsNaN(near.TypicalQuality) && !double.IsInfinity(near.TypicalQuality) ? near.TypicalQuality : null,
                Spread = near.Spread,
                MissedCount = near.MissedCount,
                IsVariable = near.r(nearSpreadRange),
                MissesFlagged = near.IsMissedAbove(nearMissRange),
                KitData = rttrtt.IsReferenceUsable(nearSpreadRange),
                VsFar = rttrtt.RelativeQualityChange(far, near),
            };
        }
        return res;
    }

    /// <summary>
    /// Both is stored as PhaseDetect with the llr flag set, and this switch reads it back that way.
    /// Any other AF type, including Unknown, maps to FocusMode.Unknown.
    /// </summary>
    private static FocusMode ModeOf(lrtlt settings) {
        switch (settings.tt)
        {
        case AFTypes.None: return FocusMode.None;
        case AFTypes.LiveViewAF: return FocusMode.LiveView;
        case AFTypes.PhaseDetect: return settings.llr ? FocusMode.Both : FocusMode.PhaseDetect;
        default:
            return FocusMode.Unknown;
        }
    }
    /// <summary>
    /// Unknown and any value not listed fall to the default text.
    /// </summary>
    private static string FocusModeName(FocusMode mode)
    {
        switch (mode)
        {
        case FocusMode.PhaseDetect: return Strings.PhaseDetect;
        case FocusMode.LiveView: return Strings.trttl;
        case FocusMode.Both: return Strings.rtlr;
        case FocusMode.None: return Strings.lrltrl;
        default:
            return Strings.rlrtll;
        }
    }

    private rrtt FocusModeOption(FocusMode mode)
    {
        return new rrtt((int)mode, FocusModeName(mode));
    }
    /// <summary>
    /// Offers phase detect, then live view, then Both only when the camera has both, and always
    /// None last. For a camera with live view only, the list is [LiveView, None]. The stored type
    /// is normalised before the list is returned.
    /// </summary>
    private rrtt[] FocusModeOptions()
    {
        var res = new List<rrtt>();
        bool phaseDetect = ab_.tltl;
        bool liveView = ab_.rrltt();

        if (phaseDetect) res.Add(FocusModeOption(FocusMode.PhaseDetect));
        if (liveView) res.Add(FocusModeOption(FocusMode.LiveView));
        if (liveView && phaseDetect) res.Add(FocusModeOption(FocusMode.Both));
        res.Add(FocusModeOption(FocusMode.None));

        this.CheckFocusMode();
        return res.ToArray();
    }
    /// <summary>
    /// Reading the mode can write to the panel settings, because CheckFocusMode normalises them
    /// first.
    /// </summary>
    private FocusMode CurrentFocusMode()
    {
        this.CheckFocusMode();
        return ModeOf(Panel.ll);
    }
    /// <summary>
    /// Resets the stored AF type to Unknown when the camera cannot use it. That happens when the
    /// type has the enum's zero value and the camera has no phase detect, or when it is live view
    /// and the camera has no live view. An Unknown type then becomes phase detect if the camera
    /// supports it, otherwise live view if supported, otherwise None. For example, with only live
    /// view available, Unknown becomes LiveViewAF.
    /// </summary>
    private void CheckFocusMode()
    {
        bool phaseDetect = ab_.tltl;
        bool liveView = ab_.rrltt();
        if (Panel.ll.tt == 0 && !phaseDetect || Panel.ll.tt == AFTypes.LiveViewAF && !liveView) Panel.ll.tt = AFTypes.Unknown;
        if (phaseDetect && Panel.ll.tt == AFTypes.Unknown) Panel.ll.tt = AFTypes.PhaseDetect;
        if (liveView && Panel.ll.tt == AFTypes.Unknown) Panel.ll.tt = AFTypes.LiveViewAF;
        if (Panel.ll.tt == AFTypes.Unknown) Panel.ll.tt = AFTypes.None;
    }

    /// <summary>
    /// Writes the pair that ModeOf reads back, so Both means PhaseDetect plus llr = true, and every
    /// other mode clears llr. An unknown value changes nothing and returns the current normalised
    /// mode, so the binding reports what is actually stored.
    /// </summary>
    private FocusMode SetFocusMode(FocusMode mode) {
        switch (mode)
        {
        case FocusMode.None: { Panel.ll.tt = AFTypes.None; Panel.ll.llr = false; break; }
        case FocusMode.PhaseDetect: { Panel.ll.tt = AFTypes.PhaseDetect; Panel.ll.llr = false; break; }
        case FocusMode.LiveView: { Panel.ll.tt = AFTypes.LiveViewAF; Panel.ll.llr = false; break; }
        case FocusMode.Both: { Panel.ll.tt = AFTypes.PhaseDetect; Panel.ll.llr = true; break; }
        default:
            {
                log.Warning("Unknown focus mode - leaving as it was");
                return this.CurrentFocusMode();
            }
        }
        return mode;
    }

    /// <summary>
    /// A shot that is not an rrtrll reaches trr as null.
    /// </summary>
    protected override object ttlr(rrrrtr shot)
    {
        return this.trr<rrtl.fj>(shot as rrtrll);
    }

    /// <summary>
    /// Goes on only if lrllt.rl is set or this.lr with the llrltl message returns true. The curve
    /// width is loaded into the settings before llrl runs.
    /// </summary>
    protected override void tttl()
    {
        if (!lrllt.rl && !this.lr(Strings.llrltl, false)) return;

        Panel.ll.lrrt = rrtrlt.aqk.l;
        this.LoadCurveWidth();
        Panel.llrl();
    }

    /// <summary>
    /// Both values are cleared first, so they stay null outside spread mode tllllr.r, when no test
    /// qualifies, or when the lookup fails early.
    /// </summary>
    private void LoadCurveWidth()
    {
        lrtlt data = Panel.ll;
        data.ltr = null;
        data.ltt = null;
        if (data.ltl != tllllr.r) return;

        try
        {
            // A null result from rrlt becomes an empty sequence. Entries with no ghz are skipped,
            // and tests are tried from the highest ggi down.
            var tests = from p in this.rrlt(rrrrll.TestTypes.FullyAuto) ?? Enumerable.Empty<rrrrll>()
                        where p?.ghz != null
                        orderby p.ghz.ggi descending
                        select p;
            // The first test whose analysis yields a PeakRatio wins, and later tests are not
            // examined.
            foreach (var p in tests)
            {
                double? width = (p.tr?.rlll as rttltr)?.PeakRatio;
                if (width.HasValue)
                {
                    // Only rrtrll shots with a positive gop count. If none has one, ltt stays null
                    // instead of taking a median of nothing.
                    var spreads = from q in p.tr.lttl.OfType<rrtrll>()
                                  where q.gnv?.gop > 0d
                                  select q.gnv.gop;
                    data.ltr = width;
                    data.ltt = spreads.Any() ? rttrtt.Median(spreads) : null;

                    log.Info($"AF spread mode: curve width {width:0.0} at f/{data.ltt:0.0} " +
                             $"from the Fully Auto of {p.ghz.ggi:o} ({p.ghz.rlr})");
                    return;
                }
            }
            log.Info("AF spread mode: no Fully Auto with a curve width for this kit; the pooled width will be used");
        }
        catch(Exception ex)
        {
            log.Exception(ex, "AF spread mode: Fully Auto width lookup failed; the pooled width will be used");
        }
    }

    /// <summary>
    /// Copies the selected files and the file analysis result into the settings, and sets lrrt to
    /// aqk.r where tttl uses aqk.l, before llrl runs.
    /// </summary>
    protected override void StartFileTest()
    {
        Panel.ll.ll = cjr.SelectedFiles;
        Panel.ll.lr = cjr.AnalysisResult;
        Panel.ll.lrrt = rrtrlt.aqk.r;
        Panel.llrl();
    }

    /// <summary>
    /// Defocus2 and Defocus3 are always listed. Defocus4 and 8 are added when Analysis.tr is set,
    /// Defocus5 and 9 when Analysis.lll is set, and Manual when lltl has a value. With no Analysis
    /// and no manual shot, the list holds two entries.
    /// </summary>
    protected override rrtt[] rtt {
        get
        {
            var res = new List<rrtt>();
            res.Add(new rrtt((int)SpecialShot.Defocus2, Strings.rrlr));
            res.Add(new rrtt((int)SpecialShot.Defocus3, Strings.rrrltl));
            if (Analysis != null) {
                if (Analysis.tr)
                {
                    res.Add(new rrtt((int)SpecialShot.Defocus4, Strings.rrll));
                    res.Add(new rrtt((int)SpecialShot.Defocus8, Strings.rrrlrt));
                }
                if (Analysis.lll)
                {
                    res.Add(new rrtt((int)SpecialShot.Defocus5, Strings.rlll));
                    res.Add(new rrtt((int)SpecialShot.Defocus9, Strings.rrrlrl));
                }
            }
            if (this.lltl().HasValue) res.Add(new rrtt((int)SpecialShot.Manual, Strings.ltrrtr));
            return res.ToArray();
        }
    }

    protected override int[] rtr => new int[] { (int)SpecialShot.Defocus2, (int)SpecialShot.Defocus3 };

    /// <summary>
    /// Each listed shot takes rlrr from its own analysis accessor, or null when Analysis or that
    /// result is missing. None and the values without a case are logged as errors and return null.
    /// </summary>
    protected override rtll trtr(int shot)
    {
        switch ((SpecialShot)shot)
        {
        case SpecialShot.Defocus2: return new rtll(Analysis?.rr()?.rlrr, Strings.rrlr);
        case SpecialShot.Defocus3: return new rtll(Analysis?.rt()?.rlrr, Strings.rrrltl);
        case SpecialShot.Defocus4: return new rtll(Analysis?.rrt()?.rlrr, Strings.rrll);
        case SpecialShot.Defocus8: return new rtll(Analysis?.norvolio()?.rlrr, Strings.rrrlrt);
        case SpecialShot.Defocus5: return new rtll(Analysis?.rtr()?.rlrr, Strings.rlll);
        case SpecialShot.Defocus9: return new rtll(Analysis?.rtt()?.rlrr, Strings.rrrlrl);
        case SpecialShot.Manual: return new rtll(this.lltl(), Strings.ltrrtr);
        default:
            log.Error($"Unsupported special shot: {shot}");
            return null;
        }
    }

    public override object ttrt(int shot)
    {
        return this.lltt(shot);
    }

    protected override rlrlll ttrr(int shot)
    {
        return this.llrt(shot);
    }

    /// <summary>
    /// Checks the chosen files against these rules: FileCount 5, and lens and aperture ranges with
    /// both minimum and maximum set to 1.
    /// </summary>
    protected override trrr ttrl()
    {
        var options = new FileListController.ValidationRules
        {
            FileCount = 5,
            LensRange = new FileListController.Range { Min = 1, Max = 1 },
            ApertureRange = new FileListController.Range { Min = 1, Max = 1 },
        };
        return cjr.Validate(options);
    }

    /// <summary>
    /// A null sequence from rrtr passes through as null. Otherwise the rows are materialised once,
    /// so FromTest runs here for each test.
    /// </summary>
    private ShotRow[] ShotRows()
    {
        IEnumerable<ShotRow> rows = this.rrtr<ShotRow>(ShotRow.FromTest);
        if (rows == null) return null;
        return rows.ToArray();
    }

    protected override rltllr.Code? tlr => rltllr.Code.TOPIC_0750;

    protected override bool tlt => true;

    protected override bool trr => true;

    protected override bool trt => true;

    /// <summary>
    /// A camera with neither phase detect nor live view gets rrlr.rr. Any other camera gets null.
    /// FocusModeOptions and CheckFocusMode use the same two capability checks.
    /// </summary>
    protected override rrlr? lllrl(tltlrl camera)
    {
        if (!camera.tltl && !camera.rrltt()) return global::rrlr.rr;
        return null;
    }

    /// <summary>
    /// A shot that is not an rrrrtr reaches rrlr as null.
    /// </summary>
    protected override void llllr(object shot, int index, bool refresh)
    {
        this.rrlr(shot as rrrrtr, refresh);
    }

    private static readonly Logger log = LogManager.GetCurrentClassLogger(null);
    private static readonly rrllrtl[] resultBindings = new rrllrtl[0];
    /// <summary>
    /// Entries with a null setter are read-only. The FocusMode getter normalises the stored AF
    /// type, and Shots, Report and Table carry the rrlltlt.r and rrlltlt.t tags instead of
    /// rrlltlt.ll.
    /// </summary>
    private static readonly rrllrtr[] settingBindings = new rrllrtr[]
    {
        SimplePropertyBinding<hj, FocusMode>.Create<Setting>(Setting.FocusMode, owner => owner.CurrentFocusMode, owner => owner.SetFocusMode, new HashSet<rrlltlt> { rrlltlt.ll }),
        SimplePropertyBinding<hj, rrtt[]>.Create<Setting>(Setting.FocusModes, owner => owner.FocusModeOptions, null, null),
        Bind<int>(Setting.ShotCount, s => s.lll, (s, value) => s.lll = value),
        Bind<double?>(Setting.Aperture, s => s.llt, (s, value) => s.llt = value),
        SimplePropertyBinding<hj, double?[]>.Create<Setting>(Setting.Apertures, owner => owner.tllt, null, null),
        Bind<rrtrlt.aql>(Setting.Level, s => s.lrr, (s, value) => s.lrr = value),
        Bind<rrtrlt.DefocusDirections>(Setting.DefocusDirection, s => s.dtv, (s, value) => s.dtv = value),
        SimplePropertyBinding<hj, ShotRow[]>.Create<Setting>(Setting.Shots, owner => owner.ShotRows, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
        Bind<bool>(Setting.Flag9, s => s.rt, (s, value) => s.rt = value),
        Bind<bool>(Setting.Flag10, s => s.tl, (s, value) => s.tl = value),
        Bind<bool>(Setting.AutoShotCount, s => s.lrt, (s, value) => s.lrt = value),
        Bind<tllllr>(Setting.SpreadMode, s => s.ltl, (s, value) => s.ltl = value),
        SimplePropertyBinding<hj, bool>.Create<Setting>(Setting.Supported, owner => owner.HasCameraSupport, null, null),
        SimplePropertyBinding<hj, Report>.Create<Setting>(Setting.Report, owner => owner.BuildReport, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
        SimplePropertyBinding<hj, ResultTable>.Create<Setting>(Setting.Table, owner => owner.CurrentTable, null, new HashSet<rrlltlt> { rrlltlt.r, rrlltlt.t }),
    };

    /// <summary>
    /// Shows the panel settings as keyed rows. Each row's int key comes from SettingsRow, and
    /// flagged values get the lttr.t attribute.
    /// </summary>
    private class SettingsSummary : lrrtl
    {
        private readonly lrtlt settings;
        private readonly double? widestAperture;

        private void Show(SettingsRow key, tttr value)
        {
            this.r((int)key, value);
        }

        public SettingsSummary(lrtlt settings, double? widestAperture = null)
        {
            this.settings = settings;
            this.widestAperture = widestAperture;
        }

        /// <summary>
        /// Rows are shown in this code order, not in SettingsRow number order, since each Show call
        /// passes its own key.
        /// </summary>
        protected override void tr()
        {
            var focus = new tttr((string)null, Strings.rrlrr);
            FocusMode mode = hj.ModeOf(settings);
            focus.Text = hj.FocusModeName(mode);
            if (mode == FocusMode.None)
            {
                focus.Attr = global::lttr.t;
            }
            Show(SettingsRow.FocusMode, focus);

            var shots = new tttr((string)null, Strings.rlltlr);
            // In automatic shot count with spread mode tllllr.l, the text is rtlrll formatted with
            // the fixed numbers 6 and 20 in place of the stored count lll.
            bool autoCount = settings.lrt && settings.ltl == tllllr.l;
            shots.Text = autoCount ? string.Format(Strings.rtlrll, 6, 20) : settings.lll.ToString();
            Show(SettingsRow.ShotCount, shots);

            var spreadMode = new tttr((string)null, Strings.rtlrlr);
            spreadMode.Text = settings.ltl == tllllr.r ? Strings.rtlrrl : Strings.rtlrlt;
            Show(SettingsRow.SpreadMode, spreadMode);

            var aperture = new tttr((string)null, Strings.llrt);
            if (!settings.llt.HasValue)
            {
                aperture.Text = NORVOLIO.FoCal.Core.Resources.UIMsgStrings.tlltr;
            }
            else
            {
                aperture.Text = rlttllt.r.r(settings.llt);
                // The aperture is flagged unless it lies within 0.05 of the widest aperture. With
                // 2.8 set and 2.8 widest, nothing is flagged. With 4.0 set and 2.8 widest, it is
                // flagged, and with no widest aperture it is always flagged.
                if (!(widestAperture.HasValue && Math.Abs(settings.llt.Value - widestAperture.Value) < 0.05))
                {
                    aperture.Attr = global::lttr.t;
                }
            }
            Show(SettingsRow.Aperture, aperture);

            var direction = new tttr((string)null, Strings.lrtll);
            direction.Text = rrtrlr.l(settings.dtv);
            Show(SettingsRow.DefocusDirection, direction);

            var level = new tttr((string)null, Strings.lrrtt);
            level.Text = rrtrlr.r(settings.lrr);
            if (settings.lrr == rrtrlt.aql.r)
            {
                level.Attr = global::lttr.t;
            }
            Show(SettingsRow.Level, level);
        }

        [rrlrllr(t = "AFCSetting")]
        public enum SettingsRow : int
        {
            None = 0,
            FocusMode = 1,
            ShotCount = 2,
            Aperture = 3,
            DefocusDirection = 4,
            Level = 5,
            SpreadMode = 6,
        }
    }

    private partial class ResultSummary : lrrtl
    {
        /// <summary>
        /// May be null; tr then shows nothing.
        /// </summary>
        private readonly rttrrt.atz result;

        private void Show(ResultRow key, tttr value)
        {
            this.r((int)key, value);
        }

        public ResultSummary(rttrrt.atz result)
        {
            this.result = result;
        }

        /// <summary>
        /// Builds one cell from per-region values. It is empty with only the title when there are
        /// no values or no keys, and shows the single value directly for one region. For several
        /// regions it writes one line per region as "tlll: formatted ggz", so two regions give two
        /// lines.
        /// </summary>
        internal static tttr PerRegion<T>(rttrrt.atx<T> values, Func<T, string> format, string title)
        {
            tttr cell = tttr.FromDescription(title);
            if (values?.r == null) return cell;

            int count = values.r.Keys.Count();
            if (count == 0) return cell;
            if (count == 1)
            {
                var only = values.r.First();
                return tttr.FromValue<T>(only.Value, format, title);
            }

            var text = new StringBuilder();
            foreach (var pair in values.r)
            {
                text.Append($"{pair.Key.tlll}: ");
                text.AppendLine(format(pair.Value.ggz));
            }
            cell.Text = text.ToString();
            return cell;
        }

        /// <summary>
        /// A missing statistic or spread value gives "-". Otherwise the spread gets a ± prefix.
        /// </summary>
        internal static string SpreadText(rttrtt spread)
        {
            if (spread != null && spread.Spread.HasValue)
            {
                return "±" + rltttlr.ll.r(spread.Spread.Value);
            }
            return "-";
        }

        /// <summary>
        /// Formats the missed count and the shot count into the rtltrl text, or gives "-" for null.
        /// </summary>
        internal static string MissedText(rttrtt spread)
        {
            if (spread != null)
            {
                return string.Format(Strings.rtltrl, spread.MissedCount, spread.ShotCount);
            }
            return "-";
        }

        /// <summary>
        /// Created by the first ShowPerRegion call that has two or more regions, and its columns
        /// are fixed by that call's regions. Later rows follow those columns.
        /// </summary>
        internal ResultTable RegionTable { get; private set; }

        /// <summary>A per-region statistic as the report shows it (rtltrl): its median, in percent.</summary>
        private string rl(ltttlll value) => value?.t("0.0", "%", 100.0) ?? "-";

        /// <summary>The focus and capture time as the report shows it (rtrlll): median and range in ms.</summary>
        private string rr(ltttlll value) => value?.FormatMedianWithRange("0", "mS", 1.0) ?? "-";

        /// <summary>
        /// The summary cell is always shown. A table row is added only for two or more regions. A
        /// region missing from these values shows "-", and a region not among the table's columns
        /// is left out. For example, if the columns are A and B and the values cover A and C, the
        /// row shows A's value and "-" for B.
        /// </summary>
        private void ShowPerRegion<T>(ResultRow key, rttrrt.atx<T> values, Func<T, string> format, string title)
        {
            Show(key, PerRegion(values, format, title));
            if (values?.r == null || values.r.Count < 2) return;

            if (RegionTable == null)
            {
                RegionTable = ResultTable.For(values.r.Keys);
            }
            RegionTable.AddRow((int)key, title, RegionTable.Regions.Select(region =>
            {
                rrrltr<T> value;
                if (!values.r.TryGetValue(region, out value))
                {
                    return new tttr("-", (string)null);
                }
                return tttr.FromValue<T>(value, format, null);
            }));
        }

        protected override void tr()
        {
            if (result == null) return;

            Show(ResultRow.Summary, new tttr(result.l?.r(), Strings.rllrtr, global::lttt.ll));
            Show(ResultRow.SecondCount, tttr.FromValue<int>(result?.trt, count => rlttrtl.r.r(count), Strings.llrtrt));
            Show(ResultRow.FirstCount, tttr.FromValue<int>(result?.t, count => rlttrtl.r.r(count), Strings.lttlrl));
            if (result?.ttr != null)
            {
                // Non-finite or missing quality shows "-". Otherwise it is rounded with
                // Math.Round's default to-even rule, so 87.6 gives 88 and 86.5 gives 86.
                ShowPerRegion<rttrtt>(ResultRow.TypicalQ, result.ttr,
                    spread => spread != null && !double.IsNaN(spread.TypicalQuality) && !double.IsInfinity(spread.TypicalQuality) ? rlttrtl.r.r((int)Math.Round(spread.TypicalQuality)) : "-",
                    Strings.rtltll);
                ShowPerRegion<rttrtt>(ResultRow.Variation, result.ttr, SpreadText, Strings.rtltlr);
                ShowPerRegion<rttrtt>(ResultRow.Missed, result.ttr, MissedText, Strings.rtltlt);
            }
            ShowPerRegion<ltttlll>(ResultRow.FirstValue, result?.ttt, this.rl, Strings.lrrt);
            ShowPerRegion<ltttlll>(ResultRow.SecondValue, result?.llll, this.rl, Strings.lrtrrt);
            ShowPerRegion<ltttlll>(ResultRow.ThirdValue, result?.tr, this.rl, Strings.lrtrtr);
            ShowPerRegion<ltttlll>(ResultRow.FourthValue, result?.tt, this.rl, Strings.rtll);

            // The adjustment row appears only when at least one region has a non-null ggz. A null
            // map or no values leaves it out.
            bool anyAdjustment = result?.trr?.r?.Values.Any(value => value?.ggz != null) ?? false;
            if (anyAdjustment)
            {
                ShowPerRegion<ltttlll>(ResultRow.Adjustment, result?.trr, this.rr, Strings.rll);
            }
            Show(ResultRow.FirstNote, tttr.FromScore(result?.llr));
            Show(ResultRow.SecondNote, tttr.FromScore(result?.llt));
            Show(ResultRow.ThirdNote, tttr.FromScore(result?.lrl));
            Show(ResultRow.FourthNote, tttr.FromScore(result?.lrr));
            Show(ResultRow.FifthNote, tttr.FromScore(result?.lrt));
        }

        /// <summary>
        /// These numbers are both the summary row keys and the Pid of the rows that ShowPerRegion
        /// adds to RegionTable.
        /// </summary>
        [rrlrllr(t = "AFCResult")]
        public enum ResultRow : int
        {
            None = 0,
            Summary = 1,
            FirstCount = 2,
            SecondCount = 3,
            Reserved = 4,
            TypicalQ = 5,
            Variation = 6,
            Missed = 7,
            FirstValue = 8,
            SecondValue = 9,
            ThirdValue = 10,
            FourthValue = 11,
            Adjustment = 12,
            FirstNote = 13,
            SecondNote = 14,
            ThirdNote = 15,
            FourthNote = 16,
            FifthNote = 17,
        }
    }

    [rrlrltl(r = "AFC")]
    internal class Column
    {
        [rltrttl("af", false)]
        public AfType Af;
        [rltrttl("from", false)]
        public DefocusFrom From;
        [rltrttl("minDefocus", false)]
        public bool MinDefocus;
    }

    [rrlrltl(r = "AFC")]
    internal class Row
    {
        [rltrttl("pid", false)]
        public int Pid;
        [rltrttl("title", false)]
        public string Title;
        [rltrttl("values", false)]
        public tttr[] Values;
    }

    /// <summary>
    /// Regions holds the regions in column order for ShowPerRegion's lookups and, unlike Columns
    /// and Rows, carries no rltrttl attribute. Rows starts empty so that AddRow can append from the
    /// first call.
    /// </summary>
    [rrlrltl(r = "AFC")]
    internal class ResultTable
    {
        [rltrttl("columns", false)]
        public Column[] Columns;
        internal rttrrt.auc[] Regions;
        [rltrttl("rows", false)]
        public Row[] Rows = Array.Empty<Row>();

        private static AfType AfOf(AFTypes type)
        {
            switch (type)
            {
            case AFTypes.PhaseDetect: return AfType.PhaseDetect;
            case AFTypes.LiveViewAF: return AfType.LiveView;
            case AFTypes.None: return AfType.None;
            default: return AfType.Unknown;
            }
        }

        private static DefocusFrom FromOf(DefocusTypes type)
        {
            switch (type)
            {
            case DefocusTypes.MaximumDefocus_Near:
            case DefocusTypes.MinimumDefocus_Near:
                return DefocusFrom.Near;
            case DefocusTypes.MaximumDefocus_Far:
            case DefocusTypes.MinimumDefocus_Far:
                return DefocusFrom.Far;
            case DefocusTypes.MaximumDefocus_Both:
            case DefocusTypes.MinimumDefocus_Both:
                return DefocusFrom.Both;
            case DefocusTypes.None:
                return DefocusFrom.None;
            default:
                return DefocusFrom.Unknown;
            }
        }

        private static bool IsMinimum(DefocusTypes type)
        {
            switch (type)
            {
            case DefocusTypes.MinimumDefocus_Near:
            case DefocusTypes.MinimumDefocus_Far:
            case DefocusTypes.MinimumDefocus_Both:
                return true;
            default:
                return false;
            }
        }

        /// <summary>
        /// Sorts by AF type with unknown last (99), then non-minimum before minimum (false sorts
        /// before true), then defocus side with unknown last. PD near max (1,false,1), LV far max
        /// (2,false,2) and PD far min (1,true,2) come out in the order PD near max, PD far min, LV
        /// far max.
        /// </summary>
        internal static ResultTable For(IEnumerable<rttrrt.auc> regions)
        {
            rttrrt.auc[] ordered = regions
                .OrderBy(region => AfOf(region.gzp) != AfType.Unknown ? (int)AfOf(region.gzp) : 99)
                .ThenBy(region => IsMinimum(region.gzq))
                .ThenBy(region => FromOf(region.gzq) != DefocusFrom.Unknown ? (int)FromOf(region.gzq) : 99)
                .ToArray();
            return new ResultTable
            {
                Regions = ordered,
                Columns = ordered.Select(region => new Column
                {
                    Af = AfOf(region.gzp),
                    From = FromOf(region.gzq),
                    MinDefocus = IsMinimum(region.gzq),
                }).ToArray(),
            };
        }

        /// <summary>
        /// Rebuilds the array on each call, keeping rows in insertion order. ToArray runs the lazy
        /// per-region Select from ShowPerRegion here, once.
        /// </summary>
        internal void AddRow(int pid, string title, IEnumerable<tttr> values)
        {
            Rows = Rows.Append(new Row { Pid = pid, Title = title, Values = values.ToArray() }).ToArray();
        }
    }

    [rrlrltl(r = "AFC")]
    internal class Report
    {
        [rltrttl("mode", false)]
        public tllllr Mode;
        [rltrttl("algorithmVersion", false)]
        public int AlgorithmVersion;
        [rltrttl("autoPointCount", false)]
        public bool AutoPointCount;
        [rltrttl("pointCount", false)]
        public int PointCount;
        [rltrttl("shotCount", false)]
        public int ShotCount;
        [rltrttl("typicalShotCount", false)]
        public int TypicalShotCount;
        [rltrttl("dataSetCount", false)]
        public int DataSetCount;
        [rltrttl("fromNear", false)]
        public bool FromNear;
        [rltrttl("near", false)]
        [rrlrlrl]
        public NearReport Near;
        [rltrttl("typicalQ", false)]
        public double? TypicalQ;
        [rltrttl("spread", false)]
        public double? Spread;
        [rltrttl("missedCount", false)]
        public int MissedCount;
        [rltrttl("noiseFloor", false)]
        public double? NoiseFloor;
        [rltrttl("spreadWithoutNoise", false)]
        public double? SpreadWithoutNoise;
        [rltrttl("isVariable", false)]
        public bool IsVariable;
        [rltrttl("missesFlagged", false)]
        public bool MissesFlagged;
        [rltrttl("kitSpreadQ1", false)]
        public double? KitSpreadQ1;
        [rltrttl("kitSpreadQ3", false)]
        public double? KitSpreadQ3;
        [rltrttl("kitMissRateQ3", false)]
        public double? KitMissRateQ3;
        [rltrttl("afSpread", false)]
        public double? AfSpread;
        [rltrttl("slopeOffset", false)]
        public int? SlopeOffset;
        [rltrttl("curveWidthSource", false)]
        public tllllt CurveWidthSource;
        [rltrttl("afmaSettingName", false)]
        public string AfmaSettingName;
        [rltrttl("stopped", false)]
        public bool Stopped;
        [rltrttl("debugText", false)]
        public string DebugText;
    }

    [rrlrltl(r = "AFC")]
    internal class NearReport
    {
        [rltrttl("shotCount", false)]
        public int ShotCount;
        [rltrttl("typicalQ", false)]
        public double? TypicalQ;
        [rltrttl("spread", false)]
        public double? Spread;
        [rltrttl("missedCount", false)]
        public int MissedCount;
        [rltrttl("isVariable", false)]
        public bool IsVariable;
        [rltrttl("missesFlagged", false)]
        public bool MissesFlagged;
        [rltrttl("kitData", false)]
        public bool KitData;
        [rltrttl("vsFar", false)]
        public double? VsFar;
    }

    [rrlrltl(r = "AFC")]
    internal class ShotRow : rrtl.fl
    {
        [rltrttl("afma", false)]
        public tttr Afma;
        [rltrttl("variation", false)]
        public tttr Variation;
        [rltrttl("missed", false)]
        public tttr Missed;

        /// <summary>
        /// Returns null when the base builder returns null. Afma shows the single value when the
        /// lowest and highest are equal, and the flagged llttrr text when they differ. It shows the
        /// rlrtll text when either is missing.
        /// </summary>
        public static ShotRow FromTest(rrrrll test)
        {
            ShotRow row = global::rrtl.fl.l<ShotRow>(test);
            if (row == null) return null;

            var kit = test.tr as rttrrr;
            kit.rrl(out short? lowest, out short? highest);
            if (lowest.HasValue && highest.HasValue)
            {
                if (lowest.Value == highest.Value)
                {
                    row.Afma = new tttr(rlttlll.t.r((double)lowest.Value), test.tr.lll);
                }
                else
                {
                    row.Afma = new tttr(Strings.llttrr, test.tr.lll, global::lttr.ll);
                }
            }
            else
            {
                row.Afma = new tttr(Strings.rlrtll, test.tr.lll);
            }

            // Variation and Missed go through the same PerRegion formatting as the summary, so
            // several regions give multi-line cells, and a missing analysis gives title-only
            // cells.
            rttrrt.atz result = (kit.rlll as rttrrt)?.ltl();
            row.Variation = ResultSummary.PerRegion<rttrtt>(result?.ttr, ResultSummary.SpreadText, Strings.rtltlr);
            row.Missed = ResultSummary.PerRegion<rttrtt>(result?.ttr, ResultSummary.MissedText, Strings.rtltlt);
            return row;
        }
    }

    /// <summary>
    /// The numbers set the column order in ResultTable.For, so Near sorts before Far, Both and
    /// None.
    /// </summary>
    [rrlrllr(t = "AFC")]
    internal enum DefocusFrom : int
    {
        Unknown = 0,
        Near = 1,
        Far = 2,
        Both = 3,
        None = 4,
    }

    /// <summary>
    /// These numbers are the ids that FocusModeOption places in each rrtt option.
    /// </summary>
    [rrlrllr]
    private enum FocusMode : int
    {
        Unknown = 0,
        None = 1,
        PhaseDetect = 2,
        LiveView = 3,
        Both = 4,
    }

    /// <summary>
    /// Used as int keys in lllrr, rtt, rtr and trtr. Not every value is handled by each of them.
    /// </summary>
    [rrlrllr(t = "AFC")]
    protected enum SpecialShot : int
    {
        None = 0,
        Manual = 1,
        Defocus2 = 2,
        Defocus3 = 3,
        Defocus4 = 4,
        Defocus5 = 5,
        Defocus6 = 6,
        Defocus7 = 7,
        Defocus8 = 8,
        Defocus9 = 9,
        Defocus10 = 10,
        Defocus11 = 11,
    }

    [rrlrllr(t = "AFC")]
    private enum Detail : int
    {
        None = 0,
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Fifth = 5,
        Sixth = 6,
    }

    /// <summary>
    /// The numbers set ResultTable column order: phase detect first, then live view, then None.
    /// </summary>
    [rrlrllr(t = "AFC")]
    internal enum AfType : int
    {
        Unknown = 0,
        PhaseDetect = 1,
        LiveView = 2,
        None = 3,
    }

    /// <summary>The view's own actions: none (ResultBindings is empty).</summary>
    [rrlrllr(t = "AFC")]
    internal enum hy : int
    {
    }

    /// <summary>
    /// The keys of the entries in settingBindings; None has no entry there.
    /// </summary>
    [rrlrllr(t = "AFC")]
    public enum Setting : int
    {
        None = 0,
        FocusMode = 1,
        FocusModes = 2,
        ShotCount = 3,
        Aperture = 4,
        Apertures = 5,
        Level = 6,
        DefocusDirection = 7,
        Shots = 8,
        Flag9 = 9,
        Flag10 = 10,
        AutoShotCount = 11,
        SpreadMode = 12,
        Supported = 13,
        Report = 14,
        Table = 15,
    }
}
