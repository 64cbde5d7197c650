/*
 * Runs a sequence of tests as one background session and builds a summary from the results it
 * saves. Start claims a static guard and queues RunSafe on the thread pool. Run checks
 * availability, resets the step table and runs one step per entry of
 * AfMeasurementHelpers.DefaultModes through RunTest, stopping at the first step whose status isn't
 * ltrtt.t. An AfMeasurement context carries values forward: CaptureContext fills it after the
 * ltrtr.r step and BuildFocusCheck sets its Best after the ltrtr.t step. Step data changes only
 * through Update under sync, and readers get copies through GetStatus; Stop interrupts the active
 * runner through StopCore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

[rrlrlll("KitCheck")]
internal class lltrl : rrrt
{
    private const string KitCheckName = "KitCheck";
    private static readonly NORVOLIO.Debugging.Logger Log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Binds qp values to methods: Start and Stop take no argument, and GetSummary takes a uint
    /// result index and returns an lltlr.
    /// </summary>
    private static readonly rrllrtl[] Actions = new rrllrtl[]
    {
        rrllrrl<lltrl>.l(qp.r, kit => kit.Start),
        rrllrrl<lltrl>.l(qp.t, kit => kit.Stop),
        rrllrlt<lltrl, uint, lltlr>.l(qp.ll, kit => kit.GetSummary, rrlrltt.rr)
    };

    /// <summary>
    /// Binds the qq.r key to the status snapshot from GetStatus and the qq.t key to the
    /// availability check r().
    /// </summary>
    private static readonly rrllrtr[] Getters = new rrllrtr[]
    {
        SimplePropertyBinding<lltrl, lltlt>.Create(qq.r, kit => kit.GetStatus),
        SimplePropertyBinding<lltrl, trtr>.Create(qq.t, kit => kit.r)
    };

    /// <summary>
    /// Static, so one running flag covers every instance of this class; it backs cu_.
    /// </summary>
    private static bool s_running;

    /// <summary>
    /// Guards state, steps, currentStep, summary and sessionId; Update and GetStatus take it.
    /// </summary>
    private readonly object sync = new object();
    /// <summary>
    /// Run replaces the whole array with NewSteps, which is why GetStatus copies rows rather than
    /// handing the array out.
    /// </summary>
    private lltll[] steps = NewSteps();
    private lttll state;
    private ltrtr currentStep;
    private lltlr summary;
    private string sessionId;
    /// <summary>
    /// Both are written by StopCore or RunTest on other threads and read by the step loop, hence
    /// volatile.
    /// </summary>
    private volatile bool stopRequested;
    private volatile ltrrl activeRunner;
    /// <summary>
    /// 0 means idle and 1 means a session was claimed by Start; only RunSafe's finally sets it back
    /// to 0.
    /// </summary>
    private static int startGuard = 0;

    public lltrl()
        : base(GetterList, ActionList)
    {
        lll<qq>(GetterList);
        llr<qp>(ActionList);
    }

    private static rrllrtl[] ActionList { get => Actions; }
    private static rrllrtr[] GetterList { get => Getters; }

    private static llltl TargetSetupView { get => GetView<llltl>(NORVOLIO.FoCal.Core.UI3.ViewTypes.CamCalibration); }
    private static hj AfConsistencyView { get => GetView<hj>(NORVOLIO.FoCal.Core.UI3.ViewTypes.CamAFConsistency); }
    private static ik ApertureSharpnessView { get => GetView<ik>(NORVOLIO.FoCal.Core.UI3.ViewTypes.CamApertureSharpness); }

    static T GetView<T>(NORVOLIO.FoCal.Core.UI3.ViewTypes view) where T : rrtl => rrrr.lrrt.llrl(rrrr.lrrt.ttl(view)) as T;

    /// <summary>
    /// Starts from the target setup view's support info with this class's help link. When that
    /// view's reason code isn't rrlr.r and ttl.r(rltrlr.rlt) is false, the result is marked
    /// unsupported with its own reason and code rrlr.lt. When the reason code is rrlr.r, the view's
    /// answer is kept as is.
    /// </summary>
    internal trtr r()
    {
        trtr setup = TargetSetupView.rtrl();
        trtr result = new trtr(rlll.tt, setup.Supported)
        {
            Reason = setup.Reason,
            ReasonCode = setup.ReasonCode,
            HelpUrl = rltllr.GetHelpURL(rltllr.Code.TOPIC_1450)
        };
        if (setup.ReasonCode != rrlr.r && !ttl.r(rltrlr.rlt))
        {
            result.Supported = false;
            result.Reason = NORVOLIO.FoCal.Common.Resources.Strings.rlltlt;
            result.ReasonCode = rrlr.lt;
        }

        return result;
    }

    internal static bool cu_ { get => s_running; private set => s_running = value; }

    /// <summary>
    /// Builds one row per DefaultModes entry, each starting at ltrtt.l; Run turns rows still at
    /// that status into skipped ones at the end.
    /// </summary>
    private static lltll[] NewSteps()
        => AfMeasurementHelpers.DefaultModes.Select(type => new lltll { l = type, r = KindOf(type), t = ltrtt.l }).ToArray();

    /// <summary>
    /// Any type other than ltrtr.r, ltrtr.t or ltrtr.ll maps to rlll.l.
    /// </summary>
    private static rlll KindOf(ltrtr type) => type switch { ltrtr.r => rlll.r, ltrtr.t => rlll.t, ltrtr.ll => rlll.ll, _ => rlll.l };

    /// <summary>
    /// Copies every row under the lock, so the caller's snapshot doesn't change with later Update
    /// calls.
    /// </summary>
    private lltlt GetStatus() { lock (sync) return new lltlt { l = state, r = steps.Select(step => new lltll { l = step.l, r = step.r, t = step.t, ll = step.ll, lr = step.lr }).ToArray(), t = currentStep, ll = summary }; }

    /// <summary>
    /// The change runs under the lock and the event is raised after the lock is released, so
    /// handlers that call GetStatus don't run while it is held.
    /// </summary>
    private void Update(Action change)
    {
        lock (sync)
            change();
        rrrr.lrrt.r(NORVOLIO.FoCal.Core.UI3.EventTypes.KitCheckUpdate, null);
    }

    private void Start()
    {
        // When cu_ is already set, this returns without touching the guard. Otherwise
        // CompareExchange lets exactly one caller change 0 to 1, and a second concurrent Start
        // sees 1 and returns.
        if (cu_ || Interlocked.CompareExchange(ref startGuard, 1, 0) != 0)
        {
            Log.Warning("Kit Check is already running or starting");
            return;
        }
        Task.Run(RunSafe);
    }

    private void Stop()
    {
        // Returns at once; StopCore does nothing unless a runner is active and running.
        Task.Run(StopCore);
    }

    private void Run()
    {
        // These early returns leave the previous session's steps and state untouched; RunSafe
        // still clears the guard.
        if (rrrr.lrrt.lrrr == null || !r().Supported)
        {
            Log.Error("Kit Check can't start: no camera, or it isn't available for this camera or licence");
            return;
        }

        llltl targetSetup = TargetSetupView;
        hj afQc = AfConsistencyView;
        ik apertureQc = ApertureSharpnessView;
        // If any of the three views reports a running test, the session is refused.
        if (new rrtl[] { targetSetup, afQc, apertureQc }.Any(view => view.v_.lrr))
        {
            Log.Warning("Kit Check can't start while a test is running");
            return;
        }

        // If this returns false, the session ends before the running flag or step table are
        // touched.
        if (!targetSetup.norvolio())
        {
            Log.Info("Kit Check not started: Target Setup first, or cancelled");
            return;
        }

        DateTime run = DateTime.UtcNow;
        string session = AfMeasurementHelpers.CreateId(run);
        AfMeasurement ctx = new AfMeasurement();
        // Set before the table is reset; Run clears it at the end, and RunSafe clears it again
        // even if Run throws.
        cu_ = true;
        stopRequested = false;
        Update(() =>
        {
            sessionId = session;
            state = lttll.r;
            steps = NewSteps();
            currentStep = ltrtr.l;
            summary = null;
        });
        Log.Info($"Kit Check session {session} starting on {rrrr.lrrt.lrrr?.tltr}");

        // The loop index is also the row index in steps, since both follow DefaultModes; Update
        // runs its lambda synchronously, so capturing step is sound.
        for (int step = 0; step < AfMeasurementHelpers.DefaultModes.Length; step++)
        {
            ltrtr type = AfMeasurementHelpers.DefaultModes[step];
            // Checked only at the top of each step, so a stop takes effect once the current step
            // has ended.
            if (stopRequested)
                break;
            rrtl test = type switch
            {
                ltrtr.r => targetSetup,
                ltrtr.t => afQc,
                _ => apertureQc
            };
            var args = BuildArgs(type, test, ctx);
            Update(() =>
            {
                currentStep = type;
                steps[step].t = ltrtt.r;
            });
            // The current Best is given to an ltllt runner only for the duration of this step and
            // removed right after it.
            if (test.v_ is ltllt p)
                p.ll = ctx.Best;
            var (status, result) = RunTest(test, args, step > 0);
            if (test.v_ is ltllt pp)
                pp.ll = null;
            // A result is saved with the session id and the step type as an int only when RunTest
            // returned an index.
            if (result != null)
                rrllt.r.rrtt(result.Value, session, (int)type);
            // Runs whatever the step's status was, before the loop checks that status.
            if (type == ltrtr.r)
                CaptureContext((ltltl)test.v_, ctx);
            // A focus check is built only when AF Consistency finished with the success status;
            // otherwise ctx.Best stays as it was and Aperture Sharpness gets whatever it holds.
            if (type == ltrtr.t && status == ltrtt.t)
                ctx.Best = BuildFocusCheck((ltlrt)test.v_, (lrtlt)args);
            Log.Info($"Kit Check step {type}: {status}"
                + (result != null ? $", result {result}" : ", no result saved"));
            // The summary is rebuilt from every result saved for this session so far. The row's lr
            // comes from the summary row whose ll matches this result.
            lltlr stepSummary = result == null ? null : BuildSummary(session, rrllt.r.rtll(result.Value)?.Item2);
            Update(() =>
            {
                steps[step].t = status;
                steps[step].ll = result;
                steps[step].lr = stepSummary == null ? null : stepSummary.lt.FirstOrDefault(row => row.ll == result)?.lr;
                if (stepSummary != null)
                    summary = stepSummary;
            });
            // The first status other than ltrtt.t ends the loop, and later rows stay at ltrtt.l
            // until the final Update.
            if (status != ltrtt.t)
                break;
        }

        Update(() =>
        {
            // Pending rows become ltrtt.lt. After a stop, every row at ltrtt.lt, including ones
            // just changed, becomes ltrtt.lr instead.
            foreach (lltll pending in steps.Where(row => row.t == ltrtt.l))
                pending.t = ltrtt.lt;
            if (stopRequested)
            {
                foreach (lltll skipped in steps.Where(row => row.t == ltrtt.lt))
                    skipped.t = ltrtt.lr;
            }
            currentStep = ltrtr.l;
            // The overall state is combined from the status of every row, not only the ones that
            // ran.
            state = AfMeasurementHelpers.CombineModes(steps.Select(row => row.t));
        });
        cu_ = false;
        rrrr.lrrt.r(NORVOLIO.FoCal.Core.UI3.EventTypes.RunningTestUpdate, null);
        Log.Info($"Kit Check session {session} finished: {state}");
        // Only an overall state of lttll.t leads to targetSetup.tltl being called with the
        // KitCheck test type.
        if (state == lttll.t)
            targetSetup.tltl(rrrrll.ll(rrrrll.TestTypes.KitCheck));
        rrtl.ltrl();
    }

    /// <summary>
    /// Each runner gets fresh args with lrrt set to rrtrlt.aqk.l. For ltrtr.r, rtr is copied from
    /// the view's current args; for ltrtr.t, values come from ctx, with the view's own tt used only
    /// when ctx.AfType is neither default nor LiveViewAF. Any other type gets a bare lrtll.
    /// </summary>
    private static rrtrlt BuildArgs(ltrtr type, rrtl test, AfMeasurement ctx)
    {
        if (type == ltrtr.r)
        {
            lrtrl qc = ((ltltl)test.v_).t;
            return new lrtrl { lrrt = rrtrlt.aqk.l, rtr = qc.rtr };
        }
        if (type == ltrtr.t)
        {
            lrtlt qc = ((ltlrt)test.v_).ll;
            return new lrtlt
            {
                lrrt = rrtrlt.aqk.l,
                tt = ctx.AfType == default || ctx.AfType == NORVOLIO.FoCalDB.AFTypes.LiveViewAF ? ctx.AfType : qc.tt,
                llr = false,
                dtv = rrtrlt.DefocusDirections.Both,
                llt = ctx.ValueD,
                rll = AfMeasurementHelpers.GetSelectedPoints(ctx)
            };
        }
        return new lrtll { lrrt = rrtrlt.aqk.l };
    }

    /// <summary>
    /// Swaps the session args into the runner, hooks its t event to a wait handle, sets the flags
    /// and starts the test. The finally block undoes every change, restoring the previous args,
    /// even on an early return or an exception.
    /// </summary>
    private (ltrtt, uint?) RunTest(rrtl test, rrtrlt args, bool continuing)
    {
        ltrrl runner = test.v_;
        rrtrlt previous = runner.l(args);
        using ManualResetEventSlim done = new ManualResetEventSlim();
        void stop(object _, EventArgs __) => done.Set();
        runner.t += stop;
        test.w_ = true;
        runner.eh_ = continuing;
        runner.ei_ = true;
        activeRunner = runner;
        try
        {
            test.rtr();
            if (!test.StartTest())
            {
                Log.Error($"Kit Check: {test.rlt} didn't start");
                return (ltrtt.ll, default);
            }
            while (!done.Wait(500) && (rrrr.lrrt.lrrr != null || runner.lrr)) ;
            // Afterwards polls up to 100 times at 100 ms, about 10 seconds, for NotRunning, then
            // continues regardless.
            for (int attempt = 0; attempt < 100 && test.rrt != NORVOLIO.FoCal.Core.UI3.TestStates.NotRunning; attempt++)
                Thread.Sleep(100);
            // The index is read only when runner.ej_ is true; otherwise it is null and the step
            // saves nothing.
            uint? index = runner.ej_ ? runner.norvolio?.ghz?.rlr : default;
            return (done.IsSet ? AfMeasurementHelpers.ToMode(runner.llr) : ltrtt.ll, index);
        }
        finally
        {
            activeRunner = null;
            runner.t -= stop;
            runner.eh_ = runner.ei_ = test.w_ = false;
            runner.l(previous);
            test.rtr();
        }
    }

    /// <summary>
    /// Returns null when afQc.l() or its l() gives null. The reference shot is the last non-null
    /// OtherPoints entry whose rlrt is false.
    /// </summary>
    private static AfPointScore BuildFocusCheck(ltlrt afQc, lrtlt args)
    {
        rttrtt check = afQc.l()?.l();
        rrtrll last = afQc.r?.OtherPoints?.LastOrDefault(shot => shot != null && !shot.rlrt);
        AfPointScore ctx = check == null ? null : AfPointScore.Create(check.TypicalQuality, check.Spread, last, args.tt, ltlrt.GetDefocusType(args));
        Log.Info(ctx == null
            ? "Kit Check: no focus check before Aperture Sharpness (AF Consistency gave no typical sharpness)"
            : $"Kit Check focus check: typical Q {check.TypicalQuality:0}, spread {check.Spread:P1}, target {ctx.Score:0}, last AF Consistency shot {ctx.Measure:0} at f/{ctx.PointValue:0.0#}");
        return ctx;
    }

    private static void CaptureContext(ltltl calibration, AfMeasurement ctx)
    {
        // A non-default llr leaves ctx with its fresh values for the rest of the session.
        if (calibration.llr != default)
            return;
        rttltr values = calibration.ll();
        tllrlt table = calibration.r?.Summary;
        ctx.PointId = calibration.lr;
        ctx.ValueA = calibration.dvv;
        ctx.ValueB = table?.r;
        ctx.ValueC = values?.FitOffset;
        ctx.AltPointId = values?.GetEarliestZone()?.gnv?.tlr;
        ctx.IsValid = !calibration.ltl;
        ctx.ValueD = calibration.r?.Points?.LastOrDefault()?.gnv?.gop;
        ctx.Points = calibration.eg_.ToList();
        // If reading the focus mode throws, ctx.AfType stays at its default, and BuildArgs then uses
        // that default for AF Consistency.
        try
        {
            ctx.AfType = calibration.FocusType();
        }
        catch (Exception ex)
        {
            Log.Exception(ex, "Kit Check: couldn't read the calibration's focus mode");
        }
        Log.Info($"Kit Check context: result {ctx.PointId} (x0 {ctx.ValueA:0.00}, w {ctx.ValueB:0.0}, from {ctx.AltPointId}), " +
            $"applied={ctx.IsValid}, AF spread ±{ctx.ValueC:0.0}, f/{ctx.ValueD:0.0}, {ctx.AfType}, {ctx.Points.Count} check shot(s)");
    }

    /// <summary>
    /// Looks the index up through rrllt.t.rtll; an unknown index gives null, otherwise the summary
    /// of that entry's session is built from its listed results.
    /// </summary>
    private lltlr GetSummary(uint index)
    {
        var res = rrllt.t.rtll(index);
        return res == null ? null : BuildSummary(res.Value.Item1, res.Value.Item2);
    }

    /// <summary>
    /// Writes only when a position exists, applicable is true and position.l equals 2. Wide puts t
    /// in rl and ll in tl, tele swaps the two, mid sets only rt, and any other class leaves summary
    /// unchanged.
    /// </summary>
    internal static void llt(lltlr summary, rrtrll.apw shot, bool applicable)
    {
        rrtrll.apv position = shot?.ltr;
        if (position == null || !applicable || position.l != 2)
            return;
        switch (FocalLengthHelper.Classify(shot.gor, shot.ll, shot.lr))
        {
            case FocalLengthHelper.ZoomPosition.Wide:
                summary.rt = "wide";
                summary.rl = (int)position.t;
                summary.tl = (int)position.ll;
                break;
            case FocalLengthHelper.ZoomPosition.Tele:
                summary.rt = "tele";
                summary.rl = (int)position.ll;
                summary.tl = (int)position.t;
                break;
            case FocalLengthHelper.ZoomPosition.Mid:
                summary.rt = "mid";
                break;
        }
    }

    /// <summary>
    /// Returns null for a null or empty list. Otherwise it loads each body from HistoryManager and
    /// passes the bodies with ghz of the ltrtr.t and ltrtr.ll steps to rrrrr.l with 20.
    /// </summary>
    private static lltlr BuildSummary(string session, IReadOnlyList<(uint, int)> results)
    {
        if (results == null || results.Count == 0)
            return null;
        lltlr built = new lltlr { l = session };
        List<lltll> stepRows = new();
        List<(uint index, int type, rrrrll body)> tests = results.Select(entry => (entry.Item1, entry.Item2, HistoryManager.Instance.GetResult(entry.Item1))).ToList();
        foreach ((rrrrll.TestTypes test, ltrtr type) in new (rrrrll.TestTypes, ltrtr)[] { (rrrrll.TestTypes.AFConsistency, ltrtr.t), (rrrrll.TestTypes.ApertureSharpness, ltrtr.ll) })
        {
            List<rrrrll> bodies = tests.Where(entry => entry.type == (int)type && entry.body?.ghz != null).Select(entry => entry.body).ToList();
            if (bodies.Count > 0)
                rrrrr.l(bodies, test, 20);
        }
        foreach ((uint index, int type, rrrrll body) in tests)
        {
            ltrtr typ = (ltrtr)type;
            if (body?.ghz == null)
                continue;
            // Header fields come from the first body with ghz, in list order.
            if (built.r == null)
            {
                // The stored time is marked as UTC and written in the round-trip "o" format.
                built.r = DateTime.SpecifyKind(body.ghz.ggi, DateTimeKind.Utc).ToString("o");
                built.t = body.ghz.lrt;
                built.ll = body.ghz.ltt;
                built.lr = body.tr?.lll;
            }
            // A body without that value counts as tllrrr.avl.ltr when its row status is worked
            // out.
            tllrrr.avl practical = body.tr?.ghb?.ll ?? tllrrr.avl.ltr;
            stepRows.Add(new lltll { l = typ, r = KindOf(typ), t = AfMeasurementHelpers.ToMode(practical), ll = index, lr = body.tr?.tlr()?.ggz });
            // Each result has its own try, so a failure while reading one result is logged and the
            // next result is still read; its row is already added.
            try
            {
                // Fields are assigned on every matching result, so with several results of one
                // kind the last one in list order wins.
                switch (body.tr?.rlll)
                {
                    case rttltr cal:
                        {
                            built.rl = cal.GetEarliestZone()?.gnv?.tlr;
                            built.rr = cal.BestFocus == null ? null : (int)Math.Round(cal.BestFocus.Value);
                            llt(built, cal.HyperbolaTest?.ltr?.Earliest?.gnv, body.ghz?.ltl?.ttr == tltllr.rrl.t);
                            built.tr = cal.FitOffset;
                            rttltr.Scores calibration = rttltr.GetScores(cal);
                            built.tt = calibration?.SharpnessScore?.rr;
                            built.lll = rttltr.GetConfidenceLevel(calibration?.Confidence?.rr) switch { rttltr.ConfidenceLevel.Low => "high", rttltr.ConfidenceLevel.Moderate => "medium", rttltr.ConfidenceLevel.High => "low", _ => null };
                            break;
                        }
                    case rttrrt sharpness:
                        {
                            rttrtt check = sharpness.l();
                            built.llr = sharpness.lll(rlrltt.l, false);
                            built.llt = check?.Spread;
                            built.lrl = check?.ShotCount;
                            built.lrr = check?.MissedCount;
                            rttrrr direction = sharpness.r;
                            rttrrl profile = sharpness.ll();
                            bool magenta = sharpness.rr;
                            rrrtrr block1m = profile?.l(direction.ll, magenta)?.lr(direction.rr, out _);
                            rrrtrr blockf = profile?.r(direction.ll, magenta)?.lr(direction.rr, out _);
                            // The lrt and ltl values are set only when block1m is usable as a
                            // reference.
                            if (rttrtt.IsReferenceUsable(block1m))
                            {
                                built.lrt = block1m.gma;
                                built.ltl = block1m.gmc;
                            }
                            if (check != null)
                            {
                                built.ltr = check.r(block1m);
                                built.ltt = check.IsMissedAbove(blockf);
                            }
                            rttrtt baseline = sharpness.r();
                            // The baseline fields are set only when sharpness.r() returns a
                            // baseline, whose blocks are read with true in place of magenta.
                            if (baseline != null)
                            {
                                rrrtrr steel1m = profile?.l(direction.ll, true)?.lr(direction.rr, out _);
                                rrrtrr steelf = profile?.r(direction.ll, true)?.lr(direction.rr, out _);
                                built.rll = baseline.Spread;
                                built.rlr = baseline.r(steel1m);
                                built.rlt = baseline.IsMissedAbove(steelf);
                                built.rrl = rttrtt.RelativeQualityChange(check, baseline);
                            }
                            break;
                        }
                    case tlrltt focusResult:
                        {
                            tlrltt.ayh backFocus = tlrltt.rrr(focusResult);
                            built.rrr = backFocus.rlr.rr;
                            built.rrt = backFocus.rrlr?.Item1;
                            built.norvolio = backFocus.rrlr?.Item2;
                            built.rtr = backFocus.rrtl;
                            built.trl = backFocus.rrrt;
                            built.tll = backFocus.rttr.rr;
                            tlrltl focusState = focusResult.r();
                            // Falls back to focusState.rrt only when lrl() gives no value and
                            // focusState.rll is true.
                            built.rtt = focusResult.lrl()?.gnv?.gop ?? (focusState.rll ? focusState.rrt : (double?)null);
                            built.tlr = focusResult.tt() != null;
                            built.tlt = built.tlr ? focusResult.lll() : null;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, $"Kit Check summary: couldn't read the values of result {index}");
            }
        }

        built.lt = stepRows.ToArray();
        return built;
    }

    /// <summary>
    /// Any exception from Run is logged, marks the state lttll.ll and shows a message. The finally
    /// block clears the running flag and the guard and raises RunningTestUpdate, so a new Start is
    /// accepted afterwards.
    /// </summary>
    private void RunSafe()
    {
        try
        {
            Run();
        }
        catch (Exception ex)
        {
            Log.Exception(ex, "Kit Check session failed");
            Update(MarkFailed);
            rrrr.lrrt.rtrl(NORVOLIO.FoCal.Common.Resources.Strings.rlrtlt, NORVOLIO.FoCal.Common.Resources.Strings.rllttl);
        }
        finally
        {
            cu_ = false;
            Interlocked.Exchange(ref startGuard, 0);
            rrrr.lrrt.r(NORVOLIO.FoCal.Core.UI3.EventTypes.RunningTestUpdate, null);
        }
    }

    /// <summary>
    /// Called only through Update, so it runs under the lock.
    /// </summary>
    private void MarkFailed()
    {
        state = lttll.ll;
    }

    private void StopCore()
    {
        // Acts only on a runner that is set and reports lrr as true; otherwise a stop request does
        // nothing.
        if (activeRunner is { lrr: true } runner)
        {
            runner.lrlr();
            // The session stops only if the runner ends up at tllrrr.avl.rt after lrlr. Any other
            // outcome leaves stopRequested false, and the loop continues with that step's status.
            stopRequested = runner.llr == tllrrr.avl.rt;
            Log.Info(stopRequested ? "Kit Check stopped by the user" : "Kit Check step paused, not stopped");
        }
    }

    [rrlrllr(t = KitCheckName)]
    public enum qp
    {
        l,
        r,
        t,
        ll
    }

    [rrlrllr(t = KitCheckName)]
    public enum qq
    {
        l,
        r,
        t
    }
}
