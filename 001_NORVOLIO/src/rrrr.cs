/*
 * Acts as the application-level controller tagged with the name App that the web UI talks to. It
 * exposes a fixed table of bindable properties and commands, pushes events to the UI, and owns a
 * registry of view and test controllers keyed by integer IDs. Progress-type events are merged per
 * type and flushed every 200 ms by a background loop, while other events go out at once. Modals
 * are shown by setting modalType and modalDefinition, sending ShowModal, and blocking while UI
 * requests are pumped until OnModalClosed signals. Alerts, running-test tracking, startup notices,
 * licence reminders, file import and RNP connection handling all report through the same event
 * path.
 */
using NORVOLIO.Debugging;
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json;
using System.Net;
using System.Linq;

using NORVOLIO.GUI;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;

using System.Net.Http;
using System.Diagnostics;

/// <summary>
/// The attribute takes ControllerName, the same "App" string that the dv and dw enums carry on
/// their attributes.
/// </summary>
[rrlrlll(ControllerName)]
internal class rrrr : rrlrltt
{
    private const string ControllerName = "App";
    private static readonly Logger log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Built on first access to Value. The ds constructor reads its fields from rltlll at that
    /// moment, so later changes to rltlll are only seen if ds.l is called again. tt reads
    /// cfd.Value.t to choose whether to serve the embedded UI archive.
    /// </summary>
    public static NORVOLIO.LazyValue<ds> cfd = new NORVOLIO.LazyValue<ds>(() => { return new ds(); });
    /// <summary>
    /// Set once, at the end of the constructor. The Camera, FileManager and Snapshots static
    /// controllers receive it when CreateStaticControllers runs later.
    /// </summary>
    internal lrlrt o_ { get; private set; }

    /// <summary>
    /// Null-propagating, so this returns null when o_ or its llr is null. lrlr checks it before
    /// closing the camera, and ShowAdjustmentRequest uses ?. when reading the brand.
    /// </summary>
    public tltlrl lrrr { get { return o_?.llr; } }

    /// <summary>
    /// When o_ is null the request is silently dropped.
    /// </summary>
    public void l(tltllr.CaptureRecord request)
    {
        o_?.tlt(request);
    }

    /// <summary>
    /// Throttled types are not sent here; the newest data replaces any pending value for the same
    /// type. For example, three ProgressUpdate calls within one 200 ms tick leave only the third
    /// payload, which the sender loop delivers. Every other type goes straight to the UI, and is
    /// dropped if ui has not been set yet by tt.
    /// </summary>
    public void r(EventTypes type, object data)
    {
        if (throttledEvents.Contains(type))
        {
            // The lock is needed even though the dictionary is concurrent. The sender loop's
            // snapshot-then-Clear must be atomic with respect to adds, or an update written
            // between ToList and Clear would be lost.
            lock (pendingLock)
            {
                pendingEvents.AddOrUpdate(type, data, (k, v) => { return data; });
            }
        }
        else
        {
            ui?.SendEvent((int)type, data);
        }
    }

    /// <summary>
    /// Runs the loop on the thread pool. It is called once, from the constructor, before anything
    /// else in the instance can send events.
    /// </summary>
    void StartEventSender()
    {
        Task.Run(EventSenderLoop);
    }

    /// <summary>
    /// Each pass waits up to 200 ms on stopEvent, so the wait serves both as the flush interval and
    /// the stop check. While ui is null the pending dictionary keeps at most one value per
    /// throttled type, and it is flushed on the first tick after ui is set.
    /// </summary>
    void EventSenderLoop()
    {
        log.Success("Event sender started");
        while (true)
        {
            if (stopEvent.WaitOne(200)) break;
            if (ui != null)
            {
                List<KeyValuePair<EventTypes, object>> toSend = null;
                lock (pendingLock)
                {
                    // The snapshot is taken under the lock and sent after releasing it, so a slow
                    // SendEvent never blocks producers calling r.
                    toSend = pendingEvents.ToList();
                    pendingEvents.Clear();
                }
                foreach (var e in toSend)
                {
                    ui.SendEvent((int)e.Key, e.Value);
                }
            }
        }
        log.Info("EventSender Stopped");
    }

    /// <summary>
    /// Only these four progress-style types are coalesced. All other EventTypes,
    /// DBMaintenanceStatus included, are sent immediately.
    /// </summary>
    private static readonly HashSet<EventTypes> throttledEvents = new HashSet<EventTypes>()
    {
        EventTypes.CameraSettingsTransferProgress,
        EventTypes.ProgressUpdate,
        EventTypes.CameraOpenProgress,
        EventTypes.CameraTransferProgress
    };

    /// <summary>
    /// The payload is null only when both arguments are null. lr(3) sends an rtrr with t = 3 and ll
    /// = null, and lr(null) sends null. llrrl sends the same event type with a bool payload
    /// instead.
    /// </summary>
    internal void lr(int? id, string name = null)
    {
        r(EventTypes.DeviceListUpdated, id == null && name == null ? (rtrr)null : new rtrr() { t = id, ll = name });
    }

    private ManualResetEvent stopEvent = new ManualResetEvent(false);
    private readonly object pendingLock = new object();
    /// <summary>
    /// Holds at most one entry per throttled event type. It is only read and cleared under
    /// pendingLock.
    /// </summary>
    private readonly ConcurrentDictionary<EventTypes, object> pendingEvents = new ConcurrentDictionary<EventTypes, object>();

    /// <summary>
    /// Random per instance, chosen in the constructor. The UI reads it through the GetSessionId
    /// command.
    /// </summary>
    private int sessionId;
    private rrllttr uiArchive;
    private static rrrr instance = null;
    /// <summary>
    /// The constructor is private, so this getter is the only way to obtain the instance. It
    /// creates it on first access, and the static helpers llllt and lllrr reach the instance
    /// through it.
    /// </summary>
    public static rrrr lrrt
    {
        get
        {
            if (instance == null) instance = new rrrr();
            return instance;
        }
    }
    /// <summary>
    /// Requires ui to have been set by tt, since it reads ui.URL.
    /// </summary>
    public void lt()
    {
        rl(ui.URL);
    }
    /// <summary>
    /// Exceptions from the delegate are logged as critical and not rethrown, so callers such as
    /// ReloadUIRequest always return normally. ReloadUIRequest passes null for the URL.
    /// </summary>
    public void rl(string url)
    {
        log.Info("Reloading UI");
        try
        {
            lrtt.ReloadUI(url);
        }
        catch (Exception ex)
        {
            log.Critical("Exception thrown while reloading UI: " + ex.Message);
        }
    }

    /// <summary>
    /// True only for the two mobile OS types reported by PlatformUtilities.
    /// </summary>
    public static bool lrtl
    {
        get
        {
            return PlatformUtilities.Instance.OSType == PlatformUtilities.OSTypes.Android || PlatformUtilities.Instance.OSType == PlatformUtilities.OSTypes.iOS;
        }
    }

    /// <summary>
    /// Product name used as the prefix in rt. ltrl strips it again by matching the upper-cased form
    /// "FOCAL ".
    /// </summary>
    public static string rr()
    {
        return "FoCal";
    }

    /// <summary>
    /// Each part after the name is optional. If the version lookup throws, the already-appended
    /// space stays and nothing more is added for it. Licence text is only added when non-empty, in
    /// parentheses. With version V and licence text G the result is "FoCal V (G)"; with
    /// withLicenseInfo false it is "FoCal V".
    /// </summary>
    public string rt(bool withLicenseInfo)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append(rr());
        try
        {
            sb.Append(" ");
            sb.Append(PlatformUtilities.Instance.GetFriendlyReleaseVersionString(false));
        }
        catch { }
        if (withLicenseInfo)
        {
            try
            {
                string gdc = global::llt.lllr();
                if (!string.IsNullOrEmpty(gdc))
                    sb.Append($" ({gdc})");
            }
            catch { }
        }
        return sb.ToString();
    }

    /// <summary>
    /// Prefixes a fixed brand string to rt(true). It is set when tt runs and refreshed when the
    /// state becomes Ready.
    /// </summary>
    string GetWindowTitle()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("Brinorex ");
        sb.Append(rt(true));
        return sb.ToString();
    }

    /// <summary>
    /// Order matters here. The base receives the property and command tables, the event sender
    /// starts before anything can call r, and the resource handler is hooked before o_ is created.
    /// Static controllers are not created here; ttl creates them lazily, by which time o_ is set.
    /// </summary>
    private rrrr()
        : base(ltrt, Commands)
    {
        lll<dv>(ltrt);
        llr<dw>(Commands);
        StartEventSender();
        sessionId = new Random().Next();
        llrr.lrr.ResourceUpdated += OnResourceDbLoaded;
        o_ = new lrlrt();
    }

    /// <summary>
    /// Only the RUDIFirmware resource database triggers the RNP firmware version check; other
    /// resource types are ignored.
    /// </summary>
    void OnResourceDbLoaded(llrr.ResourceDBTypes type)
    {
        if (type == llrr.ResourceDBTypes.RUDIFirmware) CheckRnpResourceVersion();
    }
    /// <summary>
    /// Created in tt. HandleRnpConnect uses it to report a response-mismatch error.
    /// </summary>
    public IMsgBox lrtr { get; private set; }
    /// <summary>
    /// The platform delegate set in tt. It is used for window titles, UI reload, splash state,
    /// native speech and file choosers.
    /// </summary>
    public IUI3Delegate lrtt { get; private set; }
    internal UI p_ { get { return ui; } }

    /// <summary>
    /// Callable more than once: Reinitialise stops the UI and calls it again with the same delegate
    /// and UI. The embedded archive is only used when neither rltlll.rrr nor cfd.Value.t supplies
    /// another UI source; otherwise ui.Start is not called here. It returns true whenever it does
    /// not throw.
    /// </summary>
    public bool tt(IUI3Delegate uiDelegate, UI userInterface)
    {
        NORVOLIO.FoCal.CSharpUI.LocalizationHelper.Configure();
        lrtr = new PromptMsgBox();
        lrtt = uiDelegate;
        ui = userInterface;
        lrtt.SetWindowTitle(GetWindowTitle());
        Assembly asm = typeof(rrrr).Assembly;
        bool internalUI = rltlll.rrr == null && cfd.Value.t == null;
        if (internalUI)
        {
            Stream uistrm = asm.GetManifestResourceStream("NORVOLIO.FoCal.Core.UI3.UI3Archive.desktop.ui3");
            // A missing or zero-length resource stream throws before any archive object is built,
            // so ReadArchiveFile never serves from an empty archive.
            if (uistrm == null || uistrm.Length == 0) throw new Exception("UI Archive is invalid or empty");
            uiArchive = new rrllttr(uistrm);
            if (uiArchive != null)
            {
                log.Info("Serving from UI3 Archive");
                ui.Start(internalUI, ReadArchiveFile, false);
            }
            else
            {
                throw new Exception("Missing UI Archive");
            }
        }
        return true;
    }

    private UI ui;
    /// <summary>
    /// Passed to ui.Start as the file source. It is only meaningful after tt has loaded uiArchive
    /// from the embedded resource.
    /// </summary>
    private byte[] ReadArchiveFile(string path)
    {
        return uiArchive.ReadFile(path);
    }
    private string savedText;
    /// <summary>
    /// Plain storage with no side effects; nothing in this class reads it.
    /// </summary>
    public string ltlr
    {
        get { return savedText; }
        set { savedText = value; }
    }

    /// <summary>
    /// A one-shot callback. FireReadyCallback invokes it with null and then clears it, so lttt
    /// becomes true once it has fired.
    /// </summary>
    private Action<string> readyCallback;
    public Action<string> ltlt
    {
        get { return readyCallback; }
        private set { readyCallback = value; }
    }

    /// <summary>
    /// Replaces any callback still pending without invoking the old one.
    /// </summary>
    public void llr(Action<string> callback)
    {
        ltlt = callback;
    }

    /// <summary>
    /// Version without the product name. With "FoCal V" the result is "V", since 6 is the length of
    /// "FOCAL ". A string not starting with that prefix, ignoring case, is returned unchanged.
    /// </summary>
    public string ltrl
    {
        get
        {
            var nameAndVersion = rt(false);
            if (nameAndVersion?.ToUpper()?.StartsWith("FOCAL ") == true) return nameAndVersion.Substring(6);
            return nameAndVersion;
        }
    }

    /// <summary>
    /// Builds a data URI. When maxSize is given and the image's lrr exceeds it, a resized copy from
    /// rl(maxSize) is encoded instead. Only formats l and r get a PNG or JPEG prefix; any other
    /// format yields bare base64. A null image returns null. tltr calls it with JPEG and 640.
    /// </summary>
    public static string llt(rlrlll image, rlrlll.amu format, int? maxSize = null)
    {
        if (image != null)
        {
            var toEncode = image;
            if (maxSize != null && image.lrr > maxSize) toEncode = image.rl(maxSize.Value);
            StringBuilder sb = new StringBuilder();
            switch (format)
            {
                case rlrlll.amu.l: sb.Append("data:image/png;base64,"); break;
                case rlrlll.amu.r: sb.Append("data:image/jpeg;base64,"); break;
            }
            log.Info("About to create image URI...");
            using (MemoryStream ms = new MemoryStream())
            {
                toEncode.llr(ms, format);
                sb.Append(Convert.ToBase64String(ms.ToArray()));
            }
            log.Info("Image URI created, length is " + (sb?.Length.ToString() ?? "null"));
            return sb.ToString();
        }
        else
        {
            log.Warning("Returning null for image as there is no bitmap");
        }
        return null;
    }

    /// <summary>
    /// Sends the state as its int value so the UI receives a number.
    /// </summary>
    internal void lrl(rllr state)
    {
        r(EventTypes.StateUpdate, (int)state);
    }

    /// <summary>
    /// Payload of the StartupInfo event, whose fields carry the attribute names "text" and "phase".
    /// </summary>
    [rrlrltl]
    public class du
    {
        [rltrttl("text", false)] public string l;
        [rltrttl("phase", false)] public dt r;
    }

    /// <summary>
    /// Sent through r; StartupInfo is not throttled, so each call reaches the UI immediately once
    /// ui is set.
    /// </summary>
    public void lrr(string text, dt phase)
    {
        r(EventTypes.StartupInfo, new du() { l = text, r = phase });
    }
    /// <summary>
    /// The setter order is: store, log, release the ready callback for any state except
    /// Initialising, then send a StateUpdate. For Ready it also refreshes the window title and
    /// calls FireReadyCallback again, which does nothing if the callback was already cleared.
    /// Setting NoLicense therefore also releases the callback.
    /// </summary>
    private ApplicationStates appState;
    public ApplicationStates ltrr
    {
        get { return appState; }
        set
        {
            appState = value;
            log.Debug("App State is now: " + appState.ToString());
            if (appState != ApplicationStates.Initialising) FireReadyCallback();
            lrl(rllr.lr);
            if (appState == ApplicationStates.Ready)
            {
                lrtt.SetWindowTitle(GetWindowTitle());
                FireReadyCallback();
            }
        }
    }

    /// <summary>
    /// Invoke-then-clear makes this idempotent. ShowModalAndWait calls it first, so whatever waits
    /// on readiness is released before the modal blocks.
    /// </summary>
    private void FireReadyCallback()
    {
        ltlt?.Invoke(null);
        ltlt = null;
    }

    /// <summary>
    /// Written by OnGoBackResult before goBackEvent is set, and read by rllt after the wait
    /// succeeds.
    /// </summary>
    private bool goBackResult;
    private ManualResetEvent goBackEvent = new ManualResetEvent(false);
    private object controllerLock = new object();
    /// <summary>
    /// Starts at 1 because llrl reserves ID 0 for this controller itself.
    /// </summary>
    private int nextControllerId = 1;
    /// <summary>
    /// Each entry binds a dv value to a getter factory that takes the instance, so the static table
    /// works for whichever instance uses it. Only dv.tl has a setter (SetUISettings). Some entries
    /// pass a set containing rrlltlt.r as their last argument.
    /// </summary>
    private static readonly rrllrtr[] properties = new rrllrtr[]
    {
        SimplePropertyBinding<rrrr, ApplicationStates>.Create<dv>(dv.r, (app) => { return () => app.ltrr; }, null, null),
        SimplePropertyBinding<rrrr, tlrt>.Create<dv>(dv.t, (app) => { return app.GetSystemInfo; }, null, null),
        SimplePropertyBinding<rrrr, eb?>.Create<dv>(dv.ll, (app) => { return app.GetModalType; }, null, null),
        SimplePropertyBinding<rrrr, object>.Create<dv>(dv.lr, (app) => { return app.GetModalDefinition; }, null, new HashSet<rrlltlt>() { rrlltlt.r }),
        SimplePropertyBinding<rrrr, ee[]>.Create<dv>(dv.lt, (app) => { return app.GetAlerts; }, null, new HashSet<rrlltlt>() { rrlltlt.r }),
        SimplePropertyBinding<rrrr, bool>.Create<dv>(dv.rl, (app) => { return app.IsCameraMeasuring; }, null, null),
        SimplePropertyBinding<rrrr, dy>.Create<dv>(dv.rr, (app) => { return app.GetRunningTest; }, null, new HashSet<rrlltlt>() { rrlltlt.r }),
        SimplePropertyBinding<rrrr, trtr[]>.Create<dv>(dv.rt, (app) => { return app.GetFileModeTests; }, null, null),
        SimplePropertyBinding<rrrr, string>.Create<dv>(dv.tl, (app) => { return app.GetUISettings; }, (app) => { return app.SetUISettings; }, null),
        SimplePropertyBinding<rrrr, int>.Create<dv>(dv.tr, (app) => { return app.GetServePort; }, null, null),
        SimplePropertyBinding<rrrr, string>.Create<dv>(dv.tt, (app) => { return app.GetLocalIpAddress; }, null, null),
        SimplePropertyBinding<rrrr, ttrl>.Create<dv>(dv.lll, (app) => { return app.GetTimeInfo; }, null, new HashSet<rrlltlt>() { rrlltlt.r })
    };

    /// <summary>
    /// Maps each dw command to a handler. The generic helper chosen fixes whether the command takes
    /// an argument, returns a value, or both. The converters turn raw UI values into typed
    /// arguments through rrlrltt.lt, tl or r, and enums are cast from the converted int.
    /// </summary>
    private static readonly rrllrtl[] commands = new rrllrtl[]
    {
        rrllrrr<rrrr, ea>.l<dw>(dw.r, (app) => { return app.OnModalClosed; }, ea.Parse),
        rrllrrl<rrrr>.l<dw>(dw.t, (app) => { return app.OnUIReady; }),
        rrllrlt<rrrr, ViewTypes, int>.l<dw>(dw.ll, (app) => { return app.ttl; }, (value) => { return (ViewTypes)rrlrltt.lt(value); }),
        rrllrlt<rrrr, int, ViewTypes?>.l<dw>(dw.lr, (app) => { return app.GetViewType; }, rrlrltt.lt),
        rrllrlr<rrrr, int>.l<dw>(dw.rl, (app) => { return app.GetSessionId; }),
        rrllrrr<rrrr, int>.l<dw>(dw.lt, (app) => { return app.RunTestOption; }, rrlrltt.lt),
        rrllrrr<rrrr, int>.l<dw>(dw.rr, (app) => { return app.RemoveAlert; }, rrlrltt.lt),
        rrllrrr<rrrr, bool>.l<dw>(dw.rt, (app) => { return app.OnSoundFinished; }, rrlrltt.tl),
        rrllrrr<rrrr, rrlt>.l<dw>(dw.tl, (app) => { return app.RevealFolder; }, (value) => { return (rrlt)rrlrltt.lt(value); }),
        rrllrrr<rrrr, string>.l<dw>(dw.tr, (app) => { return app.RevealPath; }, (value) => { return rrlrltt.r(value); }),
        rrllrrl<rrrr>.l<dw>(dw.tt, (app) => { return app.ReinitialiseRequest; }),
        rrllrrl<rrrr>.l<dw>(dw.lll, (app) => { return app.ReloadUIRequest; }),
        rrllrrl<rrrr>.l<dw>(dw.llr, (app) => { return app.RestorePurchases; }),
        rrllrlt<rrrr, NORVOLIO.FoCal.Core.Security.InAppPurchases, NORVOLIO.FoCal.Core.Security.IAPInfo>.l<dw>(dw.llt, (app) => { return app.GetIAPInfo; }, (value) => { return (NORVOLIO.FoCal.Core.Security.InAppPurchases)rrlrltt.lt(value); }),
        rrllrlt<rrrr, NORVOLIO.FoCal.Core.Security.InAppPurchases, NORVOLIO.FoCal.Core.Security.IAPPurchaseResults>.l<dw>(dw.lrl, (app) => { return app.Purchase; }, (value) => { return (NORVOLIO.FoCal.Core.Security.InAppPurchases)rrlrltt.lt(value); }),
        rrllrrr<rrrr, bool>.l<dw>(dw.lrr, (app) => { return app.OnGoBackResult; }, rrlrltt.tl),
        rrllrrr<rrrr, bool>.l<dw>(dw.lrt, (app) => { return app.SetSplashState; }, rrlrltt.tl),
        rrllrlr<rrrr, bool>.l<dw>(dw.ltl, (app) => { return app.PrintTarget; }),
        rrllrlt<rrrr, string, bool>.l<dw>(dw.ltr, (app) => { return app.SaveTargetPdf; }, (value) => { return rrlrltt.r(value); }),
    };

    /// <summary>
    /// Public counterpart of Commands. Both are handed to the base constructor and to lll and llr.
    /// </summary>
    public static rrllrtr[] ltrt
    {
        get
        {
            return properties;
        }
    }

    private static rrllrtl[] Commands
    {
        get
        {
            return commands;
        }
    }

    /// <summary>
    /// DateTime.Now is already local, so ToLocalTime leaves it unchanged. DstOffset is 60 or 0
    /// minutes, and TimeZoneOffset is the standard offset without DST. For a UTC+1 zone in summer,
    /// TimeZoneOffset is 60 and DstOffset is 60.
    /// </summary>
    private ttrl GetTimeInfo()
    {
        DateTime now = DateTime.Now;
        return new ttrl
        {
            Time = now.ToLocalTime().ToString("yyyy-MM-ddTHH:mm:ss"),
            DstOffset = now.IsDaylightSavingTime() ? 60 : 0,
            TimeZoneName = TimeZoneInfo.Local.DisplayName,
            TimeZoneOffset = (int)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes
        };
    }

    /// <summary>
    /// Returns whichever address comes first for the host name, which may be IPv4 or IPv6. It
    /// returns null when the list is empty or the lookup throws.
    /// </summary>
    private string GetLocalIpAddress()
    {
        try
        {
            return Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault()?.ToString();
        }
        catch (Exception ex)
        {
            log.Critical("Exception thrown trying to get remote IP address: " + ex.Message);
        }
        return null;
    }

    private int GetServePort()
    {
        return UI.HTTP_SERVE_PORT;
    }

    /// <summary>
    /// An opaque string that only the UI interprets. It is stored in the trt.rl settings.
    /// </summary>
    private string GetUISettings()
    {
        return trt.rl.lttr;
    }

    /// <summary>
    /// Echoes the stored value back, since the property binding for this setter returns a string.
    /// </summary>
    private string SetUISettings(string settings)
    {
        trt.rl.lttr = settings;
        return settings;
    }

    /// <summary>
    /// licensed is computed once for the whole list. Each view is resolved through ttl, which
    /// creates the static controllers on first use and throws for an unmapped view. Kit controllers
    /// (lltrl) contribute only in mode r. Test controllers (rrtl) contribute rtrl() in mode r and
    /// rtrr(licensed) in mode t; any other mode logs an error. Null statuses and other controller
    /// types add nothing.
    /// </summary>
    internal trtr[] rlt(IEnumerable<ViewTypes> views, ltrr mode)
    {
        List<trtr> result = new List<trtr>();
        bool licensed = global::llt.l().rlt() == global::llt.ba.ll;
        foreach (ViewTypes view in views)
        {
            int id = ttl(view);
            if (llrl(id) is lltrl kitController)
            {
                if (mode == global::ltrr.r)
                    result.Add(kitController.r());
            }
            else if (llrl(id) is rrtl testController)
            {
                trtr status = null;
                switch (mode)
                {
                    case global::ltrr.r:
                        status = testController.rtrl();
                        break;
                    case global::ltrr.t:
                        status = testController.rtrr(licensed);
                        break;
                    default:
                        log.Error($"Unable to get support status for this mode: {mode}");
                        break;
                }
                result.AddIfNotNull(status);
            }
        }
        return result.ToArray();
    }

    /// <summary>
    /// Lists the seven file-mode views in the order the UI receives them, always in mode t.
    /// </summary>
    private trtr[] GetFileModeTests()
    {
        ViewTypes[] views = new ViewTypes[]
        {
            ViewTypes.ImageInfo,
            ViewTypes.FileRenamer,
            ViewTypes.MultiFile,
            ViewTypes.FileCalibration,
            ViewTypes.FileAFConsistency,
            ViewTypes.FileApertureSharpness,
            ViewTypes.FileDustAnalysis
        };
        return rlt(views, global::ltrr.t);
    }

    /// <summary>
    /// Does nothing when lrtt is not yet set.
    /// </summary>
    private void SetSplashState(bool show)
    {
        lrtt?.SplashState(show);
    }

    /// <summary>
    /// Releases rllt. If no rllt is waiting, the set event is reset by the next rllt call.
    /// </summary>
    private void OnGoBackResult(bool actioned)
    {
        goBackResult = actioned;
        goBackEvent.Set();
    }

    private void ReloadUIRequest()
    {
        log.Info("Triggering reload of UI");
        rl(null);
    }

    /// <summary>
    /// Returns at once; the reinitialisation itself runs on the thread pool through tttr.
    /// </summary>
    private void ReinitialiseRequest()
    {
        log.Info("Reinitialising on request from UI...");
        tttr();
    }

    private void RevealPath(string path)
    {
        PlatformUtilities.Instance.RevealPath(path);
    }

    /// <summary>
    /// Only values l and r open a folder; any other value does nothing.
    /// </summary>
    private void RevealFolder(rrlt folder)
    {
        switch (folder)
        {
            case rrlt.l:
                PlatformUtilities.Instance.RevealPath(PlatformUtilities.Instance.DocsPath);
                break;
            case rrlt.r:
                PlatformUtilities.Instance.RevealPath(PlatformUtilities.Instance.TargetImagePath);
                break;
        }
    }

    private int GetSessionId()
    {
        return sessionId;
    }

    /// <summary>
    /// True means the platform showed a native print dialog; false tells the UI to print the target
    /// itself.
    /// </summary>
    private bool PrintTarget()
    {
        bool printed = PlatformUtilities.Instance.PrintTarget();
        log.Info("Print target: " + (printed ? "native print dialog" : "UI prints it"));
        return printed;
    }

    /// <summary>
    /// An empty path means the save dialog was cancelled, and the method returns false. Write
    /// failures are logged and also return false, so the UI only sees true after the embedded PDF
    /// bytes were written.
    /// </summary>
    private bool SaveTargetPdf(string title)
    {
        string path = new FileChooser(lrtt.ShowFileChooser).SuggestAndGetSave(title, "FoCal Target.pdf", "PDF|*.pdf");
        if (string.IsNullOrEmpty(path)) return false;
        try
        {
            File.WriteAllBytes(path, EmbeddedAssets.TargetPrintPdf);
            log.Info("Target PDF saved: " + path);
            return true;
        }
        catch (Exception ex)
        {
            log.Exception(ex, "Couldn't save the target PDF to " + path);
            return false;
        }
    }

    /// <summary>
    /// The int is cast to dx without a range check. A value with no entry in testOptions only logs
    /// an error.
    /// </summary>
    private void RunTestOption(int option)
    {
        if (testOptions.TryGetValue((dx)option, out Action<rrrr> action))
        {
            action(this);
            return;
        }
        log.Error("Test option not defined");
    }

    /// <summary>
    /// Holds both static and dynamic controllers. It is only accessed under controllerLock, and IDs
    /// are never reused because nextControllerId only grows.
    /// </summary>
    private readonly Dictionary<int, rrlltll> controllers = new Dictionary<int, rrlltll>();
    /// <summary>
    /// Null until ttl first runs. After that it maps each fixed view to its controller ID.
    /// </summary>
    private Dictionary<ViewTypes, int> staticControllers;
    private object staticControllerLock = new object();
    /// <summary>
    /// At most one running test is recorded at a time; lltr sets it and lltt clears it.
    /// </summary>
    private dy runningTest;

    /// <summary>
    /// The entries are evaluated in the order listed, so About takes the first free ID (1 if
    /// nothing was added earlier). Factories are used where the controller needs its own ID in its
    /// constructor. File and camera views of the same test get separate instances and IDs, all
    /// built with the flag true. Runs under staticControllerLock, called from ttl.
    /// </summary>
    private void CreateStaticControllers()
    {
        log.Info("Creating static controllers");
        staticControllers = new Dictionary<ViewTypes, int>()
        {
            { ViewTypes.About, AddController(new llllr()) },
            { ViewTypes.Help, AddController(new llrrl()) },
            { ViewTypes.History, AddController(new llrrr()) },
            { ViewTypes.License, AddController(new lltrt()) },
            { ViewTypes.Camera, AddController(new llltr(o_)) },
            { ViewTypes.Login, AddController(new llttl()) },
            { ViewTypes.Update, AddController(new lrlrl()) },
            { ViewTypes.Settings, AddController(new llrlt()) },
            { ViewTypes.RUDI, AddController(new lrlll()) },
            { ViewTypes.FileManager, AddController(new llrll(o_)) },
            { ViewTypes.Snapshots, AddController(new lrllr(o_)) },
            { ViewTypes.KitStatus, AddController(new lltrr()) },
            { ViewTypes.HistoryAnalysis, AddController(new llrrt()) },
            { ViewTypes.HistoryManage, AddController(new llrtl()) },
            { ViewTypes.HistoryReport, AddController(new llrtr()) },
            { ViewTypes.FileCalibration, AddControllerFactory((id) => { return new llltl(id, true); }) },
            { ViewTypes.FileAFConsistency, AddControllerFactory((id) => { return new hj(id, true); }) },
            { ViewTypes.FileApertureSharpness, AddControllerFactory((id) => { return new ik(id, true); }) },
            { ViewTypes.FileDustAnalysis, AddControllerFactory((id) => { return new llltt(id, true); }) },
            { ViewTypes.ImageInfo, AddControllerFactory((id) => { return new llrtt(id); }) },
            { ViewTypes.MultiFile, AddControllerFactory((id) => { return new llttr(id, true); }) },
            { ViewTypes.FileRenamer, AddControllerFactory((id) => { return new llrlr(id); }) },
            { ViewTypes.CamCalibration, AddControllerFactory((id) => { return new llltl(id, true); }) },
            { ViewTypes.CamAFConsistency, AddControllerFactory((id) => { return new hj(id, true); }) },
            { ViewTypes.CamApertureSharpness, AddControllerFactory((id) => { return new ik(id, true); }) },
            { ViewTypes.CamDustAnalysis, AddControllerFactory((id) => { return new llltt(id, true); }) },
            { ViewTypes.TargetSetup, AddControllerFactory((id) => { return new lrllt(id); }) },
            { ViewTypes.MultiTest, AddControllerFactory((id) => { return new NORVOLIO.FoCal.Core.Tests.Multi.llttt(id, true); }) },
            { ViewTypes.CalCheck, AddControllerFactory((id) => { return new lllrt(id, true); }) },
            { ViewTypes.KitCheck, AddController(new lltrl()) },
            { ViewTypes.VRTest, AddControllerFactory((id) => { return new lrlrr(id, true); }) },
            { ViewTypes.AFCheck, AddControllerFactory((id) => { return new llllt(id, true); }) }
        };
    }

    /// <summary>
    /// The lock makes the lazy creation happen once even with concurrent callers. Views missing
    /// from the table throw instead of returning an ID.
    /// </summary>
    internal int ttl(ViewTypes view)
    {
        lock (staticControllerLock)
        {
            if (staticControllers == null) CreateStaticControllers();
            if (staticControllers.TryGetValue(view, out int id)) return id;
            throw new Exception("Unknown controller: " + view.ToString());
        }
    }

    /// <summary>
    /// A reverse lookup over the static map. IDs created by lllr are not in the map, so they return
    /// null, as do IDs matching no entry.
    /// </summary>
    private ViewTypes? GetViewType(int id)
    {
        var views = staticControllers.Where((e) => e.Value == id).Select((e) => e.Key);
        if (views.Count() == 1) return views.First();
        return null;
    }

    /// <summary>
    /// The ID is reserved before the factory runs, and the factory runs while controllerLock is
    /// held. If it throws, the ID is consumed and nothing is added.
    /// </summary>
    private int AddControllerFactory(Func<int, rrlltll> factory)
    {
        lock (controllerLock)
        {
            int id = nextControllerId++;
            controllers.Add(id, factory(id));
            return id;
        }
    }

    /// <summary>
    /// Returns false and warns when the ID is absent, so a double removal is harmless.
    /// </summary>
    internal bool llll(int id)
    {
        lock (controllerLock)
        {
            if (controllers.Remove(id)) return true;
            log.Warning($"Trying to remove controller {id} but it doesn't exist");
            return false;
        }
    }

    /// <summary>
    /// Creates a fresh dynamic test controller built with the flag false, unlike the static ones.
    /// It returns its ID, or null for an unhandled test type.
    /// </summary>
    internal int? lllr(rrrrll.TestTypes type)
    {
        switch (type)
        {
            case rrrrll.TestTypes.FullyAuto:
                return AddControllerFactory((id) => { return new llltl(id, false); });
            case rrrrll.TestTypes.AFConsistency:
                return AddControllerFactory((id) => { return new hj(id, false); });
            case rrrrll.TestTypes.ApertureSharpness:
                return AddControllerFactory((id) => { return new ik(id, false); });
            case rrrrll.TestTypes.DustAnalysis:
                return AddControllerFactory((id) => { return new llltt(id, false); });
            case rrrrll.TestTypes.MultiTest:
                return AddControllerFactory((id) => { return new NORVOLIO.FoCal.Core.Tests.Multi.llttt(id, false); });
            case rrrrll.TestTypes.CalCheck:
                return AddControllerFactory((id) => { return new lllrt(id, false); });
            case rrrrll.TestTypes.AFCheck:
                return AddControllerFactory((id) => { return new llllt(id, false); });
            case rrrrll.TestTypes.MultiFile:
                return AddControllerFactory((id) => { return new llttr(id, false); });
            case rrrrll.TestTypes.VRTest:
                return AddControllerFactory((id) => { return new lrlrr(id, false); });
            default:
                log.Error($"Unknown test type {(int)type}");
                return null;
        }
    }

    private int AddController(rrlltll controller)
    {
        lock (controllerLock)
        {
            int id = nextControllerId++;
            controllers.Add(id, controller);
            return id;
        }
    }

    /// <summary>
    /// ID 0 always resolves to this controller itself without taking the lock. Unknown IDs log an
    /// error and return null.
    /// </summary>
    internal rrlltll llrl(int id)
    {
        rrlltll controller = null;
        if (id == 0) return this;
        lock (controllerLock)
        {
            if (!controllers.TryGetValue(id, out controller))
            {
                log.Error("UI requested an unknown controller: " + id.ToString());
                return null;
            }
        }
        return controller;
    }

    /// <summary>
    /// Runs each test controller's trtl while controllerLock is held, so controllers cannot be
    /// added or removed during the loop.
    /// </summary>
    private void NotifyControllersUsbRemoved()
    {
        lock (controllerLock)
        {
            foreach (var entry in controllers)
            {
                if (entry.Value is rrtl test) test.trtl();
            }
        }
    }

    /// <summary>
    /// Same as the removal path but calls trrt on each test controller.
    /// </summary>
    private void NotifyControllersUsbAdded()
    {
        lock (controllerLock)
        {
            foreach (var entry in controllers)
            {
                if (entry.Value is rrtl test) test.trrt();
            }
        }
    }

    /// <summary>
    /// Copies runningTest locally so a concurrent lltt cannot null it between the check and the
    /// use. It returns false when there is no test or the controller is not an rrtl.
    /// </summary>
    private bool IsRunningTestExiting()
    {
        dy test = runningTest;
        if (test == null) return false;
        return (llrl(test.ControllerId) as rrtl)?.x_ ?? false;
    }

    /// <summary>
    /// Throws if a test is already recorded, so callers must pair it with lltt. TestType falls back
    /// to rlll.l when the controller is not an rrtl, and View comes from the static map (null for
    /// dynamic IDs). When lltrl.cu_ is set, both are overridden to the kit-check values. The event
    /// carries null; the UI reads the details through dv.rr.
    /// </summary>
    internal void lltr(int id)
    {
        if (runningTest != null) throw new Exception("Running test already set!");
        dy test = new dy();
        test.ControllerId = id;
        rrtl controller = llrl(id) as rrtl;
        test.TestType = controller?.rlt ?? rlll.l;
        test.View = GetViewType(id);
        if (lltrl.cu_)
        {
            test.TestType = rlll.tt;
            test.View = ViewTypes.KitCheck;
        }
        runningTest = test;
        r(EventTypes.RunningTestUpdate, null);
    }

    /// <summary>
    /// Only the controller that set the running test may clear it; any other ID throws. Clearing
    /// when nothing is set only warns.
    /// </summary>
    internal void lltt(int id)
    {
        if (runningTest == null)
        {
            log.Warning("Not clearing running test as already cleared");
            return;
        }
        if (runningTest.ControllerId != id)
        {
            log.Error("Attempt to clear controller by one that did not set!");
            throw new Exception("Running controller cannot be cleared.");
        }
        runningTest = null;
        r(EventTypes.RunningTestUpdate, null);
    }

    private dy GetRunningTest()
    {
        return runningTest;
    }

    public bool lttr
    {
        get { return runningTest != null; }
    }

    /// <summary>
    /// Returns whether the app may close. Once the user has confirmed, later calls return true
    /// immediately. With a test running, it shows a blocking Cancel/Yes modal, where rlll.rt is
    /// shown under rlll.llr's name; only Yes allows closing. With no test, it tries to close the
    /// camera, and any exception there is logged while the close still goes ahead.
    /// </summary>
    public bool lrlr()
    {
        log.Info("App close requested...");
        if (closeConfirmed)
        {
            log.Info("User has already agreed to app closing");
            return true;
        }
        if (lttr)
        {
            rlll testType = runningTest.TestType;
            if (testType == rlll.rt) testType = rlll.llr;
            string testName = testType.ToDisplayName();
            rttr[] buttons = new rttr[]
            {
                new rttr(NORVOLIO.FoCal.Common.Resources.Strings.llltl, ButtonMeanings.Cancel, lttl.r),
                new rttr(NORVOLIO.FoCal.Common.Resources.Strings.lltll, ButtonMeanings.Yes, lttl.ll)
            };
            if (rrtl(string.Format(NORVOLIO.FoCal.Common.Resources.Strings.ttltl, testName), NORVOLIO.FoCal.Common.Resources.Strings.rllrtt, global::ltrt.r, buttons, false).l == ButtonMeanings.Yes)
            {
                log.Warning("Quitting while test in progress on user request.");
                closeConfirmed = true;
                return true;
            }
            return false;
        }
        if (lrrr != null)
        {
            log.Info("Disconnecting camera...");
            try
            {
                o_.CloseCamera();
                log.Info("Disconnected.");
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown trying to disconnect from camera: " + ex.Message);
            }
        }
        return true;
    }

    private void OnUIReady()
    {
        HandleUIReady();
    }

    /// <summary>
    /// uiReady is static, so this body runs once per process, including after Reinitialise. At most
    /// one of the first three alerts is added: the n_ version notice, else the notice behind flag
    /// 201, else the one behind flag 200 when ttl.g_ is set. Dismissing those two sets their flag
    /// through the close action. The licence or support reminders, backup reminder and background
    /// tasks follow.
    /// </summary>
    private void HandleUIReady()
    {
        if (uiReady) return;
        uiReady = true;
        if (AppUtilities.n_)
        {
            string version = PlatformUtilities.Instance.GetFriendlyReleaseVersionString(false);
            trrr(lttl.r, string.Format(NORVOLIO.FoCal.Common.Resources.Strings.rrltrt, version), global::llllr.rrlt, NORVOLIO.FoCal.Common.Resources.Strings.lrtrlr, true, null);
        }
        else if (!llrlt.rr(201))
        {
            trrr(lttl.r, NORVOLIO.FoCal.Common.Resources.Strings.rrrllr, rltllr.GetHelpURL(rltllr.Code.TOPIC_2120), NORVOLIO.FoCal.Common.Resources.Strings.trr, true, () =>
            {
                log.Info("WiFi Info Alert Closed");
                llrlt.rl(201);
            });
        }
        else if (!llrlt.rr(200) && global::ttl.g_)
        {
            trrr(lttl.r, NORVOLIO.FoCal.Common.Resources.Strings.lltrtr, "https://www.product-site.example/products.html", NORVOLIO.FoCal.Common.Resources.Strings.trr, true, () =>
            {
                log.Info("Mobile App Alert Closed");
                llrlt.rl(200);
            });
        }

        if (global::ttl.lr)
        {
            if (global::llt.l().tt(out DateTime expiry) == global::llt.ba.ll)
            {
                // The cast truncates toward zero. An expiry 10.7 days ahead gives 10 and the
                // formatted text. An expiry 12 hours past gives -0.5, which becomes 0 and selects
                // the "today" text.
                int days = (int)(expiry - DateTime.Now).TotalDays;
                if (days < 30 && days >= 0)
                {
                    string text = days == 0 ? NORVOLIO.FoCal.Common.Resources.Strings.rrrrtl : string.Format(NORVOLIO.FoCal.Common.Resources.Strings.rrrrrt, days);
                    trrr(lttl.t, text, "https://blog.product-site.example/contact-support/", NORVOLIO.FoCal.Common.Resources.Strings.lrllr, true, null);
                }
            }
            else
            {
                log.Error("Failed to get CL info.");
            }
        }
        else
        {
            if (global::llt.l().lll(out DateTime? supportExpiry) == global::llt.ba.ll)
            {
                if (supportExpiry.HasValue)
                {
                    // Truncation means days only drops below zero once the date is at least a full
                    // day past. That case shows the expired alert with the long date format; 0 to
                    // 29 days shows the warning.
                    int days = (int)(supportExpiry.Value - DateTime.Now).TotalDays;
                    if (days < 30 && days >= 0)
                    {
                        string text = days == 0 ? NORVOLIO.FoCal.Common.Resources.Strings.rrrrtt : string.Format(NORVOLIO.FoCal.Common.Resources.Strings.rrrrtr, days);
                        trrr(lttl.t, text, rltllr.GetHelpURL(rltllr.Code.TOPIC_2200), NORVOLIO.FoCal.Common.Resources.Strings.ltlllr, false, null);
                    }
                    else if (days < 0)
                    {
                        trrr(lttl.ll, string.Format(NORVOLIO.FoCal.Common.Resources.Strings.rrrtll, supportExpiry.Value.ToString("D")), rltllr.GetHelpURL(rltllr.Code.TOPIC_2200), NORVOLIO.FoCal.Common.Resources.Strings.trltl, false, null);
                    }
                }
                else
                {
                    log.Warning("No support expiry date returned");
                }
            }
            else
            {
                log.Error("Failed to get SED info (OK if there's no license)");
            }
        }

        // A backup 45.5 days ago gives sinceBackup.Days = 45 in the message. Anything up to
        // exactly 30 days shows nothing.
        TimeSpan sinceBackup = DateTime.UtcNow - NORVOLIO.FoCal.Core.Database.DbExtensions.LastBackupDate;
        if (sinceBackup > TimeSpan.FromDays(30))
        {
            trrt(lttl.lr, string.Format(NORVOLIO.FoCal.Common.Resources.Strings.lrrrr, sinceBackup.Days), rrrl.lt, NORVOLIO.FoCal.Common.Resources.Strings.ltlt, true, null);
        }
        // These five tasks start together and are not ordered relative to one another.
        Task.Run(CheckSavedCameraSettings);
        Task.Run(CheckForUpdates);
        Task.Run(UpdateNoticeAlert);
        Task.Run(StartRnpMonitoring);
        Task.Run(ImportPendingAssociatedFile);
    }

    /// <summary>
    /// Same route and link text as the startup backup alert, but without a day count.
    /// </summary>
    internal void ShowBackupReminder()
    {
        trrt(lttl.lr, NORVOLIO.FoCal.Common.Resources.Strings.lrrrt, rrrl.lt, NORVOLIO.FoCal.Common.Resources.Strings.ltlt, true, null);
    }

    internal void ClearNoticeAlert()
    {
        if (noticeAlertId.HasValue)
        {
            RemoveAlert(noticeAlertId.Value);
            noticeAlertId = null;
        }
    }

    /// <summary>
    /// An empty notice removes any existing notice alert. A non-empty notice only adds an alert
    /// when none is shown, so a changed text does not replace an alert already present.
    /// </summary>
    private void UpdateNoticeAlert()
    {
        string notice = lrlrt.rr();
        if (string.IsNullOrEmpty(notice))
        {
            ClearNoticeAlert();
            return;
        }
        if (!noticeAlertId.HasValue)
        {
            noticeAlertId = trrt(lttl.t, string.Format(NORVOLIO.FoCal.Common.Resources.Strings.tt, notice), rrrl.t, NORVOLIO.FoCal.Common.Resources.Strings.rrtrl, true, null);
        }
    }

    /// <summary>
    /// Waits up to 10000 ms for resources and gives up without checking on timeout. The alert ID is
    /// kept so ltll can remove it once the settings are dealt with.
    /// </summary>
    private void CheckSavedCameraSettings()
    {
        log.Info("Waiting for Resources to be loaded...");
        if (!llrr.lrr.l(10000))
        {
            log.Error("Timeout waiting for resources to load to complete - this can be ignored, but is unusual...");
            return;
        }
        log.Success("Resources are ready");
        log.Info("Checking for saved camera settings");
        var settings = lrlrt.lrtr();
        if (settings != null)
        {
            string name = settings.GetDisplayName();
            settingsAlertId = trrt(lttl.t, string.Format(NORVOLIO.FoCal.Common.Resources.Strings.rlrttt, name), rrrl.r, NORVOLIO.FoCal.Common.Resources.Strings.rrtlt, true, null);
            log.Info("Unrestored settings available.");
            return;
        }
        log.Info("No camera settings to restore");
    }

    /// <summary>
    /// async void, so callers cannot await it; all failures in the fetch path are caught and
    /// logged. The message comes from a version-specific online Markdown file, or from the local
    /// path in rltlll.llr when that is set. A 404 just means there is no message. A non-empty
    /// message is shown as a blocking info modal with OK only.
    /// </summary>
    public async void CheckStartupMessage()
    {
        string message = null;
        if (rltlll.llr == null)
        {
            string url = "https://www.product-site.example/md/startup/" + PlatformUtilities.Instance.GetAppVersionPlusOSIDString(true) + ".md";
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    HttpResponseMessage response = await client.GetAsync(url);
                    if (response.IsSuccessStatusCode)
                    {
                        message = await response.Content.ReadAsStringAsync();
                    }
                    else if (response.StatusCode == HttpStatusCode.NotFound)
                    {
                        log.Info("No startup MD for this version.");
                    }
                    else
                    {
                        log.Warning("Startup MD check returned unexpected status: " + response.ReasonPhrase);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown trying to check for startup message: " + ex.Message);
                return;
            }
        }
        else
        {
            string path = rltlll.llr;
            if (File.Exists(path)) message = File.ReadAllText(path);
        }
        if (!string.IsNullOrEmpty(message))
        {
            rrtl(message, NORVOLIO.FoCal.Common.Resources.Strings.ltttrl, global::ltrt.ll, NORVOLIO.FoCal.Core.X.DialogButton.OkOnly, false);
        }
    }

    /// <summary>
    /// Removes the saved-settings alert added by CheckSavedCameraSettings; it does nothing if none
    /// is shown.
    /// </summary>
    public void ltll()
    {
        if (settingsAlertId.HasValue)
        {
            RemoveAlert(settingsAlertId.Value);
            settingsAlertId = null;
        }
    }

    /// <summary>
    /// The event is reset before the PlaySound event is sent, so a finish signal from an earlier
    /// sound cannot satisfy this wait. A timeout of 0 returns true without waiting. Otherwise it
    /// returns the UI's reported result, or false on timeout.
    /// </summary>
    public bool PlaySound(SoundTypes sound, int timeoutMs)
    {
        soundFinishedEvent.Reset();
        r(EventTypes.PlaySound, sound);
        if (timeoutMs == 0)
        {
            log.Info("Playing sound but not waiting for finish");
            return true;
        }
        log.Info("Waiting for sound finish notification...");
        if (!soundFinishedEvent.WaitOne(timeoutMs))
        {
            log.Warning("Timeout waiting for audio event to finish");
            return false;
        }
        log.Success("Sound finished playing");
        return soundResult;
    }

    /// <summary>
    /// soundResult is written before the event is set, so PlaySound reads the new value after its
    /// wait ends.
    /// </summary>
    private void OnSoundFinished(bool ok)
    {
        log.Info("Audio playback finished at UI - result is " + (ok ? "OK" : "Not OK"));
        soundResult = ok;
        soundFinishedEvent.Set();
    }

    /// <summary>
    /// Applies the " af " replacement first. The platform delegate speaks if it can; otherwise the
    /// text is sent to the UI as a Speak event. Both paths return true.
    /// </summary>
    public bool Speak(string text)
    {
        text = NORVOLIO.Text.Components.FindReplace(text, " af ", " a f ");
        if (lrtt.Speak(text)) return true;
        log.Info("Sending speech to browser: " + text);
        r(EventTypes.Speak, text);
        return true;
    }

    /// <summary>
    /// Returns false only for a phrase with no case here; the known phrases return Speak's result.
    /// </summary>
    public bool SpeakPhrase(SpeechPhrases phrase)
    {
        switch (phrase)
        {
            case SpeechPhrases.ReviewScreen:
                return Speak(SpeechStrings.tl);
            case SpeechPhrases.Continuing:
                return Speak(SpeechStrings.lr);
            default:
                log.Error("Unknown speech phrase: " + phrase.ToString());
                return false;
        }
    }

    /// <summary>
    /// 3 gives "plus 3", 0 gives "0" and -2 gives "-2".
    /// </summary>
    private string FormatAdjustment(int value)
    {
        if (value <= 0) return value.ToString();
        return "plus " + value.ToString();
    }

    /// <summary>
    /// Builds one spoken sentence: an optional intro, an optional enable prompt, then exactly one
    /// adjustment form. A single value wins. Otherwise, equal wide and tele values use the
    /// one-value zoom text, different ones use the two-value text, and wide-only or tele-only use
    /// their own texts. With no values at all it throws.
    /// </summary>
    private bool SpeakAdjustment(rtrt request)
    {
        StringBuilder sb = new StringBuilder();
        string setting = request.SettingName;
        if (request.IsReturn) sb.Append(SpeechStrings.lll);
        if (request.IsNotEnabled) sb.Append($"Please enable the {setting} setting and then ");
        if (request.SingleAfma.HasValue)
        {
            sb.Append(string.Format(SpeechStrings.llr, setting, FormatAdjustment(request.SingleAfma.Value)));
        }
        else if (request.WideAfma.HasValue && request.TeleAfma.HasValue)
        {
            if (request.WideAfma == request.TeleAfma)
                sb.Append(string.Format(SpeechStrings.tt, setting, FormatAdjustment(request.WideAfma.Value)));
            else
                sb.Append(string.Format(SpeechStrings.tr, setting, FormatAdjustment(request.WideAfma.Value), FormatAdjustment(request.TeleAfma.Value)));
        }
        else if (request.WideAfma.HasValue)
        {
            sb.Append(string.Format(SpeechStrings.lrl, setting, FormatAdjustment(request.WideAfma.Value)));
        }
        else if (request.TeleAfma.HasValue)
        {
            sb.Append(string.Format(SpeechStrings.llt, setting, FormatAdjustment(request.TeleAfma.Value)));
        }
        else
        {
            throw new Exception("Invalid UAM definition");
        }
        return Speak(sb.ToString());
    }

    /// <summary>
    /// Does nothing unless the trt.rl.tltl setting is on. It sleeps 5 s, then polls once a second
    /// until the checker is idle. When an update exists for the configured channel, it adds an
    /// alert and sends SysInfoUpdated so the UI re-reads dv.t.
    /// </summary>
    private void CheckForUpdates()
    {
        if (!trt.rl.tltl) return;
        Task.Delay(5000).Wait();
        while (UpdateChecker.Instance.IsChecking)
        {
            Task.Delay(1000).Wait();
        }
        var channel = UpdateChecker.ChannelFromSetting(trt.rl.rlll);
        if (UpdateChecker.Instance.IsUpdateAvailable(channel))
        {
            var update = UpdateChecker.Instance.GetBestUpdate(channel);
            trrt(lttl.r, string.Format(NORVOLIO.FoCal.Common.Resources.Strings.lrlrll, update?.LatestVersion), rrrl.ll, NORVOLIO.FoCal.Common.Resources.Strings.trr, true, null);
            r(EventTypes.SysInfoUpdated, null);
        }
    }

    /// <summary>
    /// Builds a fresh snapshot on every read of dv.t. IupValid allows one day of grace: an expiry
    /// at 12:00 yesterday is still valid at 10:00 today, because the comparison point is 10:00
    /// yesterday. When the licence call fails, the Iup fields keep their defaults. SystemId formats
    /// the machine ID as eight upper-case hex digits, so 255 becomes "000000FF".
    /// </summary>
    private tlrt GetSystemInfo()
    {
        tlrt info = new tlrt();
        info.Ui3pVersion = "25150.1";
        info.UiVersion = 3;
        info.CcOnly = false;
        info.OsType = PlatformUtilities.Instance.OSType;
        info.OsVersion = PlatformUtilities.Instance.OSVersionString;
        info.FocalType = global::llt.lllt();
        info.FileModeLicensed = global::llt.l().rlt() == global::llt.ba.ll;
        info.FriendlyVersion = rt(false);
        info.Logging = AppUtilities.l_;
        info.Pdo = rltlll.rtr.GetValueOrDefault();
        uint machineId = global::llt.l().trl();
        info.SystemId = new tttr(machineId.ToString("X8"), NORVOLIO.FoCal.Common.Resources.Strings.rlllrr, global::lttt.ll);
        if (global::llt.l().lll(out DateTime? supportExpiry) == global::llt.ba.ll)
        {
            if (supportExpiry.HasValue)
            {
                info.IupValid = supportExpiry.Value >= DateTime.UtcNow - TimeSpan.FromDays(1);
                info.IupExpiryDate = supportExpiry.Value.ToString("yyyy-MM-dd");
            }
            else
            {
                info.IupValid = null;
                info.IupExpiryDate = null;
            }
        }
        info.LicenceProduct = global::ttl.tr;
        info.LicenceState = global::ttl.tt;
        info.LicenceType = global::ttl.lll;
        info.SignupUrl = NORVOLIO.FoCalURL.lms2.SignUp;
        info.SampleData = rrlrl.lrl;
        info.BuildType = PlatformUtilities.Instance.BuildType;
        info.UiScale = (float)trt.rl.lllrl;
        info.FontScale = (float)PlatformUtilities.Instance.PlatformFontScaling;
        info.HotkeyActive = trt.rl.trll;
        info.ExpertMode = trt.rl.ltlr;
        var channel = UpdateChecker.ChannelFromSetting(trt.rl.rlll);
        info.UpdateAvailable = UpdateChecker.Instance.IsUpdateAvailable(channel);
        info.HelpBaseUrl = rltllr.StaticHelpBaseURL;
        info.UiLanguage = NORVOLIO.FoCal.CSharpUI.LocalizationHelper.UiLanguage;
        info.UiLanguages = NORVOLIO.FoCal.CSharpUI.LocalizationHelper.KnownCultureRoots;
        info.FormatLocale = NORVOLIO.FoCal.CSharpUI.LocalizationHelper.FormatCultureName;
        info.IsRawEnabled = trt.rl.trlt;
        info.LowPowerMode = PlatformUtilities.Instance.LowPowerMode;
        info.SupportsUsbTethering = PlatformUtilities.Instance.SupportsUsbTethering;
        info.UiSplash = lttt;
        info.NikonWiFi = trt.rl.trl;
        info.CanonWiFi = trt.rl.tlt;
        return info;
    }

    /// <summary>
    /// True once the ready callback has fired or when none was registered; GetSystemInfo reports it
    /// as UiSplash.
    /// </summary>
    public bool lttt
    {
        get { return ltlt == null; }
    }

    /// <summary>
    /// Asks the UI to go back and waits at most 1000 ms for OnGoBackResult. A late or missing reply
    /// counts as not actioned.
    /// </summary>
    public bool rllt()
    {
        goBackEvent.Reset();
        log.Info("Firing GoBack to UI and waiting for result...");
        r(EventTypes.GoBack, null);
        if (!goBackEvent.WaitOne(1000))
        {
            log.Error("Failed to get GoBack response in time. Returning not-actioned.");
            return false;
        }
        log.Info($"GoBack result is {goBackResult}");
        return goBackResult;
    }

    public void rlrl(Pages page)
    {
        r(EventTypes.RouteToPage, page);
    }

    public void rlrr()
    {
        r(EventTypes.SysInfoUpdated, null);
    }

    /// <summary>
    /// Sends LicenseUpdate and then SysInfoUpdated, so the UI refreshes both the licence view and
    /// the system info that depends on it.
    /// </summary>
    public void rlrt()
    {
        r(EventTypes.LicenseUpdate, null);
        rlrr();
    }

    public void rltl()
    {
        trt.rl.lllll = null;
    }

    /// <summary>
    /// Development and display overrides read from rltlll. l can be called again to re-read them.
    /// </summary>
    internal class ds
    {
        public bool cgw;
        public bool r;
        public int? t;
        public string ll;
        public rlrrtr? lr;

        public ds()
        {
            l();
        }

        /// <summary>
        /// A known device profile name, matched without regard to case, sets a fixed size with
        /// width and height swapped between _P and _L. Any non-empty profile returns early, so an
        /// unknown name leaves lr unchanged (null on first use) and rltlll.rlr is ignored.
        /// </summary>
        public void l()
        {
            cgw = rltlll.rrl ?? false;
            r = rltlll.rll ?? false;
            if (!string.IsNullOrEmpty(rltlll.rlt))
            {
                switch (rltlll.rlt.ToUpper())
                {
                    case "IP12MINI_P": lr = new rlrrtr(375, 812); break;
                    case "IP12MINI_L": lr = new rlrrtr(812, 375); break;
                    case "IP12_P": lr = new rlrrtr(585, 1266); break;
                    case "IP12_L": lr = new rlrrtr(1266, 585); break;
                    case "IPAD10_5_P": lr = new rlrrtr(834, 1194); break;
                    case "IPAD10_5_L": lr = new rlrrtr(1194, 834); break;
                }
                return;
            }
            lr = rltlll.rlr;
        }
    }

    /// <summary>
    /// Only .db3, .snap and .snapdb are accepted, compared in lower case. Before the UI is ready,
    /// the path is stored and true is returned. A second file arriving before then replaces the
    /// first, and ImportPendingAssociatedFile picks it up after HandleUIReady.
    /// </summary>
    public static bool llllt(string path)
    {
        log.Info("Request to open associated file: " + path);
        var ext = System.IO.Path.GetExtension(path)?.ToLower();
        if (!associatedExtensions.Contains(ext))
        {
            log.Warning("Ignoring file with unrecognised extension");
            return false;
        }
        if (uiReady)
        {
            log.Info("UI is ready, handling associated file now");
            return lrrt.OpenAssociatedFile(path);
        }
        else
        {
            log.Info("UI not ready, storing filename to process when ready");
            pendingAssociatedFile = path;
            return true;
        }
    }

    /// <summary>
    /// Starts the import matching the extension in the background and returns true. It does not
    /// wait for the import to finish.
    /// </summary>
    private bool OpenAssociatedFile(string path)
    {
        var ext = System.IO.Path.GetExtension(path)?.ToLower();
        switch (ext)
        {
            case ".db3":
                log.Info("Importing History DB file: " + path);
                lrrt.ImportHistoryDb(path);
                break;
            case ".snap":
            case ".snapdb":
                log.Info("Importing Snapshot file: " + path);
                ImportSnapshot(path);
                break;
            default:
                log.Error("Unknown Associated File extension");
                return false;
        }
        return true;
    }

    /// <summary>
    /// Runs synchronously on the caller's thread. Success, failure and "nothing added" are reported
    /// by ImportDbStream through modals that block that thread until closed.
    /// </summary>
    public static void lllrr(Stream stream)
    {
        log.Info("Importing DB from stream...");
        lrrt.ImportDbStream(stream);
    }

    /// <summary>
    /// Runs on the thread pool. When the ttl.r check fails, an error modal is shown and nothing is
    /// imported. The import goes through llrrr.rtr, which reopens the file and calls lllrr. The
    /// continuation reports faults raised outside ImportDbStream's own catch, such as the file
    /// failing to open.
    /// </summary>
    private void ImportHistoryDb(string path)
    {
        Task.Run(() =>
        {
            if (!global::ttl.r(rltrlr.rl))
            {
                rtll(UIMsgStrings.llltl, UIMsgStrings.lllrt);
                return;
            }
            global::llrrr.rtr(path);
            pendingAssociatedFile = null;
        }).ContinueWith((task) =>
        {
            if (task.IsFaulted)
            {
                log.Exception(task.Exception, "DB import failed");
                rtll(UIMsgStrings.rltr, UIMsgStrings.llllt);
            }
        });
    }

    /// <summary>
    /// Same pattern as ImportHistoryDb, with its own licence check and messages, importing through
    /// lrllr.ImportFile.
    /// </summary>
    private void ImportSnapshot(string path)
    {
        Task.Run(() =>
        {
            if (!global::ttl.r(rltrlr.rll))
            {
                rtll(UIMsgStrings.rtrrt, UIMsgStrings.rtltt);
                return;
            }
            lrllr.ImportFile(path);
            pendingAssociatedFile = null;
        }).ContinueWith((task) =>
        {
            if (task.IsFaulted)
            {
                log.Exception(task.Exception, "Snapshot import failed");
                rtll(UIMsgStrings.rltr, UIMsgStrings.trll);
            }
        });
    }

    /// <summary>
    /// The number added is the result count after minus before. With 120 before and 150 after, the
    /// message gets 30 and 150. Zero added shows the other message. Any exception, including one
    /// from the restore, shows the generic import error.
    /// </summary>
    void ImportDbStream(Stream stream)
    {
        try
        {
            if (!global::ttl.r(rltrlr.rl))
            {
                rtll(UIMsgStrings.llltl, UIMsgStrings.lllrt);
                return;
            }
            int countBefore = NORVOLIO.FoCal.Core.Database.NORVOLIOFramework.FoCalDB.ResultCount;
            log.Info("Importing DB");
            NORVOLIO.FoCal.Core.Database.DbExtensions.RestoreDb(stream);
            pendingAssociatedFile = null;
            log.Info("Getting DB count");
            int countAfter = NORVOLIO.FoCal.Core.Database.NORVOLIOFramework.FoCalDB.ResultCount;
            int added = countAfter - countBefore;
            if (added == 0)
                rtlt(UIMsgStrings.rrltl, UIMsgStrings.llllt);
            else
                rtlt(string.Format(UIMsgStrings.rllr, added, countAfter), UIMsgStrings.llllt);
        }
        catch (Exception ex)
        {
            log.Exception(ex, "DB import failed");
            rtll(UIMsgStrings.rltr, UIMsgStrings.llllt);
        }
    }

    private static readonly string[] associatedExtensions = new string[] { ".db3", ".snap", ".snapdb" };
    /// <summary>
    /// Static so the static llllt can store a path before the UI is ready. Each successful import
    /// path clears it.
    /// </summary>
    private static string pendingAssociatedFile = null;
    private bool closeConfirmed;
    private int? noticeAlertId;
    private int? settingsAlertId;
    /// <summary>
    /// Static and only ever set to true, by HandleUIReady; llllt reads it to decide between
    /// importing now and deferring.
    /// </summary>
    private static bool uiReady = false;
    private bool soundResult;

    /// <summary>
    /// Created empty here; RunTestOption looks its actions up by dx value.
    /// </summary>
    private static readonly Dictionary<dx, Action<rrrr>> testOptions = new Dictionary<dx, Action<rrrr>>();

    /// <summary>
    /// Payload read through dv.rr. Its fields carry the attribute names "cid", "type" and "view".
    /// </summary>
    [rrlrltl]
    private class dy
    {
        [rltrttl("cid", false)]
        public int ControllerId;
        [rltrttl("type", false)]
        public rlll TestType;
        [rltrttl("view", false)]
        public ViewTypes? View;
    }
    private readonly ManualResetEvent soundFinishedEvent = new ManualResetEvent(false);
    private dz supportInfo;
    /// <summary>
    /// Guards supportInfo so concurrent rltt callers trigger at most one request at a time.
    /// </summary>
    private readonly object supportInfoLock = new object();
    /// <summary>
    /// Snapshot of the subscription state. gfs values l, r and t map to rltl r, t and ll, and
    /// anything else maps to rltl.l.
    /// </summary>
    internal class dz
    {
        public DateTime cgx;
        public rltl r;

        public static dz l(rrltlt.aog state)
        {
            return new dz() { cgx = state.r, r = state.gfs == rrltlt.aof.l ? global::rltl.r : state.gfs == rrltlt.aof.r ? global::rltl.t : state.gfs == rrltlt.aof.t ? global::rltl.ll : global::rltl.l };
        }
    }

    /// <summary>
    /// Returns the cached value unless force is set. When ttl.tl holds, it returns null without
    /// touching the cache. Otherwise it blocks on the request while holding the lock, so concurrent
    /// callers wait and then get the value just fetched. Reinitialise clears the cache.
    /// </summary>
    internal dz rltt(bool force = false)
    {
        lock (supportInfoLock)
        {
            if (supportInfo != null && !force) return supportInfo;
            if (global::ttl.tl) return null;
            log.Info("No support info available (or forcing update) - requesting...");
            supportInfo = RequestSupportInfo().Result;
            return supportInfo;
        }
    }

    /// <summary>
    /// Turns the callback API into a task. A thread-pool thread waits with no timeout until the
    /// callback signals. A null state gives a null result.
    /// </summary>
    async Task<dz> RequestSupportInfo()
    {
        return await Task.Run(() =>
        {
            ManualResetEvent goev = new ManualResetEvent(false);
            dz result = null;
            rrltlt.l().lrr((results, state) =>
            {
                log.Info("RequestSubscriptionState result is " + results.ToString());
                result = state != null ? dz.l(state) : null;
                goev.Set();
            });
            goev.WaitOne();
            return result;
        });
    }

    /// <summary>
    /// The close-command argument. The UI sends a dictionary with "button" and "dsa" keys.
    /// </summary>
    [rrlrltl]
    private class ea
    {
        [rltrttl("button", false)]
        public ButtonMeanings Button;
        [rltrttl("dsa", false)]
        public bool DontShowAgain;

        /// <summary>
        /// Both keys are read with the dictionary indexer, so a missing key throws
        /// KeyNotFoundException.
        /// </summary>
        public static ea Parse(object value)
        {
            var fields = value as Dictionary<string, object>;
            return new ea()
            {
                Button = (ButtonMeanings)rltrttr.t(fields["button"]),
                DontShowAgain = rltrttr.rl(fields["dsa"])
            };
        }
    }
    /// <summary>
    /// Written by OnModalClosed and read by the waiting modal methods only after modalClosedEvent
    /// fires.
    /// </summary>
    private ButtonMeanings modalButton;
    private bool modalDontShowAgain;

    /// <summary>
    /// Stores the results before setting the event, so the waiter reads this close's button and
    /// flag. rrtt also calls it to close a modal from code.
    /// </summary>
    private void OnModalClosed(ea closed)
    {
        modalButton = closed.Button;
        modalDontShowAgain = closed.DontShowAgain;
        log.Info($"Modal message closed ({modalButton}) - setting event");
        modalClosedEvent.Set();
    }

    private ManualResetEvent modalClosedEvent = new ManualResetEvent(false);
    /// <summary>
    /// The bound value of dv.ll. The modal waiters set it back to null after a close.
    /// </summary>
    private eb? modalType;

    private eb? GetModalType()
    {
        return modalType;
    }

    private object modalDefinition;

    private object GetModalDefinition()
    {
        return modalDefinition;
    }

    /// <summary>
    /// What a modal returns: l is the button pressed and r the don't-show-again flag.
    /// </summary>
    internal class ec
    {
        public ButtonMeanings l;
        public bool r;
    }

    private object modalLock = new object();
    /// <summary>
    /// Callers set modalType and modalDefinition just before calling, and the values are copied
    /// before taking the lock because another caller may overwrite them while this one waits. They
    /// are written back inside the lock. The wait pumps UI requests so commands such as
    /// OnModalClosed can be served while this thread blocks. modalDefinition is left in place
    /// afterwards.
    /// </summary>
    private ec ShowModalAndWait()
    {
        FireReadyCallback();
        eb? ownType = modalType;
        object ownDefinition = modalDefinition;
        // modalLock means only one caller at a time can show a modal, wait for its close and read
        // modalButton and modalDontShowAgain.
        lock (modalLock)
        {
            modalType = ownType;
            modalDefinition = ownDefinition;
            modalClosedEvent.Reset();
            r(EventTypes.ShowModal, modalType);
            log.Info("Waiting for modal message to close");
            JavascriptServer.WaitPumpingUIRequests(modalClosedEvent);
            modalType = null;
            log.Info($"Modal msg dismissed: button={modalButton}, dsa={modalDontShowAgain}");
            r(EventTypes.ModalDismiss, null);
            return new ec() { l = modalButton, r = modalDontShowAgain };
        }
    }

    /// <summary>
    /// Uses the same copy-and-restore pattern as ShowModalAndWait. onShown runs after ShowModal is
    /// sent. If hotkey setup throws, it restores with rtlrt and continues as a plain modal. The
    /// first rtlrl call's result is discarded, so only presses reported by later calls end the
    /// wait. Each loop pass pumps for up to 100 ms and checks, in order, for a close, test exit,
    /// then hotkey.
    /// </summary>
    private ec WaitForModalOrHotkey(Action onShown, Action onHotkey, bool stopOnFinish, bool releaseOnTestExit = false)
    {
        bool useHotKey = trt.rl.trll;
        eb? ownType = modalType;
        object ownDefinition = modalDefinition;
        lock (modalLock)
        {
            modalType = ownType;
            modalDefinition = ownDefinition;
            modalClosedEvent.Reset();
            r(EventTypes.ShowModal, modalType);
            onShown?.Invoke();
            if (useHotKey)
            {
                try
                {
                    lrrr.rtlrr(stopOnFinish);
                }
                catch (Exception ex)
                {
                    log.Exception(ex, "Hotkey setup failed - restoring and continuing without the hotkey");
                    useHotKey = false;
                    try
                    {
                        lrrr.rtlrt();
                    }
                    catch (Exception ex2)
                    {
                        log.Exception(ex2, "Restore after failed hotkey setup also failed");
                    }
                }
            }
            log.Info("Waiting for UAM request message to close or hotkey action");
            lrrr.rtlrl();
            do
            {
                if (JavascriptServer.WaitPumpingUIRequests(modalClosedEvent, 100))
                {
                    log.Info("Modal Closed.");
                    break;
                }
                if (releaseOnTestExit && IsRunningTestExiting())
                {
                    log.Info("Running test is exiting - releasing mid-test modal wait.");
                    // A test exiting releases the wait as if Cancel were pressed;
                    // modalDontShowAgain keeps whatever value it last had.
                    modalButton = ButtonMeanings.Cancel;
                    break;
                }
                if (useHotKey)
                {
                    // A hotkey press dismisses the modal itself, runs onHotkey, restores the
                    // camera, pauses, and reports OK with the don't-show-again flag false.
                    if (lrrr.rtlrl())
                    {
                        log.Info("Camera hotkey has been pressed.");
                        modalType = null;
                        r(EventTypes.ModalDismiss, null);
                        if (onHotkey != null) onHotkey.Invoke();
                        lrrr.rtlrt();
                        // The pause is capped at one second: a setting of 300 sleeps 300 ms, and
                        // 5000 sleeps 1000 ms.
                        Thread.Sleep(Math.Min(trt.rl.rtlt, 1000));
                        return new ec() { l = ButtonMeanings.OK, r = false };
                    }
                }
            } while (true);
            modalType = null;
            r(EventTypes.ModalDismiss, null);
            if (useHotKey)
            {
                lrrr.rtlrt();
            }
            return new ec() { l = modalButton, r = modalDontShowAgain };
        }
    }

    /// <summary>
    /// The level sets the sound: r, t and unknown levels warn, ll and rl inform, lr asks and lt
    /// succeeds. Speech mode ed.l takes the plain blocking path. ed.r and ed.t use the hotkey wait,
    /// with stopOnFinish true only for ed.r, and set HotkeyDismiss on the dialog.
    /// </summary>
    private ec ShowMessageModal(string message, string title, ltrt level, rttr[] buttons, ed speech, bool allowDontShow)
    {
        SoundTypes st;
        switch (level)
        {
            case global::ltrt.r: st = SoundTypes.NotifyWarning; break;
            case global::ltrt.t: st = SoundTypes.NotifyWarning; break;
            case global::ltrt.ll: st = SoundTypes.NotifyInfo; break;
            case global::ltrt.lr: st = SoundTypes.NotifyQuestion; break;
            case global::ltrt.lt: st = SoundTypes.NotifySuccess; break;
            case global::ltrt.rl: st = SoundTypes.NotifyInfo; break;
            default: st = SoundTypes.NotifyWarning; break;
        }
        bool isSpeech = speech != ed.l;
        var msg = new NORVOLIO.FoCal.Core.X.Dialog() { Type = level, Md = message, Title = title, Buttons = buttons, ShowDsa = allowDontShow, Sound = st, HotkeyDismiss = isSpeech };
        log.Info($"Showing Modal: " + msg.ToString());
        modalType = eb.r;
        modalDefinition = msg;
        if (isSpeech)
        {
            bool stopOnFinish = speech == ed.r;
            return WaitForModalOrHotkey(null, null, stopOnFinish);
        }
        else
        {
            return ShowModalAndWait();
        }
    }

    /// <summary>
    /// Plain modal with no speech or hotkey, blocking until the user closes it.
    /// </summary>
    internal ec rrtl(string message, string title, ltrt level, rttr[] buttons, bool allowDontShow = false)
    {
        return ShowMessageModal(message, title, level, buttons, ed.l, allowDontShow);
    }

    /// <summary>
    /// Always OK-only and never offers don't-show-again. It can be ended by the camera hotkey when
    /// that setting is on.
    /// </summary>
    internal ec rrtr(string message, string title, ltrt level, bool stopOnFinish)
    {
        ed speech = stopOnFinish ? ed.r : ed.t;
        return ShowMessageModal(message, title, level, NORVOLIO.FoCal.Core.X.DialogButton.OkOnly, speech, false);
    }

    /// <summary>
    /// Closes the current modal from code: it sends the dismiss event, then simulates a close with
    /// the given button so any waiter returns.
    /// </summary>
    internal void rrtt(ButtonMeanings button)
    {
        r(EventTypes.ModalDismiss, null);
        OnModalClosed(new ea() { Button = button, DontShowAgain = false });
    }

    /// <summary>
    /// Blocking OK-only modal at level r; rtlr and rtlt below use levels t and ll.
    /// </summary>
    internal ec rtll(string message, string title)
    {
        var result = rrtl(message, title, global::ltrt.r, NORVOLIO.FoCal.Core.X.DialogButton.OkOnly);
        return result;
    }
    internal ec rtlr(string message, string title)
    {
        var result = rrtl(message, title, global::ltrt.t, NORVOLIO.FoCal.Core.X.DialogButton.OkOnly);
        return result;
    }
    internal ec rtlt(string message, string title)
    {
        return rrtl(message, title, global::ltrt.ll, NORVOLIO.FoCal.Core.X.DialogButton.OkOnly);
    }

    /// <summary>
    /// Fire-and-forget version of rtll; the modal still blocks its thread-pool thread and the
    /// result is discarded. rtrr and rtrt do the same for rtlr and rtlt.
    /// </summary>
    internal void rtrl(string message, string title)
    {
        Task.Run(() =>
        {
            return rtll(message, title);
        });
    }

    internal void rtrr(string message, string title)
    {
        Task.Run(() =>
        {
            return rtlr(message, title);
        });
    }

    internal void rtrt(string message, string title)
    {
        Task.Run(() =>
        {
            return rtlt(message, title);
        });
    }

    /// <summary>
    /// Single-value adjustment request for the current camera's lrrr.llltl; withIntro makes the
    /// spoken text start with the return intro.
    /// </summary>
    public bool rttl(int amount, int? secondAmount, bool? option, bool withIntro = false)
    {
        var request = NORVOLIO.FoCal.Core.X.AfmaSetting.CreateSingle(lrrr.llltl, amount, secondAmount, option, true, false);
        request.IsReturn = withIntro;
        return ShowAdjustmentRequest(request);
    }

    public bool rttr(int? amount, int? from, int? to, bool? option, bool withIntro = false)
    {
        var request = NORVOLIO.FoCal.Core.X.AfmaSetting.CreateZoom(lrrr.llltl, amount, from, to, option, true, false);
        request.IsReturn = withIntro;
        return ShowAdjustmentRequest(request);
    }
    /// <summary>
    /// rttt and tlll differ from rttl and rttr in the last two flags passed to the factory. They
    /// pass no option and never set IsReturn.
    /// </summary>
    public bool rttt(int amount)
    {
        return ShowAdjustmentRequest(NORVOLIO.FoCal.Core.X.AfmaSetting.CreateSingle(lrrr.llltl, amount, null, null, false, true));
    }
    public bool tlll(int? from, int? to)
    {
        return ShowAdjustmentRequest(NORVOLIO.FoCal.Core.X.AfmaSetting.CreateZoom(lrrr.llltl, from, to, null, null, false, true));
    }

    /// <summary>
    /// The brand string is "canon" or "nikon", or empty when there is no camera or another maker.
    /// True means OK, which includes a hotkey press. A test exit yields Cancel and so false, and it
    /// can only happen when request.IsRestore is false.
    /// </summary>
    private bool ShowAdjustmentRequest(rtrt request)
    {
        log.Info($"Showing UAM: " + request.ToString());

        request.Brand = lrrr?.rtrlr() switch
        {
            NORVOLIO.GCI.Common.Cameras.Manufacturers.Canon => "canon",
            NORVOLIO.GCI.Common.Cameras.Manufacturers.Nikon => "nikon",
            _ => ""
        };
        modalType = eb.t;
        modalDefinition = request;
        bool spoken = false;
        request.Sound = SoundTypes.NotifyQuestion;
        // The test-exit release is on only when request.IsRestore is false. Speech runs from the onShown
        // callback, so it starts after the modal is shown, and only if the speech setting is on.
        ec result = WaitForModalOrHotkey(() => { if (trt.rl.ttll) { spoken = SpeakAdjustment(request); } }, OnHotkeyContinue, true, !request.IsRestore);
        return result.l == ButtonMeanings.OK;
    }

    /// <summary>
    /// Speak returns true, so the success sound plays exactly when the speech setting is off. It
    /// does not wait for the sound to finish.
    /// </summary>
    private void OnHotkeyContinue()
    {
        bool spoken = false;
        if (trt.rl.ttll)
        {
            spoken = SpeakPhrase(SpeechPhrases.Continuing);
        }
        if (!spoken)
        {
            lrrt.PlaySound(SoundTypes.NotifySuccess, 0);
        }
    }

    /// <summary>
    /// Only Accept counts as yes; any other button returns false.
    /// </summary>
    internal bool tlrl(tlll question)
    {
        question.Sound = SoundTypes.NotifyQuestion;
        modalType = eb.ll;
        modalDefinition = question;
        var msg = ShowModalAndWait();
        return msg.l == ButtonMeanings.Accept;
    }

    /// <summary>
    /// The sound is stored in the warning's ll field; true only when OK is pressed.
    /// </summary>
    internal bool tlrr(tllr warning)
    {
        warning.ll = SoundTypes.NotifyWarning;
        modalType = eb.lr;
        modalDefinition = warning;
        var msg = ShowModalAndWait();
        return msg.l == ButtonMeanings.OK;
    }

    /// <summary>
    /// The sound is stored in the success's t field; true only when OK is pressed.
    /// </summary>
    internal bool tlrt(tllt success)
    {
        success.t = SoundTypes.NotifySuccess;
        modalType = eb.rl;
        modalDefinition = success;
        var msg = ShowModalAndWait();
        return msg.l == ButtonMeanings.OK;
    }

    /// <summary>
    /// A modal of type rr with no definition. ShowModal is sent before modalLock is taken, and the
    /// method then waits under the lock until a close arrives; the button pressed is logged but not
    /// returned.
    /// </summary>
    internal void tltl()
    {
        modalClosedEvent.Reset();
        modalType = eb.rr;
        modalDefinition = null;
        r(EventTypes.ShowModal, modalType);
        lock (modalLock)
        {
            log.Info("Waiting for modal message to close");
            JavascriptServer.WaitPumpingUIRequests(modalClosedEvent);
            modalType = null;
            log.Info($"Modal msg dismissed: button={modalButton}, dsa={modalDontShowAgain}");
            r(EventTypes.ModalDismiss, null);
        }
    }

    /// <summary>
    /// Speaks the review phrase first. Images are sent as JPEG data URIs, downscaled when larger
    /// than 640. A missing reference image leaves ll null. It returns the button pressed.
    /// </summary>
    internal ButtonMeanings tltr(string message, string title, rlrlll image, rlrlll referenceImage = null, string detail = null, string link = null, string linkText = null)
    {
        lrrt.SpeakPhrase(SpeechPhrases.ReviewScreen);
        tlrl im = new tlrl();
        im.l = title;
        im.r = message;
        im.t = llt(image, rlrlll.amu.r, 640);
        im.ll = referenceImage != null ? llt(referenceImage, rlrlll.amu.r, 640) : null;
        im.lr = detail;
        im.lt = link;
        im.rl = linkText;
        im.rr = SoundTypes.NotifyWarning;
        modalType = eb.lt;
        modalDefinition = im;
        return ShowModalAndWait().l;
    }
    private readonly object alertIdLock = new object();
    private int nextAlertId;

    /// <summary>
    /// IDs start at 0 and only increase, so an ID is never reused within a run.
    /// </summary>
    int NextAlertId()
    {
        lock (alertIdLock) { return nextAlertId++; }
    }

    private readonly ConcurrentDictionary<int, ee> alerts = new ConcurrentDictionary<int, ee>();
    private readonly ConcurrentDictionary<int, Action> alertCloseActions = new ConcurrentDictionary<int, Action>();

    /// <summary>
    /// Copies each key into Id before taking the snapshot, so every returned alert carries the ID
    /// that RemoveAlert expects.
    /// </summary>
    ee[] GetAlerts()
    {
        foreach (var e in alerts) e.Value.Id = e.Key;
        return alerts.Values.ToArray();
    }

    /// <summary>
    /// Serialized alert as the UI receives it through dv.lt; Href and Route are alternatives chosen
    /// by the trrr and trrt builders.
    /// </summary>
    [rrlrltl]
    private class ee
    {
        [rltrttl("id", false)]
        public int Id;
        [rltrttl("text", false)]
        public string Text;
        [rltrttl("type", false)]
        public lttl Type;
        [rltrttl("href", false)]
        public string Href;
        [rltrttl("route", false)]
        public rrrl? Route;
        [rltrttl("linkText", false)]
        public string LinkText;
        [rltrttl("closeOnLinkClick", false)]
        public bool CloseOnLinkClick;
    }

    /// <summary>
    /// Payload of DBMaintenanceStatus: the task name with done and total counts, as sent by llrrr.
    /// </summary>
    [rrlrltl]
    public class ef
    {
        [rltrttl("task", false)]
        public string l;
        [rltrttl("done", false)]
        public int r;
        [rltrttl("total", false)]
        public int t;
    }

    /// <summary>
    /// An unknown ID drops any leftover close action, warns and sends no update. A found alert's
    /// close action runs on the thread pool, so the flag-setting callbacks from HandleUIReady never
    /// block the caller.
    /// </summary>
    void RemoveAlert(int id)
    {
        Action closeAction;
        if (!alerts.TryRemove(id, out ee removed)) { alertCloseActions.TryRemove(id, out closeAction); log.Warning($"Ignoring request to remove alert {id} as it's not present"); return; }
        if (alertCloseActions.TryRemove(id, out closeAction)) Task.Run(() => { closeAction?.Invoke(); });
        r(EventTypes.AlertStateUpdate, null);
    }

    /// <summary>
    /// Clears every alert without running their close actions, then tells the UI to refresh.
    /// </summary>
    internal void trlt()
    {
        alerts.Clear();
        r(EventTypes.AlertStateUpdate, null);
    }

    /// <summary>
    /// Alert with text only. trrr adds a web link, trrt a route inside the app, and all three
    /// return the ID for a later RemoveAlert.
    /// </summary>
    internal int trrl(lttl type, string text)
    {
        return trtl(type, text, null, null, null, false);
    }

    internal int trrr(lttl type, string text, string href, string linkText, bool closeOnLinkClick, Action onClose = null)
    {
        return trtl(type, text, href, null, linkText, closeOnLinkClick, onClose);
    }

    internal int trrt(lttl type, string text, rrrl route, string linkText, bool closeOnLinkClick, Action onClose = null)
    {
        return trtl(type, text, null, route, linkText, closeOnLinkClick, onClose);
    }

    /// <summary>
    /// A failed add is only logged, and the ID is still returned and the update still sent.
    /// </summary>
    internal int trtl(lttl type, string text, string href, rrrl? route, string linkText, bool closeOnLinkClick, Action onClose = null)
    {
        int cid = NextAlertId();
        if (!alerts.TryAdd(cid, new ee() { Id = cid, Text = text, Type = type, Href = href, Route = route, LinkText = linkText, CloseOnLinkClick = closeOnLinkClick })) log.Error("Failed to add alert");
        if (onClose != null) { if (!alertCloseActions.TryAdd(cid, onClose)) log.Error("Failed to add alert close action"); }
        r(EventTypes.AlertStateUpdate, null);
        return cid;
    }

    public void trtr(bool enabled)
    {
        o_.lltr(enabled);
    }

    private bool cameraMeasuring;
    /// <summary>
    /// Stores the flag for dv.rl and pushes the new value to the UI at once.
    /// </summary>
    public void trtt(bool measuring)
    {
        cameraMeasuring = measuring;
        r(EventTypes.CameraIsMeasuringChange, measuring);
    }

    bool IsCameraMeasuring()
    {
        return cameraMeasuring;
    }

    /// <summary>
    /// Handles the current state after subscribing, so a device already connected at startup is set
    /// up without waiting for a connect event.
    /// </summary>
    void StartRnpMonitoring()
    {
        llrrttt.RnpClientEventA += OnRnpConnected;
        llrrttt.RnpClientEventB += OnRnpDisconnected;
        HandleRnpConnect();
    }

    void OnRnpConnected()
    {
        HandleRnpConnect();
    }

    void OnRnpDisconnected()
    {
        NotifyRnpState();
    }

    /// <summary>
    /// Only runs when an RNP device is present and connected. It adds a route alert with llrt.lr
    /// when llrt.t reports a difference.
    /// </summary>
    void CheckRnpResourceVersion()
    {
        rltrltr rnp = llrrttt.lrt;
        if (rnp != null && rnp.IsConnected)
        {
            if (llrt.t(rnp))
            {
                trrt(lttl.t, string.Format(NORVOLIO.FoCal.Common.Resources.Strings.ltlttl, llrt.lr), rrrl.rl, NORVOLIO.FoCal.Common.Resources.Strings.ltrrtl, true);
            }
        }
    }

    /// <summary>
    /// Serialises HandleRnpConnect between the startup task and connect events.
    /// </summary>
    private readonly object rnpLock = new object();
    /// <summary>
    /// Remembers a key that failed with ResponseMismatch or InvalidKey, so the same key is not
    /// tried again until the setting changes.
    /// </summary>
    private string lastFailedRnpKey;
    /// <summary>
    /// Sends RNPConnectStateChange once connected and again at the end. Initialisation runs only
    /// with a new key, a licence code and a successful service check. A rejected service adds an
    /// alert and returns early, and other results add a notice and return early. An exception
    /// during Initialise sends one more state event and returns.
    /// </summary>
    void HandleRnpConnect()
    {
        lock (rnpLock)
        {
            rltrltr rnp = llrrttt.lrt;
            if (rnp == null)
            {
                log.Info("RNP is null - no connect to handle.");
                return;
            }
            if (!rnp.IsConnected)
            {
                log.Warning("RNP is present but reporting not connected.");
                return;
            }
            r(EventTypes.RNPConnectStateChange, null);
            var rnpKey = trt.rl.ltrt;
            if (rnpKey != lastFailedRnpKey)
            {
                if (LicenceServiceAccess.HasLicenceCode)
                {
                    switch (LicenceServiceAccess.CheckService())
                    {
                        case LicenceServiceAccess.CheckResult.Success:
                            rltrltr.ConnectResult connectResult;
                            try
                            {
                                connectResult = rnp.Initialise(rnpKey);
                            }
                            catch (Exception ex)
                            {
                                log.Error("Exception on initialising RUDI: " + ex.Message);
                                r(EventTypes.RNPConnectStateChange, null);
                                return;
                            }
                            if (connectResult == rltrltr.ConnectResult.Success)
                            {
                                CheckRnpResourceVersion();
                                if (LicenceServiceAccess.IsRegionMatch() == false)
                                {
                                    var nddd = lrlll.LookupCountry(LicenceServiceAccess.GetRegionCode());
                                    var oiun = lrlll.LookupCountry(LicenceServiceAccess.GetCurrentRegion());
                                    rtlr(string.Format(NORVOLIO.FoCal.Common.Resources.Strings.tttll, nddd, oiun), NORVOLIO.FoCal.Common.Resources.Strings.lrltr);
                                }
                            }
                            else
                            {
                                log.Error($"Failed to init connection, result={connectResult}");
                                switch (connectResult)
                                {
                                    case rltrltr.ConnectResult.ResponseMismatch:
                                        lastFailedRnpKey = rnpKey;
                                        lrtr.WriteErrorMsg(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.tlrtl + "\n\n" + NORVOLIO.FoCal.Core.Resources.UIMsgStrings.tlrlt);
                                        break;
                                    case rltrltr.ConnectResult.InvalidKey:
                                        lastFailedRnpKey = rnpKey;
                                        break;
                                    default:
                                        log.Warning($"Failed to connect to RUDI, result is {connectResult}");
                                        break;
                                }
                            }
                            break;
                        case LicenceServiceAccess.CheckResult.Rejected:
                            trrt(lttl.ll, NORVOLIO.FoCal.Common.Resources.Strings.ltrlrr, rrrl.rr, NORVOLIO.FoCal.Common.Resources.Strings.ltrrtl, true);
                            return;
                        default:
                            trrl(lttl.t, NORVOLIO.FoCal.Common.Resources.Strings.ltltrt);
                            return;
                    }
                }
            }
            r(EventTypes.RNPConnectStateChange, null);
        }
    }

    void NotifyRnpState()
    {
        r(EventTypes.RNPConnectStateChange, null);
    }

    public void tttr()
    {
        Task.Run(Reinitialise);
    }

    /// <summary>
    /// Only the "ts" host is handled: the path goes to the TargetSetup controller's tlr when that
    /// controller is an lrllt.
    /// </summary>
    public void tttt(string host, string path)
    {
        log.Info($"Got core link: {host}, {path}");

        if (host == "ts")
        {
            var viewId = ttl(ViewTypes.TargetSetup);
            if (llrl(viewId) is lrllt c) c.tlr(path);
        }
        else
        {
            log.Error($"Unknown host '{host}' for core link.");
        }
    }

    /// <summary>
    /// Runs the USB-removed path: lrltl.t, rrlrl.l(false), then every test controller's trtl.
    /// </summary>
    internal void lllll()
    {
        lrltl.t();
        rrlrl.l(false);
        NotifyControllersUsbRemoved();
    }

    /// <summary>
    /// The lrltl.r arguments are null when no camera is attached. It then calls rrlrl.l(true) and
    /// every test controller's trrt.
    /// </summary>
    internal void llllr()
    {
        lrltl.r(lrrr?.tlrl, lrrr?.tltt);
        rrlrl.l(true);
        NotifyControllersUsbAdded();
    }

    /// <summary>
    /// Key type of testOptions. RunTestOption casts any int to it without checking it is defined.
    /// </summary>
    private enum dx
    {
        l = 0,
        r = 1,
        t = 2,
        ll = 3
    }

    [rrlrllr]
    public enum dt
    {
        l = 0,
        r = 1,
        t = 2
    }

    /// <summary>
    /// Blocks on a restore for the fixed FoCalMobilePro_12M product, then sends licence and
    /// system-info updates.
    /// </summary>
    void RestorePurchases()
    {
        log.Info("CmdRestorePurchases");
        var ir = NORVOLIO.FoCal.Core.Security.IAPHandler.Current.RestoreAsync(NORVOLIO.FoCal.Core.Security.InAppPurchases.FoCalMobilePro_12M).Result;
        rlrt();
    }

    NORVOLIO.FoCal.Core.Security.IAPInfo GetIAPInfo(NORVOLIO.FoCal.Core.Security.InAppPurchases product)
    {
        log.Info("CmdGetIAPInfo");
        var ir = NORVOLIO.FoCal.Core.Security.IAPHandler.Current.GetIAPInfo(product).Result;
        return ir;
    }

    /// <summary>
    /// Blocks until the purchase completes and the product state is updated, then sends the update
    /// events. The outcome message is shown on a thread-pool task, so the command returns its
    /// result without waiting for the user to close it. Results with no case show nothing.
    /// </summary>
    NORVOLIO.FoCal.Core.Security.IAPPurchaseResults Purchase(NORVOLIO.FoCal.Core.Security.InAppPurchases product)
    {
        log.Info("CmdPurchase");
        Task<NORVOLIO.FoCal.Core.Security.IAPPurchaseResults> t = NORVOLIO.FoCal.Core.Security.IAPHandler.Current.Purchase(product);
        NORVOLIO.FoCal.Core.Security.IAPPurchaseResults result = t.Result;
        NORVOLIO.FoCal.Core.Security.IAPHandler.Current.UpdateAsync(product).Wait();
        rlrt();
        Task.Run(() =>
        {
            switch (result)
            {
                case NORVOLIO.FoCal.Core.Security.IAPPurchaseResults.Success:
                    rtlt($"{UIMsgStrings.rlllr}\n\n{UIMsgStrings.rllrl}", UIMsgStrings.rlllt);
                    break;
                case NORVOLIO.FoCal.Core.Security.IAPPurchaseResults.Failed:
                    rtll(UIMsgStrings.lttrt, UIMsgStrings.ltttl);
                    break;
                case NORVOLIO.FoCal.Core.Security.IAPPurchaseResults.Pending:
                    rtlt(UIMsgStrings.ltttr, UIMsgStrings.ltttt);
                    break;
                case NORVOLIO.FoCal.Core.Security.IAPPurchaseResults.AlreadyOwned:
                    rtlt(UIMsgStrings.tr, UIMsgStrings.tt);
                    break;
            }
        });
        return result;
    }

    /// <summary>
    /// Same event type as lr but with a bool payload giving the direction of the change.
    /// </summary>
    internal void llrrl(bool added)
    {
        log.Info("USB device " + (added ? "added" : "removed"));
        r(EventTypes.DeviceListUpdated, added);
    }

    /// <summary>
    /// DBMaintenanceStatus is not throttled, so every progress call is sent at once.
    /// </summary>
    public void llrrr(string task, int done, int total)
    {
        this.r(EventTypes.DBMaintenanceStatus, new ef { l = task, r = done, t = total });
    }

    /// <summary>
    /// Runs once the UI is ready and imports the file stored by llllt before then.
    /// </summary>
    private void ImportPendingAssociatedFile()
    {
        if (!string.IsNullOrEmpty(pendingAssociatedFile))
        {
            log.Info("UI is ready, triggering import of " + pendingAssociatedFile);
            OpenAssociatedFile(pendingAssociatedFile);
        }
    }

    /// <summary>
    /// The order is: status, drop the cached support info, reset history, clear alerts, stop the
    /// UI, rerun tt, reload the page, then the first-licence hook. Controllers, the running test
    /// and uiReady are left as they were, so HandleUIReady does not run again.
    /// </summary>
    private void Reinitialise()
    {
        log.Info("Reinitialising...");
        rrlrl.rl("reinitialising");
        supportInfo = null;
        HistoryManager.Instance.Reset();
        trlt();
        ui.Stop();
        tt(lrtt, ui);
        lt();
        AppUtilities.ReinitAfterApplyingFirstLicense();
    }

    [rrlrllr]
    public enum ApplicationStates
    {
        Unknown = 0,
        Initialising = 1,
        Ready = 2,
        NoLicense = 3,
        Reinitialising = 4,
    }

    public enum SpeechPhrases
    {
        ReviewScreen = 0,
        Continuing = 1,
    }

    /// <summary>
    /// Property IDs used by the properties table; their numbers are what the UI uses to name each
    /// property.
    /// </summary>
    [rrlrllr(t = "App")]
    public enum dv
    {
        l = 0,
        [Description("Application state")]
        r = 1,
        [Description("FoCal system information")]
        t = 2,
        [Description("The type of the currently shown modal, or null")]
        ll = 3,
        [Description("The definition for the currently shown modal")]
        lr = 4,
        [Description("Any alerts that should be shown")]
        lt = 5,
        [Description("Set to the true if the camera is currently measuring")]
        rl = 6,
        [Description("The ID of the controller that is currently running a test")]
        rr = 7,
        [Description("Tests available for file mode")]
        rt = 8,
        [Description("UI specific settings string.  Interpreted purely by the UI")]
        tl = 9,
        tr = 10,
        tt = 11,
        lll = 12,
    }

    /// <summary>
    /// Command IDs matched to handlers in the commands table.
    /// </summary>
    [rrlrllr(t = "App")]
    public enum dw
    {
        l = 0,
        [Description("The displayed modal is closed")]
        r = 1,
        [Description("The UI is now ready")]
        t = 2,
        [Description("Returns a static controller.  This includes general controllers like App, Settings etc, and for tests returns the single camera attached controller.")]
        ll = 3,
        [Description("Returns the type of controller for the specified ID, or null if not a recognised controller")]
        lr = 4,
        [Description("Development test function")]
        lt = 5,
        [Description("Get the session ID")]
        rl = 6,
        [Description("Clear an alert by ID")]
        rr = 7,
        [Description("Audio playback has finished")]
        rt = 8,
        tl = 9,
        tr = 10,
        tt = 11,
        lll = 12,
        llr = 13,
        llt = 14,
        lrl = 15,
        lrr = 16,
        lrt = 17,
        [Description("Open the system print dialog for the FoCal target at 100%. False if the platform doesn't print natively (the UI prints it instead).")]
        ltl = 18,
        [Description("Save the print-ready FoCal target as a PDF, from a save dialog with the given title. False if cancelled or it failed.")]
        ltr = 19,
    }

    /// <summary>
    /// Modal kinds: r message dialog, t adjustment request, ll question, lr warning, lt image
    /// review, rl success and rr the definition-less modal from tltl.
    /// </summary>
    [rrlrllr]
    private enum eb
    {
        l = 0,
        r = 1,
        t = 2,
        ll = 3,
        lr = 4,
        lt = 5,
        rl = 6,
        rr = 7,
    }

    /// <summary>
    /// Speech mode for ShowMessageModal: l plain, r hotkey wait with stop-on-finish, t hotkey wait
    /// without it.
    /// </summary>
    private enum ed
    {
        l = 0,
        r = 1,
        t = 2,
    }
}

/// <summary>
/// Controller of the History view (made by CreateStaticControllers). Its static rtr imports a
/// history database file opened with the program (.db3, the compressed backup format) through the
/// App controller's database import, which reports what was added. Declared here because a new
/// file cannot name rrrr until it builds.
/// </summary>
[rrlrlll("History")]
internal class llrrr : rrrt
{
    /// <summary>
    /// No properties or commands of its own.
    /// </summary>
    public llrrr() : base(new rrllrtr[0], new rrllrtl[0])
    {
    }

    /// <summary>
    /// Opens the file read-only and disposes the stream after the import returns. Open failures
    /// propagate to ImportHistoryDb's continuation.
    /// </summary>
    internal static void rtr(string path)
    {
        using (FileStream stream = File.OpenRead(path))
        {
            rrrr.lllrr(stream);
        }
    }
}
