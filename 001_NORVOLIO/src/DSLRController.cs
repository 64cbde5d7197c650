/*
 * Drives a camera over MTP for two jobs: measuring an exposure value (EV) and taking a picture
 * that is handed to the host, and it also backs up and restores the camera's full property set.
 * Shot-based EV measurement temporarily changes exposure mode, metering mode, image and lockup
 * settings, takes a metering shot through CaptureShot, computes EV from the shot's aperture,
 * shutter speed and ISO, and puts every changed setting back in finally blocks. The capture path
 * validates the focus operation against Live View state, adjusts exposure delay and related
 * properties, issues the capture operation with retries, waits on shotCompleteEvent, and then
 * restores what it changed. SaveState snapshots properties and reuses the camProps cache while
 * changed is false; RestoreState writes them back over up to four write-and-verify passes.
 * Captures are serialised on lockObject.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static NORVOLIO.CameraTypes;

/// <summary>
/// Nikon DSLR Controller base class
/// </summary>
internal abstract partial class DSLRController : Camera, ICamera
{
    /// <summary>
    /// Property read before a metering shot and written back afterwards, but only when the camera
    /// reports a descriptor for it.
    /// </summary>
    private const ushort ImageAreaPropertyCode = 0xD030;

    private SavedState savedState;
    /// <summary>
    /// Last full property backup, keyed by property code; SaveState returns it instead of
    /// re-reading the camera while changed is false.
    /// </summary>
    private Dictionary<uint, byte[]>? camProps;
    /// <summary>
    /// Monitor taken by TakePictureDoDispatch around both capture routes, so two callers cannot
    /// interleave capture operations on the device.
    /// </summary>
    private object lockObject = new object();

    private const byte FirstRestoreIteration = 0;
    private const byte SecondRestoreIteration = 1;
    private const byte ThirdRestoreIteration = 2;
    /// <summary>
    /// RestoreState runs rpt from 0 through this value inclusive, giving at most four
    /// write-and-verify passes.
    /// </summary>
    private const byte LastRestoreIteration = 3;

    private const int CommsLockTimeoutMS = 922624;

    private int lastIVFUpdate;
    private bool dictionariesBuilt;

    // Used for AF alignment
    protected ManualResetEvent LiveViewAFEnabledEvent;
    protected CameraProperties dictCameraProperties;
    private readonly string cameraModelName;
    private readonly DeviceConnection deviceConnection;
    private readonly DeviceSession deviceSession;
    private int sequenceNumber;
    private SavedState initialState;

    private DateTime ActivacyTimeDeviceStateChanged;
    /// <summary>
    /// Moment Live View last ended; TakePictureToHost measures the time elapsed since then and
    /// sleeps until ieo has passed before shooting.
    /// </summary>
    protected DateTime ActivacyTimeLiveView;
    private bool TerminateAfterShot;

    protected Dictionary<ushort, MeteringModes> dict_MeterMode;
    protected Dictionary<ushort, AutoFocusModes> dict_AFMode;
    protected Dictionary<ushort, VariableSet> dict_AperturePriority;
    protected Dictionary<ushort, VariableSet> dict_ShutterPriority;

    private FocusReportState canReportFocusState;
    /// <summary>
    /// Decides whether captures may target the card and which destinations
    /// CaptureDestinationOptions offers.
    /// </summary>
    private CardSlotStatus cardSlotStatus;
    protected const int DelayAfterInterruptBeforeLVInMS = 1000;
    /// <summary>
    /// When nonzero and this.ttrt is set, TakePictureToHost uses exposure delay and converts this
    /// value with ValueOfDelayForMembersOfMluModeDelayExposureMode.
    /// </summary>
    private int mirrorLiftDelayInMS;
    /// <summary>
    /// Labels the backup and restore log lines through CameraModeText.
    /// </summary>
    private CameraModes targetLiveViewState;
    private int outOfFocusIfShutterPressedInAF;
    private CaptureModes captureMode;
    private int? mLUDelay;
    private Action<CameraCommand> execCommandCallback;
    private CaptureEventHandler captureEvent;
    /// <summary>
    /// Receives (current, total, restoring) progress; a (0, 0, flag) call is sent when a backup or
    /// restore ends.
    /// </summary>
    private ProgressCallback progress;
    private Action<bool> ShotWaitingToBeTakenEvent;
    protected NikonDSLRHelper _NikonDSLRHelper;
    private int frameCounter;
    private readonly InterruptReader interruptReader;
    private const int EventPollIntervalMS = 200;
    private readonly ManualResetEvent readyEvent;
    private DateTime lastEventTime;
    private Task eventTask;
    private readonly ConcurrentDictionary<ushort, ManualResetEvent> propertyChangedEvents;
    private readonly ConcurrentDictionary<ushort, PropertyEvent> propertyChanges;
    private readonly ManualResetEvent objectAddedEvent;
    private readonly ManualResetEvent captureCompleteEvent;
    /// <summary>
    /// When true, SaveState re-reads every property instead of returning camProps, then clears it.
    /// </summary>
    private bool changed;
    private BlockingCollection<PropertyEvent> eventQueue;
    private BlockingCollection<PropertyEvent> pendingEventQueue;
    /// <summary>
    /// TakePictureToHost waits on this in 500 mS slices, for up to 40 s, to learn that the shot has
    /// finished.
    /// </summary>
    private ManualResetEvent shotCompleteEvent;
    protected LiveViewState LatestLiveViewState;
    private Action<string> statusCallback;

    protected abstract LiveViewState ParseLiveViewState(byte[] data);
    protected abstract EVFZoomValue GetEVFZoomValue();
    protected abstract bool SupportsExtendedControl { get; }
    protected abstract byte ValueOfDelayForMembersOfMluModeDelayExposureMode(int delayMS);
    protected abstract void ModelSpecificSetup();
    protected abstract void ModelSpecificTeardown();
    protected abstract Dictionary<ushort, VariableSet> BuildAperturePriorityDictionary();
    protected abstract Dictionary<ushort, VariableSet> BuildShutterPriorityDictionary();
    protected abstract byte EVFZoomValueToByte(EVFZoomValue zoom);
    protected abstract string PropertyName(uint code);

    public byte SelectSwitchingBetweenLiveViewFrames { get; set; }
    public DevicePropertyDescriptor.Typed<byte> ByteSettingDescriptor { get; }
    public List<double> AvailableValues { get; }
    public byte ExposureDelay { get; set; }
    public byte AuxiliaryByteSetting { get; set; }

    /// <summary>
    /// This entry point takes the manual-mode, shot-based route; MeasureEVInAperturePriority is a
    /// settings-only alternative that it does not call.
    /// </summary>
    public EVMeasurementResult MeasureEV(MeteringModes meteringMode, out double? ev, out ShotMetadata metadata)
    {
        return MeasureEVInManualMode(meteringMode, out ev, out metadata);
    }

    /// <summary>
    /// Returns NotInManualMode without touching anything when exposure mode is not manual and
    /// cannot be set. Otherwise it records each setting it will change, takes the metering shot,
    /// and restores those settings in finally, so the camera ends up as it was even if the shot
    /// throws. The Success or Failed result follows only from whether an EV value came back.
    /// </summary>
    private EVMeasurementResult MeasureEVInManualMode(MeteringModes meteringMode, out double? ev, out ShotMetadata metadata)
    {
        ev = default;
        metadata = null;
        SettingValue? previousAEMode = null;
        // Switches to manual only when allowed; previousAEMode stays null if the camera was
        // already in manual, so the finally block does not rewrite the mode.
        if (!this.lltrl.ExposureMode.IsManual())
        {
            if (this.lltrl.ExposureMode.CanSet)
            {
                previousAEMode = this.lltrl.ExposureMode.Value;
                iet.Info("Setting AE mode to M");
                this.lltrl.ExposureMode.SetManual();
            }
            else
            {
                iet.Info("Not in M mode");
                return EVMeasurementResult.NotInManualMode;
            }
        }
        // Compression, image size and image area are read before PrepareForMeteringShot runs, so
        // the finally block restores the values from before that call.
        byte previousCompression = base.Compression;
        string previousImageSize = base.ImageSize;
        // Image area is saved only when the camera describes the property; otherwise it is left
        // null and skipped on restore.
        byte? previousImageArea = SupportsDevicePropDesc(ImageAreaPropertyCode) ? GetDevicePropValue<byte>(ImageAreaPropertyCode) : null;
        ((IAdvancedNikonCamera)this).PrepareForMeteringShot();
        ushort? previousMeteringMode = default;
        // The raw metering value is saved only when the requested mode differs, so an unchanged
        // metering mode is never written back.
        if (this.trtt != meteringMode)
        {
            previousMeteringMode = base.MeteringModeRaw;
            this.trtt = meteringMode;
        }
        // previousMirrorLockup stays non-null only when lockup was on and has been switched off
        // here, so the finally block turns it back on only in that case.
        bool? previousMirrorLockup = this.ttrt;
        if (previousMirrorLockup.Value)
        {
            this.ttrt = false;
        }
        else
        {
            previousMirrorLockup = default;
        }
        try
        {
            ev = DetermineEVFromShot(out metadata);
            return ev.HasValue ? EVMeasurementResult.Success : EVMeasurementResult.Failed;
        }
        finally
        {
            // Image area is written back only when it was readable beforehand and now differs from
            // the saved byte, which avoids a needless property write.
            if (previousImageArea.HasValue && GetDevicePropValue<byte>(ImageAreaPropertyCode) != previousImageArea.Value)
            {
                iet.Info($"Restoring image area (crop) to: {previousImageArea.Value}");
                WriteDevicePropValue(ImageAreaPropertyCode, MtpConstants.ToBytes(previousImageArea.Value));
            }
            iet.Info("Restoring image size to: " + previousImageSize);
            base.ImageSize = previousImageSize;
            iet.Info($"Restoring compression setting to: {previousCompression}");
            base.Compression = previousCompression;
            if (previousMeteringMode.HasValue)
            {
                iet.Info($"Restoring metering mode to 0x{previousMeteringMode.Value:X4}");
                // Waits up to 2000 mS for Ready before writing the metering mode; on timeout it
                // only logs a warning and writes anyway.
                if (!WaitForReadyStateOrTimeout(2000))
                {
                    iet.Warning("Failed to get Ready state");
                }
                base.MeteringModeRaw = previousMeteringMode.Value;
            }
            if (previousAEMode != null)
            {
                iet.Info("Restoring AE mode");
                this.lltrl.ExposureMode.Value = previousAEMode;
            }
            if (previousMirrorLockup.HasValue)
            {
                iet.Info("Restoring Mirror Lockup mode");
                this.ttrt = previousMirrorLockup.Value;
            }
        }
    }

    /// <summary>
    /// Same save, switch and restore pattern as the manual path, but it switches to aperture
    /// priority and computes EV from the current settings without taking a shot.
    /// </summary>
    private EVMeasurementResult MeasureEVInAperturePriority(MeteringModes meteringMode, out double? ev)
    {
        ev = default;
        SettingValue? previousAEMode = null;
        if (!this.lltrl.ExposureMode.IsAperturePriority())
        {
            if (this.lltrl.ExposureMode.CanSet)
            {
                previousAEMode = this.lltrl.ExposureMode.Value;
                iet.Info("Setting AE mode to Av");
                this.lltrl.ExposureMode.SetAperturePriority();
            }
            else
            {
                iet.Info("Not in A mode");
                return EVMeasurementResult.NotInAperturePriority;
            }
        }
        ushort? previousMeteringMode = default;
        if (this.trtt != meteringMode)
        {
            previousMeteringMode = base.MeteringModeRaw;
            this.trtt = meteringMode;
        }
        try
        {
            // Finally restores metering mode first and then AE mode, the same order the manual
            // path uses.
            ev = DetermineEVFromSettings();
            return ev.HasValue ? EVMeasurementResult.Success : EVMeasurementResult.Failed;
        }
        finally
        {
            if (previousMeteringMode.HasValue)
            {
                iet.Info($"Restoring metering mode to 0x{previousMeteringMode.Value:X4}");
                if (!WaitForReadyStateOrTimeout(2000))
                {
                    iet.Warning("Failed to get Ready state");
                }
                base.MeteringModeRaw = previousMeteringMode.Value;
            }
            if (previousAEMode != null)
            {
                iet.Info("Restoring AE mode");
                this.lltrl.ExposureMode.Value = previousAEMode;
            }
        }
    }

    /// <summary>
    /// Takes a real shot with fixed exposure inputs and derives EV from the shot's metadata. It
    /// returns null when metadata or any of aperture, shutter speed or ISO is missing or zero.
    /// Aperture, shutter speed, this.trtl and this.trtr are restored in finally whatever the
    /// outcome.
    /// </summary>
    private double? DetermineEVFromShot(out ShotMetadata metadata)
    {
        iet.Debug("Try Determine EV from shot");
        SettingValue previousAperture = this.lltrl.Aperture.Value;
        SettingValue previousShutterSpeed = this.lltrl.ShutterSpeed.Value;
        int previousIso = this.trtl;
        int previousExposureCompensation = this.trtr;
        try
        {
            // Zeroes this.trtl and this.trtr for the metering shot. Finally writes this.trtr back
            // inside its own try, so a failure there is logged and this.trtl is still restored.
            this.trtl = 0;
            this.trtr = 0;
            if (this.lltrl.Aperture.CanSet)
            {
                this.lltrl.Aperture.SetToDefault();
            }
            if (this.lltrl.ShutterSpeed.CanSet)
            {
                // Fixed shutter-speed value written only when the camera allows setting it;
                // aperture is likewise reset to its default only when settable.
                this.lltrl.ShutterSpeed.NumericValue = 0.008;
            }
            // Uses Live View AF when Live View is on and phase-detect AF otherwise, which matches
            // TakePictureToHost rejecting PDAF while in Live View.
            FocusOperations focusOperation = IsInLiveView() ? FocusOperations.LVAF : FocusOperations.PDAF;
            using (ShotResult shot = CaptureShot(CameraObjectTransferOptions.TransferToHostWithTVList, focusOperation))
            {
                // Drops the image so only the metadata is kept; the ShotResult is still disposed
                // when the using block ends.
                shot.Image = null;
                metadata = shot.Metadata;
                ExposureInfo? exposure = metadata?.Exposure;
                if (exposure != null)
                {
                    double? aperture = exposure.Aperture;
                    double? shutterSpeed = exposure.ShutterSpeed;
                    int? iso = exposure.Iso;
                    // GetValueOrDefault turns a missing value into zero, so null and zero both
                    // skip the calculation. Example: aperture 8.0, shutter 0.008 and a null ISO
                    // take the error branch, and the method returns null.
                    if (aperture.GetValueOrDefault() != 0d && shutterSpeed.GetValueOrDefault() != 0d && iso.GetValueOrDefault() != 0)
                    {
                        double? ev = ExposureCalculator.CalculateEV(aperture.Value, shutterSpeed.Value, iso.Value);
                        iet.Success("Approximate EV is " + DisplayFormat.EV.Format(ev));
                        return ev;
                    }
                    iet.Error("Missing Av, Tv and/or ISO - can't determine EV");
                }
                else
                {
                    iet.Error("No metadata for shot just taken");
                }
            }
        }
        finally
        {
            if (this.lltrl.Aperture.CanSet)
            {
                this.lltrl.Aperture.Value = previousAperture;
            }
            if (this.lltrl.ShutterSpeed.CanSet)
            {
                this.lltrl.ShutterSpeed.Value = previousShutterSpeed;
            }
            // Writing exposure compensation back may throw, as the log text notes, so the failure
            // is caught here to keep the ISO restore below from being skipped.
            try
            {
                this.trtr = previousExposureCompensation;
            }
            catch
            {
                iet.Warning("Failed to restore Exposure Compensation - in Manual mode?");
            }
            this.trtl = previousIso;
        }
        return default;
    }

    /// <summary>
    /// Computes EV from the aperture, shutter speed and this.trtl values currently set on the
    /// camera. Exposure compensation is set to zero for the duration and restored afterwards.
    /// </summary>
    private double? DetermineEVFromSettings()
    {
        // previousExposureCompensation keeps its value only when it was nonzero and has been reset
        // to 0; a zero value is never rewritten in finally.
        int? previousExposureCompensation = this.trtr;
        if (previousExposureCompensation != 0)
        {
            this.trtr = 0;
        }
        else
        {
            previousExposureCompensation = default;
        }
        try
        {
            double? aperture = this.lltrl.Aperture.NumericValue;
            double? shutterSpeed = this.lltrl.ShutterSpeed.NumericValue;
            int iso = this.trtl;
            // Only aperture and shutter speed are checked for zero; this.trtl is passed to
            // CalculateEV exactly as read.
            if (aperture.GetValueOrDefault() != 0d && shutterSpeed.GetValueOrDefault() != 0d)
            {
                double? ev = ExposureCalculator.CalculateEV(aperture.Value, shutterSpeed.Value, iso);
                iet.Success("Approximate EV is " + DisplayFormat.EV.Format(ev));
                return ev;
            }
            iet.Error("Missing Av, Tv and/or ISO - can't determine EV");
        }
        finally
        {
            if (previousExposureCompensation.HasValue)
            {
                this.trtr = previousExposureCompensation.Value;
            }
        }
        return default;
    }

    /// <summary>
    /// Byte-wise equality; a null on either side, including both null, counts as unequal, so a
    /// missing value never matches and RestoreState will try to write it.
    /// </summary>
    private bool PropertyValuesEqual(byte[] propValueA, byte[] propValueB)
    {
        if (propValueA == null || propValueB == null) return false;
        if (propValueA.Length != propValueB.Length) return false;
        for (int i = 0; i < propValueA.Length; i++)
        {
            if (propValueA[i] != propValueB[i]) return false;
        }
        return true;
    }

    private string CameraModeText(CameraModes mode)
    {
        if (mode == CameraModes.CameraMode) return "Camera Mode";
        return "Host Mode";
    }

    private void Progress(int current, int total)
    {
        progress?.Invoke(current, total, false);
    }

    /// <summary>
    /// Returns null when device info or its supported-property list is missing. Otherwise it
    /// records the current Live View state and either reads all properties, refreshing camProps and
    /// clearing changed, or reuses camProps. The elapsed time is logged in both cases.
    /// </summary>
    private SavedState? SaveState()
    {
        Stopwatch stopwatchRuntime = Stopwatch.StartNew();
        if (deviceInfo?.DevicePropertiesSupported != null)
        {
            SavedState restore = new();
            restore.inLiveView = IsInLiveView();

            if (changed || camProps == null)
            {
                iet.Info("Backing up properties in " + CameraModeText(targetLiveViewState));

                // iel is handed to the reader here and is also checked in RestoreState's
                // verification loop.
                restore.stateDictionary = GetAllPropertiesForRestoration(MtpConstants.PropertyScope.All, iel, Progress);
                camProps = restore.stateDictionary;
                changed = false;
            }
            else
            {
                iet.Info("Returning cached properties as none have changed");
                restore.stateDictionary = camProps;
            }
            // The zero progress call marks the end of the backup for the listener.
            progress?.Invoke(0, 0, false);

            stopwatchRuntime.Stop();
            iet.Info($"Props backed up in {stopwatchRuntime.ElapsedMilliseconds}mS");
            return restore;
        }
        return null;
    }

    /// <summary>
    /// Writes back every saved writable property whose current bytes differ, then re-reads the
    /// written ones to verify them. A pass in which every written property verifies returns true;
    /// otherwise another pass runs, up to four. Returns the last pass's result with a warning if
    /// none verifies fully. The finally block always logs the timing and sends the end-of-restore
    /// progress call.
    /// </summary>
    private bool RestoreState(SavedState? obj)
    {
        Stopwatch stopwatchRuntime = Stopwatch.StartNew();
        try
        {
            var ok = true;
            iet.Info("About to restore camera properties in " + CameraModeText(targetLiveViewState));
            // A null state or an empty dictionary counts as a successful restore.
            if (obj?.stateDictionary == null || obj.stateDictionary.Count == 0)
            {
                iet.Info("No properties to restore");
                return true;
            }
            // A Live View mismatch between backup and now is logged as critical, but the restore
            // still goes ahead.
            if (obj.inLiveView != IsInLiveView())
            {
                iet.Critical($"Nikon settings restore LV state mismatch: LV state is {IsInLiveView()} but settings stored with LV state {obj.inLiveView}");
            }

            int total = 0;
            int current = 0;
            for (int rpt = 0; rpt <= LastRestoreIteration; rpt++)
            {
                iet.Info($"Restore iteration: {rpt + 1}...");
                ok = true;
                int identicalPropsParsed = 0;
                Dictionary<uint, byte[]> propsThatHaveChanged = new();
                Dictionary<uint, byte[]> propsThatHaveChangedUnrestored = new();

                // total grows by the dictionary size on every pass while current restarts at 0.
                // With 50 saved properties, pass two reports progress against 100.
                total += obj.stateDictionary.Count;
                current = 0;

                iet.Info("Writing all backed up property values");
                int identicalProps = 0;
                foreach (var o in obj.stateDictionary)
                {
                    progress?.Invoke(current++, total, true);

                    // Properties the camera does not describe, or whose descriptor comes back
                    // null, are skipped without a log; read-only ones are logged and skipped.
                    if (SupportsDevicePropDesc(o.Key))
                    {
                        var d = GetDevicePropDescEx(o.Key);
                        if (d != null)
                        {
                            if (d.IsWritable)
                            {
                                if (PropertyValuesEqual(d.RawCurrent, o.Value) == false)
                                {
                                    // Copies the current raw bytes into a new array before the
                                    // write, keyed by property code.
                                    var previousValue = new byte[d.RawCurrent.Length];
                                    for (int i = 0; i < d.RawCurrent.Length; i++)
                                    {
                                        previousValue[i] = d.RawCurrent[i];
                                    }
                                    propsThatHaveChanged.Add(d.Key, previousValue);

                                    SetDevicePropValueRawEx(d.Key, o.Value);
                                    propsThatHaveChangedUnrestored.Add(d.Key, o.Value);
                                }
                                else
                                {
                                    identicalProps++;
                                }
                            }
                            else
                            {
                                iet.Warning("Cannot restore property[" + d.Key.ToString("X4") + "] as it's not settable");
                            }
                        }
                    }
                }
                iet.Info($"Total properties: {obj.stateDictionary.Count}, Written: {propsThatHaveChangedUnrestored.Count}, Unchanged: {identicalProps}");
                iet.Trace("Confirming restore is correct");

                // Only properties written in this pass are verified: each is re-read from the
                // camera and compared with its saved bytes, except codes in iel, which are not
                // counted.
                foreach (var o in propsThatHaveChangedUnrestored)
                {
                    if (iel.Contains(o.Key))
                    {
                        iet.Info($"Ignoring property {o.Key:X4} as it's in the ignore list.");
                    }
                    else
                    {
                        var currDesc = GetDevicePropDescEx(o.Key);
                        if (CompareAndLog(currDesc, o.Value) == false)
                        {
                            ok = false;
                        }
                        identicalPropsParsed++;
                    }
                }
                // Stops as soon as one pass verifies every written property; otherwise the next
                // pass writes again any value that still differs.
                if (ok == true)
                {
                    iet.Info($"{identicalPropsParsed} settings restored and verified OK.");
                    return true;
                }
                else if (identicalPropsParsed == 0)
                {
                    iet.Info($"No settings restored on this iteration.  Restore state is {ok}");
                    return ok;
                }
            }
            iet.Warning("MTP Settings Restore: Some settings have not been verified");
            return ok;
        }
        finally
        {
            stopwatchRuntime.Stop();
            iet.Info($"Props restored in {stopwatchRuntime.ElapsedMilliseconds}mS");
            progress?.Invoke(0, 0, true);
        }
    }

    /// <summary>
    /// Compares the current raw bytes with the saved ones and logs either way. Certain property
    /// codes turn a mismatch into success, so the caller treats them as restored.
    /// </summary>
    private bool CompareAndLog(DevicePropertyDescriptor currDesc, byte[] rawCurrent)
    {
        string friendlyName = DevicePropertyNames.GetFriendlyName(currDesc.Key, true);
        string savedValue = DevicePropertyDescriptor.FormatValue(rawCurrent, currDesc.Type);
        var popedValue = currDesc.GetValue();
        var compare = PropertyValuesEqual(currDesc.RawCurrent, rawCurrent);
        if (compare == false)
        {
            iet.Trace($"Property restore mismatch: saved value={savedValue}, current value={popedValue}");
            switch (currDesc.Key)
            {
                // For FNumber a mismatch is accepted when the saved value is absent from the
                // property's current allowed list. Example: saved raw 140 with allowed values
                // starting at 280 is accepted and left as is.
                case 0x5007: // FNumber
                    iet.Trace("FNumber Mismatch.  Checking...");
                    var testNewValue = DevicePropertyDescriptor.TryGet<ushort>(rawCurrent, currDesc.Type);
                    if (testNewValue.HasValue && currDesc.GetAllowedValues<ushort>().Contains(testNewValue.Value) == false)
                    {
                        iet.Info($"Original FNumber={savedValue} but this is not available now.  Leaving as {popedValue}.");
                        compare = true;
                    }
                    if (compare == false)
                    {
                        iet.Warning("Failed to restored FNumber.");
                    }
                    break;
                // These three codes always count as restored once a mismatch is seen; they differ
                // only in log level.
                case 0x500D:
                    iet.Warning("Ignoring mismatch for " + friendlyName);
                    compare = true;
                    break;
                case 0xD1F4:
                    iet.Warning("Ignoring mismatch for " + friendlyName);
                    compare = true;
                    break;
                case 0xD1A3:
                    iet.Info("Ignoring mismatch for " + friendlyName);
                    compare = true;
                    break;
                default:
                    break;
            }
        }
        if (compare == true)
        {
            iet.Info($"Property[{friendlyName}] has been restored to {popedValue} (saved value: {savedValue})");
        }
        else
        {
            iet.Warning($"WARNING: Property[{friendlyName}] has not been properly restored to {savedValue}.  Current value is {popedValue}");
        }
        return compare;
    }

    // Available destinations which depend if we have a card or camera internal destination modes
    public CameraObjectDestination[] CaptureDestinationOptions
    {
        // Internal is always offered; Card is added only when cardSlotStatus exists and reports a
        // card, so a null status gives Internal alone.
        get
        {
            List<CameraObjectDestination> options = new List<CameraObjectDestination>();
            options.Add(CameraObjectDestination.Internal);
            if (cardSlotStatus?.CardPresent ?? false)
            {
                options.Add(CameraObjectDestination.Card);
            }
            return options.ToArray();
        }
    }

    /// <summary>
    /// Queries the device on every read rather than using cardSlotStatus. Returns null on a failed
    /// response or on an unexpected ID count, true if any slot reports status 1, and false
    /// otherwise.
    /// </summary>
    public bool? IsCardPresent
    {
        get
        {
            // The storage-ID request; the reply starts with a 32-bit count followed by that many
            // 32-bit IDs.
            MTPExecuteOperationWithData(0x1004, null, out byte[] data, out uint response, 0);
            if (response != MtpConstants.ResponseOK)
            {
                iet.Error("Failed to obtain storage IDs, response is " + MTPResponseCodeText((ushort)response));
                return default;
            }
            MtpDataReader reader = new MtpDataReader(data);
            uint count = reader.ReadUInt32();
            // More than two IDs is treated as bad data, and the result is null rather than false.
            if (count > 2u)
            {
                iet.Error($"Unexpected length of Storage IDs: {count}");
                return default;
            }
            bool cardPresent = false;
            for (int i = 0; i < count; i++)
            {
                uint storageId = reader.ReadUInt32();
                // High 16 bits give the slot and low 16 bits the status. Example: 0x00010001 is
                // slot 1 with status 1, so a card is present.
                ushort slot = (ushort)(storageId >> 16);
                ushort status = (ushort)(storageId & 0xFFFF);
                // A slot number out of sequence is only logged; its status is still evaluated.
                if (slot != i + 1)
                {
                    iet.Warning($"Unexpected slot data: {storageId:X8}");
                }
                switch (status)
                {
                    case 0:
                        iet.Info($"Card is not present in slot {slot}");
                        break;
                    case 1:
                        iet.Success($"Card present in slot {slot}");
                        cardPresent = true;
                        break;
                    default:
                        iet.Warning($"Unexpected cardPresent data {status:X4}");
                        break;
                }
            }
            return cardPresent;
        }
    }

    /// <summary>
    /// Picks the capture route from card presence, holding lockObject for the whole capture.
    /// Without a card, a Card destination throws before any device work and other destinations go
    /// to TakePictureToHost.
    /// </summary>
    protected virtual CameraObject TakePictureDoDispatch(CameraObjectTransferOptions transferOption, FocusOperations focusOperation, CameraObjectDestination destination)
    {
        if (!cardSlotStatus.CardPresent)
        {
            if (destination == CameraObjectDestination.Card)
            {
                throw new Exception("Capture to card not supported for this camera.");
            }
            lock (lockObject)
            {
                return TakePictureToHost(transferOption, focusOperation);
            }
        }
        lock (lockObject)
        {
            return TakePictureWithDestination(transferOption, focusOperation, destination);
        }
    }

    /// <summary>
    /// Runs a full host capture. It validates the focus operation, arranges Live View, exposure
    /// delay and dynamic AF, sends the capture operation with up to three attempts, and waits for
    /// shotCompleteEvent. Finally restores Live View, exposure delay and dynamic AF in that order.
    /// Failures surface as exceptions, with AFFailureException reserved for focus failures.
    /// </summary>
    private CameraObject TakePictureToHost(CameraObjectTransferOptions transferOption, FocusOperations focusOperation)
    {
        // Unsupported PDAF or LVAF, or PDAF requested while Live View is on, throw before any
        // camera setting is changed.
        if (focusOperation == FocusOperations.PDAF && !this.tltl)
        {
            throw new NotSupportedException("Camera does not support PDAF");
        }
        if (focusOperation == FocusOperations.LVAF && !this.SupportsLVAF())
        {
            throw new NotSupportedException("Camera does not support LVAF");
        }
        if (IsInLiveView() && focusOperation == FocusOperations.PDAF)
        {
            throw new InvalidOperationException("PDAF is not valid in Live View");
        }
        // A Ready timeout here only logs; the capture continues.
        if (!WaitForReadyStateOrTimeout(2000))
        {
            iet.Warning("Camera not in Ready state");
        }
        MeteringModes priorMeterMode = this.trtt;
        iet.Trace("Metering mode is " + priorMeterMode);
        var reenableLiveView = IsInLiveView();
        var doLvAF = focusOperation == FocusOperations.LVAF;
        var doLvShutter = focusOperation == FocusOperations.None;
        byte? previousExposureDelay = default;
        byte? previousDynamicAFonAFS = default;
        IEnumerable<FocusPoint>? focusPoints = null;
        bool shotCompleted = false;
        try
        {
            // LVAF and shutter-only captures (focus operation None) need Live View on before the
            // shot.
            if (doLvAF || doLvShutter)
            {
                EnsureLiveViewEnabled(true);
            }
            if (transferOption != CameraObjectTransferOptions.None)
            {
                SetTransferOption(transferOption);
            }
            iet.Info("Taking picture: AF type is " + focusOperation);

            // PDAF cannot run in Live View, so Live View is stopped here; reenableLiveView makes
            // the finally block turn it back on.
            if (focusOperation == FocusOperations.PDAF && reenableLiveView)
            {
                iet.Info("Stopping LV in order to run PDAF");
                TerminateLiveView();
            }

            if (!WaitForReadyStateOrTimeout(2000))
            {
                iet.Warning("Camera not in Ready state");
            }
            bool inLiveView = IsInLiveView();
            // Outside Live View, base.RecordingMedia is set to 1 when it holds any other value.
            if (!inLiveView && base.RecordingMedia != 1)
            {
                base.RecordingMedia = 1;
            }

            var doPdAF = focusOperation == FocusOperations.PDAF;
            var doShutterWithTVList = focusOperation == FocusOperations.None && transferOption == CameraObjectTransferOptions.TransferToHostWithTVList;
            ExposureDelayUsage exposureDelayUsage = ExposureDelayUsage.None; // default: don't bother with Exposure Delay mode or MLU
            // Exposure delay is chosen only for PDAF or shutter-with-TV-list shots, when this.ttrt
            // is set, the camera supports the delay and mirrorLiftDelayInMS is nonzero; otherwise
            // the delay is forced to the value for 0 mS.
            if (doPdAF || doShutterWithTVList)
            {
                IAdvancedNikonCamera advancedCamera = this as IAdvancedNikonCamera;
                if (this.ttrt && advancedCamera.SupportsExposureDelayForMLU() && mirrorLiftDelayInMS != 0)
                {
                    iet.Info("MLU Shooting not available, using exposure delay");
                    exposureDelayUsage = ExposureDelayUsage.ExposureDelay;
                }
            }
            previousExposureDelay = ExposureDelay;
            byte delayWanted;
            if (exposureDelayUsage == ExposureDelayUsage.ExposureDelay)
            {
                iet.Info("Using ExposureDelay for MLU");
                delayWanted = ValueOfDelayForMembersOfMluModeDelayExposureMode(mirrorLiftDelayInMS);
            }
            else
            {
                iet.Info("Ensuring ExposureDelay is disabled");
                delayWanted = ValueOfDelayForMembersOfMluModeDelayExposureMode(0);
            }
            // previousExposureDelay stays non-null only when this method changes ExposureDelay, so
            // finally restores it only then. Example: current and wanted both give the same byte,
            // so nothing is written and nothing is restored.
            if (previousExposureDelay.Value != delayWanted)
            {
                iet.Info($"Setting ExposureDelay to {delayWanted}");
                ExposureDelay = delayWanted;
            }
            else
            {
                iet.Info($"Not changing ExposureDelay as it's already {delayWanted}");
                previousExposureDelay = default;
            }

            iet.Trace($"AFMode is {this.ttlr}");

            // Enforces a gap of ieo after Live View ends. Example: if ieo is 1000 mS and Live View
            // stopped 300 mS ago, the thread sleeps 700 mS.
            TimeSpan sinceLvEnd = DateTime.Now - ActivacyTimeLiveView;
            if (sinceLvEnd < ieo)
            {
                TimeSpan waitFor = ieo - sinceLvEnd;
                iet.Info($"Live View stopped {sinceLvEnd.TotalMilliseconds:F0}mS ago - waiting {waitFor.TotalMilliseconds:F0}mS before the shot");
                System.Threading.Thread.Sleep(waitFor);
            }

            WaitForReadyStateOrTimeout(3000);

            // The property is touched only when described; the old value is kept for restore only
            // when it differed from DynamicAFonAFSWanted.
            if (SupportsDevicePropDesc(0xD049))
            {
                byte wanted = DynamicAFonAFSWanted;
                byte current = this.rlll;
                if (current != wanted)
                {
                    previousDynamicAFonAFS = current;
                    this.rlll = wanted;
                }
            }

            iet.Info("Waiting for Ready...");
            // Waits up to 6000 mS for an OK Ready response; any other outcome throws, with focus
            // failure reported as AFFailureException.
            if (WaitForReadyResponse(6000, new uint[] { MtpConstants.ResponseOK }, out uint readyResponse))
            {
                uint response = 0;
                if (focusOperation == FocusOperations.LVAF)
                {
                    iet.Info("Performing Live View AF before taking shot");
                    // focusPoints is filled only by LVAF and is passed to FetchShotDetails at the
                    // end.
                    focusPoints = PerformLiveViewAF();
                }
                if (inLiveView && this.ttrt)
                {
                    // Tops up the time since mirror lift to this.lllll. Example: this.lllll of 500
                    // and msSince of 200 gives a 300 mS wait; msSince of 600 gives none.
                    int msSince = MirrorUp();
                    int remainingDelay = this.lllll - msSince;
                    if (remainingDelay > 0)
                    {
                        iet.Info($"Delaying for {remainingDelay} to make time since mirror lift >= {this.lllll}");
                        Task.Delay(remainingDelay).Wait();
                    }
                    else
                    {
                        iet.Info($"Mirror lifted {msSince}mS ago (longer than {this.lllll}), so not delaying.");
                    }
                }
                iet.Info("Got Ready. Taking picture.");
                ContinueFilming();

                // Up to three attempts. Busy sleeps 1 s and retries; the listed focus, access and
                // store codes throw at once; any other code retries after 1 s and throws on the
                // third attempt.
                for (int sendData = 0; sendData < 3; sendData++)
                {
                    uint[] data = new uint[] { uint.MaxValue };
                    DateTime t0 = DateTime.Now;
                    uint result = MTPExecuteOperation(0x90C0, data, out response);
                    DateTime t1 = DateTime.Now;
                    iet.Info("ImageCaptureRecInSDRAM: " + result.ToString("X") + " - " + MTPResponseCodeText((ushort)response));
                    var duration = t1 - t0;
                    iet.Info($"AF Time: {duration.TotalMicroseconds}uS");
                    //  Success is "0x2001" Device Busy is "0x2019" in which case it is necessary to repeat until the return code becomes "0x2001" and the camera is able to receive manipulation again.
                    if (response == MtpConstants.ResponseOK)
                    {
                        iet.Info("Initiate Capture response is OK");
                        break;
                    }

                    if (response == MtpConstants.ResponseDeviceBusy)
                    {
                        iet.Warning("Initiate Capture response is BUSY.  Delaying and retrying");
                        Thread.Sleep(1000);
                    }
                    else if (response == 0xA002)
                    {
                        throw new AFFailureException("The camera failed to achieve focus");
                    }
                    else if (response == 0x200F)
                    {
                        throw new Exception("Access Denied.  This may be due to a retractable lens not having been extended - please ensure the lens is not retracted.");
                    }
                    else if (response == 0x2013)
                    {
                        throw new Exception("Store Not Available.  This is most likely due to a card not being inserted in the camera.");
                    }
                    else
                    {
                        if (sendData == 2)
                        {
                            // Three retries have failed
                            throw new Exception("Failed to take picture.  The response is " + MTPResponseCodeText((ushort)response));
                        }
                        else
                        {
                            iet.Warning($"Unhandled status {MTPResponseCodeText((ushort)response)}, retrying...");
                            Task.Delay(1000).Wait();
                        }
                    }
                }

                // Reached only when the third attempt also came back busy, since every other
                // non-OK code throws inside the loop.
                if (response == MtpConstants.ResponseDeviceBusy)
                {
                    LiveViewStop(false);
                    throw new Exception("The camera stayed busy and didn't take the picture.");
                }

                iet.Info("Finished taking picture.");
            }
            else
            {
                iet.Warning("Ready not reported, latestResponse " + MTPResponseCodeText((ushort)readyResponse));
                if (readyResponse == 0xA002)
                {
                    throw new AFFailureException("The camera failed to achieve focus");
                }
                else
                {
                    throw new Exception("Failed to take picture.  The response code is " + MTPResponseCodeText((ushort)readyResponse));
                }
            }

            iet.Info("Waiting for shot to finish as there is state to restore...");
            bool shotTaken = false;
            // Polls for up to 40 s, checking the focus error state before each 500 mS wait so a
            // focus failure ends the wait early with AFFailureException.
            var shotTakenWaitTimeout = DateTime.Now + TimeSpan.FromMilliseconds(40000);
            while (DateTime.Now < shotTakenWaitTimeout)
            {
                ReadFocusErrorState(out uint state);
                if (state == 0xA002)
                {
                    throw new AFFailureException("The camera failed to achieve focus");
                }
                shotTaken = shotCompleteEvent.WaitOne(500);
                if (shotTaken)
                {
                    iet.Info("Shot complete event set");
                    break;
                }
            }
            // Listeners are told no shot is pending before the timeout check, so they hear it even
            // when the wait failed.
            ShotWaitingToBeTakenEvent?.Invoke(false);
            if (!shotTaken)
            {
                throw new Exception("Timeout waiting for shot to be available");
            }
            iet.Info("Shot is now finished - restoring to pre-shot state...");
            shotCompleted = true;
        }
        finally
        {
            // shotCompleted is set only after the shot event fired, so any exception before then
            // stops Live View before the restore steps run.
            if (!shotCompleted)
            {
                LiveViewStop(false);
            }
            // Live View is re-enabled before ExposureDelay and DynamicAFonAFS are written back,
            // and each step goes through TryInvoke along with shotCompleted.
            this.TryInvoke(shotCompleted, "Live View state", new Action(() =>
            {
                if (reenableLiveView)
                {
                    EnsureLiveViewEnabled(true);
                }
            }));

            this.TryInvoke(shotCompleted, "ExposureDelay", new Action(() =>
            {
                if (previousExposureDelay.HasValue)
                {
                    iet.Debug("Restoring ExposureDelay to " + previousExposureDelay.Value);
                    ExposureDelay = previousExposureDelay.Value;
                }
            }));

            this.TryInvoke(shotCompleted, "DynamicAFonAFS", new Action(() =>
            {
                if (previousDynamicAFonAFS.HasValue)
                {
                    iet.Trace("Restoring DynamicAFonAFS");
                    this.rlll = previousDynamicAFonAFS.Value;
                }
            }));
        }
        iet.Info("Take Picture complete.");
        // Shot details are fetched after all restores, outside the try, so this line runs only on
        // the success path.
        return FetchShotDetails(focusPoints, focusOperation, default);
    }
}
