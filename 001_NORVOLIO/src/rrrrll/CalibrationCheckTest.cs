// The calibration check test; other files call it ltlrl.
global using ltlrl = NORVOLIO.FoCal.Core.Tests.CalibrationCheckTest;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NORVOLIO.FoCal.Core;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.FoCalDB;

namespace NORVOLIO.FoCal.Core.Tests
{
    /// <summary>
    /// Runs the calibration check as a test. llrlt first gets a usable focus reading, then takes
    /// one of two paths. When Settings.ltlr is 2 or more it hands over to llt. Otherwise it runs,
    /// for each of Settings.lll steps, sweeps with live view and/or phase-detect AF, optional
    /// confirmations and corrections, and files every result in a list of Results.
    /// </summary>
    internal class CalibrationCheckTest : ltrrl
    {
        /// <summary>
        /// Created in the constructor with OnProgressChanged as its callback, so every change to
        /// the progress can refresh the view once eaf exists.
        /// </summary>
        private readonly lrtt progress = null;
        /// <summary>
        /// Set to null at the start of llrlt, then filled from the camera's focus reading and again
        /// from each shot result in OnShotResult; lll accepts it only together with a true
        /// focusFlag.
        /// </summary>
        private int? focusOffset = null;
        private bool? focusFlag = null;
        /// <summary>
        /// Set true at the start of llrlt so that only the first shot result of a run is passed to
        /// llllt; OnShotResult clears it.
        /// </summary>
        private bool firstShotPending = false;

        private static readonly Logger log = LogManager.GetCurrentClassLogger();

        protected override bool ttt => false;

        public override rrrrll.TestTypes llll => rrrrll.TestTypes.CalCheck;
        public override bool lllr => false;
        protected override bool lllt => false;

        /// <summary>
        /// Null whenever ead is not an rttttr, so the members that write to Results need
        /// ttll&lt;rttttr&gt;() to have run first, as ApplySettings does.
        /// </summary>
        public rttttr Results => ead as rttttr;
        /// <summary>
        /// Sets ltlr to 2, so a later llrlrt run takes the llt path. ttll&lt;rttttr&gt;() is called
        /// before the settings are stored in Results.hen, because Results is read through ead.
        /// </summary>
        private void ApplySettings(tlltlr settings)
        {
            settings.ltlr = 2;
            this.ttll<rttttr>();
            this.Results.hen = settings;
        }

        /// <summary>
        /// An explicit cast, so a dxj of another type throws InvalidCastException instead of giving
        /// null.
        /// </summary>
        public tlltlr Settings => (tlltlr)dxj;
        /// <summary>The settings under the name the view (lllrt) reads them by.</summary>
        public new tlltlr t => Settings;
        public tllrtr GetChecklist() => trll<tllrtr>();
        public tllrtt GetStepView() => trlr<tllrtt>();
        private void OnStatusText(string text) {}
        private void OnDetailText(string text) {}

        /// <summary>
        /// A null config gives false: config?.lltll is then null, and null == true is false.
        /// </summary>
        public static bool IsSupported(tltlrl config)
        {
            return config?.lltll == true;
        }

        /// <summary>
        /// Starts with a fresh tlltlr as its settings object; the progress tracker is wired to
        /// OnProgressChanged here because the field is readonly.
        /// </summary>
        public CalibrationCheckTest(tltlrl config) : base(config, NORVOLIO.FoCal.Core.Resources.TestNames.CalCheck, global::trt.rl.rltl, new tlltlr(), true)
        {
            progress = new lrtt(OnProgressChanged);
        }

        public lrtt Progress => progress;

        /// <summary>The check's progress as the view shows it; null before the steps are set.</summary>
        public lrtr rl() => progress.TakeSnapshot();

        /// <summary>
        /// With a shotCount of 1 or less (including 0 or negative) there is no Confirm step, e.g. 1
        /// gives Focus, Sweep, Results. With 3 it gives Focus, Sweep, Confirm, Results. llt uses
        /// the length of 4 to tell the two apart.
        /// </summary>
        private static CheckStepKinds[] GetCheckSteps(int shotCount)
        {
            return shotCount <= 1 ? new CheckStepKinds[] { CheckStepKinds.Focus, CheckStepKinds.Sweep, CheckStepKinds.Results }
            : new CheckStepKinds[] { CheckStepKinds.Focus, CheckStepKinds.Sweep, CheckStepKinds.Confirm, CheckStepKinds.Results};
        }

        /// <summary>
        /// Returns true at once when Settings.lrrt equals rrtrlt.aqk.r. Otherwise it asks lrl for
        /// four requirements, and for a fifth, llt, when dxm.rrltt() is true.
        /// </summary>
        protected override bool llrll()
        {
            if (Settings.lrrt == rrtrlt.aqk.r) return true;
            HashSet<ltrrl.zu> requirements = new HashSet<ltrrl.zu>() { ltrrl.zu.ll, ltrrl.zu.l, ltrrl.zu.rl, ltrrl.zu.rr };
            if (dxm.rrltt()) requirements.Add(ltrrl.zu.llt);
            return lrl(requirements, false);
        }

        /// <summary>
        /// The settings are only changed through ApplySettings when rt accepts all nine checks, so
        /// a failed check leaves ltlr as it was.
        /// </summary>
        protected override bool llrlr()
        {
            HashSet<ltrrl.zv> checks = new HashSet<ltrrl.zv>()
            {
                ltrrl.zv.l,
                ltrrl.zv.ll,
                ltrrl.zv.lt,
                ltrrl.zv.rt,
                ltrrl.zv.tl,
                ltrrl.zv.tr,
                ltrrl.zv.lll,
                ltrrl.zv.llr,
                ltrrl.zv.llt
            };
            if (rt(checks)) {
                ApplySettings(Settings);
                return true;
            }
            return false;
        }

        private bool? ReadZoomedMeasurement()
        {
            tltllr.EvfFrame measurement = null;
            for (int attempt = 0 ; attempt < 5 && measurement == null ; ++attempt) {
                measurement = dxm.rrllr(1000);
            }
            if (measurement == null) {
                log.Error(@"RT: Gettig result for Spherical Aberation Measurement failed");
                return null;
            }
            tltllr.EVFZoomValue? previousZoom = measurement.Data.Zoom;
            if (previousZoom != tltllr.EVFZoomValue.Zoom10x) {
                dxm.rrlrl(tltllr.EVFZoomValue.Zoom10x);
                for (int attempt = 0 ; attempt < 5 ; ++attempt) {
                    measurement = dxm.rrllr(1000);
                    if (measurement != null) break;
                }
                if (measurement == null) {
                    log.Error(@"RT: Getting result for Spherical Aberation Measurement failed");
                    return null;
                }
            }
            tltllr.EVFZoomValue? currentZoom = measurement.Data.Zoom;
            if (previousZoom != currentZoom) {
                if (previousZoom != null) dxm.rrlrl(previousZoom.Value);
            }
            if (measurement == null) return null;
            return measurement.Data?.IsDisplayFocusCentred;
        }
        /// <summary>
        /// Callback given to lttt for every shot. A null result is logged and leaves the focus
        /// fields unchanged. Otherwise the focus fields follow the latest shot, and the result is
        /// handed to trrt with Results.r.
        /// </summary>
        private void OnShotResult(rrtrll result)
        {
            if (result == null)
            {
                log.Error(@"FC DEBUG: Failed to load test result");
                return;
            }
            // When gnv is null both fields become null, so the next lll check in llrlt finds the
            // reading unusable.
            this.focusOffset = result.gnv?.tlr;
            this.focusFlag = result.gnv?.tlt;
            if (firstShotPending)
            {
                this.llllt(result);
                firstShotPending = false;
            }
            this.trrt(result, this.Results.r);
        }
        /// <summary>
        /// Takes one shot with no exposure index and shot mode rtlt. It returns rt at once when dyf
        /// is set. A failing lttl passes its own status through, and llllr() must be exactly true,
        /// since false or null give t. A cancel seen after tltl gives rt; only a full pass gives l.
        /// </summary>
        private tllrrr.avl TakeShot(DefocusTypes defocusType, AFTypes afType)
        {
            int shotMode = global::trt.rl.rtlt;
            if (dyf) return tllrrr.avl.rt;
            ltrrl.GetShotResults shotResults;
            ltrrl.aag request;
            int? exposureIndex = null;
            request = new ltrrl.aag(exposureIndex, shotMode, defocusType, afType);
            shotResults = lttt(request, OnShotResult, false);
            tllrrr.avl status;
            if (!lttl(shotResults, out status)) 
                return status;
            if (llllr() != true)
                return tllrrr.avl.t;
            tltl();
            if (tllt()) 
                return tllrrr.avl.rt;
            return tllrrr.avl.l;
        }

        /// <summary>
        /// Sets zoom to Fit and wraps the Stop/Continue dialog in rrttr(true, false) and
        /// rrttr(false, false). Only the Stop button gives false, so any other answer lets the
        /// caller try again.
        /// </summary>
        private bool RecoverCameraState()
        {
            log.Info(@"WF: FC checking camera state ...");
            base.tt.rrlrl(tltllr.EVFZoomValue.Fit);
            base.tt.rrttr(true, false);
            rrrr.ec answer = rrrr.lrrt.rrtl(Strings.llllrt, Strings.ttlrl, global::ltrt.t, rttr.StopContinue, false);
            base.tt.rrttr(false, false);
            if (answer.l == ButtonMeanings.Stop)
                return false;
            return true;
        }
        /// <summary>
        /// Whether the camera's focus reading can be used: it reports focus reached (flag) and an
        /// offset. Otherwise the operator is told, as for a missing reading.
        /// </summary>
        private bool lll(int? offset, bool? flag)
        {
            if (flag == true && offset.HasValue)
                return true;
            // Missing values are logged as "none" before the operator gets the same message that
            // llrlt shows for an absent reading.
            log.Warning($"FC: focus reading not usable (offset {offset?.ToString() ?? "none"}, flag {flag?.ToString() ?? "none"})");
            tll(string.Format(TestMsgStrings.tlrt, dxm.llltl));
            return false;
        }

        /// <summary>
        /// Asks the operator whether to take the focus reading again; true for Retry. Without
        /// asking, or when the test runs without a user (ei_), the answer is fallback.
        /// </summary>
        private bool llt(bool ask, bool fallback)
        {
            // Every caller in this class passes (true, false), so with ei_ set the answer is false
            // and llrlt ends with lrr instead of waiting for a person.
            if (!ask || ei_)
                return fallback;
            return rrrr.lrrt.rrtl(string.Format(TestMsgStrings.tlrt, dxm.llltl), Strings.rltrt, global::ltrt.t, rttr.RetryCancel, false).l == ButtonMeanings.Retry;
        }

        /// <summary>
        /// The check as its version 2 runs it (Settings.ltlr 2 and up): after the camera's setup
        /// check, Settings.lll level runs through the optimiser's position source, each kept in
        /// Results.rl, which tllrtt rates; progress shows the Focus, Sweep, Confirm and Results
        /// steps.
        /// </summary>
        private tllrrr.avl llt()
        {
            // The step list, and with it whether later runs count as Confirm, comes from
            // Settings.lll.
            CheckStepKinds[] steps = GetCheckSteps(Settings.lll);
            progress.Traverse(steps);
            Results.lt = dxm.lltrl.lrlrl.lt;
            tllrl optimiser = new tllrl(dxm, message => tlt(message), tllt);
            // Repeats the auto-offset check until it reports Ok. Failed ends the test with tl at
            // once. Any other result goes to the operator, and Stop there also ends with tl.
            while (true)
            {
                tllrl.AutoOffsetResult setup = optimiser.CheckAutoOffset();
                if (setup == tllrl.AutoOffsetResult.Ok)
                    break;
                if (setup == tllrl.AutoOffsetResult.Failed || !RecoverCameraState())
                    return tllrrr.avl.tl;
            }
            // One set of check settings is built here and reused for every run.
            tlltrt checkSettings = tlltrt.l(false);
            // Only the first defocus type is used; First() throws if ttrr yields none.
            DefocusTypes defocusType = ltrrl.ttrr(Settings.lrr, Settings.hgu).First();
            // With Settings.lll of 0 or less no run takes place, and progress goes straight to the
            // Results step.
            for (int check = 0; check < Settings.lll; ++check)
            {
                if (tllt())
                    return tllrrr.avl.rt;
                // The first run is the sweep, the later ones confirm it.
                CheckStepKinds kind = check == 0 || steps.Length < 4 ? CheckStepKinds.Sweep : CheckStepKinds.Confirm;
                // The fraction places the run within the Confirm step. With lll 3, run 0 is Sweep
                // at 0, run 1 Confirm at (1-1)/2 = 0 and run 2 Confirm at 1/2 = 0.5. Math.Max
                // keeps the divisor at least 1.
                progress.SetStep(Array.IndexOf(steps, kind), kind == CheckStepKinds.Sweep ? 0 : (double)(check - 1) / Math.Max(1, Settings.lll - 1));
                trr(string.Format(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.ltrtl, check + 1));
                tlrlll run = optimiser.MeasureCheck(checkSettings);
                // The shot where the run left the focus is the check's picture.
                tllrrr.avl status = TakeShot(defocusType, AFTypes.None);
                if (status != tllrrr.avl.l)
                    return status;
                // The newest entry of Results.r is read as the shot TakeShot just took; Last()
                // throws if the list is empty.
                run.l = Results.r.Last().rlrr;
                Results.rl.Add(run);
                tltl();
                rlr();
                if (tllt())
                    return tllrrr.avl.rt;
            }
            progress.SetStep(Array.IndexOf(steps, CheckStepKinds.Results));
            progress.Complete();
            return tllrrr.avl.l;
        }

        /// <summary>
        /// Turns an optimiser status into a test status. Ok gives l, Cancelled gives rt and Failed
        /// gives tl. The callers treat ltr as "throw this step away and run it again". The two last
        /// cases throw instead of returning, so they end the test through an exception.
        /// </summary>
        private tllrrr.avl MapConfirmationOutcome(tllrl.OptimisationStatus outcome)
        {
            switch (outcome)
            {
                case tllrl.OptimisationStatus.Ok:
                {
                    return tllrrr.avl.l;
                }
                case tllrl.OptimisationStatus.PeakNotFound:
                {
                    // Retry asks for the step to be repeated; any other button breaks out of the
                    // switch to the cancel return at its end.
                    if(rrrr.lrrt.rrtl(Strings.rtrl + "inconsistent state during Confirmation shot " +
                        Strings.rrrrlr, Strings.rltrt, global::ltrt.t, rttr.RetryCancel, false).l == ButtonMeanings.Retry)
                        return tllrrr.avl.ltr;
                    break;
                }
                case tllrl.OptimisationStatus.Cancelled:
                { 
                    return tllrrr.avl.rt; 
                }
                case tllrl.OptimisationStatus.Failed:
                {
                    log.Error(@"FC/Step2: No value received");
                    return tllrrr.avl.tl;
                }
                case tllrl.OptimisationStatus.NotOrthogonal:
                {
                    log.Error(@"FC/Step2: Camera state did not clean up after Confirmation, Stopping test");
                    // After the camera state is recovered the step is repeated (ltr); a Stop
                    // answer ends the test with tl.
                    if(RecoverCameraState()) return tllrrr.avl.ltr;
                    return tllrrr.avl.tl;
                }
                case tllrl.OptimisationStatus.Unstable:
                {
                    // Unlike PeakNotFound, a non-Retry answer here returns rt directly.
                    if(rrrr.lrrt.rrtl(Strings.rtrr + "use regular cameralink process " + Strings.rtrt +
                            " press " + Strings.rrrrlr, Strings.rltrt, global::ltrt.t, rttr.RetryCancel, false).l != ButtonMeanings.Retry)
                    { 
                        log.Info(@"FC: Trigerring X never showed up, but operator cancelled the test. Camera and capture mode standard code is retried");
                        return tllrrr.avl.rt;
                    }
                    return tllrrr.avl.ltr;
                }
                case tllrl.OptimisationStatus.ConfirmationFailed:
                {
                    log.Error(@"FC/Step2: mag network error no recovery");
                    throw new llltlrt(@"Test stopped by mag switch error");
                }
                default:
                {
                    log.Critical($@"FC/Step2: unknown type ${(int)outcome | 0}");
                    throw new Exception(@"FC/Step2: unknown confirmation result");
                }
            }

            // Reached only from PeakNotFound when the operator did not choose Retry.
            log.Info(@"FC: Trigerring X never showed up, operator cancelled the test, code is retried");
            return tllrrr.avl.rt;
        }
        /// <summary>
        /// Text for the log line after each correction; a value outside the three named modes gives
        /// Strings.rlrtll.
        /// </summary>
        private string DescribeCorrectionMode(CorrectionMode mode)
        {
            switch (mode)
            {
                case CorrectionMode.Repeat: { return @"a correction step was excuted"; }
                case CorrectionMode.Reset: { return @"presumed successful test"; }
                case CorrectionMode.Continue: { return @"confirmation was not performed"; }
            }
            return Strings.rlrtll;
        }

        protected override tllrrr.avl llrlt()
        {
            // With neither phase-detect (dxm.tltl) nor live view (dxm.rrltt()) there is nothing to
            // test, so the run ends with lrt before any state is reset.
            if (!dxm.tltl && !dxm.rrltt())
                return tllrrr.avl.lrt;
            // Cleared on every run so a reading from an earlier run cannot pass lll.
            this.focusOffset = null;
            this.focusFlag = null;
            this.firstShotPending = true;
            bool usePhaseDetect = dxm.tltl;
            bool useLiveView = dxm.rrltt();
            // Unless ttl.r(rltrlr.t) holds, a focus reading is taken before anything else. It uses
            // PDAF when phase-detect is present and LVAF otherwise, and it repeats for as long as
            // the reading is unusable and the operator picks Retry.
            if (!global::ttl.r(rltrlr.t))
            {
                while (true)
                {
                    tltllr.FocusOperations @operator = tltllr.FocusOperations.PDAF;
                    if(!usePhaseDetect) @operator = tltllr.FocusOperations.LVAF;
                    tltllr.ImageWithInfo focusResult = dxm.rlrrt(tltllr.tll.l, @operator);
                    trlllr focusState = focusResult?.Info?.MetaData;
                    if(focusState == null)
                    {
                        // No metadata at all ends the test with tl, without offering a retry.
                        tll(string.Format(TestMsgStrings.tlrt, dxm.llltl));
                        return tllrrr.avl.tl;
                    }
                    focusOffset = (int?)focusState.tltr;
                    this.focusFlag = focusState.tltl;
                    if (lll(focusOffset, focusFlag))
                        break;
                    if (!llt(true, false))
                        return tllrrr.avl.lrr;
                }
            }
            // After llrlr has passed, ApplySettings has set ltlr to 2, so this path is the one
            // taken then; the code below runs only for lower values.
            if (Settings.ltlr >= 2) return llt();
            // A nonzero ltll turns confirmations and corrections on. Without them the test needs
            // both AF kinds, or it shows a message and ends with ltl.
            bool confirm = Settings.ltll != 0;
            if (!confirm && !(usePhaseDetect && useLiveView))
            {
                rrrr.lrrt.rtll(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.ltt, NORVOLIO.FoCal.Core.Resources.TestMsgStrings.lrrlr);
                return tllrrr.avl.ltl;
            }

            // The using block disposes o on every return below, including the early ones.
            using (ltttlrl o = new ltttlrl())
            {
                trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rlllt);
                IEnumerable<DefocusTypes> defocusTypes = ltrrl.ttrr(Settings.lrr, Settings.hgu);
                DefocusTypes defocusType = defocusTypes.First();
                if(tllt())
                {
                    return tllrrr.avl.rt;
                }
                // Stays true until tttt gives a non-null answer. From then on the recovery
                // question is not asked again, and an answer of false cancels the test.
                bool liveViewRecoveryPending = true;
                // Each enabled AF kind gets a sweep counter, plus a confirm counter when confirm
                // is set, each sized Settings.lll. Counters of disabled kinds stay null and are
                // only reached under the same conditions that created them.
                eaf = new ttr();
                ttr.cq phaseDetectSweep = null;
                ttr.cq phaseDetectConfirm = null;
                ttr.cq liveViewSweep = null;
                ttr.cq liveViewConfirm = null;
                if (usePhaseDetect) {
                    phaseDetectSweep = eaf.t(new ttr.cq(eaf, Settings.lll));
                    if (confirm)
                        phaseDetectConfirm = eaf.t(new ttr.cq(eaf, Settings.lll));
                }
                if (useLiveView)
                {
                    liveViewSweep = eaf.t(new ttr.cq(eaf, Settings.lll));
                    if (confirm)
                        liveViewConfirm = eaf.t(new ttr.cq(eaf, Settings.lll));
                }
                this.llltl(o);

                // One optimiser serves the auto-offset check, every baseline and every correction
                // of this run.
                tllrl confirmation = new tllrl(dxm, message => tlt(message), tllt);
                tllrrr.avl status = tttl(Settings.llt);
                if (status != tllrrr.avl.l) return status;

                Results.lt = dxm.lltrl.lrlrl.lt;
                // The first correction always starts from a zero offset; later modes are chosen
                // after each correction.
                CorrectionMode mode = CorrectionMode.Reset;
                int step = 0;
                // Declared outside the loop so the local functions below can read and reset them.
                // They are cleared at the start of each attempt, so DiscardStep removes only that
                // attempt's entries.
                List<rrtrll> shots = null;
                tllrrl liveViewResult = null;
                tllrrl phaseDetectResult = null;
                tllrrl correctionResult = null;
                tllrrl lastConfirmation = null;
                for (step = 0; step < Settings.lll; ++step)
                {
                    // The reading may have been replaced by a shot result, so it is checked again
                    // before each step. The test ends with lrr only when it is unusable and the
                    // operator does not pick Retry.
                    if (!global::ttl.r(rltrlr.t) && !this.lll(focusOffset, focusFlag) && !this.llt(true, false)) {
                        return tllrrr.avl.lrr;
                    }

                    bool retry;
                    // A confirmation that asks for ltr sets retry and continues, which jumps to
                    // the while test, so the same step number starts over with empty lists.
                    do
                    {
                        retry = false;

                        shots = new List<rrtrll>();
                        liveViewResult = null;
                        phaseDetectResult = null;
                        correctionResult = null;

                        lllrr();
                        if (useLiveView)
                        {
                            // Skipped only when base.tt.lltll holds and rtrlr() reports that one
                            // manufacturer.
                            if (!base.tt.lltll || base.tt.rtrlr() != Manufacturers.Nikon)
                                dxm.rrlll(true);
                        }

                        if (confirm || useLiveView)
                        {
                            // The auto-offset check runs on step 0 only, but again when that step
                            // is retried.
                            if (step == 0)
                            {
                                bool fixDone = false;
                                while (!fixDone)
                                {
                                    switch (confirmation.CheckAutoOffset())
                                    {
                                        case tllrl.AutoOffsetResult.Ok:
                                            log.Success(@"FC/Step2: NIKON fix completed.");
                                            fixDone = true;
                                            break;
                                        case tllrl.AutoOffsetResult.Failed:
                                            dxm.rrlll(false);
                                            log.Error(@"FC/Step2: NIKON fix failed.");
                                            tll(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.lltrl);
                                            return tllrrr.avl.tl;
                                        // A Stop answer sets rrlll(false) and ends with tl;
                                        // otherwise the switch is left and the check runs again.
                                        case tllrl.AutoOffsetResult.NotOrthogonal:
                                            if (!RecoverCameraState())
                                            {
                                                dxm.rrlll(false);
                                                return tllrrr.avl.tl;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        // Reset for each attempt. When both AF kinds confirm, the phase-detect
                        // result overwrites the live-view one and is what RunCorrection uses.
                        lastConfirmation = null;
                        if (useLiveView)
                        {
                            if (!base.tt.lltll || base.tt.rtrlr() != Manufacturers.Nikon)
                                dxm.rrlll(true);
                            #region Live View AF
                            status = RunSweep(AFTypes.LiveViewAF);
                            if (status != tllrrr.avl.l)
                                return status;
                            if (confirm)
                            {
                                // The counter is opened before the baseline and closed only after
                                // a successful one; a retried attempt leaves it open.
                                liveViewConfirm.l();
                                tllrrr.avl confirmStatus = RunConfirmation(out tllrrl liveViewConfirmation);
                                if (confirmStatus == tllrrr.avl.ltr)
                                {
                                    DiscardStep();
                                    retry = true;
                                    continue;
                                }
                                if (confirmStatus != tllrrr.avl.l)
                                    return confirmStatus;

                                liveViewConfirm.r();
                                liveViewResult = liveViewConfirmation;
                                // Live-view confirmations go to Results.ll and phase-detect ones
                                // to Results.t; each addition is followed by tltl and rlr.
                                this.Results.ll.Add(liveViewConfirmation);
                                tltl();
                                rlr();
                                lastConfirmation = liveViewConfirmation;
                            }
                            #endregion
                        }
                        
                        if (tllt())
                        {
                            return tllrrr.avl.rt;
                        }
                        lllrr();
                        #region Live View recovery

                        if (liveViewRecoveryPending)
                        {
                            bool? recovered = tttt();
                            if (recovered != null)
                            {
                                if (recovered == false)
                                {
                                    return tllrrr.avl.rt;
                                }
                                liveViewRecoveryPending = false;
                            }
                        }
                        #endregion
                        if (usePhaseDetect)
                        {
                            status = RunSweep(AFTypes.PhaseDetect);
                            if (status != tllrrr.avl.l)
                                return status;
                            if (confirm)
                            {
                                phaseDetectConfirm.l();
                                // Before the phase-detect baseline, rrlll(true) is set and the
                                // thread blocks for one second.
                                dxm.rrlll(true);

                                Task.Delay(1000).Wait();
                                tllrrr.avl confirmStatus = RunConfirmation(out tllrrl phaseDetectConfirmation);
                                if (confirmStatus == tllrrr.avl.ltr)
                                {
                                    DiscardStep();
                                    retry = true;
                                    continue;
                                }

                                if (confirmStatus != tllrrr.avl.l)
                                    return confirmStatus;

                                phaseDetectConfirm.r();
                                phaseDetectResult = phaseDetectConfirmation;
                                this.Results.t.Add(phaseDetectConfirmation);
                                tltl();
                                rlr();
                                lastConfirmation = phaseDetectConfirmation;
                            }
                        }
                        if (tllt())
                        {
                            return tllrrr.avl.rt;
                        }
                        lllrr();

                        if (tllt())
                        {
                            return tllrrr.avl.rt;
                        }
                        if (confirm)
                        {
                            bool corrected = false;
                            // Repeats the correction for as long as it asks for ltr, removing the
                            // stored correction from Results.lr each time. Any other non-l status
                            // leaves corrected false and ends the test with that status.
                            while (true)
                            {
                                status = RunCorrection(mode, out bool fromAnalyzer);
                                if (status == tllrrr.avl.l)
                                {
                                    log.Success(@"FC/Step2: reload of 21-pt data is very late.");
                                    corrected = true;
                                    break;
                                }
                                if (status != tllrrr.avl.ltr)
                                {
                                    break;
                                }
                                log.Info(@"spectral transitional correction test data reload needed");
                                if (correctionResult != null)
                                {
                                    log.Info(@"Removing defective step data");
                                    this.Results.lr.Remove(correctionResult);
                                    tltl();
                                    rlr();
                                }
                            }

                            if (!corrected)
                            {
                                log.Error(@"FC/Step2: loading of 21-pt datafile failed the test");
                                return status;
                            }

                            // Chooses how the next step's correction starts. For -1 with lll 6,
                            // steps 0, 1 and 3 (6 - 3) lead to Reset and steps 2, 4 and 5 to
                            // Continue. For ltll 3, step 2 leads to Repeat, since (2 + 1) % 3 is
                            // 0, and the others to Reset. Values below -1 leave the mode
                            // unchanged.
                            if (Settings.ltll == -1)
                            {
                                if (step < 2 || step == Settings.lll - 3)
                                    mode = CorrectionMode.Reset;
                                else
                                    mode = CorrectionMode.Continue;
                            }
                            else if (Settings.ltll == 0)
                            {
                                mode = CorrectionMode.Repeat;
                            }
                            else if (Settings.ltll == 1)
                            {
                                mode = CorrectionMode.Reset;
                            }
                            else if (Settings.ltll > 1)
                            {
                                mode = (step + 1) % Settings.ltll == 0 ? CorrectionMode.Repeat : CorrectionMode.Reset;
                            }
                            log.Info($@"FC/Step2: each {Settings.ltll} steps executing correction then {this.DescribeCorrectionMode(mode)}");
                        }
                        lllrr();
                        if (tllt())
                        {
                            return tllrrr.avl.rt;
                        }
                    } while (retry);
                }

                // Reached only after every step has passed; lttr runs between the two status
                // messages.
                trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rltrl);
                lttr();
                trr(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rltlr);
                return tllrrr.avl.l;

                // Undoes the current attempt: it removes its shots and its live-view, phase-detect
                // and correction results from Results, then refreshes the view.
                void DiscardStep()
                {
                    foreach (rrtrll shot in shots)
                        Results.r.Remove(shot);
                    if (liveViewResult != null)
                        Results.ll.Remove(liveViewResult);
                    if (phaseDetectResult != null)
                        Results.t.Remove(phaseDetectResult);
                    if (correctionResult != null)
                        Results.lr.Remove(correctionResult);
                    tltl();
                    rlr();
                    lllrr();
                }

                // Runs one sweep shot for the given AF kind. Only PhaseDetect and LiveViewAF are
                // accepted; any other kind throws NotSupportedException. It writes the outer
                // status, and the shot is added to shots so DiscardStep can remove it.
                tllrrr.avl RunSweep(AFTypes afType)
                {
                    ttr.cq sweep;
                    string stepMessage;
                    switch (afType)
                    {
                        case AFTypes.PhaseDetect:
                            sweep = phaseDetectSweep;
                            stepMessage = NORVOLIO.FoCal.Core.Resources.TestMsgStrings.ltrtt;
                            break;
                        case AFTypes.LiveViewAF:
                            sweep = liveViewSweep;
                            stepMessage = NORVOLIO.FoCal.Core.Resources.TestMsgStrings.ltrtl;
                            break;
                        default:
                            log.Critical($@"FC/Step2: AF type {afType} is not supported for a sweep");
                            throw new NotSupportedException(@"AF type is not supported");
                    }
                    trr(string.Format(stepMessage, step + 1));
                    if (tllt())
                        return tllrrr.avl.rt;
                    sweep.l();
                    status = tttl(Settings.llt);
                    if (status != tllrrr.avl.l)
                        return status;
                    status = TakeShot(defocusType, afType);
                    if (status != tllrrr.avl.l)
                        return status;
                    shots.Add(Results.r.Last());
                    sweep.r();
                    return tllrrr.avl.l;
                }

                // Takes a baseline measurement. A status other than l is returned as
                // MapConfirmationOutcome gave it, and result is then not linked to a shot. On l,
                // the newest shot is attached through result.l.
                tllrrr.avl RunConfirmation(out tllrrl result)
                {
                    tllrl.OptimisationStatus outcome = confirmation.MeasureBaseline(out result);
                    tllrrr.avl mapped = MapConfirmationOutcome(outcome);
                    if (mapped != tllrrr.avl.l)
                        return mapped;
                    rrtrll lastShot = Results.r.Last();
                    result.l(lastShot);
                    if (result != null)
                    {
                        // Only when the result's rr is an rlrlll is a new rlrlll built from it and
                        // passed to ttlt with the result's rlrr.
                        rlrlll analysis = ((rrrrtr)result).rr as rlrlll;
                        if (analysis != null)
                            ttlt(result.rlrr, new rlrlll(analysis));
                    }
                    return tllrrr.avl.l;
                }

                // Keeps the correction as correctionResult, so DiscardStep and the retry loop in
                // llrlt can remove it, and adds it to Results.lr.
                void StoreCorrection(tllrrl correction)
                {
                    rlrlll analysis = ((rrrrtr)correction).rr as rlrlll;
                    if (analysis != null)
                        ttlt(correction.rlrr, new rlrlll(analysis));
                    correctionResult = correction;
                    Results.lr.Add(correction);
                    tltl();
                    rlr();
                }

                // Runs one correction. Repeat stores a new tllrrl built from the last correction
                // without optimising, so Results.lr must not be empty then. Reset starts at 0, and
                // Continue starts at the last correction's tl, or at 0 when there is none.
                tllrrr.avl RunCorrection(CorrectionMode correctionMode, out bool fromAnalyzer)
                {
                    fromAnalyzer = false;
                    Results.r.Last();
                    double startOffset = 0d;
                    switch (correctionMode)
                    {
                        case CorrectionMode.Repeat:
                            log.Info(@"FC/Step2: repeating the previous correction");
                            StoreCorrection(new tllrrl(Results.lr.Last(), true));
                            return tllrrr.avl.l;
                        case CorrectionMode.Reset:
                            log.Info(@"FC/Step2: correction starts from zero offset");
                            startOffset = 0d;
                            break;
                        case CorrectionMode.Continue:
                            if (!Results.lr.Any())
                            {
                                log.Warning(@"FC/Step2: no previous correction, starting from zero offset");
                                startOffset = 0d;
                            }
                            else
                            {
                                startOffset = Results.lr.Last().tl;
                                log.Info(@"FC/Step2: correction starts from previous offset " + rltttrl.r.r(startOffset));
                            }
                            break;
                    }
                    trr(string.Format(NORVOLIO.FoCal.Core.Resources.TestMsgStrings.rlltl, step + 1));
                    if (tllt())
                        return tllrrr.avl.rt;
                    status = tttl(Settings.llt);
                    if (status != tllrrr.avl.l)
                        return status;
                    // The offset from the mode and the latest confirmation of this attempt, null
                    // when none ran, go to the optimiser; a null outcome throws.
                    tllrl.OptimisationResult correctionOutcome = confirmation.Optimise(startOffset, lastConfirmation, false);
                    if (correctionOutcome == null)
                    {
                        log.Critical(@"FC/Step2: no correction result received");
                        throw new Exception(@"No correction result received");
                    }
                    if (correctionOutcome.Succeeded)
                    {
                        tllrl.OptimisationProfiles applied = correctionOutcome.Profiles;
                        // Success without profiles returns l without storing a correction.
                        if (applied == null)
                            return tllrrr.avl.l;
                        tllrrl correction;
                        if (correctionOutcome.Profiles.Best != null)
                        {
                            correction = applied.Best;
                            fromAnalyzer = true;
                        }
                        else
                        {
                            // Without a best profile the last stored correction is repeated.
                            correction = new tllrrl(Results.lr.Last(), true);
                        }
                        StoreCorrection(correction);
                        return tllrrr.avl.l;
                    }
                    // A failed outcome is mapped like a confirmation; a mapped l still returns l,
                    // with nothing stored.
                    tllrrr.avl mapped = MapConfirmationOutcome(correctionOutcome.Status);
                    if (mapped != tllrrr.avl.l)
                        return mapped;
                    return tllrrr.avl.l;
                }
            }
        }

        /// <summary>
        /// Calls tllr() first. The result of trtt is returned only when a checklist exists and its
        /// ltrtr reports rrrltt.aos.l; otherwise the step passes.
        /// </summary>
        protected override bool llrrl()
        {
            tllr();

            tllrtr checklist = GetChecklist();
            if (checklist != null && checklist.ltrtr(rrrltt.aos.l)) return trtt(this.dxy, global::llll.t(), this.dzn);
            return true;
        }

        /// <summary>
        /// Progress changes do nothing until eaf has been set, which happens only on the path in
        /// llrlt below ltlr 2.
        /// </summary>
        private void OnProgressChanged()
        {
            if (eaf != null)
                lllrr();
        }

        private static void CopyMeasurement(tlrlll target, tlltlt source)
        {
            target.rl = source.r;
            target.rr = FiniteOrNull(source.t);
            target.rt = FiniteOrNull(source.lt != null ? source.lt.r : double.NaN);
            target.tl = FiniteOrNull(source.lt != null ? source.lt.t : double.NaN);
            target.tr = FiniteOrNull(source.lt != null ? source.lt.ll : double.NaN);
            target.tt = FiniteOrNull(source.lt != null ? source.lt.lr : double.NaN);
            target.lll = FiniteOrNull(source.lt != null ? source.lt.lt : double.NaN);
            target.llr = source.l ? FiniteOrNull(source.lrt) : null;
            target.llt = source.l ? FiniteOrNull(source.ltl) : null;
            target.lrl = source.l ? FiniteOrNull(source.ltr) : null;
            target.lrr = source.lrl;
        }
        /// <summary>
        /// NaN and both infinities become null, so 2.5 stays 2.5 while 0.0 / 0.0 gives null.
        /// </summary>
        internal static double? FiniteOrNull(double value) => !double.IsNaN(value) && !double.IsInfinity(value) ? value : null;

        /// <summary>
        /// Chooses where RunCorrection starts: a copy of the last correction (Repeat), a zero
        /// offset (Reset) or the last correction's offset (Continue).
        /// </summary>
        private enum CorrectionMode
        {
            Repeat = 0,
            Reset = 1,
            Continue = 2,
        }
    }
}
