/*
 * Takes calibration shots and turns each attempt into a GetShotResults code, either by blocking
 * until the capture finishes or by chaining it after the previous background task. lttt starts
 * each shot: rlrl prepares the camera and capture under the dzv lock, then rllr runs rllt on a
 * thread-pool task, looping until a shot is accepted or given up. rlrr checks each capture's
 * metadata against the requested adjustment and the environment. Shared fields carry state between
 * calls: dzt holds the last background task, dzu the last adjustment asked for, and dyf marks that
 * the run must stop. lttl then logs the code and may show an error dialog.
 */
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCalDB;
using NORVOLIO.GCI.Common.Cameras;
using NORVOLIO.GUI;
using System;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;

internal abstract partial class ltrrl : IDisposable
{
    #region Methods

    #region GetShot

    /// <summary>
    /// Logs the outcome of a shot request and shows an error message when the shot failed.
    /// </summary>
    /// <param name="shotResult">The result of the shot request.</param>
    /// <param name="error">The error that was found, if any.</param>
    /// <returns><c>true</c> if the shot succeeded or is still being processed.</returns>
    protected bool lttl(ltrrl.GetShotResults shotResult, out tllrrr.avl error)
    {
        // succeeded stays false in every failure branch, and error keeps avl.l only in the two
        // success cases.
        bool succeeded = false;
        error = tllrrr.avl.l;
        switch (shotResult)
        {
            case ltrrl.GetShotResults.Success:
                dxi.Info(rrlrrlt.l(17600));
                succeeded = true;
                break;

            case ltrrl.GetShotResults.Processing:
                dxi.Info(rrlrrlt.l(17554));
                succeeded = true;
                break;

            case ltrrl.GetShotResults.ThreadEnded:
                dxi.Warning(rrlrrlt.l(17623));
                error = tllrrr.avl.rt;
                break;

            case ltrrl.GetShotResults.FailedToTakeShot:
                dxi.Error(rrlrrlt.l(17764));
                error = tllrrr.avl.tl;
                break;

            case ltrrl.GetShotResults.DataIsNull:
                // dxv is set in rllt when rlrr reports CheckEnvironmentFailed. It is cleared here
                // so that only one later null result is reported this way, and the early return
                // skips the error dialog.
                if (this.dxv)
                {
                    dxi.Info(rrlrrlt.l(18183));
                    error = tllrrr.avl.rr;
                    this.dxv = false;
                    return false;
                }
                // dyf means preparation or a check already stopped the run and told the user, so
                // no further dialog is shown.
                if (this.dyf)
                {
                    dxi.Info(rrlrrlt.l(18348));
                    error = tllrrr.avl.rt;
                    return false;
                }
                dxi.Error(rrlrrlt.l(17659));
                dxi.Warning(rrlrrlt.l(17623));
                error = tllrrr.avl.rt;
                break;

            case ltrrl.GetShotResults.PreviousShotFailed:
                dxi.Error(rrlrrlt.l(17597));
                error = tllrrr.avl.tl;
                break;

            default:
                dxi.Error(rrlrrlt.l(17752) + shotResult.ToString());
                error = tllrrr.avl.r;
                break;
        }
        // Only avl.tl and avl.r reach the dialog. Successes and avl.rt errors, such as ThreadEnded
        // or a DataIsNull with neither flag set, return here without one.
        if (succeeded || error == tllrrr.avl.rt)
        {
            return succeeded;
        }
        global::rrrr.lrrt.rrtl(
            string.Format(NORVOLIO.FoCal.Common.Resources.Strings.tttrl, tllrrr.l(error)),
            NORVOLIO.FoCal.Common.Resources.Strings.rlllt,
            global::ltrt.r,
            rttr.OkOnly,
            false);
        return succeeded;
    }

    #endregion

    #region BackgroundTaskEnd

    /// <summary>
    /// Blocks the caller until the previous background task in dzt finishes. It returns true when
    /// there is none, and otherwise returns true only if that task produced a non-null result.
    /// </summary>
    protected bool lttr()
    {
        if (this.dzt == null)
        {
            return true;
        }
        dxi.Info(rrlrrlt.l(17700));
        this.dzt.Wait();
        if (this.dzt.IsFaulted)
        {
            dxi.Error(rrlrrlt.l(17683));
        }
        else
        {
            if (this.dzt.IsCanceled)
            {
                dxi.Warning(rrlrrlt.l(17916));
            }
        }
        if (this.dzt.IsCompleted)
        {
            dxi.Success(rrlrrlt.l(17882));
        }
        return this.dzt.Result != null;
    }

    #endregion

    /// <summary>
    /// The base class always returns true, and derived classes may override it.
    /// </summary>
    protected virtual bool ttt
    {
        get { return true; }
    }

    /// <summary>
    /// The adjustment and capture options come from args, and each finished result is passed to
    /// onShot. A background request returns Processing at once and calls onShot later from the
    /// continuation; otherwise this method blocks and calls onShot itself.
    /// </summary>
    protected GetShotResults lttt(ltrrl.aag args, Action<rrtrll> onShot, bool background)
    {
        // A finished background task with a null result blocks any new shot, so a failed chain
        // must be dealt with before shooting again.
        if (this.dzt != null && this.dzt.IsCompleted && this.dzt.Result == null)
        {
            return GetShotResults.PreviousShotFailed;
        }
        // When AppUtilities.rr holds and the adjustment changes, the shot is forced to run
        // synchronously after the old task drains. For example, with dzu 5, args.l 7 and
        // background true, it waits on dzt, sets background false, then sets dzu to 7.
        if (AppUtilities.rr(this.dxm))
        {
            if (args.l != null && this.dzu != args.l)
            {
                if (background)
                {
                    if (this.dzt != null)
                    {
                        dxi.Info(rrlrrlt.l(17829));
                        if (!this.lttr())
                        {
                            dxi.Warning(rrlrrlt.l(16947));
                        }
                        else
                        {
                            dxi.Success(rrlrrlt.l(16976));
                        }
                    }
                    dxi.Info(rrlrrlt.l(17124));
                    background = false;
                }
            }
            this.dzu = args.l;
        }
        // rlrl sets dyf when applying the adjustment or setting fails, which also leaves task
        // null. Checking dyf first makes ThreadEnded win over FailedToTakeShot.
        Task<rrtrll> task = this.rlll(args);
        if (this.dyf)
        {
            return GetShotResults.ThreadEnded;
        }
        if (task == null)
        {
            return GetShotResults.FailedToTakeShot;
        }
        // Waiting on the earlier task first keeps at most one chain running. Its continuation
        // calls onShot on a pool thread, and dzt keeps the task for the next call.
        if (background)
        {
            if (!this.lttr())
            {
                return GetShotResults.PreviousShotFailed;
            }
            this.dzt = task.ContinueWith<rrtrll>((Task<rrtrll> previous) =>
            {
                onShot(previous.Result);
                return previous.Result;
            });
            return GetShotResults.Processing;
        }
        // Blocks the calling thread for the whole capture loop, including any retry dialogs it
        // shows.
        task.Wait();
        if (task.Result == null)
        {
            return GetShotResults.DataIsNull;
        }
        onShot(task.Result);
        return GetShotResults.Success;
    }

    /// <summary>
    /// The request is prepared on the calling thread, where rlrl takes the lock, and only the
    /// capture loop runs on the pool.
    /// </summary>
    private Task<rrtrll> rlll(ltrrl.aag args)
    {
        tltllr.ImageWithInfo request = this.rlrl(args.l, args.r, args.t, args.ll);
        if (request == null)
        {
            return null;
        }
        return Task.Run<rrtrll>(() => this.rllr(request, args));
    }

    /// <summary>
    /// When args.tl is false, the shot is disposed once the result is built. When it is true, the
    /// shot stays alive, because rllt stored its l in args.tr.
    /// </summary>
    private rrtrll rllr(tltllr.ImageWithInfo request, ltrrl.aag args)
    {
        ltrrl.zt shot;
        rrtrll result = this.rllt(request, args, out shot);
        if (!args.tl)
        {
            if (shot != null)
            {
                shot.Dispose();
            }
        }
        return result;
    }

    /// <summary>
    /// The outer loop runs until a shot is accepted. The inner loop retakes until rltr returns a
    /// shot with a non-null r, or the user declines, or a new request comes back null, which
    /// returns null on the next pass.
    /// </summary>
    protected rrtrll rllt(tltllr.ImageWithInfo request, ltrrl.aag args, out ltrrl.zt shot)
    {
        bool shotAccepted = false;
        shot = null;
        trl.ce analysis = null;
        while (!shotAccepted)
        {
            analysis = null;
            while (true)
            {
                if (request == null)
                {
                    return null;
                }
                // An unusable or rejected previous shot is freed before the retake, unless args.tl
                // keeps shots alive.
                if (shot != null && !args.tl)
                {
                    shot.Dispose();
                }
                shot = this.rltr(request, true);
                if (shot != null && shot.r != null)
                {
                    break;
                }
                // Asks Yes/No whether to retry. Only No ends the attempt; any other answer
                // prepares a fresh request with the same args.
                ButtonMeanings buttonMeanings = global::rrrr.lrrt.rrtl(
                    NORVOLIO.FoCal.Common.Resources.Strings.rtrlt,
                    NORVOLIO.FoCal.Common.Resources.Strings.ltrtl,
                    global::ltrt.r,
                    rttr.YesNo,
                    false).l;

                if (buttonMeanings == ButtonMeanings.No)
                {
                    dxi.Info(rrlrrlt.l(17109));
                    return null;
                }
                request = this.rlrl(args.l, args.r, args.t, args.ll);
            }
            if (shot.l != null)
            {
                if (args.tl)
                {
                    dxi.Info(rrlrrlt.l(17249));
                    args.tr = shot.l;
                }
            }
            if (args.lr)
            {
                GetSingleQAnalysisResult analysisResult = this.rlrr(shot.r, args.l, args.ll != AFTypes.None, this.dxm != null);
                switch (analysisResult)
                {
                    // After the user changes the adjustment the shot is retaken without running
                    // the focus check, since shotAccepted stays false.
                    case GetSingleQAnalysisResult.RetryShot_UserChangedAFMA:
                        break;
                    case GetSingleQAnalysisResult.OK:
                        shotAccepted = true;
                        break;
                    case GetSingleQAnalysisResult.RetryShot_UserFixedSetting:
                        dxi.Info(rrlrrlt.l(17246));
                        break;
                    default:
                        dxi.Info(rrlrrlt.l(17158) + analysisResult.ToString());
                        this.dxv = (analysisResult == GetSingleQAnalysisResult.CheckEnvironmentFailed);
                        return null;
                }
            }
            else
            {
                shotAccepted = true;
            }
            // The focus check runs only on an accepted shot. RetryShot_UserRequest revokes the
            // acceptance, and any result other than OK abandons the attempt.
            if (shotAccepted && (args.lt || args.rl))
            {
                GetSingleQAnalysisResult focusResult = this.rlrt(shot, out analysis, args.rl, args.l);
                if (focusResult == GetSingleQAnalysisResult.RetryShot_UserRequest)
                {
                    shotAccepted = false;
                }
                else if (focusResult != GetSingleQAnalysisResult.OK)
                {
                    dxi.Info(rrlrrlt.l(17173) + focusResult.ToString());
                    return null;
                }
            }
            // The next pass of the inner loop disposes this rejected shot before taking another.
            if (!shotAccepted)
            {
                request = this.rlrl(args.l, args.r, args.t, args.ll);
            }
        }
        if (shot == null)
        {
            return null;
        }
        rrtrll result;
        // rrtl builds the final result from the shot and any focus analysis. Only OK lets it
        // through.
        GetSingleQAnalysisResult shotResult = this.rrtl(shot, analysis, args, out result);
        if (shotResult == GetSingleQAnalysisResult.OK)
        {
            if (this.dxm != null)
            {
                // lrtt is called only when there is a camera, args.rl is set, trt.rl.rttr is
                // positive, dya is false, and the analysis exists with l equal to 0.
                if (args.rl && global::trt.rl.rttr > 0)
                {
                    if (!this.dya && analysis != null && analysis.l == 0)
                    {
                        if (result != null)
                        {
                            rrtrll.apw gnv = result.gnv;
                            int? focusPosition;
                            if (gnv == null)
                            {
                                focusPosition = null;
                            }
                            else
                            {
                                focusPosition = gnv.tlr;
                            }
                            // The focus position falls back in order to gnv.tlr, then args.l, then
                            // the shot's tltr metadata. For example, with gnv null and args.l 3
                            // the position is 3; with args.l also null and tltr 4 it is 4.
                            focusPosition ??= args.l ?? shot.r?.MetaData?.tltr;
                            this.lrtt(shot, focusPosition, result.rllrl(rlrltt.l));
                        }
                    }
                }
            }
            return result;
        }
        dxi.Info(rrlrrlt.l(17402) + shotResult.ToString());
        return null;
    }

    /// <summary>
    /// A full collection runs before every capture. Outside Linux and Mac, CompactOnce makes that
    /// collection also compact the large object heap, after which the runtime resets the mode.
    /// </summary>
    protected tltllr.ImageWithInfo rlrl(int? adjustment, int settingValue, DefocusTypes defocusType, AFTypes afType)
    {
        dxi.Info(rrlrrlt.l(17355));
        PlatformUtilities.OSTypes osType = PlatformUtilities.Instance.OSType;
        if (osType != PlatformUtilities.OSTypes.Linux && osType != PlatformUtilities.OSTypes.Mac)
        {
            System.Runtime.GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
        }
        GC.Collect();
        dxi.Info(rrlrrlt.l(17366));
        // Camera changes and the capture run under the dzv lock, so concurrent requests from the
        // caller and the retry loop on the pool run one at a time.
        object lockObject = this.dzv;
        bool lockTaken = false;
        try
        {
            Monitor.Enter(lockObject, ref lockTaken);
            try
            {
                // The adjustment is sent to the camera only when afType is None, or LiveViewAF
                // with dxm.lltll set. Other AF modes capture with the camera's current value.
                if (adjustment != null)
                {
                    if (afType == AFTypes.None || (afType == AFTypes.LiveViewAF && this.dxm.lltll))
                    {
                        if (!this.ltlt(adjustment.Value))
                        {
                            this.dyf = true;
                            return null;
                        }
                    }
                }
                try
                {
                    // A settingValue of 0 switches ttrt off. Any other value is written to lllll
                    // before ttrt is switched on, and only when dxm.rrrlt() allows it.
                    if (this.dxm.rrrlt())
                    {
                        if (settingValue == 0)
                        {
                            this.dxm.ttrt = false;
                        }
                        else
                        {
                            this.dxm.lllll = settingValue;
                            this.dxm.ttrt = true;
                        }
                    }
                }
                catch
                {
                    // Canon cameras get a different message. In both cases dyf stops the run.
                    if (this.dxm.rtrlr() == Manufacturers.Canon)
                    {
                        global::rrrr.lrrt.rtll(TestMsgStrings.ttrl, TestMsgStrings.ttlr);
                    }
                    else
                    {
                        global::rrrr.lrrt.rtll(TestMsgStrings.ttlt, TestMsgStrings.ttlr);
                    }
                    this.dyf = true;
                    return null;
                }
                // tllt returning true aborts the capture without setting dyf, so lttt reports
                // FailedToTakeShot rather than ThreadEnded.
                if (this.tllt())
                {
                    return null;
                }
                tltllr.ImageWithInfo image = this.rltl(defocusType, afType);
                if (image == null)
                {
                    return null;
                }
                if (image.Info != null)
                {
                    this.tl(image.Info.Focus);
                }
                return image;
            }
            catch (Exception ex)
            {
                // Any other exception is reported through rtt and turned into a null request.
                this.rtt(TestMsgStrings.llr, ex);
            }
            return null;
        }
        finally
        {
            // Monitor.Enter with the ref lockTaken guarantees the lock is released only if it was
            // actually taken.
            if (lockTaken)
            {
                Monitor.Exit(lockObject);
            }
        }
    }

    /// <summary>
    /// Every exception is caught and mapped to GetSingleQAnalysisResult.Exception, so callers only
    /// ever branch on result codes.
    /// </summary>
    protected GetSingleQAnalysisResult rlrr(tltllr.CaptureRecord analysis, int? adjustment, bool autoFocus, bool hasCamera = false)
    {
        try
        {
            // Both a stop request and a false lrr end the check as ThreadExit.
            if (this.dyf)
            {
                return GetSingleQAnalysisResult.ThreadExit;
            }
            if (!this.lrr)
            {
                return GetSingleQAnalysisResult.ThreadExit;
            }
            // Unless trt.rl.rllr is set, a capture whose tlrr metadata is true is handled here. If
            // the user already chose to continue, dzw is set and this check is skipped.
            if (!global::trt.rl.rllr)
            {
                if (analysis != null && analysis.MetaData.tlrr != null && analysis.MetaData.tlrr.Value && !this.dzw)
                {
                    // In the aqk.r mode the user may continue. Yes sets dzw so the question is not
                    // asked again.
                    if (this.dxj.lrrt == rrtrlt.aqk.r)
                    {
                        if (this.rrl(TestMsgStrings.lrll, TestMsgStrings.lrttl, GUIDefs.MsgBoxButtons.YesNo, GUIDefs.MsgBoxIcon.Warning) == GUIDefs.DialogResult.No)
                        {
                            this.dyf = true;
                            return GetSingleQAnalysisResult.ISEnabled;
                        }
                        this.dzw = true;
                    }
                    else
                    {
                        if (hasCamera)
                        {
                            dxi.Warning(rrlrrlt.l(17338));
                            // A return of 0 from lrrl counts as the user fixing the setting and
                            // retakes the shot. Anything else stops the run.
                            if (this.lrrl(TestMsgStrings.rrrrt, false) == 0)
                            {
                                return GetSingleQAnalysisResult.RetryShot_UserFixedSetting;
                            }
                            this.dyf = true;
                            return GetSingleQAnalysisResult.ISEnabled;
                        }
                        dxi.Warning(rrlrrlt.l(17338));
                        this.tll(TestMsgStrings.lrtlr);
                        this.dyf = true;
                        return GetSingleQAnalysisResult.ISEnabled;
                    }
                }
            }
            bool adjustmentCheckDisabled = global::trt.rl.rltt;
            // A null reported adjustment compares as 0. Requested 0 with no reported value passes,
            // while requested 5 with reported 3 is a mismatch. Setting trt.rl.rltt skips this
            // check.
            if (adjustment != null && !adjustmentCheckDisabled && analysis.MetaData.tltr.GetValueOrDefault() != adjustment.Value)
            {
                if (!AppUtilities.rr(this.dxm))
                {
                    dxi.Error(rrlrrlt.l(17291) + adjustment.ToString() + rrlrrlt.l(17308) + analysis.MetaData.tltr.ToString());
                    // If the camera supplies an instruction, it is shown between the two rrttr
                    // calls and the shot is retaken. Without one, the run fails with the dxm.llltl
                    // value in the message.
                    string instruction = this.dxm.rtrlt();
                    if (!string.IsNullOrEmpty(instruction))
                    {
                        this.dxm.rrttr(true, false);
                        this.tll(instruction);
                        this.dxm.rrttr(false, false);
                        return GetSingleQAnalysisResult.RetryShot_UserFixedSetting;
                    }
                    else
                    {
                        this.tll(string.Format(TestMsgStrings.rt, this.dxm.llltl));
                        return GetSingleQAnalysisResult.FailedToSetAFMA;
                    }
                }
                else
                {
                    int requestedAdjustment = adjustment.Value;
                    int? reportedAdjustment = analysis.MetaData.tltr;
                    // If ltrl accepts the mismatch, dzr records the requested value and rllt
                    // retakes the shot without the focus check. Otherwise dxw and dyf end the run.
                    if (!this.ltrl(requestedAdjustment, reportedAdjustment, analysis.MetaData.tltl))
                    {
                        this.dxw = tllrrr.avl.rt;
                        this.dyf = true;
                        return GetSingleQAnalysisResult.UserTerminatedOnMSC;
                    }
                    this.dzr = adjustment.Value;
                    return GetSingleQAnalysisResult.RetryShot_UserChangedAFMA;
                }
            }
            // aad.r maps to CheckEnvironmentFailed and aad.t to a retry. Every other value passes.
            ltrrl.aad check = this.lrrt(analysis, autoFocus, hasCamera);
            if (check == ltrrl.aad.r)
            {
                return GetSingleQAnalysisResult.CheckEnvironmentFailed;
            }
            if (check == ltrrl.aad.t)
            {
                return GetSingleQAnalysisResult.RetryShot_UserFixedSetting;
            }
            return GetSingleQAnalysisResult.OK;
        }
        catch (Exception ex)
        {
            // The exception is logged at Info level with its message only and is not rethrown.
            dxi.Info(rrlrrlt.l(17303) + ex.Message);
            return GetSingleQAnalysisResult.Exception;
        }
    }

    #endregion
}
