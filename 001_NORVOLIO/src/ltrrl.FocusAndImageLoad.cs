/*
 * Turns camera captures and image files into analysable image objects and runs focus, analysis and
 * target checks on them. rltl drives one focus-and-capture step for a defocus type and AF type,
 * retrying when the user asks to, then checks metadata and the camera body before returning the
 * capture. rltr converts a capture's raw bytes into a zt, either by decoding through a temporary
 * file or by acquiring the bytes in memory with timed retries. rrlr is the path for images on
 * disk: rrll loads the pixels, rrlr wraps them, runs the optional rlrr, rlrt and rrtl steps, and
 * fills the result. The dyf field is set to end the run and is checked between steps; rrlr clears
 * dyg on entry and sets it instead of dyf for some prompt answers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using NORVOLIO.FoCal.Core.Resources;

internal abstract partial class ltrrl : IDisposable
{
    /// <summary>
    /// Analyses a shot and, when required, validates the target seen in it.
    /// </summary>
    protected GetSingleQAnalysisResult rlrt(zt shot, out trl.ce analysis, bool validateTarget = true, int? targetId = null)
    {
        // analysis is set to null first so the out parameter is assigned even when an exception is
        // caught below.
        GetSingleQAnalysisResult result = default;
        analysis = null;
        try
        {
            this.tlt(TestMsgStrings.rtrr);
            // The analyser is created on first use and cached in dyt for later calls. It is built
            // from dxm.llrtr.lrlt when dxm exists, otherwise from ll().r.
            if (dyt == null)
            {
                if (dxm != null)
                    dyt = new trl((double)dxm.llrtr.lrlt);
                else
                    dyt = new trl(this.ll().r);
            }
            trl analyser = dyt;
            rlrlll image = shot.l;
            trlllr imageInfo = shot.r.MetaData;
            // Shot metadata may be absent, so maxFnum can be null and is passed on as such.
            double? maxFnum = imageInfo?.rltr;
            analysis = analyser.l(image, maxFnum, dxs);
            // Target validation runs only when the global rttr count is above zero and the caller
            // asked for it.
            if (global::trt.rl.rttr > 0 && validateTarget)
            {
                // With no explicit target id, the one in the shot metadata is used; it may still
                // be null.
                if (!targetId.HasValue)
                {
                    sbyte? target = shot.r?.MetaData?.tltr;
                    targetId = target;
                }
                aaf validation = this.ltlr(shot, analysis, targetId);
                // Only aaf.r and aaf.t stop the method early; any other validation value falls
                // through to OK.
                if (validation == aaf.r)
                    return GetSingleQAnalysisResult.TargetValidationFailed;
                if (validation == aaf.t)
                    return GetSingleQAnalysisResult.RetryShot_UserRequest;
            }
            result = GetSingleQAnalysisResult.OK;
        }
        catch (Exception ex)
        {
            // Exceptions are logged and mapped to the Exception result. analysis may already hold
            // a value if the failure came during validation.
            dxi.Info("AF_Operations.rlrt: exception - " + ex.Message);
            result = GetSingleQAnalysisResult.Exception;
        }
        return result;
    }

    /// <summary>
    /// Runs the focus operation for the given defocus position and AF type and checks the result.
    /// Returns null if the operation failed or the test was stopped.
    /// </summary>
    protected tltllr.ImageWithInfo rltl(NORVOLIO.FoCalDB.DefocusTypes defocusType, NORVOLIO.FoCalDB.AFTypes afType)
    {
        tltllr.ImageWithInfo bodyResults = null;
        IEnumerable<rlrrrr> focusPoints = null;
        try
        {
            // The value is discarded. If dxm is null this throws, and the outer catch reports
            // lrttr and returns null.
            _ = dxm.lllll;
            // Each pass makes one full focus-and-capture attempt. The loop ends by break after a
            // capture, which may be null, or by returning null when the user or a stop check ends
            // the run.
            while (true)
            {
                try
                {
                    // The default defocus type keeps tll.l. An unlisted non-default value is
                    // logged as an error and also falls back to tll.l.
                    tltllr.tll focusTarget = tltllr.tll.l;
                    switch (defocusType)
                    {
                        case NORVOLIO.FoCalDB.DefocusTypes.MaximumDefocus_Far:
                            focusTarget = tltllr.tll.r;
                            break;
                        case NORVOLIO.FoCalDB.DefocusTypes.MaximumDefocus_Near:
                            focusTarget = tltllr.tll.t;
                            break;
                        case NORVOLIO.FoCalDB.DefocusTypes.MinimumDefocus_Far:
                            focusTarget = tltllr.tll.ll;
                            break;
                        case NORVOLIO.FoCalDB.DefocusTypes.MinimumDefocus_Near:
                            focusTarget = tltllr.tll.lr;
                            break;
                        default:
                            if (defocusType != default(NORVOLIO.FoCalDB.DefocusTypes))
                            {
                                dxi.Error("rltl(): this is on paper a max focus calibration. Hrmph.");
                                focusTarget = tltllr.tll.l;
                            }
                            break;
                    }

                    // When ttlr equals rll.ll the AF type is ignored and the capture uses
                    // FocusOperations.None.
                    if (dxm.ttlr != tltllr.rll.ll)
                    {
                        switch (afType)
                        {
                            case NORVOLIO.FoCalDB.AFTypes.PhaseDetect:
                                bodyResults = dxm.rlrrt(focusTarget, tltllr.FocusOperations.PDAF);
                                break;
                            case NORVOLIO.FoCalDB.AFTypes.LiveViewAF:
                                bodyResults = dxm.rlrrt(focusTarget, tltllr.FocusOperations.LVAF);
                                break;
                            case NORVOLIO.FoCalDB.AFTypes.None:
                                bodyResults = dxm.rlrrt(focusTarget, tltllr.FocusOperations.None);
                                break;
                            case NORVOLIO.FoCalDB.AFTypes.FoCalAF2:
                                // tllrl receives llltr and tllt as callbacks. A failed
                                // OptimiseAndConfirm throws llltlrt, which the catch below turns
                                // into a retry prompt. After success the capture always uses
                                // tll.l, whatever the defocus type.
                                tllrl af = new tllrl(dxm, new Action<string>(this.llltr), new Func<bool>(this.tllt));
                                if (!af.OptimiseAndConfirm())
                                    throw new llltlrt();
                                bodyResults = dxm.rlrrt(tltllr.tll.l, tltllr.FocusOperations.None);
                                break;
                            default:
                                // The thrown exception is caught by the generic handler below, so
                                // an unknown AF type leads to the lltl check and the retry prompt
                                // rather than escaping.
                                dxi.Critical("switch (defocusType) default: invalid af type " + ((int)afType).ToString());
                                throw new Exception("rltl(): the sisters are doing it for themselves.");
                        }
                    }
                    else
                        bodyResults = dxm.rlrrt(focusTarget, tltllr.FocusOperations.None);

                    // HandleImage runs only for a non-null capture. The break that follows still
                    // leaves the loop when the capture is null.
                    if (bodyResults != null)
                    {
                        if (bodyResults.Info.CameraData != null)
                            bodyResults.Info.CameraData.Regions = focusPoints != null ? focusPoints.ToArray() : null;
                        this.HandleImage(bodyResults.ImageData, bodyResults.Info);
                    }
                    break;
                }
                catch (llltltl)
                {
                    // This exception type ends the run at once with no retry offered.
                    this.tll(TestMsgStrings.ttrr);
                    dyf = true;
                    return null;
                }
                catch (llltlrt)
                {
                    // Answering No ends the run; any other answer repeats the loop.
                    if (this.rrl(NORVOLIO.FoCal.Common.Resources.Strings.tttlt, NORVOLIO.FoCal.Common.Resources.Strings.rllll, NORVOLIO.GUI.GUIDefs.MsgBoxButtons.YesNo, NORVOLIO.GUI.GUIDefs.MsgBoxIcon.Warning) == NORVOLIO.GUI.GUIDefs.DialogResult.No)
                    {
                        dyf = true;
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    dxi.WriteText2("AF_Operations.rltl: ", ex.StackTrace.ToString());
                    // When lltl(2000) returns true the method gives up without asking. Otherwise
                    // the exception is logged and the user chooses whether to retry.
                    if (this.lltl(2000))
                    {
                        dxi.Warning("Warning from AF_Operations.rltl: An exception occurred while attempting AF. " + ex.Message + " - FoCal will close if AF test task continues.");
                        dyf = true;
                        return null;
                    }
                    dxi.Exception(ex, "In AF_Operations.rltl(): an exception occurred while attempting AF");
                    if (this.rrl(TestMsgStrings.lrtlt, TestMsgStrings.trr, NORVOLIO.GUI.GUIDefs.MsgBoxButtons.YesNo, NORVOLIO.GUI.GUIDefs.MsgBoxIcon.Warning) == NORVOLIO.GUI.GUIDefs.DialogResult.No)
                    {
                        dyf = true;
                        return null;
                    }
                }
            }

            // A null capture returns null with the lrrt message but leaves dyf unchanged.
            if (bodyResults == null)
            {
                this.tll(TestMsgStrings.lrrt);
                return null;
            }
            this.tlt(TestMsgStrings.rrtt);
            if (bodyResults.ImageData == null)
            {
                dxi.Warning("AF_Operations.rltl: bodyResults.rllt.fng was null - test image data missing");
                return null;
            }
            if (this.tllt())
                return null;

            trlllr imageInfo = bodyResults.Info?.MetaData;
            if (imageInfo != null)
            {
                if (this.ttt)
                {
                    double? measured = bodyResults.Info.MetaData.rltr;
                    // When ttt is set, a rltr value above 400 is accepted only if ttl.r(rltrlr.tl)
                    // holds; otherwise the run stops. A null value fails both comparisons and is
                    // let through.
                    if (measured != 0.0 && measured > 400.0)
                    {
                        if (!global::ttl.r(rltrlr.tl))
                        {
                            this.tll(TestMsgStrings.llrrr);
                            dyf = true;
                            return null;
                        }
                    }
                }
                // Null values are stored as 0. When metadata is missing, dxp, dxq and dxr keep
                // their earlier values.
                dxp = bodyResults.Info.MetaData.rltr.GetValueOrDefault();
                dxq = bodyResults.Info.MetaData.rrll.GetValueOrDefault();
                dxr = bodyResults.Info.MetaData.rltt.GetValueOrDefault();
            }

            // Both the default result and Unchecked end the run and set llr to avl.t. Only the
            // default case builds its message from bodyProblem.
            llt.BodyCheckResult bodyCheck = global::llt.llll(dxm, out llt.ba bodyProblem);
            if (bodyCheck == default(llt.BodyCheckResult))
            {
                this.tll(global::llt.lr(bodyProblem));
                this.llr = tllrrr.avl.t;
                dyf = true;
                return null;
            }
            if (bodyCheck == global::llt.BodyCheckResult.Unchecked)
            {
                this.tll(TestMsgStrings.lrlrt);
                this.llr = tllrrr.avl.t;
                dyf = true;
                return null;
            }
            return bodyResults;
        }
        catch (Exception ex)
        {
            // Any exception outside the retry loop is reported through rtt with lrttr, and the
            // method returns null.
            this.rtt(TestMsgStrings.lrttr, ex);
            return null;
        }
    }

    /// <summary>
    /// Builds the image data for a captured shot.
    /// Returns null if the image could not be loaded.
    /// </summary>
    protected zt rltr(tltllr.ImageWithInfo shot, bool disposeShot)
    {
        rlrlll image = null;
        // These three null checks return before any disposal, so the shot is left alone even when
        // disposeShot is true.
        if (shot == null)
        {
            dxi.Error("ajs is null");
            return null;
        }
        if (shot.ImageData == null)
        {
            dxi.Error("kt is null");
            return null;
        }
        if (shot.Info == null)
        {
            dxi.Error("kt.bc is null");
            return null;
        }

        zt result = null;
        // The temporary-file decode is used only when all four conditions hold. Otherwise the
        // bytes are acquired in memory below.
        if (global::ttl.r(rltrlr.rt) && global::trt.rl.trlt && dxm.rtltr() && dxm.rlttr())
        {
            // The bytes go to a fresh temporary file for tlrl to decode. The finally block deletes
            // the file on every exit, and a failed delete is only logged.
            string tempFile = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(tempFile, shot.ImageData);
                lttlrrr decoded = null;
                // engineFlag is true only when trt.rl.trtt is false and dxm.rtltt() returns true.
                bool engineFlag = !global::trt.rl.trtt && dxm.rtltt();
                try
                {
                    decoded = this.tlrl(tempFile, engineFlag);
                }
                catch (Exception ex)
                {
                    dxi.Exception(ex, "In AF_Operations.rltr(): ENGINE EXCEPTION");
                    // The user is told about the failure only if no stop has been requested
                    // through tllt.
                    if (!this.tllt())
                        this.rtr(TestMsgStrings.lrllr);
                    return null;
                }
                if (decoded?.l == null)
                {
                    if (!this.tllt())
                        this.rtr(TestMsgStrings.llttt);
                    return null;
                }
                // The zt takes the decoded pixels, a CaptureRecord built from shot.Info, and
                // decoded.r as its metadata.
                result = new zt(new rlrlll(decoded.l, false), new tltllr.CaptureRecord(shot.Info), decoded.r);
            }
            finally
            {
                try
                {
                    File.Delete(tempFile);
                }
                catch (Exception ex)
                {
                    dxi.Warning("In AF_Operations.rltr(): Could not delete temporary image: " + ex.Message.ToString());
                }
            }
            // With disposeShot the caller hands the capture over, so it is disposed once the zt no
            // longer needs its bytes.
            if (shot != null && disposeShot)
                shot.Dispose();
            return result;
        }

        dxi.Info("AF_Operations.rltr: no file image - was using CampInterface - current working set " + rlttrlt.r.r(new long?(Environment.WorkingSet)));
        dxi.Info("Android specific: directly calling AutoBincode.cft with " + shot.ImageData.Length.ToString() + " bytes");

        // Up to four attempts. Each retry first runs GC.Collect, then sleeps 1000 + 1500 × attempt
        // ms: 2500, 4000 and 5500 ms, 12000 ms in total.
        for (int attempt = 0; attempt < 4; attempt++)
        {
            if (attempt > 0)
            {
                dxi.Info("AF_Operations.rltr: camera image loop retry attempt " + attempt.ToString() + "...");
                GC.Collect();
                Thread.Sleep(1000 + attempt * 1500);
            }
            try
            {
                dxi.Info("AF_Operations.rltr: calling AutoBincode.cft...");
                image = rlrlll.lr(shot.ImageData);
                dxi.Success("AF_Operations.rltr: acquired camera image successfully");
                break;
            }
            catch (Exception ex)
            {
                dxi.Critical("AF_Operations.rltr: direct acquire attempt failed with: " + rlttltt.GetMessage(ex));
            }
        }

        // If all four attempts failed, the capture is released when owned and null is returned.
        if (image == null)
        {
            if (shot != null && disposeShot)
                shot.Dispose();
            return null;
        }

        // The wrapping step uses the same four-attempt schedule and delays as the acquisition
        // loop.
        for (int attempt = 0; attempt < 4; attempt++)
        {
            if (attempt > 0)
            {
                dxi.Info("AF_Operations.rltr: camera image loop retry attempt " + attempt.ToString() + "...");
                GC.Collect();
                Thread.Sleep(1000 + attempt * 1500);
            }
            try
            {
                dxi.Info("AF_Operations.rltr: attempting to wrap in FoCal-ltd...");
                result = new zt(image, new tltllr.CaptureRecord(shot.Info));
                dxi.Success("AF_Operations.rltr: created FoCal image buffer successfully");
                break;
            }
            catch (Exception ex)
            {
                dxi.Critical("AF_Operations.rltr: local library failure with " + rlttltt.GetMessage(ex));
            }
        }

        // The acquired image is disposed here because no zt was created to own it.
        if (result == null)
        {
            if (image != null)
                image.Dispose();
            if (shot != null && disposeShot)
                shot.Dispose();
            return null;
        }
        dxi.Info("AF_Operations.rltr: returning; working set " + rlttrlt.r.r(new long?(Environment.WorkingSet)));
        return result;
    }

    /// <summary>
    /// Reports an image problem to the user and returns true if the user answered Yes.
    /// </summary>
    private bool rltt(trlllr imageInfo, string problem)
    {
        string message;
        // The message names the file from rllr when it is present (lrlt format), otherwise only
        // the problem (lrlr format). The method returns true only for a Yes answer.
        if (imageInfo != null && !string.IsNullOrEmpty(imageInfo.rllr))
            message = string.Format(TestMsgStrings.lrlt, (object) problem, (object) imageInfo.rllr);
        else
            message = string.Format(TestMsgStrings.lrlr, (object) problem);
        return this.rrl(message, TestMsgStrings.tlt, NORVOLIO.GUI.GUIDefs.MsgBoxButtons.YesNo, NORVOLIO.GUI.GUIDefs.MsgBoxIcon.Warning) == NORVOLIO.GUI.GUIDefs.DialogResult.Yes;
    }

    /// <summary>
    /// Loads an image
    /// </summary>
    protected rlrlll rrll(trlllr imageInfo, out lttllrt metadata)
    {
        // metadata stays null on every failure and for primary-list images; only the
        // secondary-list decode sets it.
        metadata = null;
        if (imageInfo == null)
        {
            this.tll(TestMsgStrings.llrr);
            return null;
        }
        string path = imageInfo.rllr;
        if (!File.Exists(path))
        {
            this.tll(string.Format(TestMsgStrings.lllt, (object) path));
            return null;
        }
        // If a stop is already flagged, null is returned without any message.
        if (dyf)
            return null;

        rlrlll image = null;
        // The image info picks the loader: primary-list images load through rlrlll.tl,
        // secondary-list images decode through tlrl, and anything else gets the rlttt prompt.
        if (imageInfo.IsInPrimaryModelList)
        {
            try
            {
                this.tlt(TestMsgStrings.rtlr);
                image = rlrlll.tl(imageInfo.rllr);
            }
            catch (Exception ex)
            {
                dxi.Exception(ex, "AF_Operations.rrll: stabilised image load failed. " + imageInfo.rllr);
                if (this.rltt(imageInfo, TestMsgStrings.llrrl))
                    dyf = true;
                return null;
            }
        }
        else if (imageInfo.IsInSecondaryModelList)
        {
            // A null settings source gives null settings, which makes engineFlag false.
            trllrl settingsSource = trllrl.lr(imageInfo.rlrt);
            ttltlr settings = settingsSource != null ? settingsSource.ll<ttltlr>() : null;
            bool engineFlag = !global::trt.rl.trtt && (settings != null && settings.r);
            try
            {
                lttlrrr decoded = this.tlrl(imageInfo.rllr, engineFlag);
                if (decoded?.l == null)
                {
                    // In this method a Yes answer to the prompt sets dyf, ending the run.
                    if (this.rltt(imageInfo, TestMsgStrings.lrlll))
                        dyf = true;
                    return null;
                }
                metadata = decoded.r;
                image = new rlrlll(decoded.l, false);
            }
            catch (Exception ex)
            {
                dxi.Exception(ex, "AF_Operations.rrll: image load failed. " + imageInfo.rllr);
                if (this.rltt(imageInfo, TestMsgStrings.lrlll))
                    dyf = true;
                return null;
            }
        }
        else
        {
            if (this.rltt(imageInfo, TestMsgStrings.rlttt))
                dyf = true;
            return null;
        }
        return image;
    }

    /// <summary>
    /// Loads one image file as a shot, runs the checks and analysis that options selects, and
    /// returns a filled result. It returns null on any failure, after disposing the shot it
    /// created.
    /// </summary>
    protected rrtrll rrlr(trlllr imageInfo, out zt shot, aah options)
    {
        // A null options argument is logged and throws before any state changes.
        if (options == null)
        {
            dxi.Error("In AF_Operations.rrlr(): Options must not be null");
            throw new ArgumentNullException();
        }

        shot = null;
        // dyg is cleared so that after the call it reflects only this call's prompts.
        dyg = false;
        if (imageInfo == null)
        {
            this.tll(TestMsgStrings.llrr);
            return null;
        }
        string path = imageInfo.rllr;
        if (!File.Exists(path))
        {
            this.tll(string.Format(TestMsgStrings.lllt, (object)path));
            return null;
        }
        if (dyf)
            return null;

        lttllrt metadata;
        // rrll repeats the null and existence checks and may already have prompted the user. A
        // null result leads to a further lrrr prompt: Yes sets dyf, any other answer sets dyg.
        rlrlll image = this.rrll(imageInfo, out metadata);
        if (image == null)
        {
            if (this.rltt(imageInfo, TestMsgStrings.lrrr))
                dyf = true;
            else
                dyg = true;
            return null;
        }
        // Only 24-bit RGB, 32-bit RGB and 32-bit ARGB are accepted. At this prompt Yes sets dyg
        // and No sets dyf, the reverse of the prompt above.
        if (image.PixelFormat != NORVOLIO.Drawing.Imaging.PixelFormat.Format24bppRgb && image.PixelFormat != NORVOLIO.Drawing.Imaging.PixelFormat.Format32bppRgb && image.PixelFormat != NORVOLIO.Drawing.Imaging.PixelFormat.Format32bppArgb)
        {
            if (this.rltt(imageInfo, TestMsgStrings.lrtl))
                dyg = true;
            else
                dyf = true;
            return null;
        }
        if (dyf)
            return null;

        // The record carries the file's image info, with the timestamp converted to UTC when rlrl
        // has a value.
        tltllr.CaptureRecord shotInfo = new tltllr.CaptureRecord();
        shotInfo.MetaData = imageInfo;
        if (imageInfo.rlrl.HasValue)
            shotInfo.Timestamp = new DateTime?(imageInfo.rlrl.Value.ToUniversalTime());
        shot = new zt(image, shotInfo, metadata);
        // dyf is checked again after each step because prompts and callbacks in between can set
        // it. Every exit from here on disposes the shot.
        if (dyf)
        {
            if (shot != null)
                shot.Dispose();
            return null;
        }
        if (options.r)
        {
            // rlrr is called with no target id. Any result other than its default value abandons
            // the shot.
            if (this.rlrr(shotInfo, default(int?), false, false) != default)
            {
                if (shot != null)
                    shot.Dispose();
                return null;
            }
        }
        if (dyf)
        {
            if (shot != null)
                shot.Dispose();
            return null;
        }

        trl.ce analysis = null;
        // options.ll is passed as validateTarget, so options.t alone runs analysis without target
        // validation. When neither is set, rrtl receives a null analysis.
        if (options.t || options.ll)
        {
            if (this.rlrt(shot, out analysis, options.ll, default(int?)) != GetSingleQAnalysisResult.OK)
            {
                if (shot != null)
                    shot.Dispose();
                return null;
            }
        }

        rrtrll result;
        GetSingleQAnalysisResult analysisResult = this.rrtl(shot, analysis, null, out result);
        if (dyf)
        {
            if (shot != null)
                shot.Dispose();
            return null;
        }
        // On failure the shot is disposed and the out value cleared before the user is asked. No
        // sets dyf; any other answer sets dyg.
        if (analysisResult != GetSingleQAnalysisResult.OK || result == null)
        {
            dxi.Info("AF_Operations.rrlr: analysis failed, result=" + analysisResult.ToString() + ", img=" + path);
            if (shot != null)
                shot.Dispose();
            shot = null;
            if (this.rrl(string.Format(TestMsgStrings.tr, (object)path), TestMsgStrings.tt, NORVOLIO.GUI.GUIDefs.MsgBoxButtons.YesNo, NORVOLIO.GUI.GUIDefs.MsgBoxIcon.Warning) != NORVOLIO.GUI.GUIDefs.DialogResult.No)
                dyg = true;
            else
                dyf = true;
            return null;
        }

        result.goj = path;
        if (options.rr)
        {
            // The measurer gets llltt as its int callback and trt.rl.lttl. Its result is taken
            // from shot.l before any disposal below.
            ltrrtt measurer = new ltrrtt(new Action<int>(this.llltt), global::trt.rl.lttl);
            result.tlt = measurer.l(shot.l);
        }
        if (options.rl)
        {
            // Disposing here comes after the last use of shot. The remaining steps read only
            // imageInfo and options.
            shot?.Dispose();
        }
        result.gok = rrlrlr.lt;
        // goi records which model list the image came from: t for the secondary list, r otherwise.
        if (imageInfo.IsInSecondaryModelList)
            result.goi = rrlrrr.t;
        else
            result.goi = rrlrrr.r;
        if (options.l != null)
        {
            // options.l is copied into the result, and gnz and goa are derived from it. goa holds
            // rrlt of its AF type, cast to a byte.
            result.lr(options.l);
            result.gnz = rrrl(options.l);
            result.goa = new byte?((byte)rrlt(options.l.AF_Type));
        }
        return result;
    }
}
