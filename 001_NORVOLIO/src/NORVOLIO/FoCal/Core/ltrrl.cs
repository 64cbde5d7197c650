/*
 * Runs pre-test checks for a test and exposes events that report the test's progress, built from
 * partial-class state read through dxm. lrl tests a set of zu flags one by one, adding blocking
 * problems to an error builder and softer ones to a warning builder. It then shows at most one
 * dialog: errors take priority over warnings, and the user can only continue past errors that did
 * not clear the result flag. Some checks also act: they set dyx, try to close a test, call
 * tt.rtrlr or disable scripts. Each event stores its handlers in its own delegate field (dzc to
 * dzh), updated with compare-exchange loops and raised from a local copy of that field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

using NORVOLIO.FoCal.Core;

internal abstract partial class ltrrl : IDisposable
{
    public bool IsInitialized { get; }

    public bool lrr { get; set; }

    public double TimeToMaximumVolume { get; set; }

    #region Private/protected Methods

    /// <summary>
    /// Runs the requested pre-test checks, collecting errors and warnings and asking the user whether to continue.
    /// </summary>
    /// <returns>False if the test should not proceed.</returns>
    protected bool lrl(HashSet<zu> checks, bool pauseMM = false)
    {
        try
        {
            // flag is the return value and also chooses the error dialog below: errors added
            // without clearing it can still be passed with Continue.
            bool flag = true;
            StringBuilder errors = new StringBuilder();
            StringBuilder warnings = new StringBuilder();
            // zu.l, zu.t and zu.r form an else-if chain, so only the first one present is
            // evaluated; with both l and t in the set, t is never asked.
            if (checks.Contains(zu.l))
            {
                if (dxm.ttlr == tltllr.rll.ll)
                {
                    errors.AppendLine(Strings.rrlltt);
                    flag = false;
                }
            }
            else if (checks.Contains(zu.t))
            {
                if (dxm.ttlr == tltllr.rll.ll)
                {
                    // Continue logs the choice and sets dyx, which later stops the rl check from
                    // closing a test whose state is still ll.
                    if (global::rrrr.lrrt.rrtl(Strings.llltrl, Strings.ttlrr, global::ltrt.lr, rttr.StopContinue, false).l != ButtonMeanings.Continue)
                    {
                        flag = false;
                    }
                    else
                    {
                        dxi.Info("Test opened in the web client.");
                        dyx = true;
                    }
                }
            }
            else if (checks.Contains(zu.r) && dxm.ttlr != tltllr.rll.ll)
            {
                errors.AppendLine(Strings.rrlrlr);
                flag = false;
            }
            if (checks.Contains(zu.ll))
            {
                // Each of the three device checks below fails only when its method on lrlrt
                // returns false and the rt property of the same object, cast to
                // ttlllt<trtrtl.bbh>, is also false.
                if (!dxm.lltrl.lrlrt.ll() && !((ttlllt<trtrtl.bbh>) dxm.lltrl.lrlrt).rt)
                {
                    string value = dxm.lltrl.lrlrt.l(trtrtl.bbh.r);
                    // The name placed in the error falls back to Strings.rlttlt when lrlrt.l
                    // returns null or an empty string.
                    if (string.IsNullOrEmpty(value))
                        value = Strings.rlttlt;
                    errors.AppendLine(string.Format(Strings.rrlltr, value));
                    flag = false;
                }
            }
            if (checks.Contains(zu.lr))
            {
                if (!dxm.lltrl.lrlrt.lt() && !((ttlllt<trtrtl.bbh>) dxm.lltrl.lrlrt).rt)
                {
                    errors.AppendLine(Strings.rrlrll);
                    flag = false;
                }
            }
            if (checks.Contains(zu.lt))
            {
                if (!dxm.lltrl.lrlrt.lr() && !((ttlllt<trtrtl.bbh>) dxm.lltrl.lrlrt).rt)
                {
                    errors.AppendLine(Strings.rrlrlt);
                    flag = false;
                }
            }
            if (checks.Contains(zu.rl))
            {
                tltllr.rll state = dxm.ttlr;
                // A close is attempted in every case except when the state is ll and dyx is
                // already set, and then only when dxm.ttlt is true.
                if (state != tltllr.rll.ll || !dyx)
                {
                    if (dxm.ttlt)
                    {
                        try
                        {
                            dxi.Info("Trying to close test.");
                            // Assigning the state is the close request; if it throws, only a
                            // warning is logged and the polling below still decides the outcome.
                            dxm.ttlr = tltllr.rll.l;
                            dxi.Info("Test closed from TSV.");
                        }
                        catch
                        {
                            dxi.Warning("Test couldn't be closed from TSV.");
                        }

                        // Polls up to five times, 100 ms apart, so the wait is at most about half
                        // a second; the loop stops early once the state reads l.
                        for (int i = 0; i < 5; i++)
                        {
                            state = dxm.ttlr;
                            if (state == tltllr.rll.l)
                                break;
                            Thread.Sleep(100);
                        }
                        if (state != tltllr.rll.l)
                        {
                            // If the state never reached l, the error includes text built by
                            // trllrl.r from dxm.rtrlr().
                            string stateText = trllrl.r(dxm.rtrlr());
                            errors.AppendLine(string.Format(Strings.rrllrr, stateText));
                            flag = false;
                        }
                    }
                }
            }
            // Both flags stay true when dxm is null, and info is then null through the
            // null-conditional call, so the focus block is skipped.
            bool flag1 = true;
            bool flag2 = true;
            if (dxm != null)
            {
                if (dxm.rrlrt())
                    flag1 = dxm.lllrr;
                if (!dxm.lltll)
                    flag2 = dxm.lllrt;
            }
            bool flag3 = flag1 && flag2;
            tltllr.FocusInfo info = dxm?.rrttl();
            // Runs only when flag1 or flag2 is false. The branches are tried in order FirstFlag,
            // SecondFlag, then the single-active-point test, and at most one error is added.
            if (info != null && !flag3)
            {
                if (info.FirstFlag)
                {
                    errors.AppendLine(Strings.rlttlr);
                    flag = false;
                }
                else if (info.SecondFlag)
                {
                    errors.AppendLine(Strings.rrlllr);
                    flag = false;
                }
                else if (!checks.Contains(zu.rt) && !global::trt.rl.rllt && !info.HasSingleActivePoint())
                {
                    errors.AppendLine(Strings.rrllrl);
                    flag = false;
                }
            }
            if (checks.Contains(zu.tl) && !dxm.rtlll())
            {
                errors.AppendLine(Strings.rltrtt);
                flag = false;
            }
            // Only a warning: it is added when trt.rl.rllr is false, zu.tr is absent, tt.trlr is
            // true and the setting is false or null, since GetValueOrDefault reads null as false.
            if (!global::trt.rl.rllr && !checks.Contains(zu.tr) && this.tt.trlr)
            {
                bool? setting = this.tt.llrtt.ttl;
                if (!setting.GetValueOrDefault())
                {
                    warnings.AppendLine(Strings.rrlltl);
                }
            }
            // em_ turns off both device-result checks. For rl equal to r the result is only a
            // warning; for t or ll a true result is an error under t and a log line under ll, a
            // false result adds nothing, and a null result is only logged.
            if (checks.Contains(zu.lll) && !em_)
            {
                trttll first = dxm.lltrl.lrltl;
                if (first != null)
                {
                    switch (first.rl)
                    {
                        case ttlllr.r:
                            warnings.AppendLine(string.Format(Strings.rlttrt, first.ll));
                            break;

                        case ttlllr.t:
                        case ttlllr.ll:
                            {
                                bool? result = first.l;
                                if (result.HasValue)
                                {
                                    if (result.Value)
                                    {
                                        if (first.rl == ttlllr.ll)
                                        {
                                            dxi.Warning("First device check not required.");
                                        }
                                        else
                                        {
                                            errors.AppendLine(string.Format(Strings.rlttrr, first.ll));
                                            flag = false;
                                        }
                                    }
                                }
                                else
                                {
                                    dxi.Warning(first.ll + " - no result available.");
                                }
                                break;
                            }
                    }
                }
            }
            // Same rules as the first device check, applied to lrltr with its own strings.
            if (checks.Contains(zu.llr) && !em_)
            {
                trtttr second = dxm.lltrl.lrltr;
                if (second != null)
                {
                    switch (second.rl)
                    {
                        case ttlllr.r:
                            warnings.AppendLine(string.Format(Strings.rltttl, second.ll));
                            break;

                        case ttlllr.t:
                        case ttlllr.ll:
                            {
                                bool? result = second.l;
                                if (result.HasValue)
                                {
                                    if (result.Value)
                                    {
                                        if (second.rl == ttlllr.ll)
                                        {
                                            dxi.Warning("Second device check not required.");
                                        }
                                        else
                                        {
                                            errors.AppendLine(string.Format(Strings.rlttrl, second.ll));
                                            flag = false;
                                        }
                                    }
                                }
                                else
                                {
                                    dxi.Warning(second.ll + " - no result available.");
                                }
                                break;
                            }
                    }
                }
            }
            // Calling tt.rtrlr is a side effect of this check and happens whatever the other
            // checks find.
            if (checks.Contains(zu.llt))
            {
                this.tt.rtrlr();
            }
            // zu.lrr and zu.lrl switch their checks off rather than on: when the flag is absent
            // and the condition holds, an error is added. flag is left true, so the user is
            // offered Continue.
            if (!checks.Contains(zu.lrr) && dxm.lltrl.lrlrr.r)
            {
                errors.AppendLine(Strings.rrllrt);
            }
            if (!checks.Contains(zu.lrl) && dxm.lltrl.lrlrl.t)
            {
                errors.AppendLine(Strings.rlttll);
            }
            // This error is added only when AppUtilities.rr(dxm) and trt.rl.rltt are both true,
            // and it also leaves flag unchanged.
            if (checks.Contains(zu.lrt))
            {
                if (AppUtilities.rr(dxm))
                {
                    if (global::trt.rl.rltt)
                    {
                        errors.AppendLine(string.Format(Strings.rltrtr, dxm.llltl));
                    }
                }
            }
            // Same effect as the web-client Continue path: dyx becomes true.
            if (checks.Contains(zu.ltl))
            {
                DisableScripts();
            }
            // Warnings are never shown when any error exists. Each dialog is wrapped in
            // dxm.rrttr(true, false) before and dxm.rrttr(false, false) after.
            if (errors.Length > 0)
            {
                dxm.rrttr(true, false);
                // Errors that left flag true are shown with Stop/Continue; errors that cleared
                // flag are only reported through tll and the method returns false.
                if (flag)
                {
                    string message = string.Format(Strings.rltttt, errors) + Environment.NewLine;
                    if (global::rrrr.lrrt.rrtl(message, Strings.rllttt, global::ltrt.t, rttr.StopContinue, false).l != ButtonMeanings.Continue)
                        flag = false;
                }
                else
                {
                    tll(string.Concat(string.Format(Strings.rrllll, errors), Environment.NewLine));
                }
                dxm.rrttr(false, false);
            }
            else if (warnings.Length > 0)
            {
                // The warnings dialog appears only when trt.rl.tltt is true, pauseMM is false and
                // eh_ is false; otherwise warnings are dropped and flag is returned unchanged.
                if (global::trt.rl.tltt)
                {
                    if (!pauseMM)
                    {
                        if (!eh_)
                        {
                            dxm.rrttr(true, false);
                            string message = string.Format(Strings.rltttr, warnings) + Environment.NewLine;
                            global::rrrr.ec result = global::rrrr.lrrt.rrtl(message, Strings.rllttt, global::ltrt.ll, rttr.StopContinue, true);
                            // The r field of the dialog result is written back inverted, so when
                            // it is true, later calls skip the warnings dialog until tltt is set
                            // again.
                            global::trt.rl.tltt = !result.r;
                            if (result.l != ButtonMeanings.Continue)
                                flag = false;
                            dxm.rrttr(false, false);
                        }
                    }
                }
            }
            return flag;
        }
        catch
        {
            // Reports the failure and falls through to return false, so an exception never lets
            // the test proceed.
            tll(TestMsgStrings.rrllr);
        }
        return false;
    }

    /// <summary>
    /// Sets dyx and logs it, the same flag set when the user continues with a test opened in the
    /// web client.
    /// </summary>
    protected void DisableScripts()
    {
        dxi.Info("Do not run scripts");
        dyx = true;
    }

    /// <summary>
    /// Reads and writes the dzb field directly.
    /// </summary>
    protected bool IsTestInProgress
    {
        get
        {
            return dzb;
        }
        set
        {
            dzb = value;
        }
    }

    #endregion

    /// <summary>
    /// Subscribing reads the current delegate, combines the new handler with it and installs the
    /// result only if the field still holds what was read; otherwise it retries with the newer
    /// value, so concurrent subscribers are not lost.
    /// </summary>
    public event EventHandler<zx> TestComplete
    {
        add
        {
            EventHandler<zx> handler = null;
            EventHandler<zx> hadValue = dzc;
            EventHandler<zx> oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler<zx>)Delegate.Combine(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dzc, handler, oldValue);
            } while (hadValue != oldValue);
        }

        // Removal uses the same retry loop as add, with Delegate.Remove.
        remove
        {
            EventHandler<zx> handler = null;
            EventHandler<zx> hadValue = dzc;
            EventHandler<zx> oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler<zx>)Delegate.Remove(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dzc, handler, oldValue);
            } while (hadValue != oldValue);
        }
    }
    /// <summary>
    /// Copies dzc to a local first, so a handler removed between the null check and the call cannot
    /// leave the call with a null delegate.
    /// </summary>
    protected void lrt(zx e)
    {
        EventHandler<zx> handler = dzc;
        if (handler != null)
            handler(this, e);
    }
    /// <summary>
    /// Same compare-exchange pattern as TestComplete, on the dzd field.
    /// </summary>
    public event EventHandler<zy> TestBeginning
    {
        add
        {
            EventHandler<zy> handler = null;
            EventHandler<zy> hadValue = dzd;
            EventHandler<zy> oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler<zy>)Delegate.Combine(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dzd, handler, oldValue);
            } while (hadValue != oldValue);
        }

        remove
        {
            EventHandler<zy> handler = null;
            EventHandler<zy> hadValue = dzd;
            EventHandler<zy> oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler<zy>)Delegate.Remove(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dzd, handler, oldValue);
            } while (hadValue != oldValue);
        }
    }
    /// <summary>
    /// Public raiser for TestBeginning, using the same local-copy pattern.
    /// </summary>
    public void NotifyTestBeginning(zy e)
    {
        EventHandler<zy> handler = dzd;
        if (handler != null)
            handler(this, e);
    }
    /// <summary>
    /// Same compare-exchange pattern, on dze.
    /// </summary>
    public event EventHandler FullTestBeginning
    {
        add
        {
            EventHandler handler = null;
            EventHandler hadValue = dze;
            EventHandler oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler)Delegate.Combine(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dze, handler, oldValue);
            } while (hadValue != oldValue);
        }

        remove
        {
            EventHandler handler = null;
            EventHandler hadValue = dze;
            EventHandler oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler)Delegate.Remove(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dze, handler, oldValue);
            } while (hadValue != oldValue);
        }
    }

    /// <summary>
    /// Handlers run first and dzp.Set() follows, so dzp is signalled even when there are no
    /// subscribers, but only after every handler has returned; a throwing handler stops it from
    /// being set.
    /// </summary>
    private void NotifyFullTestBeginning()
    {
        EventHandler handler = dze;
        if (handler != null)
            handler(this, EventArgs.Empty);
        dzp.Set();
    }
    /// <summary>
    /// Same compare-exchange pattern, on dzf.
    /// </summary>
    public event EventHandler<zz> TestIntroVideoStatusUpdate
    {
        add
        {
            EventHandler<zz> handler = null;
            EventHandler<zz> hadValue = dzf;
            EventHandler<zz> oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler<zz>)Delegate.Combine(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dzf, handler, oldValue);
            } while (hadValue != oldValue);
        }

        remove
        {
            EventHandler<zz> handler = null;
            EventHandler<zz> hadValue = dzf;
            EventHandler<zz> oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler<zz>)Delegate.Remove(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dzf, handler, oldValue);
            } while (hadValue != oldValue);
        }
    }
    /// <summary>
    /// Raises TestIntroVideoStatusUpdate from a local copy of dzf.
    /// </summary>
    protected void ltt(zz e)
    {
        EventHandler<zz> handler = dzf;
        if (handler != null)
            handler(this, e);
    }
    /// <summary>
    /// Same compare-exchange pattern, on dzg.
    /// </summary>
    public event EventHandler<aab> TestStateChanged
    {
        add
        {
            EventHandler<aab> handler = null;
            EventHandler<aab> hadValue = dzg;
            EventHandler<aab> oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler<aab>)Delegate.Combine(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dzg, handler, oldValue);
            } while (hadValue != oldValue);
        }

        remove
        {
            EventHandler<aab> handler = null;
            EventHandler<aab> hadValue = dzg;
            EventHandler<aab> oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler<aab>)Delegate.Remove(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dzg, handler, oldValue);
            } while (hadValue != oldValue);
        }
    }
    /// <summary>
    /// The aab argument is built only when there is a subscriber; either TimeSpan may be null and
    /// is passed through as given.
    /// </summary>
    protected void NotifyTestStateChanged(TimeSpan? elapsed, TimeSpan? remaining)
    {
        EventHandler<aab> handler = dzg;
        if (handler == null)
            return;
        handler(this, new aab(elapsed, remaining));
    }
    /// <summary>
    /// Same compare-exchange pattern, on dzh.
    /// </summary>
    public event EventHandler ReportGenerationDone
    {
        add
        {
            EventHandler handler = null;
            EventHandler hadValue = dzh;
            EventHandler oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler)Delegate.Combine(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dzh, handler, oldValue);
            } while (hadValue != oldValue);
        }

        remove
        {
            EventHandler handler = null;
            EventHandler hadValue = dzh;
            EventHandler oldValue;
            do
            {
                oldValue = hadValue;
                handler = (EventHandler)Delegate.Remove(oldValue, value);
                hadValue = System.Threading.Interlocked.CompareExchange(ref dzh, handler, oldValue);
            } while (hadValue != oldValue);
        }
    }
    /// <summary>
    /// Raises ReportGenerationDone with EventArgs.Empty when there is at least one subscriber.
    /// </summary>
    public void NotifyReportGenerationDone()
    {
        EventHandler handler = dzh;
        if (handler == null)
            return;
        handler(this, EventArgs.Empty);
    }
}
