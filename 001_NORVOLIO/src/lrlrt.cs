/*
 * Manages the life of one connected camera: it lists attached devices, opens one either
 * interactively (lt, then ConnectCamera) or directly (llt), keeps the open device in llr, and
 * tears it down through HandleClose. Each step is reported by writing the shared wv object and
 * raising EventTypes.CameraStateUpdate through SetState, while a wz object reports open-stage
 * percentages. Opening chains device creation and opening, a settings snapshot, and a quick shot
 * stored in the static doq. It then runs licence checks and an optional restore of settings saved
 * in trt.rl. Licence additions that fail can be deferred in trt.rl.lltl and retried later by tl or
 * tr. syncLock is taken by trl, llt, the helper getters and HandleClose, and ClearCachedHelpers
 * must run whenever the device or quick shot changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading;
using NORVOLIO.Debugging;
using System.Threading.Tasks;

using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;

internal class lrlrt
{
    /// <summary>
    /// State values sent in wv.l. SetState clears the open ID for t and lr and makes an extra call
    /// for r and t. The ll value is used for every in-progress step.
    /// </summary>
    [rrlrllr]
    internal enum ww
    {
        l,
        r,
        t,
        ll,
        lr
    }

    private static readonly Logger log = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Static, so every instance shares the latest quick shot. ConnectCamera, tlr and tlt fill it
    /// through Update, and HandleClose empties it.
    /// </summary>
    public static readonly NORVOLIO.ThreadSafeStore<tltllr.CaptureRecord> doq =
        new NORVOLIO.ThreadSafeStore<tltllr.CaptureRecord>(state => new tltllr.CaptureRecord(state));
    private int? storedId = null;
    /// <summary>
    /// Backs ec_. It is set when lt starts an open and cleared by SetState(t or lr) and by
    /// HandleClose.
    /// </summary>
    private int? openId = null;
    private void SetState(ww state, string text)
    {
        // The shared state object is updated before the event is raised, so the event carries the
        // new values; the same wv instance goes out with every event.
        ea_.l = state;
        ea_.r = text;
        if (state == ww.t || state == ww.lr)
        {
            // Clear the open ID, because the user will need to select the one 
            // they want in future
            ec_ = null;
        }

        rrrr.lrrt.r(EventTypes.CameraStateUpdate, ea_);

        // After the event, r additionally calls llllr and t calls lllll; ll and lr raise only the
        // event.
        switch (state)
        {
            case ww.r:
                rrrr.lrrt.llllr();
                break;
            case ww.t:
                rrrr.lrrt.lllll();
                break;

        }
    }
    /// <summary>
    /// Non-null only while ConnectCamera or tlr is running; the transfer handlers use ?. because
    /// they can also fire outside those windows.
    /// </summary>
    private wz openProgress = null;
    /// <summary>
    /// One-shot flag set by ltr and cleared when the next pre-shot alert plays.
    /// </summary>
    private bool preShotAlertRequested = false;

    /// <summary>
    /// Builds one rrtt per enum name, pairing the name with its value parsed back through
    /// Enum.Parse and cast to int.
    /// </summary>
    private static rrtt[] GetEnumEntries(Type enumType)
    {
        List<rrtt> entries = new List<rrtt>();
        foreach (string name in Enum.GetNames(enumType))
        {
            int value = (int)Enum.Parse(enumType, name);
            rrtt entry = new rrtt(value, name);
            entries.Add(entry);
        }
        return entries.ToArray();
    }
    /// <summary>
    /// Lists FailureTest as 13 rrtt entries, l = 0 up to lll = 12, following default enum
    /// numbering.
    /// </summary>
    public rrtt[] t()
    {
        return GetEnumEntries(typeof(FailureTest));
    }

    /// <summary>
    /// Plain get/set over storedId with no checks; separate from ec_, which tracks the entry being
    /// opened.
    /// </summary>
    internal int? eb_
    {
        get { return storedId; }
        set { storedId = value; }
    }

    // Used to inject failures for testing
    private bool ShouldFail(FailureTest test)
    {
        // A constant false for every test, so each ShouldFail branch in lt and ConnectCamera
        // leaves the real result untouched.
        return false;    // Flip this to test failures
    }

    private enum FailureTest
    {
        l,      // For testing Cam Open with conflicting app
        r,      // For testing Cam Create with unrecognised camera
        t,      // For testing Cam Create without tether support
        ll,     // For testing Cam Create exception
        lr,     // For testing Cam Open exception
        lt,     // For testing Cam Open timeout
        rl,     // For testing Cam Open no workee
        rr,     // For testing Cam Open permission failure
        rt,     // For testing Cam Open restricted access
        tl,     // For testing quick info failure
        tr,     // For testing quick info null value
        tt,     // For testing quick info success but no clear of init settings
        lll
    }

    /// <summary>
    /// Set by lt when an open starts; any SetState to t or lr, and HandleClose, resets it to null.
    /// </summary>
    internal int? ec_
    {
        get { return openId; }
        private set { openId = value; }
    }
    /// <summary>
    /// Rebuilt by each successful trl call with keys 1..n in enumeration order. lr, lt and llt
    /// resolve their id argument against it, so ids are only meaningful for the most recent list.
    /// </summary>
    Dictionary<int, lllrtrt> cameraList;
    /// <summary>
    /// Resolves the id to a device entry, then finds its catalogue entry with trllrl.lr using the
    /// device's r name; returns null with a log when either lookup fails.
    /// </summary>
    public trllrl lr(int id)
    {
        lllrtrt last;
        if (!this.cameraList.TryGetValue(id, out last))
        {
            log.Error("Invalid ID " + id + ".");
            return null;
        }
        trllrl ret = trllrl.lr(last.r);
        if (ret == null)
        {
            log.Info("No CameraID for " + last.r);
            return null;
        }
        return ret;
    }

    /// <summary>
    /// Monitor locks are re-entrant, so HandleClose, which also locks, can run via rrr from inside
    /// llt on the same thread without deadlocking.
    /// </summary>
    object syncLock = new object();
    /// <summary>
    /// Open camera method, which will open the camera from our list and
    /// send updates to the UI
    /// </summary>
    /// <param name="id">ID of the camera to open</param>
    /// <param name="skipSettingsRestore">True to leave any saved settings unrestored</param>
    internal void lt(int id, bool skipSettingsRestore)
    {
        // Only one device at a time: any open llr blocks a new open, even of the same entry.
        if (this.llr != null)
        {
            log.Warning("Ignoring request to open camera as one is already open");
            return;
        }
        lllrtrt info;
        if (!this.cameraList.TryGetValue(id, out info))
        {
            log.Error("Invalid ID " + id + ".");
            return;
        }
        // Check it still exists before opening
        List<lllrtrt> connectedCameras = global::tlt.tt();
        if (!connectedCameras.Contains(info))
        {
            log.Error("Camera no longer exists in camera list");
            rrrr.lrrt.rrtl(Strings.trtt, Strings.trtr, ltrt.r, rttr.OkOnly, false);
            return;
        }
        // ec_ is set before the first ll state; any later t or lr state, such as the Stop answer
        // below, clears it again.
        this.ec_ = id;
        this.SetState(ww.ll, Strings.tlrtr);
        string conflictingApp = PlatformUtilities.Instance.GetRunningConflictingAppName();
        if (ShouldFail(FailureTest.l))
            conflictingApp = "ConflictingApp.exe";
        // A non-empty name prompts Stop/Continue; Continue falls through and the open proceeds
        // with the other app still running.
        if (!string.IsNullOrEmpty(conflictingApp))
        {
            var answer = rrrr.lrrt.rrtl(string.Format(Strings.ttrtt, conflictingApp), Strings.lltrt, ltrt.r, rttr.StopContinue, false);
            if (answer.l == ButtonMeanings.Stop)
            {
                this.SetState(ww.t, null);
                return;
            }
        }

        // Only an explicit false triggers an add; null (unknown state or empty body ID) and true
        // both continue without licensing here.
        bool? shouldAdd = GetLicenseState(info.lr);
        if (shouldAdd.HasValue && !shouldAdd.Value)
        {
            // This body needs to be added to the license
            bool added = AddToLicense(info.lr);
            // AddToLicense has already set state t on failure, so this return leaves the idle
            // state in place without a further event.
            if (!added)
            {
                log.Error("Failed to add " + info.lr + " to license.");
                return;
            }
            this.SetState(ww.ll, Strings.llttl);
        }
        lrllt.rrr();

        // Make sure we clear the VR test data
        int vrTestViewId = rrrr.lrrt.ttl(ViewTypes.VRTest);
        (rrrr.lrrt.llrl(vrTestViewId) as lrlrr).ResetMeasuredEV();

        this.ClearCachedHelpers();  // Make sure we're not using data from a previous camera

        log.Info("Starting connection to camera.");
        // ConnectCamera finishes the open on this thread and reports its outcome only through
        // state events; lt itself returns nothing.
        this.ConnectCamera(info, skipSettingsRestore);
    }

    /// <summary>
    /// Queues bodyId in trt.rl.lltl, replacing any body queued before, so tl can retry it later,
    /// and shows a notice formatted with the body ID.
    /// </summary>
    private static void DeferLicensing(string bodyId)
    {
        log.Info("LMS not available - adding " + bodyId + " for deferred licensing");
        trt.rl.lltl = bodyId;
        trt.rl.ltr();
        rrrr.lrrt.rtlt(string.Format(Strings.ttrrr, bodyId), Strings.lrrtl);
    }
    /// <summary>
    /// Returns the currently queued body ID, or null when nothing is deferred.
    /// </summary>
    internal static string rr()
    {
        return trt.rl.lltl;
    }
    /// <summary>
    /// Empties the deferred-licence queue and clears the notice raised by DeferLicensing; runs
    /// after a successful add or when tl finds the body already licensed.
    /// </summary>
    internal static void rt()
    {
        trt.rl.lltl = null;
        trt.rl.ltr();
        rrrr.lrrt.ClearNoticeAlert();
    }
    /// <summary>
    /// Processes the deferred queue: true when it is empty or the body is already licensed.
    /// Otherwise it returns AddToLicenseWithRetry's result, which may prompt the user and re-queue
    /// the body on failure.
    /// </summary>
    internal static bool tl()
    {
        string bodyId = trt.rl.lltl;
        if (string.IsNullOrEmpty(bodyId))
        {
            return true;
        }
        if (GetLicenseState(bodyId) == true)
        {
            log.Info("Camera " + bodyId + " is already licensed, removing from queue.");
            lrlrt.rt();
            return true;
        }
        return lrlrt.AddToLicenseWithRetry(bodyId);
    }

    internal static void tr()
    {
        // Reads the body ID of rrrr.lrrt.lrrr null-safely; GetLicenseState gives null for a
        // missing ID.
        string bodyId = rrrr.lrrt.lrrr?.tltt;
        bool? shouldAdd = lrlrt.GetLicenseState(bodyId);
        // The != false test returns early for both null and true, so only an explicit false leads
        // to an add; the add's result is ignored.
        if (shouldAdd != false)
            return;
        log.Info("Connected camera " + bodyId + " isn't on the new licence: adding it");
        lrlrt.AddToLicenseWithRetry(bodyId);
    }

    /// <summary>
    /// Shows the adding-to-licence progress text, then drops to state t on failure; on success the
    /// ll state stays until the caller replaces it.
    /// </summary>
    private bool AddToLicense(string bodyId)
    {
        this.SetState(ww.ll, Strings.rltltr);
        bool ret = AddToLicenseWithRetry(bodyId);
        if (!ret)
            this.SetState(ww.t, null);
        return ret;
    }

    /// <summary>
    /// Loops until the add succeeds, the response is null, or the user answers No. Example: Success
    /// false and Yes calls lrrt again; Success false and No defers the body and returns false. A
    /// null response, which lrrt returns for an empty body ID, defers without asking and writes an
    /// error message.
    /// </summary>
    private static bool AddToLicenseWithRetry(string bodyId)
    {
        LicenceActivation.ActivationResult response;
        while (true)
        {
            log.Info("Adding " + bodyId + " to license...");
            response = lrlrt.lrrt(bodyId);
            if (response == null)
            {
                log.Error("Null response adding camera to license");
                lrlrt.DeferLicensing(bodyId);
                rrrr.lrrt.lrtr.WriteErrorMsg(string.Format(Strings.trtl, UIMsgStrings.lrrrl));
                return false;
            }
            if (response.Success == true)
                break;
            log.Error("Failed to add camera to license: " + response.Message);
            string msg = string.Format(Strings.trtl, response.Message);
            if (rrrr.lrrt.rrtl(msg, Strings.trtrl, ltrt.t, rttr.YesNo, false).l == ButtonMeanings.No)
            {
                DeferLicensing(bodyId);
                return false;
            }
        }
        // Clearing the queue here drops whatever body was deferred, not only this one, because the
        // queue holds a single value.
        log.Info("Camera " + bodyId + " is added to license, removing from queue.");
        lrlrt.rt();
        return true;

    }

    /// <summary>
    /// Warns and does nothing when no device is open, unlike rrr, which always runs HandleClose and
    /// so always resets state.
    /// </summary>
    internal void CloseCamera()
    {
        if (this.llr == null)
        {
            log.Warning("Ignoring request to close camera as there isn't one");
            return;
        }
        this.HandleClose();
    }

    /// <summary>
    /// Direct open with explicit options; returns true only when this entry ends up as llr. The
    /// whole attempt runs under syncLock, and on every exit path the finally block publishes
    /// finalState and finalText.
    /// </summary>
    internal bool llt(int id, bool checkLicense, bool requireFileInterface, bool openOption)
    {
        lock (syncLock)
        {
            // Defaults to t with no text, so every early return that doesn't set finalState
            // reports t, which also clears ec_ through SetState.
            ww finalState = ww.t;
            string finalText = null;
            try
            {
                lllrtrt info;
                if (!this.cameraList.TryGetValue(id, out info))
                {
                    log.Error("Invalid ID " + id + ".");
                    return false;
                }
                // If it's the one already open then treat it as a no-op
                if (this.IsOpenCamera(info))
                {
                    log.Info("Camera is already open - returning OK");
                    // Reported as r so listeners see the camera as open even though nothing
                    // changed.
                    finalState = ww.r;
                    return true;
                }
                // If there is one open or a connection attempt is already in
                // progress then we ignore this request
                if (this.llr != null)
                {
                    log.Warning("Ignoring request to open camera as (a different) one is already open");
                    return false;
                }
                this.SetState(ww.ll, Strings.lrrrlr);
                // Check we're actually allowed to open it

                if (checkLicense)
                {
                    string bodyId = info.lr;
                    bool? licensed = GetLicenseState(bodyId);
                    if (licensed.HasValue)
                    {
                        if (!licensed.Value)
                        {
                            // This body needs to be added to the license
                            bool added = AddToLicense(bodyId);
                            if (!added)
                            {
                                log.Error("Failed to add " + info.lr + " to license.");
                                // rrr runs HandleClose, which resets state to t; the finally then
                                // overrides that with lr and the licence failure text.
                                this.rrr();
                                finalState = ww.lr;
                                finalText = Strings.rlltl;
                                return false;
                            }
                        }
                    }
                    else
                    {
                        log.Error("Can't determine license state for camera, bodyID=" + bodyId);
                    }
                }
                tltlrl newCamera = null;
                lllrttr.CreateCameraResult createResult;
                try
                {
                    log.Info("About to create...");
                    // Creation passes lllrttl.r, whereas ConnectCamera passes lllrttl.l; any
                    // exception aborts with state t.
                    createResult = lllrttr.t(info, lllrttl.r, out newCamera);
                    log.Info("Create result is " + createResult);
                }
                catch (Exception ex)
                {
                    log.Exception(ex);
                    log.Error("Exception thrown: " + ex.Message);
                    return false;
                }
                if (newCamera == null)
                {
                    log.Error("Failed to create camera - returned " + createResult);
                    return false;
                }
                // requireFileInterface rejects devices whose tllt is null.
                if (requireFileInterface && newCamera.tllt == null)
                {
                    log.Error("Camera doesn't support generic file interface");
                    return false;
                }
                // Handlers are attached before rlrrl, so progress raised during the open reaches
                // OnTransferProgress and OnSettingsTransferProgress.
                newCamera.rttr += this.OnCameraEvent;
                newCamera.rttt += this.OnTransferProgress;
                newCamera.tlll += this.OnSettingsTransferProgress;
                // Starts as GeneralFailure so a non-success value is in place before rlrrl
                // returns.
                tltllr.CameraOpenResults openResult = tltllr.CameraOpenResults.GeneralFailure;
                try
                {
                    log.Info("About to open camera");
                    openResult = newCamera.rlrrl(openOption);
                    log.Info("Camera opened, result is " + openResult);
                }
                catch (Exception ex)
                {
                    log.Exception(ex, "Exception thrown opening camera");
                    finalState = ww.lr;
                    finalText = Strings.ttrl;
                    rrrr.lrrt.rtrl(Strings.llrlrl, Strings.ltrtl);
                    return false;
                }

                // Retry only re-checks llrtl and does not reopen, so the loop ends when the flag
                // clears or the user cancels. SetState(lr) shows the failure text while the prompt
                // is up.
                while (newCamera.llrtl)
                {
                    string failText = Strings.trrrr;
                    this.SetState(ww.lr, failText);
                    var dgr = rrrr.lrrt.rrtl(Strings.lttrrl, Strings.ltrtl, ltrt.r, rttr.RetryCancel, false);
                    if (dgr.l == ButtonMeanings.Retry)
                    {
                        continue;
                    }
                    log.Info("User chose No, aborting");
                    this.rrr();
                    finalState = ww.lr;
                    finalText = failText;

                    return false;
                }
                // On a non-success result the handlers are detached and the device is closed; a
                // close exception is only logged.
                if (openResult != tltllr.CameraOpenResults.Success)
                {
                    log.Error("Failed to open camera " + Logger.FormatEnum(openResult));
                    newCamera.rttr -= this.OnCameraEvent;
                    try
                    {
                        newCamera.rlrrr();
                    }
                    catch (Exception ex)
                    {
                        log.Exception(ex, "Exception thrown trying to close camera");
                    }
                    newCamera.rttt -= this.OnTransferProgress;
                    newCamera.tlll -= this.OnSettingsTransferProgress;
                    return false;
                }
                // Cached helpers are dropped before llr changes, so rtr and rtt build new ones for
                // this device.
                this.ClearCachedHelpers();  // Make sure we're not using data from a previous camera
                this.llr = newCamera;
                finalState = ww.r;
                return true;
            }
            finally
            {
                this.SetState(finalState, finalText);
            }
        }
    }
    /// <summary>
    /// Settings captured at open and replaced by lrr or by a successful saved-settings restore; rll
    /// lists against these.
    /// </summary>
    tltllr.CameraProperties openSettings = null;
    /// <summary>
    /// Completes the open started by lt and returns nothing. Once llr is set, every failure ends
    /// with HandleClose and an lr state carrying a specific message. Order: create, attach
    /// handlers, open, settings snapshot, quick shot, licence, optional saved-settings restore,
    /// then state r.
    /// </summary>
    private void ConnectCamera(lllrtrt info, bool skipSettingsRestore)
    {
        tltlrl created;
        lllrttr.CreateCameraResult createResult;
        // Looked up first so the model notice can be shown at the end; null for unknown models,
        // which skips that notice.
        trllrl knownCamera = trllrl.lr(info.r);
        this.SetState(ww.ll, Strings.lrrrlr);
        try
        {
            log.Info("About to create...");
            createResult = lllrttr.t(info, lllrttl.l, out created);
            if (ShouldFail(FailureTest.r))
            {
                created = null;
                createResult = lllrttr.CreateCameraResult.CameraNotRecognised;
            }
            if (ShouldFail(FailureTest.t))
            {
                created = null;
                createResult = lllrttr.CreateCameraResult.NoTetherSupport;
            }
            if (ShouldFail(FailureTest.ll))
            {
                throw new Exception("Testing Create Exception");
            }
            log.Info("Create result is " + createResult);
            // llr is assigned as soon as creation returns, so every later failure can go through
            // HandleClose, which only closes a non-null llr.
            this.llr = created;
        }
        catch (Exception ex)
        {
            this.llr = null;
            log.Exception(ex, "Exception creating the camera");
            this.SetState(ww.lr, Strings.ttrl);
            return;
        }
        if (this.llr == null)
        {
            log.Warning($"Failed to create camera - returned {createResult}");
            // Maps the creation result to the message shown; any result other than the two named
            // cases gets the generic rlrtlt text.
            switch (createResult)
            {
                case lllrttr.CreateCameraResult.CameraNotRecognised:
                    this.SetState(ww.lr, Strings.ttlr);
                    break;
                case lllrttr.CreateCameraResult.NoTetherSupport:
                    this.SetState(ww.lr, Strings.ttlt);
                    break;
                default:
                    this.SetState(ww.lr, Strings.rlrtlt);
                    break;
            }
            return;
        }
        this.llr.rttr += this.OnCameraEvent;
        this.llr.rttt += this.OnTransferProgress;
        this.llr.tlll += this.OnSettingsTransferProgress;
        this.SetState(ww.ll, Strings.llttl);

        // Progress starts at stage wy.r with 10%; the transfer handlers update the percentage
        // until the stage moves on.
        this.openProgress = new wz();
        this.openProgress.r(wy.r);
        this.openProgress.l(10.0f);

        tltllr.CameraOpenResults openResult;

        try
        {
            if (ShouldFail(FailureTest.lt))
            {
                Thread.Sleep(1000);
                throw new TimeoutException();
            }
            if (ShouldFail(FailureTest.lr))
            {
                Thread.Sleep(1000);
                throw new Exception("Testing open exception");
            }
            log.Info("About to open...");
            openResult = this.llr.rlrrl(false);
            if (ShouldFail(FailureTest.rr))
            {
                openResult = tltllr.CameraOpenResults.PhotoLibraryAccessDenied;
            }
            if (ShouldFail(FailureTest.rt))
            {
                openResult = tltllr.CameraOpenResults.PhotoLibraryAccessRestricted;
            }
            // HandleClose runs first because it sets state t; the switch then sets lr with the
            // result-specific text, so lr is the state left showing.
            if (openResult != tltllr.CameraOpenResults.Success)
            {
                log.Error("Camera open result is: " + tltlll.tl(openResult));
                this.HandleClose();
                switch (openResult)
                {
                    case tltllr.CameraOpenResults.PhotoLibraryAccessDenied:
                        this.SetState(ww.lr, Strings.lrrtrl);
                        break;
                    case tltllr.CameraOpenResults.PhotoLibraryAccessRestricted:
                        this.SetState(ww.lr, Strings.lrrtrr);
                        break;
                    case tltllr.CameraOpenResults.FailedToOpenSession:
                        this.SetState(ww.lr, Strings.rllrr);
                        break;
                    case tltllr.CameraOpenResults.Timeout:
                        this.SetState(ww.lr, Strings.tttt);
                        break;
                    case tltllr.CameraOpenResults.NoDeviceAtPath:
                        log.Error("Reporting NoCameraFound but this is caused by an incorrect MTP path");
                        this.SetState(ww.lr, Strings.lrlrrl);
                        break;
                    case tltllr.CameraOpenResults.OpenException:
                        this.SetState(ww.lr, Strings.lrrrll);
                        break;
                    case tltllr.CameraOpenResults.SessionOpenTimeout:
                        log.Error("Session open timeout reported");
                        this.SetState(ww.lr, Strings.ttrr);
                        // The extra message runs on a thread-pool task, so this method continues
                        // without waiting for it.
                        Task.Run(() => rrrr.lrrt.rtll(Strings.llrllr, Strings.ttrr));
                        break;
                    case tltllr.CameraOpenResults.PTPIPConnectionFailure:
                        this.SetState(ww.lr, Strings.lrlltt);
                        break;
                    default:
                        this.SetState(ww.lr, Strings.rllrl);
                        break;
                }
                return;
            }
        }
        catch (TimeoutException)
        {
            log.Error("CamOpen: Timeout Exception");
            this.HandleClose();
            this.SetState(ww.lr, Strings.tttt);
            return;
        }
        catch (Exception ex)
        {
            log.Error("CamOpen: Exception: " + ex);
            this.HandleClose();
            this.SetState(ww.lr, Strings.ttrl);
            return;
        }

        // A device flagged llrtl after a successful open is still treated as a failure, with the
        // same trrrr text llt uses.
        if (this.llr.llrtl || ShouldFail(FailureTest.rl))
        {
            this.HandleClose();
            this.SetState(ww.lr, Strings.trrrr);
            return;
        }
        string finalText = null;
        this.openProgress.r(wy.t);

        this.SetState(ww.ll, Strings.ltrrlr);

        tltllr.CameraProperties settings = null;
        try
        {
            settings = this.llr.rrtll();
        }
        catch (Exception ex)
        {
            log.Critical("Failed to get camera settings: " + ex.Message);
            this.HandleClose();
            this.SetState(ww.lr, Strings.rlllr);
            return;
        }

        // The pre-quick-shot settings are stored as bytes in trt.rl.lllrt. If the quick shot
        // fails, RestoreInitSettings can put the camera back; the bytes are cleared once the quick
        // shot succeeds.
        trt.rl.lllrt = settings.rtt();
        trt.rl.ltr();

        this.openSettings = settings;
        this.SetState(ww.ll, Strings.rrtll);
        tltllr.CaptureRecord quickShot;

        try
        {
            if (ShouldFail(FailureTest.tl))
            {
                throw new Exception("QuickInfo Exception Test");
            }

            this.openProgress.r(wy.ll);
            // rttrl receives the open settings and OnRestoringSettings, which sets the restoring
            // text and moves openProgress to stage wy.lr when called.
            quickShot = this.llr.rttrl(this.openSettings, this.OnRestoringSettings);
            log.Info("Quick shot obtained OK, clearing init settings.");
            // ShouldFail is constant false, so init settings are cleared on every successful quick
            // shot.
            if (!ShouldFail(FailureTest.tt))
            {
                this.ClearInitSettings();
            }
        }
        catch (Exception ex)
        {
            log.Exception(ex, "Exception thrown getting quick shot");
            log.Info("Trying to restore settings...");
            this.SetState(ww.ll, Strings.ltlrtl);
            // This recovery passes restoreOption true; RestoreSettings may prompt and loop before
            // returning, and HandleClose then closes the device either way.
            this.RestoreInitSettings(true);

            this.HandleClose();
            this.SetState(ww.lr, Strings.trrr);
            return;
        }
        if (quickShot == null || ShouldFail(FailureTest.tr))
        {
            this.HandleClose();
            this.SetState(ww.lr, Strings.lrltrr);
            return;
        }
        // The quick shot becomes the shared doq value, which backs lrt and the helpers built by
        // rtr and rtt.
        doq.Update(quickShot);

        // Validate the licence for this camera body

        string bodyID = this.llr.tltt;
        // This check uses the body ID reported by the open device (tltt), whereas lt checked the
        // ID from the device list (info.lr).
        bool? shouldLicense = lrlrt.GetLicenseState(bodyID);
        if (shouldLicense.HasValue)
        {
            if (!shouldLicense.Value)
            {
                // This body needs to be added to the license
                bool added = AddToLicense(bodyID);
                if (!added)
                {
                    log.Error("Failed to add " + info.lr + " to license.");

                    // Disconnect the camera
                    this.HandleClose();
                    this.SetState(ww.lr, Strings.rlltl);
                    return;
                }
            }
        }
        else
        {
            log.Error("Can't determine license state for camera, bodyID=" + bodyID);
        }
        this.SetState(ww.ll, Strings.llttl);

        // Check if there are saved settings pending and we should restore them now

        if (!skipSettingsRestore && trt.rl.lllrr != null)
        {
            bool? success = lrrr(trt.rl.lllrr);
            if (success.HasValue)
            {
                if (!success.Value)
                {
                    string model = lrtr()?.GetDisplayName() ?? Strings.rlrtll;
                    rrrr.lrrt.rtlr(string.Format(Strings.llrrlr, model), Strings.rlrttl);
                }
                else
                {
                    tltllr.CameraProperties props = tltllr.CameraProperties.FromBytes(trt.rl.lllrr);
                    // lltr clears the saved bytes on success; on failure finalText becomes llllt
                    // and is shown with the final r state.
                    if (!lltr(true))
                    {
                        finalText = Strings.llllt;
                    }
                    else
                    {
                        // Check if we definitely need to adjust the display
                        if (AppUtilities.rr(this.llr) && this.llr.rrrrr())
                        {
                            string bodyid = this.llr.llltl;
                            bool posOk = false;
                            string positionText = null;
                            if (props != null)
                            {
                                if (this.llr.lllrl)
                                {
                                    this.llr.rrrtt(props, out int? oldX, out int? oldY);
                                    if (oldX != null && oldY != null)
                                    {
                                        tltllr.AFMAData loginfo = quickShot?.MetaData?.tltt;
                                        if (loginfo?.Wide == oldX &&
                                            loginfo?.Tele == oldY)
                                        {
                                            posOk = true;
                                        }
                                        else
                                        {
                                            positionText = string.Format(Strings.ltrrll, rlttlll.t.l(oldX, oldY));
                                        }
                                    }
                                }
                                else
                                {
                                    this.llr.rrrtt(props, out int? oldX);
                                    if (oldX != null)
                                    {
                                        if (quickShot?.MetaData?.tltr == oldX)
                                            posOk = true;
                                        else
                                            positionText = string.Format(Strings.ltrrll, rlttlll.t.r(oldX));
                                    }
                                }
                            }
                            // posOk also stays false when props or a stored position is missing,
                            // and the prompt is then shown with a null positionText. rrttr(true,
                            // false) and rrttr(false, false) bracket the prompt.
                            if (!posOk)
                            {
                                this.llr.rrttr(true, false);
                                rrrr.lrrt.rrtl(
                                    string.Format(Strings.llrrll, bodyid, positionText),
                                    string.Format(Strings.rrt, bodyid),
                                    ltrt.t,
                                    rttr.OkOnly,
                                    false);
                                this.llr.rrttr(false, false);
                            }
                        }
                        log.Info("Updating open camera settings to the same as those just restored");
                        // openSettings now matches what was restored, so rll lists against these
                        // rather than the settings read at open.
                        this.openSettings = props;

                    }
                }
            }
        }

        // Ends the progress display with a null CameraOpenProgress event before the final state is
        // sent.
        openProgress.t();
        openProgress = null;

        // The shot-state handler is attached only once the open fully succeeds; HandleClose
        // detaches it.
        this.llr.llltt += this.OnShotStateChanged;

        // knownCamera.llt receives the device's tttr; a non-empty result is shown after a fixed
        // lead-in text.
        string cameraNotice = knownCamera?.llt(this.llr.tttr);
        if (!string.IsNullOrEmpty(cameraNotice))
        {
            rrrr.lrrt.rtlr(UIMsgStrings.rrl + "\n\n" + cameraNotice, UIMsgStrings.rrr);
        }
        // finalText is null unless the saved-settings restore failed.
        this.SetState(ww.r, finalText);
        // Only an explicit false shows this notice; a null trll does not.
        if (this.llr.trll == false)
        {
            rrrr.lrrt.rtlr(Strings.lllrrl, Strings.trrlt);
        }
    }
    /// <summary>
    /// Re-reads the device settings into openSettings; on failure the previous snapshot is kept and
    /// only a critical log is written.
    /// </summary>
    internal void lrr()
    {
        tltllr.CameraProperties settings = null;
        try
        {
            log.Info("Getting camera settings to update CamOpen Settings");
            settings = this.llr.rrtll();
        }
        catch (Exception ex)
        {
            log.Critical("Failed to get camera settings: " + ex.Message);
            
            return;
        }
        log.Info("Updating camera open settings");
        this.openSettings = settings;

    }
    /// <summary>
    /// While done differs from total, it sends the count done or, with countDown, the count
    /// remaining, and sets open progress to done/total as a percentage. Example: done 3, total 12,
    /// countDown gives shown 9 and 25%. done == total, including 0 of 0, sends a null payload and
    /// 100%, so an empty transfer never divides by zero.
    /// </summary>
    private void OnSettingsTransferProgress(int done, int total, bool countDown)
    {
        if (done != total)
        {
            int shown;
            if (countDown)
            {
                shown = total - done;
            }
            else
            {
                shown = done;
            }
            rrrr.lrrt.r(
                EventTypes.CameraSettingsTransferProgress,
                new ttll()
                {
                    Transferred = shown,
                    Total = total
                });
            openProgress?.l((float)done * 100.0f / (float)total);
        }
        else
        {
            rrrr.lrrt.r(EventTypes.CameraSettingsTransferProgress, null);
            openProgress?.l(100.0f);
        }
    }
    /// <summary>
    /// Same as the settings handler without the countdown option; every report is also logged, and
    /// done == total ends the display with a null payload.
    /// </summary>
    private void OnTransferProgress(int done, int total)
    {
        log.Info("Transfer state: " + done + ", " + total);
        if (done != total)
        {
            rrrr.lrrt.r(
                EventTypes.CameraTransferProgress,
                new ttll()
                {
                    Transferred = done,
                    Total = total
                });
            openProgress?.l((float)done * 100.0f / (float)total);
        }
        else
        {
            rrrr.lrrt.r(EventTypes.CameraTransferProgress, null);
            openProgress?.l(100.0f);
        }
    }
    /// <summary>
    /// Requests a pre-shot alert for the next shot
    /// </summary>
    public void ltr()
    {
        this.preShotAlertRequested = true;
    }
    /// <summary>
    /// On start, plays the pre-shot sound when trt.rl.llllt is set or ltr requested one, clearing
    /// the one-shot request, then calls trtt(true). On finish, calls trtt(false) and plays the
    /// post-shot sound only when trt.rl.llllt is set.
    /// </summary>
    private void OnShotStateChanged(bool starting)
    {
        if (starting)
        {
            if (trt.rl.llllt || this.preShotAlertRequested)
            {
                log.Info("Triggering pre-shot alert");
                rrrr.lrrt.PlaySound(SoundTypes.PreShotAlert, 5000);
                this.preShotAlertRequested = false;
            }
            rrrr.lrrt.trtt(true);
        }
        else
        {
            rrrr.lrrt.trtt(false);
            if (trt.rl.llllt)
            {
                log.Info("Triggering post-shot alert");
                rrrr.lrrt.PlaySound(SoundTypes.PostShotAlert, 2500);
            }
        }
    }
    /// <summary>
    /// Uses openSettings, captured at open, at lrr, or after a successful restore.
    /// </summary>
    public IEnumerable<string> rll()
    {
        return this.rlr(this.openSettings);
    }
    /// <summary>
    /// Returns null when no device is open, because of the null-conditional call.
    /// </summary>
    public IEnumerable<string> rlr(tltllr.CameraProperties settings)
    {
        return this.llr?.rrtrl(settings);
    }
    /// <summary>
    /// Handles two values only: t closes the device through HandleClose, and r raises
    /// CameraControlsStateChanged; all other values are ignored.
    /// </summary>
    private void OnCameraEvent(tltllr.norvolio cameraEvent)
    {
        switch (cameraEvent)
        {
            case tltllr.norvolio.t:
                log.Info("Disconnect event - closing camera.");
                this.HandleClose();
                break;
            case tltllr.norvolio.r:
                rrrr.lrrt.r(EventTypes.CameraControlsStateChanged, null);
                break;
        }
    }
    /// <summary>
    /// Maps the body check for llr to a bool: only Licensed gives true. Unchecked, expired,
    /// invalid, unlicensed and unknown results give false, each at its own log level.
    /// </summary>
    private bool CheckLicense()
    {
        log.Info("About to check");
        global::llt.BodyCheckResult ret = global::llt.ttt(this.llr);
        log.Info("Check result is " + ret);
        switch (ret)
        {
            case global::llt.BodyCheckResult.Unlicensed:
                log.Warning("Camera is not licensed");
                return false;
            case global::llt.BodyCheckResult.LicenseExpired:
                log.Critical("License has expired");
                return false;
            case global::llt.BodyCheckResult.LicenseInvalid:
                log.Critical("License is invalid");
                return false;
            case global::llt.BodyCheckResult.Unchecked:
                log.Warning("License unchecked - need to take a shot to confirm ID");
                return false;
            case global::llt.BodyCheckResult.Licensed:
                log.Success("Camera is licensed");
                return true;
            default:
                log.Error("Unknown BCR state: " + ret);
                return false;
        }
    }
    /// <summary>
    /// Runs HandleClose even when no device is open, which still resets state to t and clears doq
    /// and ec_.
    /// </summary>
    public void rrr()
    {
        this.HandleClose();
    }
    /// <summary>
    /// Metadata of the quick shot held in doq; null after HandleClose clears the store.
    /// </summary>
    public trlllr lrt => doq.Value?.MetaData;
    /// <summary>
    /// Starts from lrt's metadata, adds htr and hts from the open device when there is one,
    /// serialises with rtt, and prefixes the Base64 of those bytes with "A".
    /// </summary>
    private string GetLensIdString()
    {
        trltlr lensInfo = trltlr.l(this.lrt);
        if (this.llr != null)
        {
            lensInfo.htr = this.llr.rltlr()?.trltt();
            lensInfo.hts = this.llr.rltlt();
        }
        byte[] tosign = lensInfo.rtt();
        string lidstr = "A" + Convert.ToBase64String(tosign);
        return lidstr;
    }
    private lrrrr cameraHelper;
    /// <summary>
    /// Builds the helper lazily under syncLock and reuses it until ClearCachedHelpers runs. It
    /// captures llr and lrt at creation, so it has to be cleared whenever either changes; returns
    /// null while nothing is open.
    /// </summary>
    public lrrrr rtr()
    {
        lock (syncLock)
        {
            if (this.llr == null)
            {
                return null;
            }
            if (this.cameraHelper == null)
            {
                this.cameraHelper = new lrrrr(this.llr, this.lrt, false);
            }
            return this.cameraHelper;
        }
    }
    private lrrtr cameraTools;
    /// <summary>
    /// Same lazy, cached pattern as rtr, here for lrrtr.
    /// </summary>
    public lrrtr rtt()
    {
        lock (syncLock)
        {
            if (this.llr == null)
            {
                return null;
            }
            if (this.cameraTools == null)
            {
                this.cameraTools = new lrrtr(this.llr, this.lrt);
            }
            return this.cameraTools;
        }
    }
    /// <summary>
    /// Called from lt, llt, tlr and tlt so that the next rtr or rtt call builds helpers from the
    /// current llr and lrt.
    /// </summary>
    private void ClearCachedHelpers()
    {
        this.cameraHelper = null;
        this.cameraTools = null;
    }

    /// <summary>
    /// Pairs two times from lrtl: dow is the device time converted to local time and r is the
    /// computer time at the read; t is their difference, positive when dow is later.
    /// </summary>
    internal class xa
    {
        public DateTime dow;
        public DateTime r;

        public int t
        {
            get
            {
                // The cast truncates toward zero, so 1.9 seconds gives 1 and -1.9 gives -1.
                return (int)(this.dow - this.r).TotalSeconds;
            }
        }

        public bool ll
        {
            get
            {
                // True when the absolute difference exceeds trt.rl.lrlt; l() uses the same limit
                // to decide whether to describe the gap.
                return Math.Abs(this.t) > trt.rl.lrlt;
            }
        }

        public bool lr
        {
            get
            {
                // Same test against the separate limit trt.rl.lrrl.
                return Math.Abs(this.t) > trt.rl.lrrl;
            }
        }

        /// <summary>
        /// Within the lrlt limit it returns Strings.rlllrl alone. Otherwise it lists the non-zero
        /// days, hours, minutes and seconds, choosing the singular text for a value of 1. It then
        /// appends a space and trl when t is positive, or lttl when negative. Example: 90061 s
        /// gives 1 day, 1 hour, 1 minute, 1 second.
        /// </summary>
        public string l()
        {
            int seconds = this.t;

            double diff = Math.Abs(seconds);
            if (diff <= trt.rl.lrlt)
            {
                return Strings.rlllrl;
            }

            // Every unit is taken from the absolute total, with hours wrapping at 24 and minutes
            // at 60: 3700 s gives 0 days, 1 hour, 1 minute, 40 seconds, and the zero days part is
            // left out.
            double days = Math.Floor((double)diff / 86400);
            double hours = Math.Floor((double)diff / 3600 % 24);
            double minutes = Math.Floor((double)diff / 60 % 60);
            double seconds_ = diff % 60;
            StringBuilder sb = new StringBuilder();
            if (days > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append(" ");
                }
                sb.Append(days);
                sb.Append(" ");
                sb.Append(days == 1 ? Strings.lrrlt : Strings.lrrrl);
            }
            if (hours > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append(" ");
                }
                sb.Append(hours);
                sb.Append(" ");
                sb.Append(hours == 1 ? Strings.rtlrr : Strings.rtltl);
            }
            if (minutes > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append(" ");
                }
                sb.Append(minutes);
                sb.Append(" ");
                sb.Append(minutes == 1 ? Strings.lltltr : Strings.lltrlr);
            }
            if (seconds_ > 0)
            {
                if (sb.Length > 0)
                {
                    sb.Append(" ");
                }
                sb.Append(seconds_);
                sb.Append(" ");
                sb.Append(seconds_ == 1 ? Strings.ltrrrl : Strings.ltrrrt);
            }
            sb.Append(" ");
            if (seconds > 0)
            {
                sb.Append(Strings.trl);
            }
            else if (seconds < 0)
            {
                sb.Append(Strings.lttl);
            }
            return sb.ToString();
       }
    }
    /// <summary>
    /// Manually trigger sending of the events that tell the UI the current state of things
    /// </summary>
    public void tlr()
    {
        // Re-reads the quick shot with rttrl (no settings to restore) under a new progress at
        // stage wy.ll, replaces doq, and returns to state r. llr is used directly, so a device
        // must be open.
        this.SetState(ww.ll, UIMsgStrings.tlltl);

        // Start a new progress
        this.openProgress = new wz();
        this.openProgress.r(wy.ll);

        // Helpers are dropped before the new quick shot is stored, so rtr and rtt rebuild them
        // against it.
        this.ClearCachedHelpers();
        
        // OnRefreshRestoring uses openProgress without a null check; it is non-null for the
        // duration of this call.
        tltllr.CaptureRecord quickShot = this.llr.rttrl(null, this.OnRefreshRestoring);
        doq.Update(quickShot);

        this.openProgress.t();
        this.openProgress = null;


        this.SetState(ww.r, null);
    }
    /// <summary>
    /// Override CameraState from previous call to this.tlr
    /// </summary>
    /// <param name="quickShot">Quick shot information.</param>
    public void tlt(tltllr.CaptureRecord quickShot)
    {
        // Helpers are cleared because they captured the previous quick-shot metadata.
        this.ClearCachedHelpers();
        doq.Update(quickShot);

        this.SetState(ww.r, null);
    }

    /// <summary>
    /// Gets a list of available cameras currently connected
    /// </summary>
    /// <returns>List of cameras</returns>
    public rrtr[] trl()
    {
        // The whole enumeration runs under syncLock, so it cannot interleave with llt or
        // HandleClose.
        lock (syncLock)
        {
            // When global::tlt.lt is false, state t is reported with the rtt text and no list is
            // returned.
            if (!global::tlt.lt)
            {
                log.Error("Not getting device list as interface is not OK");
                this.SetState(ww.t, UIMsgStrings.rtt);
                return null;
            }
            
            List<lllrtrt> connectedCameras = null;
            try
            {
                connectedCameras = global::tlt.tt();
            }
            catch (EntryPointNotFoundException)
            {
                log.Error("Entry point not found - NCI version mismatch most likely.");
                throw new Exception("Camera communication component error");
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown trying to get camera list: " + ex.Message);
                return null;
            }
            // A null or empty result returns null and leaves the previous cameraList in place.
            if (connectedCameras == null || connectedCameras.Count == 0)
            {
                log.Info("Camera list is null or empty");
                return null;
            }
            // IDs are 1-based positions in enumeration order, rebuilt on every call; an id from an
            // earlier call may now point at a different device.
            this.cameraList = new Dictionary<int, lllrtrt>();
            for (int i = 0; i < connectedCameras.Count; i++)
            {
                this.cameraList.Add(i + 1, connectedCameras[i]);
            }
            string savedBodyId = null;
            // The saved bytes are parsed once so each entry can be flagged when its body ID
            // matches the saved Source; unreadable bytes give a null ID, which IsSameBody never
            // matches.
            tltllr.CameraProperties savedSettings = tltllr.CameraProperties.FromBytes(trt.rl.lllrr);
            if (savedSettings == null && trt.rl.lllrr != null)
            {
                log.Warning("Failed to get camera props");
            }
            savedBodyId = savedSettings?.Source;
            // Each rrtr combines the list entry with catalogue lookups by name, the open-device
            // check and the licence state, which is null for an entry without a body ID.
            return this.cameraList.Select(x => {
                    return new rrtr(
                            x.Key,
                            this.GetCameraKey(x.Value.r),
                            this.GetDisplayName(x.Value.r),
                            x.Value.lr,
                            this.GetSupportLevel(x.Value),
                            this.IsOpenCamera(x.Value),
                            this.IsSameBody(x.Value.lr, savedBodyId),
                            lrlrt.GetLicenseState(x.Value.lr),
                            this.IsKnownModel(x.Value.r),
                            this.IsFeatureSupported(x.Value.r),
                            this.GetConnectionType(x.Value),
                            this.GetAliasName(x.Value)
                        );
                }).ToArray();
        }
    }
    /// <summary>
    /// Returns HelpUrl from the catalogue entry found by key through trllrl.rt, or null when info
    /// or that entry is missing.
    /// </summary>
    private string GetAliasName(lllrtrt info)
    {
        if (info == null)
        {
            return null;
        }
        trllrl cur = trllrl.rt(this.GetCameraKey(info.r));
        return cur?.HelpUrl;
    }
    /// <summary>
    /// Null when the name has no catalogue entry.
    /// </summary>
    private string GetCameraKey(string cameraName)
    {
        trllrl cur = trllrl.lr(cameraName);
        return cur?.rr;
    }
    /// <summary>
    /// Three outcomes: l when info or its ll is null, r when ll.IsLocal is true, t otherwise.
    /// </summary>
    private rrlrrl GetConnectionType(lllrtrt info)
    {
        if (info?.ll == null)
        {
            return rrlrrl.l;
        }
        else if (info.ll.IsLocal)
        {
            return rrlrrl.r;
        }
        else
        {
            return rrlrrl.t;
        }
    }
    /// <summary>
    /// Falls back to the raw device name when the catalogue has no entry.
    /// </summary>
    private string GetDisplayName(string cameraName)
    {
        trllrl cur = trllrl.lr(cameraName);
        if (cur == null)
        {
            return cameraName;
        }
        else
        {
            return cur.ltt;
        }
    }
    /// <summary>
    /// Delegates to the open device's rlrlt with info.l; false whenever nothing is open.
    /// </summary>
    private bool IsOpenCamera(lllrtrt info)
    {
        if (this.llr == null)
        {
            return false;
        }
        return this.llr.rlrlt(info.l);
    }
    /// <summary>
    /// Unknown models count as unsupported; known ones defer to CameraModelCatalog.IsExperimental.
    /// </summary>
    private bool IsFeatureSupported(string cameraName)
    {
        trllrl cur = trllrl.lr(cameraName);
        if (cur == null)
        {
            return false;
        }
        return CameraModelCatalog.IsExperimental(cur);
    }
    /// <summary>
    /// Unknown names give false; otherwise llrlllt.r decides on the catalogue key.
    /// </summary>
    private bool IsKnownModel(string cameraName)
    {
        trllrl cur = trllrl.lr(cameraName);
        if (cur == null)
        {
            return false;
        }
        return llrlllt.r(cur.rr);
    }
    /// <summary>
    /// Checked in order: info.rl true gives ll without any lookup, no catalogue entry gives r,
    /// lllrttr.r rejecting the key gives t, otherwise ll.
    /// </summary>
    private rlrt GetSupportLevel(lllrtrt info)
    {
        if (info.rl == true)
        {
            return rlrt.ll;
        }
        trllrl cur = trllrl.lr(info.r);
        if (cur == null)
        {
            return rlrt.r;
        }
        if (!lllrttr.r(cur.rr))
        {
            return rlrt.t;
        }
        return rlrt.ll;
    }

    /// <summary>
    /// Two nulls don't count as the same body, so missing IDs never match.
    /// </summary>
    private bool IsSameBody(string first, string second)
    {
        return first == second && first != null;
    }
    /// <summary>
    /// Three-way result used throughout: false means the body should be added, true means licensed,
    /// and null covers an empty ID and every other state.
    /// </summary>
    private static bool? GetLicenseState(string bodyId)
    {
        if (string.IsNullOrEmpty(bodyId))
        {
            return null;
        }
        global::llt.ba state = global::llt.l().rrl(bodyId);
        if (state == global::llt.ba.t)
        {
            return false;
        }
        else if (state == global::llt.ba.ll)
        {
            return true;
        }
        else
        {
            return null;
        }


    }
    private void HandleClose()
    {
        // Runs under syncLock whether or not a device is open and always ends in state t, with doq
        // and ec_ cleared.
        lock (syncLock)
        {
            log.Info("Handling camera close");
            if (this.llr != null)
            {
                this.SetState(ww.ll, null);  // Handle as a temporary progress without sending end event

                // The camera event is detached before rlrrr, so a disconnect event raised by
                // closing cannot call HandleClose again.
                this.llr.rttr -= this.OnCameraEvent;
                try
                {
                    this.llr.rlrrr();
                }
                catch (Exception ex)
                {
                    // A close exception is logged and swallowed, so the remaining handlers are
                    // still detached and state is still reset.
                    log.Exception(ex, "Exception thrown trying to close camera");
                }
                this.llr.llltt -= this.OnShotStateChanged;
                this.llr.rttt -= this.OnTransferProgress;
                this.llr.tlll -= this.OnSettingsTransferProgress;
            }
            this.llr = null;
            lrlrt.doq.Clear();
            this.ec_ = null;

            // Event order: state t first, then CameraControlsStateChanged.
            this.SetState(ww.t, null);

            rrrr.lrrt.r(EventTypes.CameraControlsStateChanged, null);
        }
    }

    /// <summary>
    /// Restores the pre-quick-shot snapshot in trt.rl.lllrt and clears it on success.
    /// savedThisConnection is true because ConnectCamera read that snapshot from the device now
    /// open.
    /// </summary>
    private bool RestoreInitSettings(bool restoreOption)
    {
        return this.RestoreSettings(trt.rl.lllrt, restoreOption, this.ClearInitSettings, true);
    }
    /// <summary>
    /// Restores the saved settings in trt.rl.lllrr; on success they are cleared and rrrr.lrrt.ltll
    /// is called.
    /// </summary>
    public bool lltr(bool restoreOption)
    {
        bool ret = this.RestoreSettings(trt.rl.lllrr, restoreOption, this.ClearSavedSettings);
        if (ret)
        {
            rrrr.lrrt.ltll();
        }
        return ret;
    }
    /// <summary>
    /// onSuccess step of lltr, so restored saved settings are not applied again on the next open.
    /// </summary>
    private void ClearSavedSettings()
    {
        log.Info("Clearing camera settings");
        trt.rl.lllrr = null;
        trt.rl.ltr();
    }
    /// <summary>
    /// onSuccess step for the init snapshot, also called directly after a successful quick shot.
    /// </summary>
    private void ClearInitSettings()
    {
        log.Info("Clearing InitShot camera settings");
        trt.rl.lllrt = null;
        trt.rl.ltr();
    }
    /// <summary>
    /// Repeats TryRestoreSettings until it succeeds or a result needs no further attempt. Success
    /// (r, or rt with an optional message) calls onSuccess and sets state r. rl lets the user
    /// choose to retry and rr always retries after its message. Every other result shows an error
    /// and ends with false and state r carrying llllt.
    /// </summary>
    private bool RestoreSettings(byte[] data, bool restoreOption, Action onSuccess, bool savedThisConnection = false)
    {
        this.SetState(ww.ll, Strings.ltlrtl);
        bool restoreAgain = false;
        do
        {
            restoreAgain = false;

            rlrr result = this.TryRestoreSettings(data, restoreOption, savedThisConnection, out string message);
            switch (result)
            {
                case rlrr.r:
                    log.Success("Settings restored OK");
                    onSuccess();
                    this.SetState(ww.r, null);
                    return true;
                case rlrr.rt:
                    log.Success("Settings restored OK but with info");
                    onSuccess();
                    this.SetState(ww.r, null);
                    if (!string.IsNullOrEmpty(message))
                    {
                        rrrr.lrrt.rtlr(string.Format(Strings.lllttt, message), Strings.ltlrrt);
                    }
                    return true;
                case rlrr.t:
                    rrrr.lrrt.rtll(string.Format(Strings.lllrl, Strings.ttll), Strings.ltlrrr);
                    break;
                case rlrr.ll:
                    rrrr.lrrt.rtll(string.Format(Strings.lllrl, Strings.ltrttl), Strings.ltlrrr);
                    break;
                case rlrr.lr:
                    rrrr.lrrt.rtll(string.Format(Strings.lllrl, Strings.llltt), Strings.ltlrrr);
                    break;
                case rlrr.lt:
                    rrrr.lrrt.rtll(string.Format(Strings.lllrl, Strings.ltrtrt), Strings.ltlrrr);
                    break;
                case rlrr.rl:
                    {
                        var br = rrrr.lrrt.rrtl(
                            string.Format(Strings.lllrr, Strings.lrlttl, message),
                            Strings.ltlrrr,
                            ltrt.r,
                            new rttr[] {
                                new rttr(Strings.ltltrl, ButtonMeanings.OK, lttl.r),
                                new rttr(Strings.rtltt, ButtonMeanings.Cancel, lttl.ll)
                            },
                            false);
                        // Only the OK meaning repeats the loop; any other answer ends it.
                        restoreAgain = br.l == ButtonMeanings.OK;
                        break;
                    }
                case rlrr.rr:
                    {
                        rrrr.lrrt.rtll(string.Format(Strings.lllrt, message), Strings.ltlrrr);
                        restoreAgain = true;
                        break;
                    }
                default:
                    {
                        rrrr.lrrt.rtll(string.Format(Strings.lllrr, Strings.rlrtlt, message), Strings.ltlrrr);
                        break;
                    }
            }
        }
        while (restoreAgain);
        this.SetState(ww.r, Strings.llllt);
        return false;
    }
    /// <summary>
    /// Checks that the bytes belong to the open device before any restore. When Source and the
    /// camera's tltt are both null, only settings saved in this connection with a matching Name
    /// (tltr) pass. Otherwise a difference in Source or Name gives lt; for example, a saved Source
    /// against a camera reporting no ID differs.
    /// </summary>
    private rlrr ValidateSettings(byte[] data, bool savedThisConnection, out tltllr.CameraProperties settings)
    {
        settings = null;
        if (this.llr == null)
        {
            return rlrr.t;
        }
        settings = tltllr.CameraProperties.FromBytes(data);
        if (settings == null)
        {
            log.Error("Invalid or missing properties");
            return rlrr.ll;
        }
        if (settings.Source == null && this.llr.tltt == null)
        {
            if (savedThisConnection && settings.Name == this.llr.tltr)
            {
                log.Info("No body ID in saved settings or camera, but the settings were saved during this connection - restoring");
            }
            else
            {
                return rlrr.lr;
            }
        }
        else if (settings.Source != this.llr.tltt || settings.Name != this.llr.tltr)
        {
            return rlrr.lt;
        }
        return rlrr.r;
    }
    /// <summary>
    /// Validation failures are returned unchanged. The device's result is then mapped one to one,
    /// and any unlisted value becomes rlrr.l, which RestoreSettings reports through its default
    /// branch.
    /// </summary>
    private rlrr TryRestoreSettings(byte[] data, bool restoreOption, bool savedThisConnection, out string message)
    {
        message = null;
        if (this.llr == null)
        {
            return rlrr.t;
        }
        this.SetState(ww.ll, Strings.ltlrtl);
        rlrr check = this.ValidateSettings(data, savedThisConnection, out tltllr.CameraProperties settings);
        if (check != rlrr.r)
        {
            return check;
        }
        switch (this.llr.rrtlr(settings, restoreOption, out message))
        {
            case tltllr.RestoreSettingsResult.OK:
                return rlrr.r;
            case tltllr.RestoreSettingsResult.InvalidSettingsString:
                return rlrr.ll;
            case tltllr.RestoreSettingsResult.WrongBody:
                return rlrr.lt;
            case tltllr.RestoreSettingsResult.FailedToRestoreAll:
                return rlrr.rl;
            case tltllr.RestoreSettingsResult.UserAdjustRequired:
                return rlrr.rr;
            case tltllr.RestoreSettingsResult.RestoredWithWarnings:
                return rlrr.rt;
            default:
                break;
        }
        return rlrr.l;
    }
    /// <summary>
    /// Null for unreadable bytes; otherwise whether the saved Source equals the open device's body
    /// ID, with null IDs never matching. llr is read directly, so a device must be open.
    /// </summary>
    public bool? lrrr(byte[] data)
    {
        tltllr.CameraProperties settings = tltllr.CameraProperties.FromBytes(data);
        if (settings == null)
        {
            log.Error("Invalid or missing props");
            return null;
        }
        return this.IsSameBody(settings.Source, this.llr.tltt);
    }
    /// <summary>
    /// Adds a single camera model (without serial) to the licensed camera list
    /// </summary>
    /// <param name="model">Camera model (without serial)</param>
    internal static LicenceActivation.ActivationResult lrrt(string model)
    {
        // An empty model returns null without any licence call; AddToLicenseWithRetry treats that
        // null by deferring the body.
        if (string.IsNullOrEmpty(model))
        {
            return null;
        }
        log.Info("Adding " + model + " to license.");
        // .Result blocks this thread until AddItemAsync completes. LicenseUpdate is then raised
        // whatever the outcome.
        LicenceActivation.ActivationResult response = LicenceActivation.AddItemAsync(trt.rl.trlr, trt.rl.lll, model).Result;
        rrrr.lrrt.r(EventTypes.LicenseUpdate, null);
        return response;
    }
    /// <summary>
    /// Returns null when no device is given or its time can't be read; exceptions from llrrt are
    /// swallowed and treated as no time.
    /// </summary>
    internal static xa lrtl(tltlrl cur)
    {
        if (cur == null)
        {
            return null;
        }
        tltllr.CameraDateTime cameraTime = null;
        try
        {
            cameraTime = cur.llrrt;
            if (cameraTime == null)
            {
                log.Warning("Camera time is not supported by the camera");
            }
        }
        catch
        {
        }
        if (cameraTime == null)
        {
            log.Error("Failed to retrieve time from camera");
            return null;
        }
        // dow is converted to local time so it compares directly with DateTime.Now in r.
        return new xa()
        {
            dow = cameraTime.ToLocalTime(),
            r = DateTime.Now
        };
    }
    /// <summary>
    /// Null when nothing is saved, an empty tltr when the bytes don't parse, otherwise the saved
    /// Source as BodyId and, when the catalogue has it, the display name as Model.
    /// </summary>
    public static tltr lrtr()
    {
        if (trt.rl.lllrr == null)
        {
            return null;
        }
        tltr result = new tltr();
        tltllr.CameraProperties settings = tltllr.CameraProperties.FromBytes(trt.rl.lllrr);
        if (settings == null)
        {
            log.Warning("Missing or invalid properties");
            return result;
        }
        result.BodyId = settings?.Source;
        if (result.BodyId != null)
        {
            result.Model = CameraModelCatalog.FindModel(result.BodyId)?.ltt;
        }
        return result;
    }
    /// <summary>
    /// Keeps state ll with the restoring text and moves openProgress to stage wy.lr, resetting its
    /// percentage to 0.
    /// </summary>
    private void OnRestoringSettings()
    {
        this.SetState(ww.ll, Strings.ltlrtl);
        openProgress?.r(wy.lr);
    }
    /// <summary>
    /// Same as OnRestoringSettings but used by tlr, where openProgress is always set.
    /// </summary>
    private void OnRefreshRestoring()
    {
        this.SetState(ww.ll, Strings.ltlrtl);
        openProgress.r(wy.lr);
    }
    /// <summary>
    /// Payload of every CameraStateUpdate event; the attributes tag the fields with "state" and
    /// "text".
    /// </summary>
    [rrlrltl]
    internal class wv
    {
        [rltrttl("state", false)]
        public ww l;
        [rltrttl("text", false)]
        public string r;
    }
    private readonly wv stateInfo = new wv();
    internal wv ea_
    {
        get => stateInfo;
    }
    public lrlrt()
    {
        // Starts in state t without raising any event.
        this.ea_.l = ww.t;
    }
    /// <summary>
    /// Stages set on wz: l on creation, r at the start of opening, t after the open, ll before a
    /// quick shot, and lr while settings are restored.
    /// </summary>
    [rrlrllr]
    public enum wy
    {
        l,
        r,
        t,
        ll,
        lr
    }
    /// <summary>
    /// Every call raises CameraOpenProgress with this object: l changes only the percentage, r
    /// moves to a new stage and resets the percentage to 0, and t sends null to end the display.
    /// </summary>
    [rrlrltl]
    public class wz
    {
        [rltrttl("state", false)]
        public wy dou;
        [rltrttl("percent", false)]
        public float dov;
        public wz()
        {
            this.dou = wy.l;
            this.dov = 0.0f;
        }
        public void l(float l)
        {
            this.dov = l;
            rrrr.lrrt.r(EventTypes.CameraOpenProgress, this);
        }
        public void r(wy l)
        {
            this.dou = l;
            this.dov = 0.0f;
            rrrr.lrrt.r(EventTypes.CameraOpenProgress, this);
        }
        public void t()
        {
            rrrr.lrrt.r(EventTypes.CameraOpenProgress, null);
        }
    }
    private tltlrl currentCamera = null;
    /// <summary>
    /// Private setter: only ConnectCamera, llt and HandleClose assign it, and a non-null value
    /// stops lt and llt from opening another device.
    /// </summary>
    public tltlrl llr
    {
        get => currentCamera;
        private set => currentCamera = value;
    }
}
