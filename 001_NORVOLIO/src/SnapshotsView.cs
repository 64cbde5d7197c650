/*
 * Exposes snapshot features to a UI layer as a named view: ActionTable binds each Actions value to
 * a private method, and PropertyTable binds each Properties value to a getter and, for a few, a
 * setter. The open snapshot lives in _loaded, which pairs the working snapshot with a reference
 * snapshot so modification, per-setting change and revert can be worked out; _allowedUsids,
 * _monitoring, _applyResults and _conversionResults hold the other state the actions share.
 * Snapshots come in from the camera through AcquireFromCamera, from the store behind rlrtl.ll
 * through Load, or from files, and go out through Save, ApplyToCamera and the export actions. Long
 * actions run on Task.Run and raise EventTypes.OperationComplete in a finally block or
 * continuation, so the UI hears back even on early return or failure. While monitoring is on,
 * SetSettingValue and RevertSetting also write to the camera, and camera-side changes flow back
 * through OnCameraSettingChanged.
 */
global using lrllr = SnapshotsView;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ButtonMeanings = NORVOLIO.FoCal.Core.UI3.ButtonMeanings;
using CameraSnapshotSummary = NORVOLIO.Cameras.Settings.CameraSnapshotSummary;
using EventTypes = NORVOLIO.FoCal.Core.UI3.EventTypes;
using SettingChange = NORVOLIO.Cameras.Settings.SettingEntity.SettingChange;
using SettingEntity = NORVOLIO.Cameras.Settings.SettingEntity;
using SettingWriteResults = NORVOLIO.Cameras.Settings.SettingEntity.SettingWriteResults;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;
using UIMsgStrings = NORVOLIO.FoCal.Core.Resources.UIMsgStrings;

/// <summary>
/// The same ViewName also tags the Actions and Properties enums at the end of the class.
/// </summary>
[rrlrlll(ViewName)]
internal class SnapshotsView : rrrt
{
    private const string ViewName = "Snaps";
    /// <summary>
    /// Number of settings that keep full details, taken in the snapshot's own order, when the
    /// rltrlr.rll check fails and the snapshot is not a demo. For example, with 25 settings only
    /// the first 10 USIDs go into _allowedUsids, and the other 15 are returned through
    /// UISetting.ToDemo.
    /// </summary>
    private const int UnlicensedSettingLimit = 10;
    /// <summary>
    /// Dividing line on the numeric SettingWriteResults value. A result below it marks
    /// ApplyChange.Ok as true, and results at or above it are listed in the apply summary alongside
    /// Success.
    /// </summary>
    private const int FailedResultThreshold = 4;
    /// <summary>
    /// Read only by GetShowSnapshots, where any entry with CanSnapshot is enough to show snapshots.
    /// </summary>
    private readonly lrlrt _resultsSource;
    /// <summary>
    /// Null when nothing is open. Every action on the current snapshot reaches it through
    /// CurrentSnapshot, and SetCurrent replaces it as a whole rather than editing its fields.
    /// </summary>
    private LoadedSnapshot _loaded;
    /// <summary>
    /// Mirrors whether OnCameraSettingChanged is subscribed, and gates the camera writes in
    /// RevertSetting and SetSettingValue.
    /// </summary>
    private bool _monitoring;
    /// <summary>
    /// Null until a write finishes. It is cleared at the start of each write, so GetApplyResults
    /// never hands back an earlier summary while a new write runs.
    /// </summary>
    private ApplyResults _applyResults;
    /// <summary>
    /// Null means no limit; with a set, USIDs missing from it are limited (see IsLimited).
    /// AcquireFromCamera and Load recompute it, and Unload leaves it as it is.
    /// </summary>
    private HashSet<string> _allowedUsids;
    /// <summary>
    /// Filled only by ConvertForCamera after a mapping returns a converted snapshot. It is cleared
    /// by Unload and at the start of each conversion, and while it is non-null GetCurrentSummary
    /// sets HasConversionResults.
    /// </summary>
    private SettingsMapper.MapResult[] _conversionResults;

    private static readonly NORVOLIO.Debugging.Logger Log =
        NORVOLIO.Debugging.LogManager.GetCurrentClassLogger("Views");

    /// <summary>
    /// The wrapper type follows the bound method's shape: rrllrrr for one argument and no result,
    /// rrllrlt for one argument and a result, rrllrlr for a result with no argument, and rrllrrl
    /// for neither. Where a last argument is given, it turns the incoming object into the parameter
    /// type, as SnapshotDetails.FromObject does for UpdateDetails.
    /// </summary>
    private static readonly rrllrtl[] ActionTable =
        [
            rrllrrr<SnapshotsView, bool>.l<Actions>(Actions.ReadFromCamera, x => x.ReadFromCamera, rrlrltt.tl),
            rrllrlt<SnapshotsView, bool, int?>.l<Actions>(Actions.Save, x => x.Save, rrlrltt.tl),
            rrllrlt<SnapshotsView, SnapshotDetails, bool>.l<Actions>(Actions.UpdateDetails, x => x.UpdateDetails, SnapshotDetails.FromObject),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.Revert, x => x.Revert),
            rrllrrr<SnapshotsView, int>.l<Actions>(Actions.Load, x => x.Load, rrlrltt.lt),
            rrllrrr<SnapshotsView, string[]>.l<Actions>(Actions.EnableWrite, x => x.EnableWrite, rrlrltt.t),
            rrllrrr<SnapshotsView, string[]>.l<Actions>(Actions.DisableWrite, x => x.DisableWrite, rrlrltt.t),
            rrllrlt<SnapshotsView, string, UISetting>.l<Actions>(Actions.GetSetting, x => x.GetSetting, rrlrltt.r),
            rrllrlt<SnapshotsView, string[], UISetting[]>.l<Actions>(Actions.GetSettings, x => x.GetSettings, rrlrltt.t),
            rrllrlt<SnapshotsView, rllll, bool>.l<Actions>(Actions.ExportPdf, x => x.ExportPdf, rllll.FromObject),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.ExportSnapshot, x => x.ExportSnapshot),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.ImportSnapshot, x => x.ImportSnapshot),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.ApplyToCamera, x => x.ApplyToCamera),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.DuplicateCurrent, x => x.DuplicateCurrent),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.DeleteCurrent, x => x.DeleteCurrent),
            rrllrlt<SnapshotsView, int[], bool>.l<Actions>(Actions.DeleteSnapshots, x => x.DeleteSnapshots, rrlrltt.rl),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.DeleteAll, x => x.DeleteAll),
            rrllrlt<SnapshotsView, string, UISetting>.l<Actions>(Actions.RequestSetting, x => x.RequestSetting, rrlrltt.r),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.ImportDatabase, x => x.ImportDatabase),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.ExportDatabase, x => x.ExportDatabase),
            rrllrlt<SnapshotsView, SettingValue, bool>.l<Actions>(Actions.SetSettingValue, x => x.SetSettingValue, SettingValue.FromObject),
            rrllrlt<SnapshotsView, string, bool>.l<Actions>(Actions.RevertSetting, x => x.RevertSetting, rrlrltt.r),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.CheckDatabase, x => x.CheckDatabase),
            rrllrrl<SnapshotsView>.l<Actions>(Actions.Unload, x => x.Unload),
            rrllrrr<SnapshotsView, KeyFlag>.l<Actions>(Actions.SetLockedByKey, x => x.SetLockedByKey, KeyFlag.FromObject),
            rrllrrr<SnapshotsView, KeyFlag>.l<Actions>(Actions.SetFavouriteByKey, x => x.SetFavouriteByKey, KeyFlag.FromObject),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.ImportDemoData, x => x.ImportDemoData),
            rrllrlr<SnapshotsView, bool>.l<Actions>(Actions.ConvertForCamera, x => x.ConvertForCamera),
            rrllrlr<SnapshotsView, SettingsMapper.MapResult[]>.l<Actions>(Actions.GetConversionResults, x => x.GetConversionResults),
            rrllrrl<SnapshotsView>.l<Actions>(Actions.EnableAllForWrite, x => x.EnableAllForWrite),
        ];

    /// <summary>
    /// Each binding pairs a getter with a setter, which only Favourite, Locked and Monitoring have,
    /// and an optional set of rrlltlt flags. The getters read live state on every call; no value is
    /// cached in the view.
    /// </summary>
    private static readonly rrllrtr[] PropertyTable =
        [
            SimplePropertyBinding<SnapshotsView, SnapshotSummary>.Create<Properties>(Properties.CurrentSummary, x => x.GetCurrentSummary, null, new HashSet<rrlltlt> { rrlltlt.r }),
            SimplePropertyBinding<SnapshotsView, UISetting[]>.Create<Properties>(Properties.Settings, x => x.GetAllSettings, null, new HashSet<rrlltlt> { rrlltlt.r }),
            SimplePropertyBinding<SnapshotsView, CameraSummary>.Create<Properties>(Properties.CameraSummary, x => x.GetCameraSummary, null, new HashSet<rrlltlt> { rrlltlt.r }),
            SimplePropertyBinding<SnapshotsView, int>.Create<Properties>(Properties.SnapshotCount, x => x.GetSnapshotCount, null, null),
            SimplePropertyBinding<SnapshotsView, SnapshotSummary[]>.Create<Properties>(Properties.Summaries, x => x.GetSummaries, null, new HashSet<rrlltlt> { rrlltlt.r }),
            SimplePropertyBinding<SnapshotsView, bool?>.Create<Properties>(Properties.IsModified, x => x.GetIsModified, null, null),
            SimplePropertyBinding<SnapshotsView, SnapshotSource>.Create<Properties>(Properties.Source, x => x.GetSnapshotSource, null, null),
            SimplePropertyBinding<SnapshotsView, bool>.Create<Properties>(Properties.Favourite, x => x.GetFavourite, x => x.SetFavourite, null),
            SimplePropertyBinding<SnapshotsView, bool>.Create<Properties>(Properties.Locked, x => x.GetLocked, x => x.SetLocked, null),
            SimplePropertyBinding<SnapshotsView, ApplyResults>.Create<Properties>(Properties.ApplyResults, x => x.GetApplyResults, null, new HashSet<rrlltlt> { rrlltlt.r }),
            SimplePropertyBinding<SnapshotsView, bool>.Create<Properties>(Properties.ShowSnapshots, x => x.GetShowSnapshots, null, null),
            SimplePropertyBinding<SnapshotsView, string>.Create<Properties>(Properties.DecoderInfo, x => x.GetDecoderInfo, null, new HashSet<rrlltlt> { rrlltlt.r }),
            SimplePropertyBinding<SnapshotsView, bool>.Create<Properties>(Properties.Monitoring, x => x.GetMonitoring, x => x.SetMonitoring, null),
            SimplePropertyBinding<SnapshotsView, bool>.Create<Properties>(Properties.DatabaseIsNew, x => x.GetDatabaseIsNew, null, null),
            SimplePropertyBinding<SnapshotsView, long?>.Create<Properties>(Properties.DatabaseSize, x => x.GetDatabaseSize, null, null),
            SimplePropertyBinding<SnapshotsView, CameraSupport[]>.Create<Properties>(Properties.SupportedCameras, x => x.GetSupportedCameras, null, null),
        ];

    /// <summary>
    /// Shared two-button choice for the delete confirmations. Callers go ahead only when the chosen
    /// button is ButtonMeanings.Yes.
    /// </summary>
    private static readonly rttr[] YesNoButtons =
        [
            new(Strings.lrtlt, ButtonMeanings.Yes, global::lttl.ll),
            new(Strings.llltl, ButtonMeanings.No, global::lttl.lr),
        ];

    /// <summary>
    /// The same static tables go to the base constructor and then to lll and llr, so every instance
    /// shares one set of bindings.
    /// </summary>
    public SnapshotsView(lrlrt resultsSource) : base(PropertyDefinitions, ActionDefinitions)
    {
        this.lll<Properties>(PropertyDefinitions);
        this.llr<Actions>(ActionDefinitions);
        _resultsSource = resultsSource;
    }

    private static rrllrtl[] ActionDefinitions => ActionTable;

    private static rrllrtr[] PropertyDefinitions => PropertyTable;

    /// <summary>
    /// Null whenever _loaded is null, so a null check on CurrentSnapshot also covers the case of
    /// nothing loaded.
    /// </summary>
    private tltltr CurrentSnapshot => _loaded?.Snapshot;

    /// <summary>
    /// Dialog filters use description|pattern pairs, so each one offers its own extension first and
    /// then all files.
    /// </summary>
    private static string PdfFilter => UIMsgStrings.trtt + "|*.PDF|" + UIMsgStrings.trlr + "|*.*";

    private static string SnapFilter => UIMsgStrings.trrt + "|*.SNAP|" + UIMsgStrings.trlr + "|*.*";

    private static string SnapDbFilter => UIMsgStrings.trrr + "|*.SNAPDB|" + UIMsgStrings.trlr + "|*.*";

    /// <summary>
    /// Builds the SupportedCameras list from every catalog model whose rr passes llrlllt.r. It logs
    /// and returns null when the catalog yields null or when no model passes.
    /// </summary>
    private CameraSupport[] GetSupportedCameras()
    {
        IEnumerable<trllrl> _cameras = CameraModelCatalog.SupportedModels();
        if (_cameras == null)
        {
            Log.Error("No cameras!");
            return null;
        }

        IEnumerable<trllrl> _supported = _cameras.Where(x => llrlllt.r(x.rr));
        if (!_supported.Any())
        {
            Log.Error("No cameras support Snapshots");
            return null;
        }

        List<CameraSupport> _list = new();
        foreach (trllrl _camera in _supported)
        {
            bool _beta = CameraModelCatalog.IsExperimental(_camera);
            tltrlr _decoder = llrlllt.l(_camera.rr);
            // Wifi is false only when t() gives an rrrl equal to ttlrrl.r or ttlrrl.l. If t()
            // returns null, both comparisons become null != value, so Wifi comes out true.
            bool _wifi = _camera.t()?.rrrl != ttlrrl.r && _camera.t()?.rrrl != ttlrrl.l;

            _list.Add(new CameraSupport()
            {
                Model = _camera.ltt,
                Beta = _beta,
                Mirrorless = _camera.tlr,
                Wifi = _wifi,
                DecoderVersion = _decoder.r,
                InfoUrl = _camera.HelpUrl,
            });
        }

        return _list.ToArray();
    }

    private bool GetDatabaseIsNew()
    {
        return rlrtl.ll.llrt;
    }

    private long? GetDatabaseSize()
    {
        return rlrtl.ll.lltr;
    }

    /// <summary>
    /// Handler for the snapshot handler's llrll event while monitoring is on. It re-reads the
    /// changed setting by USID, passes it to CurrentSnapshot.r and raises SnapshotSettingChanged
    /// with the USID; a missing handler or setting only logs.
    /// </summary>
    private void OnCameraSettingChanged(string usid)
    {
        tltlrt _handler = rrrr.lrrt?.lrrr?.tllr;
        if (_handler == null)
        {
            Log.Error("Setting change raised but not snapshot handler interface");
            return;
        }

        SettingEntity _setting = _handler.tlllt(usid);
        if (_setting == null)
        {
            Log.Warning($"Requesting setting 0x{usid:X} but got null");
            return;
        }

        // With no snapshot loaded there is nothing to update, so the change is ignored.
        if (CurrentSnapshot == null)
            return;

        // Built from the incoming setting, so the log shows its new name and value as read through
        // the open snapshot's ll.
        Log.Info($"Setting Changed: {CurrentSnapshot.ll.tllrt(_setting)} changed to {CurrentSnapshot.ll.tlrrt(_setting)} (numeric={CurrentSnapshot.ll.tlrtl(_setting)})");
        CurrentSnapshot?.r(_setting);
        _loaded.HasSettingChanged(usid);
        rrrr.lrrt.r(EventTypes.SnapshotSettingChanged, usid);
    }

    /// <summary>
    /// No null check here, so these Locked and Favourite accessors require a snapshot to be open.
    /// </summary>
    private bool GetLocked()
    {
        return CurrentSnapshot.l.Locked;
    }

    /// <summary>
    /// Unlike UpdateDetails, the flag is written to the store at once through UpdateInDatabase. On
    /// success that call also rebuilds the reference, so the flag change is not compared as an
    /// edit.
    /// </summary>
    private bool SetLocked(bool locked)
    {
        CurrentSnapshot.l.Locked = locked;
        UpdateInDatabase();
        return locked;
    }

    private bool GetFavourite()
    {
        return CurrentSnapshot.l.Favourite;
    }

    private bool SetFavourite(bool favourite)
    {
        CurrentSnapshot.l.Favourite = favourite;
        UpdateInDatabase();
        return favourite;
    }

    /// <summary>
    /// Null when nothing is loaded or there is no reference; LoadedSnapshot.IsModified shows how
    /// true and false arise.
    /// </summary>
    private bool? GetIsModified()
    {
        return _loaded?.IsModified;
    }

    private SnapshotSource GetSnapshotSource()
    {
        return _loaded?.Source ?? SnapshotSource.None;
    }

    /// <summary>
    /// Opens a snapshot as the current one. Key 0 means it is not stored, so Source is Camera and
    /// Reference is null; any other key means Source is Database and Reference starts as a second
    /// tltltr built from it. A null snapshot clears _loaded, and a snapshot with no SourceUCID
    /// throws.
    /// </summary>
    private void SetCurrent(tltltr snapshot, int key)
    {
        if (snapshot == null)
        {
            _loaded = null;
            return;
        }

        if (snapshot.l?.SourceUCID == null)
            throw new Exception("Snapshot UCID cannot be null");

        // The result of llrlllt.l for the source UCID is passed to snapshot.l before wrapping;
        // Load checks snapshot.ll afterwards and unloads when it is null.
        tltrlr _decoder = llrlllt.l(snapshot.l.SourceUCID);
        snapshot.l(_decoder);

        LoadedSnapshot _new = new() { Snapshot = snapshot, Key = key };

        if (key == 0)
        {
            _new.Source = SnapshotSource.Camera;
            _new.Reference = null;
        }
        else
        {
            _new.Source = SnapshotSource.Database;
            _new.Reference = new tltltr(snapshot);
        }

        _loaded = _new;
    }

    private void Unload()
    {
        _loaded = null;
        _conversionResults = null;
    }

    /// <summary>
    /// Reads the camera into a new unsaved snapshot: the summary takes the camera's identity fields
    /// and the current UTC time, and the settings come from the handler's lltrt. It returns null
    /// when the rltrlr.rlr check fails or when there is no camera or handler.
    /// </summary>
    private tltltr AcquireFromCamera()
    {
        if (!global::ttl.r(rltrlr.rlr))
            return null;

        tltlrl _camera = rrrr.lrrt.lrrr;
        if (_camera == null)
        {
            Log.Error("Camera is null, cannot aquire Snapshot");
            return null;
        }

        tltlrt _handler = _camera.tllr;
        if (_handler == null)
        {
            Log.Error("No snapshot handler");
            return null;
        }

        tltltr _snapshot = new()
        {
            l = new CameraSnapshotSummary()
            {
                CreateTimeUTC = DateTime.UtcNow,
                SourceUCID = _camera.tlrl,
                SourceCameraBodyID = _camera.tltt,
                SourceCameraFirmware = _camera.tttr,
            },
            t = _handler.lltrt.ToArray(),
        };

        bool _isDemo = _snapshot.l.IsDemo;
        bool _limited = !global::ttl.r(rltrlr.rll);
        // Cleared first, so a limit from an earlier snapshot never carries over when this one is
        // not limited.
        _allowedUsids = null;
        if (_limited && !_isDemo)
        {
            Log.Info($"Limiting to {UnlicensedSettingLimit} settings");
            _allowedUsids = new HashSet<string>(_snapshot.t.Take(UnlicensedSettingLimit).Select(x => x.USID));
        }

        // Attached before the flag loop below, because that loop reads _snapshot.ll.
        _snapshot.l(llrlllt.l(_camera.tlrl));

        // Settings carrying tltrlt.r, tltrlt.t or tltrlt.ll start disabled for write, and all
        // others start enabled. EnableWrite can turn them back on, which is why
        // WriteSnapshotToCamera warns about enabled settings that carry tltrlt.ll.
        foreach (SettingEntity _setting in _snapshot.t)
        {
            tltrlt _flags = _snapshot.ll.tlrlr(_setting);
            if ((_flags & tltrlt.r) != 0 || (_flags & tltrlt.t) != 0 || (_flags & tltrlt.ll) != 0)
                _setting.EnabledForWrite = false;
            else
                _setting.EnabledForWrite = true;
        }

        return _snapshot;
    }

    /// <summary>
    /// Starts the read on a background task and returns at once. The finally block raises
    /// OperationComplete even when the user keeps the changes or the read fails.
    /// </summary>
    private void ReadFromCamera(bool saveAsNew)
    {
        if (!global::ttl.r(rltrlr.rlr))
            return;

        tltlrl _camera = rrrr.lrrt.lrrr;
        if (_camera == null)
        {
            Log.Error("Camera not open");
            return;
        }

        Task.Run(() =>
        {
            try
            {
                if (!ConfirmDiscardChanges())
                    return;

                tltltr _snapshot = AcquireFromCamera();
                if (_snapshot == null)
                {
                    Log.Error("Failed to aquire Snapshot from camera");
                    return;
                }

                // Key 0 marks the snapshot as unsaved, so IsModified stays true. The Reference set
                // next still gives HasSettingChanged, Revert and RevertSetting something to
                // compare against.
                SetCurrent(_snapshot, 0);
                _loaded.Reference = new tltltr(CurrentSnapshot);

                if (saveAsNew)
                {
                    // If llrtt or rll is null, the title becomes "New  Snapshot". Save(false)
                    // still inserts a new row, because Key is 0.
                    CurrentSnapshot.l.Title = "New " + _camera.llrtt?.rll + " Snapshot";
                    Save(false);
                }
            }
            finally
            {
                rrrr.lrrt.r(EventTypes.OperationComplete, null);
            }
        });
    }

    /// <summary>
    /// Forces _monitoring to false when no camera is open, so a stale true is not reported; the
    /// event subscription itself is left alone.
    /// </summary>
    private bool GetMonitoring()
    {
        if (rrrr.lrrt.lrrr == null)
            _monitoring = false;

        return _monitoring;
    }

    /// <summary>
    /// Subscribes or unsubscribes OnCameraSettingChanged on the camera's snapshot handler and, when
    /// trt.rl.llrt is set, blocks or releases sleep mode to match. It returns false without
    /// touching _monitoring when the rltrlr.rll check fails or no handler exists.
    /// </summary>
    private bool SetMonitoring(bool enable)
    {
        if (!global::ttl.r(rltrlr.rll))
        {
            Log.Info("Not enabling monitoring");
            return false;
        }

        if (rrrr.lrrt.lrrr?.tllr == null)
            return false;

        tltlrt _handler = rrrr.lrrt.lrrr.tllr;

        if (enable)
        {
            Log.Info("Subscribing to setting changed event");
            _handler.llrll += OnCameraSettingChanged;
            if (global::trt.rl.llrt)
            {
                Log.Info("Enabling sleep mode block");
                NORVOLIO.FoCal.Core.PlatformUtilities.Instance.BlockSleepMode(true);
            }
        }
        else
        {
            Log.Info("Unsubscribing from setting changed event");
            _handler.llrll -= OnCameraSettingChanged;
            if (global::trt.rl.llrt)
            {
                Log.Info("Disabling sleep mode block");
                NORVOLIO.FoCal.Core.PlatformUtilities.Instance.BlockSleepMode(false);
            }
        }

        _monitoring = enable;
        return _monitoring;
    }

    /// <summary>
    /// Returns true even when nothing is loaded or there is no reference, because the result of
    /// LoadedSnapshot.Revert is ignored.
    /// </summary>
    private bool Revert()
    {
        _loaded?.Revert();
        return true;
    }

    /// <summary>
    /// Checks, in this order, the rltrlr.rll check, an open snapshot, an open camera, matching
    /// UCIDs and a snapshot handler; any failure returns false. On success the write runs on a
    /// background task, so true only means it was started.
    /// </summary>
    private bool ApplyToCamera()
    {
        if (!global::ttl.r(rltrlr.rll))
        {
            ShowNotLicensed(UIMsgStrings.tllt);
            Log.Error("Cannot apply");
            return false;
        }

        if (CurrentSnapshot?.t == null)
        {
            Log.Error("Cannot save current snapshot - it's null!");
            return false;
        }

        tltlrl _camera = rrrr.lrrt.lrrr;
        if (_camera == null)
        {
            Log.Error("Camera not open");
            return false;
        }

        // The write is refused unless the snapshot's SourceUCID equals the camera's tlrl, and the
        // message names both models.
        if (CurrentSnapshot.l.SourceUCID != _camera.tlrl)
        {
            trllrl _from = trllrl.rt(CurrentSnapshot.l.SourceUCID);
            trllrl _to = trllrl.rt(_camera.tlrl);
            rrrr.lrrt.rtrl(string.Format(Strings.llrlrr, _from.ltt, _to.ltt), UIMsgStrings.tlr);
            return false;
        }

        tltlrt _handler = _camera.tllr;
        if (_handler == null)
        {
            Log.Error("No snapshot handler for this camera");
            return false;
        }

        Task.Run(() => WriteSnapshotToCamera(_handler));
        return true;
    }

    /// <summary>
    /// Background part of ApplyToCamera. It drops settings that CanWrite rejects and asks the user
    /// to confirm enabled settings flagged tltrlt.ll. It then hands the rest to handler.tlllr, with
    /// OnWriteResult as the per-setting callback, and builds ApplyResults from the returned
    /// dictionary. OperationComplete is raised in finally, so a Stop answer still ends the
    /// operation.
    /// </summary>
    private void WriteSnapshotToCamera(tltlrt handler)
    {
        try
        {
            tltrlr _decoder = CurrentSnapshot.ll;

            Log.Info("Building UISS's from SEs to determine write state");
            // _toWrite is a deferred query, so Count, the warning query and tlllr each run
            // CanWrite over the settings again.
            IEnumerable<SettingEntity> _toWrite = CurrentSnapshot.t.Where(CanWrite);
            int _total = CurrentSnapshot.t.Count();
            int _writable = _toWrite.Count();
            Log.Info($"Removed {_total - _writable} settings that are either .DontWrite or .Internal before applying to camera");

            // Only settings still enabled for write are warned about; disabled settings are
            // skipped here.
            IEnumerable<SettingEntity> _warnings =
                _toWrite.Where(x => x.EnabledForWrite && (_decoder.tlrlr(x) & tltrlt.ll) != 0);

            if (_warnings.Any())
            {
                StringBuilder _sb = new();
                foreach (SettingEntity _setting in _warnings)
                {
                    string _name = _decoder.tllrt(_setting);
                    string _value = _decoder.tlrrt(_setting);
                    _sb.AppendLine(string.Format(Strings.rltlrl, _name, _value));
                    _sb.AppendLine();
                }

                string _message = string.Format(Strings.rltlrt, _sb) + Environment.NewLine;
                // Any answer other than Continue abandons the write before anything is sent.
                if (rrrr.lrrt.rrtl(_message, Strings.rltlrr, global::ltrt.t, rttr.StopContinue, false).l != ButtonMeanings.Continue)
                    return;
            }

            rrrr.lrrt.r(EventTypes.SnapshotApplyStart, null);
            // Monitoring is switched off before writing, so the camera's change events for these
            // writes do not feed back into the open snapshot. Nothing here turns it back on
            // afterwards.
            SetMonitoring(false);
            _applyResults = null;

            Dictionary<string, SettingChange> _changes = handler.tlllr(_toWrite, OnWriteResult);

            List<ApplyChange> _reported = new();
            foreach (KeyValuePair<string, SettingChange> _change in _changes)
            {
                // Changes lists only Success results and results at or above
                // FailedResultThreshold; other results are counted but not listed. Ok is true for
                // an entry whose numeric result is below the threshold.
                if (_change.Value.Result == SettingWriteResults.Success || (int)_change.Value.Result >= FailedResultThreshold)
                {
                    bool _ok = (int)_change.Value.Result < FailedResultThreshold;
                    _reported.Add(new ApplyChange()
                    {
                        Usid = _change.Value.USID,
                        Name = _change.Value.Name,
                        Group = CurrentSnapshot.ll.tlrll(_change.Value.USID),
                        Ok = _ok,
                        Result = _change.Value.Result,
                        Initial = _change.Value.InitialValue,
                        To = _change.Value.SettingValue,
                        Actual = _change.Value.ActualValue,
                    });
                }
            }

            // Total counts every returned entry. Changed and Unchanged count Success and NoChange,
            // and Errors counts results numerically above FailedResultThreshold.
            _applyResults = new ApplyResults()
            {
                Total = _changes.Count,
                Changed = _changes.Count(x => x.Value.Result == SettingWriteResults.Success),
                Unchanged = _changes.Count(x => x.Value.Result == SettingWriteResults.NoChange),
                Errors = _changes.Count(x => (int)x.Value.Result > FailedResultThreshold),
                Changes = _reported.ToArray(),
            };

            rrrr.lrrt.r(EventTypes.SnapshotApplyComplete, null);
        }
        finally
        {
            rrrr.lrrt.r(EventTypes.OperationComplete, null);
        }
    }

    /// <summary>
    /// Builds a UISetting, without changed or limited marking, only to read CannotSet. A setting
    /// the tltrlr cannot describe gives null and is excluded too. When tltrlt.t is set,
    /// UISetting.Create leaves CanSet and SetConditional false, so such a setting never passes.
    /// </summary>
    private bool CanWrite(SettingEntity setting)
    {
        UISetting _ui = UISetting.Create(setting, CurrentSnapshot.ll, false, false);
        if (_ui == null)
            return false;

        if (_ui.CannotSet)
            return false;

        return true;
    }

    /// <summary>
    /// Per-setting callback from tlllr. NoChange, ReadOnlySetting and NotEnabledForWrite are
    /// silent; every other result is logged and sent to the UI as SnapshotApplyResultUpdate, with
    /// an ApplyChange built as in the final summary.
    /// </summary>
    private void OnWriteResult(SettingChange change)
    {
        SettingWriteResults _result = change.Result;
        switch (_result)
        {
            case SettingWriteResults.NoChange:
                break;
            case SettingWriteResults.ReadOnlySetting:
                break;
            default:
                if (_result != SettingWriteResults.NotEnabledForWrite)
                {
                    Log.Info($"{change.Name}, result is {change.Result}, from={change.InitialValue}, to={change.SettingValue}");
                    bool _ok = (int)_result < FailedResultThreshold;
                    rrrr.lrrt.r(EventTypes.SnapshotApplyResultUpdate, new ApplyChange()
                    {
                        Usid = change.USID,
                        Name = change.Name,
                        Group = CurrentSnapshot.ll.tlrll(change.USID),
                        Ok = _ok,
                        Result = _result,
                        Initial = change.InitialValue,
                        To = change.SettingValue,
                        Actual = change.ActualValue,
                    });
                }
                break;
        }
    }

    private ApplyResults GetApplyResults()
    {
        return _applyResults;
    }

    /// <summary>
    /// Applies only the fields the caller sent: a null Title or Notes leaves the stored text alone,
    /// an empty one is cleared to null through NullIfEmpty, and a null Favourite or Locked is
    /// skipped. Nothing is written to the store here; Save does that.
    /// </summary>
    private bool UpdateDetails(SnapshotDetails details)
    {
        if (CurrentSnapshot == null)
        {
            Log.Error("Cannot save current snapshot - it's null!");
            return false;
        }

        if (details.Title != null)
            CurrentSnapshot.l.Title = NullIfEmpty(details.Title);

        if (details.Notes != null)
            CurrentSnapshot.l.UserNotes = NullIfEmpty(details.Notes?.Replace("\\n", "\n"));

        if (details.Favourite.HasValue)
            CurrentSnapshot.l.Favourite = details.Favourite.Value;

        if (details.Locked.HasValue)
            CurrentSnapshot.l.Locked = details.Locked.Value;

        return true;
    }

    /// <summary>
    /// Inserts when asNew is set or the open snapshot has key 0, as after a camera read or a
    /// conversion; otherwise it updates the existing row. On success the reference is rebuilt and
    /// Source and Key move to the stored row. On failure a message is shown and null is returned.
    /// </summary>
    private int? Save(bool asNew)
    {
        if (CurrentSnapshot == null)
        {
            Log.Error("Cannot save current snapshot - it's null!");
            return null;
        }

        int? _key = null;

        if (asNew || _loaded.Key == 0)
        {
            Log.Info("Saving new Snapshot");
            _key = rlrtl.ll.lrt(CurrentSnapshot, false);
        }
        else
        {
            Log.Info("Updating currently loaded snapshot in DB");
            if (UpdateInDatabase())
                _key = _loaded.Key;
        }

        if (_key.HasValue)
        {
            _loaded.Reference = new tltltr(CurrentSnapshot);
            _loaded.Source = SnapshotSource.Database;
            _loaded.Key = _key.Value;
        }
        else
        {
            rrrr.lrrt.rtrl(UIMsgStrings.rtrlr, Strings.ltrtl);
        }

        return _key;
    }

    /// <summary>
    /// Overwrites CreateTimeUTC with the current time before writing, so the stored time follows
    /// the last update. The reference is rebuilt only when the write succeeds, and _loaded must not
    /// be null.
    /// </summary>
    private bool UpdateInDatabase()
    {
        CurrentSnapshot.l.CreateTimeUTC = DateTime.UtcNow;
        bool _ok = rlrtl.ll.rlt(_loaded.Key, CurrentSnapshot);
        if (_ok)
            _loaded.Reference = new tltltr(CurrentSnapshot);

        return _ok;
    }

    /// <summary>
    /// The formatted feature text and the second message are separated by a blank line.
    /// </summary>
    private void ShowNotLicensed(string feature)
    {
        rrrr.lrrt.rtrt(string.Format(UIMsgStrings.lttll, feature) + "\n\n" + UIMsgStrings.lttlr, UIMsgStrings.ltrtt);
    }

    /// <summary>
    /// Builds a default file name from the title and the model. Title "Studio" with model "M5"
    /// gives "Studio (M5).pdf"; title "M5 studio" leaves the model out, because the case-sensitive
    /// Contains finds it; an empty title gives "Snapshot (M5).pdf". A null model still appends "
    /// ()".
    /// </summary>
    private string SuggestFileName(tltltr snapshot, string extension)
    {
        string _model = trllrl.rt(snapshot.l.SourceUCID)?.ltl;
        string _title = snapshot.l.Title;
        StringBuilder _sb = new();
        bool _addModel = true;

        if (string.IsNullOrEmpty(_title))
        {
            _sb.Append("Snapshot");
        }
        else
        {
            _sb.Append(_title);
            if (_model != null && _title.Contains(_model))
                _addModel = false;
        }

        if (_addModel)
            _sb.Append($" ({_model})");

        _sb.Append($".{extension}");
        return _sb.ToString();
    }

    /// <summary>
    /// After the rltrlr.rll check and a snapshot check, asks for a save path and passes tttt.l the
    /// path, the export work, a selector for the error text and a completion action. A cancelled
    /// dialog raises OperationComplete itself and returns false.
    /// </summary>
    private bool ExportPdf(rllll options)
    {
        if (!global::ttl.r(rltrlr.rll))
        {
            ShowNotLicensed(UIMsgStrings.tltt);
            Log.Error("Cannot export");
            return false;
        }

        if (CurrentSnapshot == null)
        {
            Log.Error("No current snapshot!");
            return false;
        }

        string _suggested = SuggestFileName(CurrentSnapshot, "pdf");
        NORVOLIO.GUI.FileChooser _chooser = new(rrrr.lrrt.lrtt.ShowFileChooser);
        string _path = _chooser.SuggestAndGetSave(CurrentSnapshot.l.CreateTimeUTC, UIMsgStrings.rrrtr, options.PrependTime, _suggested, PdfFilter);

        if (string.IsNullOrEmpty(_path))
        {
            rrrr.lrrt.r(EventTypes.OperationComplete, null);
            return false;
        }

        tttt.l(
            _path,
            () =>
            {
                Log.Info("Exporting Snapshot as PDF");
                // The callback given to ltttt forwards each value it receives to rrrr.lrrt.lr.
                new ltttt(CurrentSnapshot, options, x => rrrr.lrrt.lr(x, null)).ltt(_path);
            },
            _ => UIMsgStrings.rrtr,
            () =>
            {
                // When trt.rl.rlrr is set, the PDF is opened instead of showing the saved-file
                // message.
                if (global::trt.rl.rlrr)
                {
                    NORVOLIO.FoCal.Core.PlatformUtilities.Instance.OpenPDF(_path);
                    return;
                }

                string _name = Path.GetFileName(_path);
                rrrr.lrrt.lrtr.WriteInfoMsg(string.Format(UIMsgStrings.rtrll, _name));
            });

        return true;
    }

    /// <summary>
    /// Same flow as ExportPdf, but it writes the bytes from CurrentSnapshot.rtt() straight to the
    /// file and passes false where ExportPdf passes options.PrependTime.
    /// </summary>
    private bool ExportSnapshot()
    {
        if (!global::ttl.r(rltrlr.rll))
        {
            ShowNotLicensed(UIMsgStrings.tltl);
            Log.Error("Cannot export");
            return false;
        }

        if (CurrentSnapshot == null)
        {
            Log.Error("No current snapshot!");
            return false;
        }

        string _suggested = SuggestFileName(CurrentSnapshot, "snap");
        NORVOLIO.GUI.FileChooser _chooser = new(rrrr.lrrt.lrtt.ShowFileChooser);
        string _path = _chooser.SuggestAndGetSave(CurrentSnapshot.l.CreateTimeUTC, UIMsgStrings.rrrrl, false, _suggested, SnapFilter);

        if (string.IsNullOrEmpty(_path))
        {
            rrrr.lrrt.r(EventTypes.OperationComplete, null);
            return false;
        }

        tttt.l(
            _path,
            () =>
            {
                Log.Info("Exporting Snapshot");
                byte[] _data = CurrentSnapshot.rtt();
                File.WriteAllBytes(_path, _data);
            },
            _ => UIMsgStrings.rrtr,
            () => rrrr.lrrt.lrtr.WriteInfoMsg(string.Format(UIMsgStrings.rtrll, Path.GetFileName(_path))));

        return true;
    }

    /// <summary>
    /// Imports the embedded demo snapshot only when the rltrlr.rlr check passes, the rltrlr.rll
    /// check fails and rlrtl.ll.llrt, which GetDatabaseIsNew also reads, is true. IsDemo is set so
    /// that Load does not limit it.
    /// </summary>
    private bool ImportDemoData()
    {
        if (global::ttl.r(rltrlr.rlr) && !global::ttl.r(rltrlr.rll) && rlrtl.ll.llrt)
        {
            Log.Info("Importing demo data");
            tltltr _demo = new();
            _demo.tll(global::EmbeddedAssets.DemoSnap);
            _demo.l.IsDemo = true;
            if (rlrtl.ll.lrt(_demo, true).HasValue)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Imports the chosen .snap file on a background task. The continuation raises
    /// OperationComplete whether or not the task faulted, and only a fault adds the log entry and
    /// the error message.
    /// </summary>
    private bool ImportSnapshot()
    {
        if (!global::ttl.r(rltrlr.rll))
        {
            ShowNotLicensed(UIMsgStrings.tltr);
            Log.Error("Cannot import");
            return false;
        }

        NORVOLIO.GUI.FileChooser _chooser = new(rrrr.lrrt.lrtt.ShowFileChooser);
        string _path = _chooser.GetForOpen(null, UIMsgStrings.llrll, SnapFilter);

        if (string.IsNullOrEmpty(_path))
        {
            rrrr.lrrt.r(EventTypes.OperationComplete, null);
            return false;
        }

        Task.Run(() => ImportSnapshotFile(_path)).ContinueWith(t =>
        {
            rrrr.lrrt.r(EventTypes.OperationComplete, null);
            if (t.IsFaulted)
            {
                Log.Exception(t.Exception, "Snapshot import failed");
                rrrr.lrrt.lrtr.WriteErrorMsg(UIMsgStrings.rtlr);
            }
        });

        return true;
    }

    /// <summary>
    /// Dispatches on the lower-cased extension, so "Studio.SNAP" goes to ImportSnapshotFile; any
    /// other extension is only logged. The import runs on the caller's thread.
    /// </summary>
    internal static void ImportFile(string path)
    {
        switch (Path.GetExtension(path).ToLower())
        {
            case ".snap":
                ImportSnapshotFile(path);
                return;
            case ".snapdb":
                ImportDatabaseFile(path);
                return;
            default:
                Log.Error("Unhandled extension for snapshot file: " + path);
                return;
        }
    }

    /// <summary>
    /// Reads the whole file, fills a new snapshot through tll and inserts it with rlrtl.ll.lrt(...,
    /// true). A returned key shows the success message and null shows the failure one; read or
    /// parse exceptions pass to the caller.
    /// </summary>
    private static void ImportSnapshotFile(string path)
    {
        byte[] _data = File.ReadAllBytes(path);
        tltltr _snapshot = new();
        _snapshot.tll(_data);

        if (rlrtl.ll.lrt(_snapshot, true).HasValue)
        {
            rrrr.lrrt.rtlt(UIMsgStrings.rtltl, UIMsgStrings.rtltt);
            return;
        }

        rrrr.lrrt.rtlr(UIMsgStrings.rtllr, UIMsgStrings.rtltt);
    }

    /// <summary>
    /// Compares the stored count before and after rlrtl.ll.rrr, so the message reports only new
    /// snapshots. For example, 12 before and 15 after reports 3 added of 15, while 12 after reports
    /// that nothing was added. A false result from rrr shows an error and returns early.
    /// </summary>
    private static void ImportDatabaseFile(string path)
    {
        int _before = rlrtl.ll.lltl;
        Log.Info("Importing Snapshot DB");

        if (!rlrtl.ll.rrr(path))
        {
            rrrr.lrrt.lrtr.WriteErrorMsg(UIMsgStrings.rtlt + "\n\n" + UIMsgStrings.rrrtt + "\n\n");
            return;
        }

        int _after = rlrtl.ll.lltl;
        int _added = _after - _before;
        rrrr.lrrt.r(EventTypes.OperationComplete, null);

        if (_added == 0)
        {
            rrrr.lrrt.lrtr.WriteInfoMsg(UIMsgStrings.rtlrt);
            return;
        }

        rrrr.lrrt.lrtr.WriteInfoMsg(string.Format(UIMsgStrings.rtrlt, _added, _after));
    }

    /// <summary>
    /// Returns 0 without touching the store when the rltrlr.rlr check fails.
    /// </summary>
    private int GetSnapshotCount()
    {
        if (!global::ttl.r(rltrlr.rlr))
            return 0;

        return rlrtl.ll.lltl;
    }

    /// <summary>
    /// Maps each stored key and summary to a SnapshotSummary. An entry whose summary has no known
    /// source UCID appears as a null element.
    /// </summary>
    private SnapshotSummary[] GetSummaries()
    {
        if (!global::ttl.r(rltrlr.rlr))
            return null;

        Dictionary<int, CameraSnapshotSummary> _summaries = rlrtl.ll.ltl();
        if (_summaries == null)
        {
            Log.Error("Failed to get summaries");
            return null;
        }

        return _summaries.Select(x => SnapshotSummary.Create(x.Key, x.Value)).ToArray();
    }

    /// <summary>
    /// True means the caller may go ahead. With nothing loaded, IsModified is null and read as
    /// false, so there is no prompt. A key-0 snapshot always counts as modified and always prompts;
    /// a stored one prompts only when it differs from its reference.
    /// </summary>
    private bool ConfirmDiscardChanges()
    {
        bool? _modified = _loaded?.IsModified;
        return !_modified.GetValueOrDefault() ||
               rrrr.lrrt.rrtl(Strings.lttrrr, Strings.rltlll, global::ltrt.t, rttr.YesNo, false).l == ButtonMeanings.Yes;
    }

    /// <summary>
    /// With _allowedUsids null, null == false is false, so nothing is limited. With a set, only a
    /// USID missing from it gives false == false and counts as limited.
    /// </summary>
    private bool IsLimited(string usid)
    {
        return _allowedUsids?.Contains(usid) == false;
    }

    /// <summary>
    /// Loads a stored snapshot by key on a background task. The limit set is computed before
    /// SetCurrent, and a missing snapshot, or a null ll after SetCurrent, unloads, so nothing stays
    /// open. OperationComplete is raised in finally on every path.
    /// </summary>
    private void Load(int key)
    {
        if (!global::ttl.r(rltrlr.rlr))
            return;

        Task.Run(() =>
        {
            try
            {
                if (!ConfirmDiscardChanges())
                    return;

                tltltr _snapshot = rlrtl.ll.ltr(key);
                if (_snapshot != null)
                {
                    bool _isDemo = _snapshot.l.IsDemo;
                    bool _limited = !global::ttl.r(rltrlr.rll);
                    _allowedUsids = null;
                    if (_limited && !_isDemo)
                    {
                        Log.Info($"Limiting to {UnlicensedSettingLimit} settings");
                        _allowedUsids = new HashSet<string>(_snapshot.t.Take(UnlicensedSettingLimit).Select(x => x.USID));
                    }
                }

                // Monitoring is stopped before the open snapshot changes, and also when the load
                // fails.
                SetMonitoring(false);

                if (_snapshot == null)
                {
                    Log.Error("Failed to get snapshot from DB");
                    Unload();
                    return;
                }

                Log.Info("Setting current Snapshot to loaded Snapshot key: " + key.ToString());
                SetCurrent(_snapshot, key);

                if (_snapshot.ll == null)
                {
                    Log.Error("No decoder for this Snapshot: " + _snapshot?.l?.SourceUCID);
                    // Falls back to Strings.rlrtlr when trllrl.rt does not know the UCID.
                    string _model = trllrl.rt(_snapshot?.l?.SourceUCID)?.ltt ?? Strings.rlrtlr;
                    rrrr.lrrt.rtrl(string.Format(Strings.lllrrr, _model), Strings.rlrtrr);
                    Unload();
                }
            }
            finally
            {
                rrrr.lrrt.r(EventTypes.OperationComplete, null);
            }
        });
    }

    /// <summary>
    /// False when nothing is loaded; otherwise the answer comes from
    /// LoadedSnapshot.HasSettingChanged.
    /// </summary>
    private bool HasSettingChanged(string usid)
    {
        return _loaded?.HasSettingChanged(usid) ?? false;
    }

    private CameraSnapshotSummary GetSummaryOf(tltltr snapshot)
    {
        return snapshot?.l;
    }

    /// <summary>
    /// Uses key 0 when nothing is loaded. SnapshotSummary.Create returns null for a null summary,
    /// so with nothing open the result is null.
    /// </summary>
    private SnapshotSummary GetCurrentSummary()
    {
        CameraSnapshotSummary _summary = GetSummaryOf(CurrentSnapshot);
        SnapshotSummary _result = SnapshotSummary.Create(_loaded?.Key ?? 0, _summary);
        if (_conversionResults != null)
            _result.HasConversionResults = true;

        return _result;
    }

    /// <summary>
    /// Finds the setting by USID and builds its UISetting with changed and limited marking. A USID
    /// that is not in the snapshot leaves _setting null.
    /// </summary>
    private UISetting RequestSetting(string usid)
    {
        if (CurrentSnapshot?.t == null)
        {
            Log.Error("No current snapshot!");
            return null;
        }

        SettingEntity _setting = CurrentSnapshot.t.Where(x => x.USID == usid).FirstOrDefault();
        Log.Info("UI requesting Setting: " + CurrentSnapshot.ll.tllrt(_setting) + " changed to " + CurrentSnapshot.ll.tlrrt(_setting));
        return UISetting.Create(_setting, CurrentSnapshot.ll, HasSettingChanged(_setting.USID), IsLimited(_setting.USID));
    }

    /// <summary>
    /// Flattens the groups from tlttt into one array, in their order, and drops the settings that
    /// UISetting.Create cannot describe.
    /// </summary>
    private UISetting[] GetAllSettings()
    {
        tltltr _snapshot = CurrentSnapshot;
        if (_snapshot?.t != null && _snapshot.ll != null)
        {
            return CurrentSnapshot.ll.tlttt(CurrentSnapshot)
                .SelectMany(x => x.Value)
                .Select(ToUISetting)
                .Where(x => x != null)
                .ToArray();
        }

        return null;
    }

    /// <summary>
    /// Null when no camera is open or the camera has no llrtt.
    /// </summary>
    private CameraSummary GetCameraSummary()
    {
        return CameraSummary.Create(rrrr.lrrt.lrrr);
    }

    /// <summary>
    /// A locked snapshot refuses write-status changes. Otherwise each listed USID gets
    /// EnabledForWrite, and HasSettingChanged then reports that setting as changed against the
    /// reference.
    /// </summary>
    private void EnableWrite(string[] usids)
    {
        if (CurrentSnapshot?.t == null)
        {
            Log.Error("No current snapshot!");
            return;
        }

        if (CurrentSnapshot.l.Locked)
        {
            Log.Warning("Snapshot locked - can't change write status");
            return;
        }

        foreach (string _usid in usids)
            CurrentSnapshot.t.Where(x => x.USID == _usid).FirstOrDefault().EnabledForWrite = true;
    }

    /// <summary>
    /// Mirror of EnableWrite that sets EnabledForWrite to false.
    /// </summary>
    private void DisableWrite(string[] usids)
    {
        if (CurrentSnapshot?.t == null)
        {
            Log.Error("No current snapshot!");
            return;
        }

        if (CurrentSnapshot.l.Locked)
        {
            Log.Warning("Snapshot locked - can't change write status");
            return;
        }

        foreach (string _usid in usids)
            CurrentSnapshot.t.Where(x => x.USID == _usid).FirstOrDefault().EnabledForWrite = false;
    }

    /// <summary>
    /// Returns null for a USID that is not in the snapshot, because UISetting.Create returns null
    /// for a null setting.
    /// </summary>
    private UISetting GetSetting(string usid)
    {
        if (CurrentSnapshot?.t == null)
        {
            Log.Error("No current snapshot!");
            return null;
        }

        return UISetting.Create(
            CurrentSnapshot.t.Where(x => x.USID == usid).FirstOrDefault(),
            CurrentSnapshot.ll,
            HasSettingChanged(usid),
            IsLimited(usid));
    }

    /// <summary>
    /// Unlike GetSetting, unknown or undescribable USIDs are skipped rather than returned as null,
    /// so the result can be shorter than usids.
    /// </summary>
    private UISetting[] GetSettings(string[] usids)
    {
        if (CurrentSnapshot?.t == null)
        {
            Log.Error("No current snapshot!");
            return null;
        }

        List<UISetting> _list = new();
        foreach (string _usid in usids)
        {
            bool _changed = HasSettingChanged(_usid);
            UISetting _setting = UISetting.Create(
                CurrentSnapshot.t.Where(x => x.USID == _usid).FirstOrDefault(),
                CurrentSnapshot.ll,
                _changed,
                IsLimited(_usid));

            if (_setting != null)
                _list.Add(_setting);
        }

        return _list.ToArray();
    }

    /// <summary>
    /// Hands the open snapshot's key to rlrtl.ll.rrl; a true result shows a message and returns
    /// true, otherwise false. The open snapshot stays as it is.
    /// </summary>
    private bool DuplicateCurrent()
    {
        if (CurrentSnapshot == null)
        {
            Log.Error("No current snapshot!");
            return false;
        }

        if (rlrtl.ll.rrl(_loaded.Key))
        {
            rrrr.lrrt.rtrt(UIMsgStrings.rtlrl, Strings.rlllll);
            return true;
        }

        return false;
    }

    /// <summary>
    /// A locked snapshot is refused with a message. Otherwise confirmation and deletion run on a
    /// background task, so true only means it started.
    /// </summary>
    private bool DeleteCurrent()
    {
        if (CurrentSnapshot == null)
        {
            Log.Error("No current snapshot!");
            return false;
        }

        if (CurrentSnapshot.l.Locked)
        {
            rrrr.lrrt.rtrl(UIMsgStrings.rtlrr, UIMsgStrings.rtltr);
            return false;
        }

        Task.Run(ConfirmAndDeleteCurrent);
        return true;
    }

    /// <summary>
    /// Builds the confirmation texts with rltrll.r from resource names and keys.Length, deletes
    /// each key and reports how many failed; for example, 5 keys with 3 deletions reports 2. It
    /// returns true as soon as the task starts.
    /// </summary>
    private bool DeleteSnapshots(int[] keys)
    {
        Task.Run(() =>
        {
            try
            {
                string _message = rltrll.r(Strings.t, "DeleteSnapshotsEx", keys.Length, new object[] { keys.Length });
                string _title = rltrll.r(Strings.t, "DeleteSnapshotsConfirm", keys.Length, Array.Empty<object>());

                if (rrrr.lrrt.rrtl(_title, _message, global::ltrt.t, YesNoButtons, false).l != ButtonMeanings.Yes)
                    return;

                int _deleted = 0;
                foreach (int _key in keys)
                {
                    Log.Info($"Deleting snapshot {_key}");
                    if (rlrtl.ll.rll(_key))
                        _deleted++;
                }

                int _failed = keys.Length - _deleted;
                if (_failed > 0)
                    rrrr.lrrt.rtll(rltrll.r(UIMsgStrings.t, "SnapshotsNotDeletedEx", _failed, new object[] { _failed }), Strings.lrtlt);
            }
            finally
            {
                rrrr.lrrt.r(EventTypes.OperationComplete, null);
            }
        });

        return true;
    }

    /// <summary>
    /// Asks once, then calls rlrtl.ll.rlr; OperationComplete follows whichever answer is given.
    /// </summary>
    private bool DeleteAll()
    {
        Task.Run(() =>
        {
            try
            {
                if (rrrr.lrrt.rrtl(Strings.llrtr, Strings.llrtt, global::ltrt.t, YesNoButtons, false).l != ButtonMeanings.Yes)
                    return;

                rlrtl.ll.rlr();
            }
            finally
            {
                rrrr.lrrt.r(EventTypes.OperationComplete, null);
            }
        });

        return true;
    }

    /// <summary>
    /// Copies the file at rlrtl.ll.lltt to the chosen path, overwriting any existing file. It
    /// passes true where ExportPdf passes options.PrependTime.
    /// </summary>
    private bool ExportDatabase()
    {
        if (!global::ttl.r(rltrlr.rll))
        {
            ShowNotLicensed(UIMsgStrings.tlrr);
            Log.Error("Cannot export");
            return false;
        }

        string _suggested = "Snapshots.snapdb";
        NORVOLIO.GUI.FileChooser _chooser = new(rrrr.lrrt.lrtt.ShowFileChooser);
        string _path = _chooser.SuggestAndGetSave(DateTime.Now, UIMsgStrings.rrrrr, true, _suggested, SnapDbFilter);

        if (string.IsNullOrEmpty(_path))
        {
            rrrr.lrrt.r(EventTypes.OperationComplete, null);
            return false;
        }

        tttt.l(
            _path,
            () =>
            {
                Log.Info("Exporting Snapshot Database");
                File.Copy(rlrtl.ll.lltt, _path, true);
            },
            _ => UIMsgStrings.rrtt,
            () => rrrr.lrrt.lrtr.WriteInfoMsg(string.Format(UIMsgStrings.rtllt, Path.GetFileName(_path))));

        return true;
    }

    /// <summary>
    /// Same shape as ImportSnapshot, but for .snapdb files through ImportDatabaseFile. On the
    /// success path OperationComplete is raised both inside ImportDatabaseFile and by the
    /// continuation.
    /// </summary>
    private bool ImportDatabase()
    {
        if (!global::ttl.r(rltrlr.rll))
        {
            ShowNotLicensed(UIMsgStrings.tlrt);
            Log.Error("Cannot import SnapDB");
            return false;
        }

        NORVOLIO.GUI.FileChooser _chooser = new(rrrr.lrrt.lrtt.ShowFileChooser);
        string _path = _chooser.GetForOpen(null, UIMsgStrings.llrlr, SnapDbFilter);

        if (string.IsNullOrEmpty(_path))
        {
            rrrr.lrrt.r(EventTypes.OperationComplete, null);
            return false;
        }

        Task.Run(() => ImportDatabaseFile(_path)).ContinueWith(t =>
        {
            rrrr.lrrt.r(EventTypes.OperationComplete, null);
            if (t.IsFaulted)
            {
                Log.Exception(t.Exception, "Snapshot DB import failed");
                rrrr.lrrt.lrtr.WriteErrorMsg(UIMsgStrings.rtlt);
            }
        });

        return true;
    }

    /// <summary>
    /// Reverts in memory first and then, while monitoring, writes the reverted value to the camera.
    /// The lookup must come after RevertSetting, because that call replaces the Snapshot object, so
    /// the entry found holds the reference data. The method returns true even when the camera write
    /// fails; only the log differs.
    /// </summary>
    private bool RevertSetting(string usid)
    {
        _loaded.RevertSetting(usid);

        if (_monitoring && rrrr.lrrt.lrrr != null)
        {
            Log.Info("Monitoring enabled - updating camera value to match reverted value");
            tltlrt _handler = rrrr.lrrt.lrrr.tllr;
            SettingEntity _setting = CurrentSnapshot.t.Where(x => x.USID == usid).FirstOrDefault();

            if (_setting != null)
            {
                Dictionary<string, SettingChange> _result = _handler.tlllr(new SettingEntity[] { _setting }, null);
                if (_result != null && _result.TryGetValue(_setting.USID, out SettingChange _change))
                {
                    if (_change.Result == SettingWriteResults.Success)
                    {
                        Log.Info("Camera value reverted");
                        return true;
                    }

                    Log.Error("Failed to revert camera value");
                }
            }
            else
            {
                Log.Error("Failed to find USID");
            }
        }

        return true;
    }

    /// <summary>
    /// Converts the text into a new SettingEntity through the tltrlr's tltll. While monitoring, the
    /// camera write must succeed before the stored Data changes, so a failed write returns false
    /// and leaves the snapshot untouched. Without monitoring, the Data is replaced directly.
    /// </summary>
    private bool SetSettingValue(SettingValue value)
    {
        if (CurrentSnapshot == null)
        {
            Log.Error("No snapshot loaded");
            return false;
        }

        if (CurrentSnapshot.l.Locked)
        {
            Log.Warning("Snapshot locked - can't change setting");
            return false;
        }

        tltrlr _decoder = CurrentSnapshot.ll;
        if (CurrentSnapshot?.ll == null)
        {
            Log.Error("No current snapshot decoder!");
            return false;
        }

        SettingEntity _setting = CurrentSnapshot.t.Where(x => x.USID == value.Usid).FirstOrDefault();
        if (_setting == null)
        {
            Log.Error("Setting not found in current snapshot for USID: " + value.Usid);
            return false;
        }

        SettingEntity _converted = _decoder.tltll(_setting, value.Value);
        if (_converted == null)
        {
            Log.Error("Failed to convert text value to setting value");
            return false;
        }

        if (_monitoring && rrrr.lrrt.lrrr != null)
        {
            Dictionary<string, SettingChange> _result = rrrr.lrrt.lrrr.tllr.tlllr(new SettingEntity[] { _converted }, null);
            if (_result != null && _result.TryGetValue(_converted.USID, out SettingChange _change) &&
                _change.Result == SettingWriteResults.Success)
            {
                _setting.Data = _converted.Data;
                return true;
            }
        }
        else
        {
            _setting.Data = _converted.Data;
            return true;
        }

        return false;
    }

    /// <summary>
    /// True when any entry from _resultsSource has CanSnapshot or the store holds at least one
    /// snapshot. It is always false when the rltrlr.rlr check fails.
    /// </summary>
    private bool GetShowSnapshots()
    {
        if (!global::ttl.r(rltrlr.rlr))
            return false;

        rrtr[] _entries = _resultsSource.trl();
        if (_entries != null && _entries.Any())
        {
            if (_entries.Count(x => x.CanSnapshot) > 0)
                return true;
        }

        if (rlrtl.ll.lltl > 0)
            return true;

        return false;
    }

    private bool CheckDatabase()
    {
        return rlrtl.ll.rrt();
    }

    /// <summary>
    /// Joins the model's ltl and the version with a colon, so model text M5 and version text 2.1
    /// give "M5:2.1". It is null when there is no snapshot or no ll.
    /// </summary>
    private string GetDecoderInfo()
    {
        if (CurrentSnapshot?.ll == null || CurrentSnapshot?.l == null)
            return null;

        string _version = CurrentSnapshot.ll.r;
        return trllrl.rt(CurrentSnapshot.l.SourceUCID)?.ltl + ":" + _version;
    }

    /// <summary>
    /// Reads the snapshot from the store by key and writes it back. The snapshot in _loaded keeps
    /// its old flag in memory, even when it has the same key.
    /// </summary>
    private void SetLockedByKey(KeyFlag flag)
    {
        tltltr _snapshot = rlrtl.ll.ltr(flag.Key);
        _snapshot.l.Locked = flag.Value;
        rlrtl.ll.rlt(flag.Key, _snapshot);
    }

    private void SetFavouriteByKey(KeyFlag flag)
    {
        tltltr _snapshot = rlrtl.ll.ltr(flag.Key);
        _snapshot.l.Favourite = flag.Value;
        rlrtl.ll.rlt(flag.Key, _snapshot);
    }

    private void EnableAllForWrite()
    {
        CurrentSnapshot.lr(true);
    }

    /// <summary>
    /// Runs synchronously. It reads the open camera into a target snapshot, uses SettingsMapper to
    /// carry the current snapshot's values onto it, and opens the result as an unsaved key-0
    /// snapshot whose title and notes name both short models. The progress handler is attached only
    /// for the camera read and is removed in finally, even if the read throws.
    /// </summary>
    private bool ConvertForCamera()
    {
        if (!global::ttl.r(rltrlr.rll))
        {
            ShowNotLicensed(UIMsgStrings.tlrl);
            Log.Error("Cannot copy to different camera");
            return false;
        }

        tltlrl _camera = rrrr.lrrt.lrrr;
        if (_camera == null)
        {
            Log.Error("Can't convert Snapshot as camera is null");
            return false;
        }

        _conversionResults = null;
        SettingsMapper _converter = new(CurrentSnapshot);

        _camera.tlll += OnConversionProgress;
        tltltr _target = null;
        try
        {
            Log.Info("Getting Snapshot from camera");
            _target = AcquireFromCamera();
        }
        finally
        {
            _camera.tlll -= OnConversionProgress;
        }

        if (_target == null)
        {
            Log.Error("Failed to aquire Snapshot from camera");
            return false;
        }

        // The results are stored only when a converted snapshot comes back. Without one, the
        // earlier results are already cleared and true is still returned.
        IEnumerable<SettingsMapper.MapResult> _results = _converter.Map(_target, out tltltr _converted);

        if (_converted != null)
        {
            trllrl _from = trllrl.rt(CurrentSnapshot.l.SourceUCID);
            trllrl _to = trllrl.rt(_converted.l.SourceUCID);
            _converted.l.Title = string.Format(UIMsgStrings.ltlt, CurrentSnapshot.l.Title, _from.rll, _to.rll);
            _converted.l.UserNotes = string.Format(UIMsgStrings.ltlr, CurrentSnapshot.l.Title, _from.rll, _to.rll);
            _conversionResults = _results.ToArray();
            SetCurrent(_converted, 0);
        }

        rrrr.lrrt.r(EventTypes.OperationComplete, null);
        rrrr.lrrt.lr(null, null);
        return true;
    }

    private SettingsMapper.MapResult[] GetConversionResults()
    {
        return _conversionResults;
    }

    /// <summary>
    /// Null and empty both give null, so "" becomes null while " " is kept.
    /// </summary>
    internal static string NullIfEmpty(string l)
    {
        if (l == null)
            return null;
        if (l == "")
            return null;
        return l;
    }

    /// <summary>
    /// Used as the converter in GetAllSettings, with the same changed and limited marking as
    /// GetSetting.
    /// </summary>
    private UISetting ToUISetting(NORVOLIO.Cameras.Settings.SettingEntity l)
    {
        return UISetting.Create(l, CurrentSnapshot.ll, HasSettingChanged(l.USID), IsLimited(l.USID));
    }

    /// <summary>
    /// Background step of DeleteCurrent. A successful delete unloads the snapshot, a failure is
    /// only logged, and OperationComplete is raised either way.
    /// </summary>
    private void ConfirmAndDeleteCurrent()
    {
        try
        {
            // Choose button
            if (
                rrrr.lrrt.rrtl(Strings.lrttl, Strings.lrtrt, global::ltrt.t, YesNoButtons, false).l !=
                NORVOLIO.FoCal.Core.UI3.ButtonMeanings.Yes
            )
                return;

            if (rlrtl.ll.rll(_loaded.Key))
            {
                Unload(); // Unload
                return;
            }

            NORVOLIO.Debugging.Logger _logger = Log;

            _logger.Error($"Failed to delete snapshot, key={_loaded?.Key}");
        }
        finally
        {
            rrrr.lrrt.r(NORVOLIO.FoCal.Core.UI3.EventTypes.OperationComplete, null);
        }
    }

    /// <summary>
    /// Scales progress to 0..90 with integer arithmetic, multiplying before dividing so small steps
    /// are not lost; for example, 45 of 150 gives 45*90/150 = 27.
    /// </summary>
    internal static void OnConversionProgress(int l, int r, bool t)
    {
        int a = l * 90 / r;
        rrrr.lrrt.lr(a, null);
    }

    /// <summary>
    /// Argument for SetLockedByKey and SetFavouriteByKey, read from a dictionary with "key" and
    /// "value" entries.
    /// </summary>
    [rrlrltl]
    private class KeyFlag
    {
        [rltrttl("key")] public int Key;
        [rltrttl("value")] public bool Value;

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException when an entry is missing, so both
        /// entries are required.
        /// </summary>
        public static KeyFlag FromObject(object l)
        {
            var _dict = l as Dictionary<string, object>;
            return new()
            {
                Key = global::rltrttr.t(_dict["key"]),
                Value = global::rltrttr.rl(_dict["value"]),
            };
        }
    }

    /// <summary>
    /// Argument for SetSettingValue: the USID and the new value as text, which the tltrlr converts.
    /// </summary>
    [rrlrltl]
    private class SettingValue
    {
        [rltrttl("usid")] public string Usid;
        [rltrttl("value")] public string Value;

        public static SettingValue FromObject(object l)
        {
            var _dict = l as Dictionary<string, object>;
            return new()
            {
                Usid = global::rltrttr.r(_dict["usid"]),
                Value = global::rltrttr.r(_dict["value"]),
            };
        }
    }

    /// <summary>
    /// Argument for UpdateDetails, where a null member means leave it unchanged. FromObject reads
    /// all four entries, so each must be present even when its value is null.
    /// </summary>
    [rrlrltl]
    private class SnapshotDetails
    {
        [rltrttl("title", true)] public string Title;
        [rltrttl("notes", true)] public string Notes;
        [rltrttl("favourite")] public bool? Favourite;
        [rltrttl("locked")] public bool? Locked;

        public static SnapshotDetails FromObject(object l)
        {
            var _dict = l as Dictionary<string, object>;
            return new()
            {
                Title = global::rltrttr.r(_dict["title"]),
                Notes = global::rltrttr.r(_dict["notes"]),
                Favourite = global::rltrttr.rr(_dict["favourite"]),
                Locked = global::rltrttr.rr(_dict["locked"]),
            };
        }
    }

    /// <summary>
    /// One row of SupportedCameras, filled in by GetSupportedCameras.
    /// </summary>
    [rrlrltl]
    private class CameraSupport
    {
        [rltrttl("model")] public string Model;
        [rltrttl("beta")] public bool Beta;
        [rltrttl("mirrorless")] public bool Mirrorless;
        [rltrttl("decoderVersion")] public string DecoderVersion;
        [rltrttl("wifi")] public bool Wifi;
        [rltrttl("infoURL")] public string InfoUrl;
    }

    /// <summary>
    /// UI form of a CameraSnapshotSummary plus its store key. HasConversionResults is set
    /// separately by GetCurrentSummary.
    /// </summary>
    [rrlrltl]
    private class SnapshotSummary
    {
        [rltrttl("key")] public int Key;

        [rltrttl("createTime")] public string CreateTime;
        [rltrttl("ucid")] public string Ucid;
        [rltrttl("model")] public string Model;
        [rltrttl("shortModel")] public string ShortModel;
        [rltrttl("bodyID")] public string BodyId;
        [rltrttl("firmware")] public string Firmware;
        [rltrttl("title")] public string Title;
        [rltrttl("userNotes")] public string UserNotes;
        [rltrttl("favourite")] public bool Favourite;
        [rltrttl("locked")] public bool Locked;
        [rltrttl("demo")] public bool Demo;
        [rltrttl("hasConversionResults")] public bool HasConversionResults;

        /// <summary>
        /// Returns null when the summary or its SourceUCID is null, or when trllrl.rt knows no
        /// model for it.
        /// </summary>
        public static SnapshotSummary Create(int l, NORVOLIO.Cameras.Settings.CameraSnapshotSummary r)
        {
            if (r?.SourceUCID == null)
            {
                Log.Error("Cannot create UI Snapshot Summary - sourceUCID is null");
                return null;
            }

            trllrl _info = trllrl.rt(r.SourceUCID);

            if (_info == null)
            {
                Log.Error("Cannot create UI Snapshot Summary - no CamID");
                return null;
            }

            // The ticks are relabelled as UTC whatever Kind the stored value has, then converted
            // to local time and written in the round-trip "o" format with the local offset. On a
            // machine two hours ahead of UTC, a stored 12:00 becomes 14:00 with +02:00.
            DateTime _asUTC = new DateTime(r.CreateTimeUTC.Ticks, DateTimeKind.Utc);
            DateTime _asLocal = _asUTC.ToLocalTime();

            return new()
            {
                Key = l,
                CreateTime = _asLocal.ToString("o", System.Globalization.CultureInfo.InvariantCulture),
                Ucid = r.SourceUCID,
                Model = _info.ltt,
                ShortModel = _info.rll,
                BodyId = r.SourceCameraBodyID,
                Firmware = r.SourceCameraFirmware,
                Title = r.Title,
                UserNotes = r.UserNotes,
                Favourite = r.Favourite,
                Locked = r.Locked,
                Demo = r.IsDemo,
            };
        }
    }

    /// <summary>
    /// Identity of the open camera, served by the CameraSummary property.
    /// </summary>
    [rrlrltl]
    private class CameraSummary
    {
        [rltrttl("ucid")] public string Ucid;
        [rltrttl("model")] public string Model;
        [rltrttl("bodyID")] public string BodyId;
        [rltrttl("firmware")] public string Firmware;

        public static CameraSummary Create(tltlrl l)
        {
            var _uc = l?.llrtt;
            if (_uc == null)
            {
                Log.Error("Cannot create Camera Summary from camera - camID is null");
                return null;
            }

            return new CameraSummary()
            {
                Ucid = _uc.rr,
                Model = _uc.ltt,
                BodyId = l.tltt,
                Firmware = l.tttr,
            };
        }
    }

    /// <summary>
    /// Summary that WriteSnapshotToCamera stores and GetApplyResults hands out.
    /// </summary>
    [rrlrltl]
    private class ApplyResults
    {
        [rltrttl("total")] public int Total;
        [rltrttl("changed")] public int Changed;
        [rltrttl("unchanged")] public int Unchanged;
        [rltrttl("errors")] public int Errors;
        [rltrttl("changes")] public ApplyChange[] Changes;
    }

    /// <summary>
    /// One setting's write outcome. It is sent live in SnapshotApplyResultUpdate and again in
    /// ApplyResults.Changes.
    /// </summary>
    [rrlrltl]
    private class ApplyChange
    {
        [rltrttl("usid")] public string Usid;
        [rltrttl("name")] public string Name;
        [rltrttl("group")] public NORVOLIO.Cameras.Settings.Groups Group;
        [rltrttl("ok")] public bool Ok;
        [rltrttl("result")] public NORVOLIO.Cameras.Settings.SettingEntity.SettingWriteResults Result;
        [rltrttl("initial")] public string Initial;
        [rltrttl("to")] public string To;
        [rltrttl("actual")] public string Actual;
    }

    /// <summary>
    /// Display form of one SettingEntity; names, values and options are read as text through the
    /// tltrlr.
    /// </summary>
    [rrlrltl]
    internal class UISetting
    {
        [rltrttl("usid")] public string Usid;
        public string dlf => Usid;
        [rltrttl("name")] public string Name;
        [rltrttl("index")] public int Index;
        [rltrttl("group")] public NORVOLIO.Cameras.Settings.Groups Group;
        [rltrttl("outline")] public string Outline;
        [rltrttl("currentValue")] public string CurrentValue;
        [rltrttl("currentValueNumeric")] public long? CurrentValueNumeric;
        [rltrttl("defaultValue")] public string DefaultValue;
        [rltrttl("defaultValueNumeric")] public long? DefaultValueNumeric;
        [rltrttl("specialType")] public SpecialTypes SpecialType;
        [rltrttl("movie")] public bool Movie;
        [rltrttl("isFactoryDefaultValue")] public bool IsFactoryDefaultValue;
        [rltrttl("internal")] public bool Internal;
        [rltrttl("isAction")] public bool IsAction;
        [rltrttl("defaultIgnore")] public bool DefaultIgnore;
        [rltrttl("canSet")] public bool CanSet;
        [rltrttl("setConditional")] public bool SetConditional;
        [rltrttl("enumOptions")] public string[] EnumOptions;
        [rltrttl("rangeDesc")] public string RangeDesc;
        [rltrttl("enabledForWrite")] public bool EnabledForWrite;
        [rltrttl("hasChanged")] public bool HasChanged;
        [rltrttl("demo")] public bool Demo;

        /// <summary>
        /// True only when both CanSet and SetConditional are false; CanWrite uses it to drop
        /// settings before a camera write.
        /// </summary>
        public bool CannotSet => !CanSet && !SetConditional;

        /// <summary>
        /// Shallow copy with the values, enum options and range cleared, and the write, changed and
        /// conditional flags off. A limited setting therefore keeps its name and group but carries
        /// no current value to show or change.
        /// </summary>
        public UISetting ToDemo()
        {
            var _new = (UISetting)MemberwiseClone();

            _new.Demo = true;

            _new.CurrentValue = null;
            _new.DefaultValue = null;
            _new.CurrentValueNumeric = null;
            _new.EnumOptions = null;
            _new.RangeDesc = null;

            _new.EnabledForWrite = false;
            _new.HasChanged = false;
            _new.SetConditional = false;

            return _new;
        }

        /// <summary>
        /// Returns null for a null setting or for one that the tltrlr's tllrr rejects. For a USID
        /// that parses as an int, the log shows it in decimal and hex, so "255" logs as 255d
        /// (0xFF). Otherwise the tltrlt flags are read once: Movie, Internal, DefaultIgnore and
        /// IsAction each come from a single bit, and a limited setting is returned through ToDemo.
        /// </summary>
        public static UISetting Create(NORVOLIO.Cameras.Settings.SettingEntity setting, tltrlr decoder, bool hasChanged, bool limited)
        {
            if (setting == null)
                return null;

            if (!decoder.tllrr(setting))
            {
                if (int.TryParse(setting.USID, out int _asIntNUM))
                {
                    Log.Warning($"No information for SE with USID of {_asIntNUM}d (0x{_asIntNUM:X})");
                    return null;
                }

                Log.Warning("No information for SE with USID of " + setting.USID);
                return null;
            }

            tltrlt _ws = decoder.tlrlr(setting);

            bool _movie = (_ws & tltrlt.lr) != 0;
            bool _internal = (_ws & tltrlt.r) != 0;
            bool _defaultIgnore = (_ws & tltrlt.ll) != 0;
            bool _isAction = (_ws & tltrlt.tl) != 0;
            bool _isDefault, _isModified;

            // When tltrlt.t is set, CanSet and SetConditional are both false, which makes
            // CannotSet true; otherwise they take the results of tlrlt and tlrrl.
            if ((_ws & tltrlt.t) != 0)
                _isDefault = _isModified = false;

            else
            {
                _isDefault = decoder.tlrlt(setting);
                _isModified = decoder.tlrrl(setting);
            }

            // The first match wins, in this order: tlrrr, then tltrlt.lt, then rl, then rr. A
            // setting that passes tlrrr is TypeA even if it also carries tltrlt.lt.
            SpecialTypes _type = SpecialTypes.None;

            if (decoder.tlrrr(setting))
                _type = SpecialTypes.TypeA;
            else if ((_ws & tltrlt.lt) != 0)
                _type = SpecialTypes.TypeB;
            else if ((_ws & tltrlt.rl) != 0)
                _type = SpecialTypes.TypeC;
            else if ((_ws & tltrlt.rr) != 0)
                _type = SpecialTypes.TypeD;

            UISetting _new = new()
            {
                Usid = setting.USID,
                Name = decoder.tllrt(setting),
                Index = decoder.tlltr(setting),
                Outline = decoder.tlltt(setting),
                Group = decoder.tlrll(setting.USID),
                Movie = _movie,
                IsFactoryDefaultValue = decoder.tlttr(setting),
                Internal = _internal,
                IsAction = _isAction,
                DefaultIgnore = _defaultIgnore,
                SpecialType = _type,
                SetConditional = _isModified,
                CanSet = _isDefault,
                CurrentValue = decoder.tlrrt(setting),
                CurrentValueNumeric = decoder.tlrtl(setting),
                DefaultValue = decoder.tlrtr(setting),
                DefaultValueNumeric = decoder.tlrtt(setting),
                EnumOptions = decoder.tltlt(setting),
                RangeDesc = decoder.tltrl(setting),
                EnabledForWrite = setting.EnabledForWrite,
                HasChanged = hasChanged,
            };

            return limited ? _new.ToDemo() : _new;
        }
    }

    /// <summary>
    /// The open snapshot and its bookkeeping. Key 0 means it is not stored, and Reference is the
    /// state it is compared and reverted against.
    /// </summary>
    private class LoadedSnapshot
    {
        public tltltr Snapshot;
        public SnapshotSource Source;
        public int Key;
        public tltltr Reference;
        public bool IsDemo => Snapshot?.l.IsDemo ?? false;
        /// <summary>
        /// Key 0 always counts as modified. With a key but no reference the answer is null;
        /// otherwise it is the negation of Snapshot.Equals(Reference).
        /// </summary>
        public bool? IsModified => Key == 0 ? true : (Reference == null ? null : !Snapshot.Equals(Reference));

        /// <summary>
        /// False when the USID is missing from either side. Otherwise a difference in
        /// EnabledForWrite counts first, and then the Data bytes are compared in order, so one
        /// differing byte or a different length both give true.
        /// </summary>
        public bool HasSettingChanged(string l)
        {
            var _refFound =
                Reference?.t?.Where(x => x.USID == l)?.FirstOrDefault();

            if (_refFound == null)
                return false;

            var _found =
                Snapshot?.t?.Where(x => x.USID == l)?.FirstOrDefault();

            if (_found == null)
                return false;

            if (_found.EnabledForWrite != _refFound.EnabledForWrite)
                return true;

            Memory<byte> _myRange = new(_found.Data);
            Memory<byte> _refRange = new(_refFound.Data);

            llrlllt.l(Snapshot.l.SourceUCID);

            return !_myRange.Span.SequenceEqual(_refRange.Span);
        }

        /// <summary>
        /// Replaces the working snapshot with a new tltltr built from Reference, so Reference stays
        /// a separate object for later comparisons.
        /// </summary>
        public bool Revert()
        {
            if (Reference == null)
                return false;

            Snapshot = new tltltr(Reference);

            return true;
        }

        public bool RevertSetting(string l)
        {
            // Reference is null for unsaved snapshots (key 0) that were given none, so there is
            // nothing to revert to.
            if (Reference == null)
                return false;

            // False when the reference does not hold the USID.
            var _refSetting = Reference.t.Where(x => x.USID == l).FirstOrDefault();

            if (_refSetting == null)
                return false;

            // The working snapshot is replaced by a new object rather than edited. Only the named
            // entry becomes a new SettingEntity made from the reference entry, so callers must
            // look settings up again afterwards.
            var _copy = new tltltr(Snapshot);
            var _settings = _copy.t;

            var _new = new List<NORVOLIO.Cameras.Settings.SettingEntity>();

            foreach (var _setting in _settings)
                if (_setting.USID == l)
                    _new.Add(new NORVOLIO.Cameras.Settings.SettingEntity(_refSetting));
                else
                    _new.Add(_setting);

            _copy.t = _new.ToArray();

            Snapshot = _copy;

            return true;
        }
    }

    /// <summary>
    /// Member names match ActionTable entries; None has no entry there.
    /// </summary>
    [rrlrllr(t = ViewName)]
    public enum Actions
    {
        None,
        ReadFromCamera,
        Save,
        UpdateDetails,
        Revert,
        Load,
        EnableWrite,
        DisableWrite,
        GetSetting,
        GetSettings,
        ExportPdf,
        ExportSnapshot,
        ImportSnapshot,
        ApplyToCamera,
        DuplicateCurrent,
        DeleteCurrent,
        DeleteSnapshots,
        DeleteAll,
        RequestSetting,
        ExportDatabase,
        ImportDatabase,
        SetSettingValue,
        RevertSetting,
        CheckDatabase,
        Unload,
        SetLockedByKey,
        SetFavouriteByKey,
        ImportDemoData,
        ConvertForCamera,
        GetConversionResults,
        EnableAllForWrite,
    }

    /// <summary>
    /// Set by UISetting.Create; None when no special check matches.
    /// </summary>
    [rrlrllr]
    internal enum SpecialTypes
    {
        None,
        TypeA,
        TypeB,
        TypeC,
        TypeD,
    }

    /// <summary>
    /// Member names match PropertyTable entries; None has no entry there.
    /// </summary>
    [rrlrllr(t = ViewName)]
    public enum Properties
    {
        None,
        CurrentSummary,
        Settings,
        CameraSummary,
        SnapshotCount,
        Summaries,
        IsModified,
        Source,
        Favourite,
        Locked,
        ApplyResults,
        ShowSnapshots,
        DecoderInfo,
        Monitoring,
        DatabaseIsNew,
        DatabaseSize,
        SupportedCameras,
    }

    /// <summary>
    /// Read through GetSnapshotSource: Camera for key 0, Database for a stored key, and None when
    /// nothing is loaded.
    /// </summary>
    [rrlrllr]
    private enum SnapshotSource
    {
        None,
        Camera,
        Database,
    }
}
