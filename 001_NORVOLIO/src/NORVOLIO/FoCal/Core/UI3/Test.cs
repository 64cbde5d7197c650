/*
 * Runs one full test pass and then restores what the pass changed. Run resets the per-run fields,
 * can save settings through dxm, and then calls RunTestBody. RunTestBody checks preconditions,
 * runs llrlt, and turns any exception into either a failure or a connection-loss result in dxw.
 * The two methods share the dzo flag, which RestoreAfterTest sets, so Run only restores when the
 * body has not already done so. Abort sets dxz, which RunTestBody checks before it starts and Run
 * turns into its own result afterwards, and AskToContinue and ReportFailure put questions to the
 * user.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.GUI;

using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.UI3;
    internal abstract partial class ltrrl : IDisposable
    {
        private void Run()
        {
            // Per-run fields are reset before anything else, and dxz must start false because
            // RunTestBody treats it as an abort and returns at once.
            lrr = true;
            dxw = tllrrr.avl.l;
            dxz = false;
            dyi = true;
            dyj = true;
            dyk = true;
            dyl = true;
            dym = true;
            dyr = 0d;
            dys = double.MaxValue;
            dyq = rlrrlt.t;
            dzq = null;
            dzr = null;
            dya = false;
            lrtr();
            dye = false;
            dyo = true;
            ej_ = false;
            ltl = true;
            dyv = null;
            dzn = DateTime.UtcNow;

            // A non-empty message from AppUtilities.rl is shown and recorded in dxw, but the run
            // still continues, and later steps can overwrite dxw.
            if (dxm != null)
            {
                string errorMessage = AppUtilities.rl(dxm);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    rrl(errorMessage, TestMsgStrings.rrr, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Error);
                    dxw = tllrrr.avl.ll;
                }
            }

            if (llrr() && lllt && !global::ttl.r(rltrlr.rlt))
            {
                global::rrrr.lrrt.rrtl(NORVOLIO.FoCal.Common.Resources.Strings.lllttr, NORVOLIO.FoCal.Common.Resources.Strings.ltlrlr, global::ltrt.r, rttr.OkOnly, false);
                dxw = tllrrr.avl.llr;
            }

            dxx = true;
            dxt = false;
            dxu = null;
            dxv = false;
            // The finally tests the same flag as the try, so BlockSleepMode(true) is always
            // matched by BlockSleepMode(false), even if a step throws.
            try
            {
                if (global::trt.rl.llrt)
                {
                    dxi.Info(rrlrrlt.l(31452));
                    PlatformUtilities.Instance.BlockSleepMode(true);
                }

                // The timed work and logging below happen only when llrr() is true; otherwise only
                // the state reset after this block runs.
                if (llrr())
                {
                    Stopwatch stopWatch = Stopwatch.StartNew();
                    if (dxm != null)
                    {
                        dxn.tt(TestStates.AboutToSaveSettings);
                        tlt(TestMsgStrings.rtrl);
                        try
                        {
                            var settings = dxm.rrtll();
                            global::trt.rl.lllrr = settings.rtt();
                            global::trt.rl.ltr();
                        }
                        catch (Exception ex)
                        {
                            rtt(TestMsgStrings.lrlrr, ex);
                            dxw = tllrrr.avl.lr;
                        }
                        RaiseProgress(new aac(TestMsgStrings.lttt));
                        dxm.rrttr(false, false);
                        dxn.tt(TestStates.SettingsSaved);
                        // A zero return from llt.llll is reported as an error built from the
                        // failure value and sets the result to avl.t, yet RunTestBody still runs
                        // and can replace that result.
                        if (global::llt.llll(dxm, out var failure) == 0)
                        {
                            rrl(global::llt.lr(failure), NORVOLIO.FoCal.Common.Resources.Strings.trrtr, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Error);
                            dxw = tllrrr.avl.t;
                        }
                    }

                    RunTestBody();

                    // dzo is true once RestoreAfterTest has run, so this restores, with no
                    // message, only when the body did not.
                    if (!dzo)
                    {
                        RestoreAfterTest(null);
                    }
                    // An abort during the body replaces whatever result the body produced with
                    // avl.rt.
                    if (dxz)
                    {
                        dxw = tllrrr.avl.rt;
                    }
                    if (dxy != null)
                    {
                        tltl();
                    }
                    dxi.WriteText2(rrlrrlt.l(31656), rrlrrlt.l(31648));
                    rlr();
                    dxi.WriteText2(rrlrrlt.l(31656), rrlrrlt.l(31666));
                    // Exceptions from llrrl are logged and swallowed, so the elapsed time is still
                    // logged and the state reset below still happens.
                    try
                    {
                        llrrl();
                    }
                    catch (Exception ex)
                    {
                        dxi.WriteText2(rrlrrlt.l(31656), rrlrrlt.l(31634) + ex.Message);
                    }
                    // Elapsed milliseconds are logged as seconds, so 12345 ms becomes 12.345.
                    long totalElapsedTime = stopWatch.ElapsedMilliseconds;
                    dxi.Info(rrlrrlt.l(30795) + rrllllt.r.r(totalElapsedTime / 1000d));
                }
                lrr = false;
                // dxn.tl(false) pairs with dxn.tl(true) in RunTestBody, and the state ends at
                // NotRunning.
                dxn.tl(false);
                NotifyFullTestBeginning();
                dxn.tt(TestStates.NotRunning);
            }
            finally
            {
                if (global::trt.rl.llrt)
                {
                    dxi.Info(rrlrrlt.l(30776));
                    PlatformUtilities.Instance.BlockSleepMode(false);
                }
            }

            // dyn is cleared whatever the user answers, so this question is asked at most once per
            // call of Run.
            if (dxm != null)
            {
                RestoreAdjustment();
                if (dyn && rrl(TestMsgStrings.rrlll, NORVOLIO.FoCal.Common.Resources.Strings.rllrlt, GUIDefs.MsgBoxButtons.YesNo, GUIDefs.MsgBoxIcon.Question) == GUIDefs.DialogResult.Yes)
                {
                    dxn.lll(false);
                }
            }
            dyn = false;
        }

        private void RunTestBody()
        {
            // An abort or a failed llrll() check ends the body with avl.lt. The later tllt()
            // checks stop between steps: at the llrr() step without touching dxw, and at the
            // llrlr() step with avl.rl.
            if (dxz || !llrll())
            {
                dxw = tllrrr.avl.lt;
                return;
            }

            dxn.tl(true);
            RaiseProgress(new aac(TestMsgStrings.rtrt));
            if (tllt() || !llrr())
            {
                return;
            }

            // dzo is cleared only once the body is committed to running, so the restores at the
            // end of this method and in Run apply to it; the early returns above leave dzo
            // unchanged.
            dzo = false;
            if (tllt() || !llrlr())
            {
                dxw = tllrrr.avl.rl;
                return;
            }

            RaiseProgress(new aac(TestMsgStrings.ltrt));
            if (dxm != null)
            {
                dyt = null;
                dyu = true;
            }
            // norvolio is cleared so that RestoreAdjustment, which reads it after the run, does
            // not pick up an earlier value; if it stays null, RestoreAdjustment falls back to dxu.
            norvolio = null;
            // The same dxj condition that turns off connection-loss detection also clears dzy,
            // which makes Abort skip its confirmation dialog.
            if (dxj != null && dxj.lrrt == rrtrlt.aqk.r)
            {
                dzy = false;
            }

            bool connectionLost = false;
            try
            {
                if (!tllt())
                {
                    rlr();
                    dzt = null;
                    dxn.tt(TestStates.Running);
                    // dzj is true only while llrlt runs; it is cleared after the try whether llrlt
                    // returned or threw.
                    dzj = true;
                    dxw = llrlt();
                }
            }
            catch (Exception e)
            {
                dxi.Exception(e, rrlrrlt.l(31413));
                // Short-circuiting means there is no wait when a loss is already visible or cannot
                // be detected; otherwise this polls for up to 2000 ms for the loss to appear.
                connectionLost = ConnectionLossDetected || (ConnectionLossDetectable && WaitForConnectionLoss(2000));
                // Only an exception that a lost connection does not explain is reported as a
                // failure with avl.tr.
                if (!connectionLost)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(BoolTextFormatter.FormatSnapLane(false));
                    tll(sb.ToString());
                    dxw = tllrrr.avl.tr;
                    try
                    {
                        if (tt != null)
                        {
                            // If dxm.rtrtt(true) returns false or throws, dxm becomes null, after
                            // which RestoreAfterTest and the end of Run skip their dxm work.
                            if (!dxm.rtrtt(true))
                            {
                                dxi.Error(rrlrrlt.l(31376));
                                dxm = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        dxi.Error(rrlrrlt.l(31564) + ex.Message);
                        dxm = null;
                    }
                }
            }
            dzj = false;

            // ConnectionLossDetected is read again here, so a connection lost while llrlt returned
            // normally also replaces the result with avl.ll; the previous result is logged first.
            if (connectionLost || ConnectionLossDetected)
            {
                dxi.Warning(rrlrrlt.l(31502) + dxw + rrlrrlt.l(31734));
                dxw = tllrrr.avl.ll;
                tll(BoolTextFormatter.FormatSnapLane(true));
            }

            dxi.Info(rrlrrlt.l(31707));
            if (!dzo)
            {
                // No restore message is shown when the result is the enum's default value or
                // avl.rt, the value Run sets after an abort.
                string restoreMessage = dxw == default(tllrrr.avl) || dxw == tllrrr.avl.rt
                    ? null
                    : NORVOLIO.FoCal.Common.Resources.Strings.rllttl;
                RestoreAfterTest(restoreMessage);
            }
            tlt(TestMsgStrings.tllr);
        }

        /// <summary>
        /// The test is by reference, so dxm counts as lost as soon as it is no longer the same
        /// instance as global::rrrr.lrrt.lrrr, even if it is an equal object. With dxm null it is
        /// false.
        /// </summary>
        private bool ConnectionLost => dxm != null && !ReferenceEquals(dxm, global::rrrr.lrrt.lrrr);

        /// <summary>
        /// Detection is possible only when dxm is set, and not when dxj is present and its lrrt is
        /// aqk.r.
        /// </summary>
        private bool ConnectionLossDetectable
        {
            get
            {
                if (dxm != null)
                {
                    return dxj == null || dxj.lrrt != rrtrlt.aqk.r;
                }
                return false;
            }
        }

        /// <summary>
        /// A reference mismatch is ignored when detection is not possible.
        /// </summary>
        private bool ConnectionLossDetected => ConnectionLossDetectable && ConnectionLost;

        /// <summary>
        /// Polls ConnectionLost every 100 ms until it becomes true or the timeout passes, which is
        /// about 20 checks for 2000 ms. The final read means a loss that arrives during the last
        /// sleep is still reported.
        /// </summary>
        private bool WaitForConnectionLoss(int timeoutMilliseconds)
        {
            Stopwatch s = Stopwatch.StartNew();
            while (!ConnectionLost && s.ElapsedMilliseconds < timeoutMilliseconds)
            {
                Thread.Sleep(100);
            }
            return ConnectionLost;
        }

        /// <summary>
        /// When the connection is lost, dxm is left alone and only a warning is logged. dzo is set
        /// in every case, including when dxm is null, so callers that check dzo do not restore
        /// again.
        /// </summary>
        protected void RestoreAfterTest(string message = null)
        {
            if (ConnectionLost)
            {
                dxi.Warning(rrlrrlt.l(30648));
            }
            else if (dxm != null)
            {
                dxi.Info(rrlrrlt.l(29785));
                dxm.rrlrr();
                dxi.Info(rrlrrlt.l(29699));
                RestoreSettings(message);
            }
            dzo = true;
        }

        /// <summary>
        /// Settings are restored only when global::trt.rl.lllrr holds a value, which Run stores
        /// before the body; failures are logged and reported through tll rather than thrown.
        /// </summary>
        protected void RestoreSettings(string message = null)
        {
            if (dxm != null)
            {
                tllr();
                try
                {
                    if (global::trt.rl.lllrr != null)
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            tlt(message);
                        }
                        dxn.tt(TestStates.AboutToRestoreSettings);
                        global::rrrr.lrrt.trtr(ltl);
                    }
                }
                catch (Exception e)
                {
                    dxi.Error(rrlrrlt.l(29933) + e.Message);
                    tll(TestMsgStrings.lrlrl);
                }
            }
        }

        private void RestoreAdjustment()
        {
            // Nothing is restored unless AppUtilities.rr(tt), ltl and dxt all hold, and Run clears
            // dxt at its start.
            if (!AppUtilities.rr(tt) || !ltl || !dxt)
            {
                return;
            }

            // A null at any link of norvolio?.tr gives a null result, which sends control to the
            // dxu fallback below.
            rrtrll result = norvolio?.tr?.lttll<rrtrll>();
            if (result?.gnv != null)
            {
                if (dxm.lllrl)
                {
                    var adjustment = result.gnv.ltr;
                    // A null ltr here, like a missing tlr in the other branch, falls through to
                    // the dxu fallback.
                    if (adjustment != null)
                    {
                        // Because == binds tighter than &, this is (A && B) & (adjustment.t ==
                        // adjustment.ll), so all three parts must hold. With t = ll = 5 but gnv.ll
                        // equal to 0, sameValue is false and tlll(5, 5) is called instead of
                        // rttt(5).
                        bool sameValue = (ltttlrr.r(result.gnv.ll, result.gnv.gor, 1) && result.gnv.ll != 0d) & adjustment.t == adjustment.ll;
                        dxi.Info(rrlrrlt.l(29913) + adjustment.t + rrlrrlt.l(29834) + adjustment.ll);
                        if (!sameValue)
                        {
                            global::rrrr.lrrt.tlll(adjustment.t, adjustment.ll);
                            return;
                        }
                        global::rrrr.lrrt.rttt(adjustment.t);
                        return;
                    }
                }
                else
                {
                    int? storedValue = result.gnv.tlr;
                    if (storedValue.HasValue)
                    {
                        int value = storedValue.Value;
                        dxi.Info(rrlrrlt.l(29826) + value);
                        global::rrrr.lrrt.rttt(value);
                        return;
                    }
                }
            }

            // Run clears dxu, so this fallback applies only if something set it during the run;
            // otherwise only a warning is logged.
            if (dxu.HasValue)
            {
                int originalValue = dxu.Value;
                dxi.Info(rrlrrlt.l(30074) + originalValue);
                global::rrrr.lrrt.rttt(originalValue);
                return;
            }
            dxi.Warning(rrlrrlt.l(29985));
        }

        public void Abort()
        {
            // When dzy is set the user is asked first, and choosing the button mapped to No
            // cancels the abort and only shows an information message.
            if (dzy && global::rrrr.lrrt.rrtl(NORVOLIO.FoCal.Common.Resources.Strings.lttttr, NORVOLIO.FoCal.Common.Resources.Strings.lttttl, global::ltrt.lr,
                    new rttr[]
                    {
                        new rttr(NORVOLIO.FoCal.Common.Resources.Strings.ltttrt, ButtonMeanings.Yes, global::lttl.ll),
                        new rttr(NORVOLIO.FoCal.Common.Resources.Strings.lrrrrr, ButtonMeanings.No, global::lttl.r)
                    }, false).l == ButtonMeanings.No)
            {
                // dzz is held reset while that message is open and set again once it closes.
                dzz.Reset();
                rrl(TestMsgStrings.rlttl, TestMsgStrings.lltlt, GUIDefs.MsgBoxButtons.OK, GUIDefs.MsgBoxIcon.Information);
                dzz.Set();
                return;
            }

            // dzp is reset so that WaitForTermination blocks until it is set again. dxz is the
            // flag RunTestBody and Run check to treat the run as aborted.
            lrr = false;
            dzp.Reset();
            dxn.tt(TestStates.AboutToTerminate);
            dyf = true;
            dxz = true;
        }

        internal bool WaitForTermination(int timeoutMilliseconds)
        {
            // Returns whether dzp became signalled within the timeout; after Abort resets it, this
            // waits until dzp is set again or the time runs out.
            return dzp.WaitOne(timeoutMilliseconds);
        }

        private aae AskToContinue(string message, bool offerYes = false)
        {
            // The dialog is shown while the lock on dzv is held, so a concurrent caller waits
            // until the current question is answered. rrttr(true, false) before the dialog is
            // undone by rrttr(false, false) after it.
            lock (dzv)
            {
                dxi.Info(rrlrrlt.l(30172) + message);
                dxm.rrttr(true, false);
                dxi.Info(rrlrrlt.l(30134));
                global::rrrr.lrrt.SpeakPhrase(global::rrrr.SpeechPhrases.ReviewScreen);
                var stopButton = new rttr(TestMsgStrings.rrrtl, ButtonMeanings.Stop, global::lttl.ll);
                // The Yes button sits between Continue and Stop only when offerYes is true, and
                // the prompt suffix changes to match.
                rttr[] buttons = offerYes
                    ? new rttr[] { rttr.Continue, new rttr(TestMsgStrings.rrrtr, ButtonMeanings.Yes, global::lttl.t), stopButton }
                    : new rttr[] { rttr.Continue, stopButton };
                var answer = global::rrrr.lrrt.rrtl(message + rrlrrlt.l(29311) + (offerYes ? TestMsgStrings.rrltt : TestMsgStrings.rrltr),
                    TestMsgStrings.rrltl, global::ltrt.t, buttons, false);
                dxm.rrttr(false, false);
                dxi.Info(rrlrrlt.l(29298) + answer.l);

                // Yes maps to aae.t, Continue to aae.l, and Stop or any other answer to aae.r.
                ButtonMeanings choice = answer.l;
                if (choice == ButtonMeanings.Yes)
                {
                    dxi.Info(rrlrrlt.l(29188));
                    return aae.t;
                }
                if (choice == ButtonMeanings.Continue)
                {
                    dxi.Info(rrlrrlt.l(29230));
                    return aae.l;
                }
                dxi.Info(rrlrrlt.l(29430));
                return aae.r;
            }
        }

        private aad ReportFailure(string errorMessage, string question, bool askUser)
        {
            // Without asking, the error is reported through tll and aad.r is returned. When
            // asking, only the question is shown, with offerYes false: any answer other than aae's
            // default value gives aad.r, and the default gives aad.t.
            if (!askUser)
            {
                tll(errorMessage);
                return aad.r;
            }
            if (AskToContinue(question, false) != default(aae))
            {
                return aad.r;
            }
            return aad.t;
        }
    }
