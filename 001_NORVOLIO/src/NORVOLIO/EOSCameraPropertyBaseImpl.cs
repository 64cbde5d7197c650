/*
 * Turns camera event lists into property-store updates, waiter signals and object queues, and
 * drives focusing and live view through camera properties and commands. ProcessEventQueue writes
 * property values into backingOM or backingOM2, signals per-property ManualResetEvents kept in
 * propertyEvents, and queues transferred or added objects. The focus entry points pick a strategy
 * from what the camera reports: switching AF mode, stopping live view, waiting on
 * evfAFUnlockedEvent for focus info, pressing the shutter button, or polling live view frames,
 * whose focus blob sets the shared lVFocusResult field. Each operation that changes a camera
 * setting saves the old value, works inside try, and restores it in finally through ClearIfSet,
 * passing a flag that is true only when the try body finished. CA1416, the platform-compatibility
 * analyzer warning, is disabled for the file because it uses System.Drawing types.
 */
#pragma warning disable CA1416
namespace NORVOLIO;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NORVOLIO.Debugging;
using System.Drawing;

internal abstract partial class EOSCameraPropertyBaseImpl : EOSCameraProperty, IOMPropertyAccess
{
    /// <summary>
    /// Dispatches each event on its EventCode, and each handled code expects its matching event
    /// subclass. Events are handled one at a time in list order.
    /// </summary>
    private void ProcessEventQueue(List<EdsEvent> events)
    {
        // A null list means there is nothing to process. An empty list just runs no iterations.
        if (events is null)
        {
            return;
        }

        foreach (var evt in events)
        {
            var id = evt.EventCode;
            switch (id)
            {
                // Property value change: the bytes are stored in backingOM before
                // RaisePropertyEvent runs, so the store already holds the new value when any
                // waiter is signalled.
                case 0xC189:
                {
                    var e = evt as EdsPropertyEvent;
                    this.backingOM.SetProperty(e.PropertyID, e.Data);
                    this.RaisePropertyEvent((EdsPropertyID)e.PropertyID, e.Data);
                    break;
                }
                // Property description change: it goes to the second store, backingOM2, and is
                // only logged. No waiter is signalled.
                case 0xC18A:
                {
                    var e = evt as EdsPropertyEvent;
                    this.backingOM2.SetProperty(e.PropertyID, e.Data);
                    this.RaisePropertyDescEvent((EdsPropertyID)e.PropertyID, e.Data);
                    break;
                }
                // Both codes feed internalObjectQueue without filtering. The two added-object
                // codes below filter by format first.
                case 0xC186:
                case 0xC1A9:
                {
                    logger.Debug($"Object transfer event {evt.EventCode:X8}");
                    this.AddInternalObject(evt as EdsDirectoryItemInfo);
                    break;
                }
                case 0xC181:
                {
                    logger.Debug($"ObjectAddedEx event {evt.EventCode:X8}");
                    this.AddObjectEx(evt as EdsDirectoryItemInfo_V1);
                    break;
                }
                case 0xC1A7:
                {
                    logger.Debug($"ObjectAddedEx64 event {evt.EventCode:X8}");
                    this.AddObjectEx64(evt as EdsDirectoryItemInfo_V2);
                    break;
                }
                // These two codes are only logged and change no state.
                case 0xC1A5:
                {
                    logger.Debug("OLCChanged");
                    var e = evt as EdsUnknownEvent;
                    logger.Debug(e.ToString());
                    break;
                }
                case 0xC18B:
                {
                    logger.Debug("Camera Status Changed");
                    var e = evt as EdsCameraStatusEvent;
                    logger.Debug(e.ToString());
                    break;
                }
                // Unrecognised codes are logged with the name HelperMethods.GetPTPEventCode gives
                // them and are otherwise dropped.
                default:
                    logger.Warning("Unhandled event: " + HelperMethods.GetPTPEventCode(evt.EventCode));
                    break;
            }
        }
    }

    /// <summary>
    /// Returns the per-property ManualResetEvent, creating it on first use, and always resets it.
    /// Because the Reset happens here, a caller must fetch the event before triggering the change
    /// it waits for; a Set from RaisePropertyEvent that arrived earlier is cleared.
    /// </summary>
    private ManualResetEvent GetPropertyEvent(EdsPropertyID pid)
    {
        if (!this.propertyEvents.ContainsKey(pid))
        {
            this.propertyEvents[pid] = new ManualResetEvent(false);
        }

        this.propertyEvents[pid].Reset();
        return this.propertyEvents[pid];
    }

    /// <summary>
    /// Logs the change and wakes any thread waiting on this property's event. For Evf_Mode it
    /// reports live view from the first data byte: {0x01} gives true and {0x00} gives false. The
    /// event stays set until the next GetPropertyEvent call resets it.
    /// </summary>
    private void RaisePropertyEvent(EdsPropertyID l, byte[] r)
    {
        this.pdEventLog.LogProperty(l, r);
        if (this.propertyEvents.TryGetValue(l, out ManualResetEvent e))
        {
            e.Set();
        }

        if (l == EdsPropertyID.Evf_Mode)
        {
            this.UpdateLiveViewState(r[0] != 0);
        }
    }

    /// <summary>
    /// Description changes are only logged here; ProcessEventQueue already stored them in
    /// backingOM2.
    /// </summary>
    private void RaisePropertyDescEvent(EdsPropertyID l, byte[] r) { this.pdEventLog.LogPropertyDesc(l, r); }

    /// <summary>
    /// Objects accumulate in internalObjectQueue, and a count of 2 or more is logged as a warning.
    /// </summary>
    private void AddInternalObject(EdsDirectoryItemInfo evt)
    {
        logger.Info("Adding Object: " + evt.ToString());
        this.internalObjectQueue.Add(evt);
        logger.Info($"Internal object count is now {this.internalObjectQueue.Count}");
        if (this.internalObjectQueue.Count > 1)
        {
            logger.Warning("Internal object count is more than 1");
        }
    }

    /// <summary>
    /// Queues the object in cardImageQueue only when IsValidFormatType accepts its formatCode.
    /// Otherwise the object is logged and dropped.
    /// </summary>
    private void AddObjectEx(EdsDirectoryItemInfo_V1 evt)
    {
        logger.Info("Adding ObjectEx: " + evt.ToString());
        if (this.IsValidFormatType(evt.formatCode))
        {
            logger.Info($"Adding image object (format {evt.formatCode:X4}) to queue");
            this.cardImageQueue.Add(evt);
            logger.Info($"Card image object count is now {this.cardImageQueue.Count}");
        }
        else
        {
            logger.Info($"Ignoring object of format type {evt.formatCode:X4}");
        }
    }

    /// <summary>
    /// Applies the same format filter as AddObjectEx to the V2 item type, and adds to the same
    /// cardImageQueue.
    /// </summary>
    private void AddObjectEx64(EdsDirectoryItemInfo_V2 evt)
    {
        logger.Info("Adding ObjectEx64: " + evt.ToString());
        if (this.IsValidFormatType(evt.formatCode))
        {
            logger.Info($"Adding image object (format {evt.formatCode:X4}) to queue");
            this.cardImageQueue.Add(evt);
        }
        else
        {
            logger.Info($"Ignoring object of format type {evt.formatCode:X4}");
        }
    }

    /// <summary>
    /// Accepts Compressed and Unknown formats and rejects Raw. For example, 0xB103 maps to
    /// Compressed and gives true, 0x3801 maps to Raw and gives false, and an unlisted code such as
    /// 0x3000 maps to Unknown and gives true.
    /// </summary>
    private bool IsValidFormatType(ushort ft)
    {
        var ft2 = this.GetImageFormatType(ft);
        return ft2 == ImageFormatType.Unknown || ft2 == ImageFormatType.Compressed;
    }

    /// <summary>
    /// One code maps to Raw, three map to Compressed, and every other code maps to Unknown.
    /// </summary>
    private ImageFormatType GetImageFormatType(ushort ft)
    {
        switch (ft)
        {
            case 0x3801:
                return ImageFormatType.Raw;
            case 0xB101:
            case 0xB103:
            case 0xB108:
                return ImageFormatType.Compressed;
            default:
                return ImageFormatType.Unknown;
        }
    }

    /// <summary>
    /// Returns null when pi does not allow focusing without live view. If 0 is among the values
    /// GetUInt32sSafe lists for Evf_AFMode, the current mode is saved and the mode is set to 0
    /// before focus info is read; finally writes the saved mode back. If 0 is not listed, focus
    /// info is read with the mode untouched and nothing is restored.
    /// </summary>
    public FocusInfo FocusCamera()
    {
        if (!this.pi.SupportsFocusingWithoutLiveView)
        {
            return null;
        }

        uint? originalAFMode = null;
        uint[] l = this.GetUInt32sSafe(EdsPropertyID.Evf_AFMode);
        FocusInfo r;
        // s becomes true only when the try body completes, so ClearIfSet is told whether it runs
        // after success or while an exception unwinds.
        bool s = false;
        try
        {
            if (l.Contains(0u))
            {
                originalAFMode = this.GetUInt32(EdsPropertyID.Evf_AFMode, 2500);
                this.SetProperty(EdsPropertyID.Evf_AFMode, 0u, SetProp.Immediate, 2500);
            }

            r = this.GetFocusInfoOrDefault();
            s = true;
        }
        finally
        {
            this.ClearIfSet(s, "LV AF mode", () =>
            {
                if (originalAFMode != null)
                {
                    this.SetUInt32(EdsPropertyID.Evf_AFMode, originalAFMode.Value);
                }
            });
        }

        return r;
    }

    /// <summary>
    /// This is the same capability flag that FocusCamera checks. Driven focus is never offered, and
    /// initial movement always reports NotSupported.
    /// </summary>
    public bool EnableFocus => this.pi.SupportsFocusingWithoutLiveView;

    public bool EnableDrivenFocus => false;

    public PRFA PerformInitialMovementOptions() { return PRFA.NotSupported; }
    
    /// <summary>
    /// Selects focus point fp by rewriting the focus-info blob. It throws when the property data
    /// isn't ExtendedFocusInfo or when fp is outside 0..points.Count-1; with 9 points, index 8 is
    /// accepted and 9 throws. If the point is already enabled, nothing is written and Success is
    /// returned.
    /// </summary>
    private PRFA LVSetFocusPoint(int fp)
    {
        if (!this.pi.SupportsFocusingWithoutLiveView)
        {
            logger.Warning("Camera does not support setting focus point.");
            return PRFA.NotSupported;
        }

        if (this.GetPropertyDataSafe(EdsPropertyID.Evf_FocusInfo, 2500) is not ExtendedFocusInfo fi)
        {
            throw new Exception("Invalid FI data");
        }

        FocusInfo fiCopy = fi.GetBaseData();
        if (fp < 0 || fp >= fiCopy.points.Count)
        {
            throw new Exception("Out of range FP index");
        }

        if (fiCopy.points[fp].enabled)
            return PRFA.Success;
        // GetNewFocusInfoBlob builds a new blob for point fp from the current data, and
        // SetFocusInfoData sends it to the camera.
        byte[] data = fi.GetNewFocusInfoBlob(fp);
        this.SetFocusInfoData(data);
        return PRFA.Success;
    }

    /// <summary>
    /// Turns depth-of-field preview off if the camera reports it on. The write is queued, and an
    /// exception from it is logged rather than rethrown. Two 250 ms sleeps around a re-read give
    /// the camera about half a second; the re-read value is only logged, not checked.
    /// </summary>
    private void KillDOFPreviewIfInProgress()
    {
        uint state = this.GetUInt32(EdsPropertyID.Evf_DepthOfFieldPreview);
        if (state != 0)
        {
            logger.Info("DoF Preview is ON, so setting it to OFF.");
            uint off = 0x00;
            try
            {
                this.SetProperty(EdsPropertyID.Evf_DepthOfFieldPreview, off, SetProp.Queued, 0);
            }
            catch (Exception e)
            {
                logger.Warning($"Disabling DoF Preview threw exception but ignoring it. (exception was: {e})");
            }

            Thread.Sleep(250);
            state = this.GetUInt32(EdsPropertyID.Evf_DepthOfFieldPreview);
            logger.Info(
                $"DoF Preview has been set to OFF.  Current state is {state} - this may not be off yet, but there should be a change event soon...");
            Thread.Sleep(250);
            return;
        }

        logger.Info("Ignoring request to disable DoFP as it's already reported disabled.");
    }

    public bool LiveViewDoFPreview
    {
        // 0 means off and 1 means on. Any other value is treated as on, with a warning.
        get
        {
            logger.Info("Getting dofp...");
            uint c = this.GetUInt32(EdsPropertyID.Evf_DepthOfFieldPreview);
            logger.Info($"DOFP is: {c}");
            switch (c)
            {
                case 0:
                    return false;
                case 1:
                    return true;
                default:
                    logger.Warning(
                        $"WARNING: Reported DoFP mode is {c} which is unrecognised.  Returning ON, but this may be incorrect.");
                    return true;
            }
        }
        // Requires live view and does nothing when the value already matches. Otherwise it writes
        // the value up to 6 times, re-reading 200 ms after each write. Once the camera reports the
        // requested value, it waits a further 500 ms and returns. After 6 unconfirmed attempts it
        // logs an error and returns without throwing, so a caller cannot assume the change took
        // effect.
        set
        {
            if (!this.IsLiveViewEnabled())
            {
                throw new Exception("DoFP is only avilable during Live View");
            }

            var oldValue = this.LiveViewDoFPreview;
            if (oldValue == value)
            {
                logger.Info($"Ignoring DoF Preview change as value is property is already {oldValue}");
                return;
            }

            uint l = value ? 1u : 0u;
            for (int i = 0; i < 6; i++)
            {
                logger.Info($"Setting DOFP to {l}...");
                this.SetProperty(EdsPropertyID.Evf_DepthOfFieldPreview, l, SetProp.Immediate, 0);
                Thread.Sleep(200);
                var newValue = this.LiveViewDoFPreview;
                if (newValue == value)
                {
                    logger.Info($"LiveViewDoF confirmed as {newValue}");
                    Thread.Sleep(500);
                    return;
                }

                logger.Warning(
                    $"LiveViewDoF state was set to {value} but camera reports {newValue}.  Retrying... {i + 1} of 6");
            }

            logger.Error($"Failed to set LiveViewDoFPreview to {value} - value has not been confirmed.");
        }
    }

    /// <summary>
    /// Gives readable text for a FocusResults value in logs and exception messages; any value
    /// outside the four listed yields "Unrecognised".
    /// </summary>
    private string ResultAsString(FocusResults r)
    {
        switch (r)
        {
            case FocusResults.Success:
                return "Success";
            case FocusResults.FailedToGetFocusResult:
                return "Failed to determine focus state";
            case FocusResults.FailedToFocus:
                return "Failed to focus";
            case FocusResults.Unknown:
                return "Unknown";
            default:
                return "Unrecognised";
        }
    }

    /// <summary>
    /// Always throws, so callers put it last on their failure path.
    /// </summary>
    private void ThrowFocusFailException(FocusResults r)
    {
        logger.Error("Live view focus failed, result is " + this.ResultAsString(r));
        throw new CameraReportsError("Live View Focus Failed: " + this.ResultAsString(r));
    }

    /// <summary>
    /// Focuses while live view keeps running. If Evf_AFMode isn't 0, it is saved and set to 0 for
    /// the focus, then restored in finally. The failure exception is thrown only after finally has
    /// restored the mode.
    /// </summary>
    private void LVFocusCamera()
    {
        if (!this.IsLiveViewEnabled())
        {
            throw new InvalidOperationException("Cannot be used outside of Live View");
        }

        uint? originalLVAFMode = null;
        FocusResults r;
        var s = false;
        try
        {
            var afMode = this.GetUInt32(EdsPropertyID.Evf_AFMode);
            if (afMode != 0)
            {
                originalLVAFMode = afMode;
                this.SetProperty(EdsPropertyID.Evf_AFMode, 0, SetProp.Immediate, 2500);
            }

            r = this.LVFocusCameraFocusResult();
            s = true;
        }
        finally
        {
            this.ClearIfSet(s,
                "LV AF mode", () =>
                {
                    if (originalLVAFMode != null)
                    {
                        this.SetUInt32(EdsPropertyID.Evf_AFMode, originalLVAFMode.Value);
                    }
                });
        }

        if (r != FocusResults.Success)
        {
            this.ThrowFocusFailException(r);
        }
    }

    /// <summary>
    /// Used when the AF mode can't be switched to 0. Live view is stopped for the focus, and
    /// finally restarts it only if the saved switch state was On. Any failure is thrown after that
    /// restart.
    /// </summary>
    private void EVFFocusCamera()
    {
        if (!this.IsLiveViewEnabled())
        {
            throw new InvalidOperationException("Cannot be used outside of Live View");
        }

        var stateOfLiveView = this.GetLiveViewSwitchState();
        FocusResults r;
        var s = false;
        try
        {
            this.StopLiveView();
            r = this.LVFocusCameraFocusResult();
            s = true;
        }
        finally
        {
            this.ClearIfSet(s, "Live View", () =>
            {
                if (stateOfLiveView.Value == LiveViewSwitchState.On)
                {
                    this.StartLiveView();
                }
            });
        }

        if (r != FocusResults.Success)
        {
            this.ThrowFocusFailException(r);
        }
    }

    /// <summary>
    /// Uses the AF-mode route when Evf_AFMode accepts 0; otherwise it stops live view around the
    /// focus.
    /// </summary>
    private void FocusLiveViewCamera()
    {
        if (this.SupportsEvfAFModeSetting())
        {
            this.LVFocusCamera();
            return;
        }

        this.EVFFocusCamera();
    }

    /// <summary>
    /// True only when Evf_AFMode is supported and 0 is among its listed values. A missing property
    /// counts as not supported.
    /// </summary>
    private bool SupportsEvfAFModeSetting()
    {
        if (this.IsPropertySupported(EdsPropertyID.Evf_AFMode))
        {
            return this.GetUInt32sSafe(EdsPropertyID.Evf_AFMode).Contains(0u);
        }

        logger.Warning("LvAFS property not present so cannot determine if QM supported - saying NO.");
        return false;
    }

    /// <summary>
    /// Unlike SupportsEvfAFModeSetting, this also requires the current Evf_AFMode to already be 0.
    /// </summary>
    private bool GetIfQuickModeCanFocus()
    {
        if (!this.SupportsEvfAFModeSetting())
        {
            return false;
        }

        return
            this.GetUInt32(EdsPropertyID.Evf_AFMode, 2500) == 0;
    }

    /// <summary>
    /// Any result other than Success becomes a CameraReportsError that carries the enum name.
    /// </summary>
    private void LVFocusCameraPDAF()
    {
        FocusResults r = this.LVFocusCameraFocusResult();
        if (r != FocusResults.Success)
        {
            throw new CameraReportsError("PDAF Focus Failed (" + r + ")");
        }
    }

    /// <summary>
    /// For the two model strings checked in LVFocusCameraFocusResult, it focuses by taking a
    /// picture with the half-press released and disposes the result at once. Finally restores the
    /// saved half-press state. It returns Success whenever no exception escapes; the picture result
    /// is not inspected.
    /// </summary>
    private FocusResults LVFocusCamera1D3()
    {
        bool original = this.ShutterButtonHalfPress;
        bool flag = false;
        try
        {
            this.ShutterButtonHalfPress = false;
            logger.Info("1D3/1Ds3 PDAF: focusing by taking a shot (no half-press support)");
            using (this.MovieLikeTakePicture(CameraStoragePartition.CompactFlashCard, CameraTypes.FocusOperations.PDAF))
            {
            }

            flag = true;
        }
        finally
        {
            this.ClearIfSet(flag, "MLU", () => this.ShutterButtonHalfPress = original);
        }

        return FocusResults.Success;
    }

    /// <summary>
    /// Chooses the focusing method. The two model strings go straight to the picture route.
    /// Otherwise GetFocusInfoOrDefault is probed, and an exception means focus info counts as
    /// unsupported. With focus info, indicator mode runs first, and only an exception from it falls
    /// back to shutter-button mode; a non-Success result from indicator mode is returned as is.
    /// </summary>
    private FocusResults LVFocusCameraFocusResult()
    {
        if (this.CameraModel == "1D3" || this.CameraModel == "1DS3")
        {
            return this.LVFocusCamera1D3();
        }

        bool s_DoAFisSupported;
        try
        {
            this.GetFocusInfoOrDefault();
            logger.WriteText2("EPB::RPDFO", "FI is supported on this camera, using AFOC focus mode");
            s_DoAFisSupported = true;
        }
        catch
        {
            logger.WriteText2("EPB::RPDFO", "FI is NOT supported on this camera, using SB focus mode");
            s_DoAFisSupported = false;
        }

        if (s_DoAFisSupported)
        {
            try
            {
                return this.LVFocusCameraFocusIndicatorMode();
            }
            catch (Exception e)
            {
                logger.Warning("Expected AFOC to work but it failed - trying SB mode: " + e.Message);
            }
        }

        return this.LVFocusCameraShutterButtonMode();
    }

    /// <summary>
    /// Starts AF and waits on evfAFUnlockedEvent up to 5 times for 1000 ms each, stopping early on
    /// Success. After a signal, the focus info's mode decides the round: above 0 is Success and 0
    /// is FailedToFocus. A timeout gives FailedToGetFocusResult. Failed rounds are retried, so the
    /// result is that of the last round. For example, if the first wait times out and the second is
    /// signalled with mode 2, the result is Success after about 1 s.
    /// </summary>
    private FocusResults LVFocusCameraFocusIndicatorMode()
    {
        // DoF preview is switched off for the duration, and finally turns it back on only if it
        // was on.
        bool originalDoFPreview = this.LiveViewDoFPreview;
        if (originalDoFPreview)
        {
            this.LiveViewDoFPreview = false;
        }

        FocusResults r = FocusResults.Unknown;
        bool flag = false;
        try
        {
            // The reset before starting AF keeps a signal left over from an earlier operation from
            // counting as this one's.
            this.evfAFUnlockedEvent.Reset();
            logger.WriteText2("EPB::DPDAF", "Start");
            var i = this.TriggerContinuousAc(DoAFOptions.StartFocusOnly);
            if (i == EdsError.OK)
            {
                for (var j = 0; j < 5 && r != FocusResults.Success; j++)
                {
                    if (!this.evfAFUnlockedEvent.WaitOne(1000))
                    {
                        logger.Warning("Failed to get focus result");
                        r = FocusResults.FailedToGetFocusResult;
                    }
                    else
                    {
                        var fd = this.GetFocusInfoOrDefault();
                        logger.WriteText2("EPB::DPDAF", "JIF count=" + fd.mode);
                        if (fd.mode > 0)
                        {
                            logger.WriteText2("EPB::DPDAF", "Focus succeeded");
                            r = FocusResults.Success;
                        }
                        else
                        {
                            logger.WriteText2("EPB::DPDAF", "Failed to focus");
                            r = FocusResults.FailedToFocus;
                        }
                    }

                    // Resetting after every round makes each wait need a fresh signal.
                    this.evfAFUnlockedEvent.Reset();
                }
            }
            else
            {
                logger.Error($"DoAF response code is {i:X4} - returning FailedToFocus.");
                r = FocusResults.FailedToFocus;
            }

            flag = true;
        }
        finally
        {
            this.ClearIfSet(flag, "AF (cancel)", () => this.TriggerContinuousAc(DoAFOptions.CancelFocusOnly));
            this.ClearIfSet(flag, "DoF preview", () =>
            {
                if (originalDoFPreview)
                {
                    this.LiveViewDoFPreview = true;
                }
            });
        }

        return r;
    }

    /// <summary>
    /// Focuses by pressing the shutter button through PressShutter. DoF preview is read and
    /// disabled only when live view is on; outside live view, originalDoFPreview stays null and
    /// nothing is restored. Only ShutterResult.Failed gives FailedToFocus; every other result
    /// counts as Success.
    /// </summary>
    private FocusResults LVFocusCameraShutterButtonMode()
    {
        bool? originalDoFPreview = null;
        if (this.IsLiveViewEnabled())
        {
            originalDoFPreview = this.LiveViewDoFPreview;
            if (originalDoFPreview.Value)
            {
                this.LiveViewDoFPreview = false;
            }
        }

        this.evfAFUnlockedEvent.Reset();
        logger.WriteText2("EPB::DPDAF", "Start");
        bool? originalRestartHack = null;
        ShutterResult er;
        bool flag = false;
        try
        {
            // When is1DFamily is set, hwFlagForceRestartHackUsed is forced to true for the press.
            // originalRestartHack is set only when the flag was false, so the restore writes false
            // back only in that case and leaves a flag that was already true alone.
            if (this.is1DFamily)
            {
                var num = this.hwFlagForceRestartHackUsed;
                if (!num)
                {
                    originalRestartHack = num;
                    this.hwFlagForceRestartHackUsed = true;
                }
            }

            er = this.PressShutter(ShutterButton.ON, true, 50, out TimeSpan? _);
            flag = true;
        }
        finally
        {
            this.ClearIfSet(flag, "shutter button AF", () =>
            {
                if (originalRestartHack != null)
                {
                    this.hwFlagForceRestartHackUsed = originalRestartHack.Value;
                }
            });
            this.ClearIfSet(flag, "DoF preview", () =>
            {
                if (originalDoFPreview == true)
                {
                    this.LiveViewDoFPreview = true;
                }
            });
        }

        if (er == ShutterResult.Failed)
        {
            return FocusResults.FailedToFocus;
        }

        return FocusResults.Success;
    }

    /// <summary>
    /// Focuses by watching live view frames. The AF mode is set to 1 if needed, the next frame is
    /// awaited, and AF is started; frames are then fetched for up to 10000 ms. On Success, the
    /// focus rectangle comes from afFrameRect, or from zoomRect if there is none.
    /// </summary>
    private FocusResults LVFocusCameraRegionsViaLiveView(out Rectangle? cdafRectangle)
    {
        cdafRectangle = null;
        if (!this.IsLiveViewEnabled())
        {
            throw new InvalidOperationException("Cannot be used outside of Live View");
        }

        bool dofpState = this.LiveViewDoFPreview;
        if (dofpState)
        {
            this.LiveViewDoFPreview = false;
        }

        PropertyValue<LiveViewSwitchState> originalLiveViewState = null;
        uint? liveViewAFModeOriginal = null;
        FocusResults r = FocusResults.Unknown;
        bool s = false;
        try
        {
            originalLiveViewState = this.GetLiveViewSwitchState();
            var afMode = this.GetUInt32(EdsPropertyID.Evf_AFMode, 2500);
            if (afMode != 1)
            {
                liveViewAFModeOriginal = afMode;
                this.SetProperty(EdsPropertyID.Evf_AFMode, 1, SetProp.Immediate, 2500);
            }

            this.WaitForFrame(LiveViewWait.NextFrame);
            logger.Info("Starting Live View AF");
            var rp = this.TriggerContinuousAc(DoAFOptions.StartFocusOnly);
            logger.Info("RC=" + rp.ToString("X"));
            // The deadline uses Environment.TickCount. Starting at tick 50000, the loop ends once
            // the tick reaches 60000 or a frame yields a result other than Unknown.
            var i = Environment.TickCount + 10000;
            while (Environment.TickCount < i && r == FocusResults.Unknown)
            {
                // The reset before each fetch means each round sees only the verdict
                // GetLiveViewFrame draws from that frame's focus blob.
                this.lVFocusResult = LiveViewFocusResults.Unknown;
                var rs = this.GetLiveViewFrame(500);
                switch (this.lVFocusResult)
                {
                    case LiveViewFocusResults.Success:
                    case LiveViewFocusResults.Success_Servo:
                        logger.Success("Focus succeeded");
                        r = FocusResults.Success;
                        if (rs != null)
                        {
                            if (rs.frameInfo?.afFrameRect != null)
                            {
                                cdafRectangle = rs.frameInfo.afFrameRect;
                                logger.Info($"Setting CDAF focus rectangle to AF Frame: {cdafRectangle}");
                            }
                            else if (rs.frameInfo?.zoomRect != null)
                            {
                                cdafRectangle = rs.frameInfo.zoomRect;
                                logger.Info($"Setting CDAF focus rectangle to Zoom Frame: {cdafRectangle}");
                            }
                            else
                            {
                                logger.Warning("Cannot determine CDAF focus rectangle as no data is available");
                            }
                        }

                        break;
                    case LiveViewFocusResults.Failed:
                        logger.Error("Failed to focus");
                        r = FocusResults.FailedToFocus;
                        break;
                    // Any other value, including Unknown when a frame has no focus blob, keeps r
                    // at Unknown, so polling continues until the deadline.
                    default:
                        logger.Warning("Unknown focus result: " + this.lVFocusResult);
                        r = FocusResults.Unknown;
                        break;
                }
            }

            // If no frame gives a conclusive result before the deadline, the result becomes
            // FailedToGetFocusResult.
            if (r == FocusResults.Unknown)
            {
                logger.Warning("Failed to get focus result");
                r = FocusResults.FailedToGetFocusResult;
            }

            s = true;
        }
        finally
        {
            // The restores run in this order: cancel AF, AF mode, DoF preview, then live view
            // state. A saved state of Off stops live view; otherwise live view is restarted only
            // if it is no longer running.
            this.ClearIfSet(s, "AF (cancel)", () => this.TriggerContinuousAc(DoAFOptions.CancelFocusOnly));
            this.ClearIfSet(s, "LV AF mode", () =>
            {
                if (liveViewAFModeOriginal != null)
                {
                    this.SetUInt32(EdsPropertyID.Evf_AFMode, liveViewAFModeOriginal.Value);
                }
            });
            this.ClearIfSet(s, "DoF preview", () =>
            {
                if (dofpState)
                {
                    this.LiveViewDoFPreview = true;
                }
            });
            this.ClearIfSet(s, "Live View state", () =>
            {
                if (originalLiveViewState.Value == LiveViewSwitchState.Off)
                {
                    this.StopLiveView();
                }
                else if (!this.IsLiveViewEnabled())
                {
                    this.StartLiveView();
                }
            });
        }

        return r;
    }

    /// <summary>
    /// Uses live-view focusing when live view is running; otherwise it takes the PDAF path, which
    /// throws on failure.
    /// </summary>
    public void LiveViewFocusCamera()
    {
        if (this.IsLiveViewEnabled())
        {
            this.FocusLiveViewCamera();
            return;
        }

        this.LVFocusCameraPDAF();
    }

    /// <summary>
    /// Throws NotSupportedException when pi has no live view support. It turns live view on if
    /// needed, runs frame-based focusing, and returns live view to its earlier state before any
    /// failure is thrown. It returns a one-element sequence with the focus rectangle, or null
    /// rather than an empty sequence when no rectangle was found.
    /// </summary>
    public IEnumerable<Rectangle> LiveViewFocusCameraRegions()
    {
        if (!this.pi.SupportsLiveView)
        {
            throw new NotSupportedException();
        }

        bool wasEnabled = this.IsLiveViewEnabled();
        FocusResults result;
        Rectangle? focusRetrieved;
        bool flag = false;
        try
        {
            if (!wasEnabled)
            {
                this.SetLiveViewState(true);
            }

            result = this.LVFocusCameraRegionsViaLiveView(out focusRetrieved);
            flag = true;
        }
        finally
        {
            this.ClearIfSet(flag, "Live View", () => this.SetLiveViewState(wasEnabled));
        }

        if (result != FocusResults.Success)
        {
            this.ThrowFocusFailException(result);
        }

        if (focusRetrieved != null)
        {
            return new[] { focusRetrieved.Value };
        }

        return null;
    }

    /// <summary>
    /// Reads and clears the liveViewEnabled flag, so two calls in a row return the flag and then
    /// false.
    /// </summary>
    public bool ConsumeLiveViewFlag()
    {
        bool value = this.liveViewEnabled;
        this.liveViewEnabled = false;
        return value;
    }

    /// <summary>
    /// Saves dial values and enables controls. The front dial value goes into hotkeySettings.v only
    /// in Av mode, and the rear value into v2 only in Tv mode, each only when that dial manager is
    /// enabled. Any exception while reading is swallowed and leaves the value null. Each call
    /// replaces earlier saved settings.
    /// </summary>
    public bool PushSettings(bool backToRestState)
    {
        this.hotkeySettings = new HotkeySettings();
        this.hotkeySettings.BackToRestState = backToRestState;
        try
        {
            if (this.Controls.FrontDialManager.Enabled && this.Controls.CameraMode.IsAvMode())
            {
                this.hotkeySettings.v = this.Controls.FrontDialManager.CurrentValue;
            }
        }
        catch
        {
        }

        try
        {
            if (this.Controls.RearDialManager.Enabled && this.Controls.CameraMode.IsTvMode())
            {
                this.hotkeySettings.v2 = this.Controls.RearDialManager.CurrentValue;
            }
        }
        catch
        {
        }

        logger.Info("Pushed Hotkey settings.");
        var didchange = false;
        if (this.hotkeySettings.v != null)
        {
            didchange |= this.Controls.FrontDialManager.SetBackToSafeState();
        }

        if (this.hotkeySettings.v2 != null)
        {
            didchange |= this.Controls.RearDialManager.SetBackToSafeState();
        }

        // If either dial reported a change, it waits 1 s and then clears the liveViewEnabled flag.
        if (didchange)
        {
            Thread.Sleep(1000);
            this.ConsumeLiveViewFlag();
        }

        // changedState records whether this push enabled the controls, so PopSettings undoes only
        // its own change.
        if (this.controlDisplayState == true)
        {
            logger.Info("Controls are already enabled - not changing state");
            this.hotkeySettings.changedState = false;
        }
        else
        {
            this.ForceControlEnableState(true, this.hotkeySettings.BackToRestState);
            this.hotkeySettings.changedState = true;
        }

        return true;
    }

    /// <summary>
    /// Returns false if PushSettings was never called. It disables controls only if the push
    /// enabled them, then writes v back in Av or Manual mode and v2 back in Tv mode; a null saved
    /// value is logged. hotkeySettings is kept, so another PopSettings call repeats the restore.
    /// </summary>
    public bool PopSettings()
    {
        if (this.hotkeySettings == null)
        {
            return false;
        }

        if (this.hotkeySettings.changedState)
        {
            this.ForceControlEnableState(false, this.hotkeySettings.BackToRestState);
        }

        logger.Info("Popping Hotkey settings.");
        if (this.Controls.CameraMode.IsAvOrManualMode())
        {
            if (this.hotkeySettings.v != null)
            {
                this.Controls.FrontDialManager.CurrentValue = this.hotkeySettings.v;
            }
            else
            {
                logger.Warning("Av or M  - expecting Av value, but it's null");
            }
        }

        if (this.Controls.CameraMode.IsTvMode())
        {
            if (this.hotkeySettings.v2 != null)
            {
                this.Controls.RearDialManager.CurrentValue = this.hotkeySettings.v2;
            }
            else
            {
                logger.Warning("Tv or M - expecting Tv value, but it's null");
            }
        }

        return true;
    }

    /// <summary>
    /// Reads evfOutputDevice. With dual output, only the bit with value 2 counts: 1 gives false,
    /// and 2 or 3 give true. Without dual output, any non-zero value means live view is on.
    /// </summary>
    public bool IsLiveViewEnabled()
    {
        var val = this.GetUInt32(EdsPropertyID.evfOutputDevice, 2500);
        if (this.SupportsDualLiveViewOutput)
        {
            return (val & 2) != 0;
        }

        return val != 0;
    }

    /// <summary>
    /// Wraps Evf_OutputEnable: a non-zero value reads as true, and a write sends 1 or 0 immediately
    /// with a 2500 ms timeout.
    /// </summary>
    private bool isLiveViewImageSet
    {
        get => this.GetUInt32(EdsPropertyID.Evf_OutputEnable) != 0;
        set => this.SetProperty(EdsPropertyID.Evf_OutputEnable, value ? 1u : 0, SetProp.Immediate, 2500);
    }

    /// <summary>
    /// Does nothing, apart from a warning, when already in the requested state. Starting uses movie
    /// mode if the app setting or LiveViewOptions.ForceMovieMode asks for it; a null ForceMovieMode
    /// counts as false.
    /// </summary>
    public void SetLiveViewState(bool toState)
    {
        var currentState = this.IsLiveViewEnabled();
        if (toState == currentState)
        {
            logger.Warning($"Live view state already {currentState}, ignoring");
            return;
        }

        if (toState)
        {
            this.StartLiveView(AppSettings.Instance.UseMovieModeLiveView ||
                               LiveViewOptions.ForceMovieMode.GetValueOrDefault());
        }
        else
        {
            this.StopLiveView();
        }
    }


    /// <summary>
    /// Milliseconds since StartLiveView recorded liveViewStartTime, truncated to int.
    /// </summary>
    private int GetElapsedTimeSinceLiveViewStarted() { return (int)(DateTime.Now - this.liveViewStartTime).TotalMilliseconds; }

    /// <summary>
    /// Enables live view output, waits for a first frame, then adjusts AF settings. Mode 2 is
    /// requested, or 3 when movie mode or dual output is wanted and 3 is among evfOutputDevice's
    /// listed values. DoF preview is turned off before output is enabled.
    /// </summary>
    private void StartLiveView(bool useMovieMode)
    {
        this.isLiveViewImageSet = true;
        uint wantMode = 2;
        if (useMovieMode || this.SupportsDualLiveViewOutput)
        {
            if (this.GetUInt32sSafe(EdsPropertyID.evfOutputDevice).Contains(3u))
            {
                wantMode = 3;
            }
        }

        this.liveViewStartTime = DateTime.Now;
        this.KillDOFPreviewIfInProgress();
        Thread.Sleep(500);
        byte[] data = null;
        // Makes up to 2 attempts, each with up to 3 fetches of 1500 ms. A failed attempt writes 0
        // to evfOutputDevice and pauses 1 s. When no frame arrives, fetching and pauses add up to
        // about 11 s before the exception.
        var retrysLeft = 2;
        for (var count = 0; count < retrysLeft; count++)
        {
            logger.Info($"Enabling LV, attempt {count + 1}...");
            var lvstate = this.SetProperty(EdsPropertyID.evfOutputDevice, wantMode, SetProp.Synchronous, 2000);
            logger.Info($"[LVState={lvstate}] Live view enabled, waiting for valid data...");
            for (var j = 0; j < 3; j++)
            {
                data = this.FetchLiveViewImage(1500);
                if (data != null)
                {
                    logger.Success("Live view frame received OK");
                    break;
                }

                logger.Warning("No live view frame recieved, retrying...");
            }

            if (data != null)
            {
                break;
            }

            logger.Warning("Failed to get LV frame - terminating LV");
            this.SetProperty(EdsPropertyID.evfOutputDevice, 0, SetProp.LvAddressed, 2500);
            Thread.Sleep(1000);
        }

        if (data == null)
        {
            logger.Error("Failed to receive any live view data after starting");
            throw new Exception("Failed to received live view data after starting");
        }

        logger.WriteText2("EPB::SLV", "Live view started and frame received OK");
        // With continuous AF at 1 and LvAFValidIndicator present, its value is saved in
        // previousPELE and then set to 0.
        if (this.IsPropertySet(EdsPropertyID.contAF) && this.GetInt32(EdsPropertyID.contAF) == 1)
        {
            logger.Info("Continuous AF is valid");
            if (this.IsPropertySet(EdsPropertyID.LvAFValidIndicator))
            {
                this.previousPELE = this.GetUInt32(EdsPropertyID.LvAFValidIndicator);
                logger.Info($"Original ContAF mode is {this.previousPELE}, disabling now.");
                this.SetProperty(EdsPropertyID.LvAFValidIndicator, 0, SetProp.Immediate, 2500);
            }
        }

        // Moves Evf_AFMode to 1 when it isn't already and 1 is listed, saving the old mode in
        // previousLVAFMode. The read-back after the write is logged only when it matches; a
        // mismatch does not stop the method.
        if (this.IsPropertySet(EdsPropertyID.Evf_AFMode))
        {
            var currentAFMode = this.GetUInt32(EdsPropertyID.Evf_AFMode);
            if (currentAFMode != 1u)
            {
                logger.Info("Camera is not in 1-point AF mode (Live)");
                var supportedAFModes = this.GetUInt32sSafe(EdsPropertyID.Evf_AFMode);
                if (supportedAFModes != null)
                {
                    if (supportedAFModes.Contains(1u))
                    {
                        logger.Info("Changing LVAF mode to Live (1-point AF)");
                        this.SetProperty(EdsPropertyID.Evf_AFMode, 1, SetProp.Immediate, 2500);
                        if (this.GetUInt32(EdsPropertyID.Evf_AFMode) == 1u)
                        {
                            logger.Success("Live View AF mode confirmed changed to 1-point");
                        }

                        this.previousLVAFMode = currentAFMode;
                    }
                    else
                    {
                        logger.Error(
                            "Camera doesn't support Live (1-point AF) mode! LV functions (e.g. zoom) may not work!");
                    }
                }
                else
                {
                    logger.Error(
                        "Camera is not reporting Live View AF modes - cannot switch to 1-point! LV functions (e.g. zoom) may not work!");
                }
            }
            else
            {
                logger.Info("Camera confirmed in 1-point AF Mode");
            }
        }
    }


    /// <summary>
    /// Sends command 0x9153 with one parameter until it returns OK or the timeout passes. Error
    /// 0xA102 sleeps 100 ms before retrying, and any other error retries immediately. Returns null
    /// on timeout; with timeoutMS 1500 started at tick 20000, it gives up at the first check after
    /// tick 21500.
    /// </summary>
    private byte[] FetchLiveViewImage(int timeoutMS)
    {
        uint err;
        byte[] data = null;
        var timeout = Environment.TickCount;
        var exitLoop = false;
        while (!exitLoop)
        {
            if (Environment.TickCount > timeout + timeoutMS)
            {
                logger.Warning("No LV Frame received within timeout period (" + timeoutMS + ")");
                return null;
            }

            this.SendCommandReceiveData(0x9153, new uint[] { 0x00100000 }, out data, out err, 0);
            if (err == EdsError.OK)
            {
                exitLoop = true;
            }
            else if (err == 0xA102)
            {
                logger.Warning("LV - busy, waiting...");
                Thread.Sleep(100);
            }
        }

        return data;
    }

    /// <summary>
    /// Fetches one frame and parses it as a run of blobs. Each blob is an unsigned 32-bit length
    /// that includes its 8-byte header, a 32-bit id, then length − 8 payload bytes; for example,
    /// length 16 with id 0x0E carries the 8 bytes UnpackOutputSize reads. It also updates
    /// lVFocusResult from focus blob 0x08.
    /// </summary>
    public LVFrame GetLiveViewFrame(int timeoutMS)
    {
        // The configured output size is read before fetching, for use in the zoom fallback below.
        Size liveViewSize = this.GetLiveViewSettings().outputSize;
        byte[] retrieved = this.FetchLiveViewImage(timeoutMS);
        if (retrieved == null)
        {
            logger.Warning("No data recevied for LV Frame.");
            return null;
        }

        LVData output = new LVData();
        byte[] imageData = null;
        ByteStream bs = new ByteStream(retrieved);
        while (bs.Remaining >= 8)
        {
            var length = bs.ReadUInt32();
            var id = bs.ReadUInt32();
            // Parsing stops, keeping the fields already found, on a length below 8 or a payload
            // longer than what is left. The length < 8 test comes first in the same condition, so
            // the unsigned length - 8 cannot wrap.
            if (length < 8 || length - 8 > bs.Remaining)
            {
                logger.Warning(
                    $"Bad LV blob (length {length}, type 0x{id:X}, {bs.Remaining} bytes left) - ignoring the rest of the frame data");
                break;
            }
        
            var blobData = bs.GetArraySegment((int)length - 8);

            // An id-0 blob with an empty payload ends the frame.
            if (id == 0 && blobData.Length == 0)
            {
                break;
            }

            switch (id)
            {
                case 0x01:
                    imageData = blobData;
                    break;
                case 0x05:
                    output.focusAreaSize = this.UnpackFocusSquareRect(blobData);
                    break;
                case 0x0D:
                    output.zoomRect = this.UnpackZoomRectangle(blobData);
                    break;
                case 0x0E:
                    output.frameOutputSize = this.UnpackOutputSize(blobData);
                    break;
                case 0x12:
                    this.UnpackZoomRectangle(blobData);
                    break;
                // A focus blob holds a point count followed by the points. The count is checked
                // against the remaining bytes at 24 bytes per point, so 3 points need at least 72
                // bytes after the count.
                case 0x08:
                {
                    ByteStream superStream = new ByteStream(blobData);
                    uint count = superStream.ReadUInt32();
                    if (count > superStream.Remaining / 24)
                    {
                        logger.Warning(
                            $"LV focus blob claims {count} points but has {superStream.Remaining} bytes - ignoring it");
                        break;
                    }

                    var points = new EPBPointBlob[count];
                    for (var i = 0; i < count; i++)
                    {
                        points[i] = new EPBPointBlob(superStream);
                    }

                    // With one point, its rect becomes afFrameRect and afFramePosition. States
                    // 0x11, 0x12 and 0x14 set lVFocusResult; 0x10 and other states leave it as it
                    // was.
                    if (points.Length == 1)
                    {
                        uint focusState = points[0].state;
                        output.afFrameRect = points[0].rect;
                        output.afFramePosition = new Point(points[0].rect.X, points[0].rect.Y);
                        switch (focusState)
                        {
                            case 0x10:
                                if (IsDebugLevelEnabled(DebugLevels.LiveViewBlobs))
                                {
                                    logger.Trace("[8] - not in focus.");
                                }

                                break;
                            case 0x11:
                                this.lVFocusResult = LiveViewFocusResults.Success;

                                break;
                            case 0x12:
                                this.lVFocusResult = LiveViewFocusResults.Failed;

                                break;
                            case 0x14:
                                this.lVFocusResult = LiveViewFocusResults.Success_Servo;

                                break;
                            default:
                                if (IsDebugLevelEnabled(DebugLevels.LiveViewBlobs))
                                {
                                    logger.Trace("[8] - unknown focusState: " + focusState);
                                }

                                break;
                        }
                    }
                    else
                    {
                        // With any other number of points, states 0x01 and 0x11 count as focused
                        // and 0x12 as failed, and any failure wins. States 0x11, 0x11, 0x12 give
                        // Failed; 0x11, 0x10 give Success; all 0x10, or zero points, leave
                        // lVFocusResult unchanged. afFrameRect is not set in this case.
                        int focusedOK = 0;
                        int failed = 0;
                        foreach (EPBPointBlob blob in points)
                        {
                            if (blob.state == 0x01 || blob.state == 0x11)
                            {
                                focusedOK++;
                            }

                            if (blob.state == 0x12)
                            {
                                failed++;
                            }
                        }


                        logger.Info(
                            $"Focus points={points.Length}, focusedOK={focusedOK}, failed={failed}");

                        if (failed > 0)
                        {
                            this.lVFocusResult = LiveViewFocusResults.Failed;
                        }
                        else if (focusedOK > 0)
                        {
                            this.lVFocusResult = LiveViewFocusResults.Success;
                        }
                    }

                    break;
                }
                // Zoom byte values 1, 5 and 10 map to Fit, 5x and 10x. Other values leave
                // zoomValue null.
                case 0x04:
                    switch (blobData[0])
                    {
                        case 1:
                            output.zoomValue = CameraTypes.EVFZoomValue.Fit;
                            break;
                        case 5:
                            output.zoomValue = CameraTypes.EVFZoomValue.Zoom5x;
                            break;
                        case 10:
                            output.zoomValue = CameraTypes.EVFZoomValue.Zoom10x;
                            break;
                    }

                    break;
                // These ids are recognised and skipped.
                case 0x02:
                    break;
                case 0x03:
                    break;
                case 0x06:
                    break;
                case 0x07:
                    break;
                case 0x09:
                    break;
                case 0x0A:
                    break;
                case 0x0B:
                    break;
                case 0x0C:
                    break;
                case 0x0F:
                    break;
                case 0x10:
                    break;
                case 0x11:
                    break;
            }

            // The loop also ends once the stream is exhausted, even without an end blob.
            if (bs.Remaining <= 0)
            {
                break;
            }
        }

        // Without a zoom blob, a zoom rectangle is derived from the focus area's origin and the
        // configured live view size divided by the zoom factor. At 5x, a 960×640 size gives
        // 192×128 at (x0, y0); 10x gives 96×64, and Fit takes the default of /5. frameOutputSize
        // falls back to the configured size only in this branch.
        if (output.zoomRect == null && output.focusAreaSize != null && output.zoomValue != null)
        {
            switch (output.zoomValue.Value)
            {
                case CameraTypes.EVFZoomValue.Zoom5x:
                    output.zoomRect = new Rectangle(output.focusAreaSize.Value.x0, output.focusAreaSize.Value.y0,
                        liveViewSize.Width / 5, liveViewSize.Height / 5);

                    break;
                case CameraTypes.EVFZoomValue.Zoom10x:
                    output.zoomRect = new Rectangle(output.focusAreaSize.Value.x0, output.focusAreaSize.Value.y0,
                        liveViewSize.Width / 10, liveViewSize.Height / 10);

                    break;
                default:
                    output.zoomRect = new Rectangle(output.focusAreaSize.Value.x0, output.focusAreaSize.Value.y0,
                        liveViewSize.Width / 5, liveViewSize.Height / 5);

                    break;
            }

            if (output.frameOutputSize == null)
            {
                output.frameOutputSize = liveViewSize;
            }
        }

        return new LVFrame
        {
            frameInfo = output, imageData = imageData,
        };
    }

    /// <summary>
    /// Reads a little-endian 32-bit value at offset, so bytes 80 02 00 00 give 0x280 = 640. It
    /// needs offset + 4 bytes to be available.
    /// </summary>
    private uint GetUInt32(byte[] seq, int offset = 0)
    {
        return (uint)(seq[offset] + ((uint)seq[1 + offset] << 8) + ((uint)seq[2 + offset] << 16) +
                      ((uint)seq[3 + offset] << 24));
    }

    /// <summary>
    /// Requires exactly 8 bytes: width at offset 0 and height at offset 4, both little-endian.
    /// Bytes 80 02 00 00 E0 01 00 00 give 640×480; any other length throws ArgumentException.
    /// </summary>
    private Size UnpackOutputSize(byte[] seq)
    {
        if (seq.Length != 8)
        {
            throw new ArgumentException("Invalid length for Size");
        }

        return new Size((int)this.GetUInt32(seq), (int)this.GetUInt32(seq, 4));
    }
}
